using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using LocalizationService = JalteTor.Instance.LocalizationService;

namespace Player.Controls
{
    /// <summary>
    /// Message shown inside a DialogWindow: a header, the message followed by the additional
    /// text, and a link when one is given. Texts are localization keys or literal text.
    /// </summary>
    public partial class MessageWithLinkView : UserControl
    {
        private readonly DialogWindow mOwner;
        private readonly string mLink;

        public MessageWithLinkView(string header, string message, string link, string additionalText, DialogWindow owner)
        {
            InitializeComponent();

            mOwner = owner;
            mLink = link;

            Header.HeaderText = LocalizationService.Instance[header];
            Header.CloseWithSelection = owner;
            MessageTextBlock.Text = LocalizationService.Instance[message] + additionalText;

            // An empty link hides the link line.
            if (string.IsNullOrEmpty(link))
            {
                LinkTextBlock.Visibility = Visibility.Collapsed;
            }
            else
            {
                Link.Inlines.Add(new Run(link));
            }
        }

        private void Link_Click(object sender, RoutedEventArgs e)
        {
            // Shell execution lets the default browser open the link.
            Process.Start(new ProcessStartInfo(mLink) { UseShellExecute = true });
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            mOwner.Close();
        }
    }
}
