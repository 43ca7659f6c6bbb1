namespace DisplayManager
{
    /// <summary>
    /// Settings of this computer: the interface texts the windows show.
    /// </summary>
    public static class LocalMachine
    {
        public static Localization Localization { get; } = new Localization
        {
            TitleCaption = "Display Manager",
            HardwareMonitor = "Monitor",
            SearchHint = "Search",
            ActivationScreen = "Activation screen",
            Computer = "Computer",
            Display = "Display",
            ButtonActivate = "Activate",
            SetupMonitors = "Setup monitors",
            Monitor = "Monitor",
            ButtonLayouts = "Layouts",
            ButtonClear = "Clear",
            ButtonSave = "Apply",
            ButtonCancel = "Cancel",
            ButtonUpdate = "Update",
            CameraLabel = "Cameras",
            CameraDelete = "Remove",
            CameraRemove = "Replace",
            CameraAdd = "Add",
            MenuAll = "All",
            LayoutHints = "Drag cameras onto the grid",
            Layout = "Layout",
            ButtonShowLayout = "Show",
            LayoutModified = "Modified",
            NewLayout = "Layout",
            LayoutsColumn = "Layouts",
            DeleteEmpty = "Delete empty borders",
            MiscLayoutMenu = "Misc...",
            ButtonOK = "OK",
            Rows = "Rows",
            Columns = "Columns",
            OnDeleteLayoutsWarning = "Delete these layouts?",
            LayoutCopy = "Copy to monitors...",
            LayoutDelete = "Delete",
            LayoutRename = "Rename",
            CameraNotAvailable = "is not available on this monitor",
            LayoutNameCollision = "A layout with this name already exists",
            LayoutDublicateDetected = "has the same cells as",
            LayoutAlreadyContained = "The layout is already there",
            SelectMonitorsWindowTitle = "Copy layout to monitors",
            SelectedItemColumnTitle = "Copy",
            NameItemColumnTitle = "Monitor",
            SelectAllMonitorsForCopy = "Select all",
            SetAsDefaultLayout = "Default layout"
        };
    }
}
