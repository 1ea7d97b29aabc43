// Stand-in for MvvmCross: the binding context a view owns (its DataContext, usually the view model)
// and the fluent binding sets (CreateBindingSet<,>().Bind(target).For(..).To(..); Apply()). A binding
// is one-way: the source property's value is set on the target property when applied, when the
// DataContext changes and whenever the source raises PropertyChanged for it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxDataConsumer
    {
        object DataContext { get; set; }
    }

    public interface IMvxBindingContext : IMvxDataConsumer
    {
        event EventHandler DataContextChanged;
        void RegisterBinding(object target, IDisposable binding);
        void ClearAllBindings();
    }

    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<IDisposable> _bindings = new List<IDisposable>();
        private object _dataContext;

        public MvxBindingContext(object dataContext = null) => _dataContext = dataContext;

        public event EventHandler DataContextChanged;

        public object DataContext
        {
            get => _dataContext;
            set
            {
                if (ReferenceEquals(_dataContext, value))
                    return;
                _dataContext = value;
                DataContextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The target argument is ignored here, so bindings can only be cleared all at once.
        /// MvvmCross keeps bindings per target and can clear the bindings of one target alone.
        /// </summary>
        public void RegisterBinding(object target, IDisposable binding) => _bindings.Add(binding);

        public void ClearAllBindings()
        {
            foreach (var binding in _bindings)
                binding.Dispose();
            _bindings.Clear();
        }
    }

    public static class MvxBindingContextOwnerExtensions
    {
        public static MvxFluentBindingDescriptionSet<TOwningTarget, TSource> CreateBindingSet<TOwningTarget, TSource>(this TOwningTarget self)
            where TOwningTarget : class, IMvxBindingContextOwner
            => new MvxFluentBindingDescriptionSet<TOwningTarget, TSource>(self);
    }

    public class MvxFluentBindingDescriptionSet<TOwningTarget, TSource> where TOwningTarget : class, IMvxBindingContextOwner
    {
        private readonly TOwningTarget _owner;
        private readonly List<IMvxApplicableBinding> _descriptions = new List<IMvxApplicableBinding>();

        public MvxFluentBindingDescriptionSet(TOwningTarget owner) => _owner = owner;

        public MvxFluentBindingDescription<TChildTarget, TSource> Bind<TChildTarget>(TChildTarget childTarget) where TChildTarget : class
        {
            var description = new MvxFluentBindingDescription<TChildTarget, TSource>(childTarget);
            _descriptions.Add(description);
            return description;
        }

        /// <summary>Binds each description against the owner's binding context.</summary>
        public void Apply()
        {
            foreach (var description in _descriptions)
            {
                // Every binding in this stub is one-way, from source to target, with no converter.
                // MvvmCross chooses a mode for each binding (for example two-way for editable
                // text) and also accepts converters and explicit modes.
                var binding = new MvxOneWayBinding(_owner.BindingContext, description.Target, description.TargetPath, description.SourcePath);
                _owner.BindingContext.RegisterBinding(description.Target, binding);
            }
            _descriptions.Clear();
        }
    }

    internal interface IMvxApplicableBinding
    {
        object Target { get; }
        string[] TargetPath { get; }
        string[] SourcePath { get; }
    }

    public class MvxFluentBindingDescription<TTarget, TSource> : IMvxApplicableBinding where TTarget : class
    {
        private string[] _targetPath = new string[0];
        private string[] _sourcePath = new string[0];

        public MvxFluentBindingDescription(TTarget target) => Target = target;

        public object Target { get; }
        string[] IMvxApplicableBinding.TargetPath => _targetPath;
        string[] IMvxApplicableBinding.SourcePath => _sourcePath;

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetPropertyPath)
        {
            _targetPath = MvxPropertyPath.Of(targetPropertyPath.Body);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourcePropertyPath)
        {
            _sourcePath = MvxPropertyPath.Of(sourcePropertyPath.Body);
            return this;
        }
    }

    internal static class MvxPropertyPath
    {
        /// <summary>x => x.A.B gives ["A", "B"].</summary>
        public static string[] Of(Expression body)
        {
            var names = new List<string>();
            while (body is UnaryExpression unary)
                body = unary.Operand;
            while (body is MemberExpression member)
            {
                names.Insert(0, member.Member.Name);
                body = member.Expression;
            }
            return names.ToArray();
        }

        public static object Read(object source, IEnumerable<string> path)
        {
            foreach (var name in path)
            {
                if (source == null)
                    return null;
                source = source.GetType().GetProperty(name)?.GetValue(source);
            }
            return source;
        }
    }

    /// <summary>Keeps the target's property set from the DataContext's property path.</summary>
    internal sealed class MvxOneWayBinding : IDisposable
    {
        private readonly IMvxBindingContext _context;
        private readonly object _target;
        private readonly string[] _targetPath;
        private readonly string[] _sourcePath;
        private INotifyPropertyChanged _source;

        public MvxOneWayBinding(IMvxBindingContext context, object target, string[] targetPath, string[] sourcePath)
        {
            _context = context;
            _target = target;
            _targetPath = targetPath;
            _sourcePath = sourcePath;
            _context.DataContextChanged += OnDataContextChanged;
            OnDataContextChanged(null, EventArgs.Empty);
        }

        private void OnDataContextChanged(object sender, EventArgs e)
        {
            if (_source != null)
                _source.PropertyChanged -= OnSourcePropertyChanged;
            _source = _context.DataContext as INotifyPropertyChanged;
            if (_source != null)
                _source.PropertyChanged += OnSourcePropertyChanged;
            Update();
        }

        private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change named after the first path element, or an unnamed change, is seen
            // here. For a path like A.B, a change to B raised by the object at A goes unnoticed.
            // MvvmCross listens at each step of the path.
            if (string.IsNullOrEmpty(e.PropertyName) || _sourcePath.Length == 0 || e.PropertyName == _sourcePath[0])
                Update();
        }

        private void Update()
        {
            if (_context.DataContext == null || _targetPath.Length == 0)
                return;
            var value = MvxPropertyPath.Read(_context.DataContext, _sourcePath);
            var owner = MvxPropertyPath.Read(_target, _targetPath.Take(_targetPath.Length - 1));
            var property = owner?.GetType().GetProperty(_targetPath[_targetPath.Length - 1]);
            if (property == null)
                return;
            if (value != null && !property.PropertyType.IsInstanceOfType(value) && value is IConvertible)
                value = Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType, CultureInfo.InvariantCulture);
            property.SetValue(owner, value);
        }

        public void Dispose()
        {
            _context.DataContextChanged -= OnDataContextChanged;
            if (_source != null)
                _source.PropertyChanged -= OnSourcePropertyChanged;
            _source = null;
        }
    }
}
