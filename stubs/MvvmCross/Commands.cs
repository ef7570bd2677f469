// Replacement of MvvmCross (not served by any registry): commands.
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void RaiseCanExecuteChanged();
        void Execute();
        bool CanExecute();
    }

    public interface IMvxCommand<T> : IMvxCommand
    {
        void Execute(T parameter);
        bool CanExecute(T parameter);
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public interface IMvxAsyncCommand<T> : IMvxCommand<T>, IMvxAsyncCommand
    {
        Task ExecuteAsync(T parameter);
    }

    public abstract class MvxCommandBase
    {
        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// A parameter of another type is passed on as the default value, as bound views do.
        /// </summary>
        protected static T Cast<T>(object parameter) => parameter is T value ? value : default;
    }

    public class MvxCommand : MvxCommandBase, IMvxCommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute() => _canExecute?.Invoke() ?? true;
        public bool CanExecute(object parameter) => CanExecute();

        public void Execute()
        {
            if (CanExecute())
                _execute();
        }

        public void Execute(object parameter) => Execute();
    }

    public class MvxCommand<T> : MvxCommandBase, IMvxCommand<T>
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(T parameter) => _canExecute?.Invoke(parameter) ?? true;
        public bool CanExecute(object parameter) => CanExecute(Cast<T>(parameter));
        public bool CanExecute() => CanExecute(default(T));

        public void Execute(T parameter)
        {
            if (CanExecute(parameter))
                _execute(parameter);
        }

        public void Execute(object parameter) => Execute(Cast<T>(parameter));
        public void Execute() => Execute(default(T));
    }

    /// <summary>
    /// Execute runs the task and lets it go on; ExecuteAsync awaits it.
    /// </summary>
    public class MvxAsyncCommand : MvxCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> _execute;
        private readonly Func<bool> _canExecute;

        /// <summary>
        /// The allowConcurrentExecutions argument is ignored, so a second Execute starts another
        /// run while one is still going. MvvmCross by default makes CanExecute false while a run is
        /// in progress.
        /// </summary>
        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute() => _canExecute?.Invoke() ?? true;
        public bool CanExecute(object parameter) => CanExecute();

        public async Task ExecuteAsync(object parameter = null)
        {
            if (CanExecute())
                await _execute();
        }

        public void Execute(object parameter) => _ = ExecuteAsync(parameter);
        public void Execute() => Execute(null);
    }

    public class MvxAsyncCommand<T> : MvxCommandBase, IMvxAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;
        private readonly Func<T, bool> _canExecute;

        /// <summary>
        /// As in the non-generic command, allowConcurrentExecutions is ignored and runs may
        /// overlap. MvvmCross by default blocks a new run until the current one ends.
        /// </summary>
        public MvxAsyncCommand(Func<T, Task> execute, Func<T, bool> canExecute = null, bool allowConcurrentExecutions = false)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public bool CanExecute(T parameter) => _canExecute?.Invoke(parameter) ?? true;
        public bool CanExecute(object parameter) => CanExecute(Cast<T>(parameter));
        public bool CanExecute() => CanExecute(default(T));

        public async Task ExecuteAsync(T parameter)
        {
            if (CanExecute(parameter))
                await _execute(parameter);
        }

        public Task ExecuteAsync(object parameter = null) => ExecuteAsync(Cast<T>(parameter));
        public void Execute(T parameter) => _ = ExecuteAsync(parameter);
        public void Execute(object parameter) => Execute(Cast<T>(parameter));
        public void Execute() => Execute(default(T));
    }
}
