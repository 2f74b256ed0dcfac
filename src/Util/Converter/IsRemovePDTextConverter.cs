using System;
using System.Globalization;
using System.Windows.Data;

namespace Kies.Plugin.ReadersHub.View.Util.Converter
{
    /// <summary>
    /// The badge text of a question's type code: the code with the text "PD" removed.
    /// </summary>
    public class IsRemovePDTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as string ?? string.Empty).Replace("PD", string.Empty);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
