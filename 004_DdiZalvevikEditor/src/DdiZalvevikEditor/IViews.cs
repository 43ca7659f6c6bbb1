using System;
using DRAREREX.Misc;

namespace DdiZalvevikEditor {
    /// <summary>
    /// The result of the dialogue shown by the view.
    /// </summary>
    public enum ViewDialogResult {
        /// <summary>
        /// The result is not known.
        /// </summary>
        Unknown,
        /// <summary>
        /// The user answered yes.
        /// </summary>
        Yes,
        /// <summary>
        /// The user answered no.
        /// </summary>
        No,
        /// <summary>
        /// The user cancelled the dialogue.
        /// </summary>
        Cancel
    };

    /// <summary>
    /// The master view interface.
    /// </summary>
    /// <remarks>
    /// Used for MVC pattern.
    /// </remarks>
    public interface IMasterView {
        /// <summary>
        /// The event raisen when user asks to create a new file(s).
        /// </summary>
        event EventHandler CreateFileAction;
        /// <summary>
        /// The event raisen when user asks to open a new file using manager.
        /// </summary>
        event EventHandler OpenFileUsingManagerAction;
        /// <summary>
        /// The event raisen when user asks to open a file from the MRU.
        /// </summary>
        event ContainingEventHandler<string> OpenMRUFileAction;
        /// <summary>
        /// The event raisen when user asks to insert objects from a file using manager.
        /// </summary>
        event EventHandler InsertFileUsingManagerAction;
        /// <summary>
        /// The event raisen when user asks to save the data to file(s).
        /// </summary>
        event EventHandler SaveFileAction;
        /// <summary>
        /// The event raisen when user asks to save as the data to a new file(s).
        /// </summary>
        event EventHandler SaveAsFileAction;
        /// <summary>
        /// The event raisen when user asks to open notepad for the selected log.
        /// </summary>
        event EventHandler OpenNotepadAction;
        /// <summary>
        /// The event raisen when user asks to close the current view(s).
        /// </summary>
        event EventHandler CloseViewAction;
        /// <summary>
        /// The event raisen when the type of the current view is changed.
        /// </summary>
        event ContainingEventHandler<Type> CurrentTypeChanged;

        /// <summary>
        /// This method open common dialogue to ask filename to the open.
        /// </summary>
        /// <returns>Filepath with filename.</returns>
        string AskForSrcFileName ();
        /// <summary>
        /// This method asks for the object name in a new dialogue. If the string can't be trimmed then method repeats until string becomes empty or fill.
        /// </summary>
        /// <returns>The object name.</returns>
        string AskForObjectName ();
        /// <summary>
        /// This method open common dialogue to ask filename to the save. Allow creating a new file.
        /// </summary>
        /// <returns>Filepath with filename.</returns>
        string AskForDstFileName ();
        /// <summary>
        /// This method shows dialogue which asks user to save files to the dirty view.
        /// </summary>
        /// <returns>Returns what user selected.</returns>
        ViewDialogResult AskSaveDirty ();

        /// <summary>
        /// Gets or sets the value indicating whether the view can be closed.
        /// </summary>
        bool CloseAllowed { get; set; }
        /// <summary>
        /// Gets or sets the value indicating current view type.
        /// </summary>
        Type CurrentViewType { get; set; }

        /// <summary>
        /// This method tries to open a specified file with every model. Models that fails to open files will assert/debug break
        /// </summary>
        /// <param name="srcFileName">Source file name.</param>
        void TryOpenFileWithEveryModel (string srcFileName);
        /// <summary>
        /// This method tries to insert data from specified file with every model. Models that fails to insert files will assert/debug break.
        /// </summary>
        /// <param name="srcFileName">Source file name.</param>
        void TryInsertFromFileWithEveryModel (string srcFileName);
        /// <summary>
        /// This method shows log. String must contain Enter characters for each paragraph.
        /// </summary>
        /// <param name="log">The string with log.</param>
        void ShowLog (System.Collections.Specialized.StringCollection log);
        /// <summary>
        /// This method shows message. If string can't be trimmed then this method would not repeat.
        /// </summary>
        /// <param name="message">The string with a message.</param>
        void ShowMessage (string message);
        /// <summary>
        /// This method copies specified message to the clipboard.
        /// </summary>
        /// <param name="message">Message</param>
        void CopyToClipboard (string message);
        /// <summary>
        /// This method removes all empty rows.
        /// </summary>
        void RemoveEmptyRows ();
        /// <summary>
        /// This method end edits in all tables that is linked to binding sources of the model.
        /// </summary>
        void EndEdits ();
    }

    /// <summary>
    /// The interface for the DDI view.
    /// </summary>
    /// <remarks>
    /// Used for MVC pattern.
    /// </remarks>
    public interface IDDIView : IMasterView {
        /// <summary>
        /// The event raisen when user selects another react type in the combo box.
        /// </summary>
        event ContainingEventHandler<string> SelectedReactDescriptionChanged;
        /// <summary>
        /// The event raisen when user selects another event type in the combo box.
        /// </summary>
        event ContainingEventHandler<string> SelectedEventDescriptionChanged;
        /// <summary>
        /// The event raisen when user selects another react param in the react params table.
        /// </summary>
        event ContainingEventHandler<string> SelectedReactParamChanged;
        /// <summary>
        /// The event raisen when user selects another event param in the event params table.
        /// </summary>
        event ContainingEventHandler<string> SelectedEventParamChanged;
        /// <summary>
        /// The event raisen when user changes the text in the search box.
        /// </summary>
        event ContainingEventHandler<string> SearchDDIObjectTextChanged;
        /// <summary>
        /// The event raisen when user asks to add a new DDI object row.
        /// </summary>
        event EventHandler AddDDIObjectAction;
        /// <summary>
        /// The event raisen when user asks to delete the selected DDI object rows.
        /// </summary>
        event EventHandler DeleteDDIObjectAction;
        /// <summary>
        /// The event raisen when user asks to add a new event for all DDI objects.
        /// </summary>
        event EventHandler AddEventToAllObjectsAction;
        /// <summary>
        /// The event raisen when user asks to copy the selected DDI object.
        /// </summary>
        event EventHandler CopyDDIObjectAction;
        /// <summary>
        /// The event raisen when user asks to copy the appropriate DDI object items.
        /// </summary>
        event ContainingEventHandler<Type> CopyDDIItemsAction;
        /// <summary>
        /// The event raisen when user asks to copy the appropriate DDI object events with NotifyEvent C++ script.
        /// </summary>
        event EventHandler CopyDDIEventsWithNotifyEventAction;
        /// <summary>
        /// The event raisen when user asks to paste the previously copied DDI object.
        /// </summary>
        event EventHandler PasteDDIObjectAction;
        /// <summary>
        /// The event raisen when user asks to paste the previously copied DDI object items.
        /// </summary>
        event ContainingEventHandler<Type> PasteDDIItemsAction;
        /// <summary>
        /// The event raisen when the DDI object selection is changed.
        /// </summary>
        event ContainingEventHandler<string> SelectedDDIObjectChanged;
        /// <summary>
        /// The event raisen when user asks to change the event type.
        /// </summary>
        event ContainingEventHandler<EventRowData> EventTypeChanged;
        /// <summary>
        /// The event raisen when user asks to change the react type.
        /// </summary>
        event ContainingEventHandler<ReactRowData> ReactTypeChanged;
        /// <summary>
        /// The event raisen when user asks to change the state type.
        /// </summary>
        event ContainingEventHandler<StateRowData> StateTypeChanged;
        /// <summary>
        /// The event raisen when the view is loaded.
        /// </summary>
        event EventHandler DDIViewLoaded;
        /// <summary>
        /// The event raisen when user asks to open a file from the MRU list.
        /// </summary>
        event ContainingEventHandler<string> OpenDDIFileAction;
        /// <summary>
        /// The event raisen when user asks to insert events from a file from the MRU list.
        /// </summary>
        event ContainingEventHandler<string> InsertDDIFileAction;

        /// <summary>
        /// The method initializes binding with the DDI data model.
        /// </summary>
        /// <param name="dataModelView">The data model view sharing with the DDI component.</param>
        void InitializeDDIBinding (DDIDataBinding dataModelView);
        /// <summary>
        /// This method asks user to type data for the new event and put it in the array.
        /// </summary>
        /// <returns>New event values.</returns>
        object[] AskForEventRow ();
        /// <summary>
        /// This method asks user to type the notify event object.
        /// </summary>
        /// <returns>New object name.</returns>
        string AskForNotifyEventObjectName ();
        /// <summary>
        /// This method asks confirmation to the delete selected objects.
        /// </summary>
        /// <returns>Boolean true if user confirmed the deleting.</returns>
        bool AskDeleteDDIObject ();


        /// <summary>
        /// This method enables or disables add new object button to avoid the clones creation.
        /// </summary>
        /// <param name="isAllowed">Boolean true if adding of new objects is allowed.</param>
        void SetAllowedStatusForDDIBindingObjectAdding (bool isAllowed);
        /// <summary>
        /// This method allows or disallows editting of the react param values based on the current param.
        /// </summary>
        /// <param name="isEnabled">Bollean value to set.</param>
        void SetEnabledStatusForReactParamValuesTable (bool isEnabled);
        /// <summary>
        /// This method allows or disallows editting of the event param values based on the current param.
        /// </summary>
        /// <param name="isEnabled">Bollean value to set.</param>
        void SetEnabledStatusForEventParamValuesTable (bool isEnabled);
        
        /// <summary>
        /// This method changes table selection for the specified DDI object.
        /// </summary>
        /// <param name="objectName">The object name.</param>
        void SetCurrentDDIObject (string objectName);
        /// <summary>
        /// This method updates text description for the current react type.
        /// </summary>
        /// <param name="reactDescription">New text.</param>
        void UpdateCurrentReactText (string reactDescription);
        /// <summary>
        /// This method updates text description for the current event type.
        /// </summary>
        /// <param name="eventDescription">New text.</param>
        void UpdateCurrentEventText (string eventDescription);
        /// <summary>
        /// This method sets event type for the specified row.
        /// </summary>
        /// <param name="rowData">The event row.</param>
        void SetEventRowType (EventRowData rowData);
        /// <summary>
        /// This method sets react type for the specified row.
        /// </summary>
        /// <param name="rowData">The react row.</param>
        void SetReactRowType (ReactRowData rowData);
        /// <summary>
        /// This method sets state type for the specified row.
        /// </summary>
        /// <param name="rowData">The state row.</param>
        void SetStateRowType (StateRowData rowData);
        /// <summary>
        /// This method updates the caption for the DDI.
        /// </summary>
        /// <param name="fileName">New file name.</param>
        /// <param name="isDirty">Indicating if the model status changed.</param>
        void UpdateDDICaption (string fileName, bool isDirty);
        /// <summary>
        /// This method updates number of the DDI objects in the status bar.
        /// </summary>
        /// <param name="numObjects">Number of objects.</param>
        void UpdateNumDDIObjects (int numObjects);
    }

    /// <summary>
    /// The interface for the ZALVEVIK view.
    /// </summary>
    /// <remarks>
    /// Used for MVC pattern.
    /// </remarks>
    public interface IDBIView : IMasterView {
        /// <summary>
        /// The event raisen when user asks to add a new ZALVEVIK object.
        /// </summary>
        event EventHandler AddZALVEVIKObjectAction;
        /// <summary>
        /// The event raisen when user asks to delete the selected ZALVEVIK objects.
        /// </summary>
        event EventHandler DeleteZALVEVIKObjectAction;
        /// <summary>
        /// The event raisen when user asks to add a new field for all objects.
        /// </summary>
        event EventHandler AddFieldToAllObjectsAction;
        /// <summary>
        /// The event raisen when user asks to copy the appropriate ZALVEVIK object.
        /// </summary>
        event EventHandler CopyZALVEVIKObjectAction;
        /// <summary>
        /// The event raisen when user asks to copy the appropriate ZALVEVIK object fields.
        /// </summary>
        event EventHandler CopyFieldsAction;
        /// <summary>
        /// The event raisen when user asks to paste the previously copied ZALVEVIK object.
        /// </summary>
        event EventHandler PasteZALVEVIKObjectAction;
        /// <summary>
        /// The event raisen when user asks to paste the previously copied ZALVEVIK object fields.
        /// </summary>
        event EventHandler PasteFieldsAction;
        /// <summary>
        /// The event raisen when user selects another ZALVEVIK object in the ZALVEVIK table.
        /// </summary>
        event ContainingEventHandler<string> SelectedZALVEVIKObjectChanged;
        /// <summary>
        /// The event raisen when the view is loaded.
        /// </summary>
        event EventHandler ZALVEVIKViewLoaded;
        /// <summary>
        /// The event raisen when use asks to open a file from the MRU.
        /// </summary>
        event ContainingEventHandler<string> OpenZALVEVIKFileAction;
        /// <summary>
        /// The event raisen when use asks to insert objects from a file from the MRU.
        /// </summary>
        event ContainingEventHandler<string> InsertZALVEVIKFileAction;

        /// <summary>
        /// The method initializes binding with the ZALVEVIK data model.
        /// </summary>
        /// <param name="zalvevikDataBinding">The data model view sharing with the ZALVEVIK component.</param>
        void InitializeZALVEVIKBinding (ZALVEVIKDataBinding zalvevikDataBinding);
        /// <summary>
        /// This method asks to type data for the new field and put it in the array.
        /// </summary>
        /// <returns>New field values.</returns>
        object[] AskForFieldRow ();
        /// <summary>
        /// This method asks confirmation to the delete selected objects.
        /// </summary>
        /// <returns>Boolean true if user confirmed the deleting.</returns>
        bool AskDeleteZALVEVIKObject ();

        /// <summary>
        /// This method changes table selection for the specified ZALVEVIK object.
        /// </summary>
        /// <param name="objectName">The object name.</param>
        void SetCurrentZALVEVIKObject(string objectName);
        /// <summary>
        /// This method updates text description for the current field type.
        /// </summary>
        /// <param name="fieldCode">New text.</param>
        void UpdateFieldCode (string fieldCode);
        /// <summary>
        /// This method updates the caption for the ZALVEVIK.
        /// </summary>
        /// <param name="fileName">New file name.</param>
        /// <param name="isDirty">Indicating if the model status changed.</param>
        void UpdateZALVEVIKCaption (string fileName, bool isDirty);
        /// <summary>
        /// This method updates number of the ZALVEVIK objects in the status bar.
        /// </summary>
        /// <param name="numObjects">Number of objects.</param>
        void UpdateNumZALVEVIKObjects (int numObjects);
    }
}
