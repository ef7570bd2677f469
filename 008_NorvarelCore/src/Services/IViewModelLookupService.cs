using System;
using Norvarel.Core.Attributes;

namespace Norvarel.Core.Services;

/// <summary>
/// The view models that deep links can open, by their link key.
/// </summary>
public interface IViewModelLookupService
{
    bool IsRegisteredDeeplink(string key);

    Type ResolveDeeplink(string key);

    DeeplinkAttribute ResolveDeeplinkAttribute(Type viewModelType);
}
