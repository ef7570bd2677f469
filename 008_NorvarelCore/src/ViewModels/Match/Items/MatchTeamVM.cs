/*
 * Team display model whose fields are copied from a MatchTeam; the source is kept in Model for use
 * inside the assembly.
 */
namespace Norvarel.Core.ViewModels.Match.Items
{
    using MvvmCross.ViewModels;
    using Norvarel.API.Models;

    public class MatchTeamVM : MvxViewModel
    {
        internal MatchTeam Model { get; private set; }

        public string Id { get; set; }

        public string Name { get; set; }

        public string Abbreviation { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string LogoUrl { get; set; }

        /// <summary>
        /// Falls back to Name when Abbreviation is null, empty or whitespace.
        /// </summary>
        public string ShortTeamName => string.IsNullOrWhiteSpace(Abbreviation) ? Name : Abbreviation;

        public MatchTeamVM()
        {
        }

        public MatchTeamVM(MatchTeam model)
        {
            // A null team leaves every field null instead of throwing, so callers can pass a
            // missing side.
            if (null == model)
                return;
            Model = model;
            Id = model.Id;
            Name = model.Name;
            Abbreviation = model.Abbreviation;
            City = model.City;
            Country = model.Country;
            LogoUrl = model.LogoUrl;
        }
    }
}
