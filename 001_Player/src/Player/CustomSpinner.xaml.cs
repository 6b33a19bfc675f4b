/*
 * Declares a WPF user control that exposes five styling and animation settings as dependency
 * properties, each wrapped by a CLR property that only calls GetValue and SetValue. No
 * registration supplies a change callback or validation, so setting a value stores it and raises
 * the standard dependency property notifications without running any code in this class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Player
{
    /// <summary>
    /// Interaction logic for CustomSpinner.xaml
    /// </summary>
    public partial class CustomSpinner : UserControl
    {
        #region Dependency Properties

        /// <summary>
        /// Defaults to false, so a new spinner has this flag off until a caller or binding sets it.
        /// </summary>
        public static readonly DependencyProperty IsAnimationEnabledProperty = DependencyProperty.Register(
        "IsAnimationEnabled",
        typeof(bool),
        typeof(CustomSpinner),
        new PropertyMetadata(false)
        );

        /// <summary>
        /// The default is a one-second TimeSpan, and the value is not checked, so zero or negative
        /// spans are accepted.
        /// </summary>
        public static readonly DependencyProperty AnimationTimeProperty = DependencyProperty.Register(
        "AnimationTime",
        typeof(TimeSpan),
        typeof(CustomSpinner),
        new PropertyMetadata(TimeSpan.FromSeconds(1))
        );

        /// <summary>
        /// The defaults are written as 50.0 and 3.0 because a metadata default must match the
        /// registered double type; an int literal would make registration throw at runtime.
        /// </summary>
        public static readonly DependencyProperty LengthProperty = DependencyProperty.Register(
        "Length",
        typeof(double),
        typeof(CustomSpinner),
        new PropertyMetadata(50.0)
        );

        public static readonly DependencyProperty ThicknessProperty = DependencyProperty.Register(
        "Thickness",
        typeof(double),
        typeof(CustomSpinner),
        new PropertyMetadata(3.0)
        );

        /// <summary>
        /// Brushes.White is a frozen shared brush, so every instance can use the same default
        /// object.
        /// </summary>
        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(
        "Color",
        typeof(Brush),
        typeof(CustomSpinner),
        new PropertyMetadata(Brushes.White)
        );

        #endregion Dependency Properties

        #region Public Properties

        public bool IsAnimationEnabled
        {
            get { return (bool)GetValue(IsAnimationEnabledProperty); }
            set { SetValue(IsAnimationEnabledProperty, value); }
        }

        public TimeSpan AnimationTime
        {
            get { return (TimeSpan)GetValue(AnimationTimeProperty); }
            set { SetValue(AnimationTimeProperty, value); }
        }

        public double Length
        {
            get { return (double)GetValue(LengthProperty); }
            set { SetValue(LengthProperty, value); }
        }

        public double Thickness
        {
            get { return (double)GetValue(ThicknessProperty); }
            set { SetValue(ThicknessProperty, value); }
        }

        public Brush Color
        {
            get { return (Brush)GetValue(ColorProperty); }
            set { SetValue(ColorProperty, value); }
        }

        #endregion Public Properties

        /// <summary>
        /// InitializeComponent loads the companion XAML and must run before any element named in
        /// that markup is used.
        /// </summary>
        public CustomSpinner()
        {
            InitializeComponent();
        }
    }
}
