using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;


namespace JalteTor.Feature.SydeFen
{
	public enum AutoApplyLastSettingsChoice
	{
		YES,
		NO,
		CLOSE
	}

	/// <summary>
	/// Interaction logic for AutoApplyLastSettingsPanel.xaml
	/// </summary>
	public partial class AutoApplyLastSettingsPanel : UserControl, INotifyPropertyChanged
	{

		//! \brief Notify change to swift binding
		//! \date 16/08/2017
		//! \param propertyName The name of the property we just changed
		protected virtual void OnPropertyChanged([CallerMemberName] String propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		//! \brief Call the delegate whenever a choice is made by the user
		//! \date 16/08/2017
		public event Action<AutoApplyLastSettingsChoice, bool, bool> MakeChoice;


		public event PropertyChangedEventHandler PropertyChanged;

		private bool mAlwaysApply;

		/// <summary>
		/// AlwaysApply and DontShowAgain are mutually exclusive. Setting either one to true clears
		/// the other, so the two checkboxes can never both be ticked.
		/// </summary>
		public bool AlwaysApply
		{
			get
			{
				return mAlwaysApply;
			}
			set
			{
				// The nested setter receives false, so it never calls back into this setter. The
				// other checkbox unticks through DontShowAgain's own change notification.
				if (value && mDontShowAgain == true)
				{
					//we cannot decide in the same time if every time a dialog opens, we automatically click yes AND
					//if we don't want to see this dialog again
					DontShowAgain = false;
				}
				mAlwaysApply = value;

				OnPropertyChanged();

			}
		}

		private bool mDontShowAgain;

		public bool DontShowAgain
		{
			get
			{
				return mDontShowAgain;
			}
			set
			{
				if (value && mAlwaysApply == true)
				{
					//we cannot decide in the same time if every time a dialog opens, we automatically click yes AND
					//if we don't want to see this dialog again
					AlwaysApply = false;
				}
				mDontShowAgain = value;

				OnPropertyChanged();
			}
		}

		public AutoApplyLastSettingsPanel()
		{
			// The backing fields are set directly, so no change notification fires before
			// InitializeComponent creates the bindings.
			mAlwaysApply = false;
			mDontShowAgain = false;
			InitializeComponent();
		}

		//! \brief callback when the user presses 'Apply the last settings' button
		//! \date 16/08/2017
		private void YesButton_Click(object sender, RoutedEventArgs e)
		{
			//call callback
			MakeChoice?.Invoke(AutoApplyLastSettingsChoice.YES, mAlwaysApply, mDontShowAgain);
		}

		//! \brief callback when the user presses 'No, I want to use my own settings' button
		//! \date 16/08/2017
		private void NoButton_Click(object sender, RoutedEventArgs e)
		{
			//call callback
			MakeChoice?.Invoke(AutoApplyLastSettingsChoice.NO, mAlwaysApply, mDontShowAgain);
		}


		//! \brief callback when the user presses 'X' button
		//! \date 16/08/2017
		private void CloseButton_Click(object sender, RoutedEventArgs e)
		{
			//call callback
			MakeChoice?.Invoke(AutoApplyLastSettingsChoice.CLOSE, mAlwaysApply, mDontShowAgain);
		}
	}
}
