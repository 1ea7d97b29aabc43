/*
 * Binds a named view event to a command from XAML. The event is hooked when the behavior is
 * attached, unhooked on detach, and moved from the old name to the new one whenever EventName
 * changes. All three paths go through RegisterEvent and DeregisterEvent, which share the one
 * stored handler delegate. When the event fires, OnEvent resolves the parameter and runs the
 * command only if CanExecute allows it.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace MvxStandardTemplate.Behaviors
{
    /// <summary>
    /// Runs Command when the view raises the event named EventName. The command gets the value at
    /// EventArgsParameterPath on the event args (e.g. "Item"), or the event args themselves.
    /// </summary>
    public class EventToCommandBehavior : BehaviorBase<View>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior), null, propertyChanged: OnEventNameChanged);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior), null);

        public static readonly BindableProperty EventArgsParameterPathProperty =
            BindableProperty.Create(nameof(EventArgsParameterPath), typeof(string), typeof(EventToCommandBehavior), null);

        /// <summary>
        /// The delegate added to the view, kept so that the same instance can be removed later; it
        /// is null while nothing is hooked.
        /// </summary>
        Delegate eventHandler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public string EventArgsParameterPath
        {
            get => (string)GetValue(EventArgsParameterPathProperty);
            set => SetValue(EventArgsParameterPathProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            RegisterEvent(EventName);
        }

        protected override void OnDetachingFrom(View bindable)
        {
            DeregisterEvent(EventName);
            base.OnDetachingFrom(bindable);
        }

        void RegisterEvent(string name)
        {
            // EventName may be set before the behavior is attached; with no view yet this returns,
            // and OnAttachedTo hooks the event later.
            if (string.IsNullOrWhiteSpace(name) || AssociatedObject == null)
                return;

            var eventInfo = AssociatedObject.GetType().GetRuntimeEvent(name);
            if (eventInfo == null)
                throw new ArgumentException($"EventToCommandBehavior: can't register the '{name}' event.");

            // OnEvent takes two object parameters, so a delegate of the event's own handler type
            // can be built over it for events whose sender and args are reference types.
            var methodInfo = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
            eventHandler = methodInfo.CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(AssociatedObject, eventHandler);
        }

        void DeregisterEvent(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || eventHandler == null || AssociatedObject == null)
                return;

            AssociatedObject.GetType().GetRuntimeEvent(name)?.RemoveEventHandler(AssociatedObject, eventHandler);
            eventHandler = null;
        }

        void OnEvent(object sender, object eventArgs)
        {
            if (Command == null)
                return;

            var parameter = eventArgs;
            if (!string.IsNullOrWhiteSpace(EventArgsParameterPath))
            {
                // Each dotted segment reads one property: with "Item.Name" the parameter becomes
                // args.Item, then that item's Name. An unknown name, or a null along the way,
                // leaves null.
                foreach (var name in EventArgsParameterPath.Split('.'))
                    parameter = parameter?.GetType().GetRuntimeProperty(name)?.GetValue(parameter);
            }

            if (Command.CanExecute(parameter))
                Command.Execute(parameter);
        }

        static void OnEventNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var behavior = (EventToCommandBehavior)bindable;
            behavior.DeregisterEvent((string)oldValue);
            behavior.RegisterEvent((string)newValue);
        }
    }
}
