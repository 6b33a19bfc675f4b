using System;

namespace JalteTor.Utils
{
    public static class ExportHelper
    {
        /// <summary>
        /// Encoders take even frame sizes, so a computed size is rounded down to an even number,
        /// which also keeps it within the limit it was computed from. Example: 1079.9 gives 1078.
        /// </summary>
        public static uint ComputeSize(double size)
        {
            return (uint)Math.Floor(size / 2) * 2;
        }
    }
}
