/*
 * Groups feature-specific settings, holding only a SydeFen settings object created along with it.
 */
using JalteTor.Feature.SydeFen;

namespace Player.Utils
{
    public class FeatureSettings
    {
        public SydeFenSettings SydeFen = new SydeFenSettings();
    }
}
