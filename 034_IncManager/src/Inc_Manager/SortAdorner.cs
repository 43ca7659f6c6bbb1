/*
 * An adorner that draws a small black triangle near the right edge of an element to show sort
 * direction: pointing up for ascending, down for descending. The direction is fixed when the
 * adorner is created.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;

namespace Inc_Manager
{
   public class SortAdorner : Adorner
   {
      /// <summary>
      /// A 7-by-4 triangle with its point at the top.
      /// </summary>
      static Geometry ascGeometry =
            Geometry.Parse( "M 0 4 L 3.5 0 L 7 4 Z" );

      /// <summary>
      /// The same triangle with its point at the bottom.
      /// </summary>
      static Geometry descGeometry =
            Geometry.Parse( "M 0 0 L 3.5 4 L 7 0 Z" );

      public ListSortDirection Direction { get;  private set;	}

      public SortAdorner( UIElement element,
                      ListSortDirection dir ) : base( element )
      {
         Direction = dir;
      }

      protected override void OnRender( DrawingContext drawingContext )
      {
         base.OnRender( drawingContext );

         // Elements narrower than 100 get no arrow.
         if ( AdornedElement.RenderSize.Width < 100 ) return;

         // For a 120-by-25 element the offset is (110, 10), so the arrow spans x 110 to 117 and
         // sits about halfway down.
         TranslateTransform transform = new TranslateTransform
                 (
                     AdornedElement.RenderSize.Width - 10,
                     ( AdornedElement.RenderSize.Height - 5 ) / 2
                 );
         drawingContext.PushTransform( transform );

         Geometry geometry = ascGeometry;
         if ( this.Direction == ListSortDirection.Descending )
            geometry = descGeometry;
         drawingContext.DrawGeometry( Brushes.Black, null, geometry );

         // Pop undoes PushTransform, so later drawing is not shifted.
         drawingContext.Pop();
      }
   }
}
