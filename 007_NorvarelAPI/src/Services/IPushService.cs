using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Push subscription service. Every call takes the operating system name, and no device token
    /// is passed through this interface. Subscribe carries two independent flags: all subscribes
    /// the token to every category, and noSubscribe marks the choice not to receive pushes.
    /// UpdateCategory changes one category at a time, with true meaning subscribe and false meaning
    /// unsubscribe, and takes the same authorized flag as Subscribe.
    /// </summary>
    public interface IPushService
    {
        /// <summary>
        /// Подписка токена
        /// </summary>
        /// <param name="os">Операционная система</param>
        /// <param name="all">Подписать ли токен на все</param>
        /// <param name="noSubscribe">Пункт не подписываться ли токен на пуши</param>
        /// <param name="authorized">Авторизирован ли пользователь</param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> Subscribe(string os, bool all, bool noSubscribe, bool authorized, CancellationToken cancellationToken);
        
        /// <summary>
        /// Отписка токена
        /// </summary>
        /// <param name="os">Операционная система</param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> Unsubscribe(string os, CancellationToken cancellationToken);
        
        /// <summary>
        /// Список категорий, и информация о подписанности на них
        /// </summary>
        /// <param name="os">Операционная система</param>
        /// <param name="cancellationToken"></param>
        Task<PushListResponse> List(string os, CancellationToken cancellationToken);

        /// <summary>
        /// Подписка/отписка токена на категорию
        /// </summary>
        /// <param name="os">Операционная система</param>
        /// <param name="subscribe">True - подписка, False - отписка</param>
        /// <param name="category">ID категории</param>
        /// <param name="authorized">Авторизирован ли пользователь</param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> UpdateCategory(string os, bool subscribe, string category, bool authorized, CancellationToken cancellationToken);
    }
}
