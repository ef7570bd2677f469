/*
 * Bonus transaction history models: the response carries a sequence of transactions, and each
 * transaction holds its ids, dates, active flag and sum.
 */
namespace Norvarel.API.Models
{
	using System.Collections.Generic;

	using Newtonsoft.Json;

	/// <summary>
	/// Adds the transaction sequence to the fields inherited from UserResponse.
	/// </summary>
	public class BonusTransactionResponse : UserResponse
	{
		public IEnumerable<BonusTransaction> Transactions { get; set; }
	}

	/// <summary>
	/// Every field here is a string, including the dates, the active flag and the sum, so callers
	/// parse them themselves; three fields map to snake_case JSON keys.
	/// </summary>
	public class BonusTransaction
	{
		/// <summary>Идентификатор транзакции</summary>
		public string Id { get; set; }

		/// <summary>Тип транзакции</summary>
		public string Type { get; set; }

		/// <summary>Идентификатор типа транзакции</summary>
		[JsonProperty("type_id")]
		public string TypeId { get; set; }

		/// <summary>Дата создания бонусов</summary>
		public string Date { get; set; }

		/// <summary>Дата активации бонусов</summary>
		[JsonProperty("date_active")]
		public string DateActive { get; set; }

		/// <summary>Дата деактивации бонусов</summary>
		[JsonProperty("date_expire")]
		public string DateExpire { get; set; }

		/// <summary>Активно</summary>
		public string Active { get; set; }

		/// <summary>Сумма</summary>
		public string Sum { get; set; }
	}
}
