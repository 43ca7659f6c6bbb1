/*
 * Lets the operator build an event report: it fills an object tree and an event tree from the
 * setup message, turns the checked rows plus a date range into a LINQ expression over the PROTOCOL
 * table, and runs that query on a BackgroundWorker. Ticking a type row copies its state down to
 * its children, and ticking children recomputes the parent. Changes in the object tree can prune
 * or extend the event tree when the AND checkbox is on. The finished rows go into a static list
 * and a static ReportForm, and the report button reuses that window while it exists. Loaded must
 * fill the object tree before the event tree, because the event filter reads object checks.
 */
using DRAREREX.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using System.Linq.Expressions;
using Expression = System.Linq.Expressions.Expression;
using System.Reflection;
using Microsoft.Reporting.WinForms;
using System.Data.Objects;
using System.Text;
using System.Data;

namespace OperatorProtocol
{
    /// <summary>
    /// Логика взаимодействия для PrepareReportControl.xaml
    /// </summary>
    public partial class PrepareReportControl : UserControl
    {
        /// <summary>
        /// Shared white foreground brush given to object-tree rows and event type rows; event child
        /// rows get their own white brush instead.
        /// </summary>
        public readonly SolidColorBrush _treeElementColor = new SolidColorBrush(Colors.White);
        /// <summary>
        /// Default report window runs from seven days before construction to one day after it. Both
        /// values are fixed when the control is created and change only through SetDate.
        /// </summary>
        private DateTime m_dtFrom = DateTime.Now - TimeSpan.FromDays(7);
        private DateTime m_dtTo = DateTime.Now + TimeSpan.FromDays(1);
        /// <summary>
        /// Single worker reused for every report build; DoWork, progress and completion handlers
        /// are attached once in the constructor.
        /// </summary>
        private readonly BackgroundWorker worker = new BackgroundWorker();

        /// <summary>
        /// Progress popup; buttonCreate_Click replaces it with a new instance before each run, and
        /// the worker handlers update and close whichever instance is current.
        /// </summary>
        private BackgroundWorkerDemo.AlertForm alert = new BackgroundWorkerDemo.AlertForm();

        /// <summary>
        /// Restores the "group similar events" checkbox from the 32-bit registry view and hooks up
        /// the report worker.
        /// </summary>
        public PrepareReportControl()
        {            
            InitializeComponent();
            try
            {
                // The checkbox is ticked only when the stored value is exactly "1"; any other
                // value, or the default "0", leaves it unticked.
                checkBoxGroup.IsChecked=(DRAREREXRegInfo.GetValueUsingFullPath(@"SOFTWARE\NorviVio\PSIM\OperatorProtocol", "GroupSimilarEvents", "0", false, Microsoft.Win32.RegistryView.Registry32) == "1");
              
                // Writes the value just read back as "1" or "0", so the setting exists in
                // normalized form. Any registry exception from the read or the write is swallowed,
                // leaving the checkbox as the XAML set it.
                DRAREREXRegInfo.SetValueUsingFullPath(@"SOFTWARE\NorviVio\PSIM\OperatorProtocol", "GroupSimilarEvents", (checkBoxGroup.IsChecked == true) ? "1":"0",false,null,Microsoft.Win32.RegistryView.Registry32);
            }
            catch (Exception)
            {
            }

            // Progress reporting must be enabled, or the ReportProgress calls in BuildReportModel
            // would throw InvalidOperationException.
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            worker.ProgressChanged += worker_ProgressChanged;
            worker.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Takes the field by ref so both date buttons share one routine. On OK the chosen value
        /// replaces the field and both button captions are refreshed; on any other result the field
        /// and captions stay as they were. No check is made that the start is before the end.
        /// </summary>
        private void SetDate(ref DateTime dtValueToChange)
        {
            FormSelectDate form1 = new FormSelectDate(dtValueToChange);
            if (form1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                dtValueToChange = form1.m_dt;
                UpdateTimeOnButtons();
            }
        }

        private void buttonSelectStart_Click(object sender, RoutedEventArgs e)
        {
            SetDate(ref m_dtFrom);
        }

        private void buttonSelectEnd_Click(object sender, RoutedEventArgs e)
        {
            SetDate(ref m_dtTo);
        }

        private void UpdateTimeOnButtons()
        {
            buttonSelectEnd.Content = m_dtTo.ToString(DateTimeFormatConverter.DateTimeFormat);
            buttonSelectStart.Content = m_dtFrom.ToString(DateTimeFormatConverter.DateTimeFormat);
        }

        /// <summary>
        /// Type-row checkbox handlers: both directions push the row's new state down to its
        /// children.
        /// </summary>
        private void chkbox_Unchecked(object sender, RoutedEventArgs e)
        {
            SetCheckToChilds(sender);
        }

        private void chkbox_Checked(object sender, RoutedEventArgs e)
        {
            SetCheckToChilds(sender);
        }

        /// <summary>
        /// Attached to every row of the object tree, including each child whose state a parent
        /// click cascades, so one parent click can queue several UpdateEventsTree calls through
        /// DelayedDelegate.
        /// </summary>
        private void chkbox_ObjectsChanged(object sender, RoutedEventArgs e)
        {
            DelayedDelegate.Add(UpdateEventsTree, 1, true);
        }

        /// <summary>
        /// Finds the enclosing type-level row, meaning the first TreeViewItemReport ancestor whose
        /// objid and action are both empty. It returns null if no such ancestor is found.
        /// </summary>
        private TreeViewItemReport GetParentItem(UIElement ctl)
        {
            DependencyObject parent = VisualTreeHelper.GetParent(ctl);
            do
            {
                // The loop moves up once more before its first check, so the checkbox's immediate
                // visual parent is never tested.
                parent = VisualTreeHelper.GetParent(parent);

                TreeViewItemReport treeItem = parent as TreeViewItemReport;
                if (treeItem != null)
                    if (string.IsNullOrEmpty(treeItem.objid) && string.IsNullOrEmpty(treeItem.action))
                        return treeItem;
            }
            while (parent != null);

            return null;
        }

        /// <summary>
        /// Sets the type row's checkbox to true only when every child is checked; a type with no
        /// children counts as all checked. The Unchecked handler is detached around the assignment
        /// so that clearing the parent does not cascade and clear the children. Checked stays
        /// attached, but it only re-copies true onto children that are already true.
        /// </summary>
        private void SetParentCheckBox(UIElement ctl)
        {
            TreeViewItemReport treeItem1 = GetParentItem(ctl);
            if (treeItem1 == null)
                return;

            // Example: with children [checked, unchecked], the loop stops at the second child and
            // the parent becomes unchecked.
            bool bCheckAll = true;
            // узнать состояние всех детей
            foreach (TreeViewItemReport item in treeItem1.Items)
            {
                if (((CheckBox)item.Header).IsChecked == false)
                {
                    bCheckAll = false;
                    break;
                }
            }
            ((CheckBox)treeItem1.Header).Unchecked -= chkbox_Unchecked;

            (treeItem1.Header as CheckBox).IsChecked = bCheckAll;

            ((CheckBox)treeItem1.Header).Unchecked += chkbox_Unchecked;
        }

        /// <summary>
        /// Child-row handlers, in both directions, only recompute the parent's aggregate state.
        /// </summary>
        private void chkboxChild_Checked(object sender, RoutedEventArgs e)
        {
            SetParentCheckBox((UIElement)sender);
        }

        private void chkboxChild_Unchecked(object sender, RoutedEventArgs e)
        {
            SetParentCheckBox((UIElement)sender);
        }

        /// <summary>
        /// Walks up from the checkbox to its TreeViewItem. If that row has no objid (a type row in
        /// either tree), it copies the row's IsChecked to each direct child.
        /// </summary>
        private void SetCheckToChilds(object sender)
        {
            UIElement cb = (UIElement)sender;
            DependencyObject parent = VisualTreeHelper.GetParent(cb);
            while ((parent as TreeViewItem) == null)
            {
                parent = VisualTreeHelper.GetParent(parent as DependencyObject);
            }

            if (parent != null)
            {
                TreeViewItemReport treeItem = (TreeViewItemReport)parent;

                if (string.IsNullOrEmpty(treeItem.objid))
                {
                    // Child handlers are detached while the value is copied, so a child does not
                    // call SetParentCheckBox back for every change; they are reattached
                    // afterwards.
                    foreach (TreeViewItemReport item in treeItem.Items)
                    {
                        ((CheckBox)item.Header).Checked -= chkboxChild_Checked;
                        ((CheckBox)item.Header).Unchecked -= chkboxChild_Unchecked;

                        ((CheckBox)item.Header).IsChecked = ((CheckBox)treeItem.Header).IsChecked;

                        ((CheckBox)item.Header).Checked += chkboxChild_Checked;
                        ((CheckBox)item.Header).Unchecked += chkboxChild_Unchecked;
                    }
                }
            }
        }

        /// <summary>
        /// With no argument it rebuilds the whole event tree. With a type name it appends only that
        /// type's row, which is how UpdateEventsTree adds types that are missing.
        /// </summary>
        private void FillEventTree(string objtype2add = null)
        {
            Dictionary<string, string> dicTypeFilter = null; 
            // In AND mode only types that own at least one checked concrete object are listed;
            // otherwise every type in the setup is.
            if (checkBoxEvents_And.IsChecked == true)
            dicTypeFilter=GetTypeFilter();

            if (objtype2add==null)
                treeViewEvents.Items.Clear();

            // Requires the application's first window to be the MainWindow; otherwise this cast
            // throws InvalidCastException.
            MainWindow mainWnd = (MainWindow)System.Windows.Application.Current.Windows[0];
            Msg msg = mainWnd.GetSetup();
            int count = msg.GetParamAsInt32("ot.count");

            // типы объектов
            while ((count--) > 0)
            {
                // The post-decrement in the loop condition visits indexes count-1 down to 0; a
                // count of 0 or less adds nothing.
                string objtype = msg.GetParam(string.Format("ot.type.{0}", count));
                if (!string.IsNullOrEmpty(objtype2add) && objtype != objtype2add)
                    continue;

                // The dictionary is used only as a set of type names; its values are always empty.
                if (dicTypeFilter != null)
                {
                    string result = string.Empty;
                    if (!dicTypeFilter.TryGetValue(objtype, out result))
                        continue;
                }

                // A type row has objtype and objname but no action, which is how
                // GetActionCheckedItems skips it and GetParentItem selects it.
                TreeViewItemReport item1 = new TreeViewItemReport() { objtype = objtype, objname = msg.GetParam(string.Format("ot.name.{0}", count)), Header = new CheckBox { Content = msg.GetParam(string.Format("ot.name.{0}", count)) } };
                ToolTip tltp = new ToolTip();
                tltp.Content = string.Format("{0}", item1.objtype);
                item1.ToolTip = tltp;

                ((CheckBox)item1.Header).Checked += chkbox_Checked;
                ((CheckBox)item1.Header).Unchecked += chkbox_Unchecked;
                ((CheckBox)item1.Header).Foreground = _treeElementColor;
                treeViewEvents.Items.Add(item1);

                // "ot.events.N" is a ';'-separated list of "action:display name" pairs. For
                // example, "open:Opened;close:Closed" gives two child rows, with actions "open"
                // and "close".
                string sEvents = msg.GetParam(string.Format("ot.events.{0}", count));
                string[] events = sEvents.Split(';');

                foreach (string item in events)
                {
                    string[] objEvents = item.Split(':');
                    // Entries that do not split into exactly two parts, such as an empty trailing
                    // segment or text with extra colons, are skipped.
                    if (objEvents.Count() == 2)
                    {
                        TreeViewItemReport item2 = new TreeViewItemReport() { objtype = msg.GetParam(string.Format("ot.type.{0}", count)), action = objEvents[0], objname = objEvents[1], Header = new CheckBox { Content = objEvents[1] } };
                        tltp = new ToolTip();
                        tltp.Content = string.Format("{0}[{1}]", item2.objtype, item2.action);
                        item2.ToolTip = tltp;

                        ((CheckBox)item2.Header).Unchecked += chkboxChild_Unchecked;
                        ((CheckBox)item2.Header).Checked += chkboxChild_Checked;
                        ((CheckBox)item2.Header).Foreground = new SolidColorBrush(Colors.White);
                        item1.Items.Add(item2);

                        // The static model instance is overwritten by each event row in turn, so
                        // it ends up holding the last event read.
                        m_ReportModel1.objtype = item2.objtype;
                        m_ReportModel1.action = item2.action;
                        m_ReportModel1.action_name = item2.objname;
                    }
                }

                // The rows sort by the checkbox caption through the property path
                // "Header.Content", not by objtype.
                item1.Items.SortDescriptions.Add(new SortDescription("Header.Content", ListSortDirection.Ascending));
            }

            treeViewEvents.Items.SortDescriptions.Add(new SortDescription("Header.Content", ListSortDirection.Ascending));
        }

        /// <summary>
        /// Null acts as "no condition": if one side is null the other is returned unchanged, and if
        /// both are null the result is null. This lets the filter loops start from a null
        /// accumulator.
        /// </summary>
        private Expression ConstructOrExpression(Expression exp1, Expression exp2)
        {
            if (exp1 == null)
                return exp2;
            if (exp2 == null)
                return exp1;

            return Expression.OrElse(exp1,exp2);
        }

        /// <summary>
        /// Same null handling as ConstructOrExpression, but joins with a short-circuit AND.
        /// </summary>
        private Expression ConstructAndExpression(Expression exp1, Expression exp2)
        {
            if (exp1 == null)
                return exp2;
            if (exp2 == null)
                return exp1;

            return Expression.AndAlso(exp1, exp2);
        }


        /// <summary>
        /// Rebuilds the object tree in two passes. Type rows come from the "ot.*" keys; concrete
        /// objects from the "objects.*" keys are then attached under the type row whose objtype
        /// matches.
        /// </summary>
        private void FillObjectTree()
        {
            treeViewObjects.Items.Clear();

            MainWindow mainWnd = (MainWindow)System.Windows.Application.Current.Windows[0];
            Msg msg = mainWnd.GetSetup();
            int count = msg.GetParamAsInt32("ot.count");
            Dictionary<string, TreeViewItemReport> dicTreeViewItems = new Dictionary<string, TreeViewItemReport>();

            // список типов объектов
            while ((count--) > 0)
            {
                TreeViewItemReport item = new TreeViewItemReport() { objtype = msg.GetParam(string.Format("ot.type.{0}", count)), objname = msg.GetParam(string.Format("ot.name.{0}", count)), Header = new CheckBox { Content = msg.GetParam(string.Format("ot.name.{0}", count)) } };
                ToolTip tltp = new ToolTip();
                tltp.Content = string.Format("{0}", item.objtype);
                item.ToolTip = tltp;

                ((CheckBox)item.Header).Checked += chkbox_Checked;
                ((CheckBox)item.Header).Unchecked += chkbox_Unchecked;
                ((CheckBox)item.Header).Foreground = _treeElementColor;

                ((CheckBox)item.Header).Checked += chkbox_ObjectsChanged;
                ((CheckBox)item.Header).Unchecked += chkbox_ObjectsChanged;

                treeViewObjects.Items.Add(item);
                // If two type rows share an objtype, both appear in the tree, but objects attach
                // only to the one created last.
                dicTreeViewItems[item.objtype] = item;
            }

            treeViewObjects.Items.SortDescriptions.Add(new SortDescription("Header.Content", ListSortDirection.Ascending));

            // конкретные объекты
            count = msg.GetParamAsInt32("objects.count");

            // Concrete rows carry an objid. GetCheckedItems uses that to treat them as report
            // filters, and SetCheckToChilds uses it to stop cascading from them.
            for (int i = 0; i < count; ++i)
            {
                TreeViewItemReport item = new TreeViewItemReport() { objtype = msg.GetParam(string.Format("objects.objtype.{0}", i)), objname = msg.GetParam(string.Format("objects.objname.{0}", i)), objid = msg.GetParam(string.Format("objects.objid.{0}", i)), Header = new CheckBox { Content = msg.GetParam(string.Format("objects.objname.{0}", i)) } };
                ToolTip tltp = new ToolTip();
                tltp.Content = string.Format("{0}[{1}]", item.objtype, item.objid);
                item.ToolTip = tltp;

                ((CheckBox)item.Header).Unchecked += chkboxChild_Unchecked;
                ((CheckBox)item.Header).Checked += chkboxChild_Checked;
                ((CheckBox)item.Header).Foreground = _treeElementColor;

                ((CheckBox)item.Header).Unchecked += chkbox_ObjectsChanged;
                ((CheckBox)item.Header).Checked += chkbox_ObjectsChanged;

                // Every object read from the setup is also passed to the static model's Init.
                m_ReportModel1.Init(item.objtype, item.objid, item.objname);

                TreeViewItemReport header_item = null;
                // Objects whose type has no type row are created but never added to the tree.
                if (dicTreeViewItems.TryGetValue(item.objtype, out header_item))
                    header_item.Items.Add(item);
            }

            foreach (var item in dicTreeViewItems)
            {
                item.Value.Items.SortDescriptions.Add(new SortDescription("Header.Content", ListSortDirection.Ascending));
            }
        }


        /// <summary>
        /// In the designer it returns early so that no setup message is read. Otherwise it shows
        /// the default dates and fills both trees.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this)) return;
            UpdateTimeOnButtons();
            FillObjectTree();

            // Must run after FillObjectTree, because in AND mode the event tree is filtered by the
            // objects that are checked.
            FillEventTree();
        }

        /// <summary>
        /// Builds Queryable.Where(query, p =&gt; (objectFilter || standaloneEventFilter) &amp; date
        /// in range) as a method-call expression rather than a lambda; BuildReportModel turns it
        /// into a query through Provider.CreateQuery. It returns null when neither filter has any
        /// condition, meaning nothing is checked.
        /// </summary>
        private Expression GetExpression(IQueryable<PROTOCOL> query, List<TreeViewItemReport> objList, Dictionary<string, List<string>> dicEvents)
        {
            ParameterExpression pValue = Expression.Parameter(typeof(PROTOCOL), "p");


            Expression exprForObjects = GetListFilterExpression(objList, pValue, dicEvents);

            // Checked event types that have no checked object of the same type become standalone
            // filters, so they match that event from any object of the type.
            Dictionary<string, List<string>> standaloneEvents = new Dictionary<string, List<string>>();
            foreach(var entry in dicEvents)
            {
                if (!objList.Any(item1 => (item1.objtype == entry.Key) ))
                    standaloneEvents.Add(entry.Key, entry.Value);            
            }


            // Example: with object door/1 checked and events door:{open} and cam:{alarm} checked,
            // the result is (objtype=="door" & objid=="1" && action=="open") || (objtype=="cam" &
            // action=="alarm").
            var exprForFreeEvents = ConstructOrExpression(exprForObjects, GetFilterExpressionForStandAloneEvents(pValue, standaloneEvents));
            if (exprForFreeEvents == null)
                return exprForFreeEvents;

            //  date between m_dtFrom and m_dtTo
            ConstantExpression lowerLimit = Expression.Constant(m_dtFrom, typeof(DateTime?));
            // The constants are typed DateTime? to match the nullable date column;
            // Expression.GreaterThanOrEqual needs both operands of the same type. A null date
            // compares false, so rows without a date are excluded.
            ConstantExpression topLimit = Expression.Constant(m_dtTo, typeof(DateTime?));

            Expression propertyDate = Expression.PropertyOrField(pValue, "date");
            BinaryExpression GreaterEq = Expression.GreaterThanOrEqual(propertyDate, lowerLimit);
            BinaryExpression LessEq = Expression.LessThanOrEqual(propertyDate, topLimit);
            // Expression.And on two booleans is a non-short-circuit logical AND; both ends of the
            // range are inclusive.
            Expression dateBetween = Expression.And(GreaterEq, LessEq);

            exprForFreeEvents = Expression.And(exprForFreeEvents, dateBetween);

            Expression<Func<PROTOCOL, bool>> lambda = Expression.Lambda<Func<PROTOCOL, bool>>(exprForFreeEvents, pValue);

            // The element type comes from the query, and query.Expression is the source argument,
            // so this call can stand in for the query's own expression tree.
            MethodCallExpression methodCallExpression = Expression.Call(typeof(Queryable), "Where", new Type[] { query.ElementType }, query.Expression, lambda);

            return methodCallExpression;
        }

        /// <summary>
        /// Produces an OR of (objtype == type &amp; action == event) for each type and event pair,
        /// with no objid condition. An empty dictionary gives null.
        /// </summary>
        private Expression GetFilterExpressionForStandAloneEvents(ParameterExpression pParam, Dictionary<string, List<string>> dicEvents)
        {
            Expression propertyExpressionAction = Expression.PropertyOrField(pParam, "action");
            Expression propertyExpressionObjType = Expression.PropertyOrField(pParam, "objtype");
            Expression orExpression = null;
            foreach (var entry in dicEvents)
            {
                ConstantExpression propetyValueTypeExpression = Expression.Constant(entry.Key, typeof(string));
                BinaryExpression binaryExpressionObjType = Expression.Equal(propertyExpressionObjType, propetyValueTypeExpression);

                var events = entry.Value;
                foreach (var evt in events)
                {
                    ConstantExpression propetyValueActionExpression = Expression.Constant(evt, typeof(string));
                    BinaryExpression binaryExpressionAction = Expression.Equal(propertyExpressionAction, propetyValueActionExpression);
                    BinaryExpression or = Expression.And(binaryExpressionObjType, binaryExpressionAction);
                    orExpression = ConstructOrExpression(orExpression, or);
                }
            }

            return orExpression;
        }

        /// <summary>
        /// For each checked object it builds objtype == t &amp; objid == id. If events of that type
        /// are checked, it adds &amp;&amp; (action == e1 || action == e2 ...); if none are, every
        /// action of that object matches. The per-object terms are joined with OR, and an empty
        /// list gives null.
        /// </summary>
        private Expression GetListFilterExpression(List<TreeViewItemReport> list, ParameterExpression pParam, Dictionary<string, List<string>> dicEvents)
        {

            Expression propertyExpressionObjType = Expression.PropertyOrField(pParam, "objtype");
            Expression propertyExpressionObjId = Expression.PropertyOrField(pParam, "objid");

            Expression binaryExpressions = null;

            foreach (TreeViewItemReport item in list)
            {
                ConstantExpression propetyValueTypeExpression = Expression.Constant(item.objtype, typeof(string));
                BinaryExpression binaryExpressionObjType = Expression.Equal(propertyExpressionObjType, propetyValueTypeExpression);

                ConstantExpression propetyValueIdExpression = Expression.Constant(item.objid, typeof(string));
                BinaryExpression binaryExpressionObjId = Expression.Equal(propertyExpressionObjId, propetyValueIdExpression);

                Expression currentExpression = Expression.And(binaryExpressionObjType, binaryExpressionObjId);
                List<string> lstEvents = null;
                Expression funcExpressions = null;

                if (dicEvents.TryGetValue(item.objtype, out lstEvents))
                {
                    foreach (var evt in lstEvents)
                    {
                        Expression propertyExpressionAction = Expression.PropertyOrField(pParam, "action");
                        ConstantExpression propetyValueActionExpression = Expression.Constant(evt, typeof(string));
                        BinaryExpression binaryExpressionIdAction = Expression.Equal(propertyExpressionAction, propetyValueActionExpression);

                        funcExpressions = ConstructOrExpression(funcExpressions, binaryExpressionIdAction);
                    }
                }

                // A null action filter leaves the object condition unchanged, because
                // ConstructAndExpression returns the non-null side.
                currentExpression = ConstructAndExpression(funcExpressions, currentExpression);

                binaryExpressions = ConstructOrExpression(binaryExpressions, currentExpression);
            }

            return binaryExpressions;
        }

        /// <summary>
        /// Returns the static list that worker_RunWorkerCompleted assigns after each successful
        /// build. Because it is static, every instance of the control shares it.
        /// </summary>
        public static List<ReportModel1> GetReportDataSource()
        {
            return m_ReportModel1List;
        }

        private static ReportModel1 m_ReportModel1 = new ReportModel1();
        private static List<ReportModel1> m_ReportModel1List = new List<ReportModel1>();
        /// <summary>
        /// While this is non-null, the report button only brings the existing window forward
        /// instead of building a new report.
        /// </summary>
        public static ReportForm m_report_form = null;

        /// <summary>
        /// Gathers every top-level objtype in the object tree. Dictionary.Add throws
        /// ArgumentException if two type rows share an objtype.
        /// </summary>
        private Dictionary<string, string> GetAllTypes()
        {
            Dictionary<string, string> dicTypes = new Dictionary<string, string>();

            foreach (TreeViewItemReport item in treeViewObjects.Items)
            {
                dicTypes.Add(item.objtype, string.Empty);
            }

            return dicTypes;
        }
        /// <summary>
        /// Gathers the types of checked concrete objects only; a checked type row with no checked
        /// objects contributes nothing.
        /// </summary>
        private Dictionary<string, string> GetTypeFilter()
        {
            Dictionary<string, string> dicTypes = new Dictionary<string, string>();
            List<TreeViewItemReport> list = new List<TreeViewItemReport>();

            foreach (TreeViewItemReport item in treeViewObjects.Items)
            {
                GetCheckedItems(item, list);
            }

            foreach (var item in list)
            {
                try
                {
                    // A duplicate type makes Add throw; the empty catch ignores it, so each type
                    // is stored once.
                    dicTypes.Add(item.objtype, string.Empty);
                }
                catch
                {
                }
            }

            return dicTypes;
        }

        /// <summary>
        /// Gathers the types currently shown as rows in the event tree; Add throws on a duplicate
        /// type.
        /// </summary>
        private Dictionary<string, string> GetTypeFilterFromEvents()
        {
            Dictionary<string, string> dicTypes = new Dictionary<string, string>();

            foreach (TreeViewItemReport item in treeViewEvents.Items)
            {
                dicTypes.Add(item.objtype, string.Empty);
            }

            return dicTypes;
        }

        /// <summary>
        /// Recursively collects checked rows that have an objid, meaning concrete objects. Checked
        /// type rows are searched through but not collected themselves.
        /// </summary>
        private void GetCheckedItems(TreeViewItemReport newItem, List<TreeViewItemReport> checkedItems)
        {
            foreach (TreeViewItemReport child in newItem.Items)
            {
                CheckBox chk = child.Header as CheckBox;
                if (chk.IsChecked == true && !string.IsNullOrEmpty(child.objid))
                {   // применим выбор операторов только если выбран конкретный ИД, а не тип объекта
                    checkedItems.Add(child);
                }
                GetCheckedItems(child, checkedItems);
            }
        }
        /// <summary>
        /// Recursively collects checked rows that have an action, meaning event rows; type rows are
        /// searched through but not collected.
        /// </summary>
        private void GetActionCheckedItems(TreeViewItemReport newItem, List<TreeViewItemReport> checkedItems)
        {
            foreach (TreeViewItemReport child in newItem.Items)
            {
                CheckBox chk = child.Header as CheckBox;
                if (chk.IsChecked == true && !string.IsNullOrEmpty(child.action))
                {
                    checkedItems.Add(child);
                }
                GetActionCheckedItems(child, checkedItems);
            }
        }

        /// <summary>
        /// Sends a CREATE_REPORT message with the user and date range. If no report window is open,
        /// it turns the current tree selections into a query expression and starts the background
        /// build.
        /// </summary>
        private void buttonCreate_Click(object sender, RoutedEventArgs e)
        {
            MainWindow mainWindow = MainWindow.me;
            Msg msg = new Msg("OPERATORPROTOCOL", DebugForm.GetIdOfSlave(), "CREATE_REPORT");

            string userid = mainWindow.GetUserId();
            if (!string.IsNullOrEmpty(userid))
            {
                msg.SetParam("param1", userid);
                msg.SetParam("user_id", userid);
            }
            // The colons are escaped so they stay literal and are not replaced by the culture's
            // time separator.
            string dateFrom = m_dtFrom.ToString(@"yyyy-MM-ddTHH\:mm\:ss");
            string dateTo = m_dtTo.ToString(@"yyyy-MM-ddTHH\:mm\:ss");

            msg.SetParam("initial_date", dateFrom);
            msg.SetParam("final_date", dateTo);

            mainWindow.SendMsg(msg);

            // The message has already been sent at this point, but no new query runs; the open
            // window is restored, activated and made topmost.
            if (m_report_form != null)
            {
                if (m_report_form.WindowState == System.Windows.Forms.FormWindowState.Minimized)
                    m_report_form.WindowState = System.Windows.Forms.FormWindowState.Normal;

                m_report_form.Activate();
                m_report_form.TopMost = true;
            }
            else
            {

                try
                {

                    List<TreeViewItemReport> checkedItems = new List<TreeViewItemReport>();
                    foreach (TreeViewItemReport item in treeViewObjects.Items)
                    {
                        GetCheckedItems(item, checkedItems);
                    }

                    List<TreeViewItemReport> checkedItemsEvents = new List<TreeViewItemReport>();

                    foreach (TreeViewItemReport item in treeViewEvents.Items)
                    {
                        GetActionCheckedItems(item, checkedItemsEvents);
                    }
                    // Groups checked events by type. For example, door/open, door/close and
                    // cam/alarm give {door: [open, close], cam: [alarm]}.
                    Dictionary<string, List<string>> dicEvents = new Dictionary<string, List<string>>();

                    foreach (var item in checkedItemsEvents)
                    {
                        List<string> lstActions = null;
                        if (!dicEvents.TryGetValue(item.objtype, out lstActions))
                            dicEvents[item.objtype] = new List<string>();

                        dicEvents[item.objtype].Add(item.action);
                    }

                    Intellect1Entities db = mainWindow.GetContext();

                    if(db == null)
                    {
                        App.Log.Error("no Intellect1Entities");
                        return;
                    }

                    IQueryable<PROTOCOL> queryEx = db.PROTOCOL.AsQueryable();
                    Expression ex = GetExpression(queryEx, checkedItems, dicEvents);
                    // A null expression means no object and no event is checked, so the method
                    // logs and returns without starting a build.
                    if (ex == null)
                    {
                        App.Log.Error("GetExpression Failed 1");
                        return;
                    }

                    // The popup's top-left corner is placed at the screen position of the Create
                    // button's top-left corner.
                    Point pnt = buttonCreate.PointToScreen(new Point(0,0));
                    alert = new BackgroundWorkerDemo.AlertForm();
                    alert.Show();
                    alert.Location = new System.Drawing.Point((int)pnt.X,(int)pnt.Y);

                    Msg person_msg = new Msg(DebugForm.m_person_msg.ToString());

                    // The order here must match the unpacking in worker_DoWork: query, filter
                    // expression, person message, group flag.
                    object[] _array = { queryEx, ex, person_msg, checkBoxGroup.IsChecked };
                    // If a previous build is still running, this throws InvalidOperationException,
                    // which the general catch below logs and shows.
                    worker.RunWorkerAsync(_array);
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // For type-load failures it collects each loader message and any fusion log,
                    // then shows the exception in the debug box.
                    StringBuilder sb = new StringBuilder();
                    foreach (Exception exSub in ex.LoaderExceptions)
                    {
                        sb.AppendLine(exSub.Message);
                        FileNotFoundException exFileNotFound = exSub as FileNotFoundException;
                        if (exFileNotFound != null)
                        {
                            if (!string.IsNullOrEmpty(exFileNotFound.FusionLog))
                            {
                                sb.AppendLine("Fusion Log:");
                                sb.AppendLine(exFileNotFound.FusionLog);
                            }
                        }
                        sb.AppendLine();
                    }
                    string errorMessage = sb.ToString();
                    DebugForm.ShowDebugMessageBox(this, ex);
                }
                catch (Exception ex)
                {
                    App.Log.Debug(ex.Message);
                    DebugForm.ShowDebugMessageBox(this, ex);
                }
            }
        }

        /// <summary>
        /// Switching AND mode in either direction changes which event types should be shown, so the
        /// event tree is re-synced.
        /// </summary>
        private void checkBoxEvents_And_Checked(object sender, RoutedEventArgs e)
        {
            DelayedDelegate.Add(UpdateEventsTree, 1, true);
        }
        private void checkBoxEvents_And_Unchecked(object sender, RoutedEventArgs e)
        {
            DelayedDelegate.Add(UpdateEventsTree, 1, true);
        }

        /// <summary>
        /// Re-syncs the event tree with the wanted set of types: the types of checked objects in
        /// AND mode, or all object types otherwise. Missing types are appended and surplus ones
        /// removed, so checks on the rows that stay are kept.
        /// </summary>
        private void UpdateEventsTree()
        {
            Dictionary<string, string> dicTypes = null;
            if (checkBoxEvents_And.IsChecked == true)
                dicTypes = GetTypeFilter();
            else
                dicTypes = GetAllTypes(); 

            Dictionary<string, string> dicTypes2Event = GetTypeFilterFromEvents();

            // Except compares key/value pairs, but every value is string.Empty, so this is the set
            // difference on type names. For example, wanted {door, cam} minus shown {door} gives
            // cam, which is then added.
            var intersection = dicTypes.Except(dicTypes2Event);

            foreach (var entry in intersection)
            {
                FillEventTree(entry.Key);
            }

            // Shown types that are no longer wanted. For example, shown {door, cam} minus wanted
            // {door} gives cam, which is then removed.
            intersection = dicTypes2Event.Except(dicTypes);
            foreach (var entry in intersection)
            {
                // The break after Remove is needed, because continuing a foreach over a collection
                // just modified would throw.
                foreach(TreeViewItemReport events_item in treeViewEvents.Items)
                {
                    if(entry.Key == events_item.objtype)
                    {
                        treeViewEvents.Items.Remove(events_item);
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// BackgroundWorker raises this on the UI thread, so the popup can be updated directly.
        /// BuildReportModel reports 20, 30 and 90.
        /// </summary>
        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            alert.Message = e.ProgressPercentage.ToString() + "%";
            alert.ProgressValue = e.ProgressPercentage;
        }

        /// <summary>
        /// Unpacks the array built by buttonCreate_Click and stores the report rows in e.Result for
        /// the completion handler.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // this runs on the worker thread

            object[] _array = e.Argument as object[];
            IQueryable<PROTOCOL> list1 = _array[0] as IQueryable<PROTOCOL>;
            Expression ex = _array[1] as Expression;
            Msg person_msg = _array[2] as Msg;
            // "as bool?" yields null if the slot is not a boolean, and BuildReportModel treats
            // null as "no grouping".
            bool? IsGroup = _array[3] as bool?;

            List<ReportModel1> reportModels = null;
            try
            {
                reportModels = BuildReportModel(list1, ex, person_msg,IsGroup);// длительный процесс
            }
            catch (Exception ex2)
            {
                App.Log.Error(ex2,"BuildReportModel");
                throw;
            }
            // A failed build is passed on to the completed handler, which closes the alert and
            // shows the error instead of opening the report window.
            if (reportModels == null)
                reportModels = new List<ReportModel1>();

            e.Result = reportModels;
        }
        /// <summary>
        /// Runs on the UI thread. On error it closes the popup and shows the exception. On success
        /// it replaces the static report list before constructing and showing a new ReportForm,
        /// then closes the popup.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                alert.Close();
                DebugForm.ShowDebugMessageBox(this, e.Error);
                return;
            }
            m_ReportModel1List = e.Result as List<ReportModel1>;
            //this happens after DoWork, when it can be visualized to the user
            m_report_form = new ReportForm();
            m_report_form.Show();

            alert.Close();
        }

        /// <summary>
        /// Two-step lookup in the person message: "PERSON.idx.{id}" maps the operator id to an
        /// index, and "PERSON.name.{index}" gives the name. For example, id "5" → index "2" → value
        /// of "PERSON.name.2".
        /// </summary>
        public string GetPersonNameById(string id, Msg person_msg)
        {
            string query = string.Empty;
            query = string.Format("PERSON.idx.{0}", id);
            string psn_id = person_msg.GetParam(query);
            query = string.Format("PERSON.name.{0}", psn_id);
            return person_msg.GetParam(query);
        }

        /// <summary>
        /// Applies the filter expression, then joins each matching event with every protocol row
        /// whose param3 holds that event's pk as text. The joined row's param0, param1 and action
        /// become the comment, operator id and operator action. The result is ordered by date and
        /// capped at 100000 rows.
        /// </summary>
        private List<ReportModel1> BuildReportModel(IQueryable<PROTOCOL> list1, Expression ex, Msg person_msg, bool? IsGroup)
        {
            worker.ReportProgress(20);
            List<ReportModel1> lstReportModel = new List<ReportModel1>();

            // ex is the full Where call over list1's expression, so CreateQuery produces the
            // filtered query itself.
            IQueryable<PROTOCOL> list2 = list1.Provider.CreateQuery<PROTOCOL>(ex);
            list2 = list2.OrderBy(p => p.date);

            var result = list2.Join(list1,  src => App.Guid2String(src.pk), answ => answ.param3, (src, answ) => new { src_guid = src.pk,action= src.action, objtype = src.objtype, objid = src.objid,comment=answ.param0,date_time=src.date, OperatorId = answ.param1, OperatorAction = answ.action})
            .OrderBy(p=>p.date_time)
            .Take(100000);


            // The cast needs the query to be an Entity Framework ObjectQuery; it is used to log
            // the generated SQL.
            var queryStr = ((ObjectQuery)((object)result)).ToTraceString();
            App.Log.Debug("Report SQL:");
            App.Log.Debug(queryStr);

            m_ReportModel1List.Clear();
            // When grouping is on, only the first row per event pk and operator action is kept;
            // rows are in date order, so that is the earliest. For example, two "confirm" answers
            // to one event give one row, while a "confirm" and a "reject" give two.
            HashSet<string> hashSet = new HashSet<string>();

            worker.ReportProgress(30);
            // The database query runs only when this loop starts enumerating, after progress has
            // reached 30.
            foreach (var myItem in result)
            {
                if (IsGroup==true)
                {
                    string key = myItem.src_guid.ToString() + myItem.OperatorAction;
                    if (hashSet.Contains(key))
                        continue;
                    hashSet.Add(key);
                }

                // date_time.Value cannot fail here, because the date filter already excludes null
                // dates. The text uses the current culture's short date and long time formats.
                ReportModel1 reportModel = new ReportModel1() { objtype = myItem.objtype, objid = myItem.objid, comment = myItem.comment, date_time = myItem.date_time.Value.ToShortDateString() + " " + myItem.date_time.Value.ToLongTimeString(), action = myItem.action, OperatorAction = myItem.OperatorAction, OperatorName = GetPersonNameById(myItem.OperatorId, person_msg) };
                lstReportModel.Add(reportModel);
            }
            worker.ReportProgress(90);

            return lstReportModel;
        }

    }
}
