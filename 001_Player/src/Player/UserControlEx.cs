namespace Player
{


    /// <summary>
    /// Base for user controls that exposes a bubbling horizontal wheel event; nothing shown here
    /// raises it, so a derived control must create the args and call RaiseEvent.
    /// </summary>
    public class UserControlEx : System.Windows.Controls.UserControl
    {
        #region MouseWheelHorizontal-Event

        /// <summary>
        /// Routed Event to listen for horizontal mouse wheel changes.
        /// </summary>
        public static readonly System.Windows.RoutedEvent MouseWheelHorizontalEvent = System.Windows.EventManager.RegisterRoutedEvent("MouseWheelHorizontal", System.Windows.RoutingStrategy.Bubble, typeof(System.Windows.RoutedEventHandler), typeof(UserControlEx));

        /// <summary>
        /// A horizontal mouse wheel change triggers this event.
        /// </summary>
        public event System.Windows.RoutedEventHandler MouseWheelHorizontal
        {
            // Handlers are stored in the element's routed event table rather than a delegate
            // field, so they also receive events bubbling up from child elements.
            add { AddHandler(MouseWheelHorizontalEvent, value); }
            remove { RemoveHandler(MouseWheelHorizontalEvent, value); }
        }

        /// <summary>
        /// Event structure for a horizontal wheel change.
        /// </summary>
        public class MouseWheelHorizontalEventArgs : System.Windows.RoutedEventArgs
        {
            /// <summary>
            /// Readonly, so every handler along the bubble route sees the same value.
            /// </summary>
            private readonly int m_Scroll;

            /// <summary>
            /// Scroll-Value that indicates how far the mouse wheel was moved. Positive: Right, Negative: Left
            /// </summary>
            public int Scroll
            {
                get { return m_Scroll; }
            }

            /// <summary>
            /// New instance for a mouse move event.
            /// </summary>
            /// <param name="scroll">How far was the mouse wheel moved</param>
            public MouseWheelHorizontalEventArgs(int scroll)
                : base(MouseWheelHorizontalEvent)
            {
                // The sign is kept as passed: positive is right, negative is left, and zero is
                // allowed.
                m_Scroll = scroll;
            }
        }
        #endregion
    }
}
