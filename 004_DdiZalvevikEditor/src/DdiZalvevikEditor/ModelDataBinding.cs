using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRAREREX.Misc;

namespace DdiZalvevikEditor
{
    /// <summary>
    /// The binding sources a view binds its lists and grids to. Objects feeds the object list;
    /// ObjectsFiltered feeds the object grid, takes the search filter, and its position (the
    /// current object) drives the item sources chained to it.
    /// </summary>
    public abstract class ModelDataBinding : IEnumerable<BindingSource>
    {
        private readonly string _searchFormat;
        private string _objectSearchFilter;
        private readonly DataSet _data;

        protected ModelDataBinding(DataSet data, string searchFormat)
        {
            _searchFormat = searchFormat;
            _data = data;
            Objects = new BindingSource(data, Constants.NAME_TABLE_OBJECTS);
            ObjectsFiltered = new BindingSource(data, Constants.NAME_TABLE_OBJECTS);
        }

        public BindingSource Objects { get; private set; }
        public BindingSource ObjectsFiltered { get; private set; }

        /// <summary>
        /// Text searched for in the object names; empty shows every object.
        /// </summary>
        public string ObjectSearchFilter
        {
            get { return _objectSearchFilter; }
            set
            {
                _objectSearchFilter = value;
                ObjectsFiltered.Filter = string.IsNullOrEmpty(value)
                    ? string.Empty
                    : string.Format(_searchFormat, value.Replace("'", "''"));
            }
        }

        /// <summary>
        /// Creates a source for the child rows of the current row of parent: the child table,
        /// filtered on the key of the parent's current row; rows added through it get that key.
        /// </summary>
        protected BindingSource ChildOf(BindingSource parent, string relationName)
        {
            DataRelation relation = _data.Relations[relationName];
            ChildSource child = new ChildSource(_data, relation.ChildTable.TableName);

            // Mono raises no CurrentChanged when the parent list is reloaded, so ListChanged is followed too.
            EventHandler follow = (sender, e) =>
            {
                DataRowView current = parent.Current as DataRowView;
                child.RelationFilter = current == null || current.Row.RowState == DataRowState.Detached
                    ? "False"
                    : string.Join(" AND ", relation.ChildColumns.Select((column, i) => string.Format("[{0}] = '{1}'",
                        column.ColumnName, Convert.ToString(current[relation.ParentColumns[i].ColumnName]).Replace("'", "''"))));
            };
            parent.CurrentChanged += follow;
            parent.CurrentItemChanged += follow;
            parent.ListChanged += (sender, e) => follow(sender, e);
            follow(parent, EventArgs.Empty);

            child.ListChanged += (sender, e) =>
            {
                DataRowView current = parent.Current as DataRowView;
                if (e.ListChangedType != ListChangedType.ItemAdded || current == null || e.NewIndex < 0 || e.NewIndex >= child.Count)
                    return;
                DataRowView added = (DataRowView)child[e.NewIndex];
                if (added.IsNew)
                {
                    for (int i = 0; i < relation.ChildColumns.Length; i++)
                        added[relation.ChildColumns[i].ColumnName] = current[relation.ParentColumns[i].ColumnName];
                }
            };
            return child;
        }

        /// <summary>
        /// A child source whose Filter, as the view sets it ("" shows, "False" hides), holds
        /// together with the relation filter; the filter is set only when it changes.
        /// </summary>
        private class ChildSource : NewRowBindingSource
        {
            private string _viewFilter = string.Empty, _relationFilter = "False";
            private int _count;

            public ChildSource(object dataSource, string dataMember) : base(dataSource, dataMember) { }

            public override string Filter
            {
                get { return base.Filter; }
                set { _viewFilter = value; Apply(); }
            }

            public string RelationFilter { set { _relationFilter = value; Apply(); } }

            // Mono's CurrencyManager moves a grid's current cell before the grid has seen a list become
            // empty or not empty, so the grid lands on its new-row line and adds a blank row. Such a change
            // reaches the grids as two Resets instead, the first with AllowNew off (a deletion passes as it is).
            protected override void OnListChanged(ListChangedEventArgs e)
            {
                int wasCount = _count;
                _count = Count;
                if ((wasCount == 0) == (_count == 0) || (e.ListChangedType == ListChangedType.ItemAdded && ((DataRowView)this[e.NewIndex]).IsNew) || e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    base.OnListChanged(e);
                    return;
                }
                AllowNew = false;
                AllowNew = true;
            }

            private void Apply()
            {
                string filter = string.IsNullOrEmpty(_viewFilter) ? _relationFilter : string.Format("({0}) AND ({1})", _viewFilter, _relationFilter);
                if (base.Filter != filter)
                {
                    // Mono keeps a grid's open new row through a filter change; it is dropped first, as a deletion.
                    ((ICancelAddNew)this).CancelNew(Count - 1);
                    base.Filter = filter;
                }
            }
        }

        protected abstract IEnumerable<BindingSource> ItemSources { get; }

        public IEnumerator<BindingSource> GetEnumerator()
        {
            yield return Objects;
            yield return ObjectsFiltered;
            foreach (BindingSource source in ItemSources)
                yield return source;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class DDIDataBinding : ModelDataBinding
    {
        public DDIDataBinding(DDI.DataSetDDI data)
            : base(data, Constants.DATA_DDI_OBJECT_SEARCH_FORMAT)
        {
            Events = ChildOf(ObjectsFiltered, Constants.NAME_FK_OBJECTS_EVENTS);
            EventParams = ChildOf(Events, Constants.NAME_FK_EVENTS_EVENTPARAMS);
            EventParamValues = ChildOf(EventParams, Constants.NAME_FK_EVENTPARAMS_EVENTPARAMVALUES);
            Reacts = ChildOf(ObjectsFiltered, Constants.NAME_FK_OBJECTS_REACTS);
            ReactParams = ChildOf(Reacts, Constants.NAME_FK_REACTS_REACTPARAMS);
            ReactParamValues = ChildOf(ReactParams, Constants.NAME_FK_REACTPARAMS_REACTPARAMVALUES);
            States = ChildOf(ObjectsFiltered, Constants.NAME_FK_OBJECTS_STATES);
            Icons = ChildOf(ObjectsFiltered, Constants.NAME_FK_OBJECTS_ICONS);
            Rules = ChildOf(ObjectsFiltered, Constants.NAME_FK_OBJECTS_RULES);
        }

        public BindingSource Events { get; private set; }
        public BindingSource EventParams { get; private set; }
        public BindingSource EventParamValues { get; private set; }
        public BindingSource Reacts { get; private set; }
        public BindingSource ReactParams { get; private set; }
        public BindingSource ReactParamValues { get; private set; }
        public BindingSource States { get; private set; }
        public BindingSource Icons { get; private set; }
        public BindingSource Rules { get; private set; }

        protected override IEnumerable<BindingSource> ItemSources
        {
            get { return new[] { Events, EventParams, EventParamValues, Reacts, ReactParams, ReactParamValues, States, Icons, Rules }; }
        }
    }

    public class ZALVEVIKDataBinding : ModelDataBinding
    {
        public ZALVEVIKDataBinding(ZALVEVIK.DataSetZALVEVIK data)
            : base(data, Constants.DATA_ZALVEVIK_OBJECT_SEARCH_FORMAT)
        {
            Fields = ChildOf(ObjectsFiltered, Constants.NAME_FK_OBJECTS_FIELDS);
        }

        public BindingSource Fields { get; private set; }

        protected override IEnumerable<BindingSource> ItemSources
        {
            get { return new[] { Fields }; }
        }
    }
}
