using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
    /// <summary>
    /// Model operations on any model whose data set has an "Objects" table keyed by ObjectName and
    /// item tables whose first key column is ObjectName (used by the ZALVEVIK model).
    /// </summary>
    public static class Utils
    {
        private static DataTable objectsOf(IModel model)
        {
            return model.Data.Tables[Constants.NAME_TABLE_OBJECTS];
        }

        /// <summary>
        /// The table of the model's data set that is of the given typed-table type.
        /// </summary>
        private static DataTable tableOf(IModel model, Type tableType)
        {
            DataTable table = model.Data.Tables.Cast<DataTable>().FirstOrDefault(t => t.GetType() == tableType);
            if (table == null)
                throw new ArgumentException(tableType.ToString());
            return table;
        }

        private static string filterOf(string objectName)
        {
            return string.Format(Constants.DATA_OBJECT_NAME_FILTER_FORMAT, objectName.Replace("'", "''"));
        }

        public static void AddObject(IModel model, string objectName, Type itemTableType)
        {
            ParameterHelper.CheckNull(model);
            ParameterHelper.CheckString(objectName);

            try
            {
                objectsOf(model).Rows.Add(objectName);
                model.SetDirty();
            }
            catch (DataException e)
            {
                Program.Log.Warn(e, string.Format("AddObject - trying to add duplicate object {0}", objectName));
            }
        }

        public static void DeleteObject(IModel model, string objectName)
        {
            ParameterHelper.CheckNull(model);
            ParameterHelper.CheckString(objectName);

            DataRow row = objectsOf(model).Rows.Find(objectName);
            if (row == null)
                throw new ArgumentException(objectName);

            // Item rows go with it through the cascading foreign keys.
            objectsOf(model).Rows.Remove(row);
            model.SetDirty();
        }

        public static void AddItemForAllObjects(IModel model, object[] newItemRow, Type itemTableType)
        {
            ParameterHelper.CheckNull(model);
            ParameterHelper.CheckNull(newItemRow);

            DataTable itemTable = tableOf(model, itemTableType);
            if (newItemRow.Length != itemTable.Columns.Count)
                throw new ArgumentException();

            foreach (DataRow objectRow in objectsOf(model).Rows)
            {
                newItemRow[Constants.IDX_COLUMN_OBJECT_NAME_IN_DATASET] = objectRow[Constants.NAME_COLUMN_OBJECT_NAME];
                try
                {
                    itemTable.Rows.Add(newItemRow);
                    model.SetDirty();
                }
                catch (DataException e)
                {
                    Program.Log.Warn(e, string.Format("AddItemForAllObjects - trying to add duplicate item for object {0}", objectRow[Constants.NAME_COLUMN_OBJECT_NAME]));
                }
            }
        }

        /// <summary>
        /// Adds the object and every item row of it to dstModel.
        /// </summary>
        public static void CopyObject(IModel srcModel, IModel dstModel, string objectName)
        {
            ParameterHelper.CheckNull(srcModel);
            ParameterHelper.CheckNull(dstModel);
            ParameterHelper.CheckString(objectName);

            foreach (DataTable srcTable in srcModel.Data.Tables)
            {
                if (!srcTable.Columns.Contains(Constants.NAME_COLUMN_OBJECT_NAME))
                    continue;
                DataTable dstTable = dstModel.Data.Tables[srcTable.TableName];
                foreach (DataRow row in srcTable.Select(filterOf(objectName)))
                    dstTable.ImportRow(row);
            }
        }

        /// <summary>
        /// Adds the object's rows of one item table to dstModel.
        /// </summary>
        public static void CopyItems(IModel srcModel, IModel dstModel, string objectName, Type itemTableType)
        {
            ParameterHelper.CheckNull(srcModel);
            ParameterHelper.CheckNull(dstModel);
            ParameterHelper.CheckString(objectName);

            DataTable srcTable = tableOf(srcModel, itemTableType);
            DataTable dstTable = dstModel.Data.Tables[srcTable.TableName];
            foreach (DataRow row in srcTable.Select(filterOf(objectName)))
                dstTable.ImportRow(row);
        }

        /// <summary>
        /// Inserts the single object held in objectModel under a free name (Name, Name1, Name2...)
        /// and returns that name.
        /// </summary>
        public static string PasteObject(IModel model, IModel objectModel)
        {
            ParameterHelper.CheckNull(model);
            ParameterHelper.CheckNull(objectModel);

            DataTable srcObjects = objectsOf(objectModel);
            if (srcObjects.Rows.Count != 1)
                throw new ArgumentException();

            string sourceName = (string)srcObjects.Rows[0][Constants.NAME_COLUMN_OBJECT_NAME];
            string targetName = sourceName;
            for (int counter = 1; objectsOf(model).Rows.Find(targetName) != null; counter++)
                targetName = sourceName + counter;

            // Objects first, so item rows find their parent.
            var tables = objectModel.Data.Tables.Cast<DataTable>()
                .Where(t => t.Columns.Contains(Constants.NAME_COLUMN_OBJECT_NAME))
                .OrderBy(t => t.TableName == Constants.NAME_TABLE_OBJECTS ? 0 : 1);
            foreach (DataTable srcTable in tables)
            {
                DataTable dstTable = model.Data.Tables[srcTable.TableName];
                foreach (DataRow row in srcTable.Rows)
                {
                    object[] values = row.ItemArray;
                    values[srcTable.Columns.IndexOf(Constants.NAME_COLUMN_OBJECT_NAME)] = targetName;
                    dstTable.Rows.Add(values);
                }
            }

            model.SetDirty();
            return targetName;
        }

        /// <summary>
        /// Puts the item rows held in itemsModel under the object, replacing rows with the same key.
        /// </summary>
        public static void PasteItems(IModel model, IModel itemsModel, string objectName, Type itemTableType)
        {
            ParameterHelper.CheckNull(model);
            ParameterHelper.CheckNull(itemsModel);
            ParameterHelper.CheckString(objectName);

            if (objectsOf(model).Rows.Find(objectName) == null)
                throw new ArgumentException(objectName);

            DataTable srcTable = tableOf(itemsModel, itemTableType);
            DataTable dstTable = model.Data.Tables[srcTable.TableName];
            int objectColumn = srcTable.Columns.IndexOf(Constants.NAME_COLUMN_OBJECT_NAME);
            foreach (DataRow row in srcTable.Rows)
            {
                object[] values = row.ItemArray;
                values[objectColumn] = objectName;
                dstTable.LoadDataRow(values, false);
            }

            model.SetDirty();
        }

        public static int GetNumObjects(IModel model)
        {
            ParameterHelper.CheckNull(model);
            return objectsOf(model).Rows.Count;
        }

        /// <summary>
        /// Same rule as the DDI model: the last name read, in row order, before one that sorts at or
        /// after objectName; null if none.
        /// </summary>
        public static string GetClosestObjectName(IModel model, string objectName)
        {
            ParameterHelper.CheckNull(model);

            string objName = string.Empty;
            foreach (DataRow objectRow in objectsOf(model).Rows)
            {
                if (string.Compare(objName, objectName) >= 0)
                    break;
                objName = (string)objectRow[Constants.NAME_COLUMN_OBJECT_NAME];
            }

            return string.IsNullOrEmpty(objName) ? null : objName;
        }

        public static StringCollection GetItemNames(IModel model, string objectName, Type itemTableType)
        {
            ParameterHelper.CheckNull(model);
            ParameterHelper.CheckString(objectName);

            DataTable table = tableOf(model, itemTableType);
            DataColumn column = table.PrimaryKey[Constants.IDX_ITEM_NAME_COLUMN_IN_PRIMARY_KEY];
            var names = new StringCollection();
            foreach (DataRow row in table.Select(filterOf(objectName)))
                names.Add((string)row[column]);
            return names;
        }
    }
}
