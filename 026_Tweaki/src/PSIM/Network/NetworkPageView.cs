#region namespaces

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Linq.Expressions;

using NorviVio.LocalizationForm;
using DRAREREX.Misc;
#endregion //#region namespaces

namespace Tweaki.PSIM.Network
{
	/// <summary>
	/// Представление страницы Network системы PSIM.DNSChange.Reboot.
	/// Представляет модели страницы с данными о сети. 
	/// Обладает возможностью редактирования таблицы имён и IP адресов,
	/// отображения таблицы именнованных переводов IP адресов в человекочитаемые имена, 
	/// выбора или ввода одного из этих IP адресов для смены на другой
	/// и обновления базы данных.
	/// </summary>
	public partial class NetworkPageView : UserControl, INetworkPageView
	{
		
		#region public methods
		
		/// <summary>
		/// Привязывает модель данных к интерфейсу представления.
		/// Модель данных зависит от вкладки, активной пользователем в настоящий момент.
		/// </summary>
		/// <param name="model">Модель данных.</param>
		public void BindToModel(INetworkPageModel model)
		{
			// Binding an empty model is refused up front, before any data source is replaced, so
			// the view never ends up half bound.
			ParameterHelper.CheckNull(model);
			
			dataSlaves.DataSource = model.SlavesTable;
			
			listUpdateLog.DataSource = model.UpdateDatabaseLog;
			// The list is scrolled to its last entry on every change, so the newest log line stays
			// visible.
			model.UpdateDatabaseLog.ListChanged += (obj, ev) =>
			{
				// When the log is emptied, Count - 1 is -1, which clears the selection instead of
				// throwing.
				listUpdateLog.SelectedIndex = listUpdateLog.Items.Count - 1;	// для автопрокрутки
			};
			
			// The combo box gets its items before FromIPIndex is bound to SelectedIndex, so the
			// model's index always refers to an entry of FromIPs.
			cmbFromIP.DataSource = model.FromIPs;
			
			// OnPropertyChanged pushes each change to the model at once, not on leaving the
			// control; the buttons act on whatever is on screen.
			BindingHelper.BindToProperty(chkClearProtocol, "Checked", model, () => model.IsClearProtocol, false, DataSourceUpdateMode.OnPropertyChanged);
			BindingHelper.BindToProperty(chkUpdateProtocol, "Checked", model, () => model.IsUpdateProtocol, false, DataSourceUpdateMode.OnPropertyChanged);
			BindingHelper.BindToProperty(txtNewSlaveID, "Text", model, () => model.NewSlaveID, false, DataSourceUpdateMode.OnPropertyChanged);
			BindingHelper.BindToProperty(txtToIP, "Text", model, () => model.ToIP, false, DataSourceUpdateMode.OnPropertyChanged);
			BindingHelper.BindToProperty(cmbFromIP, () => cmbFromIP.SelectedIndex, model, () => model.FromIPIndex, false, DataSourceUpdateMode.OnPropertyChanged);
			
			// The grid generates its columns from the table when DataSource is set, so sizing and
			// headers must come after that assignment.
			foreach (DataGridViewColumn column in dataSlaves.Columns)
				column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			
			// The column name is kept for GetCurrentSlaveID. Lookups by name rely on grid columns
			// carrying the table's column names.
			_slaveIDColumnName = model.SlavesTable.DNSColumn.ColumnName;
			dataSlaves.Columns[_slaveIDColumnName].HeaderText = ResourceConstants.NAME_DNS_SYSTEM;
			dataSlaves.Columns[model.SlavesTable.NameColumn.ColumnName].HeaderText = ResourceConstants.NAME_DNS_NAME;
		}
		
		/// <summary>
		/// Актуальное название страницы представления.
		/// 
		/// Это может быть не всегда такое же значения, которое задано в конструкторе.
		/// Например, работая как часть общей главной страницы, представление имеет
		/// свой владельский контейнер и выводит его имя в качестве имени страницы.
		/// 
		/// Или же для представлений, работающих как отдельные части,
		/// возможно будет необходимо добавлять префикс или суффикс к заголовку-имени страницы.
		/// 
		/// Представлению команда на изменение своего имени поступает от презентера,
		/// и он дополнительно определяет алгоритм этого изменения.
		/// Так, в конструкторе имена-заголовки заданы английские,
		/// а работая в рамках общей страницы оно менятеся на локализованное название,
		/// пришедшее из главного класса Program. 
		/// </summary>
		public string ParentName { get; set; }
		
		#endregion //#region public methods
		
		#region public events

		/// <summary>
		/// Вызов формы выбора базы данных, нажатие на кнопку.
		/// Закрывает текущую базу данных (если открыта) и открывает новую.
		/// </summary>
		public event EventHandler SelectDatabaseAction;

		/// <summary>
		/// Обеспечить соединение с текущей базой.
		/// Если текущая не выбрана, база берётся из конфигурационного файла.
		/// </summary>
		public event EventHandler SelectCurrentDatabaseAction;

		/// <summary>
		/// Вызов контекстного меню со списком хостов, нажатие на кнопку.
		/// </summary>
		public event EventHandler SelectSlaveIdAction;

		/// <summary>
		/// Выбор одного из хостов в списке, нажатие на элемент мешю.
		/// </summary>
		public event ContainingEventHandler<string> SlaveIdSelectedAction;
		
		/// <summary>
		/// Действие обновления записей в дб.
		/// </summary>
		public event EventHandler UpdateDatabaseAction;

		/// <summary>
		/// Действие смены IP адресов.
		/// </summary>
		public event EventHandler ChangeIpAction;

		#endregion  //#region public events

		#region public methods
		
		/// <summary>
		/// Отображает контекстное меню выбора хоста.
		/// </summary>
		/// <param name="slaveIDs">Идентификаторы хоста-системы.</param>
		public void AskSelectSlaveID(IEnumerable<string> slaveIDs)
		{
			// Items from an earlier call are dropped, so the menu lists only the hosts passed in
			// now.
			contextMenuSlaveId.Items.Clear();
			foreach (var item in slaveIDs.Select(
			               slaveID => new ToolStripMenuItem
			               {
			               	Text = slaveID
			               })
			)
			{
				item.Click += slaveIDToolStripItemClick;
				// The match is exact and case-sensitive; only the literal "LOCALHOST" is shown in
				// bold.
				if (item.Text == "LOCALHOST")
					item.Font = new Font(item.Font, FontStyle.Bold);
				contextMenuSlaveId.Items.Add(item);
			}
			// The menu opens directly under the button that requested it.
			contextMenuSlaveId.Show(btnShowMenuGetSlaveID, 0, btnShowMenuGetSlaveID.Height);
		}
		
		/// <summary>
		/// Управлять доступностью контролов представления.
		/// </summary>
		/// <param name="isEnabled">
		/// <c>true</c>, если доступны элементы для управления соединением.
		/// <c>false</c> если не доступны.
		/// </param>
		public void SetConnectionEnabled(bool isEnabled)
		{
			// Only these controls depend on a live connection. The database selection buttons stay
			// enabled either way, so a database can still be chosen when none is connected.
			var elements = new Control[]
			{
				btnUpdateDB,
				btnChangeIP,
				cmbFromIP,
				txtToIP
			};
			foreach (var element in elements)
				element.Enabled = isEnabled;
			btnSelectDatabase.Enabled = true;
			btnSelectCurrentDatabase.Enabled = true;
		}
		
		/// <summary>
		/// Запрос идентификатора текущего хоста-системы.
		/// </summary>
		/// <returns>Идентификатор хоста или null, если строка не выбрана.</returns>
		public string GetCurrentSlaveID()
		{
			// Uses the column name stored by BindToModel. Returns null when the grid has no
			// current row.
			return dataSlaves.CurrentRow == null ? null : dataSlaves.CurrentRow.Cells[_slaveIDColumnName].Value.ToString();
		}

		#endregion //#region public methods
		
		#region private members
		
		private void slaveIDToolStripItemClick(object sender, EventArgs e)
		{
			var item = sender as ToolStripMenuItem;
			// Only menu items created in AskSelectSlaveID subscribe to this handler, so the sender
			// is one of them.
			CSU.Call(this, SlaveIdSelectedAction, item.Text);
		}

		#endregion //#region private members

		#region ISelectsDatabase Members

		public string AskForConnectionString(string oldConnectionString)
		{
			return Helpers.ConnectionStringHelper.PromptConnectionString(oldConnectionString, this);
		}

		#endregion ISelectsDatabase Members
		
		#region private members
		
		private string _slaveIDColumnName;
		
		#endregion // #region private members
		
		
		#region ctor
			
		/// <summary>
		/// Конструктор класса. Без параметров.
		/// </summary>
		public NetworkPageView()
		{
			InitializeComponent();
			// Localization runs after InitializeComponent, because it needs the created controls.
			UILocalizer.Get().Localize(this);
		}

		#endregion //#region ctor

		#region UI handlers

		void btnSelectDatabase_Click(object sender, EventArgs e)
		{
			CSU.Call(this, SelectDatabaseAction);
		}
		
		void btnSelectCurrentDatabase_Click(object sender, EventArgs e)
		{
			CSU.Call(this, SelectCurrentDatabaseAction);
		}
		
		void btnShowMenuGetSlaveID_Click(object sender, EventArgs e)
		{
			CSU.Call(this, SelectSlaveIdAction);
		}

		void btnUpdateDB_Click(object sender, EventArgs e)
		{
			CSU.Call(this, UpdateDatabaseAction);
		}

		void btnChangeIP_Click(object sender, EventArgs e)
		{
			CSU.Call(this, ChangeIpAction);
		}
		
		void dataSlaves_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			var data = dataSlaves.DataSource as TweakiDataSet.DNSToNameDataTable;
			// Редактировать можно только поля Имени. Писать туда может как пользователь так и DNS для синхронизации.
			// На строки системы пользователя нет. Иначе ломается синхронизация при изменении.
			if (dataSlaves.Columns[e.ColumnIndex].Name == data.DNSColumn.ColumnName)
				e.Cancel = true;
		}

		void chkUpdateProtocol_Click(object sender, EventArgs e)
		{
			// Update and clear are mutually exclusive. Click fires only for user clicks and not
			// for changes to Checked made in code, so unchecking the other box cannot bounce back
			// here. Its binding still passes the new state to the model.
			if (chkUpdateProtocol.Checked && chkClearProtocol.Checked)
				chkClearProtocol.Checked = false;
		}
		
		void chkClearProtocol_Click(object sender, EventArgs e)
		{
			if (chkClearProtocol.Checked && chkUpdateProtocol.Checked)
				chkUpdateProtocol.Checked = false;
		}
		
		#endregion  //#region UI handlers
	}
}
