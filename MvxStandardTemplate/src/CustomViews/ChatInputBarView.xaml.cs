/*
 * Code-behind for a chat input bar built around the entry chatTextInput. When that entry gains
 * focus, the view calls the caller-supplied FocusEntryAction. Callers can also unfocus the entry
 * or replace its placeholder.
 */
using System;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChatInputBarView : ContentView
	{

        public Action FocusEntryAction {get;set;}

        public static BindableProperty IsTabProperty =
            BindableProperty.Create("IsTab", typeof(bool), typeof(ChatInputBarView), false);
        public bool IsTab
        {
            get { return (bool)GetValue(IsTabProperty); }
            set { SetValue(IsTabProperty, value); }
        }

        public ChatInputBarView ()
		{
			InitializeComponent ();
            if (Device.RuntimePlatform == Device.iOS)
            {
                // On iOS only, the bar's requested height follows the entry's Height one way
                // through EntryHeightConverter, so the bar resizes with the entry.
                this.SetBinding(HeightRequestProperty, new Binding("Height", BindingMode.OneWay, converter: new Converters.EntryHeightConverter(), source: chatTextInput));
            }

		}

        public void UnFocusEntry()
        {
            chatTextInput?.Unfocus();
        }

        void chatTextInput_Focused(object sender, FocusEventArgs e)
        {
            FocusEntryAction?.Invoke();

        }

        public void SetPlaceHolder(string placeHodler)
        { 
            chatTextInput.Placeholder = placeHodler;
        }
    }
}
