/*
 * Edits per-event settings (control logic, priority, timer, autoescalation) for objects by
 * exchanging JSON messages with a host. Every outgoing request goes through SendRequest, which
 * serializes a Message and passes it with the cached window handle to the callback given to
 * SetCallback. SetCallback must therefore run before the window loads. Each answer comes back
 * through SetData, which routes it by action to an AddStruct entry in addMethods. That entry
 * either fills a list or combo ("all") or shows a single value ("get"). Three lists form a chain,
 * Objects, then ObjectIds, then EventList, where picking in one requests the contents of the next.
 * The three bool flags stop change handlers from sending requests while the code itself changes
 * many values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interop;

using MdlContracts;

using Newtonsoft.Json;

using NorviVio.AppSetting;
using NorviVio.LocalizationForm;

namespace IMSettings
{
    public partial class FormSettings : Window
    {
        /// <summary>
        /// Matches any run of non-digit characters, so IsTextAllowed passes only text made of
        /// digits or empty text. For example, "12" is allowed and "1a" is rejected.
        /// </summary>
        private static readonly Regex _regex = new Regex("[^0-9]+");
        /// <summary>
        /// Keys are the action strings of host answers; SetData looks up answer.action here, and
        /// the filter handlers read the last unfiltered array of an entry through getOldSource.
        /// </summary>
        private Dictionary<string, IAddStruct> addMethods = new Dictionary<string, IAddStruct>();
        /// <summary>
        /// Invoked directly by SendRequest, so it must be set through SetCallback before any
        /// request is sent.
        /// </summary>
        private CallbackForHost _callbackForHost;
        /// <summary>
        /// Filled lazily by GetHandle and sent with every request; until GetHandle runs it stays
        /// IntPtr.Zero.
        /// </summary>
        private IntPtr _handle = IntPtr.Zero;
        /// <summary>
        /// Set while ChangeObjectIdsState or eventList_CopyForAll change isChecked on many ObjectId
        /// rows; objectIds_Checked sends nothing while it is true, so a bulk change is not turned
        /// into one request per row.
        /// </summary>
        private bool _objectIdCheckAllMode;
        /// <summary>
        /// Set only inside eventList_SelectAll; while it is true and EventList has a source, the
        /// select_events reload in ChangeObjectIdsState and objectIds_Checked is skipped.
        /// </summary>
        private bool _eventCheckAllMode;
        /// <summary>
        /// Read by TimerText_TextChanged and AutoescalationText_TextChanged so that
        /// ClearPanelValues emptying the text boxes does not send "set" requests.
        /// </summary>
        private bool _clearingPanelValues;

        /// <summary>
        /// Binds one action to one control: T is the element type parsed from the answer body,
        /// objectAdd is the target control, and elType picks how getObject shows a single value.
        /// </summary>
        public class AddStruct<T> : IAddStruct
        {
            /// <summary>
            /// The last array parsed by either addObject or getObject; for list actions this is the
            /// unfiltered source that the filter handlers narrow down.
            /// </summary>
            public T[] elements;
            public object objectAdd;
            public ElementType elType;

            public void addObject(string value)
            {
                // The body must be a JSON array of T.
                this.elements = JsonConvert.DeserializeObject<T[]>(value);

                var itemsControl = objectAdd as ItemsControl;

                // The first sort of the current view is remembered so a column sort chosen by the
                // user survives a reload with fresh data.
                SortDescription? sortDescription = null;
                if (itemsControl != null && itemsControl.ItemsSource != null)
                {
                    // The default view belongs to the source collection, so a new array gets a new
                    // view with no sorts; that is why the sort is read before the source is
                    // replaced.
                    var collectionView = CollectionViewSource.GetDefaultView(itemsControl.ItemsSource) as CollectionView;
                    sortDescription = collectionView.SortDescriptions.Count > 0 ? collectionView.SortDescriptions[0] : (SortDescription?)null;
                }
                // The new array becomes the displayed source; later filtering assigns subsets of
                // it without touching elements.
                itemsControl.ItemsSource = this.elements;

                if (itemsControl is ListView)
                {
                    // Only ListView targets get their sort restored or set; combos keep the order
                    // of the received array.
                    SetColumnSorting(itemsControl as ListView, sortDescription);
                }
            }

            /// <summary>
            /// Either re-applies the remembered sort, or sorts ascending by the first GridView
            /// column that has a DisplayMemberBinding. For example, with no remembered sort and
            /// columns [checkbox template, Name bound to "name"], the view is sorted by "name"
            /// ascending.
            /// </summary>
            private void SetColumnSorting(ListView listView, SortDescription? sortDescription)
            {
                var collectionView = CollectionViewSource.GetDefaultView(listView.ItemsSource) as CollectionView;
                // Cleared first so sorts from an earlier call do not pile up on the view.
                collectionView.SortDescriptions.Clear();

                if (sortDescription != null)
                {
                    collectionView.SortDescriptions.Add(sortDescription.Value);
                    return;
                }

                var gridView = listView.View as GridView;
                if (gridView == null)
                {
                    return;
                }

                var firstSortColumn = gridView.Columns.FirstOrDefault(o => o.DisplayMemberBinding != null);
                if (firstSortColumn != null)
                {
                    var binding = firstSortColumn.DisplayMemberBinding as Binding;
                    // The header text is used only when the binding path string itself is null.
                    var columnName = binding.Path.Path ?? firstSortColumn.Header as string;

                    collectionView.SortDescriptions.Add(new SortDescription(columnName, ListSortDirection.Ascending));
                }
            }

            /// <summary>
            /// Shows one value from a "get" answer. An empty body leaves the control as it is, and
            /// an empty array clears it. For a combo, the item is chosen from its current
            /// ItemsSource by matching ToString text, because the parsed element is a new instance
            /// and not one of the listed objects. Every elType other than elCombo is treated as a
            /// TextBox.
            /// </summary>
            public void getObject(string value)
            {
                if (value == "")
                {
                    return;
                }

                if (this.elType == ElementType.elCombo)
                {
                    this.elements = JsonConvert.DeserializeObject<T[]>(value);
                    if (this.elements.Count() == 0)
                    {
                        (objectAdd as ComboBox).SelectedIndex = -1;
                        return;
                    }
                    // The combo source must be the T[] set by addObject from an earlier "all"
                    // answer; OnLoaded requests these for both combos.
                    T[] arr = (objectAdd as ComboBox).ItemsSource as T[];
                    if (arr.Count() == 0)
                    {
                        (objectAdd as ComboBox).SelectedIndex = -1;
                        return;
                    }
                    var firstObject = arr.First();
                    string value_s = firstObject.ToString();
                    var listOfElements = arr.ToList();
                    // With duplicate texts the last match wins; with no match SelectedItem becomes
                    // null and the combo shows nothing.
                    var obj = listOfElements.FindLast(o => o.ToString() == this.elements.First().ToString());
                    (objectAdd as ComboBox).SelectedItem = obj;
                }
                else
                {
                    // Timer and autoescalation take this branch: their control is a TextBox even
                    // though they are registered as elListView.
                    this.elements = JsonConvert.DeserializeObject<T[]>(value);
                    if (this.elements.Count() == 0)
                    {
                        (objectAdd as TextBox).Clear();
                        return;
                    }
                    (objectAdd as TextBox).Text = this.elements.First().ToString();
                }
            }

            /// <summary>
            /// For reference-type T, array covariance keeps the concrete array type, so callers can
            /// test the result with `is ObjectId[]`, `is Event[]` or `is Object[]`.
            /// </summary>
            public object[] getOldSource()
            {
                return this.elements as object[];
            }
        };

        /// <summary>
        /// Init all necessary structures and other things.
        /// </summary>
        public FormSettings()
        {
            IntellectRoot.InitRoot();
            var intellectSetting = new IntellectSetting();

            UILocalizer.Get().LocalizeResource(typeof(Properties.Resources));

            InitializeComponent();

            // The registrations must follow InitializeComponent, because they capture the named
            // controls, which are assigned only there.
            addMethods.Add("control_logic", new AddStruct<Logic>{objectAdd = logicCombobox, elType = ElementType.elCombo });
            addMethods.Add("priority", new AddStruct<Priority>{ objectAdd = priorityCombobox, elType = ElementType.elCombo });
            addMethods.Add("objects", new AddStruct<Object>{ objectAdd = Objects, elType = ElementType.elListView });
            addMethods.Add("select_type", new AddStruct<ObjectId>{ objectAdd = ObjectIds, elType = ElementType.elListView });
            addMethods.Add("select_events", new AddStruct<Event>{ objectAdd = EventList, elType = ElementType.elListView });
            // Registered as elListView but backed by a TextBox; only the text branch of getObject
            // is used for timer and autoescalation values.
            addMethods.Add("timer", new AddStruct<Timer>{ objectAdd = timerText, elType = ElementType.elListView });
            addMethods.Add("autoescalation", new AddStruct<Autoescalation>{ objectAdd = autoescalationText, elType = ElementType.elListView });
        }

        /// <summary>
        /// Get object of host.
        /// </summary>
        public void SetCallback(CallbackForHost callbackForHost)
        {
            _callbackForHost = callbackForHost;
        }
        /// <summary>
        /// Sending initial requests.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // Fills the two combos and the Objects list; ObjectIds and EventList are requested
            // later, when the user picks in the list above them.
            SendRequest(new Message {action = "control_logic", paramAction = "all", body = ""});
            SendRequest(new Message {action = "priority", paramAction = "all", body = ""});
            SendRequest(new Message {action = "objects", paramAction = "all", body = ""});
        }

        /// <summary>
        /// Clearing these controls raises their change handlers. The text handlers send nothing
        /// while the panel is being cleared. The combo
        /// handlers send nothing, because SelectedItem becomes null.
        /// </summary>
        private void ClearPanelValues()
        {
            _clearingPanelValues = true;
            timerText.Text = String.Empty;
            autoescalationText.Text = String.Empty;
            _clearingPanelValues = false;

            this.logicCombobox.SelectedIndex = -1;
            this.priorityCombobox.SelectedIndex = -1;
        }

        /// <summary>
        /// Get handle of the window.
        /// </summary>
        public IntPtr GetHandle()
        {
            // EnsureHandle creates the Win32 handle even if the window has not been shown yet, so
            // the handle can be taken before ShowDialog.
            if (_handle == IntPtr.Zero)
            {
                _handle = new WindowInteropHelper(this).EnsureHandle();
            }
            return _handle;
        }

        /// <summary>
        /// Action for pressing accept button.
        /// </summary>
        public void acceptButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog and becomes its return
            // value.
            this.DialogResult = true;
        }

        /// <summary>
        /// Action for pressing cancel button.
        /// </summary>
        public void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Action for pressing reset button.
        /// </summary>
        public void resetButton_Click(object sender, RoutedEventArgs e)
        {
            // Unchecks every event row, then every shown object id; objectIds_DeselectAll already
            // clears the panel, and ClearPanelValues runs once more afterwards.
            eventList_DeselectAll(sender, e);
            objectIds_DeselectAll(sender, e);
            this.ClearPanelValues();
        }

        /// <summary>
        /// Checks or unchecks every shown id of the selected object. It sends one select_type "set"
        /// with the ids joined by commas (ids "3" and "7" give "3,7"), then mirrors the state
        /// locally, then reloads the events of the highlighted id.
        /// </summary>
        private void ChangeObjectIdsState(bool isCheckedValue)
        {
            var selectedObj = Objects.SelectedItem as Object;
            if (selectedObj == null ||
                ObjectIds.ItemsSource == null)
            {
                return;
            }

            // ItemsSource may be narrowed by FilteredName, so only the ids currently shown are
            // included.
            var objIds = ObjectIds.ItemsSource.OfType<ObjectId>();
            var listOfIds = String.Join(",", objIds.Select(o => o.id));
            SendRequest(new Message
            {
                action = "select_type",
                paramAction = "set",
                body = new FullObject
                {
                    objectType = selectedObj.objectType,
                    objectIds = listOfIds,
                    isChecked = isCheckedValue
                }
            });

            // The flag is held only around the local loop; the request above already carries the
            // whole change.
            _objectIdCheckAllMode = true;
            foreach (var obj in objIds)
            {
                obj.isChecked = isCheckedValue;
            }
            _objectIdCheckAllMode = false;

            // The events of the highlighted id are reloaded because their checked state may have
            // changed with the bulk update.
            if (ObjectIds.SelectedItem is ObjectId selObjId)
            {
                if (EventList.ItemsSource == null ||
                    !_eventCheckAllMode)
                {
                    SendRequest(new Message
                    {
                        action = "select_events",
                        paramAction = "all",
                        body = new FullObject
                        {
                            objectType = selectedObj.objectType,
                            objectName = selObjId.name
                        }
                    });
                }
            }
        }

        private void objectIds_SelectAll(object sender, RoutedEventArgs routedEventArgs)
        {
            this.ChangeObjectIdsState(isCheckedValue: true);
            this.ClearPanelValues();
        }

        private void objectIds_DeselectAll(object sender, RoutedEventArgs routedEventArgs)
        {
            this.ChangeObjectIdsState(isCheckedValue: false);
            this.ClearPanelValues();
        }

        private void eventList_SelectAll(object sender, RoutedEventArgs routedEventArgs)
        {
            // ScrollIntoView makes each item's row be generated in the list before its isChecked
            // changes; the flag is held for the whole loop.
            _eventCheckAllMode = true;
            foreach (var item in EventList.Items)
            {
                EventList.ScrollIntoView(item);
                (item as Event).isChecked = true;
            }
            _eventCheckAllMode = false;
        }

        private void eventList_DeselectAll(object sender, RoutedEventArgs routedEventArgs)
        {
            // Unlike eventList_SelectAll, this loop runs without _eventCheckAllMode set.
            foreach (var item in EventList.Items)
            {
                EventList.ScrollIntoView(item);
                (item as Event).isChecked = false;
            }
        }

        /// <summary>
        /// ObjectIds checkboxes action
        /// </summary>
        private void objectIds_Checked(object sender, RoutedEventArgs routedEventArgs)
        {
            // A single id checkbox sends a select_type "set" for that id with the checkbox state,
            // then reloads the events of the toggled id, which need not be the highlighted row,
            // and clears the panel.
            if (!_objectIdCheckAllMode)
            {
                var selectedObj = Objects.SelectedItem as Object;
                var objId = (sender as CheckBox).DataContext as ObjectId;

                if (selectedObj != null &&
                    objId != null)
                {
                    SendRequest(new Message
                    {
                        action = "select_type",
                        paramAction = "set",
                        body = new FullObject
                        {
                            objectType = selectedObj.objectType,
                            objectIds = objId.id,
                            objectName = objId.name,
                            isChecked = (sender as CheckBox).IsChecked
                        }
                    });

                    if (EventList.ItemsSource == null ||
                        !_eventCheckAllMode)
                    {
                        SendRequest(new Message
                        {
                            action = "select_events",
                            paramAction = "all",
                            body = new FullObject
                            {
                                objectType = selectedObj.objectType,
                                objectName = objId.name
                            }
                        });

                        this.ClearPanelValues();
                    }
                }
            }
        }

        /// <summary>
        /// EventList checkboxes action
        /// </summary>
        private void eventList_Checked(object sender, RoutedEventArgs routedEventArgs)
        {
            // Applies one event's checked state to every highlighted ObjectId at once, then keeps
            // their local checkboxes in step with it.
            var selectedObj = Objects.SelectedItem as Object;
            if (selectedObj == null ||
                ObjectIds.SelectedItems == null)
            {
                return;
            }

            var objIds = ObjectIds.SelectedItems.OfType<ObjectId>();
            var listOfIds = String.Join(",", objIds.Select(o => o.id));
            var event_name_obj = (sender as CheckBox).DataContext as Event;

            // Selects the row of the clicked checkbox so EventList.SelectedItem follows the event
            // just toggled.
            EventList.SelectedItem = event_name_obj;

            SendRequest(new Message
            {
                action = "select_events",
                paramAction = "set",
                body = new FullObject
                {
                    objectIds = listOfIds,
                    objectType = selectedObj.objectType,
                    value = event_name_obj.event_name,
                    isChecked = event_name_obj.isChecked
                }
            });

            // Checking an event marks every highlighted id as checked locally; this loop runs
            // without _objectIdCheckAllMode.
            if (event_name_obj.isChecked)
            {
                foreach (var objId in objIds)
                {
                    objId.isChecked = true;
                }
            }

            // If no event in the shown list is still checked, the highlighted ids are unchecked
            // locally and the panel is cleared. The cast holds because every source assigned to
            // EventList is an Event[].
            var checkedEvent = (EventList.ItemsSource as Event[])
                               .FirstOrDefault(o => o.isChecked == true);
            if (checkedEvent == null)
            {
                foreach (var objId in objIds)
                {
                    objId.isChecked = false;
                }
                this.ClearPanelValues();
            }
        }

        /// <summary>
        /// Asks the host to copy the event settings of the highlighted id to every other shown id,
        /// then marks all shown ids, including the source one, with whether any event is checked.
        /// </summary>
        private void eventList_CopyForAll(object sender, RoutedEventArgs routedEventArgs)
        {
            var selectedObj = Objects.SelectedItem as Object;
            var selectedObjId = ObjectIds.SelectedItem as ObjectId;
            if (selectedObj == null ||
                selectedObjId == null)
            {
                return;
            }

            var objIds = ObjectIds.ItemsSource.OfType<ObjectId>();
            // The source id is excluded from the list; for example, shown ids 1, 2, 3 with 2
            // highlighted give "1,3".
            var listOfIds = String.Join(",", objIds.Select(o => o.id).Where(o => o != selectedObjId.id));
            SendRequest(
                new Message
                {
                    action = "select_events",
                    paramAction = "set_for_all_objects",
                    body = new FullObject
                    {
                        objectIds = listOfIds,
                        objectType = selectedObj.objectType,
                        objectName = selectedObjId.name
                    }
                });

            var isAnyItemChecked = EventList.ItemsSource.OfType<Event>().Any(o => o.isChecked);
            _objectIdCheckAllMode = true;
            foreach (var objId in objIds)
                objId.isChecked = isAnyItemChecked;
            _objectIdCheckAllMode = false;

            this.ClearPanelValues();
        }

        /// <summary>
        /// Picking an object clears both lower filters, empties EventList and requests that
        /// object's ids. Here the body is the plain objectType value, not a FullObject.
        /// </summary>
        public void SelectedItemObj(object sender, MouseButtonEventArgs e)
        {
            // When they held text, these Clear calls raise the filter TextChanged handlers, which
            // restore the lists from their last unfiltered arrays.
            FilteredName.Clear();
            FilteredEvent.Clear();
            if ((sender as ListView).SelectedItem is Object selectedObject)
            {
                EventList.ItemsSource = null;
                this.SendRequest(new Message {action = "select_type", paramAction = "all", body = selectedObject.objectType});
            }
            this.ClearPanelValues();
        }

        public void SelectedItemObjId(object sender, MouseButtonEventArgs e)
        {
            // Picking an id clears only the event filter and requests that id's events; the answer
            // arrives in SetData as a select_events "all".
            FilteredEvent.Clear();
            var selectedObject = Objects.SelectedItem as Object;
            var selectedObjId = (sender as ListView).SelectedItem as ObjectId;
            if (selectedObject != null &&
                selectedObjId != null)
            {
                SendRequest(new Message
                {
                    action = "select_events",
                    paramAction = "all",
                    body = new FullObject
                    {
                        objectType = selectedObject.objectType, objectName = selectedObjId.name
                    }
                });
            }
            this.ClearPanelValues();
        }

        /// <summary>
        /// Sending requests to the server.
        /// </summary>
        public void SendRequest(Message request)
        {
            // The request is serialized here on the calling thread and handed to the host with the
            // cached handle; no answer is awaited, since replies come back later through SetData.
            var request_s = JsonConvert.SerializeObject(request);
            _callbackForHost(_handle, request_s);
        }

        /// <summary>
        /// Method, which sets values in control of the server's data.
        /// </summary>
        public void SetData(string value)
        {
            // The message is parsed on the caller's thread, but control updates are queued to the
            // window's Dispatcher. Unknown actions are dropped, and any paramAction other than
            // "all" or "get" is ignored. Convert.ToString turns the body back into text for a
            // second JSON parse into the element type.
            var answer = JsonConvert.DeserializeObject<Message>(value);
            Dispatcher.BeginInvoke(new Action(() =>
            {
                IAddStruct obj;
                if (!this.addMethods.TryGetValue(answer.action, out obj))
                {
                    return;
                }

                if (answer.paramAction == "all")
                {
                    obj.addObject(Convert.ToString(answer.body));
                }
                if (answer.paramAction == "get")
                {
                    obj.getObject(Convert.ToString(answer.body));
                }
            }));
        }

        /// <summary>
        /// Create and send a message with the value from the panel.
        /// </summary>
        private void SelectionChanged(string actionStr, string value)
        {
            // Sends a panel value only when an object, an id and an event are all highlighted; the
            // request carries that single id and single event.
            var selectedObj = Objects.SelectedItem as Object;
            var selectedObjId = ObjectIds.SelectedItem as ObjectId;
            var selectedEvent = EventList.SelectedItem as Event;

            if (selectedObj != null &&
                selectedObjId != null &&
                selectedEvent != null)
            {
                SendRequest(new Message
                {
                    action = actionStr,
                    paramAction = "set",
                    body = new FullObject
                    {
                        objectIds = selectedObjId.id,
                        objectType = selectedObj.objectType,
                        objectName = selectedObjId.name,
                        eventNames = selectedEvent.event_name,
                        value = value
                    }
                });
            }
        }

        /// <summary>
        /// All three lists need at least one highlighted row; otherwise a warning box is shown and
        /// false is returned.
        /// </summary>
        private bool IsItemsSelected()
        {
            if (Objects.SelectedItems.Count > 0 && 
                ObjectIds.SelectedItems.Count > 0 &&
                EventList.SelectedItems.Count > 0)
            {
                return true;
            }
            MessageBox.Show(IMSettings.Properties.Resources.IDS_WARNING,
                            IMSettings.Properties.Resources.IDS_ADD,
                            MessageBoxButton.OK,
                            MessageBoxImage.Warning);
            return false;
        }

        private void LogicCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The type pattern fails when SelectedItem is null, so resetting a combo to -1 sends
            // nothing.
            if ((sender as ComboBox).SelectedItem is Logic combobox_value)
            {
                SelectionChanged("control_logic", combobox_value.logicName);
            }
        }

        private void PriorityCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if ((sender as ComboBox).SelectedItem is Priority combobox_value)
            {
                SelectionChanged("priority", combobox_value.priorityValue);
            }
        }

        /// <summary>
        /// For example, "045" returns true and "4-5" returns false.
        /// </summary>
        private static bool IsTextAllowed(string text)
        {
            return !_regex.IsMatch(text);
        }
        private void TimerText_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Marking the event handled stops the typed characters from reaching the box.
            e.Handled = !IsTextAllowed(e.Text);
        }

        /// <summary>
        /// Also runs when code sets the text through getObject, so a "get"
        /// answer is sent straight back as a "set" for the same event.
        /// </summary>
        private void TimerText_TextChanged(object sender, TextChangedEventArgs e)
        {
            string text = (sender as TextBox).Text;
            if (text != null && !_clearingPanelValues)
            {
                SelectionChanged("timer", text);
            }
        }

        private void AutoescalationText_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !IsTextAllowed(e.Text);
        }

        private void AutoescalationText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any edit by the user, including emptying the box, sends a "set"; only
            // ClearPanelValues is silenced.
            string text = (sender as TextBox).Text;
            if (text != null && !_clearingPanelValues)
            {
                SelectionChanged("autoescalation", text);
            }
        }

        /// <summary>
        /// A click in EventList asks the host for all four panel values of the clicked event. Each
        /// answer comes back through SetData into getObject, which fills the matching combo or text
        /// box.
        /// </summary>
        private void EventList_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var selectedObj = Objects.SelectedItem as Object;
            var selectedObjId = ObjectIds.SelectedItem as ObjectId;
            var selectedEvent = (sender as ListView).SelectedItem as Event;

            if (selectedObj != null &&
                selectedObjId != null &&
                selectedEvent != null)
            {
                SendRequest(new Message
                {
                    action = "control_logic",
                    paramAction = "get",
                    body = new FullObject
                    {
                        objectType = selectedObj.objectType,
                        objectName = selectedObjId.name,
                        eventNames = selectedEvent.event_name
                    }
                });
                SendRequest(new Message
                {
                    action = "priority",
                    paramAction = "get",
                    body = new FullObject
                    {
                        objectType = selectedObj.objectType,
                        objectName = selectedObjId.name,
                        eventNames = selectedEvent.event_name
                    }
                });
                SendRequest(new Message
                {
                    action = "timer",
                    paramAction = "get",
                    body = new FullObject
                    {
                        objectType = selectedObj.objectType,
                        objectName = selectedObjId.name,
                        eventNames = selectedEvent.event_name
                    }
                });
                SendRequest(new Message
                {
                    action = "autoescalation",
                    paramAction = "get",
                    body = new FullObject
                    {
                        objectType = selectedObj.objectType,
                        objectName = selectedObjId.name,
                        eventNames = selectedEvent.event_name
                    }
                });
            }
        }

        /// <summary>
        /// With applyForSelected false, the ids and event names are sent empty. With it true, they
        /// are the highlighted rows joined by commas, and all three lists must have a selection.
        /// For example, ids 4 and 9 with events A and B give objectIds "4,9" and eventNames "A,B".
        /// </summary>
        private void ApplyValue(string valueFromControl, string action, bool applyForSelected = false)
        {
            var selObj = Objects.SelectedItem as Object;
            if (valueFromControl == null || 
                selObj == null)
            {
                return;
            }

            IEnumerable<ObjectId> selObjIds = null;
            IEnumerable<Event> selEvents = null;

            if (applyForSelected)
            {
                if (!this.IsItemsSelected())
                {
                    return;
                }

                selObjIds = ObjectIds.SelectedItems.OfType<ObjectId>();
                selEvents = EventList.SelectedItems.OfType<Event>();
            }

            this.SendRequest(
                new Message
                {
                    action = action,
                    paramAction = "set",
                    body = new FullObject
                    {
                        objectType = selObj.objectType,
                        value = valueFromControl,
                        objectIds = selObjIds != null ? String.Join(",", selObjIds.Select(o => o.id)) : String.Empty,
                        eventNames = selEvents != null ? String.Join(",", selEvents.Select(o => o.event_name)) : String.Empty
                    }
                }
            );
        }

        /// <summary>
        /// Logic
        /// </summary>
        private void LogicforCheckedItems_Click(object sender, RoutedEventArgs e)
        {
            // For a non-editable ComboBox, Text is the displayed text of the selected item.
            this.ApplyValue(this.logicCombobox.Text, "control_logic");
        }

        private void LogicforSelectedItems_Click(object sender, RoutedEventArgs e)
        {
            this.ApplyValue(this.logicCombobox.Text, "control_logic", applyForSelected: true);
        }

        /// <summary>
        /// Priority
        /// </summary>
        
        private void PriorityforCheckedItems_Click(object sender, RoutedEventArgs e)
        {
            this.ApplyValue(this.priorityCombobox.Text, "priority");
        }

        private void PriorityforSelectedItems_Click(object sender, RoutedEventArgs e)
        {
            this.ApplyValue(this.priorityCombobox.Text, "priority", applyForSelected: true);
        }

        /// <summary>
        /// Timer
        /// </summary>

        private void TimerforCheckedItems_Click(object sender, RoutedEventArgs e)
        {
            this.ApplyValue(this.timerText.Text, "timer");
        }

        private void TimerforSelectedItems_Click(object sender, RoutedEventArgs e)
        {
            this.ApplyValue(this.timerText.Text, "timer", applyForSelected: true);
        }

        /// <summary>
        /// Autoescalation
        /// </summary>

        private void AutoescalationforCheckedItems_Click(object sender, RoutedEventArgs e)
        {
            this.ApplyValue(this.autoescalationText.Text, "autoescalation");
        }

        private void AutoescalationforSelectedItems_Click(object sender, RoutedEventArgs e)
        {
            this.ApplyValue(this.autoescalationText.Text, "autoescalation", applyForSelected: true);
        }

        // filters

        private void FilteredName_TextChanged(object sender, TextChangedEventArgs e)
        {

            // A case-insensitive substring match over the last unfiltered id array. An empty
            // filter keeps every id, since every string contains "". For example, "cam" keeps
            // "Camera 1".
            if (this.addMethods["select_type"].getOldSource() is ObjectId[] obj)
            {
                var objNames = obj.Where(o => o.name.ToLower().Contains(FilteredName.Text.ToLower()))?.ToArray();
                if (objNames != null)
                {
                    ObjectIds.ItemsSource = objNames;
                }
            }
            // The shown ids change, so the event filter, the event list and the panel are reset.
            FilteredEvent.Clear();
            EventList.ItemsSource = null;
            this.ClearPanelValues();
        }

        private void FilteredEvent_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Filters the last received event array the same way, by event_name.
            if (this.addMethods["select_events"].getOldSource() is Event[] obj)
            {
                var objEvent = obj.Where(o => o.event_name.ToLower().Contains(FilteredEvent.Text.ToLower()))?.ToArray();
                if (objEvent != null)
                {
                    EventList.ItemsSource = objEvent;
                }
            }
            this.ClearPanelValues();
        }
        
        /// <summary>
        /// A new object list invalidates everything below it, so both lower filters and both lower
        /// lists are reset.
        /// </summary>
        private void FilteredObjects_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (this.addMethods["objects"].getOldSource() is Object[] obj)
            {
                var objNames = obj.Where(o => o.objectName.ToLower().Contains(FilteredObjects.Text.ToLower()))?.ToArray();
                if (objNames != null)
                {
                    Objects.ItemsSource = objNames;
                }
            }
            FilteredEvent.Clear();
            FilteredName.Clear();
            EventList.ItemsSource = null;
            ObjectIds.ItemsSource = null;
            this.ClearPanelValues();
        }

        /// <summary>
        /// Replaces any sort on the shared default view with a single sort on sortBy, then
        /// refreshes the view.
        /// </summary>
        private void Sort(string sortBy, ListSortDirection direction, object sender)
        {
            var listView = sender as ItemsControl;
            if (listView.ItemsSource == null)
            {
                return;
            }

            var dataView = CollectionViewSource.GetDefaultView(listView.ItemsSource);                                         
            dataView.SortDescriptions.Clear();                                                                                
            var sort = new SortDescription(sortBy, direction);                                                                
            dataView.SortDescriptions.Add(sort);
            dataView.Refresh();
        }

        /// <summary>
        /// Toggles the direction: a second click on the column currently sorted ascending gives
        /// descending, and every other case gives ascending. With no sort, FirstOrDefault yields a
        /// default SortDescription whose PropertyName is null, so the result is ascending.
        /// </summary>
        private static ListSortDirection GetSortDirection(string sortBy, object sender)
        {
            var lastSortBy = string.Empty;
            ListSortDirection? lastDirection = null;
            var listView = sender as ItemsControl;
            if (listView != null && listView.ItemsSource != null)
            {
                var dataView = CollectionViewSource.GetDefaultView(listView.ItemsSource);
                var sortDescription = dataView.SortDescriptions.FirstOrDefault();
                lastSortBy = sortDescription.PropertyName;
                lastDirection = sortDescription.Direction;
            }

            return string.IsNullOrEmpty(lastSortBy) ||
                   !lastDirection.HasValue ||
                   sortBy != lastSortBy ||
                   lastDirection != ListSortDirection.Ascending
                   ? ListSortDirection.Ascending
                   : ListSortDirection.Descending;
        }

        /// <summary>
        /// Reacts only to real column headers: padding headers and template columns without
        /// DisplayMemberBinding are skipped, because there is no property path to sort by.
        /// </summary>
        private void sorted(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource is GridViewColumnHeader headerClicked &&
                headerClicked.Role != GridViewColumnHeaderRole.Padding &&
                headerClicked.Column.DisplayMemberBinding != null)
            {
                var path = headerClicked.Column.DisplayMemberBinding as Binding;
                var sortBy = path.Path.Path ?? headerClicked.Column.Header as string;

                ListSortDirection direction = GetSortDirection(sortBy, sender);
                this.Sort(sortBy, direction, sender);
            }
        }

        /// <summary>
        /// Header click handler for the lists; it forwards to sorted.
        /// </summary>
        private void Objects_Click(object sender, RoutedEventArgs e)
        {
            this.sorted(sender, e);
        }
    }
}
