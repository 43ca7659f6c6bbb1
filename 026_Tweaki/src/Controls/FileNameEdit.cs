/*
 * Combines a text box and a browse button into one path-entry control whose Text is the text box's
 * content. The button opens the file dialog or the folder dialog, as chosen by DialogType. It
 * seeds both dialogs with the current Text and copies the picked path back. DialogType, DefaultExt
 * and Filter raise PropertyChanged through NotifyPropertyChangedHelper, while typing in the text
 * box resurfaces as the control's own TextChanged, so bindings see both kinds of change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace Tweaki.Controls
{
    public partial class FileNameEdit : UserControl, INotifyPropertyChanged
    {
        #region Events

        /// <summary>
        /// Raised for DialogType, DefaultExt and Filter; changes of Text are reported through
        /// TextChanged instead.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        [Description("Control text")]
        [DefaultValue("")]
        [Browsable(true)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override String Text
        {
            get => textBox.Text;
            set
            {
                // The comparison keeps an unchanged assignment from setting the text box again and
                // raising another TextChanged.
                if (textBox.Text != value)
                {
                    textBox.Text = value;
                }
            }
        }

        /// <summary>
        ///     Dialog type
        /// </summary>
        [Description("Type of the dialog to chose file or folder")]
        [DefaultValue(DialogTypes.FileOpen)]
        [Browsable(true)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DialogTypes DialogType
        {
            get => _dialogType;
            set
            {
                if (value != _dialogType)
                {
                    // Maps each dialog type to the dialog that button_Click shows; the match is
                    // stored in _activeDialog before the field itself is updated.
                    var d = new Dictionary<DialogTypes, CommonDialog>
                            {
                                { DialogTypes.FileOpen, openFileDialog },
                                { DialogTypes.FolderOpen, folderBrowserDialog }
                            };
                    if (!d.TryGetValue(value, out _activeDialog))
                    {
                        // A value missing from the map, such as an integer cast to DialogTypes, is
                        // rejected with an ArgumentException.
                        throw new ArgumentException(Enum.GetName(typeof(DialogTypes), value));
                    }

                    NotifyPropertyChangedHelper.SetField(ref _dialogType, value, PropertyChanged, this, () => DialogType);
                }
            }
        }

        /// <summary>
        ///     Get or set default file extentions
        /// </summary>
        [Description("Default file extension in dialog")]
        [DefaultValue("")]
        [Browsable(true)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string DefaultExt
        {
            // Only the file dialog has a default extension, so this property and Filter stay on
            // openFileDialog whatever DialogType is. The old value is captured before writing so
            // NotifyField receives both.
            get => openFileDialog.DefaultExt;
            set
            {
                var def = openFileDialog.DefaultExt;
                openFileDialog.DefaultExt = value;
                NotifyPropertyChangedHelper.NotifyField(def, value, PropertyChanged, this, () => DefaultExt);
            }
        }

        /// <summary>
        ///     Get or set filter for files
        /// </summary>
        [Description("File name filter in dialog")]
        [DefaultValue("")]
        [Browsable(true)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Filter
        {
            get => openFileDialog.Filter;
            set
            {
                var def = openFileDialog.Filter;
                openFileDialog.Filter = value;
                NotifyPropertyChangedHelper.NotifyField(def, value, PropertyChanged, this, () => Filter);
            }
        }

        #endregion

        #region constructors

        public FileNameEdit()
        {
            InitializeComponent();
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
            // DialogType starts at FileOpen, the enum's default, and its setter ignores an
            // unchanged value, so the matching dialog has to be set here.
            _activeDialog = openFileDialog;
        }

        #endregion

        #region events handlers

        private void button_Click(Object sender, EventArgs e)
        {
            // Both dialogs are seeded with the current path, so switching DialogType later needs
            // no extra step; only _activeDialog is shown, owned by this control.
            openFileDialog.FileName = Text;
            folderBrowserDialog.SelectedPath = Text;
            if (_activeDialog.ShowDialog(this) == DialogResult.OK)
            {
                // On any result other than OK, Text stays as it was.
                switch (DialogType)
                {
                    case DialogTypes.FileOpen:
                        Text = openFileDialog.FileName;
                        break;
                    case DialogTypes.FolderOpen:
                        Text = folderBrowserDialog.SelectedPath;
                        break;
                }
            }
        }

        /// <summary>
        /// Forwards the inner text box's change as this control's TextChanged, since the overridden
        /// Text reads from that box.
        /// </summary>
        private void textBox_TextChanged(Object sender, EventArgs e) => OnTextChanged(new EventArgs());

        /// <summary>
        /// Index 1 is the enabled open image and 0 the disabled one, following the key names set on
        /// imageList.
        /// </summary>
        private void FileNameEdit_EnabledChanged(Object sender, EventArgs e) => button.ImageIndex = Enabled ? 1 : 0;

        #endregion

        #region Dispose components

        /// <summary>
        ///     Clean up any resources being used
        /// </summary>
        /// <param name="disposing">if true clear all componets if were</param>
        protected override void Dispose(Boolean disposing)
        {
            // components holds imageList, which was created with it; it is released only on an
            // explicit Dispose, not on the finalizer path.
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region fields

        /// <summary>
        /// The dialog the browse button shows; the DialogType setter and the constructor keep it in
        /// step with _dialogType.
        /// </summary>
        private CommonDialog _activeDialog;

        private DialogTypes _dialogType;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button button;

        #endregion

        #region enums

        public enum DialogTypes
        {
            /// <summary>
            ///     File Open
            /// </summary>
            FileOpen,

            /// <summary>
            ///     Folder Open
            /// </summary>
            FolderOpen
        }

        #endregion
    }
}
