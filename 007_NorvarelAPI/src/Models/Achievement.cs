namespace Norvarel.API.Models
{
	/// <summary>Достижение</summary>
	public class Achievement
	{
		/// <summary>Идентификатор</summary>
		public string Id { get; set; }

		/// <summary>Название</summary>
		public string Title { get; set; }

		/// <summary>Год</summary>
		public string Year { get; set; }

		/// <summary>Ссылка на изображение значка достижения</summary>
		public string IconUrl { get; set; }
	}
}
