/*
 * Builds a titled list of key-value rows from either a team's series fields or its leader players.
 * Both model constructors pad the list with empty rows so it holds at least three entries, and
 * longer lists are kept whole.
 */
using Norvarel.API.Models;
using System.Collections.Generic;

namespace Norvarel.Core.ViewModels.Match.Items
{
	public class MatchGenericItemVM
	{
		public string Title { get; set; }
		public List<MatchGenericKeyValue> KeyValue { get; set; }

		public MatchGenericItemVM() { }

		public MatchGenericItemVM(MatchSeries model)
		{
			Title = model.TeamName;
			KeyValue = new List<MatchGenericKeyValue>();

			foreach (KeyValue kp in model.Fields) KeyValue.Add(new MatchGenericKeyValue(kp.Key, kp.Value));
			int count = KeyValue.Count;
			if (count >= 3) return; // 3+ items
			// For example, one field gets two blank rows appended, giving three rows in all.
			for (int i = count; i < 3; i++) KeyValue.Add(new MatchGenericKeyValue());
		}
		public MatchGenericItemVM(MatchLeaders model)
		{
			Title = model.TeamName;
			KeyValue = new List<MatchGenericKeyValue>();

			foreach (KeyValue kp in model.Players) KeyValue.Add(new MatchGenericKeyValue(kp.Key, kp.Value));
			int count = KeyValue.Count;
			if (count >= 3) return; // 3+ items
			for (int i = count; i < 3; i++) KeyValue.Add(new MatchGenericKeyValue());
		}
	}
}
