/*
 * Holds one process-wide set of response fields in static properties, so every reader sees the
 * last values written; dates and duration stay unparsed strings.
 */
using Newtonsoft.Json.Linq;

namespace WeeklyPlan
{
    public static class ApiResponse
    {
        public static string Status { get; set; }
        public static string Message { get; set; }
        public static int DeviceID { get; set; }
        public static string SerialNumber { get; set; }
        public static string ActivationCode { get; set; }
        public static string ActivationDuration { get; set; }
        public static string StartDate { get; set; }
        public static string EndDate { get; set; }
    }
}
