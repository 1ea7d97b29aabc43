/*
 * Shakes the entry view sideways whenever the label's text becomes non-empty, and keeps the back
 * button from leaving the page.
 */
using System;
using System.ComponentModel;
using MvvmCross.Forms.Views;
using MvvmCross.Plugin.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TelvalinIndexPage : CustomViews.BarContentPage
    {
        public TelvalinIndexPage()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Fires for every property change on the label, so it first filters to Text changes with
        /// non-empty text.
        /// </summary>
        private async void Label_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Label.TextProperty.PropertyName)
            {
                if (!string.IsNullOrEmpty(label.Text))
                {
                    // Six 50 ms moves swinging ±15, ±10, then ±5 give a shake of about 300 ms that
                    // fades out.
                    uint time = 50;
                    var animation = entryTenancy;
                    await animation.TranslateTo(-15, 0, time);
                    await animation.TranslateTo(15, 0, time);
                    await animation.TranslateTo(-10, 0, time);
                    await animation.TranslateTo(10, 0, time);
                    await animation.TranslateTo(-5, 0, time);
                    await animation.TranslateTo(5, 0, time);
                    // The last move ends at +5, so this puts the entry back at rest.
                    animation.TranslationX = 0;
                }
            }
        }
        /// <summary>
        /// Returning true marks the press as handled, so the back button never closes this page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
