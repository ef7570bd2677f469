/*
 * Turns one bonus transaction into display strings: a title, labelled dates and a signed sum.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Profile.Bonus.Items;

public class ProfileBonusItemVM
{
	public string Title { get; private set; }

	public string Date { get; private set; }

	public string ExpirationDate { get; private set; }

	public string Sum { get; private set; }

	internal ProfileBonusItemVM(BonusTransaction model)
	{
		Title = model.Type;

		// A date must match the exact pattern of year-month-day followed by 24-hour time; if
		// parsing fails, the labelled text stays null.
		if (DateTime.TryParseExact(model.Date, "yyyy-MM-dd HH:mm", AppSettings.SettingsCulture, System.Globalization.DateTimeStyles.None, out var parsedDate))
			Date = $"{Resources.Profile.ProfileResources.Date}: {parsedDate}";

		if (DateTime.TryParseExact(model.DateExpire, "yyyy-MM-dd HH:mm", AppSettings.SettingsCulture, System.Globalization.DateTimeStyles.None, out var parsedExpirationDate))
			ExpirationDate = $"{Resources.Profile.ProfileResources.ExpirationDate}: {parsedExpirationDate}";

		// Amounts without a leading minus get an explicit plus sign, so "5" shows as "+5" while
		// "-5" is kept as it is.
		Sum = model.Sum.StartsWith("-", StringComparison.Ordinal) ? model.Sum : "+" + model.Sum;
	}
}
