/*
 * Code-behind for a window whose close button and two optional action buttons are chosen at
 * construction; its click handlers only raise the matching events for subscribers to handle.
 */
using System;

namespace JalteTor.Feature.ReelSteady
{
	public partial class BaseReelSteadyWindow
	{
		public event Action CloseButtonPressed;
		public event Action PrimaryButtonPressed;
		public event Action SecondaryButtonPressed;

		public bool HasCloseButton => mHasCloseButton;
		public string PrimaryButtonText { get; private set; }
		/// <summary>
		/// A button counts as present whenever its text is non-null, so an empty string still
		/// yields a button.
		/// </summary>
		public bool HasPrimaryButton => PrimaryButtonText != null;
		public string SecondaryButtonText { get; private set; }
		public bool HasSecondaryButton => SecondaryButtonText != null;

		private bool mHasCloseButton;

		public BaseReelSteadyWindow(bool hasCloseButton = true, string primaryButtonText = null, string secondaryButtonText = null)
		{
			// These values are stored before InitializeComponent runs, so they are already set
			// when the markup loads.
			mHasCloseButton = hasCloseButton;
			PrimaryButtonText = primaryButtonText;
			SecondaryButtonText = secondaryButtonText;
			InitializeComponent();
		}

		private void CloseButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			// With no subscribers, the click does nothing.
			CloseButtonPressed?.Invoke();
		}

		private void PrimaryButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			PrimaryButtonPressed?.Invoke();
		}

		private void SecondaryButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			SecondaryButtonPressed?.Invoke();
		}
	}
}
