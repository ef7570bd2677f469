/*
 * Sets the UI culture and looks up localized strings by resource and property name.
 */
using System.Globalization;

namespace Norvarel.Core.Services;

public interface ILocalizationService
{
    void SetCurrentUICulture(CultureInfo currentUiCulture);

    string GetLocalizableString(string resourceName, string propertyName);
}
