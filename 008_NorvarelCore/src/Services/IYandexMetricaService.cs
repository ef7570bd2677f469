using System.Collections.Generic;

namespace Norvarel.Core.Services;

/// <summary>
/// Analytics events; the platform project implements it.
/// </summary>
public interface IYandexMetricaService
{
    void ReportEvent(string message, Dictionary<string, string> parameters = null);
}
