using System.Windows;
using LocalizationService = JalteTor.Instance.LocalizationService;

namespace Player
{
    /// <summary>
    /// Shows the progress of a long task in percent. The window never closes itself: the task's
    /// owner closes it when the task ends, and on Canceled.
    /// </summary>
    public partial class ProgressWindow : Window
    {
        public delegate void CanceledDelegate();
        public event CanceledDelegate Canceled;

        public static readonly DependencyProperty ProgressProperty =
            DependencyProperty.Register(nameof(Progress), typeof(double), typeof(ProgressWindow), new PropertyMetadata(0.0));

        public double Progress
        {
            get { return (double)GetValue(ProgressProperty); }
            set { SetValue(ProgressProperty, value); }
        }

        public string Header { get; }

        /// <summary>
        /// Without cancelable the cancel button is hidden, as nothing would stop the task.
        /// </summary>
        public ProgressWindow(string titleKey, bool cancelable)
        {
            Header = LocalizationService.Instance[titleKey];
            InitializeComponent();
            CancelButton.Visibility = cancelable ? Visibility.Visible : Visibility.Collapsed;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Canceled?.Invoke();
        }
    }
}
