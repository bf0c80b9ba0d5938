/*
 * Holds a feature type and subtype for an analytics event as serializable strings that are never
 * null.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class AnalyticsFeatureEventItem
    {
        [System.ComponentModel.DefaultValue("")]
        public string FeatureSubtype { get; set; } = string.Empty;

        [System.ComponentModel.DefaultValue("")]
        public string FeatureType { get; set; } = string.Empty;

        public AnalyticsFeatureEventItem(string featureType, string featureSubtype)
        {
            // Null becomes an empty string, matching the DefaultValue("") attributes.
            FeatureType = featureType ?? string.Empty;
            FeatureSubtype = featureSubtype ?? string.Empty;
        }

        /// <summary>
        /// Parameterless constructor for serializers that fill properties after creation.
        /// </summary>
        public AnalyticsFeatureEventItem()
        {
        }
    }
}
