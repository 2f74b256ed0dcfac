using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Kies.Plugin.ReadersHub.View.Util.Converter
{
    /// <summary>
    /// Visible when the type code is one of the codes in the parameter, separated by '|';
    /// otherwise Collapsed.
    /// </summary>
    public class IsVisibleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string[] codes = (parameter as string ?? string.Empty).Split('|');
            return codes.Contains(value as string) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
