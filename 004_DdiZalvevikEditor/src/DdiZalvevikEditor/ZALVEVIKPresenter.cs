/*
 * Presenter for the ZALVEVIK view. It adds object and field editing to the file commands of
 * MasterPresenter, along with copy and paste through two clipboard models, and keeps the view's
 * caption, object count, current object and field code in step. The constructor subscribes its
 * handlers through its own Attach, which hides the base Attach, so they stay connected whatever
 * IsMasterAttached becomes. Model events (dirty state, Fields changes) and view events both end in
 * SelectedObject or UpdateObjectsViewState, which push state to the view.
 */
using System;
using System.Data;
using DRAREREX.Misc;
using ZALVEVIK;
using System.Windows.Forms;

namespace DdiZalvevikEditor
{
    public class ZALVEVIKPresenter : MasterPresenter
    {
        /// <summary>
        /// View and Model are the objects passed to the constructor as IDBIView and ZALVEVIKModel, so
        /// these casts hold.
        /// </summary>
        private IDBIView CurrentView { get { return (IDBIView)View; } }
        private ZALVEVIKModel CurrentModel { get { return (ZALVEVIKModel)Model; } }

        private string _selectedObject;

        /// <summary>
        /// Gets or Sets selected ZALVEVIK object name
        /// </summary>
        public string SelectedObject
        {
            get { return _selectedObject; }
            
            // Every assignment, even of the same name, pushes the name and its regenerated field
            // code to the view; null is passed on unchanged.
            protected set
            {
                _selectedObject = value;
                CurrentView.SetCurrentZALVEVIKObject(value);
                CurrentView.UpdateFieldCode(((DataSetZALVEVIK)CurrentModel.Data).GetObjectCode(value, false));
            }
        }

        /// <summary>
        /// Gets or sets the current file name. It is not checked in this method whether the file really exists.
        /// </summary>
        public override string ModelFileName
        {
            get { return base.ModelFileName; }

            // The caption is refreshed on every file-name change, using the model's current dirty
            // flag.
            protected set
            {
                base.ModelFileName = value;
                CurrentView.UpdateZALVEVIKCaption(value, CurrentModel.IsDirty);
            }
        }


        /// <summary>
        /// Gets ZALVEVIKModel which holds ZALVEVIK objects when copying
        /// </summary>
        public ZALVEVIKModel ClipboardObject { get; protected set; }

        /// <summary>
        /// Gets ZALVEVIKModel which holds ZALVEVIK items when copying
        /// </summary>
        public ZALVEVIKModel ClipboardItem { get; protected set; }



        /// <summary>
        /// The base constructor has already attached the type-change listener. ClipboardItem takes
        /// rows without constraint checks, while ClipboardObject keeps them.
        /// </summary>
        public ZALVEVIKPresenter(IDBIView view, ZALVEVIKModel model)
            : base(view, model)
        {
            ClipboardObject = new ZALVEVIKModel();
            ClipboardItem = new ZALVEVIKModel();
            ClipboardItem.EnforceConstraints = false;
            Attach();
        }

        /// <summary>
        /// This hides the base Attach instead of overriding it, so the base IsMasterAttached setter
        /// still calls the base version; this one runs from the constructor.
        /// </summary>
        protected new void Attach()
        {
            CurrentModel.DirtyStateChanged += modelDirtyStateChanged;
            CurrentModel.TableModified += modelTableModified;
            CurrentView.AddZALVEVIKObjectAction += viewAddZALVEVIKObjectAction;
            CurrentView.DeleteZALVEVIKObjectAction += viewDeleteZALVEVIKObjectAction;
            CurrentView.AddFieldToAllObjectsAction += viewAddFieldToAllObjectsAction;
            CurrentView.CopyZALVEVIKObjectAction += viewCopyZALVEVIKObjectAction;
            CurrentView.CopyFieldsAction += viewCopyFieldsAction;
            CurrentView.PasteZALVEVIKObjectAction += viewPasteZALVEVIKObjectAction;
            CurrentView.PasteFieldsAction += viewPasteZALVEVIKItemsAction;
            CurrentView.SelectedZALVEVIKObjectChanged += viewSelectedZALVEVIKObjectChanged;
            CurrentView.CloseViewAction += ViewCloseViewAction;
            CurrentView.ZALVEVIKViewLoaded += currentViewZALVEVIKViewLoaded;
            CurrentView.OpenZALVEVIKFileAction += ViewOpenFileAction;
            CurrentView.InsertZALVEVIKFileAction += ViewInsertFileAction;
        }

        /// <summary>
        /// This also hides the base method, so the base IsMasterAttached setter does not reach it,
        /// and these handlers are not removed by it.
        /// </summary>
        protected new void Detach()
        {
            CurrentModel.DirtyStateChanged -= modelDirtyStateChanged;
            CurrentModel.TableModified -= modelTableModified;
            CurrentView.AddZALVEVIKObjectAction -= viewAddZALVEVIKObjectAction;
            CurrentView.DeleteZALVEVIKObjectAction -= viewDeleteZALVEVIKObjectAction;
            CurrentView.AddFieldToAllObjectsAction -= viewAddFieldToAllObjectsAction;
            CurrentView.CopyZALVEVIKObjectAction -= viewCopyZALVEVIKObjectAction;
            CurrentView.CopyFieldsAction -= viewCopyFieldsAction;
            CurrentView.PasteZALVEVIKObjectAction -= viewPasteZALVEVIKObjectAction;
            CurrentView.PasteFieldsAction -= viewPasteZALVEVIKItemsAction;
            CurrentView.SelectedZALVEVIKObjectChanged -= viewSelectedZALVEVIKObjectChanged;
            CurrentView.CloseViewAction -= ViewCloseViewAction;
            CurrentView.ZALVEVIKViewLoaded -= currentViewZALVEVIKViewLoaded;
            CurrentView.OpenZALVEVIKFileAction -= ViewOpenFileAction;
            CurrentView.InsertZALVEVIKFileAction -= ViewInsertFileAction;
        }

        void currentViewZALVEVIKViewLoaded(object sender, EventArgs e)
        {
            CurrentView.InitializeZALVEVIKBinding((ZALVEVIKDataBinding)CurrentModel.ModelBinding);
        }

        /// <summary>
        /// Only IDBIView switches on the base file commands; any other view type detaches them.
        /// </summary>
        protected override bool IsViewTypeSupported(Type viewType)
        {
            return viewType == typeof(IDBIView);
        }

        protected override void SelectCurrentModelView()
        {
            CurrentView.CurrentViewType = typeof(IDBIView);
        }
        
        /// <summary>
        /// Reads IsDirty from the model, not from the event, and pairs it with the current file
        /// name.
        /// </summary>
        void modelDirtyStateChanged(object sender, ContainingEventArgs<bool> e)
        {
            CurrentView.UpdateZALVEVIKCaption(ModelFileName, CurrentModel.IsDirty);
        }
        void modelTableModified(object sender, ContainingEventArgs<System.Data.DataRowChangeEventArgs> e)
        {
            // Only Fields changes refresh the field code, and only while an object is selected.
            if (sender is DataSetZALVEVIK.FieldsDataTable)
            {
                if (!String.IsNullOrEmpty(SelectedObject))
                    CurrentView.UpdateFieldCode(((DataSetZALVEVIK)CurrentModel.Data).GetObjectCode(SelectedObject, false));
            }
        }


        /// <summary>
        /// When objects exist but the selected name is not among them, for example after the
        /// selected object was deleted, the closest name from the model is selected. With no
        /// objects, the selection is cleared. The caption and object count are then updated. The
        /// final self-assignment pushes the selection and its field code to the view again, even
        /// when the name did not change.
        /// </summary>
        protected override void UpdateObjectsViewState()
        {
            int numZALVEVIKObjects = CurrentModel.GetNumObjects();

            if (numZALVEVIKObjects > 0)
            {

                DataTable objectsTable = CurrentModel.Data.Tables["Objects"];
                if (objectsTable.Rows.Find(SelectedObject) == null)
                {
                    SelectedObject = CurrentModel.GetClosestObjectName(SelectedObject);
                }
            }
            else
                SelectedObject = null;

            CurrentView.UpdateZALVEVIKCaption(ModelFileName, CurrentModel.IsDirty);

            CurrentView.UpdateNumZALVEVIKObjects(numZALVEVIKObjects);
            SelectedObject = _selectedObject;
        }

        void viewAddZALVEVIKObjectAction(object sender, EventArgs e)
        {
            // An empty name adds nothing. The new object is selected before the refresh, so the
            // refresh finds it and keeps it selected.
            string objectName = CurrentView.AskForObjectName();

            if (!String.IsNullOrEmpty(objectName))
            {
                CurrentModel.AddObject(objectName);
                SelectedObject = objectName;
                UpdateObjectsViewState();
            }

        }

        void viewDeleteZALVEVIKObjectAction(object sender, EventArgs e)
        {
            // Without a selection no confirmation is asked. After the delete, the refresh moves
            // the selection to the closest remaining object, or clears it.
            if (!String.IsNullOrEmpty(SelectedObject) && CurrentView.AskDeleteZALVEVIKObject())
            {
                CurrentModel.DeleteObject(SelectedObject);
                UpdateObjectsViewState();
            }
        }

        void viewAddFieldToAllObjectsAction(object sender, EventArgs e)
        {
            // A null row adds nothing; otherwise the row is added for every object.
            Object[] item = CurrentView.AskForFieldRow();
            if (item != null)
                CurrentModel.AddItemForAllObjects(item);
        }

        void viewCopyZALVEVIKObjectAction(object sender, EventArgs e)
        {
            // Each copy replaces the clipboard contents, because CopyObject clears the destination
            // first.
            if(!String.IsNullOrEmpty(SelectedObject))
                CurrentModel.CopyObject(ClipboardObject, SelectedObject);
        }

        void viewCopyFieldsAction(object sender, EventArgs e)
        {
            if(!String.IsNullOrEmpty(SelectedObject))
                CurrentModel.CopyItems(ClipboardItem, SelectedObject, typeof(DataSetZALVEVIK.FieldsDataTable));
        }

        void viewPasteZALVEVIKObjectAction(object sender, EventArgs e)
        {
            // Paste is skipped while the clipboard holds no objects; the name returned by
            // PasteObject becomes the selection before the refresh.
            if (ClipboardObject.GetNumObjects() != 0)
            {
                SelectedObject = CurrentModel.PasteObject(ClipboardObject);
                UpdateObjectsViewState();
            }
        }

        void viewPasteZALVEVIKItemsAction(object sender, EventArgs e)
        {

            // Fields are pasted into the selected object only, so nothing happens without a
            // selection.
            if (!String.IsNullOrEmpty(SelectedObject))
                CurrentModel.PasteItems(ClipboardItem, SelectedObject, typeof(DataSetZALVEVIK.FieldsDataTable));
        }


        void viewSelectedZALVEVIKObjectChanged(object sender, ContainingEventArgs<string> e)
        {
            // The name from the view is taken as is, and the setter refreshes the field code for
            // it.
            SelectedObject = e.Data;
        }

    }
}
