/*
 * Registration form data; each property is written to and read from JSON under the snake_case key
 * named in its JsonProperty attribute.
 */
namespace Norvarel.API.Models
{
	using Newtonsoft.Json;

	public class AuthRegister
	{
		[JsonProperty("first_name")]
		public string FirstName { get; set; }

		[JsonProperty("last_name")]
		public string LastName { get; set; }

		[JsonProperty("email")]
		public string Email { get; set; }

		[JsonProperty("phone")]
		public string Phone { get; set; }

		[JsonProperty("password")]
		public string Password { get; set; }

		[JsonProperty("confirm_password")]
		public string ConfirmPassword { get; set; }

		/// <summary>
		/// The consent and verification flags are integers, so they appear in the JSON body as
		/// numbers, not as true or false.
		/// </summary>
		[JsonProperty("agree_email")]
		public int AgreeEmail { get; set; }

		[JsonProperty("agree_sms")]
		public int AgreeSms { get; set; }

		[JsonProperty("verify")]
		public int Verify { get; set; }

		[JsonProperty("agree")]
		public int Agree { get; set; }

		[JsonProperty("url")]
		public string Url { get; set; }
	}
}
