#region usings
using System.Windows.Forms;

using NorviVio.LocalizationForm;
using DRAREREX.Misc;
#endregion

namespace Tweaki.PSIM.Photo
{
	/// <summary>
	/// Представление страницы DNS PhotoProcessing системы PSIM.DNSChange.Reboot.
	/// Представляет модели страницы с данными об IP адресах вычислителей,
	/// на которых запущен процесс DNS PhotoProcessing.
	/// Обладает возможностью редактирования таблицы имён и IP адресов,
	/// отображения таблицы именнованных переводов IP адресов в человекочитаемые имена. 
	/// </summary>
	public partial class PhotoPageView : UserControl, IPhotoPageView
	{
		#region public methods
		
		/// <summary>
		/// Привязывает модель данных к интерфейсу представления.
		/// Модель данных зависит от вкладки, активной пользователем в настоящий момент.
		/// </summary>
		/// <param name="model">Модель данных.</param>
		public void BindToModel(IPhotoPageModel model)
		{
			ParameterHelper.CheckNull(model);
			
			// The grid generates its columns from this table, so column sizing and headers must
			// follow this assignment.
			dataPhoto.DataSource = new NewRowBindingSource { DataSource = model.PhotoTable };
			Helpers.DataGridViewHelper.HideNewRowWhileRefilled(dataPhoto, model.PhotoTable);
			
			foreach (DataGridViewColumn column in dataPhoto.Columns)
				column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			
			// Only the DNS column gets a localized header. Any other column keeps the header the
			// grid generated.
			dataPhoto.Columns[model.PhotoTable.DNSColumn.ColumnName].HeaderText = ResourceConstants.NAME_DNS_SYSTEM;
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
		
		#region ctor
		
		/// <summary>
		/// Конструктор класса. Без параметров.
		/// </summary>
		public PhotoPageView()
		{
			InitializeComponent();
			// Localization runs after InitializeComponent, because it needs the created controls.
			UILocalizer.Get().Localize(this);
		}
		
		#endregion //#region ctor

		#region UI event handlers

		/// <summary>
		/// Таблица не всегда действительно должна изменять значения,
		/// что отображено в представлении. Она даёт пользователю
		/// такую возможность на редактирование, но например такое
		/// действие не должно привести к фатальной ошибке, если новое
		/// значение не подходит по формату.
		/// </summary>
		void dataPhoto_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			Helpers.DataGridViewHelper.SetRowErrorAndCancelEvent(sender as DataGridView, e);
		}
		
		/// <summary>
		/// Результат ненудачного изменения значений таблицы отображается в столбце выбора строки таблицы.
		/// Если редактирование продолжается и заканчивается удачей, предыдущая
		/// неудачная попытка исправляется и всё возвращается к нормальному состоянию.
		/// </summary>
		void dataPhoto_RowValidated(object sender, DataGridViewCellEventArgs e)
		{
			Helpers.DataGridViewHelper.CancelRowError(sender as DataGridView);
		}
		
		#endregion //#region UI event handlers
	}
}
