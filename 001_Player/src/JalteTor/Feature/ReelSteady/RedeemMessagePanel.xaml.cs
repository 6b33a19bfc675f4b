using System.Windows;
using System.Windows.Controls;

namespace JalteTor.Feature.ReelSteady
{
    /// <summary>
    /// The text of a redeem message, shown inside a BaseReelSteadyWindow. A null title is hidden.
    /// </summary>
    public partial class RedeemMessagePanel : UserControl
    {
        public RedeemMessagePanel(string message, string title = null)
        {
            InitializeComponent();
            MessageText.Text = message;
            TitleText.Text = title;
            TitleText.Visibility = title == null ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
