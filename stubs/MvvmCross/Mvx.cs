// Stand-in for MvvmCross: the static entry point to the IoC container.
using System;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        /// <summary>The container made by MvxIoCProvider.Initialize (usually by MvxSetup); null before.</summary>
        public static IMvxIoCProvider IoCProvider => MvxIoCProvider.Instance;

        [Obsolete("Use Mvx.IoCProvider.Resolve")]
        public static T Resolve<T>() where T : class => IoCProvider.Resolve<T>();
    }
}
