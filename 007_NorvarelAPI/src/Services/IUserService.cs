using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// User account service. The three string properties hold the message texts for a duplicate
    /// field, an empty field and an unverified contact. There are four ways to sign in, each
    /// returning UserAuthResponse: e-mail and password, an e-mail token from a link, a phone code,
    /// and a social network OAuth token. Register and EditProfile take free-form string
    /// dictionaries, so the field names are not checked at compile time. Identity is passed in
    /// different ways: ChangePassword and the order and ticket services use an int userId, while
    /// GetUserInfo and ChangePhone use an e-mail. Deleting an account takes two steps in order:
    /// DeleteRequest asks for an SMS code, then DeleteConfirm sends that code back. Neither call
    /// takes a user identifier.
    /// </summary>
    public interface IUserService
    {
        /// <summary>
        /// Поле с таким уже есть
        /// </summary>
        string FieldUnique { get; }
        /// <summary>
        /// Поле не может быть пустым
        /// </summary>
        string NotEmpty { get; }
        /// <summary>
        /// E-mail или Телефон не подтверждён, уже выслано сообщение с кодом подтверждения. Для авторизации перейдите на экран авторизации по телефону
        /// </summary>
        string NotVerified { get; }

        /// <summary>
        /// Регистрация аккаунта пользователя
        /// </summary>
        /// <param name="info">Словарь с регистрационными данными</param>
        /// <param name="cancellationToken"></param>
        Task<UserProfileResponse> Register(Dictionary<string, string> info, CancellationToken cancellationToken);

        /// <summary>
        /// Авторизация через электронную почту (Подтверждение по ссылке в письме)
        /// </summary>
        /// <param name="email">Email</param>
        /// <param name="token">Токен</param>
        /// <param name="cancellationToken"></param>
        Task<UserAuthResponse> AuthorizeByToken(string email, string token, CancellationToken cancellationToken);

        /// <summary>
        /// Авторизация через телефон (Подтверждение по коду)
        /// </summary>
        /// <param name="phone">Номер телефона</param>
        /// <param name="code">Код подтверждения</param>
        /// <param name="cancellationToken"></param>
        Task<UserAuthResponse> AuthorizeByCode(string phone, string code, CancellationToken cancellationToken);
        
        /// <summary>
        /// Получение мобильного токена
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<UserMobileToken> GetMobileToken(CancellationToken cancellationToken);
        
        /// <summary>
        /// Авторизация пользователя
        /// </summary>
        /// <param name="email">E-mail</param>
        /// <param name="password">Пароль</param>
        /// <param name="cancellationToken"></param>
        Task<UserAuthResponse> Authorize(string email, string password, CancellationToken cancellationToken);

        /// <summary>
        /// Авторизация пользователя через социальную сеть
        /// </summary>
        /// <param name="oauth_token">Токен</param>
        /// <param name="social_type">Социальная сеть</param>
        /// <param name="cancellationToken"></param>
        Task<UserAuthResponse> SocialAuthorize(string oauth_token, string social_type, CancellationToken cancellationToken);
        
        /// <summary>
        /// Проверка телефона
        /// </summary>
        /// <param name="phone">Номер телефона</param>
        /// <param name="cancellationToken"></param>
        Task<UserPhoneResponse> CheckPhone(string phone, CancellationToken cancellationToken);
        
        /// <summary>
        /// Запрос СМС кода
        /// </summary>
        /// <param name="phone">Номер телефона</param>
        /// <param name="auth"></param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> RequestSmsCode(string phone, bool auth, CancellationToken cancellationToken);

        /// <summary>
        /// Верификация телефона
        /// </summary>
        /// <param name="phone">Номер телефона</param>
        /// <param name="code">Код</param>
        /// <param name="auth"></param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> VerifyPhone(string phone, string code, bool auth, CancellationToken cancellationToken);

        /// <summary>
        /// Смена телефона
        /// </summary>
        /// <param name="email">E-mail</param>
        /// <param name="phone">Номер телефона</param>
        /// <param name="token">Токен</param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> ChangePhone(string email, string phone, string token, CancellationToken cancellationToken);
        
        /// <summary>
        /// Восстановление пароля
        /// </summary>
        /// <param name="email">E-mail</param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> RestorePassword(string email, CancellationToken cancellationToken);

        /// <summary>
        /// Смена пароля
        /// </summary>
        /// <param name="userId">ID Пользователя</param>
        /// <param name="password">Новый пароль</param>
        /// <param name="confirmPassword">Подтверждение пароля</param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> ChangePassword(int userId, string password, string confirmPassword, CancellationToken cancellationToken);

        /// <summary>
        /// Получить информацию пользователя
        /// </summary>
        /// <param name="email">E-mail</param>
        /// <param name="balance">Запрашивать ли баланс</param>
        /// <param name="cancellationToken"></param>
        Task<UserInfo> GetUserInfo(string email, bool balance, CancellationToken cancellationToken);

        /// <summary>
        /// Редактирование профиля
        /// </summary>
        /// <param name="info">Информация</param>
        /// <param name="cancellationToken"></param>
        Task<UserProfileResponse> EditProfile(Dictionary<string, string> info, CancellationToken cancellationToken);
        
        /// <summary>
        /// Запрос SMS-кода для подтверждения удаления аккаунта
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> DeleteRequest(CancellationToken cancellationToken);

        /// <summary>
        /// Подтверждение удаления аккаунта
        /// </summary>
        /// <param name="code">SMS-код</param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> DeleteConfirm(string code, CancellationToken cancellationToken);
    }
}
