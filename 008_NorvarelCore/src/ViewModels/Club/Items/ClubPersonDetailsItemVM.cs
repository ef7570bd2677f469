/*
 * Holds a person's biography and the info fields to show. With head true, all fields are kept;
 * otherwise only the first is kept, so three fields become one. No fields give an empty list.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Club.Items
{
    public class ClubPersonDetailsItemVM : MvxViewModel
    {
        public string Biography { get; set; }
        public List<PersonInformation> InfoFields { get; set; }

        public ClubPersonDetailsItemVM(PersonDetails model, bool head)
        {
            Biography = model.Biography;
            if (!model.InfoFields.IsNullOrEmpty())
                InfoFields = head ? model.InfoFields : new List<PersonInformation> { model.InfoFields[0] };
            else
                InfoFields = new List<PersonInformation>();
        }
    }
}
