using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Linq;
using DRAREREX.Misc;
using System.IO;

namespace DdiZalvevikEditor
{
    /// <summary>
    /// Master Model
    /// </summary>
    public abstract class MasterModel : IModel
    {
        /// <summary>
        /// Event registered and unregistered by Controllers.
        /// </summary>
        public event ContainingEventHandler<bool> DirtyStateChanged;
        /// <summary>
        /// Event fired when table value in <see cref="Data"/> has changed
        /// </summary>
        public abstract event ContainingEventHandler<DataRowChangeEventArgs> TableModified;

        /// <summary>
        /// Flag indicated whether there are changes since the last save
        /// </summary>
        bool _isDirty;

        /// <summary>
        /// Model is responsible for providing a bindings to itself for Views 
        /// </summary>
        public ModelDataBinding ModelBinding { get; protected set; }

        /// <summary>
        /// Gets the data of the model
        /// </summary>
        public abstract DataSet Data { get; }

        /// <summary>
        /// Passes straight through to Data, so turning it off affects every table in the model's
        /// data set.
        /// </summary>
        public bool EnforceConstraints { get { return Data.EnforceConstraints; } set { Data.EnforceConstraints = value; } }

        /// <summary>
        /// Gets whether there are changes since the last save. Fires DiryStateChanged event.
        /// After Save IsDirty is false.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }

            // Every assignment fires DirtyStateChanged, even when the value does not change, so
            // listeners such as caption updates run on each call.
            protected set
            {
                _isDirty = value;
                CSU.Call(this, DirtyStateChanged, value);
            }
        }

        /// <summary>
        /// If table "Log" exists - Gets all all strings of the "Log" table concatenated into one string; Otherwise, empty string.
        /// </summary>
        public abstract string Log { get; }

        /// <summary>
        /// Gets the log messages as a collection of strings.
        /// </summary>
        public abstract StringCollection LogItems { get; }

        /// <summary>
        /// The counter used to avoid overwrite of duplicate object using file name Copy.Counter.ext
        /// </summary>
        protected int CloneCounter;

        protected MasterModel()
        {
        }

        /// <summary>
        /// Hooks each concrete model supplies for its own file format, log handling and clipboard
        /// operations.
        /// </summary>
        protected abstract DataSet CreateModelDataSet();
        protected abstract void LoadModelData(DataSet data, string srcFile);
        protected abstract void SaveModelData(DataSet data, string dstFile);
        protected abstract bool IsXmlModel(string srcFile);
        protected abstract void LogException(Exception ex);
        protected abstract void CopyLog(DataSet srcData);

        public abstract void AddObject(string objectName);
        public abstract void DeleteObject(string objectName);
        public abstract void AddItemForAllObjects(Object[] newItemRow);
        public abstract void CopyObject(IModel dstData, string objectName);
        public abstract void CopyItems(IModel dstData, string objectName, Type itemTableType);
        public abstract string PasteObject(IModel objectModel);
        public abstract void PasteItems(IModel itemsModel, string objectName, Type itemTableType);
        public abstract DataTable GetTableByType(Type tableType);
        public abstract int GetNumObjects();
        public abstract string GetClosestObjectName(string objectName);
        public abstract StringCollection GetItemNames(string objectName, Type itemTableType);


        /// <summary>
        /// Returns the exception instead of throwing, so a caller can log it and go on with the
        /// next row; null means the row was imported.
        /// </summary>
        protected static DataException ImportRowAndCatchDataException(DataTable table, DataRow row)
        {
            DataException exception = null;
            try
            {
                table.ImportRow(row);
            }
            catch (DataException ex)
            {
                exception = ex;
                Program.Log.Debug(ex, "MasterModel, ImportRow - constraint violation");
            }

            return exception;
        }

        /// <summary>
        /// Merges with preserveChanges false, so for rows that match on primary key the source
        /// values replace the destination values. Returns null on success.
        /// </summary>
        protected static DataException MergeTablesCatchDataException(DataTable src_table, DataTable dst_table)
        {
            DataException exception = null;
            try
            {
                dst_table.Merge(src_table, false);
            }
            catch (DataException ex)
            {
                exception = ex;
                Program.Log.Debug(ex, "MasterModel, ImportRow - constraint violation");
            }
            return exception;
        }

        public abstract void ClearLog();

        /// <summary>
        /// Marks the model as modified
        /// </summary>
        public void SetDirty()
        {
            this.IsDirty = true;
        }

        /// <summary>
        /// Clears all modified data and resets counters
        /// </summary>
        public void Clear()
        {
            // Clear drops the rows of every table in the data set. The log is cleared on its own,
            // and IsDirty is set last so listeners see the emptied model.
            Data.Clear();
            ClearLog();
            CloneCounter = 0;
            this.IsDirty = false;
        }

        //May throw Exception
        /// <summary>
        /// Opens the file. Expected to clear the model first
        /// </summary>
        /// <param name="srcFile">File name with extension</param>
        public void Open(string srcFile)
        {
            // XML files are inserted as InsertFromFile does, into the cleared model. The lines
            // below reset the counter and the dirty flag for both paths, so a freshly opened file
            // is clean.
            ParameterHelper.CheckString(srcFile);

            if(IsXmlModel(srcFile))
                insertFile(srcFile, true);
            else
                LoadModelData(this.Data, srcFile);

            this.CloneCounter = 0;
            this.IsDirty = false;
        }

        /// <summary>
        /// Constraints are off during the copy, so child rows may arrive before their parents.
        /// Turning them back on checks every row and throws if any violate a constraint. Each
        /// source table needs a destination table with the same name.
        /// </summary>
        static protected void ImportDataSet(DataSet dstData, DataSet srcData)
        {
            dstData.Clear();
            dstData.EnforceConstraints = false;
            foreach(DataTable table in srcData.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    dstData.Tables[table.TableName].ImportRow(row);
                }
            }
            dstData.EnforceConstraints = true;
        }

        /// <summary>
        /// Finds an existing row by the primary key values taken from the incoming row and removes
        /// it, then loads the incoming values as an unchanged row. A table without a primary key
        /// makes Find throw, and that exception is returned like a constraint violation.
        /// </summary>
        protected static DataException AddOrReplaceRowAndCatchDataException(DataTable table, DataRow row)
        {
            DataException exception = null;
            try
            {
                List<string> key = new List<string>();
                foreach (DataColumn column in table.PrimaryKey) 
                    {
                                    key.Add(row[column.ColumnName].ToString());
                    }
                DataRow existing = table.Rows.Find(key.ToArray());
                if (existing != null)
                    table.Rows.Remove(existing);

                // Load mode suspends notifications and constraint checks while the row is loaded;
                // EndLoadData checks them again.
                table.BeginLoadData();
                table.LoadDataRow(row.ItemArray, true);
                table.EndLoadData();
            }
            catch (DataException ex)
            {
                exception = ex;
                Program.Log.Debug(ex, "MasterModel, AddOrReplaceRowAndCatchDataException - constraint violation");
            }

            return exception;
        }

        /// <summary>
        /// Copies tables breadth-first, starting at "Objects" and following only relations that
        /// carry a foreign key constraint, so parent rows are in place before the child rows that
        /// refer to them. Each table is queued once, and tables not reachable from "Objects" are
        /// not copied. Rows that fail are logged and skipped.
        /// </summary>
        void insertData(DataSet dstData, DataSet srcData)
        {
            Queue<DataTable> tableQueue = new Queue<DataTable>();
            HashSet<DataTable> visited = new HashSet<DataTable>();
            DataTable topTable = srcData.Tables["Objects"];

            tableQueue.Enqueue(topTable);

            while (tableQueue.Any())
            {
                DataTable nextTable = tableQueue.Dequeue();
                DataTable newTable = dstData.Tables[nextTable.TableName];

                foreach (DataRow row in nextTable.Rows)
                {
                    DataException exception = ImportRowAndCatchDataException(newTable, row);

                    if (exception != null)
                        LogException(exception);
                }

                visited.Add(nextTable);

                foreach (DataRelation nextRelation in nextTable.ChildRelations)
                {
                    if (nextRelation.ChildKeyConstraint != null)
                    {
                        DataTable nextChildTable = nextRelation.ChildTable;

                        if (!tableQueue.Contains(nextChildTable) && !visited.Contains(nextChildTable))
                            tableQueue.Enqueue(nextChildTable);
                    }
                }
            }
        }

        /// <summary>
        /// Performs a foreign key checked insert with addition to the current model.
        /// If an insert causes a KeyNotFound error, then the row is skipped.
        /// </summary>
        /// <param name="srcFile">Source file name with extension</param>
        public void InsertFromFile(string srcFile)
        {
            // Setup.
            ParameterHelper.CheckString(srcFile);

            insertFile(srcFile, false);

            // The inserted data has not been written to any file yet.
            this.IsDirty = true;
        }

        /// <summary>
        /// The file is loaded into a separate data set, so a load failure throws before the
        /// current model is changed. With replace, the model is cleared before the insert.
        /// </summary>
        void insertFile(string srcFile, bool replace)
        {
            var importData = CreateModelDataSet();
            LoadModelData(importData, srcFile);
            if(replace)
                Clear();
            CopyLog(importData);
            
            insertData(this.Data, importData);
        }

        
        /// <summary>
        /// Saves to the file. Clears Modified flag.
        /// </summary>
        /// <param name="dstFile">Destination file name with extension</param>
        public void Save(string dstFile)
        {
            ParameterHelper.CheckString(dstFile);

            // The counter and dirty flag are reset only after SaveModelData returns. If it throws,
            // the model stays dirty.
            this.SaveModelData(this.Data, dstFile);
            this.CloneCounter = 0;
            this.IsDirty = false;
        }  

    }
}
