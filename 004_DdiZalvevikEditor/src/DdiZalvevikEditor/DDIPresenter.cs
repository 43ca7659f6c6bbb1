/*
 * Connects a DDI editor view to its DDI model. The constructor calls Attach, which wires view
 * actions and model events to handlers that call the model and then refresh the view. The current
 * object name is kept in _selectedObject, and every write through SelectedObject is pushed to the
 * view. After each edit, UpdateObjectsViewState checks that name against the "Objects" table. Two
 * DDIModel instances act as in-memory clipboards, one for whole objects and one for item rows, so
 * copy and paste only move data through this presenter's own models.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Text;
using DDI;
using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
    public class DDIPresenter : MasterPresenter
    {
        /// <summary>
        /// Name of the selected object, or null when the model holds no objects;
        /// UpdateObjectsViewState keeps it pointing at an existing row.
        /// </summary>
        private string _selectedObject;

        ///
        /// The current dialog
        ///
        private IDDIView CurrentView
        {
            [DebuggerStepThrough]
            get { return (IDDIView)View;}
        }

        ///
        /// The current model
        ///
        private DDIModel CurrentModel
        {
            [DebuggerStepThrough]
            get { return (DDIModel)Model;}
        }

        ///
        /// The currently selected object
        ///
        public string SelectedObject
        {
            [DebuggerStepThrough]
            get { return _selectedObject; }
            [DebuggerStepThrough]
            set
            {
                // The field is stored before the view is told, and every assignment reaches the
                // view, even when the value is unchanged.
                _selectedObject = value;
                CurrentView.SetCurrentDDIObject(value);
            }
        }

        ///
        /// The model's file name.
        ///
        public override string ModelFileName
        {
            [DebuggerStepThrough]
            get { return base.ModelFileName; }
            protected set
            {
                base.ModelFileName = value;
                // The caption is refreshed with the new file name and the current dirty flag
                // whenever the name changes.
                CurrentView.UpdateDDICaption(value, CurrentModel.IsDirty);
            }
        }

        ///
        /// The ddi object at the clipboard
        ///
        public DDIModel ClipboardObject { get; protected set;}
        ///
        /// The ddi item at the clipboard
        ///
        public DDIModel ClipboardItem { get; protected set;}


        ///
        /// Initializes a new instance of the DDIPresenter class.
        ///
        public DDIPresenter(IDDIView view, DDIModel model)
            : base(view, model)
        {
            // Holds a copy of one whole object between CopyDDIObjectAction and
            // PasteDDIObjectAction.
            ClipboardObject = new DDIModel();
            // The item clipboard turns EnforceConstraints off, while the object clipboard keeps
            // its default; CopyItems and PasteItems go through this model only.
            ClipboardItem = new DDIModel()
            {
                EnforceConstraints = false
            };
            // Subscriptions are made here, after the base constructor has set View and Model, so
            // the handlers are live from construction.
            Attach();
        }

        ///
        /// Attaches to model and view events
        ///
        protected void Attach()
        {
            //Model available events
            CurrentModel.DirtyStateChanged += modelDirtyStateChanged;
            CurrentModel.TableModified += modelTableModified;

            //View available events
            CurrentView.AddDDIObjectAction += viewAddDDIObjectAction;
            CurrentView.DeleteDDIObjectAction += viewDeleteDDIObjectAction;
            CurrentView.AddEventToAllObjectsAction += viewAddEventToAllObjectsAction;
            CurrentView.CopyDDIObjectAction += viewCopyDDIObjectAction;
            CurrentView.CopyDDIItemsAction += viewCopyDDIItemsAction;
            CurrentView.CopyDDIEventsWithNotifyEventAction += viewCopyDDIEventsWithNotifyEventAction;
            CurrentView.PasteDDIObjectAction += viewPasteDDIObjectAction;
            CurrentView.PasteDDIItemsAction += viewPastedDDIItemsAction;
            CurrentView.SelectedDDIObjectChanged += viewSelectedDDIObjectChanged;

            CurrentView.SelectedReactDescriptionChanged += viewSelectedReactDescriptionChanged;
            CurrentView.SelectedEventDescriptionChanged += viewSelectedEventDescriptionChanged;
            CurrentView.SelectedReactParamChanged += viewSelectedReactParamChanged;
            CurrentView.SelectedEventParamChanged += viewSelectedEventParamChanged;
            CurrentView.SearchDDIObjectTextChanged += viewSearchObjectTextChanged;
            CurrentView.EventTypeChanged += currentViewEventTypeChanged;
            CurrentView.ReactTypeChanged += currentViewReactTypeChanged;
            CurrentView.StateTypeChanged += currentViewStateTypeChanged;
            CurrentView.CloseViewAction += viewCloseViewAction;
            CurrentView.DDIViewLoaded += currentViewDDIViewLoaded;
            CurrentView.OpenDDIFileAction += ViewOpenFileAction;
            CurrentView.InsertDDIFileAction += ViewInsertFileAction;
        }

        ///
        /// Dettaches from model and view events
        ///
        protected void Detach()
        {
            //Detach model available events
            CurrentModel.DirtyStateChanged -= modelDirtyStateChanged;
            CurrentModel.TableModified -= modelTableModified;

            //Detach view available events
            CurrentView.AddDDIObjectAction -= viewAddDDIObjectAction;
            CurrentView.DeleteDDIObjectAction -= viewDeleteDDIObjectAction;
            CurrentView.AddEventToAllObjectsAction -= viewAddEventToAllObjectsAction;
            CurrentView.CopyDDIObjectAction -= viewCopyDDIObjectAction;
            CurrentView.CopyDDIItemsAction -= viewCopyDDIItemsAction;
            CurrentView.CopyDDIEventsWithNotifyEventAction -= viewCopyDDIEventsWithNotifyEventAction;
            CurrentView.PasteDDIObjectAction -= viewPasteDDIObjectAction;
            CurrentView.PasteDDIItemsAction -= viewPastedDDIItemsAction;
            CurrentView.SelectedDDIObjectChanged -= viewSelectedDDIObjectChanged;
            CurrentView.SelectedReactDescriptionChanged -= viewSelectedReactDescriptionChanged;
            CurrentView.SelectedEventDescriptionChanged -= viewSelectedEventDescriptionChanged;
            CurrentView.SelectedReactParamChanged -= viewSelectedReactParamChanged;
            CurrentView.SelectedEventParamChanged -= viewSelectedEventParamChanged;
            CurrentView.SearchDDIObjectTextChanged -= viewSearchObjectTextChanged;
            CurrentView.CloseViewAction -= viewCloseViewAction;
            CurrentView.DDIViewLoaded -= currentViewDDIViewLoaded;
            CurrentView.OpenDDIFileAction -= ViewOpenFileAction;
            CurrentView.InsertDDIFileAction -= ViewInsertFileAction;
        }

        private void currentViewDDIViewLoaded(object sender, EventArgs e)
        {
            // The model's binding is cast to DDIDataBinding; a binding of any other type throws
            // InvalidCastException here.
            CurrentView.InitializeDDIBinding((DDIDataBinding)CurrentModel.ModelBinding);
        }

        private void currentViewEventTypeChanged(object sender, ContainingEventArgs<EventRowData> e)
        {
            // The row type chosen in the view is handed straight back to the view; the model is
            // not involved.
            CurrentView.SetEventRowType(e.Data);
        }

        private void currentViewReactTypeChanged(object sender, ContainingEventArgs<ReactRowData> e)
        {
            CurrentView.SetReactRowType(e.Data);
        }

        private void currentViewStateTypeChanged(object sender, ContainingEventArgs<StateRowData> e)
        {
            CurrentView.SetStateRowType(e.Data);
        }

        protected override bool IsViewTypeSupported(Type viewType)
        {
            // Only IDDIView is accepted as a view type for this presenter.
            return (viewType == typeof(IDDIView));
        }

        protected override void SelectCurrentModelView()
        {
            CurrentView.CurrentViewType = typeof(IDDIView);
        }

        private void modelDirtyStateChanged(object sender, ContainingEventArgs<bool> e)
        {
            // Caption text combines the current file name with the model's dirty flag whenever
            // that flag changes.
            CurrentView.UpdateDDICaption(ModelFileName, CurrentModel.IsDirty);
        }

        private void modelTableModified(object sender, ContainingEventArgs<DataRowChangeEventArgs> e)
        {
        }

        /// <summary>
        /// Re-checks the selection after a model change and then refreshes the view. Example: the
        /// selected "B" is deleted and others remain, so Rows.Find("B") on the Objects key returns
        /// null and GetClosestObjectName("B") supplies the new selection. With zero objects the
        /// selection becomes null.
        /// </summary>
        protected override void UpdateObjectsViewState()
        {
            int numObjects = CurrentModel.GetNumObjects();
            if (numObjects != 0)
            {
                DataTable dtInstance = CurrentModel.Data.Tables["Objects"];
                if (dtInstance.Rows.Find(SelectedObject) == null)
                    SelectedObject = CurrentModel.GetClosestObjectName(SelectedObject);
            }
            else
                SelectedObject = null;

            //Update controls
            CurrentView.UpdateDDICaption(ModelFileName, CurrentModel.IsDirty);
            CurrentView.UpdateNumDDIObjects(numObjects);
            // The property is assigned its own value so the view receives the final selection once
            // more, after the caption and count updates.
            SelectedObject = _selectedObject;
        }

        private void viewAddDDIObjectAction(object sender, EventArgs e)
        {
            // A null or empty answer means the user cancelled, and nothing is added.
            string objName = CurrentView.AskForObjectName();

            if (!string.IsNullOrEmpty(objName))
            {
                CurrentModel.AddObject(objName);
                // The selection is set before the refresh, so UpdateObjectsViewState finds the new
                // row and keeps it selected.
                SelectedObject = objName;
                UpdateObjectsViewState();
            }
        }

        private void viewDeleteDDIObjectAction(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(SelectedObject))
            {
                // The object is deleted only after the user confirms; the refresh then moves the
                // selection to the closest remaining name.
                if (CurrentView.AskDeleteDDIObject())
                {
                    CurrentModel.DeleteObject(SelectedObject);
                    UpdateObjectsViewState();
                }
            }
        }

        private void viewAddEventToAllObjectsAction(object sender, EventArgs e)
        {
            // Pending grid edits are committed before the model is changed; a null row from the
            // prompt means cancel.
            View.EndEdits();
            object[] row = CurrentView.AskForEventRow();
            if (row != null)
            {
                CurrentModel.AddItemForAllObjects(row);
                UpdateObjectsViewState();
            }
        }

        private void viewCopyDDIObjectAction(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(SelectedObject))
            {
                // Copies the selected object into ClipboardObject; nothing happens when no object
                // is selected.
                CurrentModel.CopyObject(ClipboardObject, SelectedObject);
            }
        }

        private void viewCopyDDIItemsAction(object sender, ContainingEventArgs<Type> e)
        {
            if (!string.IsNullOrEmpty(SelectedObject))
            {
                // e.Data is the item table type, which picks the kind of items that are copied.
                CurrentModel.CopyItems(ClipboardItem, SelectedObject, e.Data);
            }
        }

        private void viewCopyDDIEventsWithNotifyEventAction(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(SelectedObject))
            {
                string objName = CurrentView.AskForNotifyEventObjectName();

                if (!string.IsNullOrEmpty(objName))
                {
                    //Get DDI events from current object
                    StringCollection lstEvents = CurrentModel.GetItemNames(SelectedObject, typeof(DataSetDDI.EventsDataTable));
                    StringBuilder sb = new StringBuilder();
                    foreach (string strEvent in lstEvents)
                    {
                        sb.AppendFormat(@"NotifyEvent(""{0}"",""{1}"",""{2}"");",SelectedObject, objName, strEvent);
                        sb.AppendLine();
                    }
                    //Send result to clipboard
                    View.CopyToClipboard(sb.ToString());
                }
            }
        }

        private void viewPasteDDIObjectAction(object sender, EventArgs e)
        {
            // Paste is skipped while the object clipboard is empty; the name PasteObject returns
            // becomes the selection.
            if (ClipboardObject.GetNumObjects() != 0)
            {
                SelectedObject = CurrentModel.PasteObject(ClipboardObject);
                UpdateObjectsViewState();
            }
        }

        private void viewPastedDDIItemsAction(object sender, ContainingEventArgs<Type> e)
        {
            // Edits are committed first; after pasting into the selected object, the view drops
            // empty rows before the refresh.
            View.EndEdits();
            if (!string.IsNullOrEmpty(SelectedObject))
            {
                CurrentModel.PasteItems(ClipboardItem, SelectedObject, e.Data);
                View.RemoveEmptyRows();
                UpdateObjectsViewState();
            }
        }

        private void viewSelectedDDIObjectChanged(object sender, ContainingEventArgs<string> e)
        {
            SelectedObject = e.Data;
        }

        private void viewSelectedReactParamChanged(object sender, ContainingEventArgs<string> e)
        {
            string paramType = e.Data;
            // The values table is enabled only for the exact, case-sensitive type "COMBOBOX", and
            // disabled for every other value, including null.
            CurrentView.SetEnabledStatusForReactParamValuesTable(paramType == "COMBOBOX");
        }

        private void viewSelectedEventParamChanged(object sender, ContainingEventArgs<string> e)
        {
            string paramType = e.Data;
            CurrentView.SetEnabledStatusForEventParamValuesTable(paramType == "COMBOBOX");
        }
        
        private void viewSelectedReactDescriptionChanged(object sender, ContainingEventArgs<string> e)
        {
            string reactName = e.Data;
            // The view updates the description text for the chosen react itself; the model is not
            // involved.
            CurrentView.UpdateCurrentReactText(reactName);
        }

        private void viewSelectedEventDescriptionChanged(object sender, ContainingEventArgs<string> e)
        {
            string eventName = e.Data;
            CurrentView.UpdateCurrentEventText(eventName);
        }

        private void viewSearchObjectTextChanged(object sender, ContainingEventArgs<string>  e)
        {
            // Search text is applied as a filter on the model's binding, so the object list
            // narrows without changing the data.
            CurrentModel.ModelBinding.ObjectSearchFilter = e.Data;
        }

        private void viewCloseViewAction(object sender, EventArgs e)
        {
            // The save prompt runs only if the view still allows closing. A Cancel result vetoes
            // the close by clearing CloseAllowed, and any other result leaves it unchanged.
            if (CurrentView.CloseAllowed)
            {
                ViewDialogResult result = SaveModelIfDirty();
                if (result == ViewDialogResult.Cancel)
                    View.CloseAllowed = false;
            }
        }
    }
}
