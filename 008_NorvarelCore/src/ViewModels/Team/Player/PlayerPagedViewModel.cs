/*
 * Gives each derived page view model an Id made of the given prefix plus a shared static counter
 * that increments per instance.
 */
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Team.Player
{
	public class PlayerPagedViewModel : BaseViewModel
	{
		static	int						counter;
		private readonly	string		_id;
		public	string					PagedViewId => _id;

		private PlayerPagedViewModel() { }

		protected PlayerPagedViewModel(string id)
		{
			_id				= $"{id}{counter.ToString()}";
			counter++;
		}
	}
}
