// Stand-in for MvvmCross: main-thread dispatching. A platform registers its IMvxMainThreadAsyncDispatcher
// in the IoC; without one, the work runs at once on the calling thread.
using System;
using System.Threading.Tasks;

namespace MvvmCross.Base
{
    public interface IMvxMainThreadAsyncDispatcher
    {
        Task ExecuteOnMainThreadAsync(Func<Task> action, bool maskExceptions = true);
    }

    public static class MvxMainThread
    {
        public static Task Execute(Func<Task> action, bool maskExceptions = true)
        {
            if (Mvx.IoCProvider != null && Mvx.IoCProvider.TryResolve(out IMvxMainThreadAsyncDispatcher dispatcher))
                return dispatcher.ExecuteOnMainThreadAsync(action, maskExceptions);
            return ExecuteHere(action, maskExceptions);
        }

        public static Task Execute(Action action, bool maskExceptions = true)
            => Execute(() => { action(); return Task.CompletedTask; }, maskExceptions);

        /// <summary>Runs the action on this thread; a masked exception is reported and dropped.</summary>
        public static async Task ExecuteHere(Func<Task> action, bool maskExceptions = true)
        {
            try
            {
                await action();
            }
            catch (Exception e) when (maskExceptions)
            {
                Console.Error.WriteLine($"MvvmCross: exception masked on the main thread: {e}");
            }
        }
    }

    public abstract class MvxMainThreadDispatchingObject
    {
        protected void InvokeOnMainThread(Action action, bool maskExceptions = true)
            => MvxMainThread.Execute(action, maskExceptions);

        protected Task InvokeOnMainThreadAsync(Action action, bool maskExceptions = true)
            => MvxMainThread.Execute(action, maskExceptions);
    }

    public abstract class MvxSingleton
    {
        /// <summary>Drops the IoC container and the setup, so the next setup starts afresh.</summary>
        public static void ClearAllSingletons()
        {
            IoC.MvxIoCProvider.ClearInstance();
            Core.MvxSetup.ClearInstance();
        }
    }

    /// <summary>The app only registers it (RegisterType&lt;IMvxJsonConverter, MvxJsonConverter&gt;).</summary>
    public interface IMvxJsonConverter
    {
    }
}

namespace MvvmCross.Plugin.Json
{
    public class MvxJsonConverter : Base.IMvxJsonConverter
    {
    }
}

namespace MvvmCross.Plugin
{
    // Imported by the app, nothing used from it.
    internal static class NamespaceHolder { }
}

namespace MvvmCross.Binding.BindingContext
{
    // Imported by the app, nothing used from it.
    internal static class NamespaceHolder { }
}

namespace MvvmCross.Logging
{
    public enum MvxLogLevel
    {
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }

    public interface IMvxLog
    {
        bool IsLogLevelEnabled(MvxLogLevel logLevel);
        bool Log(MvxLogLevel logLevel, Func<string> messageFunc, Exception exception = null, params object[] formatParameters);
    }
}
