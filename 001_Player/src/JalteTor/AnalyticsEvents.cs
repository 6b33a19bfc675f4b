namespace JalteTor
{
    /// <summary>
    /// Names of the analytics events and of their properties.
    /// </summary>
    public static class AnalyticsEvents
    {
        public const string ErrorOccuredEvent = "ErrorOccured";
        public const string ErrorCode = "ErrorCode";
        public const string ErrorLocation = "ErrorLocation";

        public static class Playback
        {
            public const string ReframeStarted = "ReframeStarted";
        }
    }
}
