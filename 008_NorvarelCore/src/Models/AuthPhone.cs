using System;

namespace Norvarel.Core.Models
{
    /// <summary>
    /// Phone is kept exactly as given; no format is checked here.
    /// </summary>
    public class AuthPhone
    {
        public String Phone { get; set; }
        /// <summary>
        /// Авторизация для входа в приложение (возможно необходимо будет отправить запрос для регистрации пользователя)
        /// </summary>
        public Boolean SignIn { get; set; }
    }
}
