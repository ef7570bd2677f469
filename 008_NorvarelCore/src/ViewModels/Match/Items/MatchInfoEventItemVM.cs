/*
 * Copies a match event's time and title into a read-only text row once, at construction, so later
 * changes to the model are not reflected.
 */
using Norvarel.API.Models;
using Norvarel.Core.ViewModels._base;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchInfoEventItemVM : MvxViewModel
    {
        public string Time { get; private set; }
        public string Message { get; private set; }
        public MatchInfoEventItemVM(MatchEvent model)
        {
            Time = model.Time;
            Message = model.Title;
        }
    }
}
