/*
 * Concrete model backed by one ZALVEVIK typed data set. Object and field operations are passed on
 * to Utils with this model as the argument. The Fields table is watched, and its row and column
 * changes are raised again as TableModified, with the table as sender. Saving empties the Log
 * table, accepts pending changes and writes XML. LoadModelData and IsXmlModel both throw
 * InvalidOperationException, so the base class's Open and InsertFromFile throw for this model.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using DRAREREX.Misc;
using System.Xml.XPath;
using System.Xml.Schema;

namespace DdiZalvevikEditor
{
    public class ZALVEVIKModel : MasterModel
    {
        protected ZALVEVIK.DataSetZALVEVIK dataZALVEVIK = new ZALVEVIK.DataSetZALVEVIK();

        #region MasterModel

        public override event ContainingEventHandler<DataRowChangeEventArgs> TableModified;

        public override DataSet Data
        {
            get { return dataZALVEVIK; }
        }

        public override string Log
        {
            get
            {
                return dataZALVEVIK.Log.GetLog();
            }
        }

        /// <summary>
        /// Each call returns a fresh empty collection, so the presenters' LogItems.Count checks
        /// find zero and the log window is not shown for this model.
        /// </summary>
        public override StringCollection LogItems
        {
            get
            {
                return new StringCollection();
            }
        }

        protected override DataSet CreateModelDataSet()
        {
            return new ZALVEVIK.DataSetZALVEVIK();
        }

        protected override void LoadModelData(DataSet data, string srcFile)
        {
            throw new InvalidOperationException("ZALVEVIK model does not support the load of binary files.");
        }

        /// <summary>
        /// The Log table is emptied and changes are accepted before writing, so the file holds no
        /// log rows and all row states reset to Unchanged.
        /// </summary>
        protected override void SaveModelData(DataSet data, string dstFile)
        {
            ((ZALVEVIK.DataSetZALVEVIK)data).Log.Clear();
            data.AcceptChanges();
            IOHelper.SaveXml(dstFile, data);
        }

        protected override bool IsXmlModel(string fileName)
        {
            throw new InvalidOperationException("ZALVEVIK model does not support the open of ZALVEVIK files.");
        }

        protected override void LogException(Exception ex)
        {
        }

        protected override void CopyLog(DataSet srcData)
        {
        }

        public override void AddObject(string objectName)
        {
            Utils.AddObject(this, objectName, typeof(ZALVEVIK.DataSetZALVEVIK.FieldsDataTable));
        }

        public override void DeleteObject(string objectName)
        {
            Utils.DeleteObject(this, objectName);
        }

        public override void AddItemForAllObjects(object[] newRowItem)
        {
            Utils.AddItemForAllObjects(this, newRowItem, typeof(ZALVEVIK.DataSetZALVEVIK.FieldsDataTable));
        }

        /// <summary>
        /// The destination's data is cleared first, so the clipboard model holds only this copy.
        /// </summary>
        public override void CopyObject(IModel dstData, string objectName)
        {
            dstData.Data.Clear();
            Utils.CopyObject(this, dstData, objectName);
        }

        public override void CopyItems(IModel dstData, string objectName, Type itemTableType)
        {
            dstData.Data.Clear();
            // Clearing first makes each copy replace whatever items the destination held before.
            Utils.CopyItems(this, dstData, objectName, itemTableType);
        }

        public override string PasteObject(IModel objectModel)
        {
            return Utils.PasteObject(this, objectModel);
        }

        public override void PasteItems(IModel itemsModel, string objectName, Type itemTableType)
        {
            Utils.PasteItems(this, itemsModel, objectName, itemTableType);
        }

        public override DataTable GetTableByType(Type tableType)
        {
            // Looks up the table by the type's simple class name; the collection indexer yields
            // null when no table has that name.
            return Data.Tables[tableType.Name];
        }

        public override int GetNumObjects()
        {
            return Utils.GetNumObjects(this);
        }

        public override string GetClosestObjectName(string objectName)
        {
            return Utils.GetClosestObjectName(this, objectName);
        }

        public override StringCollection GetItemNames(string objectName, Type itemTableType)
        {
            return Utils.GetItemNames(this, objectName, itemTableType);
        }

        protected void ClearModelLog()
        {
            dataZALVEVIK.Log.Clear();
        }
        public override void ClearLog()
        {
            ClearModelLog();
        }

        #endregion

        #region ITableToModelLinker slot for DDI.DataSetDDI.ObjectsDataTable



        protected Queue<Type> tableChain = new Queue<Type>(new[] 
            {
                typeof(ZALVEVIK.DataSetZALVEVIK.ObjectsDataTable)
            });

		/// <summary>
		/// Returns the same data set as Data.
		/// </summary>
		public DataSet LastOpenedData
		{
			get
			{
				return dataZALVEVIK;
			}
		}

        #endregion

		/// <summary>
		/// Only the Fields table is watched: ColumnChanged, RowChanged and RowDeleted all raise
		/// TableModified, while changes to other tables raise nothing. The binding wraps this same
		/// data set.
		/// </summary>
		public ZALVEVIKModel()
		{
            dataZALVEVIK.Fields.TableNewRow += el_TableNewRow;
            dataZALVEVIK.Fields.ColumnChanged += fieldsDataTable_DDIElementChanged;
            dataZALVEVIK.Fields.RowChanged += fieldsDataTable_DDIElementChanged;
            dataZALVEVIK.Fields.RowDeleted += fieldsDataTable_DDIElementChanged;

            ModelBinding = new ZALVEVIKDataBinding(dataZALVEVIK);


		}

        /// <summary>
        /// Every new Fields row starts with an empty string in Address.
        /// </summary>
        void el_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row[ZALVEVIK.DataSetZALVEVIK.FieldsDataTable.AddressColumn] = string.Empty;
        }


        void fieldsDataTable_DDIElementChanged(object sender, DataRowChangeEventArgs e)
        {
            // The table is passed on as sender: the presenter refreshes the field code for changes of the Fields table.
            CSU.Call(sender, TableModified, e);
        }

    }
}
