/*
 * Connects a view to a model for file commands: new, open, insert, save, save as, open in Notepad
 * and close. The constructor subscribes only to the view's type-change event. When a supported
 * type is reported, IsMasterAttached turns true and the file-command handlers are subscribed; an
 * unsupported type unsubscribes them. Every file-command handler first ends pending edits in the
 * view. The new, open, insert and close handlers also run SaveModelIfDirty before going on.
 * ModelFileName follows the file last opened or saved, and the virtual hooks let subclasses filter
 * view types, select their view and refresh view state.
 */
using System;
using DRAREREX.Misc;
using System.Diagnostics;

namespace DdiZalvevikEditor
{
    public class MasterPresenter
    {
        /// <summary>
        /// Gets the view to which the presenter slot is connected
        /// </summary>
        public IMasterView View { get; protected set; }
        /// <summary>
        /// Gets the model to which the presenter slot is connected
        /// </summary>
        public IModel Model { get; protected set; }

        /// <summary>
        /// Current file name of the model
        /// </summary>
        public virtual string ModelFileName { get; protected set; }

        /// <summary>
        /// Only the type-change listener is attached here. The file-command handlers stay
        /// unsubscribed until a supported view type is reported, because IsMasterAttached starts
        /// out false.
        /// </summary>
        public MasterPresenter(IMasterView view, IModel model)
        {
            ParameterHelper.CheckNull<IMasterView>(view);
            ParameterHelper.CheckNull<IModel>(model);

            View = view;
            Model = model;

            AttachChangeListener();
        }
        
        bool _isMasterAttached;
        /// <summary>
        /// Gets or sets the value whether the master part of the presenter is attached - the concrete model and view are set.
        /// </summary>
        protected bool IsMasterAttached
        {
            get
            {
                return _isMasterAttached;
            }

            set
            {
                // The equality check keeps handlers from being subscribed twice: setting true
                // while already true does nothing, so each handler is added at most once per
                // attach.
                if (_isMasterAttached != value)
                {
                    _isMasterAttached = value;

                    if (_isMasterAttached)
                        Attach();
                    else
                        Detach();
                }
            }
        }

        protected void Attach()
        {
            View.CreateFileAction += viewCreateFileAction;
            View.SaveFileAction += viewSaveFileAction;
            View.SaveAsFileAction += viewSaveAsFileAction;
            View.OpenNotepadAction += viewOpenNotepadAction;
            View.OpenFileUsingManagerAction += viewOpenFileUsingManagerAction;
            View.InsertFileUsingManagerAction += viewInsertFileUsingManagerAction; 
            View.OpenMRUFileAction += viewOpenMRUFileAction;
        }

        protected void AttachChangeListener()
        {
            View.CurrentTypeChanged += viewCurrentTypeChanged;
        }

        protected void Detach()
        {
            View.CreateFileAction -= viewCreateFileAction;
            View.SaveFileAction -= viewSaveFileAction;
            View.SaveAsFileAction -= viewSaveAsFileAction;
            View.OpenNotepadAction -= viewOpenNotepadAction;
            View.OpenFileUsingManagerAction -= viewOpenFileUsingManagerAction;
            View.InsertFileUsingManagerAction -= viewInsertFileUsingManagerAction;
            View.OpenMRUFileAction -= viewOpenMRUFileAction;
        }

        /// <summary>
        /// The base accepts every view type; overrides narrow it so that only their own view type
        /// attaches the file commands.
        /// </summary>
        protected virtual bool IsViewTypeSupported(Type viewType)
        {
            return true;
        }

        /// <summary>
        /// Called before the save prompt, so an override can bring this model's view to the front
        /// first.
        /// </summary>
        protected virtual void SelectCurrentModelView()
        {
        }

        /// <summary>
        /// Returns No without asking when the model is clean. Otherwise it asks the user, and on
        /// Yes with no file name it asks for a destination; an empty answer turns the result into
        /// Cancel. Example: dirty model, no file name, user picks Yes and then closes the file
        /// dialog, so the result is Cancel and nothing is saved. Callers go on for any result
        /// except Cancel, so a No answer drops the changes.
        /// </summary>
        protected ViewDialogResult SaveModelIfDirty()
        {
            ViewDialogResult askResult = ViewDialogResult.No;

            if (Model.IsDirty)
            {
                SelectCurrentModelView();

                askResult = View.AskSaveDirty();

                if (askResult == ViewDialogResult.Yes)
                {
                    if (String.IsNullOrEmpty(ModelFileName))
                    {
                        string fileName = View.AskForDstFileName();
                        if (!String.IsNullOrEmpty(fileName))
                        {
                            ModelFileName = fileName;
                        }
                        else
                            askResult = ViewDialogResult.Cancel;
                    }
                    
                    // Checked again because ModelFileName may have just been set by the dialog, or
                    // left empty when it was cancelled.
                    if (!String.IsNullOrEmpty(ModelFileName))
                    {
                        Model.Save(ModelFileName);
                    }
                }
            }

            return askResult;
        }

        protected virtual void UpdateObjectsViewState()
        {
        }


        void viewCurrentTypeChanged(object sender, ContainingEventArgs<Type> e)
        {
            // Every type change re-evaluates attachment, so switching to an unsupported type
            // detaches the file commands.
            IsMasterAttached = IsViewTypeSupported(e.Data);
        }

        void viewCreateFileAction(object sender, EventArgs e)
        {
            View.EndEdits();

            // On Cancel the model is left untouched. Otherwise it is cleared and the file name is
            // dropped, so the next save asks for a destination.
            if (SaveModelIfDirty() != ViewDialogResult.Cancel)
            {
                Model.Clear();
                ModelFileName = null;
                UpdateObjectsViewState();
            }
        }

        void viewOpenFileUsingManagerAction(object sender, EventArgs e)
        {
            View.EndEdits();

            if (SaveModelIfDirty() != ViewDialogResult.Cancel)
            {
                // An empty name from the dialog does nothing; a chosen file is handed back to the
                // view instead of being opened here.
                string fileName = View.AskForSrcFileName();
                if (!String.IsNullOrEmpty(fileName))
                    View.TryOpenFileWithEveryModel(fileName);
            }
        }

        void viewInsertFileUsingManagerAction(object sender, EventArgs e)
        {
            View.EndEdits();

            if (SaveModelIfDirty() != ViewDialogResult.Cancel)
            {
                string fileName = View.AskForSrcFileName();
                if (!String.IsNullOrEmpty(fileName))
                    View.TryInsertFromFileWithEveryModel(fileName);
            }
        }

        void viewOpenMRUFileAction(object sender, ContainingEventArgs<string> e)
        {
            View.EndEdits();

            if (SaveModelIfDirty() != ViewDialogResult.Cancel)
                View.TryOpenFileWithEveryModel(e.Data);
        }

        /// <summary>
        /// No dirty check happens here. ModelFileName is set only after Open returns, so if Open
        /// throws, the previous name is kept. The log window opens only when there are entries.
        /// </summary>
        protected void ViewOpenFileAction(object sender, ContainingEventArgs<string> e)
        {
            View.EndEdits();

            Model.Open(e.Data);
            ModelFileName = e.Data;
            UpdateObjectsViewState();

            if (Model.LogItems.Count > 0)
                View.ShowLog(Model.LogItems);
        }

        /// <summary>
        /// ModelFileName is left unchanged, so a later Save writes the merged data to the file that
        /// was open before the insert.
        /// </summary>
        protected void ViewInsertFileAction(object sender, ContainingEventArgs<string> e)
        {
            View.EndEdits();

            Model.InsertFromFile(e.Data);
            UpdateObjectsViewState();

            if (Model.LogItems.Count > 0)
                View.ShowLog(Model.LogItems);
        }

        void viewSaveFileAction(object sender, EventArgs e)
        {
            View.EndEdits();

            // With no known file name the user is asked once; an empty answer leaves ModelFileName
            // empty, and nothing is saved.
            if (String.IsNullOrEmpty(ModelFileName))
                ModelFileName = View.AskForDstFileName();

            if (!String.IsNullOrEmpty(ModelFileName))
            {
                Model.Save(ModelFileName);
            }
        }

        void viewSaveAsFileAction(object sender, EventArgs e)
        {
            View.EndEdits();
            // The new name is stored only after Save returns, so a failed save keeps the old name.
            string newFileName = View.AskForDstFileName();
            if (!String.IsNullOrEmpty(newFileName))
            {
                Model.Save(newFileName);
                ModelFileName = newFileName;
            }
        }

        void viewOpenNotepadAction(object sender, EventArgs e)
        {
            View.EndEdits();

            // Nothing starts when no file name is known. The quotes keep a path with spaces as one
            // argument, and a start failure is shown as a message instead of being thrown.
            ProcessStartInfo args = new ProcessStartInfo { FileName = "notepad.exe" };
            if (!String.IsNullOrEmpty(ModelFileName))
            {
                args.Arguments = String.Format("\"{0}\"", ModelFileName);
                try
                {
                    Process.Start(args);
                }
                catch (Exception)
                {
                    View.ShowMessage(ResourceConstants.MSG_FAILED_TO_START_NOTEPAD);
                }
            }
        }



        protected void ViewCloseViewAction(object sender, EventArgs e)
        {
            View.EndEdits();

            // Only a close the view still allows is checked; a Cancel from the save prompt clears
            // CloseAllowed, and other answers leave it set.
            if (View.CloseAllowed && SaveModelIfDirty() == ViewDialogResult.Cancel)
            {
                View.CloseAllowed = false;
            }
        }
    }
}
