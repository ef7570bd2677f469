/*
 * Forwards analytics events to the YandexMetrica implementation, choosing the overload with or
 * without parameters.
 */
using System.Collections.Generic;
using Android.OS;
using Norvarel.Core.Services;
using YandexMetricaPCL;

namespace Norvarel.Droid.Phone.Services
{
    public class YandexMetricaService : IYandexMetricaService
    {
        public YandexMetricaService()
        {
        }

        public void ReportEvent(string message, Dictionary<string, string> parameters = null)
        {
            // A null dictionary sends the event name alone.
            if (parameters == null)
            {
                YandexMetrica.Implementation.ReportEvent(message);
                return;
            }

            YandexMetrica.Implementation.ReportEvent(message, parameters);
        }
    }
}
