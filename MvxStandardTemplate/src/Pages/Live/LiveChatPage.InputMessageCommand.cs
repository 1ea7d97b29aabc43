/*
 * Wires the live chat page to its view model: a message-collection subscription drives the
 * empty-state label, and a command submits the typed message. The constructor reads BindingContext
 * as a LiveChatViewModel right after InitializeComponent, so the XAML must have set it by then.
 */
using System;
using System.Collections.Generic;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Models;
using MvxStandardTemplate.ViewModels;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveChatPage : BarContentPage
    {
        private LiveChatPage _liveChatPage { get; set; }

        public LiveChatPage()
        {
            InitializeComponent();

            // Hidden until the first collection change; after that it shows only while the message
            // count is zero.
            LabelEmpty.IsVisible = false;
            _liveChatPage = this;

            ((LiveChatViewModel)BindingContext).LiveChatMessages.CollectionChanged += (sender, args) =>
            {
                LabelEmpty.IsVisible = ((IList<MessageDataModel>)((LiveChatViewModel)BindingContext).LiveChatMessages).Count <= 0;
            };

            // The entry loses focus before the view model submits and regains it afterwards.
            InputMessageCommand = new Command(()=>
            {
                InputMessage.Unfocus();
                ((LiveChatViewModel)BindingContext).OnSubmitMessage();
                InputMessage.Focus();
            });
        }

        public Command InputMessageCommand { get; }

        /// <summary>
        /// Requires the new context to be a LiveChatViewModel, or the cast throws.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            ((LiveChatViewModel)BindingContext).LiveChatMessages.CollectionChanged += LiveChatMessages_CollectionChanged;
            base.OnBindingContextChanged();
        }

        private void LiveChatMessages_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        }
    }
}
