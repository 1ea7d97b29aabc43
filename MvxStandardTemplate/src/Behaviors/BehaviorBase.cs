/*
 * Gives a Xamarin.Forms behavior a typed handle on the element it is attached to, and keeps the
 * behavior's own BindingContext in step with that element's, so bindings set on the behavior
 * resolve against the same source as the element.
 */
using System;

using Xamarin.Forms;

namespace MvxStandardTemplate.Behaviors
{
    public class BehaviorBase<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;

            // Copies an already-set context at once; later changes arrive through the event
            // subscribed below.
            if (bindable.BindingContext != null)
            {
                BindingContext = bindable.BindingContext;
            }

            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);

            // Unsubscribing first keeps the handler, which reads AssociatedObject, from running
            // after AssociatedObject is set to null.
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
        }

        void OnBindingContextChanged(object sender, EventArgs e) => OnBindingContextChanged();

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            BindingContext = AssociatedObject.BindingContext;
        }
    }
}
