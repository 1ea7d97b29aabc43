// Stand-in for MvvmCross: the registration conventions (CreatableTypes().EndingWith(..).AsInterfaces()
// / AsTypes().RegisterAsLazySingleton()).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MvvmCross.IoC
{
    public class ServiceTypeAndImplementationTypePair
    {
        public ServiceTypeAndImplementationTypePair(List<Type> serviceTypes, Type implementationType)
        {
            ServiceTypes = serviceTypes;
            ImplementationType = implementationType;
        }

        public List<Type> ServiceTypes { get; }
        public Type ImplementationType { get; }
    }

    public static class MvxTypeExtensions
    {
        public static IEnumerable<Type> ExceptionSafeGetTypes(this Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>Non-abstract classes with a public constructor.</summary>
        public static IEnumerable<Type> CreatableTypes(this Assembly assembly)
            => assembly.ExceptionSafeGetTypes().Where(t => t.IsClass && !t.IsAbstract && t.GetConstructors().Length > 0);

        public static IEnumerable<Type> EndingWith(this IEnumerable<Type> types, string endingWith)
            => types.Where(t => t.Name.EndsWith(endingWith, StringComparison.Ordinal));

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsInterfaces(this IEnumerable<Type> types)
            => types.Select(t => new ServiceTypeAndImplementationTypePair(t.GetInterfaces().ToList(), t));

        public static IEnumerable<ServiceTypeAndImplementationTypePair> AsTypes(this IEnumerable<Type> types)
            => types.Select(t => new ServiceTypeAndImplementationTypePair(new List<Type> { t }, t));

        /// <summary>One instance per implementation, built on first resolve, shared by all its service types.</summary>
        public static void RegisterAsLazySingleton(this IEnumerable<ServiceTypeAndImplementationTypePair> pairs)
        {
            var ioc = Mvx.IoCProvider;
            foreach (var pair in pairs)
            {
                var implementation = pair.ImplementationType;
                var instance = MvxIoCProvider.Once(() => ioc.IoCConstruct(implementation));
                foreach (var serviceType in pair.ServiceTypes)
                    ioc.RegisterSingleton(serviceType, instance);
            }
        }
    }
}
