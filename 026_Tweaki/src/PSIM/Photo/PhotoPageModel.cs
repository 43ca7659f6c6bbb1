/*
 * Keeps a table of host names and stores it in the registry value "PhotoCores" as one
 * comma-separated string. Load refills the table from that value, and Save writes it back. Every
 * row change or deletion sets IsDirty, which both methods clear when they finish.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

using Microsoft.Win32;
using DRAREREX.Misc;

namespace Tweaki.PSIM.Photo
{
	/// <summary>
	/// Описывает модель данных представления страницы DNS PhotoProcessing системы DNSChange.
	/// Предоставляет или обеспечивает доступ к внутренним данным страницы DNS PhotoProcessing.
	/// </summary>
	public class PhotoPageModel : IPhotoPageModel
	{
		public bool IsDirty { get; private set; }

		public void Save()
		{
			var sb = new StringBuilder();
			foreach (TweakiDataSet.SlavesRow item in PhotoTable)
			{
				sb.Append(item.DNS);
				sb.Append(',');
			}
			// Rows "A" and "B" build "A,B,", and trimming gives "A,B". With no rows the result is
			// an empty string.
			string value = sb.ToString().TrimEnd(',');
			DRAREREXRegInfo.SetValue("PhotoCores", value, true, "");
			IsDirty = false;
		}

		public void Load()
		{
			PhotoTable.Clear();
			string s = DRAREREXRegInfo.GetValue("PhotoCores", string.Empty);
			// Splitting an empty value yields one empty string, so the filter makes it load no
			// rows; it also drops gaps such as in "A,,B".
			var items = s.Split(',').Where(str => !string.IsNullOrEmpty(str));
			foreach (var item in items)
				try
				{
					PhotoTable.AddSlavesRow(item);
				}
				catch (DNS.HostDataException exc)
				{
					string msg = string.Format("PhotoCores key in registry contains invalid DNS name: {0}", item);
					Program.Log.Error(exc, msg);
				}
			// Reset after the loop because each added row raised RowChanged and set IsDirty.
			IsDirty = false;
		}
		
		/// <summary>
		/// Таблица имён и IP адресов.
		/// </summary>
		public TweakiDataSet.SlavesDataTable PhotoTable
		{
			get { return _photoTable; }
		}
		private readonly TweakiDataSet.SlavesDataTable _photoTable = new TweakiDataSet.SlavesDataTable();
		
		#region ctor
		public PhotoPageModel()
		{
			PhotoTable.RowChanged += photoTableRowChanged;
			PhotoTable.RowDeleted += photoTableRowChanged;
		}
		
		#endregion ctor

		#region private members
		private void photoTableRowChanged(object sender, DataRowChangeEventArgs e)
		{
			// Events with action Nothing do not mark the table as dirty.
			if (e.Action != DataRowAction.Nothing)
				IsDirty = true;
		}
		
		#endregion private members
	}
}
