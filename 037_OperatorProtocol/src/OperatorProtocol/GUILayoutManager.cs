/*
 * Chooses how much of the main window's interface is shown, based on the layout mode. Special mode
 * gets a manager that disables and hides a fixed set of main-window controls and the last two
 * tabs. Any other mode gets a manager that changes nothing. Both managers keep the window passed
 * in and act only when UpdateControlsVisibility is called.
 */
namespace OperatorProtocol
{
  /// <summary>
  /// The default layout: UpdateControlsVisibility does nothing, so every control keeps its state
  /// from the XAML.
  /// </summary>
  public class DefaultGuiManager : IGuiLayoutManager
  {
    private MainWindow m_mainWindow;

    public DefaultGuiManager(MainWindow mainWindow)
    {
      m_mainWindow = mainWindow;
    }
    public void UpdateControlsVisibility() { }
  }

  /// <summary>
  /// The reduced layout: each listed control gets IsEnabled false, so it takes no input, and
  /// Visibility Hidden, so it is not drawn but keeps its layout space.
  /// </summary>
  public class SpecialGuiManager : IGuiLayoutManager
  {
    private MainWindow m_mainWindow;

    public SpecialGuiManager(MainWindow mainWindow)
    {
      m_mainWindow = mainWindow;
    }
    public void UpdateControlsVisibility()
    {
      m_mainWindow.prepareReportControl1.IsEnabled = false;
      m_mainWindow.prepareReportControl1.Visibility = System.Windows.Visibility.Hidden;

      m_mainWindow.prepareEventControl.IsEnabled = false;
      m_mainWindow.prepareEventControl.Visibility = System.Windows.Visibility.Hidden;

      // For x = 1 and 2, this looks at the last and second-to-last tab items, e.g. indexes 4 and 3
      // when there are five tabs. An item that is not a TabItem is skipped.
      for (int x = 1; x < 3; ++x)
      {
        if (m_mainWindow.tabControl1.Items[m_mainWindow.tabControl1.Items.Count - x] is System.Windows.Controls.TabItem tabItem)
        {
          tabItem.IsEnabled = false;
          tabItem.Visibility = System.Windows.Visibility.Hidden;
        }
      }

      // The same disable-and-hide pair is applied to each of these child controls of the item
      // panel, and then to each control of the search panel below.
      m_mainWindow.OpcItemControlPanel1.button_Escalate.IsEnabled = false;
      m_mainWindow.OpcItemControlPanel1.button_Escalate.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.OpcItemControlPanel1.comboBoxEscalate.IsEnabled = false;
      m_mainWindow.OpcItemControlPanel1.comboBoxEscalate.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.OpcItemControlPanel1.button_arch.IsEnabled = false;
      m_mainWindow.OpcItemControlPanel1.button_arch.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.OpcItemControlPanel1.CommentControl1.IsEnabled = false;
      m_mainWindow.OpcItemControlPanel1.CommentControl1.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.OpcItemControlPanel1.checkBoxApplyAll.IsEnabled = false;
      m_mainWindow.OpcItemControlPanel1.checkBoxApplyAll.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.OpcItemControlPanel1.checkBoxSetBookmark.IsEnabled = false;
      m_mainWindow.OpcItemControlPanel1.checkBoxSetBookmark.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.OpcItemControlPanel1.GroupByText.IsEnabled = false;
      m_mainWindow.OpcItemControlPanel1.GroupByText.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.OpcItemControlPanel1.comboBoxGroup.IsEnabled = false;
      m_mainWindow.OpcItemControlPanel1.comboBoxGroup.Visibility = System.Windows.Visibility.Hidden;

      m_mainWindow.SearchEventControl1.labelDepartment.IsEnabled = false;
      m_mainWindow.SearchEventControl1.labelDepartment.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.SearchEventControl1.comboBoxDepartment.IsEnabled = false;
      m_mainWindow.SearchEventControl1.comboBoxDepartment.Visibility = System.Windows.Visibility.Hidden;     
      m_mainWindow.SearchEventControl1.label2.IsEnabled = false;
      m_mainWindow.SearchEventControl1.label2.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.SearchEventControl1.comboBoxOperator.IsEnabled = false;
      m_mainWindow.SearchEventControl1.comboBoxOperator.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.SearchEventControl1.label_region.IsEnabled = false;
      m_mainWindow.SearchEventControl1.label_region.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.SearchEventControl1.listBoxRegion.IsEnabled = false;
      m_mainWindow.SearchEventControl1.listBoxRegion.Visibility = System.Windows.Visibility.Hidden;
      m_mainWindow.SearchEventControl1.checkBoxEscalate.IsEnabled = false;
      m_mainWindow.SearchEventControl1.checkBoxEscalate.Visibility = System.Windows.Visibility.Hidden;
    }
  }
    
  public static class GuiLayoutManager
  {
    /// <summary>
    /// A factory; the returned manager does nothing until its UpdateControlsVisibility is called.
    /// </summary>
    public static IGuiLayoutManager Create(MainWindow mainWindow, DebugForm.InterfaceLayoutMode layoutMode)
    {
      // Every mode other than Special falls through to the default manager.
      if (layoutMode == DebugForm.InterfaceLayoutMode.Special)
      {
        return new SpecialGuiManager(mainWindow);
      }
      return new DefaultGuiManager(mainWindow);
    }
  }
}
