/*
 * Drives the operator's response panel: it shows, hides and enables the alarm, suspicious,
 * false-alarm, escalate, postpone, archive and map actions for whatever is selected in the main
 * window's item panel, and collects the operator's comment text. UpdateBtnVisibility recomputes
 * the panel from setup message parameters, the hidden-button rules and the current selection, and
 * runs again on each comment edit when a comment is mandatory. SendResponse walks the visible
 * children of the main window's panel and expands folders. It filters by hidden rules when
 * apply-all is checked, forwards the response to each chosen item, then clears or trims the
 * comment boxes. Postponing builds one message that lists every postponed item under indexed keys
 * plus a count. View and grouping choices are stored in the registry under a key per slave id and
 * read back when the setup leaves the choice to the operator.
 */
using DRAREREX.Misc;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace OperatorProtocol
{
    /// <summary>
    /// Interaction logic for OPItemControlPanel.xaml
    /// </summary>
    public partial class OPItemControlPanel : UserControl
    {   
        /// <summary>
        /// Response type strings passed through SendResponse to each item; SendResponse checks
        /// hidden-button rules only for ALARM, SUSPECT and FALSE, so ESCALATE is never filtered
        /// there.
        /// </summary>
        public const string SKIP = "SKIP";
        public const string ALARM = "ALARM";
        public const string SUSPECT = "SUSPECT";
        public const string FALSE = "FALSE";
        public const string ESCALATE = "ESCALATE";

        /// <summary>
        /// Taken from the main window in the constructor; it stays null in design mode, so members
        /// that use it assume a running application.
        /// </summary>
        protected DebugForm _debugForm;
        protected bool _done;

        private static string m_oldLogin = string.Empty;

        public DateTime TimeStart { get; protected set; }

        public TimeSpan TotalTime { get; set; }

        public Msg _react = new Msg(string.Empty);

        public OPItemControlPanel()
        {
            // The design-mode guard keeps the designer from reaching the main window through wnd
            // and from touching the buttons.
            InitializeComponent();

            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                _debugForm = wnd.GetDebugForm();

                // Every action button starts disabled; the onButton...Enabled handlers below turn
                // IsEnabled into opacity.
                this.button_arch.IsEnabled = false;
                this.button_alarm.IsEnabled = false;
                this.button_suspicious.IsEnabled = false;
                this.button_false_alarm.IsEnabled = false;
                this.button_Map.IsEnabled = false;
                this.button_Escalate.IsEnabled = false;

                SetCheckListVisibility(Visibility.Collapsed);
            }

            // This subscription sits outside the design-mode guard, so it is made in the designer
            // too.
            this.CommentControl1.TextChanged += this.textBox1_TextChanged;
        }

        /// <summary>
        /// When a comment is mandatory, each keystroke recomputes the buttons, so the response
        /// buttons appear once any comment box has text and hide again when all boxes are empty.
        /// </summary>
        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DebugForm.manda_comment())
                UpdateBtnVisibility();
        }

        /// <summary>
        /// Joins the escaped text of every comment box in list order with CRLF after each. Boxes
        /// "a" and "" build "a\r\n\r\n", which the trim at the end reduces to "a"; an empty list
        /// gives an empty string.
        /// </summary>
        public string GetComment()
        {
            string sRet = string.Empty;
            List<CommentTextBox> comments = this.CommentControl1.commentList;
            foreach (CommentTextBox comment in comments)
            {
                // prepare text to make it compatible with xml format - < and > symbols might be written in a string
                string formattedText = comment.textBox1.Text.Replace("<", "&lt;");
                // For example, "a<b" becomes "a&lt;b", so the text can be placed inside XML.
                formattedText = formattedText.Replace(">", "&gt;");

                sRet += formattedText + "\r\n";
            }
            // The trim set also holds a space, so trailing spaces the operator typed in the last
            // box are removed as well.
            sRet = sRet.TrimEnd("\r\n ".ToCharArray());

            return sRet;
        }

        /// <summary>
        /// Returns true at the first box with non-empty text. Whitespace-only text counts as a
        /// comment because only null or empty is tested; an empty list returns false.
        /// </summary>
        public bool IsComment()
        {
            string sRet = string.Empty;
            List<CommentTextBox> comments = this.CommentControl1.commentList;
            foreach (CommentTextBox comment in comments)
            {
                string text = comment.textBox1.Text;
                if (!string.IsNullOrEmpty(text))
                    return true;
            }

            return false;
        }

        public void SetCheckListVisibility(Visibility visibility)
        {
            // Widths change only on a real change of visibility, so calling again with the same
            // value keeps any widths the operator set by dragging the splitter.
            if (CommentControl1.CheckListDockPanel.Visibility != visibility)
            {
                if (visibility == Visibility.Collapsed)
                {
                    // Star widths 100:1 give the comment column nearly the whole grid while the
                    // check list is collapsed.
                    CommentControl1.CommentGrid.ColumnDefinitions[0].Width = new GridLength(100, GridUnitType.Star);
                    CommentControl1.CommentGrid.ColumnDefinitions[2].Width = new GridLength(1, GridUnitType.Star);
                }
                else
                {
                    // Any value other than Collapsed, Hidden included, splits columns 0 and 2 into
                    // equal halves.
                    CommentControl1.CommentGrid.ColumnDefinitions[0].Width = new GridLength(50, GridUnitType.Star);
                    CommentControl1.CommentGrid.ColumnDefinitions[2].Width = new GridLength(50, GridUnitType.Star);
                }
            }
            
            this.CommentControl1.CheckListDockPanel.Visibility = visibility;
            this.CommentControl1.gridSplitter1.Visibility = visibility;
        }

        /// <summary>
        /// Reads the comment from param0. When param3 is "unicode", param0 is taken as Base64 of
        /// UTF-16 little-endian bytes. If decoding throws, the catch keeps the raw param0 text.
        /// </summary>
        private static string getComment(Msg eventMessage)
        {
            string comment = eventMessage.GetParam("param0");
            string isEncoded = eventMessage.GetParam("param3");
            if (isEncoded == "unicode")
            {
                try
                {
                    byte[] data = Convert.FromBase64String(comment);
                    comment = System.Text.Encoding.Unicode.GetString(data);
                }
                catch (Exception)
                {
                }
            }
            return comment;
        }

        private void button_alarm_Click(object sender, RoutedEventArgs e)
        {
            // Each response button starts with the flag false; SendResponse passes it by ref
            // through every item's SendResponse, so a value set by one item is what the next item
            // sees.
            bool bDontshowPasswordDlg = false;
            SendResponse(ALARM, ref bDontshowPasswordDlg);
        }

        private void button_suspicious_Click(object sender, RoutedEventArgs e)
        {
            bool bDontshowPasswordDlg = false;
            SendResponse(SUSPECT, ref bDontshowPasswordDlg);
        }

        private void button_false_alarm_Click(object sender, RoutedEventArgs e)
        {
            bool bDontshowPasswordDlg = false;
            SendResponse(FALSE, ref bDontshowPasswordDlg);
        }

        private void button_Escalate_Click(object sender, RoutedEventArgs e)
        {
            bool bDontshowPasswordDlg = false;
            SendResponse(ESCALATE, ref bDontshowPasswordDlg);
        }

        private void button_arch_Click(object sender, RoutedEventArgs e)
        {
            // Works on the last selected control only if it is an item. A null or empty camera
            // list does nothing.
            OPItemControl lastSelected = SelectableUserControl.GetLastSelected() as OPItemControl;
            if (lastSelected != null)
            {
                DateTime alarmTime = lastSelected.GetAlarmTime();
                string[] camId = lastSelected.UnderCamId;
                string curImageCamId = lastSelected.GetCurImageCamId();

                // EnterArchMonitor is tried first; only when it returns false does the main window
                // refresh its video for the current image camera at the alarm time.
                if (camId != null && camId.Length > 0 && !OPItemControl.EnterArchMonitor(camId, alarmTime, curImageCamId))
                {
                    wnd.RefreshVideo(curImageCamId, alarmTime);
                }
            }
        }

        private static string GetMd5Hash(System.Security.Cryptography.MD5 md5Hash, string input)
        {
            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // "x2" writes two lowercase hex digits per byte, for example 10 becomes "0a", so
                // the 16-byte MD5 gives a 32-character string.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        /// <summary>
        /// ORs one hidden flag per keyword found in any rule, starting from none_hidden. Matching
        /// is a case-sensitive substring test, so one rule can set several flags; a rule text
        /// holding both "false" and "alarm" hides both buttons.
        /// </summary>
        public ButtonVisibility GetBtnStealthiness(ButtonDescription btn_descr)
        {
            ButtonVisibility retVis = ButtonVisibility.none_hidden;

            List<string> rules = wnd.GetHiddenRulesForObj(btn_descr);
            foreach (string rule in rules)
            {
                if (rule.IndexOf("alarm") >= 0)
                {
                    retVis = retVis | ButtonVisibility.alarm_hidden;
                }
                if (rule.IndexOf("suspicious") >= 0)
                {
                    retVis = retVis | ButtonVisibility.suspicious_hidden;
                }
                if (rule.IndexOf("false") >= 0)
                {
                    retVis = retVis | ButtonVisibility.false_hidden;
                }
            }

            return retVis;
        }

        public void UpdateBtnVisibility()
        {
            // A group_by of 0 (OPERATOR) lets the operator choose, and the combo index is read
            // from the registry under the slave's key, defaulting to "0". Any other value hides
            // the combo and maps value to index value - 1, so DEFAULT 1 gives index 0 and REGION 2
            // gives index 1.
            int groupByDefaultValue = DebugForm.m_setup_msg.GetParamAsInt32("group_by");
            if (groupByDefaultValue == (int)E_GROUP.OPERATOR)
            {
                comboBoxGroup.Visibility = Visibility.Visible;
                comboBoxGroup.SelectedIndex = Convert.ToInt32(DRAREREXRegInfo.GetValueUsingFullPath("SOFTWARE\\NorviVio\\PSIM\\OperatorProtocol\\" + DebugForm.GetIdOfSlave(), 
                    "group_by", "0", false, RegistryView.Registry32));
            }
            else
            {
                comboBoxGroup.Visibility = Visibility.Collapsed;
                comboBoxGroup.SelectedIndex = groupByDefaultValue - 1;
            }
            // The label follows the combo so both show or hide together.
            GroupByText.Visibility = comboBoxGroup.Visibility;

            // A simple_view of 0 lets the operator choose from the registry, where "1" means
            // checked. Otherwise the box is checked only for SIMPLE (2), and FULL (1) leaves it
            // unchecked.
            int viewDefaultValue = DebugForm.m_setup_msg.GetParamAsInt32("simple_view");
            if (viewDefaultValue == (int)E_VIEW.OPERATOR)
            {
                CheckView.Visibility = Visibility.Visible;
                CheckView.IsChecked = "1" == DRAREREXRegInfo.GetValueUsingFullPath("SOFTWARE\\NorviVio\\PSIM\\OperatorProtocol\\" + DebugForm.GetIdOfSlave(),
                    "simple_view", "0", false, RegistryView.Registry32);
            }
            else
            {
                CheckView.Visibility = Visibility.Collapsed;

                CheckView.IsChecked = (viewDefaultValue == Convert.ToInt32(E_VIEW.SIMPLE));
            }            

            HashSet<SelectableUserControl> ctrls = SelectableUserControl.GetSelected();

            ButtonDescription btn_descr = new ButtonDescription();

            // A postpone limit that is zero or negative hides the postpone button. The threshold
            // 1e-09 avoids an exact compare on a double.
            double timeLimit = DebugForm.m_setup_msg.GetParamAsDouble("postpone");
            button_postpone.Visibility = Visibility.Visible;
            if (timeLimit < 1e-09)
            {
                button_postpone.Visibility = Visibility.Hidden;
            }

            //if comment is manadatory and is empty, buttons should be hidden
            bool needMandaComment = false;
            if(DebugForm.manda_comment())
                needMandaComment = !IsComment();
            // A mandatory but empty comment hides the three response buttons and postpone.
            // Escalate is not touched here, and the bookmark box keeps whatever visibility it had.
            if (needMandaComment)
            {
                button_alarm.Visibility = Visibility.Hidden;
                button_suspicious.Visibility = Visibility.Hidden;
                button_false_alarm.Visibility = Visibility.Hidden;
                button_postpone.Visibility = Visibility.Hidden;
            }
            else
            {
                button_alarm.Visibility = Visibility.Visible;
                button_suspicious.Visibility = Visibility.Visible;
                button_false_alarm.Visibility = Visibility.Visible;
                // The bookmark box stays hidden unless some selected item has a camera whose slave
                // maps to a non-empty drive letter.
                checkBoxSetBookmark.Visibility = Visibility.Hidden;

                // A non-zero value makes any selected folder hide the response buttons, and makes
                // SendResponse expand selected folders into their items.
                int btnVisible = DebugForm.m_setup_msg.GetParamAsInt32("hide_buttons4folder");

                // The loop only ever hides, so a button stays visible only if no selected control
                // hides it. An empty selection leaves all three visible.
                foreach (SelectableUserControl ctrl in ctrls)
                {
                    OPItemControl opitem = ctrl as OPItemControl;
                    FolderUserControl folder = ctrl as FolderUserControl;

                    if (folder != null && btnVisible != 0)
                    {
                        button_alarm.Visibility = Visibility.Hidden;
                        button_suspicious.Visibility = Visibility.Hidden;
                        button_false_alarm.Visibility = Visibility.Hidden;
                        button_postpone.Visibility = Visibility.Hidden;
                    }
                    else if (opitem != null)
                    {
                        btn_descr.objtype = opitem.ObjType;
                        btn_descr.objid = opitem.ObjId;
                        btn_descr.objaction = opitem.objaction;
                        ButtonVisibility btn_vis = GetBtnStealthiness(btn_descr);

                        if ((btn_vis & ButtonVisibility.alarm_hidden) != 0)
                        {
                            button_alarm.Visibility = Visibility.Hidden;
                        }
                        if ((btn_vis & ButtonVisibility.suspicious_hidden) != 0)
                        {
                            button_suspicious.Visibility = Visibility.Hidden;
                        }
                        if ((btn_vis & ButtonVisibility.false_hidden) != 0)
                        {
                            button_false_alarm.Visibility = Visibility.Hidden;
                        }
                        // An item that is already postponed cannot be postponed again.
                        if (opitem.Postponed || timeLimit < 1e-09)
                        {
                            button_postpone.Visibility = Visibility.Hidden;
                        }

                        if (opitem.UnderCamId != null)
                        {
                            // This resets to hidden for each item that has cameras, so the final
                            // state follows the last such item the set yields.
                            this.checkBoxSetBookmark.Visibility = Visibility.Hidden;
                            foreach (string id in opitem.UnderCamId)
                            {
                                string slIndOfCam = _debugForm.Get_CamSlave(id);
                                string drvLetter = string.Empty;
                                // A camera whose slave index is missing from the drive map leaves
                                // the box hidden.
                                if (_debugForm.m_SlaveToDrive.TryGetValue(slIndOfCam, out drvLetter))
                                {
                                    if (!string.IsNullOrEmpty(drvLetter))
                                    {
                                        this.checkBoxSetBookmark.Visibility = Visibility.Visible;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gathers target items from the main window's panel, then sends the response to each one.
        /// With apply-all checked, every visible item is taken except those whose hidden rules hide
        /// this response type. Otherwise only selected items are taken, with no rule check.
        /// </summary>
        public void SendResponse(string type, ref bool bDontshowPasswordDlg)
        {
            List<OPItemControl> opitems = new List<OPItemControl>();
            List<OPItemControl> listAll = new List<OPItemControl>();
            ButtonDescription btn_descr = new ButtonDescription();

            foreach (var item in wnd.stackPanel1.Children)
            {
                // listAll is reused for each panel child, so each child contributes only its own
                // item or folder contents.
                listAll.Clear();
                SelectableUserControl elem = item as SelectableUserControl;

                // Children that are collapsed or hidden never receive a response, even when
                // apply-all is checked.
                if (elem.Visibility != System.Windows.Visibility.Visible)
                    continue;

                if (item is OPItemControl)
                {
                    OPItemControl opitem = item as OPItemControl;
                    listAll.Add(opitem);
                }
                else
                {
                    FolderUserControl folder = item as FolderUserControl;

                    int isSelCtrlApplyAction = DebugForm.m_setup_msg.GetParamAsInt32("hide_buttons4folder");

                    // Folders add their items only when hide_buttons4folder is non-zero and the
                    // folder is selected or apply-all is checked.
                    if (isSelCtrlApplyAction != 0)
                    {
                        if (folder != null && (folder.IsSelectedItem || checkBoxApplyAll.IsChecked == true))
                        {
                            // add elements in folder
                            folder.GetElementsOfFolderAsSelected(listAll);
                        }
                    }
                }
                foreach (var opitem in listAll)
                {
                    if (checkBoxApplyAll.IsChecked == true)
                    {
                        btn_descr.objtype = opitem.ObjType;
                        btn_descr.objid = opitem.ObjId;
                        btn_descr.objaction = opitem.objaction;
                        ButtonVisibility btn_vis = GetBtnStealthiness(btn_descr);

                        if (type == ALARM && ((btn_vis & ButtonVisibility.alarm_hidden) != 0))
                        {
                            continue;
                        }
                        if (type == SUSPECT && ((btn_vis & ButtonVisibility.suspicious_hidden) != 0))
                        {
                            continue;
                        }
                        if (type == FALSE && ((btn_vis & ButtonVisibility.false_hidden) != 0))
                        {
                            continue;
                        }
                    }
                    // Items from a folder pass through the same filter, so each must itself be
                    // selected unless apply-all is checked.
                    if (opitem.IsSelectedItem || checkBoxApplyAll.IsChecked == true)
                    {
                        opitems.Add(opitem);
                    }
                }
            }

            // Responses go out only after the walk over the panel children has finished.
            foreach (var item in opitems)
            {
                item.SendResponse(type, ref bDontshowPasswordDlg);
            }

            //clean comments after sending
            if (DebugForm.clean_comment())
                this.CommentControl1.ClearText();
            else
                this.CommentControl1.LeaveOneTextBox();
        }

        private void button_Map_Click(object sender, RoutedEventArgs e)
        {
            // Shows the first camera as a "CAM" object when the item has cameras, otherwise the
            // item's own type and id.
            OPItemControl lastSelected = SelectableUserControl.GetLastSelected() as OPItemControl;
            if (lastSelected == null)
                return;

            if (lastSelected.UnderCamId != null && lastSelected.UnderCamId.Length > 0)
                _debugForm.ShowObjectOnMap("CAM", lastSelected.UnderCamId[0]);
            else
                _debugForm.ShowObjectOnMap(lastSelected.ObjType, lastSelected.ObjId);
        }

        /// <summary>
        /// Postpones items and reports them in one message with keys objtype.N, objid.N and guid.N
        /// from N = 0, plus postponed_count. Two items produce objtype.0 and objtype.1 with a count
        /// of 2. The message is sent even when nothing was postponed, with a count of 0.
        /// </summary>
        private void button_postpone_Click(object sender, RoutedEventArgs e)
        {
            Msg setup_msg = new Msg("OPERATORPROTOCOL", DebugForm.GetIdOfSlave(), "POSTPONE_PRESSED");
            int j = 0;

            if (checkBoxApplyAll.IsChecked == true)
            {
                // In this branch every item control among the children of the panel is postponed.
                foreach (var child in wnd.stackPanel1.Children)
                {
                    // Only direct item children of the panel are postponed here, whether visible
                    // or not; other children are skipped.
                    OPItemControl elem = child as OPItemControl;
                    if (elem == null)
                        continue;
                    elem.Postpone();

                    setup_msg.SetParam("objtype." + j.ToString(), elem.ObjType);
                    setup_msg.SetParam("objid." + j.ToString(), elem.ObjId);
                    setup_msg.SetParam("guid." + j.ToString(), elem.RequestId);
                    j++;
                }
            }
            else
            {
                HashSet<SelectableUserControl> ctrls = SelectableUserControl.GetSelected();

                foreach (SelectableUserControl ctrl in ctrls)
                {
                    if (ctrl is OPItemControl)
                    {
                        OPItemControl opitem = ctrl as OPItemControl;
                        opitem.Postpone();

                        setup_msg.SetParam("objtype." + j.ToString(), opitem.ObjType);
                        setup_msg.SetParam("objid." + j.ToString(), opitem.ObjId);
                        setup_msg.SetParam("guid." + j.ToString(), opitem.RequestId);
                        j++;
                    }
                    else if (ctrl is FolderUserControl)
                    {
                        FolderUserControl folder = ctrl as FolderUserControl;
                        // A selected folder postpones all of its children whatever their own
                        // selection state.
                        HashSet<OPItemControl> oPItemControls = folder.children;

                        // A selected folder postpones all of its children.
                        foreach (OPItemControl opitem in oPItemControls)
                        {
                            opitem.Postpone();

                            setup_msg.SetParam("objtype." + j.ToString(), opitem.ObjType);
                            setup_msg.SetParam("objid." + j.ToString(), opitem.ObjId);
                            setup_msg.SetParam("guid." + j.ToString(), opitem.RequestId);
                            j++;
                        }
                    }
                }
            }

            setup_msg.SetParam<int>("postponed_count", j);
            _debugForm.SendMsg(setup_msg);
        }

        private MainWindow wnd
        {
            get
            {
                // Casts the application's first window, so the main window must be the first one
                // opened or the cast throws.
                return (MainWindow)System.Windows.Application.Current.Windows[0];
            }
        }

        private void btnHelp_Click(object sender, RoutedEventArgs e)
        {
            // Forwards the help click to the main window with null event arguments.
            wnd.HelpMethod(sender, null);
        }

        /// <summary>
        /// Values match the group_by setup parameter: OPERATOR leaves the choice to the operator,
        /// and the others map to combo index value - 1.
        /// </summary>
        private enum E_GROUP
        {
            OPERATOR = 0,
            DEFAULT,
            REGION,
            EVENT,
            OBJECT
        }

        /// <summary>
        /// Values match the simple_view setup parameter: OPERATOR leaves the choice to the
        /// operator, FULL is 1 and SIMPLE is 2.
        /// </summary>
        private enum E_VIEW
        {
            OPERATOR = 0,
            FULL,
            SIMPLE
        }

        /// <summary>
        /// Rebuilds the item layout. It snapshots the children, clears the old panel, and puts in a
        /// StackPanel (one item per row) or a WrapPanel. It re-adds each item, calls OnAddItem,
        /// then stores "1" or "0" in the registry. It reads IsChecked rather than assuming the
        /// checked state, so it can serve either state.
        /// </summary>
        private void CheckView_Checked(object sender, RoutedEventArgs e)
        {
            // remeber operator items
            List<SelectableUserControl> items = new List<SelectableUserControl>();
            foreach (UIElement item in wnd.stackPanel1.Children)
            {
                SelectableUserControl fordwardItem = item as SelectableUserControl;
                items.Add(fordwardItem);
            }
            // rebuild layout
            wnd.stackPanel1.Children.Clear();
            if (CheckView.IsChecked == true)
            {
                //  display one opitem per row
                wnd.stackPanel1 = new StackPanel();
            }
            else
            {
                //  display multiple opitems per row
                wnd.stackPanel1 = new WrapPanel();
            }
            // return operator items to layout
            foreach (SelectableUserControl item in items)
            {
                wnd.stackPanel1.Children.Add(item);
                wnd.OnAddItem(item);
            }
            DRAREREXRegInfo.SetValueUsingFullPath("SOFTWARE\\NorviVio\\PSIM\\OperatorProtocol\\" + DebugForm.GetIdOfSlave(),
                "simple_view", CheckView.IsChecked == true ? "1" : "0");
        }

        private void ComboBoxGroup_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selection that is not a ComboBoxItem, such as a cleared selection, returns before
            // anything is saved or regrouped.
            ComboBoxItem item = comboBoxGroup.SelectedItem as ComboBoxItem;

            if (item == null)
                return;

            DRAREREXRegInfo.SetValueUsingFullPath("SOFTWARE\\NorviVio\\PSIM\\OperatorProtocol\\" + DebugForm.GetIdOfSlave(),
                "group_by", comboBoxGroup.SelectedIndex.ToString());

            // The item Uid, such as "comboBoxGroup_groupByRegion", is passed on as the grouping key.
            MainWindow.me.OnChangeGrouping(item.Uid);
        }

        /// <summary>
        /// Disabled buttons are drawn at half opacity and enabled ones at full.
        /// </summary>
        private void onButtonEnabled(Button requiredButton)
        {
            if (!requiredButton.IsEnabled)
            {
                requiredButton.Opacity = 0.5;
            }
            else
            {
                requiredButton.Opacity = 1;
            }
        }

        /// <summary>
        /// The signature fits an IsEnabledChanged handler; each of these re-reads its own button's
        /// IsEnabled rather than using the event arguments.
        /// </summary>
        private void onButtonArchEnabled(object sender, DependencyPropertyChangedEventArgs e)
        {
            onButtonEnabled(this.button_arch);
        }

        private void onButtonAlarmEnabled(object sender, DependencyPropertyChangedEventArgs e)
        {
            onButtonEnabled(this.button_alarm);
        }

        private void onButtonSuspiciousEnabled(object sender, DependencyPropertyChangedEventArgs e)
        {
            onButtonEnabled(this.button_suspicious);
        }

        private void onButtonFalseAlarmEnabled(object sender, DependencyPropertyChangedEventArgs e)
        {
            onButtonEnabled(this.button_false_alarm);
        }
    }

    /// <summary>
    /// Plain field holder with defaults of empty strings, a null check list, zeroes and an empty
    /// dictionary.
    /// </summary>
    public class ParamFilter
    {
        public string objtype = string.Empty;
        public string objid = string.Empty;
        public string action = string.Empty;

        public string help = string.Empty;
        public string[] check_list = null;
        public int request_pass = 0;
        public Dictionary<string, string> param_to_name = new Dictionary<string, string>();
        public int priority = 0;
    }

    /// <summary>
    /// Plain field holder; dt defaults to the local time at construction, and the other fields to
    /// empty strings and zero.
    /// </summary>
    public class VideoConnectData
    {
        public string cam_id = string.Empty;
        public string time = string.Empty;
        public DateTime dt = DateTime.Now;
        public string requestId = string.Empty;
        public int request_count = 0;
    }
}
