// Plain stand-in for the Yandex AppMetrica analytics SDK (not served): prints each event.
namespace YandexMetricaPCL
{
    public class YandexMetricaConfig
    {
        public YandexMetricaConfig(string apiKey)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; }
    }

    public interface IYandexMetrica
    {
        void ReportEvent(string message);
        void ReportEvent(string message, IDictionary<string, string> parameters);
    }

    public static class YandexMetrica
    {
        public static IYandexMetrica Implementation { get; } = new PrintingMetrica();

        private class PrintingMetrica : IYandexMetrica
        {
            public void ReportEvent(string message) => Console.WriteLine($"[metrica] {message}");

            public void ReportEvent(string message, IDictionary<string, string> parameters)
                => Console.WriteLine($"[metrica] {message} {string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value))}");
        }
    }
}

namespace YandexMetricaAndroid
{
    public static class YandexMetricaImplementation
    {
        /// <summary>
        /// The body is empty, so nothing is activated; the real AppMetrica binding starts the SDK
        /// with the configured API key here.
        /// </summary>
        public static void Activate(Android.Content.Context context, YandexMetricaPCL.YandexMetricaConfig config, Android.App.Application application)
        {
        }
    }
}
