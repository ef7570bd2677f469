/*
 * Builds one entry of the monthly rating from its model: the winner's name, the month as a date,
 * whether the winner is the current user, and the winner's points.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Prediction.Items
{
    [ExcludeFromCodeCoverage, Preserve(AllMembers = true)]
    public class PredictionRatingMonthItemVM
    {
        public DateTime Date { get; private set; }
        public string Winner { get; private set; }
        public bool CurrentUser { get; private set; }
        public string Points { get; private set; }

        public PredictionRatingMonthItemVM(PredictionRatingMonth model)
        {
            Winner = string.Empty;

            if (!string.IsNullOrEmpty(model?.Winner?.FirstName))
            {
                Winner = model.Winner.FirstName;
            }

            // Names are joined with a space only when both parts exist. "Ann" and "Lee" give "Ann
            // Lee", a last name alone gives "Lee", and no names leave an empty string.
            if (!string.IsNullOrEmpty(model?.Winner?.LastName))
            {
                if (!string.IsNullOrEmpty(Winner))
                {
                    Winner += " ";
                }

                Winner += model.Winner.LastName;
            }

            // A month outside 1..12 or a year of 0 or less would make the DateTime constructor
            // throw. Such input falls back to 1 January of year 1.
            if (model.Month > 0 && model.Month <= 12 && model.Year > 0)
            {
                Date = new DateTime(model.Year, model.Month, 1);
            }
            else
            {
                Date = new DateTime(1, 1, 1);
            }

            CurrentUser = model?.Winner?.CurrentUser != 0;
            Points = model?.Winner?.Points;
        }
    }
}
