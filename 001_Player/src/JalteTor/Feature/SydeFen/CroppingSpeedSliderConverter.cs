using System;
using System.Windows.Data;
using Future;

namespace JalteTor.Feature.SydeFen
{
    /// <summary>
    /// RSGOSettings shows the cropping speed on a mirrored 0..100 slider; the model keeps the
    /// plain value. Mirroring is its own inverse, so both directions are the same.
    /// </summary>
    public class CroppingSpeedSliderConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return RSGOViewModel.ReverseSliderValue(0, 100, System.Convert.ToInt32(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return RSGOViewModel.ReverseSliderValue(0, 100, System.Convert.ToInt32(value));
        }
    }
}
