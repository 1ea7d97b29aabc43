/*
 * Builds the live video page and the two list-cell templates used for chat lines. The constructor
 * hooks Appearing to start playback of liveVideoView on the main thread and hides the navigation
 * bar. Each template factory returns a DataTemplate whose cells bind DisplayName and Message into
 * one formatted label. A shared frame builder wraps that label and binds long-press to
 * AtUserCommand with MessageId as its parameter. The speaker template differs from the chat
 * template only by a fixed small leading span and the main colour on the name.
 */
using System;
using FFImageLoading.Forms;
using Lottie.Forms;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.ViewModels.Live;
using Rg.Plugins.Popup.Extensions;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Contacts.LiveTranscribeType;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveTXVideoPage : BarContentPage
    {
        public LiveTXVideoPage()
        {
            InitializeComponent();
            // Appearing fires each time the page comes back into view, so playback is started
            // again on every return.
            this.Appearing += LiveTXVideoPage_Appearing;
            this.Disappearing += LiveTXVideoPage_Disappearing;
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private void LiveTXVideoPage_Disappearing(object sender, EventArgs e)
        {
            Console.WriteLine("LiveTXVideoPage_Disappearing");
        }

        private void LiveTXVideoPage_Appearing(object sender, EventArgs e)
        {
            // The returned task is not awaited, so the handler does not wait for Play to run.
            Device.InvokeOnMainThreadAsync(() =>
            {
                liveVideoView.Play();
            });
        }

        internal static DataTemplate CreateChatMessageTemplate()
        {
            // The factory runs once per created cell, so each cell gets its own spans and frame
            // instead of sharing one instance.
            return new DataTemplate(() =>
            {
                var nameSpan = new Span { TextColor = Color.FromRgb(216, 142, 48) };
                nameSpan.SetBinding(Span.TextProperty, "DisplayName");

                var formatted = new FormattedString();
                formatted.Spans.Add(nameSpan);
                formatted.Spans.Add(CreateMessageSpan());

                return new ViewCell { View = CreateMessageFrame(formatted) };
            });
        }

        internal static DataTemplate CreateSpeakerMessageTemplate()
        {
            return new DataTemplate(() =>
            {
                var speakerSpan = new Span
                {
                    Text = "演讲人  ",
                    FontSize = 8,
                    TextColor = Colors.MainColor
                };

                var nameSpan = new Span { TextColor = Colors.MainColor };
                nameSpan.SetBinding(Span.TextProperty, "DisplayName");

                var formatted = new FormattedString();
                formatted.Spans.Add(speakerSpan);
                formatted.Spans.Add(nameSpan);
                formatted.Spans.Add(CreateMessageSpan());

                return new ViewCell { View = CreateMessageFrame(formatted) };
            });
        }

        private static Span CreateMessageSpan()
        {
            var messageSpan = new Span { TextColor = Color.White };
            // The format prefixes two spaces, so a Message of "hi" renders as "  hi" after the
            // name span.
            messageSpan.SetBinding(Span.TextProperty, "Message", stringFormat: "  {0}");
            return messageSpan;
        }

        private static Frame CreateMessageFrame(FormattedString formatted)
        {
            var frame = new Frame
            {
                Margin = new Thickness(0, 4, 0, 0),
                Padding = new Thickness(8, 7),
                BackgroundColor = Color.FromRgba(0, 0, 0, 77),
                CornerRadius = 10,
                HasShadow = false,
                HorizontalOptions = LayoutOptions.Start,
                Content = new Label
                {
                    FontSize = 12,
                    FormattedText = formatted
                }
            };
            // These paths resolve against each cell's bound item, so long press only works if that
            // item exposes AtUserCommand and MessageId.
            frame.SetBinding(LongPressedEffect.LongClickCommandProperty, "AtUserCommand");
            frame.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, "MessageId");
            frame.Effects.Add(new LongPressedEffect());
            return frame;
        }
    }
}
