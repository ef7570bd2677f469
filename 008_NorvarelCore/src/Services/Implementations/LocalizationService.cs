/*
 * Holds a list of resource types and uses reflection to read and set their static properties.
 * Setting the UI culture writes the static Culture property on every listed type. String lookup
 * picks the first type whose name starts with the given prefix, ignoring case, then reads the
 * named static property.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Norvarel.Core.Services.Implementations
{
    public class LocalizationService : ILocalizationService
    {
        public List<Type> Resources { get; }

        public LocalizationService(params Type[] resources)
        {
            Resources = resources.ToList();
        }

        public void SetCurrentUICulture(CultureInfo currentUiCulture)
        {
            this.Resources.ForEach(resource =>
            {
                resource.GetTypeInfo().GetDeclaredProperty("Culture").SetValue(resource, currentUiCulture);
            });
        }

        public string GetLocalizableString(string resourceName, string propertyName)
        {
            var result = string.Empty;

            // This is a prefix match, so "auth" would match a type named AuthStrings. When several
            // types match, the order given to the constructor decides.
            var resourceType = Resources.FirstOrDefault(x => x.Name.StartsWith(resourceName, StringComparison.OrdinalIgnoreCase));
            if (resourceType != null)
            {
                // The result is null when the property is missing or not a string. Empty is
                // returned only when no type matches.
                result = resourceType.GetTypeInfo().GetDeclaredProperty(propertyName)?.GetValue(resourceType) as string;
            }

            return result;
        }
    }
}
