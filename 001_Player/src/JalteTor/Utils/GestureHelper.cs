using System;
using System.Windows;
using System.Windows.Input;

namespace JalteTor.Utils
{
    /// <summary>
    /// Turns the touch manipulations on an element into gesture events. Each event reports the
    /// change since the previous one.
    /// </summary>
    public class GestureHelper
    {
        public event Action Started;
        public event Action Stopped;
        public event Action<double, double> Dragged;
        public event Action<double> Rotated;
        public event Action<double> Zommed;

        public GestureHelper(UIElement element)
        {
            element.IsManipulationEnabled = true;
            element.ManipulationStarted += (sender, e) => Started?.Invoke();
            element.ManipulationDelta += Element_ManipulationDelta;
            element.ManipulationCompleted += (sender, e) => Stopped?.Invoke();
        }

        private void Element_ManipulationDelta(object sender, ManipulationDeltaEventArgs e)
        {
            ManipulationDelta delta = e.DeltaManipulation;
            // Moves are reported at half the finger's speed.
            if (delta.Translation.X != 0 || delta.Translation.Y != 0)
            {
                Dragged?.Invoke(delta.Translation.X / 2, delta.Translation.Y / 2);
            }
            if (delta.Rotation != 0)
            {
                Rotated?.Invoke(delta.Rotation);
            }
            // Spreading the fingers gives a positive zoom, pinching a negative one.
            if (delta.Expansion.X != 0 || delta.Expansion.Y != 0)
            {
                Zommed?.Invoke((delta.Expansion.X + delta.Expansion.Y) / 2);
            }
        }
    }
}
