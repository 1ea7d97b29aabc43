// Stand-in for MvvmCross: value converters (typed base classes) and the registry that names them for
// bindings ("IntToVisibilityConverter" is found as "IntToVisibility"), the cross-platform
// visibility value, and the property injector type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using MvvmCross.IoC;

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter : IMvxValueConverter
    {
        /// <summary>
        /// Returns the value unchanged in this stub, unlike the MvvmCross base class, which returns
        /// MvxBindingConstant.UnsetValue.
        /// </summary>
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value;

        /// <summary>
        /// Throws NotImplementedException here, unlike the MvvmCross base class, which returns
        /// MvxBindingConstant.UnsetValue.
        /// </summary>
        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        /// <summary>
        /// A value that cannot be cast to TFrom throws InvalidCastException here, unlike MvvmCross,
        /// which catches any exception from the typed Convert and returns
        /// MvxBindingConstant.UnsetValue.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert((TFrom)value, targetType, parameter, culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => ConvertBack((TTo)value, targetType, parameter, culture);

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();

        protected virtual TFrom ConvertBack(TTo value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotImplementedException();
    }

    public interface IMvxValueConverterLookup
    {
        IMvxValueConverter Find(string converterName);
    }

    public interface IMvxValueConverterRegistry
    {
        void AddOrOverwrite(string name, IMvxValueConverter converter);
    }

    public class MvxValueConverterRegistry : IMvxValueConverterLookup, IMvxValueConverterRegistry
    {
        private readonly Dictionary<string, IMvxValueConverter> _converters = new Dictionary<string, IMvxValueConverter>();

        public IMvxValueConverter Find(string converterName)
            => converterName != null && _converters.TryGetValue(converterName, out var converter) ? converter : null;

        public void AddOrOverwrite(string name, IMvxValueConverter converter) => _converters[name] = converter;
    }

    public static class MvxValueConverterRegistryExtensions
    {
        /// <summary>Adds one of each creatable converter type in the assemblies, named without "ValueConverter"/"Converter".</summary>
        public static void Fill(this IMvxValueConverterRegistry registry, IEnumerable<Assembly> assemblies)
        {
            foreach (var type in assemblies.SelectMany(a => a.CreatableTypes()).Where(t => typeof(IMvxValueConverter).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null))
            {
                var name = type.Name;
                foreach (var suffix in new[] { "ValueConverter", "Converter" })
                {
                    if (name.EndsWith(suffix, StringComparison.Ordinal))
                    {
                        name = name.Substring(0, name.Length - suffix.Length);
                        break;
                    }
                }
                registry.AddOrOverwrite(name, (IMvxValueConverter)Activator.CreateInstance(type));
            }
        }
    }
}

namespace MvvmCross.UI
{
    public enum MvxVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }
}

namespace MvvmCross.IoC
{
    /// <summary>The app's linker file only constructs it.</summary>
    public class MvxPropertyInjector
    {
    }
}
