/*
 * A multi-value converter that looks up the item count for a collection group.
 */
using System;
using System.Linq;
using System.Windows.Data;

namespace Inc_Manager
{
    public class GroupCountConverter : IMultiValueConverter
    {
        public object Convert( object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture )
        {
            // Values are found by type rather than by position, so the binding order does not
            // matter.
            var itemCountGroup = values.OfType<System.Windows.Data.CollectionViewGroup>().FirstOrDefault();
            string val = itemCountGroup?.Name?.ToString();
            // Binding.DoNothing leaves the target's current value as it is.
            if ( val == null )
                return Binding.DoNothing;

            var itemCounts = values.OfType<System.Collections.Generic.Dictionary<string, ItemCount>>().FirstOrDefault();
            if ( itemCounts == null )
                return Binding.DoNothing;

            // For a group named "Open" whose ItemCounts entry has Count 5, the converter returns
            // "5"; unknown names leave the target unchanged.
            if ( itemCounts.TryGetValue( val, out var itemCount ) )
                return itemCount.Count.ToString();

            return Binding.DoNothing;
        }

        public object[] ConvertBack( object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture ) => throw new NotSupportedException();
    }
}
