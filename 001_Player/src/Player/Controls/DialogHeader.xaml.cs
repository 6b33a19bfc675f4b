/*
 * A dialog title bar control that exposes its title text and a close target as bindable
 * properties, and whose close button sends a cancel choice to that target.
 */
using System.Windows;
using System.Windows.Controls;

namespace Player.Controls
{
    /// <summary>
    /// Interaction logic for DialogHeader.xaml
    /// </summary>
    public partial class DialogHeader : UserControl
    {
        public static readonly DependencyProperty HeaderTextProperty =
            DependencyProperty.Register(nameof(HeaderText), typeof(string), typeof(DialogHeader), new PropertyMetadata(default(string), null));

        public string HeaderText
        {
            get => (string)GetValue(HeaderTextProperty);
            set => SetValue(HeaderTextProperty, value);
        }

        /// <summary>
        /// Defaults to null, so a header with nothing bound to this has a close button that does
        /// nothing.
        /// </summary>
        public static readonly DependencyProperty CloseWithSelectionProperty =
            DependencyProperty.Register(nameof(CloseWithSelection), typeof(ICloseWithSelection), typeof(DialogHeader), new PropertyMetadata(default(ICloseWithSelection), null!));

        public ICloseWithSelection CloseWithSelection
        {
            get => (ICloseWithSelection)GetValue(CloseWithSelectionProperty);
            set => SetValue(CloseWithSelectionProperty, value);
        }

        public DialogHeader()
        {
            InitializeComponent();
            // Bindings in the control's own XAML resolve against its properties, such as
            // HeaderText.
            DataContext = this;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            // Always reports CANCEL with false as the second argument.
            CloseWithSelection?.CloseWithSelection(Choice.CANCEL, false);
        }
    }
}
