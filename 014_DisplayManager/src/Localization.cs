/*
 * Holds the user interface caption strings, one settable property for each window title, label,
 * button, menu item, column title, hint and message. It has no logic or defaults, so every text
 * stays null until it is assigned.
 */
namespace DisplayManager
{
    public class Localization
    {
        /// <summary>
        /// Texts for the main window title, the hardware monitor panel, the search hint and the
        /// activation screen.
        /// </summary>
        public string TitleCaption { get; set; }
        public string HardwareMonitor { get; set; }
        public string SearchHint { get; set; }
        public string ActivationScreen { get; set; }

        public string Computer { get; set; }
        public string Display { get; set; }

        public string ButtonActivate { get; set; }

        /// <summary>
        /// Captions for the monitor setup view and its layout, clear, save, cancel and update
        /// buttons.
        /// </summary>
        public string SetupMonitors { get; set; }
        public string Monitor { get; set; }
        public string ButtonLayouts { get; set; }
        public string ButtonClear { get; set; }
        public string ButtonSave { get; set; }
        public string ButtonCancel { get; set; }
        public string ButtonUpdate { get; set; }

        /// <summary>
        /// Texts for the camera label and the actions that delete, remove and add cameras.
        /// </summary>
        public string CameraLabel { get; set; }
        public string CameraDelete { get; set; }
        public string CameraRemove { get; set; }
        public string CameraAdd { get; set; }
        public string MenuAll { get; set; }

        public string LayoutHints { get; set; }
        public string Layout { get; set; }
        public string ButtonShowLayout { get; set; }

        public string LayoutModified { get; set; }
        public string NewLayout { get; set; }
        public string LayoutsColumn { get; set; }
        public string DeleteEmpty { get; set; }
        public string MiscLayoutMenu { get; set; }
        public string ButtonOK { get; set; }

        /// <summary>
        /// Labels for the grid size inputs and the warning shown before layouts are deleted.
        /// </summary>
        public string Rows { get; set; }
        public string Columns { get; set; }
        public string OnDeleteLayoutsWarning { get; set; }

        public string LayoutCopy { get; set; }
        public string LayoutDelete { get; set; }
        public string LayoutRename { get; set; }

        /// <summary>
        /// Messages for an unavailable camera and for layout name clashes, duplicates and layouts
        /// already present.
        /// </summary>
        public string CameraNotAvailable { get; set; }
        public string LayoutNameCollision { get; set; }
        public string LayoutDublicateDetected { get; set; }
        public string LayoutAlreadyContained { get; set; }

        /// <summary>
        /// Texts for the dialog that selects monitors to copy a layout to and for marking a layout
        /// as default.
        /// </summary>
        public string SelectMonitorsWindowTitle { get; set; }
        public string SelectedItemColumnTitle { get; set; }
        public string NameItemColumnTitle { get; set; }
        public string SelectAllMonitorsForCopy { get; set; }
        public string SetAsDefaultLayout { get; set; }
    }
}
