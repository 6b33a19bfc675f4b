using System.Windows;
using System.Windows.Controls;
using LocalizationService = JalteTor.Instance.LocalizationService;

namespace Player
{
    /// <summary>
    /// Modal question with up to three buttons. Every text is a localization key or literal text;
    /// a key with no resource comes back as itself, so literal text shows unchanged.
    /// </summary>
    public partial class MessageWindow : Window
    {
        public enum Choice
        {
            YES,
            NO,
            CANCEL
        }

        public string Header { get; }
        public string Message { get; }

        /// <summary>
        /// CANCEL until a button is pressed, so closing the window any other way aborts.
        /// </summary>
        public Choice Selection { get; private set; } = Choice.CANCEL;

        public bool DoNotAskAgain
        {
            get { return DoNotAskAgainCheckBox.IsChecked == true; }
        }

        /// <summary>
        /// A null button text hides that button.
        /// </summary>
        public MessageWindow(string header, string message, string cancelText, string noText, string yesText, bool showDoNotAskAgain = false)
        {
            Header = LocalizationService.Instance[header];
            Message = LocalizationService.Instance[message];

            InitializeComponent();
            DataContext = this;

            SetButton(CancelButton, cancelText);
            SetButton(NoButton, noText);
            SetButton(YesButton, yesText);
            DoNotAskAgainCheckBox.Visibility = showDoNotAskAgain ? Visibility.Visible : Visibility.Collapsed;
        }

        private static void SetButton(Button button, string text)
        {
            if (text == null)
            {
                button.Visibility = Visibility.Collapsed;
                return;
            }
            button.Content = LocalizationService.Instance[text];
        }

        private void Choose(Choice choice)
        {
            Selection = choice;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Choose(Choice.CANCEL);
        }

        private void NoButton_Click(object sender, RoutedEventArgs e)
        {
            Choose(Choice.NO);
        }

        private void YesButton_Click(object sender, RoutedEventArgs e)
        {
            Choose(Choice.YES);
        }
    }
}
