/*
 * Base for match event items that holds the event time and period. Setting Period also stores its
 * display form, so the two stay in step. Subclasses fill Time through SetTime from a
 * minutes:seconds string.
 */
using Norvarel.API.Models;
using Norvarel.Core.Resources.Match;
using System;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public abstract class MatchEventItemVM : IMatchEventItemVM
    {
        #region Properties

        public TimeSpan Time { get; protected set; }
        private string period;
        public string Period
        {
            get => period;
            protected set
            {
                period = value;
                PeriodFormatted = FormatPeriod(value);
            }
        }
        public string PeriodFormatted { get; private set; }

		#endregion

		#region Methods

		private static string FormatPeriod(string p)
		{
			if (string.IsNullOrEmpty(p)) return string.Empty;

			// Only periods 1, 2 and 3 go through the resource format, and any other non-empty
			// value is shown as given.
			if (p == "1" || p == "2" || p == "3") return string.Format(MatchResources.EventPeriod, p);
			return p;
		}

		protected void SetTime(string t)
		{
			string[] components = t?.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
			// For example, "75:30" gives 1 h 15 min 30 s, while a null string or anything that is
			// not two integer parts gives zero.
			if (components?.Length == 2 && int.TryParse(components[0], out int minutes) && int.TryParse(components[1], out int seconds))
			{
				int hours = minutes / 60;
				minutes %= 60;
				Time = new TimeSpan(hours, minutes, seconds);
			}
			else
				Time = TimeSpan.Zero;
		}

        #endregion
    }
}
