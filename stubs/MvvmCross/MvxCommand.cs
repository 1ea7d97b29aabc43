// Stand-in for MvvmCross: commands (sync, async, with a typed parameter).
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void Execute();
    }

    public interface IMvxCommand<in T> : IMvxCommand
    {
        void Execute(T parameter);
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
    }

    public interface IMvxAsyncCommand<in T> : IMvxCommand<T>
    {
        Task ExecuteAsync(T parameter);
    }

    internal static class MvxCommandParameter
    {
        /// <summary>Turns a bound CommandParameter (often a string from XAML) into T.</summary>
        public static T Convert<T>(object parameter)
        {
            if (parameter is T value)
                return value;
            if (parameter == null)
                return default;
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)(target.IsEnum
                ? Enum.Parse(target, parameter.ToString())
                : System.Convert.ChangeType(parameter, target, CultureInfo.InvariantCulture));
        }
    }

    public class MvxCommand : IMvxCommand
    {
        private readonly Action _execute;

        public MvxCommand(Action execute) => _execute = execute;

        /// <summary>
        /// Handlers added here are dropped and CanExecute always returns true, so this stub never
        /// disables the command. MvvmCross differs: its MvxCommand takes an optional canExecute
        /// function and raises CanExecuteChanged through RaiseCanExecuteChanged.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => Execute();

        public void Execute() => _execute();
    }

    public class MvxCommand<T> : IMvxCommand<T>
    {
        private readonly Action<T> _execute;

        public MvxCommand(Action<T> execute) => _execute = execute;

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => Execute(MvxCommandParameter.Convert<T>(parameter));

        public void Execute() => Execute(default(T));

        public void Execute(T parameter) => _execute(parameter);
    }

    /// <summary>
    /// Runs one execution at a time: while one runs, CanExecute is false and further Execute calls are
    /// ignored.
    /// </summary>
    public abstract class MvxAsyncCommandBase
    {
        private int _running;

        public event EventHandler CanExecuteChanged;

        public bool IsRunning => _running > 0;

        public bool CanExecute(object parameter) => !IsRunning;

        protected async Task Run(Func<Task> execute)
        {
            if (IsRunning)
                return;
            _running++;
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            try
            {
                await execute();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                _running--;
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class MvxAsyncCommand : MvxAsyncCommandBase, IMvxAsyncCommand
    {
        private readonly Func<Task> _execute;

        public MvxAsyncCommand(Func<Task> execute) => _execute = execute;

        public async void Execute(object parameter) => await ExecuteAsync(parameter);

        public void Execute() => Execute(null);

        public Task ExecuteAsync(object parameter = null) => Run(_execute);
    }

    public class MvxAsyncCommand<T> : MvxAsyncCommandBase, IMvxAsyncCommand<T>
    {
        private readonly Func<T, Task> _execute;

        public MvxAsyncCommand(Func<T, Task> execute) => _execute = execute;

        public async void Execute(object parameter) => await ExecuteAsync(MvxCommandParameter.Convert<T>(parameter));

        public void Execute() => Execute(default(T));

        public async void Execute(T parameter) => await ExecuteAsync(parameter);

        public Task ExecuteAsync(T parameter) => Run(() => _execute(parameter));
    }
}
