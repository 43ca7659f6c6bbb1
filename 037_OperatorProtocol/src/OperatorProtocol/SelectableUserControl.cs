/*
 * SelectableUserControl gives list entries a multi-selection that all instances share through a
 * static set and a last-selected reference. A click moves keyboard focus to the control, and
 * gaining focus runs SetSelection. SetSelection reads Shift and Ctrl to extend a range, toggle, or
 * replace the selection, and redraws the borders. SetEnabled then enables the response buttons on
 * the main window's panel according to what is selected. A change of the last-selected item
 * refreshes the new item's checklist or hides the panel's checklist. Left and right mouse presses
 * also send activation messages through the main window's debug form.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OperatorProtocol
{
    public class SelectableUserControl : UserControl
    {
        public SelectableUserControl()
        {
            // GotKeyboardFocus is a bubbling routed event, so focus arriving on a child element
            // also runs SetSelection.
            GotKeyboardFocus += new KeyboardFocusChangedEventHandler(UserControl_GotKeyboardFocus);
            // Mouse-up only moves keyboard focus; the selection itself happens in the focus
            // handler.
            MouseUp += new MouseButtonEventHandler(UserControl_MouseUp);
            MouseLeftButtonDown += new MouseButtonEventHandler(UserControl_MouseLeftButtonDown);
            MouseRightButtonDown += new MouseButtonEventHandler(UserControl_MouseRightButtonDown);

            // Making each control its own focus scope keeps its logical focus separate from the
            // other controls.
            FocusManager.SetIsFocusScope(this, true);
            BorderThickness = new Thickness(1);
            BorderBrush = new SolidColorBrush(Color.FromArgb(127, 0, 0, 0));
            // A fully transparent background, rather than a null one, keeps the empty areas
            // hit-testable for mouse clicks.
            Background = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
        }

        /// <summary>
        /// Drops this instance from the shared selection state if it is still referenced there.
        /// </summary>
        ~SelectableUserControl()
        {
            if (m_lastSelected == this)
            {
                m_lastSelected = null;
            }
            m_selectedItems.Remove(this);
        }
        private bool m_bSelected = false;
        public virtual void OnSelectedChanged()
        {
            
        }

        /// <summary>
        /// The setter always calls OnSelectedChanged, even when the value does not change.
        /// </summary>
        public bool IsSelectedItem { 
            get {
                return m_bSelected;
            }
            set {
                m_bSelected = value;
                OnSelectedChanged();
                
            }
        }
        public int temp_index { get; set; }
        public List<CommentTextBox> m_commentList = new List<CommentTextBox>();
        
        public virtual void RefreshCheckList()
        
        {
           
        }

        /// <summary>
        /// Backing field for the single last-selected control shared by all instances; change it
        /// through m_lastSelected so the checklist stays in step.
        /// </summary>
        private static SelectableUserControl _lastSelected = null;
        /// <summary>
        /// On a real change, a non-null value refreshes that control's checklist and null hides the
        /// panel's checklist; assigning the current value again does neither.
        /// </summary>
        private static SelectableUserControl m_lastSelected {
            get {
                return _lastSelected;
            }
            set {
                if (_lastSelected != value) {
                    if (value != null)
                    {
                        value.RefreshCheckList();
                    }
                    else
                    {
                        if (GetPanel() != null)
                        {
                            GetPanel().SetCheckListVisibility(Visibility.Collapsed);
                        }
                    }
                }
               
                _lastSelected = value;

            }
        }
        public static SelectableUserControl GetLastSelected()
        {
            return m_lastSelected;
        }
        /// <summary>
        /// All currently selected controls across every instance; GetSelected hands out this live
        /// set, not a copy.
        /// </summary>
        private static HashSet<SelectableUserControl> m_selectedItems = new HashSet<SelectableUserControl>();
        public static HashSet<SelectableUserControl> GetSelected() {
            return m_selectedItems;
        }
        /// <summary>
        /// True when the set holds no OPItemControl, including when it is empty, so an empty
        /// selection counts as folders only.
        /// </summary>
        private static bool isOnlyFoldersSelected()
        {
            foreach (SelectableUserControl c in m_selectedItems)
            {
                if (c is OPItemControl)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Clears the set without resetting the borders or IsSelectedItem of former members;
        /// assigning null hides the checklist if something was last selected.
        /// </summary>
        public static void ClearSelected() {
            m_selectedItems.Clear();
            m_lastSelected = null;
        }

        /// <summary>
        /// Returns null when no Application is running; otherwise it expects Windows[0] to be
        /// MainWindow, and the cast throws if it is not.
        /// </summary>
        public static OPItemControlPanel GetPanel()
        {
            if (Application.Current == null)
            {
                return null;
            }
            MainWindow mw = (MainWindow)(Application.Current.Windows[0]);
            return mw.OpcItemControlPanel1;
        }
        /// <summary>
        /// Scans all application windows and returns the debug form of the first MainWindow found,
        /// or null if there is none.
        /// </summary>
        protected static DebugForm _debugForm 
        { get 
            {
                foreach (Window window in Application.Current.Windows)
                {
                    MainWindow mw = window as MainWindow;
                    if (mw != null)
                    {
                        return mw.GetDebugForm();
                    }
                }
                return null;
            }
        }

        public virtual void SendActivateObject()
        {
            
        }
        /// <summary>
        /// Always makes this the last-selected control and adds it to the set, but sets
        /// IsSelectedItem and calls SendActivateObject only on the first selection, so reselecting
        /// sends nothing again.
        /// </summary>
        public virtual void DoSetSelection()
        {
            m_lastSelected = this;
            m_selectedItems.Add(this);
            // The setup value keeps red in the lowest byte: System.Drawing splits 0x0000FF into
            // R=0, G=0, B=255, and the swapped FromRgb(255, 0, 0) draws red; alpha is dropped.
            int border_color = DebugForm.m_setup_msg.GetParamAsInt32("clr_border");
            System.Drawing.Color c = System.Drawing.Color.FromArgb(border_color);
            BorderBrush = new SolidColorBrush(Color.FromRgb(c.B, c.G, c.R));
            BorderThickness = new Thickness(2);

            if (!IsSelectedItem)
            {
                IsSelectedItem = true;
                SendActivateObject();
            }
        }
        public virtual void OnRemoveSelection()
        {
            
        }
        /// <summary>
        /// Restores the default border and, if the control was selected, keeps the panel's current
        /// comment list in m_commentList; GetPanel must not return null here.
        /// </summary>
        public virtual void DoRemoveSelection() {
            BorderBrush = new SolidColorBrush(Color.FromArgb(127, 0, 0, 0));
            BorderThickness = new Thickness(1);
            if (IsSelectedItem)
            {
                m_commentList = GetPanel().CommentControl1.commentList;
            }
            IsSelectedItem = false;
            m_selectedItems.Remove(this);
            // If this was the last-selected item, another remaining member takes its place;
            // HashSet order is unspecified, so which one is arbitrary. OnRemoveSelection runs only
            // when none remain.
            if (m_lastSelected == this)
            {
                // Assigning null first hides the checklist; assigning a replacement afterwards
                // refreshes that control's checklist.
                m_lastSelected = null;
                if (m_selectedItems.Count > 0) {
                    m_lastSelected = m_selectedItems.ElementAt(0);
                }
                if (m_lastSelected == null)
                {
                    OnRemoveSelection();
                }

            }
        }
        /// <summary>
        /// Every child of the main stack panel must be a SelectableUserControl, because the foreach
        /// cast throws otherwise. This control is skipped only while it is selected; if unselected,
        /// the second check leaves it alone anyway.
        /// </summary>
        private void RemoveAllSelectionExceptMe() {
            foreach (SelectableUserControl uc in MainWindow.me.stackPanel1.Children)
            {
                if (IsSelectedItem && (uc == this))
                {

                }
                else
                {
                    if (uc.IsSelectedItem)
                    {
                        uc.DoRemoveSelection();
                    }
                }
            }
        }

        /// <summary>
        /// Shift extends a range, Ctrl toggles, and a plain press replaces the selection;
        /// single_selection mode disables range extension and always clears the others first.
        /// </summary>
        public void SetSelection()
        {
            bool UC_wasActiveBeforeClick = IsSelectedItem;

            MainWindow mw = (MainWindow)(Application.Current.Windows[0]);

            bool UCIsSelectedByKeyboard = Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift);
            bool UCIsSelectedByMouse = Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl);

            if (UCIsSelectedByKeyboard && !DebugForm.single_selection())
            {
                if(m_lastSelected != null)
                {     
                    // Walks from this control toward the last-selected one, excluding both ends.
                    // With the last at index 2 and this at 6, shift becomes -1 and indexes 5, 4
                    // and 3 are selected; this one is selected below, and index 2 already is.
                    // Existing selections are kept.
                    int currentIndex = mw.stackPanel1.Children.IndexOf(this);
                    int lastSelectedIndex = mw.stackPanel1.Children.IndexOf(m_lastSelected);
                    int shift = 1;
                    if (currentIndex > lastSelectedIndex)
                    {
                        shift = -1;
                    }
                    for (int i = currentIndex; i != lastSelectedIndex; i += shift)
                    {
                        SelectableUserControl uc = mw.stackPanel1.Children[i] as SelectableUserControl;
                        if ((uc == this) ||(uc == m_lastSelected))
                        {
                            continue;
                        }
                        uc.DoSetSelection();
                    }
                }
            }
            // Ctrl on an already selected control deselects it and stops; Ctrl on an unselected
            // one falls through and adds it without clearing the others.
            if (UCIsSelectedByMouse)
            {
                if (IsSelectedItem)
                {
                    DoRemoveSelection();
                    SetEnabled();
                    return;
                } 
            }
            // Without a modifier, or in single-selection mode, every other selected control is
            // deselected before this one is selected.
            if (!(UCIsSelectedByMouse || UCIsSelectedByKeyboard) || DebugForm.single_selection())
            {
                RemoveAllSelectionExceptMe();
            }
            // Button states are recomputed only after the selection is final.
            DoSetSelection();
            SetEnabled();
            UpdatePostponeVisibility();
        }

        public virtual void UpdatePostponeVisibility()
        {
            MainWindow mw = (MainWindow)(Application.Current.Windows[0]);
            GetPanel().UpdateBtnVisibility();
        }
        public virtual bool IsUnderCamObject()
        {
            return false;
        }
        /// <summary>
        /// Response buttons need at least one OPItemControl selected. Archive and map need exactly
        /// one item: archive also needs the last-selected item to report IsUnderCamObject, and map
        /// needs a non-empty map id. Escalate needs a last-selected item plus the debug form's
        /// permission. With one item selected but no last-selected one, archive and map keep their
        /// previous state.
        /// </summary>
        public static void SetEnabled() {
            OPItemControlPanel panel = GetPanel();
            bool one_selected = m_selectedItems.Count == 1;
            bool folder_only_selected = isOnlyFoldersSelected();
            panel.button_alarm.IsEnabled =
                panel.button_suspicious.IsEnabled =
                panel.button_false_alarm.IsEnabled = !folder_only_selected;
            if (!one_selected)
            {
                panel.button_arch.IsEnabled = false;
                panel.button_Map.IsEnabled = false;
            }
            else
            {
                if (m_lastSelected != null)
                {
                    panel.button_arch.IsEnabled = m_lastSelected.IsUnderCamObject();
                    panel.button_Map.IsEnabled = _debugForm.Get_map_id() != string.Empty;
                }
            }
            if (m_lastSelected != null)
            {
                panel.button_Escalate.IsEnabled = _debugForm.IsEcalateEnabled();
            }
            else
            {
                panel.button_Escalate.IsEnabled = false;
            }
        }
        private void UserControl_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            SetSelection();
        }


        /// <summary>
        /// Focusing the sender raises GotKeyboardFocus, which performs the selection.
        /// </summary>
        private void UserControl_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Keyboard.Focus(sender as IInputElement);
        }
        /// <summary>
        /// Each right press sends an ACTIVATE_RIGHT message from OPERATORPROTOCOL, addressed with
        /// GetIdOfSlave and with core_global set to false; the left-button handler below does the
        /// same with ACTIVATE_LEFT.
        /// </summary>
        private void UserControl_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {

            DRAREREX.Misc.Msg msg = new DRAREREX.Misc.Msg("OPERATORPROTOCOL", DebugForm.GetIdOfSlave(), "ACTIVATE_RIGHT");
            msg.SetParam("core_global", false);
            _debugForm.SendMsg(msg);
        }

        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

            DRAREREX.Misc.Msg msg = new DRAREREX.Misc.Msg("OPERATORPROTOCOL", DebugForm.GetIdOfSlave(), "ACTIVATE_LEFT");
            msg.SetParam("core_global", false);
            _debugForm.SendMsg(msg);
        }
        
    }
}
