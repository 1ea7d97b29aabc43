// Stand-in for AdaptiveCards.Rendering.XamarinForms: renders a parsed card as plain Xamarin.Forms views
// (TextBlock as Label, Image as Image, containers and column sets as stacks, actions as buttons that
// raise OnAction); no host config or styling.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace AdaptiveCards.Rendering.XamarinForms
{
    public delegate void TypedEventHandler<TSender, TArgs>(TSender sender, TArgs e);

    public class AdaptiveActionEventArgs : EventArgs
    {
        public AdaptiveActionEventArgs(AdaptiveAction action) { Action = action; }
        public AdaptiveAction Action { get; }
    }

    public class RenderedAdaptiveCard
    {
        public RenderedAdaptiveCard(AdaptiveCard card) { OriginatingCard = card; }
        public AdaptiveCard OriginatingCard { get; }
        public View FrameworkElement { get; internal set; }

        public event TypedEventHandler<RenderedAdaptiveCard, AdaptiveActionEventArgs> OnAction;
        public event EventHandler<View> OnImageLoaded;

        internal void InvokeOnAction(AdaptiveAction action) => OnAction?.Invoke(this, new AdaptiveActionEventArgs(action));
    }

    public class AdaptiveCardRenderer
    {
        public RenderedAdaptiveCard RenderCard(AdaptiveCard card)
        {
            var rendered = new RenderedAdaptiveCard(card);
            var root = Stack(card.Body, StackOrientation.Vertical);
            foreach (var action in card.Actions)
                root.Children.Add(new Button { Text = action.Title, Command = new Command(() => rendered.InvokeOnAction(action)) });
            rendered.FrameworkElement = root;
            return rendered;
        }

        static StackLayout Stack(IEnumerable<AdaptiveElement> elements, StackOrientation orientation)
        {
            var stack = new StackLayout { Orientation = orientation };
            foreach (var element in elements ?? new AdaptiveElement[0])
            {
                var view = Render(element);
                if (view != null) stack.Children.Add(view);
            }
            return stack;
        }

        static View Render(AdaptiveElement element) => element.Type switch
        {
            "TextBlock" => new Label { Text = element.Text },
            "Image" => new Image { Source = element.Url },
            "ColumnSet" => Stack(element.Columns, StackOrientation.Horizontal),
            _ => element.Items != null ? Stack(element.Items, StackOrientation.Vertical) : null
        };
    }
}
