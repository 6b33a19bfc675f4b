using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace JalteTor.Utils
{
    public static class TextHelper
    {
        /// <summary>
        /// The size the block's text takes in its font, whether or not the block was laid out.
        /// </summary>
        public static Size MeasureTextBlock(TextBlock textBlock)
        {
            var typeface = new Typeface(textBlock.FontFamily, textBlock.FontStyle, textBlock.FontWeight, textBlock.FontStretch);
            var text = new FormattedText(textBlock.Text, CultureInfo.CurrentCulture, textBlock.FlowDirection, typeface, textBlock.FontSize, textBlock.Foreground, VisualTreeHelper.GetDpi(textBlock).PixelsPerDip);
            return new Size(text.Width, text.Height);
        }
    }
}
