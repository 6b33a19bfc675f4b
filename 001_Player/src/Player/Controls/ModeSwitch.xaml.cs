/*
 * Turns a left-button release into one of two PlayerMode values, depending on which half of the
 * control was clicked, and the Mode setter applies it: it flips StyleChangeEnabled on the two
 * icons, moves Container to the matching visual state, then raises OnModeChanged.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Player.Controls
{
	/// <summary>
	/// A switch UI component for choosing between playback mode (Left) and reframe mode (Right); the selector slides to the chosen side.
	/// </summary>
	public partial class ModeSwitch : UserControl
	{
		public delegate void OnModeChangedDelegate(PlayerMode mode);
		public event OnModeChangedDelegate OnModeChanged;

		private PlayerMode m_Mode;

		public PlayerMode Mode
		{
			get => m_Mode;
			set
			{
				// Setting the current value again does nothing, so handlers hear only real
				// changes.
				if (m_Mode == value) return;

				m_Mode = value;

				switch (m_Mode)
				{
					case PlayerMode.PLAYER:
						IconMode360.StyleChangeEnabled = false;
						IconReframe.StyleChangeEnabled = true;
						VisualStateManager.GoToElementState(Container, "PlaybackMode", true);
						break;

					case PlayerMode.REFRAME:
						IconMode360.StyleChangeEnabled = true;
						IconReframe.StyleChangeEnabled = false;
						VisualStateManager.GoToElementState(Container, "ReframeMode", true);
						break;
				}

				if (OnModeChanged != null)
				{
					OnModeChanged?.Invoke(m_Mode);
				}
			}
		}

		public ModeSwitch()
		{
			InitializeComponent();
			Mode = PlayerMode.PLAYER;
		}
		
		private void OnMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			var clickPos = Mouse.GetPosition(this);

			// With Width 100, a release at X 30 picks PLAYER, and one at X 50 picks REFRAME.
			Mode = clickPos.X < (Width / 2) ? PlayerMode.PLAYER : PlayerMode.REFRAME;
		}
	}
}
