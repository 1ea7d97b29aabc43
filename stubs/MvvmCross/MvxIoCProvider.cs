// Stand-in for MvvmCross: the IoC container (singletons, lazy singletons, types built per resolve,
// constructor injection of registered types).
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Exceptions
{
    public class MvxIoCResolveException : Exception
    {
        public MvxIoCResolveException(string message) : base(message) { }
    }
}

namespace MvvmCross.IoC
{
    using MvvmCross.Exceptions;

    public interface IMvxIoCProvider
    {
        bool CanResolve(Type type);
        T Resolve<T>() where T : class;
        object Resolve(Type type);
        bool TryResolve<T>(out T resolved) where T : class;
        bool TryResolve(Type type, out object resolved);
        T IoCConstruct<T>() where T : class;
        object IoCConstruct(Type type);
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;
        void RegisterSingleton(Type tInterface, object theObject);
        void RegisterSingleton(Type tInterface, Func<object> theConstructor);
        void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface;
        void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom;
        void RegisterType(Type tFrom, Type tTo);
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        public static IMvxIoCProvider Instance { get; private set; }

        /// <summary>Makes the app-wide container once; later calls return the same one.</summary>
        public static IMvxIoCProvider Initialize() => Instance ?? (Instance = new MvxIoCProvider());

        internal static void ClearInstance() => Instance = null;

        private readonly Dictionary<Type, Func<object>> _resolvers = new Dictionary<Type, Func<object>>();

        /// <summary>Wraps a factory so it runs once, on first use, and then hands back that instance.</summary>
        internal static Func<object> Once(Func<object> make)
        {
            object instance = null;
            var gate = new object();
            return () => { lock (gate) return instance ?? (instance = make()); };
        }

        public bool CanResolve(Type type)
        {
            lock (_resolvers) return _resolvers.ContainsKey(type);
        }

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            if (!TryResolve(type, out var resolved))
                throw new MvxIoCResolveException($"Failed to resolve type {type.FullName}");
            return resolved;
        }

        public bool TryResolve<T>(out T resolved) where T : class
        {
            var found = TryResolve(typeof(T), out var value);
            resolved = (T)value;
            return found;
        }

        public bool TryResolve(Type type, out object resolved)
        {
            Func<object> resolver;
            lock (_resolvers) _resolvers.TryGetValue(type, out resolver);
            resolved = resolver?.Invoke();
            return resolver != null;
        }

        public T IoCConstruct<T>() where T : class => (T)IoCConstruct(typeof(T));

        /// <summary>
        /// Builds the type with the public constructor that has the most parameters which can all be
        /// resolved (or have defaults).
        /// </summary>
        public object IoCConstruct(Type type)
        {
            foreach (var ctor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
            {
                var parameters = ctor.GetParameters();
                var args = new object[parameters.Length];
                var ok = true;
                for (var i = 0; i < parameters.Length && ok; i++)
                {
                    if (TryResolve(parameters[i].ParameterType, out var arg))
                        args[i] = arg;
                    else if (parameters[i].HasDefaultValue)
                        args[i] = parameters[i].DefaultValue;
                    else
                        ok = false;
                }
                if (ok)
                    return ctor.Invoke(args);
            }
            throw new MvxIoCResolveException($"Failed to construct {type.FullName}: no public constructor whose parameters can all be resolved");
        }

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
            => RegisterSingleton(typeof(TInterface), theObject);

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class
            => RegisterSingleton(typeof(TInterface), () => theConstructor());

        public void RegisterSingleton(Type tInterface, object theObject) => Register(tInterface, () => theObject);

        public void RegisterSingleton(Type tInterface, Func<object> theConstructor) => Register(tInterface, Once(theConstructor));

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface
            => RegisterSingleton(typeof(TInterface), () => IoCConstruct(typeof(TType)));

        public void RegisterType<TFrom, TTo>() where TFrom : class where TTo : class, TFrom
            => RegisterType(typeof(TFrom), typeof(TTo));

        public void RegisterType(Type tFrom, Type tTo) => Register(tFrom, () => IoCConstruct(tTo));

        private void Register(Type type, Func<object> resolver)
        {
            lock (_resolvers) _resolvers[type] = resolver;
        }
    }
}
