namespace Norvarel.API.Models
{
	/// <summary>Значок/событие</summary>
	public class Badge
	{
		/// <remarks>получается при запросе</remarks>
		public string Text { get; set; }

		/// <summary>Цвет</summary>
		/// <remarks>получается при запросе</remarks>
		public string Color { get; set; }
	}
}
