using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;

namespace Player.Icons
{
    /// <summary>
    /// Base for icon controls. A derived class assigns m_Path itself after loading its markup, so
    /// m_Path is null until then.
    /// </summary>
    public class IconBase : System.Windows.Controls.UserControl
    {
        // flags whether we should react to mouse up/down/enter/leave to change button style
        private Boolean m_StyleChangeEnabled;
        /// <summary>
        /// Can be changed at any time; each mouse handler reads it when the event arrives.
        /// </summary>
        public Boolean StyleChangeEnabled
        {
            set
            {
                m_StyleChangeEnabled = value;
            }
            get
            {
                return m_StyleChangeEnabled;
            }
        }

        // The icon's path, defined in xaml and set in derived class
        protected System.Windows.Shapes.Path m_Path;

        public IconBase() : base()
        {
            // by default, we want to react to button events and change style
            m_StyleChangeEnabled = true;

            // register for our own mouse events
            MouseEnter += new MouseEventHandler(IconBase_MouseEnter);
            MouseLeave += IconBase_MouseLeave;
        }

        private void IconBase_MouseEnter(object sender, MouseEventArgs e)
        {
            // When style changes are off, the event is left unhandled so other handlers still see
            // it.
            if (!StyleChangeEnabled)
                return;

            // Handlers added later without handledEventsToo skip an event once it is marked
            // handled.
            e.Handled = true;
        }

        private void IconBase_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!StyleChangeEnabled)
                return;

            e.Handled = true;
        }

        private void IconBase_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!StyleChangeEnabled)
                return;

            e.Handled = true;
        }

        private void IconBase_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (!StyleChangeEnabled)
                return;

            e.Handled = true;
        }
    }
}
