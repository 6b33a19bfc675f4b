/*
 * Asks whether to apply ReelSteady, offering two options that cannot both be true. It reports the
 * pressed button together with both option values through MakeChoice. Each option's setter clears
 * the other when set to true and raises PropertyChanged for itself, so bindings see both updates.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace JalteTor.Feature.ReelSteady
{
    public enum ApplyReelSteadyChoice
    {
        YES,
        MAYBE_NEXT_TIME,
        CLOSE
    }
 
    /// <summary>
    /// Interaction logic for ApplyReelSteadyPanel.xaml
    /// </summary>
    public partial class ApplyReelSteadyPanel : UserControl, INotifyPropertyChanged
    {
        public event Action<ApplyReelSteadyChoice, bool, bool> MakeChoice;
        public bool mAlwaysApplyReelSteady;
        public bool mDontShowAgain;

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

        #region Properties

        public bool AlwaysApplyReelSteady
        {
            get { return mAlwaysApplyReelSteady; }

            set
            {
                // Clearing goes through the DontShowAgain setter so its binding is notified. That
                // setter is called with false, so it does not call back here and the exchange ends
                // after one step.
                if (value == true && mDontShowAgain == true)
                    DontShowAgain = false;

                mAlwaysApplyReelSteady = value;
               
                OnPropertyChanged();
            }
        }

        public bool DontShowAgain
        {
            get { return mDontShowAgain; }

            set {
                // This mirrors the rule in AlwaysApplyReelSteady: turning this on turns that off,
                // so setting this while the other is true leaves only this one true.
                if (value == true && mAlwaysApplyReelSteady == true)
                    AlwaysApplyReelSteady = false;

                mDontShowAgain = value;
                
                OnPropertyChanged();
            }
        }

        #endregion Properties

        #region Constructor

        public ApplyReelSteadyPanel()
        {
            // The fields are set before InitializeComponent so bindings created there read false
            // for both options.
            mAlwaysApplyReelSteady = false;
            mDontShowAgain = false;
            InitializeComponent();
        }

        #endregion Constructor

        #region UI Handlers

        private void YesButton_Click(object sender, RoutedEventArgs e)
        {
            // The flags are sent as they stand for every button, including CLOSE, so a receiver
            // gets both values whatever the choice.
            if(MakeChoice != null)
                MakeChoice(ApplyReelSteadyChoice.YES, mAlwaysApplyReelSteady, mDontShowAgain);
        }

        private void NextTimeButton_Click(object sender, RoutedEventArgs e)
        {
            if(MakeChoice != null)
                MakeChoice(ApplyReelSteadyChoice.MAYBE_NEXT_TIME, mAlwaysApplyReelSteady, mDontShowAgain);
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
			if(MakeChoice != null)
				MakeChoice(ApplyReelSteadyChoice.CLOSE, mAlwaysApplyReelSteady, mDontShowAgain);
		}

        #endregion
    }
}
