using System.Windows;
using System.Windows.Controls;

namespace Player.Icons
{
    /// <summary>
    /// Interaction logic for PlayerModeReframe.xaml
    /// </summary>
    public partial class PlayerModeReframe : IconBase
    {
        public PlayerModeReframe() : base()
        {
            // This must run first, because CanvasPath stays null until the markup is loaded.
            InitializeComponent();
            // keep track of the path of this visual component
            m_Path = this.CanvasPath;
        }
    }
}
