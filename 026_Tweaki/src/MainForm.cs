using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki
{
    /// <summary>
    /// The main window (ITweakiView): the page tree on the left (a page with a ParentName sits
    /// under that page), the page views on the right (the aggregator shows one at a time), and
    /// "Save all" / "Close" below. Closing with unsaved pages asks whether to save them.
    /// </summary>
    public class MainForm : Form, ITweakiView
    {
        private readonly TreeView _treePages = new TreeView();
        private readonly Panel _panelPage = new Panel();
        private readonly Label _lblPageName = new Label();
        private readonly Button _btnSaveAll = new Button();
        private readonly Button _btnClose = new Button();
        private readonly Dictionary<string, IPageView> _pages = new Dictionary<string, IPageView>();

        public MainForm()
        {
            Text = ResourceConstants.PROGRAM_NAME;
            Name = "MainForm";
            ClientSize = new System.Drawing.Size(900, 620);
            StartPosition = FormStartPosition.CenterScreen;

            _treePages.Dock = DockStyle.Left;
            _treePages.Width = 220;
            _treePages.HideSelection = false;
            _treePages.AfterSelect += treePagesAfterSelect;

            _lblPageName.Dock = DockStyle.Top;
            _lblPageName.Height = 28;
            _lblPageName.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            _lblPageName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _panelPage.Dock = DockStyle.Fill;
            _panelPage.AutoScroll = true;

            var panelButtons = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom,
                Height = 36,
                FlowDirection = FlowDirection.RightToLeft
            };
            _btnClose.Name = "btnClose";
            _btnClose.Text = "Close";
            _btnClose.Click += (sender, e) => Close();
            _btnSaveAll.Name = "btnSaveAll";
            _btnSaveAll.Text = "Save all";
            _btnSaveAll.Click += (sender, e) => CSU.Call(this, SaveAllAction);
            panelButtons.Controls.Add(_btnClose);
            panelButtons.Controls.Add(_btnSaveAll);

            Controls.Add(_panelPage);
            Controls.Add(_lblPageName);
            Controls.Add(_treePages);
            Controls.Add(panelButtons);
        }

        #region ITweakiView

        public event ContainingEventHandler<string> SelectedPageChangedAction;
        public event EventHandler CloseAction;
        public event EventHandler SaveAllAction;

        public bool IsCloseAllowed { get; set; }

        public ViewDialogResult AskSaveDirty()
        {
            var answers = new Dictionary<DialogResult, ViewDialogResult>
            {
                { DialogResult.Yes, ViewDialogResult.Yes },
                { DialogResult.No, ViewDialogResult.No },
                { DialogResult.Cancel, ViewDialogResult.Cancel },
            };
            DialogResult result = MessageBox.Show(this, ResourceConstants.MSG_SAVE_FILE_DIRTY, ResourceConstants.PROGRAM_NAME,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            ViewDialogResult answer;
            return answers.TryGetValue(result, out answer) ? answer : ViewDialogResult.Unknown;
        }

        public void UpdateSelectedPageName()
        {
            TreeNode node = _treePages.SelectedNode;
            _lblPageName.Text = node != null ? node.Text : string.Empty;
        }

        public void AddPage(IPageView pageView)
        {
            ParameterHelper.CheckNull(pageView);

            var control = (Control)pageView;
            control.Dock = DockStyle.Fill;
            ((ScrollableControl)control).AutoScroll = true;   // a page taller than the window scrolls
            _panelPage.Controls.Add(control);
            _pages.Add(pageView.Name, pageView);

            var node = new TreeNode(getPageTitle(pageView.Name)) { Name = pageView.Name };
            TreeNode[] parents = string.IsNullOrEmpty(pageView.ParentName)
                ? new TreeNode[0]
                : _treePages.Nodes.Find(pageView.ParentName, true);
            (parents.Length > 0 ? parents[0].Nodes : _treePages.Nodes).Add(node);
            _treePages.ExpandAll();
        }

        public void AddPages(IEnumerable<IPageView> pageViews)
        {
            ParameterHelper.CheckNull(pageViews);
            foreach (IPageView pageView in pageViews)
            {
                AddPage(pageView);
            }
        }

        public IPageView GetPage(string name)
        {
            IPageView pageView;
            return _pages.TryGetValue(name, out pageView) ? pageView : null;
        }

        #endregion ITweakiView

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The first page is opened (and its settings loaded) when the window appears.
            if (_treePages.Nodes.Count > 0)
            {
                _treePages.SelectedNode = _treePages.Nodes[0];
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The presenter clears IsCloseAllowed when the user cancels the save question.
            IsCloseAllowed = true;
            CSU.Call(this, CloseAction);
            e.Cancel = !IsCloseAllowed;
            base.OnFormClosing(e);
        }

        private void treePagesAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                CSU.Call(this, SelectedPageChangedAction, e.Node.Name);
            }
        }

        private static string getPageTitle(string pageName)
        {
            return ResourceConstants.ResourceManager.GetString(pageName) ?? pageName;
        }
    }
}
