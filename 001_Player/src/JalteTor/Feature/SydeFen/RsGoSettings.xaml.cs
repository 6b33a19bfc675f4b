/*
 * Exposes the settings panel's values as WPF dependency properties for XAML binding, and keeps
 * some of them consistent through property-changed callbacks. When
 * SmoothnessAndCroppingSpeedLinked is true, setting Smoothness or CroppingSpeed writes the other
 * through RSGOViewModel.ReverseSliderValue over 0 to 100. Turning IsStaticCropEnabled on clears
 * that link. IsAdvancedLensEnabled picks LensCorrectionMaximum, and lowering that maximum pulls
 * LensCorrection down, in a way that depends on IsLinear. None of these values are stored
 * elsewhere in this class; the dependency property store is the only state.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Automation;
using JalteTor.Harmony;
using Future;
using Player;


namespace JalteTor.Feature.SydeFen
{
	/// <summary>
	/// Interaction logic for RSGOSettings.xaml
	/// </summary>
	public partial class RSGOSettings : UserControl
	{
		/// <summary>
		/// Defaults to false, so the settings stay hidden until a binding or caller sets this.
		/// </summary>
		public static readonly DependencyProperty AreSettingsVisibleProperty =
			DependencyProperty.Register("AreSettingsVisible", typeof(Boolean), typeof(RSGOSettings), new PropertyMetadata(false));

		public Boolean AreSettingsVisible
		{
			get { return (Boolean)GetValue(AreSettingsVisibleProperty); }
			set { SetValue(AreSettingsVisibleProperty, value); }
		}

		public static readonly DependencyProperty AreAdvancedSettingsVisibleProperty =
			DependencyProperty.Register("AreAdvancedSettingsVisible", typeof(Boolean), typeof(RSGOSettings), new PropertyMetadata(false));

		public Boolean AreAdvancedSettingsVisible
		{
			get { return (Boolean)GetValue(AreAdvancedSettingsVisibleProperty); }
			set { SetValue(AreAdvancedSettingsVisibleProperty, value); }
		}

		/// <summary>
		/// Registered without metadata, so it starts as null rather than false; a null value is a
		/// third state for bindings to handle.
		/// </summary>
		public static readonly DependencyProperty IsHorizonLevelEnabledProperty =
			DependencyProperty.Register("IsHorizonLevelEnabled", typeof(Nullable<Boolean>), typeof(RSGOSettings));

		public Nullable<Boolean> IsHorizonLevelEnabled
		{
			get { return (Nullable<Boolean>)GetValue(IsHorizonLevelEnabledProperty); }
			set { SetValue(IsHorizonLevelEnabledProperty, value); }
		}

		public static readonly DependencyProperty IsHorizonLevelSupportedProperty =
			DependencyProperty.Register("IsHorizonLevelSupported", typeof(Boolean), typeof(RSGOSettings));

		public Boolean IsHorizonLevelSupported
		{
			get { return (Boolean)GetValue(IsHorizonLevelSupportedProperty); }
			set { SetValue(IsHorizonLevelSupportedProperty, value); }
		}

		/// <summary>
		/// Runs only when the link is on and static crop is not true; null counts as off through
		/// GetValueOrDefault. The inequality check skips a write, and the CroppingSpeed callback it
		/// would start, when the value already matches. This keeps the two callbacks from
		/// repeatedly setting each other.
		/// </summary>
		public static readonly DependencyProperty SmoothnessProperty =
			DependencyProperty.Register("Smoothness", typeof(Int32), typeof(RSGOSettings),
												new FrameworkPropertyMetadata(0, new PropertyChangedCallback(
												delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
												{
													RSGOSettings settings = (RSGOSettings)o;

													if (settings.SmoothnessAndCroppingSpeedLinked)
													{
														if (!settings.IsStaticCropEnabled.GetValueOrDefault())
														{
															int newCrop = RSGOViewModel.ReverseSliderValue(0, 100, (int)e.NewValue);
															if (settings.CroppingSpeed != newCrop)
															{
																settings.CroppingSpeed = newCrop;
															}
														}
													}
												})));

		public int Smoothness
		{
			get { return (Int32)GetValue(SmoothnessProperty); }
			set { SetValue(SmoothnessProperty, value); }
		}

		//This is value of smoothness, however it displays the cropping speed value
		public static readonly DependencyProperty CroppingSpeedProperty =
			DependencyProperty.Register("CroppingSpeed", typeof(Int32), typeof(RSGOSettings),
												new FrameworkPropertyMetadata(0, new PropertyChangedCallback(
												delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
												{
													// Unlike the Smoothness callback, this one does not
													// check IsStaticCropEnabled. Only the link flag
													// decides whether Smoothness follows.
													RSGOSettings settings = (RSGOSettings)o;

													if (settings.SmoothnessAndCroppingSpeedLinked)
													{
														int newSmoothness = RSGOViewModel.ReverseSliderValue(0, 100, (int)e.NewValue);
														if (newSmoothness != settings.Smoothness)
														{
															settings.Smoothness = newSmoothness;
														}
													}                                                     
												})));

		public int CroppingSpeed
		{
			get { return (Int32)GetValue(CroppingSpeedProperty); }
			set { SetValue(CroppingSpeedProperty, value); }
		}

		public static readonly DependencyProperty IsStaticCropEnabledProperty =
			DependencyProperty.Register("IsStaticCropEnabled", typeof(Nullable<Boolean>), typeof(RSGOSettings),
												new FrameworkPropertyMetadata(false, new PropertyChangedCallback(
												delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
												{
													// Only the change to true acts. Setting it back to
													// false or null leaves the link off, so something
													// else must turn it on again.
													RSGOSettings settings = (RSGOSettings)o;
													if (settings.IsStaticCropEnabled.GetValueOrDefault())
													{
														settings.SmoothnessAndCroppingSpeedLinked = false;
													}
												})));

		public Nullable<Boolean> IsStaticCropEnabled
		{
			get { return (Nullable<Boolean>)GetValue(IsStaticCropEnabledProperty); }
			set { SetValue(IsStaticCropEnabledProperty, value); }
		}

		/// <summary>
		/// Registered without metadata, so it defaults to false and the two sliders start unlinked.
		/// </summary>
		public static readonly DependencyProperty SmoothnessAndCroppingSpeedLinkedProperty =
			DependencyProperty.Register("SmoothnessAndCroppingSpeedLinked", typeof(Boolean), typeof(RSGOSettings));

		public Boolean SmoothnessAndCroppingSpeedLinked
		{
			get { return (Boolean)GetValue(SmoothnessAndCroppingSpeedLinkedProperty); }
			set { SetValue(SmoothnessAndCroppingSpeedLinkedProperty, value); }
		}

		public static readonly DependencyProperty LensCorrectionProperty =
			DependencyProperty.Register("LensCorrection", typeof(Int32), typeof(RSGOSettings));

		public Int32 LensCorrection
		{
			get { return (Int32)GetValue(LensCorrectionProperty); }
			set { SetValue(LensCorrectionProperty, value); }
		}

		/// <summary>
		/// Default maximum is 100. The callback does nothing while LensCorrection fits under the
		/// new maximum. Otherwise a linear setting is shifted down by the gap between the two
		/// RSGOViewModel maxima, and any other setting is clamped. For example, with IsLinear
		/// false, LensCorrection 120 and a new maximum of 100, it becomes 100.
		/// </summary>
		public static readonly DependencyProperty LensCorrectionMaximumProperty =
			DependencyProperty.Register("LensCorrectionMaximum", typeof(Int32), typeof(RSGOSettings), new FrameworkPropertyMetadata(100,
			new PropertyChangedCallback(
			delegate (DependencyObject o, DependencyPropertyChangedEventArgs e)
			{
				RSGOSettings settings = (RSGOSettings)o;

				// Reads IsLinear at the moment the maximum changes, so IsLinear should be set
				// before IsAdvancedLensEnabled flips.
				if (settings.LensCorrection > (Int32)e.NewValue)
				{
					//activated if we just move from advanced to non advanced
					if (settings.IsLinear)
					{
						//can result from lenscorrectionnew to lenscorrectionnew - 133 well if
						//we just move from linear to spherical
						settings.LensCorrection =
							settings.LensCorrection - (Int32)(RSGOViewModel.LensCorrectionMaxAdvanced - RSGOViewModel.LensCorrectionMax);
					}
					else
					{
						//can result from lenscrrectionnew - (100/133) to 100-lenscorrectionnew because face can be not linear
						//set via drag and drop
						settings.LensCorrection = (Int32)e.NewValue;
					}
				}
			})));

		public int LensCorrectionMaximum
		{
			get { return (Int32)GetValue(LensCorrectionMaximumProperty); }
			set { SetValue(LensCorrectionMaximumProperty, value); }
		}

		/// <summary>
		/// A true value selects LensCorrectionMaxAdvanced; null and false both select
		/// LensCorrectionMax. WPF does not run the callback for the default value.
		/// LensCorrectionMaximum therefore keeps its own default of 100 until this property
		/// actually changes.
		/// </summary>
		public static readonly DependencyProperty IsAdvancedLensEnabledProperty =
			DependencyProperty.Register("IsAdvancedLensEnabled", typeof(Nullable<Boolean>), typeof(RSGOSettings),
												new FrameworkPropertyMetadata(false, new PropertyChangedCallback(
												delegate(DependencyObject o, DependencyPropertyChangedEventArgs e)
												{
													RSGOSettings settings = (RSGOSettings)o;
													settings.LensCorrectionMaximum = e.NewValue != null && ((Nullable<Boolean>)e.NewValue).GetValueOrDefault() ?
																	(Int32)RSGOViewModel.LensCorrectionMaxAdvanced : (Int32)RSGOViewModel.LensCorrectionMax;
												})));

		public Nullable<Boolean> IsAdvancedLensEnabled
		{
			get { return (Nullable<Boolean>)GetValue(IsAdvancedLensEnabledProperty); }
			set
			{
				SetValue(IsAdvancedLensEnabledProperty, value);

			}
		}

		/// <summary>
		/// Only read by the LensCorrectionMaximum callback, where it chooses between shifting and
		/// clamping.
		/// </summary>
		public static readonly DependencyProperty IsLinearProperty =
			DependencyProperty.Register("IsLinear", typeof(Boolean), typeof(RSGOSettings));

		public Boolean IsLinear
		{
			get { return (Boolean)GetValue(IsLinearProperty); }
			set { SetValue(IsLinearProperty, value); }
		}

		/// <summary>
		/// Nullable, so, like the other Nullable&lt;Boolean&gt; properties here, it starts as null.
		/// Unlike IsStaticCropEnabled and IsAdvancedLensEnabled, it has no callback and affects no
		/// other property.
		/// </summary>
		public static readonly DependencyProperty FlipGyroEnabledProperty =
			DependencyProperty.Register("FlipGyroEnabled", typeof(Nullable<Boolean>), typeof(RSGOSettings));

		public Nullable<Boolean> FlipGyroEnabled
		{
			get { return (Nullable<Boolean>)GetValue(FlipGyroEnabledProperty); }
			set 
			{ 
				SetValue(FlipGyroEnabledProperty, value); 
			}
		}

		public static readonly DependencyProperty FlipGyroSupportedProperty =
			DependencyProperty.Register("FlipGyroSupported", typeof(Boolean), typeof(RSGOSettings));

		public Boolean FlipGyroSupported
		{
			get { return (Boolean)GetValue(FlipGyroSupportedProperty); }
			set { SetValue(FlipGyroSupportedProperty, value); }
		}

		/// <summary>
		/// A plain CLR property with no change notification. Bindings read
		/// RSGOModel.AspectRatiosSupported once and will not see later changes to what it returns.
		/// </summary>
		public IEnumerable<AspectRatio> AspectRatiosSupported
		{
			get
			{
				return RSGOModel.AspectRatiosSupported;
			}
		}

		/// <summary>
		/// Holds the selected entry. Nothing here checks that it is one of AspectRatiosSupported.
		/// </summary>
		public static readonly DependencyProperty AspectRatioProperty =
			DependencyProperty.Register("AspectRatio", typeof(AspectRatio), typeof(RSGOSettings));

		public AspectRatio AspectRatio
		{
			get { return (AspectRatio)GetValue(AspectRatioProperty); }
			set { SetValue(AspectRatioProperty, value); }
		}

		/// <summary>
		/// All properties keep their registered defaults until bindings from InitializeComponent or
		/// callers set them.
		/// </summary>
		public RSGOSettings()
		{

			InitializeComponent();
		}
	}
}
