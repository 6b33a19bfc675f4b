using System;
using System.Windows;
using System.Windows.Media.Animation;

namespace JalteTor.Utils
{
    public static class AnimationHelper
    {
        /// <summary>
        /// Animates a double property from its current value to the given one; a new animation of
        /// the same property replaces a running one.
        /// </summary>
        public static void StartDoubleAnimation(UIElement target, DependencyProperty property, double to, int durationMs = 300)
        {
            target.BeginAnimation(property, new DoubleAnimation(to, TimeSpan.FromMilliseconds(durationMs)));
        }
    }
}
