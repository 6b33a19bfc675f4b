/*
 * Reads the version number of the assembly that contains this helper, as Version.ToString formats
 * it.
 */
using System.Reflection;

namespace JalteTor.Utils
{
    public static class AssemblyHelper
    {
        /// <summary>
        /// The program's version, e.g. "1.2.0.0".
        /// </summary>
        public static string Version
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
    }
}
