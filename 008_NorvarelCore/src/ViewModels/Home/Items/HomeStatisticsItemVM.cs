/*
 * Holds a read-only copy of one statistics entry's title, counter value and numeric type, all set
 * once at construction.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Home.Items
{
	public class HomeStatisticsItemVM
	{
		public string Title { get; private set; }
		
		public decimal Value { get; private set; }

		public int Type { get; private set; }


		internal HomeStatisticsItemVM(MainStatisticsValue model)
		{
			Title = model.Title;
			Value = model.Counter;
			Type = model.Type;
		}
	}
}
