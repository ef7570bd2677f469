namespace Norvarel.API.Models
{
	using Newtonsoft.Json;

	/// <summary>
	/// Bonus-card balance; the card number is kept as a string.
	/// </summary>
	public class BonusBalanceResponse : UserResponse
	{
		/// <summary>
		/// Номер карты
		/// </summary>
		public string CardNumber { get; set; }

		/// <summary>
		/// Доступно к списанию
		/// </summary>
		public int BonusAvailable { get; set; }

		/// <summary>
		/// Активно
		/// </summary>
		public int Active { get; set; }
	}
}
