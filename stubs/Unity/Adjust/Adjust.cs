// Stand-in for the Adjust SDK: an analytics service; each tracked event is logged.
using UnityEngine;

namespace com.adjust.sdk
{
    public class AdjustEvent
    {
        public readonly string eventToken;
        public double? revenue;
        public string currency;

        public AdjustEvent(string eventToken) { this.eventToken = eventToken; }

        public void setRevenue(double amount, string currency)
        {
            revenue = amount;
            this.currency = currency;
        }
    }

    public static class Adjust
    {
        public static AdjustEvent lastEvent;

        /// <summary>
        /// Nothing goes to Adjust's servers here, as the SDK's trackEvent would do; the event is
        /// only logged and kept in lastEvent.
        /// </summary>
        public static void trackEvent(AdjustEvent adjustEvent)
        {
            lastEvent = adjustEvent;
            Debug.Log("Adjust.trackEvent " + adjustEvent.eventToken + (adjustEvent.revenue.HasValue ? " " + adjustEvent.revenue + " " + adjustEvent.currency : string.Empty));
        }
    }
}
