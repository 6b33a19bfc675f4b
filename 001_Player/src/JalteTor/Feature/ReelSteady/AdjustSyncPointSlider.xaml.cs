/*
 * Hosts a slider for adjusting a sync point offset and a "learn more" info tip. The slider is
 * bound through the AdjustMinimum, AdjustMaximum and Offset dependency properties. The tip's
 * visibility and its popup offsets are plain fields exposed through INotifyPropertyChanged, so
 * bindings see a change only when OnPropertyChanged is raised by name. The offsets are recomputed
 * whenever the tip's size changes, and the tip is closed when the control is hidden. Drag start
 * and end on the inner slider are re-raised to subscribers of this control's own events.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;

namespace JalteTor.Feature.ReelSteady
{
    /// <summary>
    /// Interaction logic for AdjustSyncPointSlider.xaml
    /// </summary>
    public partial class AdjustSyncPointSlider : UserControl, INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        /// Only InfoTip_SizeChanged writes this, so it stays 0 until the tip has been measured.
        /// </summary>
        private double mInfoTipHorizontalOffset;
        public double InfoTipHorizontalOffset
        {
            get
            {
                return mInfoTipHorizontalOffset;
            }
        }

        private double mInfoTipVerticalOffset;
        public double InfoTipVerticalOffset
        {
            get
            {
                return mInfoTipVerticalOffset;
            }
        }

        private bool mIsInfoTipVisible;
        public bool IsInfoTipVisible
        {
            get
            {
                return mIsInfoTipVisible;
            }
            set
            {
                mIsInfoTipVisible = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// These three properties are registered with no metadata, so each defaults to 0.0 and none
        /// is coerced against the others.
        /// </summary>
        public double AdjustMinimum
        {
            get { return (double)this.GetValue(AdjustMinimumProperty); }
            set { this.SetValue(AdjustMinimumProperty, value); }
        }

        public double AdjustMaximum
        {
            get { return (double)this.GetValue(AdjustMaximumProperty); }
            set { this.SetValue(AdjustMaximumProperty, value); }
        }

        public double Offset
        {
            get { return (double)this.GetValue(OffsetProperty); }
            set { this.SetValue(OffsetProperty, value); }
        }

        #endregion Properties

        #region UI Dependency Properties

        // Using a DependencyProperty as the backing store for AdjustMinimum.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty AdjustMinimumProperty =
            DependencyProperty.Register("AdjustMinimum", typeof(double), typeof(AdjustSyncPointSlider));

        // Using a DependencyProperty as the backing store for AdjustMaximum.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty AdjustMaximumProperty =
            DependencyProperty.Register("AdjustMaximum", typeof(double), typeof(AdjustSyncPointSlider));

        // Using a DependencyProperty as the backing store for Offset.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty OffsetProperty =
            DependencyProperty.Register("Offset", typeof(double), typeof(AdjustSyncPointSlider));

        #endregion UI Dependency Properties

        #region UI Private Events

        public event DragStartedEventHandler OnDragStarted;

        public event DragCompletedEventHandler OnDragCompleted;

        #endregion UI Private Events

        #region INotifyPropertyChanged members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanged members

        #region Constructors

        public AdjustSyncPointSlider()
        {
            InitializeComponent();

            mInfoTipHorizontalOffset = 0;
            mInfoTipVerticalOffset = 0;
            // Set through the property rather than the field so PropertyChanged fires once
            // InitializeComponent has created the bindings.
            IsInfoTipVisible = false;
        }

        #endregion Constructors

        #region UI Handlers

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // UseShellExecute makes the URI open in its default handler rather than being treated
            // as a program path. Marking the event handled stops the hyperlink from also
            // navigating on its own.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
            e.Handled = true;
        }

        private void LearnMore_Click(object sender, RoutedEventArgs e)
        {
            // Re-announces the stored horizontal offset before toggling, so a binding on the popup
            // reads the current value as the tip opens or closes.
            OnPropertyChanged("InfoTipHorizontalOffset");
            IsInfoTipVisible = !IsInfoTipVisible;
        }

        private void CloseLearnMore_Click(object sender, RoutedEventArgs e)
        {
            IsInfoTipVisible = false;
        }

        private void InfoTip_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // We need to calculate the horizontal offset for the info tip to be correctly placed in it's parent popup
            mInfoTipHorizontalOffset = -(e.NewSize.Width / 2) - 10;
            // The tip sits its full height plus 15 above the anchor. For example, a 200 by 80 tip
            // gives a horizontal offset of -110 and a vertical offset of -95.
            mInfoTipVerticalOffset = -e.NewSize.Height - 15;
            OnPropertyChanged("InfoTipHorizontalOffset");
            OnPropertyChanged("InfoTipVerticalOffset");
        }

        private void AdjustSlider_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only hiding is acted on: the tip is closed when the control goes invisible, and
            // becoming visible again leaves it closed.
            if (!(bool)e.NewValue)
                IsInfoTipVisible = (bool)e.NewValue;
        }

        private void Slider_DragStarted(object sender, System.Windows.Controls.Primitives.DragStartedEventArgs e)
        {
            // The inner slider is passed on as sender, not this control. With no subscribers the
            // drag is ignored.
            if(OnDragStarted != null)
                OnDragStarted(sender, e);
        }

        private void Slider_DragCompleted(object sender, System.Windows.Controls.Primitives.DragCompletedEventArgs e)
        {
            if(OnDragCompleted != null)
                OnDragCompleted(sender, e);
        }

        #endregion UI Handlers
    }
}
