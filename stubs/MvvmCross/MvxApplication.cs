// Stand-in for MvvmCross: the app class (service registration in Initialize) and the app start.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using MvvmCross.IoC;

namespace MvvmCross.ViewModels
{
    public interface IMvxApplication
    {
        void Initialize();
        void Startup();
        void Reset();
    }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
        Task StartAsync(object hint = null);
        bool IsStarted { get; }
        void ResetStart();
    }

    public class MvxApplication : IMvxApplication
    {
        /// <summary>Registers the app's services; called once by the setup.</summary>
        public virtual void Initialize() { }

        /// <summary>Called by the app start before the first view model is shown.</summary>
        public virtual void Startup() { }

        public virtual void Reset() { }

        /// <summary>The creatable types of the app's own assembly.</summary>
        protected IEnumerable<Type> CreatableTypes() => CreatableTypes(GetType().Assembly);

        protected IEnumerable<Type> CreatableTypes(Assembly assembly) => assembly.CreatableTypes();

        /// <summary>IMvxAppStart resolves to TMvxAppStart, built (with its dependencies) on first use.</summary>
        protected void RegisterCustomAppStart<TMvxAppStart>() where TMvxAppStart : class, IMvxAppStart
            => Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMvxAppStart, TMvxAppStart>();
    }
}
