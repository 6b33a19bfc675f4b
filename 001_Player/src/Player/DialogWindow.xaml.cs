/*
 * Hosts any content in a modal window and records which Choice was made and whether the "do not
 * ask again" flag was set. ShowDialogWithContent places the content and blocks until the window
 * closes. CloseWithSelection stores both values and closes the window. After that, the caller
 * reads Selection and DoNotAskAgain. Both properties read and write the single Data instance that
 * the constructor creates.
 */
using Player;
using System.Windows;
using JalteTor.Utils;
using System.Windows.Input;

namespace Player {
    public partial class DialogWindow : Window, ICloseWithSelection {
        #region Data
        public class Data {
            public bool DoNotAskAgain;
            public Choice Selection;
        }
        #endregion

        #region Properties
        public Choice Selection { get { return mData.Selection; } set { mData.Selection = value; } }
        public bool DoNotAskAgain { get { return mData.DoNotAskAgain; } set { mData.DoNotAskAgain = value; } }
        #endregion

        #region Methods
        public DialogWindow() {
            // mData must exist before anything reads Selection or DoNotAskAgain, because both
            // properties dereference it without a null check.
            mData = new Data();
            InitializeComponent();
            // Setting the window itself as DataContext lets the XAML bind directly to Selection
            // and DoNotAskAgain.
            this.DataContext = this;
            ShowInTaskbar = false;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            VisualHelper.EnableBlur(this);
        }

        /// <summary>
        /// Selection and DoNotAskAgain are assigned before Close, so they are already set when
        /// ShowDialog returns to the caller.
        /// </summary>
        public void CloseWithSelection(Choice choice, bool doNotAskAgain) {
            Selection = choice;
            DoNotAskAgain = doNotAskAgain;
            Close();
        }

        /// <summary>
        /// Shows the content in the window and waits until the window closes.
        /// </summary>
        public bool? ShowDialogWithContent(object content) {
            ContentHost.Content = content;
            // ShowDialog blocks until Close runs. The returned nullable bool is the WPF dialog
            // result, not the Choice, which callers read from Selection afterwards.
            return ShowDialog();
        }
        #endregion

        private void Title_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            // DragMove only works while the left mouse button is held down, which is why it is
            // called from this handler.
            this.DragMove();
        }

        Data mData;
    }
}
