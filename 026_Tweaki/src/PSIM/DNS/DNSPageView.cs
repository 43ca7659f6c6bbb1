/*
 * Shows the DNS table in a grid bound to the model and passes user actions to the presenter as
 * events. The Resolve All button raises ResolveAllAction. A user's row deletion is canceled in the
 * grid and reported through UserDeletingRowAction with the underlying row, so the presenter can
 * confirm with AskDeleteRow and remove it from the model. Grid data errors are shown on the row
 * and cleared once the row validates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DRAREREX.Misc;
using Tweaki.Helpers;
using Tweaki.MVP;

namespace Tweaki.PSIM.DNS
{
    /// <summary>
    ///     Представление страницы DNS
    /// </summary>
    public partial class DNSPageView : UserControl, IDNSPageView
    {
        #region Methods

        /// <summary>
        ///     Привязать вид к модели
        /// </summary>
        public void BindToModel(IDNSPageModel model)
        {
            ParameterHelper.CheckNull(model);
            // The grid's columns come from the bound table, so the header lookups below use the
            // table's column names.
            dataDNS.DataSource = new NewRowBindingSource { DataSource = model.DNSTable };
            DataGridViewHelper.HideNewRowWhileRefilled(dataDNS, model.DNSTable);
            foreach (DataGridViewColumn col in dataDNS.Columns)
            {
                // Fill lets the columns share the grid's full width.
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            dataDNS.Columns[model.DNSTable.DNSColumn.ColumnName].HeaderText = ResourceConstants.NAME_DNS_SYSTEM;
            dataDNS.Columns[model.DNSTable.IPColumn.ColumnName].HeaderText = ResourceConstants.NAME_DNS_IP;
        }
        #endregion

        #region Constructors

        public DNSPageView()
        {
            InitializeComponent();
            NorviVio.LocalizationForm.UILocalizer.Get().Localize(this);
        }

        #endregion

        #region Event Handlers

        private void btnResolveAll_Click(Object sender, EventArgs e) => CSU.Call(this, ResolveAllAction);

        private void dataDNS_UserDeletingRow(Object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid never deletes the row itself; the row disappears only when the model
            // removes it from the table after the user confirms.
            e.Cancel = true;
            var view = e.Row.DataBoundItem as DataRowView;
            // The bound item is a DataRowView over the table, and its Row is the typed DNS row
            // handed to the presenter.
            var row = view.Row as TweakiDataSet.DNSToIPRow;
            
            CSU.Call(this, UserDeletingRowAction, row);
        }

        private void dataDNS_DataError(Object sender, DataGridViewDataErrorEventArgs e)
            => DataGridViewHelper.SetRowErrorAndCancelEvent((DataGridView)sender, e);

        private void dataDNS_RowValidated(Object sender, DataGridViewCellEventArgs e)
            => DataGridViewHelper.CancelRowError((DataGridView)sender);

        #endregion

        #region Dispose components

        /// <summary>
        ///     Clean up any resources being used
        /// </summary>
        /// <param name="disposing">if true clear all componets if were</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        public string ParentName { get; set; }

        /// <summary>
        /// Implemented explicitly so the page interface reads and writes the control's own Name.
        /// </summary>
        string IPageView.Name
        {
            get => Name;
            set => Name = value;
        }

        #endregion

        #region Events

        /// <summary>
        ///     Событие разрешения всех имён DNS
        /// </summary>
        public event EventHandler ResolveAllAction;

        /// <summary>
        ///     Событие удаления строки пользователем
        /// </summary>
        public event ContainingEventHandler<TweakiDataSet.DNSToIPRow> UserDeletingRowAction;
        #endregion

        #region Methods
        public bool AskDeleteRow()
        {
            // Any answer other than Yes returns false.
            return System.Windows.Forms.MessageBox.Show(ResourceConstants.MSG_DELETE_ROW, ResourceConstants.PROGRAM_NAME, System.Windows.Forms.MessageBoxButtons.YesNo)
                 == System.Windows.Forms.DialogResult.Yes;
           }

        void IPageView.Show() => Show();

        void IPageView.Hide() => Hide();

        #endregion
    }
}
