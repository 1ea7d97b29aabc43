using System;
using System.Threading.Tasks;
using AdaptiveCards;
using AdaptiveCards.Rendering.XamarinForms;
using MvxStandardTemplate.Helper;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class AdaptiveCardControl : StackLayout
    {
        public readonly AdaptiveCardRenderer _adaptiveCardsRenderer;

        public AdaptiveCardControl()
        {
            _adaptiveCardsRenderer = new AdaptiveCardRenderer();
        }


        /// <summary>
        /// Registered under the name "CardContent" while the CLR wrapper is Card. The callback does
        /// nothing on Android, for a null or empty string, or when parsing yields no result or no
        /// card, so the previously rendered card stays in place in those cases.
        /// </summary>
        public static readonly BindableProperty CardProperty =
            BindableProperty.Create(
                "CardContent",
                typeof(string),
                typeof(AdaptiveCardControl),
                "",
                BindingMode.OneWay,
                propertyChanged: (bindable, oldvalue, newvalue) =>
                {
                    if (Device.RuntimePlatform == "Android")
                        return;
                    if (string.IsNullOrEmpty((string)newvalue))
                        return;

                    var cardParseResult = AdaptiveCard.FromJson((string)newvalue);

                    if (cardParseResult == null)
                        return;

                    var adaptiveCard = cardParseResult.Card;

                    if (adaptiveCard == null)
                        return;

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        if (!(bindable is AdaptiveCardControl stacklayout))
                            return;

                        // The old view is removed and its handlers are detached before the new
                        // card is rendered, so the replaced card no longer raises into the shared
                        // static handlers.
                        stacklayout.Children.Clear();

                        if (stacklayout._renderedCard != null)
                        {
                            stacklayout._renderedCard.OnAction -= _renderedCard_OnAction;
                            stacklayout._renderedCard.OnImageLoaded -= _renderedCard_OnImageLoaded;
                        }

                        stacklayout._renderedCard = stacklayout._adaptiveCardsRenderer.RenderCard(adaptiveCard);

                        if (stacklayout._renderedCard == null)
                            return;
                        stacklayout._renderedCard.FrameworkElement.BackgroundColor = Xamarin.Forms.Color.White;
                        stacklayout.Children.Add(stacklayout._renderedCard.FrameworkElement);
                        stacklayout._renderedCard.OnAction += _renderedCard_OnAction;
                        stacklayout._renderedCard.OnImageLoaded += _renderedCard_OnImageLoaded;

                        // The delay gives the rendered card time to lay out before the grandparent
                        // ViewCell, when there is one, is forced to remeasure its row height.
                        await Task.Delay(1000);

                        if (stacklayout.Parent?.Parent is ViewCell viewCell)
                        {
                            viewCell.ForceUpdateSize();
                        }

                    });
                });

        /// <summary>
        /// Holds the card currently shown, so the next change can unsubscribe from it; stays null
        /// until the first successful render.
        /// </summary>
        public RenderedAdaptiveCard _renderedCard;

        private static void _renderedCard_OnImageLoaded(object sender, View e)
        {
            UpdateCellSize(e);
        }

        /// <summary>
        /// Walks up the parent chain recursively until it reaches a ViewCell, whose size update is
        /// posted to the main thread. It stops silently at an element with no parent, so views
        /// outside a list cell are ignored.
        /// </summary>
        private static void UpdateCellSize(Element subView)
        {
            if (subView?.Parent == null)
                return;

            if (subView.Parent is ViewCell viewCell)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    viewCell.ForceUpdateSize();
                });
                return;
            }

            UpdateCellSize(subView.Parent);

        }
        private static void _renderedCard_OnAction(RenderedAdaptiveCard sender, AdaptiveActionEventArgs e)
        {
            if (e.Action is AdaptiveOpenUrlAction a)
            {
                var url = a.UrlString;

                if (string.IsNullOrWhiteSpace(url))
                    return;

                if (!url.StartsWith("http"))
                    url = $"https://{url}";

                WebViewHelper.OpenLink(url);
                return;
            }
        }

        public string Card
        {
            get { return (string)GetValue(CardProperty); }
            set { SetValue(CardProperty, value); }
        }


        public static readonly BindableProperty HostConfigProperty =
             BindableProperty.Create(
                         "HostConfig",
                         typeof(string),
                         typeof(AdaptiveCardControl),
                         "",
                         BindingMode.OneWay);


        public string HostConfig
        {
            get { return (string)GetValue(HostConfigProperty); }
            set { SetValue(HostConfigProperty, value); }
        }

        private EventHandler onAction;

        /// <summary>
        /// Removing before adding means that subscribing the same handler twice still leaves it
        /// registered once.
        /// </summary>
        public event EventHandler OnAction
        {
            add
            {
                onAction -= value;
                onAction += value;
            }
            remove
            {
                onAction -= value;
            }
        }

        protected virtual void OnOnAction(EventArgs eventArgs)
        {
            onAction?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Subscribers are notified before the link is opened, even when OpenUrl is blank. The URL
        /// uses the same normalisation as _renderedCard_OnAction.
        /// </summary>
        public void SendActionEvent(AdaptiveEventArgs eventArgs)
        {
            OnOnAction(eventArgs);

            var url = eventArgs.OpenUrl;

            if (string.IsNullOrWhiteSpace(url))
                return;

            if (!url.StartsWith("http"))
                url = $"https://{url}";

            WebViewHelper.OpenLink(url);
        }
    }
}
