using System;
using System.Data;
using DRAREREX.Misc;
using System.Collections.Specialized;

namespace DdiZalvevikEditor {
    /// <summary>
    /// Model interface of Model-View-Controll MVC pattern.
    /// </summary>
    public interface IModel {
        /// <summary>
        /// Gets DataSet that contains all tables.
        /// </summary>
        DataSet Data { get; }
        /// <summary>
        /// Gets the string containing log as it is defined in Log member. 
        /// </summary>
        string Log { get; }
        /// <summary>
        /// Gets the string collection containing log as it is defined in Log member. 
        /// </summary>
        StringCollection LogItems { get; }
        /// <summary>
        /// Gets the data binding object.
        /// </summary>
        ModelDataBinding ModelBinding { get; }
        /// <summary>
        /// Gets or sets the limitation constraints.
        /// </summary>
        bool EnforceConstraints { get; set; }
        /// <summary>
        /// Gets the boolean value indicated dirty state.
        /// </summary>
        bool IsDirty { get; }

        /// <summary>
        /// The event occurs when this object is modified.
        /// </summary>
        event ContainingEventHandler<bool> DirtyStateChanged;
        /// <summary>
        /// The event occurs when the data in tables is modified.
        /// </summary>
        event ContainingEventHandler<DataRowChangeEventArgs> TableModified;

        /// <summary>
        /// This method sets dirty flag of the data.
        /// </summary>
        void SetDirty ();
        /// <summary>
        /// This method clears the current data.
        /// </summary>
        void Clear ();
        /// <summary>
        /// This method opens file with source data.
        /// </summary>
        /// <param name="srcFile">Path with filename.</param>
        void Open (string srcFile);
        /// <summary>
        /// This method inserts new data from the file.
        /// </summary>
        /// <param name="srcFile">Path with filename.</param>
        void InsertFromFile (string srcFile);
        /// <summary>
        /// This method saves data to specified file.
        /// </summary>
        /// <param name="dstFile">Path with filename.</param>
        void Save (string dstFile);
        /// <summary>
        /// This method adds new object as a row to the objects table.
        /// </summary>
        /// <param name="objectName">The unique object name.</param>
        void AddObject (string objectName);
        /// <summary>
        /// This method deletes object from all tables related to DDI/ZALVEVIK.
        /// </summary>
        /// <param name="objectName">The unique ObjectName of the object.</param>
        void DeleteObject (string objectName);
        /// <summary>
        /// This method adds new event for all ddi/zalvevik objects.
        /// </summary>
        /// <param name="newItemRow">The array with new event values.</param>
        void AddItemForAllObjects (object[] newItemRow);
        /// <summary>
        /// Copies specified object to the destination dataset.
        /// </summary>
        /// <param name="dstData">Destination model.</param>
        /// <param name="objectName">The unique ObjectName of the object.</param>
        void CopyObject (IModel dstData, string objectName);
        /// <summary>
        /// Copies specified object with specified items to the destination dataset.
        /// </summary>
        /// <param name="dstData">Destination model.</param>
        /// <param name="objectName">The unique ObjectName of the object.</param>
        /// <param name="itemTableType">Item table type like EventsTable.</param>
        void CopyItems (IModel dstData, string objectName, Type itemTableType);
        /// <summary>
        /// Inserts a copy of specified object.
        /// </summary>
        /// <param name="objectModel">Model to link.</param>
        /// <returns>Unique ObjectName of the object.</returns>
        string PasteObject (IModel objectModel);
        /// <summary>
        /// Inserts a copy of specified items to the specified object.
        /// </summary>
        /// <param name="itemsModel">Model to link.</param>
        /// <param name="objectName">The unique ObjectName of the object.</param>
        /// <param name="itemTableType">Item table type like EventsTable.</param>
        void PasteItems (IModel itemsModel, string objectName, Type itemTableType);
        /// <summary>
        /// This method gets the link for the table for specified table type.
        /// </summary>
        /// <param name="tableType">Type as typeof(...).</param>
        /// <returns>Table linked with specified table type.</returns>
        DataTable GetTableByType (Type tableType);
        /// <summary>
        /// Gets the number of objects in the Objects table.
        /// </summary>
        int GetNumObjects ();
        /// <summary>
        /// Gets the closest objects name.
        /// </summary>
        /// <param name="objectName">The unique ObjectName of the object.</param>
        /// <returns>Unique ObjectName of the object.</returns>
        string GetClosestObjectName (string objectName);
        /// <summary>
        /// Gets the list of itemNames names.
        /// </summary>
        /// <param name="objectName">The unique ObjectName of the object.</param>
        /// <param name="itemTableType">Item table type like EventsTable.</param>
        /// <returns>String collection of itemNames.</returns>
        StringCollection GetItemNames (string objectName, Type itemTableType);
        /// <summary>
        /// This method clears the log box.
        /// </summary>
        void ClearLog ();
    }
}
