/*
 * Computes the width of the transition segment between sync point index and the next one, from the
 * same four binding values as the margin converter. The gap between the two centre times, as a
 * fraction of the capture length, is scaled to the timeline width. Together with the margin
 * converter, this sizes the segment that begins at the computed left offset.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Data;
using JalteTor.Feature.ReelSteady;

namespace JalteTor.Feature.SydeFen
{
    public class SyncPointToTimelineTransitionWidthConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Until the timeline is laid out a binding may have no value yet; the segment waits for it.
            if (Array.IndexOf(values, DependencyProperty.UnsetValue) >= 0)
            {
                return DependencyProperty.UnsetValue;
            }

            double syncPointToSyncPointTransitionWidthPercent = 1;

            int index = (int)values[1];
            ulong rsCaptureLengthUs = (ulong)values[2];
            double timelineTotalWidth = (double)values[3];
            int nextSyncPointIndex = index + 1;
            ObservableCollection<RSGOSyncPointModel> syncPointCollection = (ObservableCollection<RSGOSyncPointModel>)values[0];

            // The last sync point, or an index past the end, gets a width of 0, returned as a
            // double like the normal result.
            if (syncPointCollection.Count <= nextSyncPointIndex)
            {
                return 0d;
            }

            // Example: centres at 5,000,000 and 10,000,000 µs in a 20,000,000 µs capture give
            // 0.25, so an 800-wide timeline makes the segment 200 wide.
            syncPointToSyncPointTransitionWidthPercent = (syncPointCollection[nextSyncPointIndex].CenterTimeUs - syncPointCollection[index].CenterTimeUs) / (double)rsCaptureLengthUs;
         
            return timelineTotalWidth * syncPointToSyncPointTransitionWidthPercent;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
