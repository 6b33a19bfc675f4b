/*
 * One-way WPF value converter that scales the binding parameter by 1000 and divides it by the
 * bound value.
 */
using System;
using System.Windows.Data;

namespace Player
{
    public class ThumbBorderWidthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
        {
            // Both inputs must be integer text. Division truncates: parameter 2 and value 300 give
            // 2000 / 300 = 6. A value of 0 throws DivideByZeroException.
            return int.Parse(parameter.ToString())*1000 / int.Parse(value.ToString());
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
