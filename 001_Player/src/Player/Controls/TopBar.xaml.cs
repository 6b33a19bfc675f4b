/*
 * Provides a custom window title bar that never changes the window itself: each button press,
 * double-click or drag is turned into an Action and raised through OnActionRequested for the host
 * to carry out. The host keeps MaximizedState in step with the real window state. That value
 * decides whether a toggle asks for MAXIMIZE or RESTORE, and whether a drag first asks for
 * MOVE_RESTORE. The constructor makes the control its own DataContext so its XAML can bind to
 * FileName and MaximizedState.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Player.Controls
{
    /// <summary>
    /// Interaction logic for TopBar.xaml
    /// </summary>
    public partial class TopBar : UserControl, INotifyPropertyChanged
    {
        public delegate void OnActionRequestedDelegate(Action action);
        public event OnActionRequestedDelegate OnActionRequested;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Only raises PropertyChanged when the value actually changes, so bindings are not
        /// refreshed on redundant sets.
        /// </summary>
        public WindowState MaximizedState
        {   
            get { return m_MaximizedState; }
            set
            {
                if (m_MaximizedState == value)
                {
                    return;
                }
                m_MaximizedState = value;
                OnPropertyChanged();
            }
        }

        private WindowState m_MaximizedState;

        /// <summary>
        /// Unlike MaximizedState, every set raises PropertyChanged, even when the name is
        /// unchanged.
        /// </summary>
        public string FileName
        {
          get { return m_FileName; }
          set
          {
            m_FileName = value;
            OnPropertyChanged("FileName");
          }
        }

        private string m_FileName;


        /// <summary>
        /// True between a single left press on the bar and the first qualifying mouse move, so that
        /// each press starts at most one move.
        /// </summary>
        private bool m_Drag;

        public enum Action
        {
            MINIMIZE,
            MAXIMIZE,
            RESTORE,
            CLOSE,
            MOVE_RESTORE,
            MOVE_START,
            MOVE_END
        }

        public TopBar()
        {
            InitializeComponent();
            this.DataContext = this;
            m_Drag = false;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Reads the cached MaximizedState rather than the window, so a host that never sets it
        /// always gets MAXIMIZE.
        /// </summary>
        private void ToggleMaximizedState()
        {
            if (OnActionRequested != null)
            {
                if (m_MaximizedState == WindowState.Maximized)
                {
                    OnActionRequested(Action.RESTORE);
                }
                else
                {
                    OnActionRequested(Action.MAXIMIZE);
                }
            }
        }

        private void MinimizeButton_Click(object sender, RoutedEventArgs e)
        {
            if (OnActionRequested != null)
            {
                OnActionRequested(Action.MINIMIZE);
            }
        }

        private void MaximizeButton_Click(object sender, RoutedEventArgs e)
        {
            ToggleMaximizedState();
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            if (OnActionRequested != null)
            {
                OnActionRequested(Action.CLOSE);
            }

        }

        private void Bar_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (OnActionRequested != null)
            {
                // ClickCount 2 toggles; 1 or 3 falls through and arms a drag instead.
                if (e.ClickCount == 2)
                {
                    ToggleMaximizedState();
                }
                else
                {
                    // Only armed when a handler exists, which the move handler relies on when it
                    // raises without a null check.
                    m_Drag = true;
                }

            }
        }

        private void Bar_MouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if(OnActionRequested != null)
            {
                // Raised on every release over the bar, even when no move was started.
                OnActionRequested(Action.MOVE_END);
            }
            m_Drag = false;

        }

        private void Bar_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if(m_Drag == true && Mouse.LeftButton == MouseButtonState.Pressed)
            {
                // A maximized window is asked to restore before the move begins, so the order is
                // MOVE_RESTORE then MOVE_START.
                if (m_MaximizedState == WindowState.Maximized)
                {
                    OnActionRequested(Action.MOVE_RESTORE);
                }

                OnActionRequested(Action.MOVE_START);
                // Cleared at once so later moves during the same press raise nothing more.
                m_Drag = false;
            }

        }
    }
}
