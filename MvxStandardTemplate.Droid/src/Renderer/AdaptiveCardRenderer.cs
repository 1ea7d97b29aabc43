/*
 * Renders the JSON held in an AdaptiveCardControl's Card property as a native card view and keeps
 * it in step with that property. OnElementChanged creates the card renderer and draws the first
 * card, and OnElementPropertyChanged redraws whenever Card changes. Both go through RenderCard,
 * which parses the JSON, renders it, routes open-URL actions to InAppLinkHelper and puts the
 * result into the control's children.
 */
using AdaptiveCards;
using AdaptiveCards.Rendering.XamarinForms;
using Android.Content;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Helper;
using System;
using Xamarin;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class AdaptiveCardRenderer : ViewRenderer<AdaptiveCardControl, Android.Views.View>
    {
        /// <summary>
        /// Created in OnElementChanged, and RenderCard relies on it being set before the first
        /// render.
        /// </summary>
        private AdaptiveCards.Rendering.XamarinForms.AdaptiveCardRenderer _renderer;

        public AdaptiveCardRenderer(Context context) : base(context)
        {
        }

        private void RenderCard(string cardContent, AdaptiveCardControl cardControl)
        {
            // Any parse or render failure is swallowed, so invalid JSON leaves the control's
            // current content unchanged.
            try
            {
                // Null, empty or whitespace JSON also returns early, so the card that is already
                // shown stays.
                if (string.IsNullOrWhiteSpace(cardContent))
                {
                    return;
                }

                var parseResult = AdaptiveCard.FromJson(cardContent);
                RenderedAdaptiveCard renderedCard = _renderer.RenderCard(parseResult.Card);
                // When rendering yields no framework element, nothing is added and the earlier
                // children stay in place.
                if (renderedCard.FrameworkElement != null)
                {
                    renderedCard.OnAction += (s, args) =>
                    {
                        // Only open-URL actions are handled, and any other action the card raises
                        // is ignored.
                        if (args.Action is AdaptiveOpenUrlAction openUrlAction)
                        {
                            InAppLinkHelper.OpenAppLink(openUrlAction.UrlString);
                        }
                    };

                    renderedCard.FrameworkElement.BackgroundColor = Colors.White;
                    // Each render replaces any earlier card in the children.
                    cardControl.Children.Clear();
                    cardControl.Children.Add(renderedCard.FrameworkElement);
                }
            }
            catch
            {
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<AdaptiveCardControl> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null)
            {
                _renderer = new AdaptiveCards.Rendering.XamarinForms.AdaptiveCardRenderer();
                RenderCard(e.NewElement.Card, e.NewElement);
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (AdaptiveCardControl.CardProperty.PropertyName == e.PropertyName)
            {
                AdaptiveCardControl control = sender as AdaptiveCardControl;
                RenderCard(control.Card, control);
            }
        }
    }
}
