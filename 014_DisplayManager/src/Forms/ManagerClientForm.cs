/*
 * Runs the window where a user picks a computer, a screen and a monitor, edits that monitor's
 * named layouts as a grid of camera tiles, and applies or cancels the edits through the parent
 * MainForm. UpdateData takes the slave tree and keeps two clones of it: Slaves is the copy that
 * gets edited, and FixedSlaves is the copy that Cancel restores. It then refills the computer
 * combo box, which cascades through the display and monitor combo boxes into the layout list, the
 * camera tree and the VideoLayout grid. Every selection is resolved back into Slaves by Id, so
 * edits land there and are pushed with FixChanges on Apply. videoLayout.Modified is the shared
 * dirty flag: its handler enables Apply and Cancel, and PrevMonitor and PrevSelectedIndex let a
 * change of monitor or layout save pending edits first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DisplayManager.Entities;
using DisplayManager.UserControls;
using DRAREREX.Misc;

namespace DisplayManager.Forms {
	public partial class ManagerClientForm : Form, IClientForm, IBitmapReceiver {
		#region Variables

		/// <summary>
		/// Captured in the constructor; reading Handle creates the native window if it does not
		/// exist yet.
		/// </summary>
		private nint _handle;

		/// <summary>
		/// Owner form, set once in the constructor. It supplies AllSlaves, image requests,
		/// FixChanges, layout showing, paging and logging.
		/// </summary>
		private MainForm _parentForm;

		/// <summary>
		/// Slave array that UpdateData received while the form was hidden.
		/// ManagerClientForm_VisibleChanged replays it once the form is shown, and the visible path
		/// of UpdateData resets it to null.
		/// </summary>
		private Slave[] _delayedSlaves;

		#endregion

		#region Properties

		/// <summary>
		/// Параметр для проверки возможности закрытия данного окна.
		/// </summary>
		private bool CanClose {
			get;
			set;
		}

		/// <summary>
		/// Массив возможных slave-ов.
		/// </summary>
		public Slave[] AllSlaves {
			get {
				// Passed straight through from the parent, so it covers every slave the
				// application knows. Slaves holds only this form's cloned copy. fillTrewView
				// groups cameras by this list.
				return _parentForm.AllSlaves;
			}
		}

		/// <summary>
		/// Массив видимых slave-ов в данный момент.
		/// </summary>
		public Slave[] Slaves {
			// Set only by UpdateData, to fresh clones. ActiveSlave, ActiveDisplay and
			// ActiveMonitor all resolve into this array, so edits and saves act on these objects
			// and not on the items shown in the combo boxes.
			get;
			private set;
		}

		/// <summary>
		/// Зафиксированная копия slave-ов для отмены изменений.
		/// </summary>
		public Slave[] FixedSlaves {
			// Second clone set, made alongside Slaves. buttonCancel passes it back to UpdateData
			// to rebuild the view from the last received state. The constructor starts it as an
			// empty array.
			get;
			private set;
		}

		/// <summary>
		/// Массив всех мониторов на панели кликера.
		/// </summary>
		private Monitor[] AllMonitors {
			// Walks slaves, then displays, then monitors, and keeps the first monitor seen for
			// each Guid, so a monitor listed under several displays appears once. The result is
			// sorted by Name with CompareTo. A null Name on the left-hand monitor of a comparison
			// throws.
			get {
				// List содержит отсортированные мониторы полученные с slave-ов    
				List<Monitor> visualMonitors = new List<Monitor>();
				// Список HashSet позволит проверить есть ли данный монитор уже в общем списке visualMonitors    
				HashSet<Guid> monitorIds = new HashSet<Guid>();
				foreach (var slave in Slaves) {
					foreach (var display in slave.Displays) {
						foreach (var monitor in display.Monitors) {
							if (monitorIds.Contains(monitor.Guid) == false) {
								visualMonitors.Add(monitor);
								_ = monitorIds.Add(monitor.Guid);
							}
						}
					}
				}
				visualMonitors.Sort((mon1, mon2) => mon1.Name.CompareTo(mon2.Name));
				return visualMonitors.ToArray();
			}
		}

		/// <summary>
		/// Массив всех видимых камер.
		/// </summary>
		private ICamera[] AllCameras {
			// Uses the same first-seen Guid filter as AllMonitors, but for cameras, and keeps walk
			// order without sorting. It is rebuilt on every read, which is why the copy-layout
			// code computes it at most once and shares it through a ref parameter.
			get {
				List<ICamera> visualCameras = new List<ICamera>();
				HashSet<Guid> cameraIds = new HashSet<Guid>();
				foreach (var slave in Slaves) {
					foreach (var display in slave.Displays) {
						foreach (var monitor in display.Monitors) {
							foreach (var camera in monitor.Cameras) {
								if (cameraIds.Contains(camera.Guid) == false) {
									visualCameras.Add(camera);
									_ = cameraIds.Add(camera.Guid);
								}
							}
						}
					}
				}
				return visualCameras.ToArray();
			}
		}

		/// <summary>
		/// Имя данного клиента
		/// </summary>
		public string Id {
			// Client name given to the constructor. Every FixChanges call sends it along with the
			// monitor and ApplyGuid.
			get;
			private set;
		}

		#endregion

		#region Methods

		/// <summary>
		/// CanClose has to be set before Close, because ManagerClientForm_FormClosing cancels any
		/// close while it is false.
		/// </summary>
		public void ForcedClose() {
			CanClose = true;
			Close();
		}

		#endregion

		#region Public

		/// <summary>
		/// Sets the order of cameras under each slave node in fillTrewView. Number sorts by
		/// GetIdAsInt and then by Name; Name sorts by Name alone.
		/// </summary>
		public enum ECameraSortMode {
			Number = 0,
			Name = 1
		}

		public ECameraSortMode CameraSortMode {
			get;
			set;
		}

		/// <summary>
		/// When true, a mouse press on the form, its group boxes, the wired labels or the preview
		/// starts a window drag in ManagerClientForm_MouseDown.
		/// </summary>
		public bool AllowMove {
			get;
			set;
		}

		/// <summary>
		/// Replaced with a new Guid before each FixChanges call, in Apply and in layout copy, so
		/// each pushed change carries its own value.
		/// </summary>
		public Guid ApplyGuid {
			get;
			set;
		}

		#endregion

		#region Private

		/// <summary>
		/// Display for which comboBoxDisplays_SelectedIndexChanged last loaded monitors. If it
		/// equals ActiveDisplay, that handler returns early. A call with a null sender resets it to
		/// force a reload.
		/// </summary>
		private Display prevActiveDisp;

		private Localization _localization;

		/// <summary>
		/// Monitor whose layouts are currently loaded. Apply saves into it.
		/// comboBoxMonitors_SelectedIndexChanged compares it by reference with ActiveMonitor to
		/// decide whether pending edits must be applied first.
		/// </summary>
		private Monitor PrevMonitor;

		/// <summary>
		/// Index of the list item that was selected when the grid became modified, or -1.
		/// listBoxLayouts_SelectedIndexChanged uses it to save that layout before loading another.
		/// </summary>
		private int PrevSelectedIndex = -1;

		#endregion

		#region Constructor

		/// <summary>
		/// Order matters here. InitializeComponent creates the controls, and _localization and
		/// _parentForm are set before the three handler calls below run with a null sender. Those
		/// calls leave the combo boxes, layout list and grid in their empty state.
		/// </summary>
		public ManagerClientForm(MainForm parent, string id, Localization localization) {
			// Win32 edit-control message that sets the grey hint text shown while a text box is
			// empty. A wParam of 1 keeps the hint visible while the box has focus.
			const int EM_SETCUEBANNER = 0x1501;

			InitializeComponent();

			CanClose = false;

			_localization = localization;

			Id = id;
			_handle = Handle;

			_parentForm = parent;

			BackColor = IntellectConstants.DefaultBkColor;

			_ = Win32Api.UnsafeNativeMethods.SendMessage(textBoxLayout.Handle, EM_SETCUEBANNER, 1, _localization.SearchHint);
			_ = Win32Api.UnsafeNativeMethods.SendMessage(textBoxFind.Handle, EM_SETCUEBANNER, 1, _localization.SearchHint);

			groupBoxActivationScreen.Text = _localization.ActivationScreen;
			labelComputer.Text = _localization.Computer;
			labelDisplay.Text = _localization.Display;
			buttonActivate.Text = _localization.ButtonActivate;
			groupBoxSetupMonitors.Text = _localization.SetupMonitors;
			labelMonitor.Text = _localization.Monitor;
			_ = buttonLayouts.Text = _localization.ButtonLayouts;
			buttonClear.Text = _localization.ButtonClear;
			buttonSave.Text = _localization.ButtonSave;
			buttonCancel.Text = _localization.ButtonCancel;
			buttonUpdate.Text = _localization.ButtonUpdate;
			labelCamera.Text = _localization.CameraLabel;
			removeToolStripMenuItem.Text = _localization.CameraDelete;
			addToolStripMenuItem.Text = _localization.CameraAdd;
			replaceToolStripMenuItem.Text = _localization.CameraRemove;
			allToolStripMenuItem.Text = _localization.MenuAll;
			miscLayoutToolStripMenuItem.Text = _localization.MiscLayoutMenu;
			deleteEmptyBordersToolStripMenuItem.Text = _localization.DeleteEmpty;
			copyLayoutToolStripMenuItem.Text = _localization.LayoutCopy;
			deleteLayoutToolStripMenuItem.Text = _localization.LayoutDelete;
			renameLayoutToolStripMenuItem.Text = _localization.LayoutRename;
			markAsDefaultLayoutToolStripMenuItem.Text = _localization.SetAsDefaultLayout;
			listBoxLayouts.Columns[0].Text = _localization.LayoutsColumn;
			labelLayout.Text = _localization.Layout;
			buttonShowLayout.Text = _localization.ButtonShowLayout;

			// Nothing is selected yet. The displays handler returns at once because prevActiveDisp
			// and ActiveDisplay are both null. The monitors handler does the real work: it zeroes
			// the position labels, empties the layout list, disables the layout buttons and sets a
			// 1×1 grid. The text-box call does nothing while its filter is empty.
			comboBoxDisplays_SelectedIndexChanged(null, EventArgs.Empty);
			comboBoxMonitors_SelectedIndexChanged(null, EventArgs.Empty);
			textBoxLayout_TextChanged(null, EventArgs.Empty);

			imageListTreeView.TransparentColor = Color.Transparent;

			Control[] controls = { groupBoxActivationScreen, groupBoxSetupMonitors, labelModified, pictureBoxVideo };

			// Adds the drag-to-move handler to these containers as well, next to the labels wired
			// in the designer, so a press on them moves the borderless window when AllowMove is
			// set.
			controls.ToList().ForEach(o => o.MouseDown += new MouseEventHandler(ManagerClientForm_MouseDown));

			Utils.SetDoubleBufferManual(listBoxLayouts);
			Utils.SetDoubleBufferManual(treeView);

			// When a tile in the grid is selected, the matching camera node in the tree is
			// selected too.
			videoLayout.OnSelect += videoLayout_OnSelect;

			// Empty rather than null, so IsEqual and Cancel have an array to work with before the
			// first UpdateData.
			FixedSlaves = new Slave[] { };
		}

		#endregion Constructor

		/// <summary>
		/// Formats the number in decimal and looks for that string among the active monitor's
		/// camera Ids. For example, 12 matches Id "12" but not "012". It is false when no monitor
		/// is active.
		/// </summary>
		public bool CamIsVisible(int camId) {
			return CamIsVisible(Convert.ToString(camId));
		}

		private bool CamIsVisible(string camId) {
			return ActiveMonitor != null && ActiveMonitor.Cameras.Any(o => o.Id == camId);
		}

		/// <summary>
		/// Searches only the second tree level, the camera nodes under slave nodes. It looks for
		/// the tag whose camera Id and Order both equal the values createControl stored on the
		/// selected tile. A tile with no matching node leaves the tree selection unchanged.
		/// </summary>
		private void videoLayout_OnSelect(object sender, EventArgs e) {
			CameraControl ctrl = (CameraControl)sender;
			TreeNodeTag tagInLayout = treeView.Nodes.OfType<TreeNode>().SelectMany(o => o.Nodes.OfType<TreeNode>()).Select(o => (TreeNodeTag)o.Tag).FirstOrDefault(o => o.Cam.Id == ctrl.Id && o.Order == ctrl.Order);
			if (tagInLayout != null) {
				treeView.SelectedNode = tagInLayout.Node;
			}
		}

		/// <summary>
		/// Always shows a move effect, for the tree and for the grid. Whether a drop does anything
		/// is decided in treeView_DragDrop.
		/// </summary>
		private void treeView_DragOver(object sender, DragEventArgs e) {
			e.Effect = DragDropEffects.Move;
		}

		/// <summary>
		/// Every camera tile is built here. It starts hidden, gets the remove menu as its context
		/// menu, and keeps the ICamera so it can show snapshots.
		/// </summary>
		private CameraControl createControl(string text, string ipAddress, string id, int order, ICamera camera) {
			return new CameraControl(ipAddress, id, order, _parentForm) { Text = text, ContextMenuStrip = contextMenuStripControl, Visible = false, Camera = camera };
		}

		/// <summary>
		/// Drop handler of the grid. It acts only while a layout is selected and the sender is this
		/// form's videoLayout. A camera node not yet placed (not grey) goes to the cell under the
		/// cursor. Dropping a slave node adds every unplaced camera of that slave.
		/// </summary>
		private void treeView_DragDrop(object sender, DragEventArgs e) {
			if (listBoxLayouts.SelectedItems.Count > 0) {
				Layout.Setting layoutSetting = listBoxLayouts.SelectedItems[0].Tag as Layout.Setting;
				VideoLayout videoLayout = sender as VideoLayout;
				if (videoLayout != null && videoLayout == this.videoLayout && layoutSetting != null) {
					videoLayout.SuspendLayout();
					
					// The tree node arrives as drag data from treeView_ItemDrag, keyed by its type
					// name.
					TreeNode nodeInLayout = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

					//перетаскиваем камеру
					if (nodeInLayout.Tag is TreeNodeTag && nodeInLayout.ForeColor != Color.Gray) {
						TreeNodeTag tag = (TreeNodeTag)nodeInLayout.Tag;
						PointF convert = videoLayout.PointToClient(new Point(e.X, e.Y));
						// Turns the client point into fractions of the grid's size, which is what
						// PositionFromPoint takes. For example, client point (537, 170) on a grid
						// 1074 wide and 340 high gives (0.5, 0.5).
						convert = new PointF(convert.X / videoLayout.ClientRectangle.Width, convert.Y / videoLayout.ClientRectangle.Height);

						// With no cell at that point, or with a camera already in the layout, the
						// drop is ignored.
						VideoLayout.Cell cell = videoLayout.PositionFromPoint(convert);
						if (cell != null && !tag.UseInLayout) {
							ICamera camera = tag.Cam;
							Control control = cell.Control;

							CameraControl cameraControl = createControl(nodeInLayout.Text, camera.IpAddress, camera.Id, tag.Order, camera);
							// Starts from the cached snapshot, so the tile has a picture without
							// waiting for a new request.
							cameraControl.ShowVideo(UpdateImageFlag.UseCached);

							//ctrl + drag and drop добавление в конец списка
							bool ctrl = (ModifierKeys & Keys.Control) == Keys.Control;

							// If the cell is occupied and Ctrl is not held, the choice is
							// deferred. The pending MenuAction is stored on both menu items and
							// the add/replace menu is shown, so the camera is marked as used only
							// when one of them is clicked.
							if (control != null && !ctrl) {
								MenuAction menu = new MenuAction
								{
									AddControl = cameraControl,
									RemoveControl = control,
									Position = cell,
									Tag = tag
								};

								addToolStripMenuItem.Tag = menu;
								replaceToolStripMenuItem.Tag = menu;

								contextMenuStrip.Show(Cursor.Position);
							} else {
								// An empty cell or a Ctrl-drop places the tile straight at the
								// cell's rectangle. Setting UseInLayout greys the node so it
								// cannot be dropped again.
								videoLayout.AddControl(cameraControl, cell.Rect);
								videoLayout.Modified = true;
								tag.UseInLayout = true;
							}

							cameraControl.Update();
						};
					} else {
						//перетаскиваем в сетку группу
						var nodes = nodeInLayout.Nodes;
						// For a slave node, each child camera not yet used is added with an empty
						// RectangleF, which leaves placement to VideoLayout.AddControl. The grid
						// is marked modified whenever the node has children, even if all of them
						// were already used.
						foreach (TreeNode node in nodes) {
							TreeNodeTag tag = (TreeNodeTag)node.Tag;
							if (!tag.UseInLayout) {
								ICamera camera = tag.Cam;

								CameraControl cameraControl = createControl(node.Text, camera.IpAddress, camera.Id, tag.Order, camera);
								cameraControl.ShowVideo(UpdateImageFlag.UseCached);

								videoLayout.AddControl(cameraControl, new RectangleF());
								tag.UseInLayout = true;
							}
						}
						if (nodes.Count > 0) {
							videoLayout.Modified = true;
						}
					}
					videoLayout.ResumeLayout(false);
				}
			}
		}

		/// <summary>
		/// Dragging a camera node previews its cached snapshot. A node already in the layout is
		/// previewed but does not start a drag. Slave nodes always start one.
		/// </summary>
		private void treeView_ItemDrag(object sender, ItemDragEventArgs e) {
			TreeNode nodeInLayout = (TreeNode)e.Item;

			if (nodeInLayout.Tag is TreeNodeTag) {
				TreeNodeTag tag = (TreeNodeTag)nodeInLayout.Tag;

				showVideo(tag.Cam, UpdateImageFlag.UseCached);
				if (!tag.UseInLayout) {
					_ = DoDragDrop(e.Item, DragDropEffects.Move);
				}
			} else {
				_ = DoDragDrop(e.Item, DragDropEffects.Move);
			}
		}

		/// <summary>
		/// Pending drop kept between treeView_DragDrop and the add or replace click: the new tile,
		/// the tile in the target cell, the cell itself and the tree tag to mark as used.
		/// </summary>
		internal class MenuAction {

			#region Properties

			public Control AddControl {
				get;
				set;
			}

			public Control RemoveControl {
				get;
				set;
			}

			public VideoLayout.Cell Position {
				get;
				set;
			}

			public TreeNodeTag Tag {
				get;
				set;
			}
			#endregion
		}

		/// <summary>
		/// Tag of each camera node in the tree. It holds the camera, the running Order that
		/// fillTrewView gave it, and whether the camera is already placed in the grid.
		/// </summary>
		internal class TreeNodeTag {

			#region Variables

			private bool _useInLayout;

			#endregion
			
			public ICamera Cam {
				get;
				set;
			}

			public int Order {
				get;
				set;
			}

			/// <summary>
			/// Setting the flag also colours the node, grey when used and black when free, once
			/// Node is assigned. fillTrewView's initializer lists Node before UseInLayout, so the
			/// colour is applied on creation. treeView_DragDrop checks for the grey colour to
			/// refuse a second drop.
			/// </summary>
			public bool UseInLayout {
				get {
					return _useInLayout;
				}
				set {
					_useInLayout = value;
					if (Node != null) {
						Node.ForeColor = _useInLayout ? Color.Gray : Color.Black;
					}
				}
			}

			public TreeNode Node {
				get;
				set;
			}
		}

		/// <summary>
		/// Adds the new tile at the target cell's rectangle and leaves the tile already there in
		/// place.
		/// </summary>
		private void addToolStripMenuItem_Click(object sender, EventArgs e) {
			MenuAction action = (MenuAction)addToolStripMenuItem.Tag;
			videoLayout.AddControl(action.AddControl, action.Position.Rect);
			action.Tag.UseInLayout = true;
			videoLayout.Modified = true;
		}

		/// <summary>
		/// Frees the old tile's tree node first, then removes the old tile and adds the new one at
		/// the same rectangle.
		/// </summary>
		private void replaceToolStripMenuItem_Click(object sender, EventArgs e) {
			MenuAction action = (MenuAction)replaceToolStripMenuItem.Tag;

			//возвращаем в видимое на панели дерева
			cameraControlReturn((CameraControl)action.RemoveControl);

			videoLayout.RemoveControl(action.RemoveControl, true, false);
			videoLayout.AddControl(action.AddControl, action.Position.Rect);
			action.Tag.UseInLayout = true;
			videoLayout.Modified = true;
		}

		/// <summary>
		/// Finds the camera tag by Order alone and clears UseInLayout, so the node turns black and
		/// can be dragged again. If nothing matches, the tree is left as it is.
		/// </summary>
		private void cameraControlReturn(CameraControl control) {
			TreeNodeTag tag = treeView.Nodes.OfType<TreeNode>()
				.SelectMany(o => o.Nodes.OfType<TreeNode>())
				.Select(o => (TreeNodeTag)o.Tag)
				.Where(o => o.Order == control.Order)
				.FirstOrDefault();

			if(tag != null) {
				tag.UseInLayout = false;
			}
		}

		/// <summary>
		/// SourceControl is the tile that opened contextMenuStripControl, the menu that
		/// createControl attaches to every tile.
		/// </summary>
		private void removeToolStripMenuItem_Click(object sender, EventArgs e) {
			CameraControl control = (CameraControl)(contextMenuStripControl.SourceControl);

			cameraControlReturn(control);
			
			videoLayout.RemoveControl(control, true, true);
			videoLayout.Modified = true;
		}

		/// <summary>
		/// Текущий layout
		/// </summary>
		public Layout.Setting CurrentLayout {
			// Builds a setting from the grid. It starts from the setting object on videoLayout.Tag
			// (or a new one), takes the name of the first selected list item, and adds one cell
			// per grid rectangle. Camera cells also carry Id, Order, dewarp and PTZ flags and the
			// last JPEG. The Tag object is reused, so reading this property rewrites that
			// setting's Name and Cells in place.
			get {
				Layout.Setting setting = videoLayout.Tag as Layout.Setting ?? new Layout.Setting();

				//Извлекаем Name
				if(listBoxLayouts.SelectedItems.Count>0) {
					Layout.Setting layout = listBoxLayouts.SelectedItems[0].Tag as Layout.Setting;
					if(layout != null) {
						setting.Name = layout.Name;
					}
				}

				List<Layout.Cell> cells = new List<Layout.Cell>();
				foreach (var cell in videoLayout.CellRectangles) {
					var c = new Layout.Cell
					{
						Position = new Layout.Position(cell.Rect.X, cell.Rect.Y, cell.Rect.Width, cell.Rect.Height)
					};

					if (cell.Control is CameraControl ctrl) {
						c.CameraId = ctrl.Id;
						c.Order = ctrl.Order;
						c.Dewarp = ctrl.Dewarp;	
						c.DisablePtz = ctrl.DisablePtz;
						c.Image = ctrl.JpegImage;
					}
					cells.Add(c);
				}

				setting.Cells = cells.ToArray();

				return setting;
			}

			// Stores the setting on videoLayout.Tag and rebuilds the grid from its cells. A cell
			// gets a tile only when it is not empty and the active monitor has a camera with that
			// Id; other cells stay as bare rectangles. A null setting, or one without cells, gives
			// a 1×1 table.
			set {
				//set tag
				videoLayout.Tag = value;
				videoLayout.SuspendLayout();
				videoLayout.Clear(true);
				videoLayout.ResetMinMax();

				if (value != null && value.Cells.Any()) {
					var currMonitor = this.ActiveMonitor;
					List<VideoLayout.Cell> cells = new List<VideoLayout.Cell>();

					//Связываем левый List с rightCells
					value.Cells.ToList().ForEach(o => {
						VideoLayout.Cell c = new VideoLayout.Cell { Rect = new RectangleF(o.Position.X, o.Position.Y, o.Position.Width, o.Position.Height) };

						ICamera camera = currMonitor.Cameras.FirstOrDefault(cam => cam.Id == o.CameraId);

						if (camera != null && !o.IsEmpty()) {
							//Создаём экземпляр
							var ctrl = createControl(camera.ToString(), camera.IpAddress, o.CameraId, o.Order, camera);
							ctrl.JpegImage = o.Image;
							ctrl.Dewarp = o.Dewarp;
							ctrl.DisablePtz = o.DisablePtz;
							c.Control = ctrl;
						}
						cells.Add(c);
					});

					videoLayout.CellRectangles = cells.ToArray();

					if (videoLayout.CellRectangles.Any()) {
						// Maximum row and column counts come from the smallest cell, rounded to
						// absorb float error. For example, a smallest cell 1/3 high (stored as
						// 0.33333334) gives 2.99999… and rounds to 3 rows; a width of 0.5 gives 2
						// columns.
						videoLayout.RowCountMax = (int)Math.Round(1f / videoLayout.MinCellSize.Height);
						videoLayout.ColumnCountMax = (int)Math.Round(1f / videoLayout.MinCellSize.Width);
					}

				} else {
					videoLayout.SetTable(1, 1, new VideoLayout.Span[] { });
				}

				videoLayout.ResumeLayout(false);
			}
		}

		/// <summary>
		/// Copies the grid into the monitor's list. If the monitor has no setting with layout.Id,
		/// the grid becomes a new setting with a fresh Guid, placed first. If it has one, only that
		/// entry's Cells are replaced. A null layout does nothing.
		/// </summary>
		private void saveLayout(Monitor monitor, Layout.Setting layout) {
			if (layout != null) {
				
				Layout.Setting currentLayout = CurrentLayout;

				Layout.Setting savedLayout = monitor.LayoutSettings.FirstOrDefault(o => o.Id == layout.Id);
				if (savedLayout == null) {
					currentLayout.Id = Guid.NewGuid();
					monitor.LayoutSettings = new Layout.Setting[] { currentLayout }.Concat(monitor.LayoutSettings).ToArray();
				} else {
					savedLayout.Cells = currentLayout.Cells;
				}
			}
		}

		/// <summary>
		/// Кнопка Apply
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonSave_Click(object sender, EventArgs e) {
			//Отключаем события при смене combobox видеокамер
			comboBoxMonitors.SelectedIndexChanged -= comboBoxMonitors_SelectedIndexChanged;

			// Apply runs only when PrevMonitor is set and the grid is modified. The monitors
			// handler is detached above because UpdateData refills the combo boxes, and that
			// handler would otherwise re-enter this method through PerformClick.
			Monitor monitor = PrevMonitor;
			if (monitor != null && videoLayout.Modified) {

				int index = -1;
				if (listBoxLayouts.SelectedItems.Count > 0) {
					saveLayout(monitor, CurrentLayout);
					index = listBoxLayouts.SelectedItems[0].Index;
				}


				ApplyGuid = Guid.NewGuid();

				// Rebuilds LayoutSettings from the list items in their shown order, so the order
				// set by moveItem is what gets saved.
				monitor.LayoutSettings = listBoxLayouts.Items.OfType<ListViewItem>().Select(i => i.Tag as Layout.Setting).ToArray();
				Layout.Setting[] savedLayoutsSettings = monitor.LayoutSettings;

				// The same array is copied onto every monitor in Slaves with this Id, because one
				// monitor can be listed under several displays.
				Slaves.SelectMany(o => o.Displays).SelectMany(o => o.Monitors).Where(o => o.Id == monitor.Id).ToList().ForEach(o => o.LayoutSettings = savedLayoutsSettings);

				_parentForm.FixChanges(Id, monitor, ApplyGuid);

				// Refreshing from the edited Slaves also re-clones them into FixedSlaves, so a
				// later Cancel returns to the applied state and not to an older one.
				UpdateData(Slaves);

				// Вернем индекс к тому что был до обновления, в случае если update не случился
				if (index != -1) {
					listBoxLayouts.Items.OfType<ListViewItem>().ToList().ForEach(o => o.Selected = o.Index == index);
				}

			}
			comboBoxMonitors.SelectedIndexChanged += comboBoxMonitors_SelectedIndexChanged;
		}

		/// <summary>
		/// Lists the layout names one per line and asks with OK or Cancel. Cancel is the default
		/// button, so Enter declines. Returns true only for OK.
		/// </summary>
		private bool getUserConfirmation(IEnumerable<Layout.Setting> layouts) {

			StringBuilder sb = new StringBuilder();

			foreach (Layout.Setting layout in layouts) {
				sb.AppendLine(layout.Name);
			}

			return MessageBox.Show(sb.ToString(), _localization.OnDeleteLayoutsWarning, MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.OK;
		}

		/// <summary>
		/// Кнопка удаления настройки монитора
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void buttonDelete_Click(object sender, EventArgs e) {
			// After confirmation, each selected layout is removed from the active monitor by Id
			// and its list item is removed. PrevSelectedIndex is cleared so the selection handler
			// does not save a removed layout back.
			if (listBoxLayouts.SelectedIndices.Count > 0) {
				var currMonitor = this.ActiveMonitor;
				var selectedLayouts = listBoxLayouts.SelectedItems.OfType<ListViewItem>().Select(o => o.Tag as Layout.Setting);
				if (getUserConfirmation(selectedLayouts)) {
					if (currMonitor != null && selectedLayouts != null) {
						listBoxLayouts.SuspendLayout();
						foreach (var layout in selectedLayouts) {
							currMonitor.LayoutSettings = currMonitor.LayoutSettings.Where(o => o.Id != layout.Id).ToArray();
							videoLayout.Modified = true;
							PrevSelectedIndex = -1;
							listBoxLayouts.Items.Remove(listBoxLayouts.SelectedItems[0]);
						}
						// Points PrevMonitor at the active monitor so Apply pushes the deletion
						// for it. An emptied list then leaves a 1×1 grid.
						PrevMonitor = ActiveMonitor;
						buttonSave.PerformClick();
						if (listBoxLayouts.Items.Count == 0) {//setDefaultLayout
							videoLayout.SuspendLayout();
							videoLayout.Clear(true);
							videoLayout.ResetMinMax();
							videoLayout.SetTable(1, 1, new VideoLayout.Span[] { });
							videoLayout.ResumeLayout(false);
						}
						listBoxLayouts.ResumeLayout();
					}
				}
			}
		}

		/// <summary>
		/// Кнопка Clear
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonClear_Click(object sender, EventArgs e) {
			// Resets the grid to one empty cell and frees every camera node so all of them can be
			// dropped again. The grid is marked modified, which enables Apply and Cancel.
			videoLayout.SuspendLayout();
			videoLayout.Clear(true);
			videoLayout.ResetMinMax();
			videoLayout.SetTable(1, 1, new VideoLayout.Span[] { });
			videoLayout.ResumeLayout(false);
			treeView.SuspendLayout();
			treeView.Nodes.OfType<TreeNode>().SelectMany(o => o.Nodes.OfType<TreeNode>()).Select(o => (TreeNodeTag)o.Tag).ToList().ForEach(o => o.UseInLayout = false);
			treeView.ResumeLayout();
			videoLayout.Modified = true;
		}

		/// <summary>
		/// Кнопка выбора меню для готовых Layout шаблонов
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void buttonLayouts_Click(object sender, EventArgs e) {
			// Opens the preset menu just below the button's lower-left corner, converted to screen
			// coordinates.
			Button btn = (Button)sender;

			Point menuLocation = new Point(0, btn.Height);
			menuLocation = btn.PointToScreen(menuLocation);

			contextMenuStripPreset.Show(menuLocation);
		}

		/// <summary>
		/// Presets call SetTable with columns first and rows second, the order used by the "All"
		/// and custom-size items. For square grids the order makes no difference.
		/// </summary>
		private void x2ToolStripMenuItem_Click(object sender, EventArgs e) {
			videoLayout.SetTable(2, 2, new VideoLayout.Span[] { });
			videoLayout.Modified = true;
		}

		private void x3ToolStripMenuItem_Click(object sender, EventArgs e) {
			videoLayout.SetTable(3, 3, new VideoLayout.Span[] { });
			videoLayout.Modified = true;
		}

		/// <summary>
		/// 3×3 grid with one Span over cells 0, 1, 3 and 4. Nine cells with four merged into one
		/// gives 9 − 4 + 1 = 6, matching the menu text.
		/// </summary>
		private void toolStripMenuItem3_Click(object sender, EventArgs e) {
			videoLayout.SetTable(3, 3, new[] { new VideoLayout.Span {
					spans = new[] {
						0,
						1,
						3,
						4
					}
				} });
			videoLayout.Modified = true;
		}

		private void x4ToolStripMenuItem_Click(object sender, EventArgs e) {
			videoLayout.SetTable(4, 4, new VideoLayout.Span[] { });
			videoLayout.Modified = true;
		}

		/// <summary>
		/// Fills the table up to the current maximum counts, which the CurrentLayout setter derives
		/// from the smallest cell.
		/// </summary>
		private void allToolStripMenuItem_Click(object sender, EventArgs e) {
			videoLayout.SuspendLayout();
			videoLayout.SetTable(videoLayout.ColumnCountMax, videoLayout.RowCountMax, new VideoLayout.Span[] { });
			videoLayout.Modified = true;
			videoLayout.ResumeLayout(false);
		}

		private void toolStripMenuItem2_Click(object sender, EventArgs e) {
			videoLayout.SuspendLayout();
			videoLayout.SetTable(1, 1, new VideoLayout.Span[] { });
			videoLayout.Modified = true;
			videoLayout.ResumeLayout(false);
		}

		/// <summary>
		/// Case-insensitive substring search over every tree node, slaves and cameras alike, using
		/// ToUpper on both sides. The first hit is selected; with no hit the selection stays. An
		/// empty box matches every node, so the first node is selected.
		/// </summary>
		private void textBoxFind_TextChanged(object sender, EventArgs e) {
			var findNodes = treeView.FlattenTree().Where(n => n.Text.ToUpper().Contains(textBoxFind.Text.ToUpper())).ToList();
			if (findNodes.Any()) {
				treeView.SelectedNode = findNodes.First();
			}
		}

		/// <summary>
		/// Enter moves to the next match after the selected node, wrapping to the first match. For
		/// matches [A, B, C] with B selected, SkipWhile gives [B, C], so C is chosen. With C
		/// selected it gives [C] and wraps to A. A selected node that is not a match also wraps to
		/// A.
		/// </summary>
		private void textBoxFind_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyData == Keys.Return) {
				List<TreeNode> findNodes = treeView.FlattenTree().Where(n => n.Text.ToUpper().Contains(textBoxFind.Text.ToUpper())).ToList();
				if (findNodes.Any() && treeView.SelectedNode != null) {
					TreeNode selected = treeView.SelectedNode;
					var temp = findNodes.SkipWhile(o => o != selected).ToArray();
					treeView.SelectedNode = temp.Length > 1 ? temp.Skip(1).First() : findNodes.First();
				}
			}
		}

		/// <summary>
		/// Проверяет равенство обекта Slave[] f и Slave[] t
		/// </summary>
		/// <param name="f">first</param>
		/// <param name="s">second</param>
		/// <returns></returns>
		private static bool IsEqual(Slave[] f, Slave[] s) {
			// Reference equality comes first, so passing the same array short-circuits. Otherwise
			// the arrays are compared element by element with Slave's Equals; a different length
			// or a single null array counts as unequal.
			if (f == s) { return true; }

			if (f == null || s == null) { return false; }

			return f.SequenceEqual(s);
		}

		/// <summary>
		/// Обновляет и перерисовывает данные на панели
		/// </summary>
		/// <param name="slaves">состояние на которые требуется перерисовать форму</param>
		public void UpdateData(Slave[] slaves) {
			// While hidden, only FixedSlaves is refreshed and the input is parked in
			// _delayedSlaves. The full refresh runs when the form becomes visible.
			if (Visible == false) {
				//создаем новые ссылки slave-ов, для комбо боксов
				List<Slave> fixedSlaves1 = new List<Slave>();
				foreach (Slave slave in slaves) {
					fixedSlaves1.Add(slave.Clone());
				}
				FixedSlaves = fixedSlaves1.ToArray();
				
				_delayedSlaves = slaves;
				return;
			}
			_delayedSlaves = null;
			//Если не было изменений с прошлого раза, то ничего перерисовывать не нужно, мы и так отображаем то что хотели
			if (IsEqual(Slaves, slaves) && IsEqual(FixedSlaves, slaves)) {
				return;
			}

			//отказываемся от прервоначального изображения, чтобы не копить ссылки на него без надобности
			showVideo(null, UpdateImageFlag.UseCached);


			//создаем новые ссылки slave-ов, для комбо боксов
			List<Slave> fixedSlaves = new List<Slave>();
			// Two independent clones per slave: one to edit and one to restore on Cancel. The
			// input array itself is not kept.
			List<Slave> newSlaves = new List<Slave>();
			foreach (Slave slave in slaves) {
				fixedSlaves.Add(slave.Clone());
				newSlaves.Add(slave.Clone());
			}
			FixedSlaves = fixedSlaves.ToArray();
			Slaves = newSlaves.ToArray();

			// Cleared before the combo boxes cascade, so the monitors handler's
			// buttonSave.PerformClick finds no pending edits and applies nothing.
			videoLayout.Modified = false;

			//запоминаем старое выделение
			Slave prevSlave = comboBoxComputers.SelectedItem as Slave;
			string prevSlaveName = prevSlave != null ? prevSlave.Name : string.Empty;

			comboBoxComputers.Items.Clear();
			// Slaves without displays are left out. The items added are the input objects, not the
			// clones; ActiveSlave maps them back to Slaves by Id.
			foreach (Slave info in slaves) {
				if (info.Displays.Count > 0) {
					_ = comboBoxComputers.Items.Add(info);
				}
			}

			if (comboBoxComputers.Items.Count > 0) {
				//ставим назад выделение
				int index = comboBoxComputers.FindString(prevSlaveName);
				int indexNew = index != -1 ? index : 0;
				if (indexNew != comboBoxComputers.SelectedIndex) {
					comboBoxComputers.SelectedIndex = indexNew;
				}
			} else {
				// With no computer to select, the handler is called directly so the display,
				// monitor and layout controls are emptied and disabled.
				comboBoxComputers_SelectedIndexChanged(null, EventArgs.Empty);
			}
			comboBoxComputers.Enabled = comboBoxComputers.Items.Count > 0;
		}

		/// <summary>
		/// Нужно получить узел для slave по его данным
		/// </summary>
		/// <param name="slave"></param>
		/// <returns></returns>
		private TreeNode getSlaveTreeNode(Slave slave) {
			// Finds a top-level node by the key slave.ToString() and checks the Slave Id in its
			// Tag, since two slaves could share that text. Otherwise it appends a new slave node
			// with image 0, so slave nodes exist only for slaves that have cameras on the monitor.
			foreach (TreeNode node in treeView.Nodes.Find(slave.ToString(), false)) {
				//дополнительно сверяем Id
				Slave foundSlave = (Slave)node.Tag;
				if (foundSlave.Id == slave.Id) {
					return node;
				}
			}

			//значит его нет - нужно создать
			TreeNode slaveNode = treeView.Nodes.Add(slave.ToString());
			slaveNode.Name = slave.ToString();
			slaveNode.Tag = slave;
			slaveNode.ImageIndex = slaveNode.SelectedImageIndex = 0;

			return slaveNode;
		}

		/// <summary>
		/// Наполняет дерево камерами монитора, сгруппированными по slave-ам (slave-ы сортируются по названию)
		/// </summary>	
		/// <param name="monitor">Монитор</param>
		/// <param name="layoutSetting"> Layout<see cref="DisplayManager.Layout.Setting"/></param>
		private void fillTrewView(Monitor monitor, Layout.Setting layoutSetting) {
			// Rebuilds the tree from scratch. Slaves go in name order; under each come the
			// monitor's cameras whose ParentSlave equals the slave's Id, sorted by CameraSortMode.
			// Order counts across the whole tree: slave A with two cameras gets 0 and 1, and slave
			// B's first camera gets 2.
			treeView.SuspendLayout();
			treeView.Nodes.Clear();

			int order = 0;

			foreach (Slave slave in AllSlaves.OrderBy(o => o.Name)) {

				var cameras = CameraSortMode == ECameraSortMode.Name ? monitor.Cameras.OrderBy(o => o.Name).ToArray() : monitor.Cameras.OrderBy(o => o.GetIdAsInt()).ThenBy(o => o.Name).ToArray();

				foreach (var cam in cameras) {
					if (cam.ParentSlave == slave.Id) {
						TreeNode child = getSlaveTreeNode(slave).Nodes.Add(cam.ToString());
						// A node starts grey when the layout has a cell with the same camera Id
						// and the same Order. A saved layout therefore greys the right nodes only
						// if the tree order has not changed since it was saved.
						child.Tag = new TreeNodeTag { Cam = cam, Order = order, Node = child, UseInLayout = layoutSetting.Cells.Any(o => o.CameraId == cam.Id && o.Order == order) };
						order++;
						child.ImageIndex = child.SelectedImageIndex = 2;
					}
				}
			}

			//если элементов нет, то блокируем treeView
			treeView.Enabled = textBoxFind.Enabled = treeView.Nodes.Count > 0;
			if (treeView.Nodes.Count > 0) {
				treeView.Nodes[0].EnsureVisible();
			}

			treeView.ResumeLayout();
		}

		/// <summary>
		/// Комбо бокс с компьютерами
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e </param>
		private void comboBoxComputers_SelectedIndexChanged(object sender, EventArgs e) {
			//запоминаем старое выделение
			Display prevDisp = comboBoxDisplays.SelectedItem as Display;
			// Remembers the old display's name so the same display can be reselected after the
			// list is refilled.
			string prevSlaveName = prevDisp != null ? prevDisp.Name : string.Empty;

			comboBoxDisplays.Items.Clear();
			// ActiveSlave is used, not SelectedItem, so the displays listed come from the editing
			// copy in Slaves.
			Slave slaveInfo = ActiveSlave;
			//наполняем экраны
			if (slaveInfo != null) {
				foreach (Display display in slaveInfo.Displays) {
					_ = comboBoxDisplays.Items.Add(display);
				}
				if (comboBoxDisplays.Items.Count > 0) {
					//ставим назад выделение
					int index = comboBoxDisplays.FindString(prevSlaveName);
					int indexNew = index != -1 ? index : 0;
					if (indexNew != comboBoxDisplays.SelectedIndex) {
						comboBoxDisplays.SelectedIndex = indexNew;
					}
				}
			} else { comboBoxDisplays_SelectedIndexChanged(null, EventArgs.Empty); }
			comboBoxDisplays.Enabled = comboBoxDisplays.Items.Count > 0;
		}

		/// <summary>
		/// Комбо бокс с экранами
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e </param>
		private void comboBoxDisplays_SelectedIndexChanged(object sender, EventArgs e) {
			// A null sender marks a forced refresh. Clearing prevActiveDisp means the early return
			// below can only fire when ActiveDisplay is also null.
			if (sender == null) {
				prevActiveDisp = null;
			}

			// Compares by reference with the display loaded last time. Selecting the same display
			// again skips rebuilding the monitor list and the Apply that would follow. After
			// UpdateData the clones are new objects, so the list is rebuilt.
			if (prevActiveDisp == ActiveDisplay) {
				return;
			}

			//запоминаем старое выделение
			Monitor prevMon = comboBoxMonitors.SelectedItem as Monitor;
			string prevMonitorName = prevMon != null ? prevMon.Name : string.Empty;

			comboBoxMonitors.Items.Clear();
			Display info = ActiveDisplay;
			//наполняем камеры
			if (info != null) {
				foreach (Monitor monitor in info.Monitors) {
					_ = comboBoxMonitors.Items.Add(monitor);
				}
				if (comboBoxMonitors.Items.Count > 0) {
					//ставим назад выделение
					int index = comboBoxMonitors.FindString(prevMonitorName);
					// Assigned unconditionally. After Items.Clear the index is -1, so this always
					// raises comboBoxMonitors_SelectedIndexChanged.
					comboBoxMonitors.SelectedIndex = index != -1 ? index : 0;
				} else { comboBoxMonitors_SelectedIndexChanged(null, EventArgs.Empty); }
			} else { comboBoxMonitors_SelectedIndexChanged(null, EventArgs.Empty); }
			//статус камер
			comboBoxMonitors.Enabled = comboBoxMonitors.Items.Count > 0;

			//статус кнопки Активировать
			buttonActivate.Enabled = !(info == null);
			prevActiveDisp = ActiveDisplay;
		}

		/// <summary>
		/// Combo items can be the objects given to UpdateData rather than the clones, so the
		/// selection is mapped to the Slaves entry with the same Id. Returns null when nothing is
		/// selected or no Id matches.
		/// </summary>
		public Slave ActiveSlave {
			get {
				if (comboBoxComputers.SelectedItem is Slave slave) {
					return Slaves.FirstOrDefault(o => o.Id == slave.Id);
				}
				return null;
			}
		}

		/// <summary>
		/// Resolved inside the active slave by display Id. Null if either level is missing.
		/// </summary>
		public Display ActiveDisplay {
			get {
				var slave = ActiveSlave;
				if (slave != null) {
					if (comboBoxDisplays.SelectedItem is Display display) {
						return slave.Displays.FirstOrDefault(o => o.Id == display.Id);
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Resolved inside the active display by monitor Id, which is the Guid string. This is the
		/// object that layout edits and saves act on.
		/// </summary>
		public Monitor ActiveMonitor {
			get {
				var display = ActiveDisplay;
				if (display != null) {
					if (comboBoxMonitors.SelectedItem is Monitor monitor) {
						return display.Monitors.FirstOrDefault(o => o.Id == monitor.Id);
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Комбо бокс выбора видеокамер
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>           
		private void comboBoxMonitors_SelectedIndexChanged(object sender, EventArgs e) {
			// If the monitor object differs from PrevMonitor, Apply runs first and saves the grid
			// into PrevMonitor, the old monitor. PrevMonitor moves on only afterwards. Swapping
			// these two steps would save the old grid into the new monitor.
			Monitor monitor = ActiveMonitor;

			//проверка на смену монитора
			if (!ReferenceEquals(monitor, PrevMonitor)) {//сохраняем то что сейчас и меняем картинку
				buttonSave.PerformClick();
			}
			
			PrevMonitor = monitor;

			labelMonitorX.Text = $"X:{monitor?.X ?? 0}";
			labelMonitorY.Text = $"Y:{monitor?.Y ?? 0}";
			labelMonitorW.Text = $"W:{monitor?.W ?? 0}";
			labelMonitorH.Text = $"H:{monitor?.H ?? 0}";
			// MonitorId is shown counting from one, so MonitorId 0 is shown as 1. With no monitor
			// the lifted sum is null, and ?? shows 0.
			labelMonitorNumber.Text = $"{_localization.HardwareMonitor} {monitor?.MonitorId + 1 ?? 0}";

			listBoxLayouts.SuspendLayout();

			// Keeps the selected layout's text so the layout with the same name is reselected in
			// the new list, or the first one otherwise. Selecting an item raises
			// listBoxLayouts_SelectedIndexChanged, which loads the tree and the grid.
			string selectedText = listBoxLayouts.SelectedIndices.Count > 0 ? listBoxLayouts.Items[listBoxLayouts.SelectedIndices[0]].Text : string.Empty;

			listBoxLayouts.Items.Clear();

			if (monitor != null) {
				foreach (var setting in monitor.LayoutSettings) {
					// Default layouts are drawn in bold;
					// MarkAsDefaultLayoutToolStripMenuItem_Click keeps the font in step.
					_ = listBoxLayouts.Items.Add(new ListViewItem { Text = setting.Name, Tag = setting, Font = setting.IsDefault ? new Font(listBoxLayouts.Font, FontStyle.Bold) : listBoxLayouts.Font });
				}
				if (listBoxLayouts.Items.Count > 0) {						
					ListViewItem select = listBoxLayouts.Items.OfType<ListViewItem>().FirstOrDefault(o => o.Text == selectedText);
					if (select != null) {
						select.Selected = true;
					} else {
						listBoxLayouts.Items[0].Selected = true;
					}
				} else { listBoxLayouts_SelectedIndexChanged(this, EventArgs.Empty); }
			} else { listBoxLayouts_SelectedIndexChanged(this, EventArgs.Empty); }

			listBoxLayouts.ResumeLayout();

			// With no monitor, the grid falls back to one empty cell.
			if(monitor == null) {
				videoLayout.SuspendLayout();
				videoLayout.Clear(true);
				videoLayout.ResetMinMax();
				videoLayout.SetTable(1, 1, new VideoLayout.Span[] { });
				videoLayout.ResumeLayout(false);
			}
		}

		/// <summary>
		/// CanClose разрешает или запрещает закрыть окно
		/// </summary>
		private void ManagerClientForm_FormClosing(object sender, FormClosingEventArgs e) {
			//если нельзя закрыть окно - работаем с этим событием
			e.Cancel = !CanClose;
			//или лоигрование, чтобы было понятно по какой причине закрылось окно без участия пользователя
			if (e.Cancel == false) {
				_parentForm.LLog($"{nameof(ManagerClientForm_FormClosing)}");
			}
		}

		/// <summary>
		/// While AllowMove is set, releases mouse capture and sends the window a system drag-move
		/// command, so a press anywhere wired to this handler drags the borderless window.
		/// </summary>
		private void ManagerClientForm_MouseDown(object sender, MouseEventArgs e) {
			const int WM_SYSCOMMAND = 0x0112;
			const int SC_DRAGMOVE = 0xF012;

			if (AllowMove) {
				_ = Win32Api.UnsafeNativeMethods.ReleaseCapture();
				//позиция формы
				_ = Win32Api.UnsafeNativeMethods.DefWindowProc(Handle, WM_SYSCOMMAND, SC_DRAGMOVE, IntPtr.Zero);
			}
		}

		/// <summary>
		/// A camera node selects its tile by Id and Order and asks for a fresh snapshot. A slave
		/// node clears the grid selection and the preview.
		/// </summary>
		private void treeView_AfterSelect(object sender, TreeViewEventArgs e) {
			TreeNodeTag tag = e.Node.Tag as TreeNodeTag;
			if (tag != null) {
				videoLayout.Select(tag.Cam.Id, tag.Order);
			} else {
				videoLayout.Select(null, 0);
			}
			showVideo(tag?.Cam, UpdateImageFlag.RequestNewImage);
		}

		/// <summary>
		/// Always disposes the current preview and clears its Tag first. Tag then holds the camera
		/// whose picture is awaited, which OnBitmap checks.
		/// </summary>
		private void showVideo(ICamera camera, UpdateImageFlag flag) {
			//возможно предыдущий кадр надо удалить
			if (pictureBoxVideo.Image != null) {
				pictureBoxVideo.Image.Dispose();
				pictureBoxVideo.Image = null;
				pictureBoxVideo.Tag = null;
			}
			
			if (camera != null) {
				// The camera Id must parse as an int, since int.Parse throws otherwise. The
				// request uses the camera's IP address with port 900.
				pictureBoxVideo.Tag = camera;
				//запрашиваем новый кадр камеры
				_parentForm.RequestImage(new MainForm.CamPicrureAttrib { Address = new MainForm.ServerAddress { Ip = camera.IpAddress, Port = 900 }, CamNum = int.Parse(camera.Id) }, this, flag);
			}
		}

		#region IBitmapReceiver members
		/// <summary>
		/// Returns true when the bitmap is not used: either no camera is awaited, in which case the
		/// preview is also cleared, or the attributes differ from the awaited camera's by ==.
		/// Returns false after showing the picture.
		/// </summary>
		public bool OnBitmap(Bitmap bmp, MainForm.CamPicrureAttrib camera, int reqToken) {
			ICamera c = pictureBoxVideo.Tag as ICamera;
			if (c == null) {
				if (pictureBoxVideo.Image != null) {
					pictureBoxVideo.Image.Dispose();
				}
				pictureBoxVideo.Image = null;
				return true;
			}
			

			if (c.GetAttrib() == camera) {
				//прежде чем присваивать новое изображение, надо освободить кэш картинки
				if (pictureBoxVideo.Image != null) {
					pictureBoxVideo.Image.Dispose();
				}
				// The picture box gets its own clone, so bmp stays with the caller, and the
				// previous image is disposed before it is replaced.
				pictureBoxVideo.Image = bmp.Clone() as Bitmap;

				return false;
			} else {
				return true;
			}
		}
		#endregion

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Passes the combo box selections themselves to the parent, not the matching objects from
		/// Slaves.
		/// </summary>
		private void buttonActivate_Click(object sender, EventArgs e) {
			Slave slave = comboBoxComputers.SelectedItem as Slave;
			Display disp = comboBoxDisplays.SelectedItem as Display;
			if (slave != null && disp != null) {
				_parentForm.ActivateDisplay(slave, disp);
			}
		}

		/// <summary>
		/// Reading CurrentLayout writes the grid into the selected setting in place, so the shown
		/// layout includes edits not yet applied. The property never returns null, so the check
		/// really guards slave and monitor.
		/// </summary>
		private void buttonShowLayout_Click(object sender, EventArgs e) {
			Slave slave = comboBoxComputers.SelectedItem as Slave;
			Monitor monitor = ActiveMonitor;
			Layout.Setting layout = CurrentLayout;
			if (slave != null && monitor != null && layout != null) {
				_parentForm.ShowLayout(slave, monitor, layout);
			}
		}

		/// <summary>
		/// Tiles without a Camera get one from the active monitor by Id, and then every tile
		/// requests a fresh image.
		/// </summary>
		private void buttonUpdate_Click(object sender, EventArgs e) {
			Monitor monitor = ActiveMonitor;

			videoLayout.LayoutsControls.OfType<CameraControl>().ToList().ForEach(o => {
				if (o.Camera == null) {
					o.Camera = monitor.Cameras.FirstOrDefault(cam => cam.Id == o.Id);
				}
				o.ShowVideo(UpdateImageFlag.RequestNewImage);
			});
		}

		/// <summary>
		/// Central reaction to the dirty flag. It shows the modified notice, records the layout
		/// being edited in PrevSelectedIndex (-1 when clean), and enables Apply and Cancel only
		/// while the grid is modified.
		/// </summary>
		private void videoLayout_OnModified(object sender, EventArgs e) {
			labelModified.Text = videoLayout.Modified ? $"{_localization.LayoutModified}" : string.Empty;

			var selected = listBoxLayouts.Items.OfType<ListViewItem>().Where(o => o.Selected).ToArray();
			PrevSelectedIndex = videoLayout.Modified && selected.Any() ? selected.First().Index : -1;
			buttonSave.Enabled = buttonCancel.Enabled = videoLayout.Modified;
		}

		/// <summary>
		/// Выбирает то, что было в комбобоксе Layouts
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listBoxLayouts_SelectedIndexChanged(object sender, EventArgs e) {
			// Runs on every selection change, and is also called directly with nothing selected to
			// clear the tree and disable the layout buttons.
			Monitor monitor = ActiveMonitor;

			// The grid still shows the previously edited layout at this point, so it is saved and
			// applied before CurrentLayout is replaced below.
			if (PrevSelectedIndex != -1 && PrevSelectedIndex < listBoxLayouts.Items.Count) {
				Layout.Setting prev = listBoxLayouts.Items[PrevSelectedIndex].Tag as Layout.Setting;
				saveLayout(monitor, prev);
				buttonSave.PerformClick();
				PrevSelectedIndex = -1;
			}

			Layout.Setting setting = null;
			ListViewItem[] selected = listBoxLayouts.Items.OfType<ListViewItem>().Where(o => o.Selected).ToArray();
			if (selected.Any()) {
				setting = selected.First().Tag as Layout.Setting;
				if (setting != null) {
					fillTrewView(monitor, setting);
					CurrentLayout = setting;
				}
			} else {
				treeView.Nodes.Clear();
			}

			buttonNewLayout.Enabled = monitor != null;
			
			buttonUp.Enabled = buttonDown.Enabled = buttonDelete.Enabled = buttonShowLayout.Enabled = buttonUpdate.Enabled = buttonActivate.Enabled = buttonLayouts.Enabled = buttonClear.Enabled = monitor != null && setting != null;
		}

		/// <summary>
		/// Case-insensitive layout search. The first pass selects names equal to the filter. Only
		/// if none match, the second pass selects every name that contains it. The selection
		/// handler is detached during both passes and called once at the end. An empty filter
		/// leaves the list untouched.
		/// </summary>
		private void textBoxLayout_TextChanged(object sender, EventArgs e) {
			string filter = textBoxLayout.Text.ToUpper();
			bool has = false;
			bool found = false;

			if (!string.IsNullOrEmpty(filter)) {
				listBoxLayouts.SelectedIndexChanged -= listBoxLayouts_SelectedIndexChanged;
				for (int i = 0; i < listBoxLayouts.Items.Count; i++) {
					Layout.Setting setting = listBoxLayouts.Items[i].Tag as Layout.Setting;
					string name = setting.Name.ToUpper();
					listBoxLayouts.Items[i].Selected = name == filter;
					if (listBoxLayouts.Items[i].Selected) {
						listBoxLayouts.Items[i].EnsureVisible();
						found = true;
					}
				}

				// Items are scrolled into view until one whose last space-separated word equals
				// the filter has been reached. For example, filter "2" over "Hall 12", "Hall 2",
				// "Lobby 2" selects all three, and "Hall 2" is the last one scrolled to.
				for (int i = 0; i < listBoxLayouts.Items.Count && !found; i++) {
					Layout.Setting setting = listBoxLayouts.Items[i].Tag as Layout.Setting;
					string name = setting.Name.ToUpper();
					listBoxLayouts.Items[i].Selected = name.Contains(filter);
					if (listBoxLayouts.Items[i].Selected && !has) {
						listBoxLayouts.Items[i].EnsureVisible();
					}

					if (name.ToUpper().LastIndexOf(filter) == name.Length - filter.Length
						&& !has) {
						string[] temparr = name.ToUpper().Trim().Split(new char[] { ' ' });
						if (temparr.Length > 0) {
							has = temparr.Last() == filter;
						}
					}
				}

				listBoxLayouts.SelectedIndexChanged += listBoxLayouts_SelectedIndexChanged;
				listBoxLayouts_SelectedIndexChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Кнопка новый layout
		/// </summary>
		private void buttonNewLayout_Click(object sender, EventArgs e) {
			// Picks the first name "<NewLayout> n", counting n from 1, that is not contained in
			// any item's text.
			Monitor monitor = ActiveMonitor;
			if (monitor != null) {
				List<ListViewItem> listItems = listBoxLayouts.Items.OfType<ListViewItem>().ToList();
				int i=1;
				string newName = string.Format("{0} {1}", _localization.NewLayout, i++);
				// Containment, not equality, decides. With only "New 12" present, "New 1" counts
				// as taken, so "New 2" is chosen.
				while (listItems.Any(o => o.Text.Contains(newName))) {
					newName = string.Format("{0} {1}", _localization.NewLayout, i++);
				}

				AddNewLayout(monitor, newName);
			}
		}

		/// <summary>
		/// Appends an empty 2×2 layout with a fresh Guid to the monitor and selects only the new
		/// item; the selection handler loads it. The grid is then marked modified and applied, so
		/// the new layout is pushed at once.
		/// </summary>
		private void AddNewLayout(Monitor monitor, string newName) {
			Layout.Setting newLayout = new Layout.Setting { Id = Guid.NewGuid(), Name = newName, Cells = videoLayout.CreateCells(2, 2, new VideoLayout.Span[] { }) };

			monitor.LayoutSettings = monitor.LayoutSettings.Concat(new Layout.Setting[] { newLayout }).ToArray();

			ListViewItem newListViewItem = listBoxLayouts.Items.Add(new ListViewItem { Text = newLayout.Name, Tag = newLayout, Selected = true });
			listBoxLayouts.Items.OfType<ListViewItem>().ToList().ForEach(o => o.Selected = o.Text == newListViewItem.Text);
			listBoxLayouts.Items[listBoxLayouts.Items.Count - 1].EnsureVisible();

			videoLayout.Modified = true;

			buttonSave.PerformClick();
		}

		/// <summary>
		/// Позволяет редактировать имя у listBoxLayouts
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void listBoxLayouts_AfterLabelEdit(object sender, LabelEditEventArgs e) {
			// Accepts a rename only if the label is not empty and no layout of the active monitor
			// already has that name. e.Label is null when the edit is cancelled or unchanged,
			// which cancels it here as well. An accepted name waits for Apply.
			Monitor monitor = ActiveMonitor;
			Layout.Setting setting = listBoxLayouts.Items[e.Item].Tag as Layout.Setting;

			if (monitor != null && !string.IsNullOrEmpty(e.Label) && !monitor.HasLayoutWithName(e.Label)) {
				setting.Name = e.Label;

				videoLayout.Modified = true;
				return;
			}

			e.CancelEdit = true;
		}

		/// <summary>
		/// Moves the first selected item one step, clamped to the list bounds; for example, the top
		/// item moved up stays put and nothing happens. The same index is used in the monitor's
		/// LayoutSettings, which comboBoxMonitors_SelectedIndexChanged fills in list order.
		/// </summary>
		private void moveItem(bool up) {
			var collection = listBoxLayouts.Items.OfType<ListViewItem>();
			ListViewItem[] selected = collection.Where(o => o.Selected).ToArray();
			if (selected.Any()) {
				var select = selected.First();
				int prevIndex = select.Index;
				int destIndex = up ? Math.Max(0, prevIndex - 1) : Math.Min(listBoxLayouts.Items.Count - 1, prevIndex + 1);
				if (destIndex != prevIndex) {
					//при перемещении у нас будет сброс выбранного в listbox, отключаем его
					listBoxLayouts.SelectedIndexChanged -= listBoxLayouts_SelectedIndexChanged;
					// Removing and reinserting the item disturbs the selection, so the selection
					// handler is detached for the move to avoid loading or saving a layout.
					listBoxLayouts.BeginUpdate();
					listBoxLayouts.Items.Remove(select);
					listBoxLayouts.Items.Insert(destIndex, select);
					var monitor = ActiveMonitor;
					if (monitor != null) {
						var currentLayout = select.Tag as Layout.Setting;
						var list = monitor.LayoutSettings.ToList();
						list.Remove(currentLayout);
						list.Insert(destIndex, currentLayout);
						monitor.LayoutSettings = list.ToArray();
					}
					listBoxLayouts.EndUpdate();
					videoLayout.Modified = true;
					select.EnsureVisible();
					//включаем обратно
					listBoxLayouts.SelectedIndexChanged += listBoxLayouts_SelectedIndexChanged;
				}
			}
		}

		private void buttonUp_Click(object sender, EventArgs e) => moveItem(up: true);

		private void buttonDown_Click(object sender, EventArgs e) => moveItem(up: false);

		/// <summary>
		/// Rebuilds from FixedSlaves only when there are edits. Slaves then differs from
		/// FixedSlaves, so UpdateData does not return early.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e) {
			if (videoLayout.Modified) {
				UpdateData(FixedSlaves);
			}
		}

		/// <summary>
		/// 4×4 grid with one Span over cells 5, 6, 9 and 10. That is 16 − 4 + 1 = 13 tiles,
		/// matching "12 + 1".
		/// </summary>
		private void toolStripMenuItem4_Click(object sender, EventArgs e) {
			videoLayout.SetTable(4, 4, new[] { new VideoLayout.Span { spans = new[] { 5, 6, 9, 10 } } });
			videoLayout.Modified = true;
		}

		/// <summary>
		/// 4×4 grid with two Spans of four cells each. That is 16 − 8 + 2 = 10 tiles, matching "8 +
		/// 2".
		/// </summary>
		private void toolStripMenuItem5_Click(object sender, EventArgs e) {
			videoLayout.SetTable(4, 4, new[] { new VideoLayout.Span {
				spans = new[] {
					4,
					5,
					8,
					9
				}
			},
			new VideoLayout.Span {
				spans = new[] {
					6,
					7,
					10,
					11
				}
			}
		});
			videoLayout.Modified = true;
		}

		/// <summary>
		/// Goes through PerformClick, so it does nothing while the Show button is disabled.
		/// </summary>
		private void listBoxLayouts_MouseDoubleClick(object sender, MouseEventArgs e) {
			buttonShowLayout.PerformClick();
		}

		private void deleteEmptyBordersToolStripMenuItem_Click(object sender, EventArgs e) {
			videoLayout.Optimize();
			videoLayout.Modified = true;
		}

		/// <summary>
		/// The dialog opens with the current maximum rows and columns. On OK, a plain table of the
		/// chosen size is built. The using block disposes the dialog.
		/// </summary>
		private void miscLayoutToolStripMenuItem_Click(object sender, EventArgs e) {
			using (InputForm input = new InputForm(_localization) { Text = miscLayoutToolStripMenuItem.Text, BackColor = BackColor, Rows = videoLayout.RowCountMax, Columns = videoLayout.ColumnCountMax }) {
				if (input.ShowDialog() == DialogResult.OK) {
					videoLayout.SetTable(input.Columns, input.Rows, new VideoLayout.Span[] { });
					videoLayout.Modified = true;
				}
			}
		}

		/// <summary>
		/// Delete acts like the "-" button. Ctrl+A selects every item with the handler detached,
		/// then calls it once; it loads only the first selected layout.
		/// </summary>
		private void listBoxLayouts_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyData == Keys.Delete) {
				buttonDelete.PerformClick();
			}

			if (e.Control && e.KeyCode == Keys.A) {
				//не дергаем события при выборе сразу всех layouts
				listBoxLayouts.SelectedIndexChanged -= listBoxLayouts_SelectedIndexChanged;
				for (int i = 0; i < listBoxLayouts.Items.Count; i++) {
					listBoxLayouts.Items[i].Selected = true;
				}
				listBoxLayouts.SelectedIndexChanged += listBoxLayouts_SelectedIndexChanged;
				listBoxLayouts_SelectedIndexChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// VideoLayout reports that a tile has left the grid; its tree node is freed by Order.
		/// </summary>
		private void OnControlReturn(object sender, VideoLayout.ControlArgs e) {
			CameraControl control = (CameraControl)e.Control;
			cameraControlReturn(control);
		}

		/// <summary>
		/// Describes one target monitor. Any non-empty cell whose camera is missing from that
		/// monitor blocks the copy; the camera's name is reported if it is found among all visible
		/// cameras, computed on first need and shared through the ref. It also flags a name clash
		/// and reports each layout with equal cells, setting LayoutAlreadyExists when the name
		/// matches too.
		/// </summary>
		private MultipleMonitorsSelector.MonitorInfo compilateCopyLayoutInMonitorInfo(Monitor monitor, Layout.Setting layoutSettings, ref ICamera[] allCameras, string copyLayoutFullName) {
			MultipleMonitorsSelector.MonitorInfoBuilder monitorInfoBuilder = new MultipleMonitorsSelector.MonitorInfoBuilder(_localization, monitor, copyLayoutFullName);

			foreach (Layout.Cell cell in layoutSettings.Cells) {
				if (!cell.IsEmpty() && !monitor.Cameras.Any(cam => cam.Id == cell.CameraId)) {
					if (allCameras == null) {
						allCameras = AllCameras;
					}
					var unexistCamera = allCameras.Where(c => c.Id == cell.CameraId).ToArray();
					monitorInfoBuilder.CanCopy = false;
					if (unexistCamera.Length > 0) {
						monitorInfoBuilder.CameraNotAvailable(unexistCamera[0].Name);
					}
				}
			}

			monitorInfoBuilder.NameCollisionDetected = monitor.LayoutSettings.Any(l => l.Name == layoutSettings.Name);
			foreach (Layout.Setting layout in monitor.LayoutSettings) {
				if (layout.IsEqualsCells(layoutSettings)) {
					if (layout.Name == layoutSettings.Name) {
						monitorInfoBuilder.LayoutAlreadyExists = true;
					}
					monitorInfoBuilder.DuplicateLayoutDetected(layout.Name);
				}
			}

			return monitorInfoBuilder.MonitorInfo;
		}

		/// <summary>
		/// One entry for each visible monitor except the active one, in the name order of
		/// AllMonitors. allCameras starts as null, so AllCameras is computed at most once for the
		/// whole pass.
		/// </summary>
		private MultipleMonitorsSelector.MonitorInfo[] selectMonitorsWhoCanCopyLayout(Monitor activeMonitor, Layout.Setting layoutSettings, string copyLayoutFullName) {
			List<MultipleMonitorsSelector.MonitorInfo> result = new List<MultipleMonitorsSelector.MonitorInfo>();
			ICamera[] allCameras = null;

			foreach (Monitor monitor in AllMonitors) {
				if (monitor.Id != activeMonitor.Id) {
					result.Add(compilateCopyLayoutInMonitorInfo(monitor, layoutSettings, ref allCameras, copyLayoutFullName));
				}
			}

			return result.ToArray();
		}

		/// <summary>
		/// Shows the monitor selector with the current layout and a "monitor\layout" label. On OK,
		/// the cloned layout is put at the front of each chosen monitor's list; it gets a new Id
		/// and a new ApplyGuid before each FixChanges call. The view is then refreshed from Slaves.
		/// </summary>
		private void CopyLayoutToolStripMenuItem_Click(object sender, EventArgs e) {
			var currentLayout = CurrentLayout;
			Layout.Setting copied = null;
			Monitor monitor = ActiveMonitor;
			string copyLayoutFullName = $"{monitor.ToString()}\\{currentLayout.ToString()}";

			using (MultipleMonitorsSelector.Form copyLayoutDialog = new MultipleMonitorsSelector.Form(new MultipleMonitorsSelector.Args {
				Layout = currentLayout,
				Monitors = selectMonitorsWhoCanCopyLayout(monitor, CurrentLayout, copyLayoutFullName),
				CopyLayoutFullName = copyLayoutFullName
			}, _localization)) {
				if (copyLayoutDialog.ShowDialog() == DialogResult.OK) {
					foreach (Monitor monitorWhereCopyLayout in copyLayoutDialog.SelectedMonitors) {
						//Копируем только один раз, только если выбраны мониторы куда копировать.
						//Если мониторы не выбраны, а был отправлен запрос на копирование то создастся копия которая не привязана ни к одному монитору
						if (copied == null) {
							copied = currentLayout.Clone();
						}
						copied.Id = Guid.NewGuid();
						monitorWhereCopyLayout.LayoutSettings = new Layout.Setting[] { copied }.Concat(monitorWhereCopyLayout.LayoutSettings).ToArray();
						ApplyGuid = Guid.NewGuid();
						_parentForm.FixChanges(Id, monitorWhereCopyLayout, ApplyGuid);
					}
					UpdateData(Slaves);
				}
			}
		}

		/// <summary>
		/// Starts in-place editing of the label. The context menu enables this only for a single
		/// selection, and listBoxLayouts_AfterLabelEdit checks the result.
		/// </summary>
		private void RenameLayoutToolStripMenuItem_Click(object sender, EventArgs e) {
			foreach (ListViewItem foundItem in listBoxLayouts.SelectedItems) {
				foundItem.BeginEdit();
			}
		}

		/// <summary>
		/// Toggles the default flag on the selected item and clears it on every other item, so with
		/// the single selection the menu allows, at most one layout stays default. Fonts follow the
		/// flag. Each click changes a flag, so the grid is modified and Apply pushes the change.
		/// </summary>
		private void MarkAsDefaultLayoutToolStripMenuItem_Click(object sender, EventArgs e) {
			var currMonitor = ActiveMonitor;
			foreach (ListViewItem foundItem in listBoxLayouts.Items) {
				Layout.Setting currentLayout = foundItem.Tag as Layout.Setting;
				if (foundItem.Selected) {
					//Снятие statusDefault
					if (currentLayout.IsDefault) {
						videoLayout.Modified = true;
						currentLayout.IsDefault = false;
						foundItem.Font = listBoxLayouts.Font;
					}
					//установка statusDefault
					else {
						videoLayout.Modified = true;
						currentLayout.IsDefault = true;
						foundItem.Font = new Font(listBoxLayouts.Font, FontStyle.Bold);
					}
				} else {
					//снятие у других statusDefault
					if (currentLayout.IsDefault) {
						videoLayout.Modified = true;
						currentLayout.IsDefault = false;
						foundItem.Font = listBoxLayouts.Font;
					}
				}
			}
			buttonSave.PerformClick();
		}

		/// <summary>
		/// Copy, rename and mark-as-default need exactly one selected layout; delete accepts
		/// several.
		/// </summary>
		private void LayoutContextMenu_Opening(object sender, CancelEventArgs e) {
			copyLayoutToolStripMenuItem.Enabled = listBoxLayouts.SelectedItems.Count == 1;
			deleteLayoutToolStripMenuItem.Enabled = listBoxLayouts.SelectedItems.Count > 0;
			renameLayoutToolStripMenuItem.Enabled = listBoxLayouts.SelectedItems.Count == 1;
			markAsDefaultLayoutToolStripMenuItem.Enabled = listBoxLayouts.SelectedItems.Count == 1;
		}

		/// <summary>
		/// Replays the update parked while the form was hidden. The visible path of UpdateData then
		/// resets _delayedSlaves.
		/// </summary>
		private void ManagerClientForm_VisibleChanged(object sender, EventArgs e) {
			if (this.Visible && _delayedSlaves != null) {
				UpdateData(_delayedSlaves);
			}
		}

		public IClientForm ShowAndRespawn() {
			base.Show();
			return null;
		}

		/// <summary>
		/// Passes the selected combo item and the active monitor to the parent. Either may be null;
		/// nothing is checked here.
		/// </summary>
		private void startLayoutsPagging_Click(object sender, EventArgs e) {
			var slave = comboBoxComputers.SelectedItem as Slave;
			var monitor = ActiveMonitor;

			_parentForm.StartLayoutsPagging(slave, monitor);
		}

		private void stopLayoutsPagging_Click(object sender, EventArgs e) {
			var slave = comboBoxComputers.SelectedItem as Slave;
			var monitor = ActiveMonitor;

			_parentForm.StopLayoutsPagging(slave, monitor);
		}

	
	/// <summary>
	/// Read-only Json.NET converter for ICamera. It loads the JSON object, copies its seven string
	/// fields into a CameraRef built from the storage and the Id, and parses Guid with Guid.Parse,
	/// which throws on a missing or malformed value.
	/// </summary>
	private class CameraConverter : Newtonsoft.Json.JsonConverter {
		private ICamerasStorage _storage;

		public CameraConverter(ICamerasStorage storage) {
			_storage = storage;
		}

		public override bool CanConvert(Type objectType) {
			return objectType == typeof(ICamera);
		}

		public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer) {
			Newtonsoft.Json.Linq.JObject obj = Newtonsoft.Json.Linq.JObject.Load(reader);
			string Id = (string)obj["Id"];
			string Guid = (string)obj["Guid"];
			string Name = (string)obj["Name"];
			string ParentId = (string)obj["ParentId"];
			string IpAddress = (string)obj["IpAddress"];
			string DisplaySlave = (string)obj["DisplaySlave"];
			string ParentSlave = (string)obj["ParentSlave"];

			CameraRef cam = new CameraRef(_storage, Id) { Guid = System.Guid.Parse(Guid), Name = Name, ParentId = ParentId, IpAddress = IpAddress, DisplaySlave = DisplaySlave, ParentSlave = ParentSlave };

			return cam;
		}

		/// <summary>
		/// Returning false here makes the serializer write ICamera values without this converter,
		/// so WriteJson is not reached through it.
		/// </summary>
		public override bool CanWrite {
			get {
				//Конвертер используется только для чтения
				return false;
			}
		}

		public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer) {
			throw new NotSupportedException();
		}

	}

		#region IClientForm members
		/// <summary>
		/// Explicit interface members that forward to the form's own Hide and Bounds. Through the
		/// interface, Bounds can only be set.
		/// </summary>
		void IClientForm.Hide() {
			base.Hide();
		}
		#endregion
		#region IClientForm members
		Rectangle IClientForm.Bounds { set => this.Bounds = value; }
		#endregion
	}
}
