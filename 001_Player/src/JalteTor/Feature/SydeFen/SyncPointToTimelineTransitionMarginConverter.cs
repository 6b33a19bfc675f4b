/*
 * Computes the left offset of one sync-point transition segment on the timeline. The WPF
 * multi-binding supplies four values: the sync-point collection, the segment's index, the capture
 * length in microseconds and the timeline's total width. The segment starts where sync point index
 * sits, as a proportion of the capture, along that width.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using JalteTor.Feature.ReelSteady;

namespace JalteTor.Feature.SydeFen
{
    public class SyncPointToTimelineTransitionMarginConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Until the timeline is laid out a binding may have no value yet; the segment waits for it.
            if (Array.IndexOf(values, DependencyProperty.UnsetValue) >= 0)
            {
                return DependencyProperty.UnsetValue;
            }

            // The top offset of 18 is fixed and only Left varies; Left stays 0 for the last sync
            // point, which has no following point to transition to.
            Thickness margin = new Thickness(0, 18, 0, 0);

            ObservableCollection<RSGOSyncPointModel> syncPointCollection = (ObservableCollection<RSGOSyncPointModel>)values[0];
            int index = (int)values[1];
            ulong rsCaptureLengthUs = (ulong)values[2];
            double timelineTotalWidth = (double)values[3];
            int nextSyncPointIndex = index + 1;

            if (syncPointCollection.Count > nextSyncPointIndex)
            {
                // Example: CenterTimeUs 5,000,000 in a 20,000,000 µs capture gives 0.25, so an
                // 800-wide timeline puts the segment's left edge at 200.
                double uiPointAsPercentFromTimelineStart = syncPointCollection[index].CenterTimeUs / (double)rsCaptureLengthUs;
                margin.Left = timelineTotalWidth * uiPointAsPercentFromTimelineStart;
            }

            return margin;


        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
