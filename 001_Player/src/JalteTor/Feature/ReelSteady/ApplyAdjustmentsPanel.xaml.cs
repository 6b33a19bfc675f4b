/*
 * Offers apply and ignore buttons for proposed adjustments and reports the pressed one to
 * MakeChoice subscribers as an ApplyAdjustmentChoice value.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace JalteTor.Feature.ReelSteady
{
    public enum ApplyAdjustmentChoice
    {
        APPLY,
        IGNORE
    }

    public partial class ApplyAdjustmentsPanel : UserControl
    {
        public event Action<ApplyAdjustmentChoice> MakeChoice;

        public ApplyAdjustmentsPanel()
        {
            InitializeComponent();
        }

        #region UI Handlers

        private void ApplyAdjustmentsButton_Click(object sender, RoutedEventArgs e)
        {
            // With no subscriber attached a click does nothing. Each button sends only its fixed
            // choice and no other state.
            if(MakeChoice != null)
                MakeChoice(ApplyAdjustmentChoice.APPLY);
        }

        private void IgnoreAdjustmentsButton_Click(object sender, RoutedEventArgs e)
        {
            if(MakeChoice != null)
                MakeChoice(ApplyAdjustmentChoice.IGNORE);
        }

        #endregion
    }
}
