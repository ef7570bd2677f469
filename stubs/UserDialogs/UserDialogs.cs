// Plain stand-in for Acr.UserDialogs (not served): prints each dialog to the console; a
// confirmation answers yes.
namespace Acr.UserDialogs
{
    public class ConfirmConfig
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string OkText { get; set; }
        public string CancelText { get; set; }
        public Action<bool> OnAction { get; set; }
    }

    public interface IUserDialogs
    {
        IDisposable Alert(string message, string title = null, string okText = null);
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null);
        Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null);
        IDisposable Confirm(ConfirmConfig config);
    }

    public class UserDialogs : IUserDialogs
    {
        public static IUserDialogs Instance { get; set; } = new UserDialogs();

        public IDisposable Alert(string message, string title = null, string okText = null)
        {
            Console.WriteLine($"[alert] {message}");
            // Disposing this handle dismisses nothing, unlike Acr.UserDialogs, whose returned
            // handle closes the alert.
            return new MemoryStream();
        }

        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            Alert(message, title, okText);
            return Task.CompletedTask;
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        {
            // The title, cancel text and token are ignored, unlike Acr.UserDialogs, which shows
            // the texts and cancels the dialog on the token.
            Console.WriteLine($"[confirm] {message} -> {okText ?? "yes"}");
            return Task.FromResult(true);
        }

        public Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null)
            => ConfirmAsync(config.Message, config.Title, config.OkText, config.CancelText, cancelToken);

        public IDisposable Confirm(ConfirmConfig config)
        {
            ConfirmAsync(config).ContinueWith(answer => config.OnAction?.Invoke(answer.Result));
            return new MemoryStream();
        }
    }
}
