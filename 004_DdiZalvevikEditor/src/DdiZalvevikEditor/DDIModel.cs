/*
 * Adapts a DataSetDDI to the MasterModel contract. The model owns one typed dataset and watches
 * every table for row changes, which keep IsDirty and the TableModified event current. Loading,
 * saving and logging go to DDILoader and to the dataset's own log members. Objects are keyed by
 * ObjectName, and the other tables tie their rows to an object through an ObjectName column.
 * CopyObject and CopyItems fill a separate DDIModel with one object or some of its items, and
 * PasteObject and PasteItems merge such a model back in, renaming or re-targeting rows by
 * ObjectName. React and event parameter rows follow their parent items both ways.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;

using DDI;

using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
    public class DDIModel : MasterModel
    {
        /// <summary>
        /// Each constructor creates a fresh instance or a copy and never keeps the caller's
        /// dataset; Data hands out this same instance.
        /// </summary>
        private readonly DataSetDDI _data;

        override public DataSet Data { get { return _data; } }
        override public string Log { get { return _data.Log; } }
        override public StringCollection LogItems { get { return _data.LogItems; } }

        /// <summary>
        /// Raised after any real row change or deletion in any table of _data.
        /// </summary>
        override public event ContainingEventHandler<DataRowChangeEventArgs> TableModified;

        /// <summary>
        /// Runs once per constructor after _data is set: it hooks the tables present at that
        /// moment, then builds ModelBinding over the same dataset.
        /// </summary>
        private void initDataSet()
        {
            foreach (DataTable table in _data.Tables)
            {
                table.RowChanged += dataRowChanged;
                table.RowDeleted += dataRowChanged;
            }

            ModelBinding = new DDIDataBinding(_data);
        }

        /// <summary>
        /// RowChanged and RowDeleted share this handler. The Nothing action is filtered out, so
        /// only real changes mark the model dirty and are passed, with the original sender, to
        /// CSU.Call.
        /// </summary>
        private void dataRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action != DataRowAction.Nothing)
            {
                IsDirty = true;
                CSU.Call(sender, TableModified, e);
            }
        }


        public DDIModel()
        {
            _data = new DataSetDDI();
            initDataSet();
        }

        /// <summary>
        /// Loads the file straight into a new dataset; an exception from OpenDDI leaves the
        /// constructor, so no model is created.
        /// </summary>
        public DDIModel(string srcFile)
        {
            ParameterHelper.CheckString(srcFile);

            _data = new DataSetDDI();
            DDILoader.OpenDDI(_data, srcFile);
            if (_data == null)
            {
                throw new DDIDataException();
            }
            initDataSet();
        }

        /// <summary>
        /// Works on a copy (DataSet.Copy brings schema and rows), so later edits in this model
        /// leave the caller's dataset untouched.
        /// </summary>
        public DDIModel(DataSetDDI data)
        {
            ParameterHelper.CheckNull(data);

            _data = (DataSetDDI)data.Copy();
            initDataSet();
        }


        /// <summary>
        /// Gives MasterModel an empty dataset of the DDI schema, the only DataSet type that the
        /// load, save and log overrides below accept.
        /// </summary>
        protected override DataSet CreateModelDataSet()
        {
            return new DataSetDDI();
        }

        protected override void LoadModelData(DataSet data, string srcFile)
        {
            ParameterHelper.CheckNull(data);
            ParameterHelper.CheckString(srcFile);

            if (!(data is DataSetDDI))
            {
                throw new ArgumentException(data.GetType().ToString());
            }

            // The snapshot is taken before OpenDDI writes into data, because a load that fails
            // partway may leave data partly filled.
            DataSet srcData = data.Copy();
            try
            {
                DDILoader.OpenDDI(data as DataSetDDI, srcFile);
            }


            catch (DataException)
            {
                // Only a DataException is rolled back: the snapshot goes to
                // MasterModel.ImportDataSet, and the bare throw rethrows with the original stack.
                // Other exception types pass through with no rollback.
                MasterModel.ImportDataSet(data, srcData);

                throw;
            }
        }

        protected override void SaveModelData(DataSet data, string dstFile)
        {
            ParameterHelper.CheckNull(data);
            ParameterHelper.CheckString(dstFile);

            DataSetDDI ddiData = data as DataSetDDI;
            if (ddiData == null)
            {
                throw new ArgumentException(data.GetType().ToString());
            }

            DDILoader.SaveDDI(ddiData, dstFile);
            
        }

        protected override bool IsXmlModel(string srcFile)
        {
            ParameterHelper.CheckString(srcFile);

            return DDILoader.IsXmlFile(srcFile);
        }

        /// <summary>
        /// Only the message text is kept, in the dataset's own log, which Log and LogItems expose.
        /// </summary>
        protected override void LogException(Exception ex)
        {
            ParameterHelper.CheckNull(ex);

            _data.LogAddLine(ex.Message);
        }

        protected override void CopyLog(DataSet srcData)
        {
            ParameterHelper.CheckNull(srcData);

            DataSetDDI ddiData = srcData as DataSetDDI;
            if (ddiData == null)
            {
                throw new ArgumentException(srcData.GetType().ToString());
            }

            _data.LogCopy(ddiData);
        }

        /// <summary>
        /// Only the name is set, and the two other columns get null. A duplicate name breaks the
        /// key constraint with a DataException, which is logged as a warning and swallowed. The
        /// caller sees no error, and IsDirty stays as it was.
        /// </summary>
        public override void AddObject(string objectName)
        {
            ParameterHelper.CheckString(objectName);

            try
            {
                _data.Objects.AddObjectsRow(objectName, null, null);
                IsDirty = true;
            }
            catch (DataException e)
            {
                Program.Log.Warn(e, string.Format("DDI, AddObject - trying to add duplicate object {0}", objectName));
            }
        }

        /// <summary>
        /// An unknown name throws an ArgumentException with no message. Removing the row also fires
        /// RowDeleted, which marks the model dirty through dataRowChanged.
        /// </summary>
        public override void DeleteObject(string objectName)
        {
            ParameterHelper.CheckString(objectName);

            DataSetDDI.ObjectsRow row = _data.Objects.FindByObjectName(objectName);
            if (row == null)
            {
                throw new ArgumentException();
            }

            _data.Objects.RemoveObjectsRow(row);

            IsDirty = true;
        }

        /// <summary>
        /// The array must match the Events column count exactly and is reused for every object.
        /// Index 0 is overwritten with each object's name before Rows.Add copies the values into a
        /// new row. With objects A and B and {"", "Open", ...}, rows {A, Open, ...} and {B, Open,
        /// ...} are added, and the array ends holding B. A duplicate is logged and skipped, and the
        /// loop goes on; with no objects nothing is added.
        /// </summary>
        public override void AddItemForAllObjects(object[] newItemRow)
        {
            ParameterHelper.CheckNull(newItemRow);

            if (newItemRow.Count() != _data.Events.Columns.Count)
            {
                throw new ArgumentException();
            }

            foreach (DataSetDDI.ObjectsRow objectRow in _data.Objects)
            {
                newItemRow[0] = objectRow.ObjectName; // first item is object name in every row
                try
                {
                    _data.Events.Rows.Add(newItemRow);
                    IsDirty = true;
                }
                catch (DataException e)
                {
                    Program.Log.Warn(e, string.Format("DDI, AddItemForAllObjects - trying to add duplicate item for object {0}", objectRow.ObjectName));
                }

            }
        }

        /// <summary>
        /// Copies the object's react parameter and parameter value rows into the destination
        /// model's dataset. With dstTable null, every row of objectName is taken. Otherwise
        /// dstTable must be a ReactsDataTable, and only rows whose ReactName appears in it are
        /// kept. The Where filters are lazy and only run inside the foreach loops.
        /// </summary>
        private void exportReactParams(IModel dstData, string objectName, DataTable dstTable)
        {
            ParameterHelper.CheckNull(dstData);
            ParameterHelper.CheckString(objectName);
            if (!(dstData is DDIModel))
            {
                throw new ArgumentException(dstData.GetType().ToString());
            }

            var reactParams = _data.ReactParams.AsEnumerable();
            var reactParamValues = _data.ReactParamValues.AsEnumerable();

            if (dstTable != null)
            {
                DataSetDDI.ReactsDataTable table = dstTable as DataSetDDI.ReactsDataTable;
                var reactNames = table.Select(t => t.ReactName).ToList();

                reactParams = reactParams.Where(f => f.ObjectName == objectName && reactNames.Contains(f.ReactName));
                reactParamValues = reactParamValues.Where(f => f.ObjectName == objectName && reactNames.Contains(f.ReactName));
            }
            else
            {
                reactParams = reactParams.Where(f => f.ObjectName == objectName);
                reactParamValues = reactParamValues.Where(f => f.ObjectName == objectName);
            }

            foreach (var param in reactParams)
            {
                ImportRowAndCatchDataException(((DataSetDDI)dstData.Data).ReactParams, param);
            }

            foreach (var paramValue in reactParamValues)
            {
                ImportRowAndCatchDataException(((DataSetDDI)dstData.Data).ReactParamValues, paramValue);
            }
        }

        /// <summary>
        /// Event counterpart of exportReactParams, filtering by ObjectName and, when dstTable is
        /// given, by the EventNames it holds.
        /// </summary>
        private void exportEventParams(IModel dstData, string objectName, DataTable dstTable)
        {
            ParameterHelper.CheckNull(dstData);
            ParameterHelper.CheckString(objectName);
            if (!(dstData is DDIModel))
            {
                throw new ArgumentException(dstData.GetType().ToString());
            }

            var eventParams = _data.EventParams.AsEnumerable();
            var eventParamValues = _data.EventParamValues.AsEnumerable();

            if (dstTable != null)
            {
                DataSetDDI.EventsDataTable table = dstTable as DataSetDDI.EventsDataTable;
                var eventNames = table.Select(t => t.EventName).ToList();

                eventParams = eventParams.Where(f => f.ObjectName == objectName && eventNames.Contains(f.EventName));
                eventParamValues = eventParamValues.Where(f => f.ObjectName == objectName && eventNames.Contains(f.EventName));
            }
            else
            {
                eventParams = eventParams.Where(f => f.ObjectName == objectName);
                eventParamValues = eventParamValues.Where(f => f.ObjectName == objectName);
            }

            foreach (var param in eventParams)
            {
                ImportRowAndCatchDataException(((DataSetDDI)dstData.Data).EventParams, param);
            }

            foreach (var paramValue in eventParamValues)
            {
                ImportRowAndCatchDataException(((DataSetDDI)dstData.Data).EventParamValues, paramValue);
            }
        }

        /// <summary>
        /// Replaces the whole content of dstData with one object. dstData.Clear runs first. Then
        /// each listed table's rows for the object are imported into the destination table of the
        /// same name, followed by all the object's react and event parameters.
        /// </summary>
        public override void CopyObject(IModel dstData, string objectName)
        {
            ParameterHelper.CheckString(objectName);
            ParameterHelper.CheckNull(dstData);
            if (!(dstData is DDIModel))
            {
                throw new ArgumentException(dstData.GetType().ToString());
            }

            var sourceTables = new System.Collections.Generic.List<DataTable> 
            {
                _data.Objects, _data.Events, _data.Reacts, _data.States, _data.Icons, _data.Rules,
            };

            dstData.Clear();

            // Single quotes are doubled to escape them in the Select filter expression: a'b
            // becomes ObjectName = 'a''b'.
            string queryString = string.Format("ObjectName = '{0}'", objectName.Replace("'", "''"));
            foreach (DataTable srcTable in sourceTables)
            {
                DataTable dstTable = dstData.Data.Tables[srcTable.TableName];
                foreach (DataRow srcRow in srcTable.Select(queryString))
                {
                    MasterModel.ImportRowAndCatchDataException(dstTable, srcRow);
                }
            }

            exportReactParams(dstData, objectName, null);
            exportEventParams(dstData, objectName, null);
        }

        public override void CopyItems(IModel dstData, string objectName, Type itemTableType)
        {
            // The row selection comes from the first open form, cast to MainForm, so this method
            // depends on the running UI.
            MainForm mainform = System.Windows.Forms.Application.OpenForms[0] as MainForm;

            ParameterHelper.CheckNull(dstData);
            ParameterHelper.CheckString(objectName);
            ParameterHelper.CheckNull(itemTableType);
            if (!(dstData is DDIModel))
            {
                throw new ArgumentException(dstData.GetType().ToString());
            }

            DataTable srcTable = GetTableByType(itemTableType);
            DataTable dstTable = dstData.Data.Tables[srcTable.TableName];
            // Unlike CopyObject, only this one destination table is cleared; the other tables in
            // dstData keep their rows.
            dstTable.Clear();

            string queryString = string.Format("ObjectName = '{0}'", objectName.Replace("'", "''"));
            System.Windows.Forms.DataGridViewSelectedRowCollection selectedRows = null;

            // For the four grid-backed types the grid's SelectedRows collection is used, and it
            // exists even when nothing is selected. So only Rules, the other type GetTableByType
            // accepts, takes the ObjectName query branch.
            if (itemTableType == typeof(DataSetDDI.EventsDataTable))
            {
                selectedRows = mainform.dataEvents.SelectedRows;
            }
            if (itemTableType == typeof(DataSetDDI.ReactsDataTable))
            {
                selectedRows = mainform.dataReacts.SelectedRows;
            }
            if (itemTableType == typeof(DataSetDDI.StatesDataTable))
            {
                selectedRows = mainform.dataStates.SelectedRows;
            }
            if (itemTableType == typeof(DataSetDDI.IconsDataTable))
            {
                selectedRows = mainform.dataIcons.SelectedRows;
            }

            if (selectedRows == null)
            {
                foreach (DataRow srcRow in srcTable.Select(queryString))
                {
                    dstTable.ImportRow(srcRow);
                }
            }
            else
            {
                // Selected rows are imported as they are, with no check against objectName; grid
                // rows with no bound item are skipped.
                foreach (System.Windows.Forms.DataGridViewRow rowView in selectedRows)
                {
                    if (rowView.DataBoundItem != null)
                    {
                        DataRow srcRow = ((DataRowView)rowView.DataBoundItem).Row;
                        dstTable.ImportRow(srcRow);
                    }
                }
            }

            // Parameters are exported only for the reacts or events that ended up in dstTable.
            if (itemTableType == typeof(DataSetDDI.ReactsDataTable))
            {
                exportReactParams(dstData, objectName, dstTable);
            }

            if (itemTableType == typeof(DataSetDDI.EventsDataTable))
            {
                exportEventParams(dstData, objectName, dstTable);
            }
        }

        public override string PasteObject(IModel objectModel)
        {
            ParameterHelper.CheckNull(objectModel);
            if (!(objectModel is DDIModel))
            {
                throw new NotSupportedException(objectModel.GetType().ToString());
            }

            DataSetDDI sourceData = (DataSetDDI) objectModel.Data;
            // The source must hold exactly one object, which is the shape CopyObject produces.
            if (sourceData.Objects.Count != 1)
            {
                throw new ArgumentException();
            }

            string sourceName = sourceData.Objects[0].ObjectName;
            string targetName = sourceName;

            // On a name clash, CloneCounter is incremented and appended until the name is free.
            // With Door present and CloneCounter at 4, the paste becomes Door5, or Door6 if Door5
            // also exists. The counter is not reset here.
            while (_data.Objects.FindByObjectName(targetName) != null)
            {
                targetName = sourceName + ++CloneCounter;
            }

            // Renaming happens on a copy with constraints off, so the source model is unchanged
            // and no key or relation check fires while rows are half renamed. Every table must
            // have an ObjectName column.
            DataSetDDI dataToPaste = (DataSetDDI)objectModel.Data.Copy();
            dataToPaste.EnforceConstraints = false;
            foreach (DataTable table in dataToPaste.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    row["ObjectName"] = targetName;
                }
            }

            // Merge adds the renamed rows, and AddWithKey brings in any schema the target lacks,
            // together with its primary keys.
            _data.Merge(dataToPaste, true, MissingSchemaAction.AddWithKey);
            IsDirty = true;

            return targetName;
        }

        public override void PasteItems(IModel itemsModel, string objectName, Type itemTableType)
        {
            ParameterHelper.CheckNull(itemsModel);
            ParameterHelper.CheckString(objectName);
            ParameterHelper.CheckNull(itemTableType);

            if (!(itemsModel is DDIModel))
            {
                throw new ArgumentException(itemsModel.GetType().ToString());
            }

            // The target object must already exist in this model.
            if (_data.Objects.FindByObjectName(objectName) == null)
            {
                throw new ArgumentException(objectName);
            }

            DataTable srcTable = itemsModel.GetTableByType(itemTableType);
            DataTable dstTable = _data.Tables[srcTable.TableName];

            // Both tables are committed first, so their rows are Unchanged before the source rows
            // are re-targeted. Setting ObjectName below rewrites the source model's rows in place.
            srcTable.AcceptChanges();
            dstTable.AcceptChanges();
            
            foreach (DataRow srcRow in srcTable.Rows)
            {
                srcRow["ObjectName"] = objectName;
                MasterModel.AddOrReplaceRowAndCatchDataException(dstTable, srcRow);
            }


            // Parameter rows are imported as they stand in the source model.
            if (itemTableType == typeof(DataSetDDI.ReactsDataTable))
            {
                foreach (DataRow reactParamRow in ((DataSetDDI)itemsModel.Data).ReactParams.Rows)
                {
                    MasterModel.ImportRowAndCatchDataException(_data.ReactParams, reactParamRow);
                }

                foreach (DataRow reactParamValueRow in ((DataSetDDI)itemsModel.Data).ReactParamValues.Rows)
                {
                    MasterModel.ImportRowAndCatchDataException(_data.ReactParamValues, reactParamValueRow);
                }
            }

            if (itemTableType == typeof(DataSetDDI.EventsDataTable))
            {
                foreach (DataRow eventParamRow in ((DataSetDDI)itemsModel.Data).EventParams.Rows)
                {
                    MasterModel.ImportRowAndCatchDataException(_data.EventParams, eventParamRow);
                }

                foreach (DataRow eventParamValueRow in ((DataSetDDI)itemsModel.Data).EventParamValues.Rows)
                {
                    MasterModel.ImportRowAndCatchDataException(_data.EventParamValues, eventParamValueRow);
                }
            }

            IsDirty = true;
        }

        /// <summary>
        /// Maps item table types to this model's tables; Objects is not among them. An unknown type
        /// leaves childTable null and throws an ArgumentException naming the type. A null type
        /// already fails inside TryGetValue.
        /// </summary>
        public override DataTable GetTableByType(Type tableType)
        {
            var childTables = new System.Collections.Generic.Dictionary<Type,DataTable>
            {
                { typeof(DataSetDDI.EventsDataTable), _data.Events },
                { typeof(DataSetDDI.ReactsDataTable), _data.Reacts },
                { typeof(DataSetDDI.StatesDataTable), _data.States }, 
                { typeof(DataSetDDI.IconsDataTable), _data.Icons }, 
                { typeof(DataSetDDI.RulesDataTable), _data.Rules }, 
            };

            DataTable childTable;
            childTables.TryGetValue(tableType, out childTable);

            if (childTable == null)
            {
                throw new ArgumentException(tableType.ToString());
            }

            return childTable;
        }

        public override int GetNumObjects()
        {
            return _data.Objects.Count;
        }

        /// <summary>
        /// Walks Objects in row order and returns the first name that compares at or above
        /// objectName. If none does, it returns the last name. For rows A, C, E: "B" gives C, "C"
        /// gives C, and "Z" gives E. An empty table gives null.
        /// </summary>
        public override string GetClosestObjectName(string objectName)
        {
            string objName = string.Empty;

            foreach (DataSetDDI.ObjectsRow objectRow in _data.Objects.Rows)
            {
                // The check runs before each assignment, so it tests the name taken in the
                // previous pass. The empty start value only stops the loop at once when objectName
                // is null or empty.
                if (string.Compare(objName, objectName) >= 0)
                {
                    break;
                }

                objName = objectRow.ObjectName;
            }

            if (string.IsNullOrEmpty(objName))
            {
                return null;
            }

            return objName;
        }

        /// <summary>
        /// Reads the second primary-key column of the item table, the item's own name next to
        /// ObjectName, and casts each value to string. An object with no items gets an empty
        /// collection.
        /// </summary>
        public override StringCollection GetItemNames(string objectName, Type itemTableType)
        {
            ParameterHelper.CheckString(objectName);
            ParameterHelper.CheckNull(itemTableType);

            // ObjectName + ReactName/EventName
            DataTable srcTable = GetTableByType(itemTableType);

            string queryString = string.Format("ObjectName = '{0}'", objectName.Replace("'", "''"));
            DataColumn column = srcTable.PrimaryKey[1];

            StringCollection names = new StringCollection();
            foreach (DataRow objRow in srcTable.Select(queryString))
            {
                names.Add((string)objRow[column]);
            }

            return names;
        }

        public override void ClearLog()
        {
            _data.LogClear();
        }
    }

}
