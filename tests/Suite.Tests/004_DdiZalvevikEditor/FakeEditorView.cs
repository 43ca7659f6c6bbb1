using System;
using System.Collections.Specialized;
using DdiZalvevikEditor;
using DRAREREX.Misc;

namespace Suite.Tests.DdiZalvevik
{
    /// <summary>
    /// The editor's view as the presenters see it: answers come from the fields, actions are raised by Raise.
    /// </summary>
    public class FakeEditorView : IDDIView, IDBIView
    {
        public string ObjectNameAnswer, DstFileAnswer, SrcFileAnswer, Clipboard;
        public object[] EventRowAnswer;
        public ViewDialogResult SaveDirtyAnswer = ViewDialogResult.No;
        public string Caption, FieldCode, CurrentObject;
        public bool? ReactValuesEnabled;

        public event EventHandler CreateFileAction, OpenFileUsingManagerAction, InsertFileUsingManagerAction, SaveFileAction, SaveAsFileAction, OpenNotepadAction, CloseViewAction;
        public event ContainingEventHandler<string> OpenMRUFileAction;
        public event ContainingEventHandler<Type> CurrentTypeChanged;
        public event ContainingEventHandler<string> SelectedReactDescriptionChanged, SelectedEventDescriptionChanged, SelectedReactParamChanged, SelectedEventParamChanged, SearchDDIObjectTextChanged;
        public event EventHandler AddDDIObjectAction, DeleteDDIObjectAction, AddEventToAllObjectsAction, CopyDDIObjectAction, CopyDDIEventsWithNotifyEventAction, PasteDDIObjectAction, DDIViewLoaded;
        public event ContainingEventHandler<Type> CopyDDIItemsAction, PasteDDIItemsAction;
        public event ContainingEventHandler<string> SelectedDDIObjectChanged, OpenDDIFileAction, InsertDDIFileAction;
        public event ContainingEventHandler<EventRowData> EventTypeChanged;
        public event ContainingEventHandler<ReactRowData> ReactTypeChanged;
        public event ContainingEventHandler<StateRowData> StateTypeChanged;
        public event EventHandler AddZALVEVIKObjectAction, DeleteZALVEVIKObjectAction, AddFieldToAllObjectsAction, CopyZALVEVIKObjectAction, CopyFieldsAction, PasteZALVEVIKObjectAction, PasteFieldsAction, ZALVEVIKViewLoaded;
        public event ContainingEventHandler<string> SelectedZALVEVIKObjectChanged, OpenZALVEVIKFileAction, InsertZALVEVIKFileAction;

        public void Raise(string name, object data = null)
        {
            var field = GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var handler = (Delegate)field.GetValue(this);
            if (handler == null) return;
            object args = data == null ? EventArgs.Empty : Activator.CreateInstance(typeof(ContainingEventArgs<>).MakeGenericType(data is Type ? typeof(Type) : data.GetType()), data);
            handler.DynamicInvoke(this, args);
        }

        public string AskForSrcFileName() { return SrcFileAnswer; }
        public string AskForObjectName() { return ObjectNameAnswer; }
        public string AskForDstFileName() { return DstFileAnswer; }
        public ViewDialogResult AskSaveDirty() { return SaveDirtyAnswer; }
        public bool CloseAllowed { get; set; }
        public Type CurrentViewType { get; set; }
        public void TryOpenFileWithEveryModel(string srcFileName) { Raise("OpenDDIFileAction", srcFileName); }
        public void TryInsertFromFileWithEveryModel(string srcFileName) { Raise("InsertDDIFileAction", srcFileName); }
        public void ShowLog(StringCollection log) { }
        public void ShowMessage(string message) { }
        public void CopyToClipboard(string message) { Clipboard = message; }
        public void RemoveEmptyRows() { }
        public void EndEdits() { }
        public void InitializeDDIBinding(DDIDataBinding dataModelView) { }
        public object[] AskForEventRow() { return EventRowAnswer; }
        public string AskForNotifyEventObjectName() { return ObjectNameAnswer; }
        public bool AskDeleteDDIObject() { return true; }
        public void SetAllowedStatusForDDIBindingObjectAdding(bool isAllowed) { }
        public void SetEnabledStatusForReactParamValuesTable(bool isEnabled) { ReactValuesEnabled = isEnabled; }
        public void SetEnabledStatusForEventParamValuesTable(bool isEnabled) { }
        public void SetCurrentDDIObject(string objectName) { CurrentObject = objectName; }
        public void UpdateCurrentReactText(string reactDescription) { }
        public void UpdateCurrentEventText(string eventDescription) { }
        public void SetEventRowType(EventRowData rowData) { }
        public void SetReactRowType(ReactRowData rowData) { }
        public void SetStateRowType(StateRowData rowData) { }
        public void UpdateDDICaption(string fileName, bool isDirty) { Caption = fileName + (isDirty ? " *" : ""); }
        public void UpdateNumDDIObjects(int numObjects) { }
        public void InitializeZALVEVIKBinding(ZALVEVIKDataBinding zalvevikDataBinding) { }
        public object[] AskForFieldRow() { return null; }
        public bool AskDeleteZALVEVIKObject() { return true; }
        public void SetCurrentZALVEVIKObject(string objectName) { CurrentObject = objectName; }
        public void UpdateFieldCode(string fieldCode) { FieldCode = fieldCode; }
        public void UpdateZALVEVIKCaption(string fileName, bool isDirty) { Caption = fileName + (isDirty ? " *" : ""); }
        public void UpdateNumZALVEVIKObjects(int numObjects) { }
    }
}
