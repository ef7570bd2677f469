/*
 * Stores view model types by deep link name, reading the name from each type's DeeplinkAttribute
 * through reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Norvarel.Core.Attributes;

namespace Norvarel.Core.Services.Implementations
{
    /// <summary>
    /// Keeps the view models registered for deep links under the key of their DeeplinkAttribute.
    /// </summary>
    public class ViewModelLookupService : IViewModelLookupService
    {
        /// <summary>
        /// Keys compare ignoring case, so "Match" and "match" find the same type.
        /// </summary>
        private readonly Dictionary<string, Type> _deeplinks = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public void RegisterDeeplink(Type viewModelType)
        {
            var attribute = ResolveDeeplinkAttribute(viewModelType)
                ?? throw new ArgumentException($"{viewModelType.Name} has no Deeplink attribute", nameof(viewModelType));

            // Registering another type with the same name replaces the earlier one.
            _deeplinks[attribute.Name] = viewModelType;
        }

        public bool IsRegisteredDeeplink(string key) => key != null && _deeplinks.ContainsKey(key);

        /// <summary>
        /// Indexing throws for an unknown key; IsRegisteredDeeplink is the check that does not
        /// throw.
        /// </summary>
        public Type ResolveDeeplink(string key) => _deeplinks[key];

        public DeeplinkAttribute ResolveDeeplinkAttribute(Type viewModelType) => viewModelType.GetCustomAttribute<DeeplinkAttribute>();
    }
}
