/*
 * A WinForms control that shows the version table in a grid with an icon column, a filter box and
 * a label for the main versions. It forwards filter text and Ctrl+K to the presenter as events.
 * BindToModel must run before SetSearchFilter or HighlightFile, because it creates the binding
 * source and stores the column names those methods use.
 */
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using NorviVio.LocalizationForm;
using DRAREREX.Misc;
using Tweaki.Helpers;
using Tweaki.MVP;

namespace Tweaki.Version
{
    public partial class VersionPageView : UserControl, IVersionPageView
    {
        #region Constructor

        public VersionPageView()
        {
            InitializeComponent();
            UILocalizer.Get().Localize(this);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+K is handled here and returns true, so the key is not processed further.
            if (keyData == (Keys.Control | Keys.K))
            {
                this.Call(CreatePsKillAction);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Event handlers

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            this.Call(SearchTextChanged, txtFilter.Text);
        }

        private void dataVersion_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Program.Log.Error(e.Exception, "Error in DataGridView on Version page.");
            // The grid's data errors are logged, and Cancel is set on the event args.
            e.Cancel = true;
        }

        private void dataVersion_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Covers the whole added range. For example, RowIndex 3 with RowCount 2 fills rows 3
            // and 4. Each icon is taken from the file in that row's path cell.
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
            {
                dataVersion[iconColumn.Name, i].Value =
                    IconHelper.ExtractIcon(dataVersion[_pathColumn.Name, i].Value.ToString(), false);
            }
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region IPageView

        public void BindToModel(IVersionPageModel model)
        {
            ParameterHelper.CheckNull(model);

            // The grid reads the table through this BindingSource, so the filter set in
            // SetSearchFilter narrows the visible rows without changing the table.
            _bindingSource = new BindingSource(model.VersionTable, string.Empty);
            dataVersion.DataSource = _bindingSource;

            // The label's Text follows MainVersions and updates whenever the model raises
            // PropertyChanged for it.
            BindingHelper.BindToProperty(lblVersion, "Text", model, () => model.MainVersions, false, DataSourceUpdateMode.OnPropertyChanged);

            // Grid columns are looked up by the table's column names. The file column name is kept
            // for HighlightFile, and the path column is kept for icon lookup in RowsAdded.
            _fileColumn = model.VersionTable.FileColumn.ColumnName;
            DataGridViewColumn fileColumn = dataVersion.Columns[_fileColumn];
            DataGridViewColumn versionColumn = dataVersion.Columns[model.VersionTable.VersionColumn.ColumnName];
            _pathColumn = dataVersion.Columns[model.VersionTable.PathColumn.ColumnName];
            DataGridViewColumn sizeColumn = dataVersion.Columns[model.VersionTable.SizeColumn.ColumnName];
            DataGridViewColumn modifiedColumn = dataVersion.Columns[model.VersionTable.ModifiedColumn.ColumnName];
            DataGridViewColumn createdColumn = dataVersion.Columns[model.VersionTable.CreatedColumn.ColumnName];

            fileColumn.HeaderText = ResourceConstants.NAME_VERSION_FILE;
            versionColumn.HeaderText = ResourceConstants.NAME_VERSION_VERSION;
            _pathColumn.HeaderText = ResourceConstants.NAME_VERSION_PATH;
            sizeColumn.HeaderText = ResourceConstants.NAME_VERSION_SIZE;
            modifiedColumn.HeaderText = ResourceConstants.NAME_VERSION_MODIFIED;
            createdColumn.HeaderText = ResourceConstants.NAME_VERSION_CREATED;
            iconColumn.HeaderText = string.Empty;
            iconColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        }

        #endregion
        
        #region IVersionPageView Implementation

        public event ContainingEventHandler<string> SearchTextChanged;

        public event EventHandler CreatePsKillAction;
    
        public void HighlightFile(string fileName)
        {
            foreach (DataGridViewRow row in dataVersion.Rows)
            {
                // Compares lower-cased names, so every row whose name matches regardless of case
                // is highlighted, not only the first.
                if (row.Cells[_fileColumn].Value.ToString().ToLower() == fileName.ToLower())
                {
                    row.DefaultCellStyle.Font = new Font(dataVersion.Font, FontStyle.Bold);
                    row.DefaultCellStyle.ForeColor = Color.Blue;
                    row.DefaultCellStyle.BackColor = Color.Silver;
                }
            }
        }

        public void SetSearchFilter(string filter)
        {
            _bindingSource.Filter = filter;
        }

        public string AskForPsKillFileName()
        {
            // Returns null unless the user confirms with OK. The presenter writes nothing in that
            // case.
            DialogResult result = saveFileDialog.ShowDialog(this);
            if (result != DialogResult.OK)
            {
                return null;
            }

            return saveFileDialog.FileName;
        }

        public string ParentName { get; set; }

        #endregion

        #region Fields

        private string _fileColumn;
        private BindingSource _bindingSource = null;
        private DataGridViewColumn _pathColumn;

        #endregion
    }
}
