/*
 * A panel that shows an error message and hides itself when its close button is clicked.
 */
using System.Windows;
using System.Windows.Controls;

namespace Inc_Manager
{
   /// <summary>
   /// Interaction logic for ErrorMessageControl.xaml
   /// </summary>
   public partial class ErrorMessageControl : UserControl
   {
      public ErrorMessageControl()
      {
         InitializeComponent();
      }

      private void CloseErrorPanel_Click( object sender, RoutedEventArgs e )
      {
         // Collapsed takes no layout space.
         Visibility = Visibility.Collapsed;
      }
   }
}
