/*
 * A Label whose text and colour follow a live-broadcast state. Setting IsLiving runs a change
 * callback that picks a translated or fixed caption and a state colour for it.
 */
using MvxStandardTemplate.Helper;

using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class LivingLabel:Label
    {
        /// <summary>
        /// The callback runs only when the value actually changes, so the OffLine default never
        /// triggers it. A state with no case here, such as OffLine, leaves the current text and
        /// colour unchanged.
        /// </summary>
        public static BindableProperty IsLivingProperty = BindableProperty.Create("IsLiving", typeof(AppConstants.LiveState), typeof(LivingLabel), AppConstants.LiveState.OffLine, BindingMode.OneWay, null, (bindable, oldVal, newVal) =>
         {
             var livingLabel = ((LivingLabel)bindable);
             var isLiving = (AppConstants.LiveState)newVal;
             switch (isLiving)
             {
                 case AppConstants.LiveState.WatchInAdvance:
                 case AppConstants.LiveState.WatchLiveNow:
                     // A white TextColor is left alone, so a label styled white keeps its colour
                     // and only its text changes. Any other colour is replaced with the colour for
                     // the state.
                     if (livingLabel.TextColor != Color.White)
                         livingLabel.TextColor = Colors.MainColor;
                     livingLabel.Text = TranslationHelper.Translate("LiveListLiving");
                     break;
                 case AppConstants.LiveState.WaitingToStart:
                     if (livingLabel.TextColor != Color.White)
                         livingLabel.TextColor = Colors.LivingNotStartedTextColor;
                     livingLabel.Text = TranslationHelper.Translate("LiveListNotStart");
                     break;
                 case AppConstants.LiveState.NotStarted:
                     if (livingLabel.TextColor != Color.White)
                         livingLabel.TextColor = Colors.LivingNotStartedTextColor;
                     // Uses a fixed literal caption rather than a TranslationHelper key.
                     livingLabel.Text = "直播未开始";
                     break;
                 case AppConstants.LiveState.NoLiveBroadcast:
                     if(livingLabel.TextColor != Color.White)
                        livingLabel.TextColor = Colors.LiveInfoColor;
                     // This caption is also a fixed literal, so it does not go through
                     // TranslationHelper.
                     livingLabel.Text = "未直播";
                     break;                     
                 case AppConstants.LiveState.WatchReview:
                     if(livingLabel.TextColor != Color.White)
                        livingLabel.TextColor = Colors.LiveInfoColor;
                     livingLabel.Text = TranslationHelper.Translate("LiveListEnded");
                     break;
             }
         });

        public AppConstants.LiveState IsLiving
        {
            get => (AppConstants.LiveState)GetValue(IsLivingProperty);
            set => SetValue(IsLivingProperty, value);
        }

        /// <summary>
        /// These values show until IsLiving changes to a state that has a case. The default OffLine
        /// state runs no callback, so the not-started caption and this colour stay in place until
        /// then.
        /// </summary>
        public LivingLabel()
        {
            TextColor = Colors.CollectionTimeColor;
            Text = TranslationHelper.Translate("LiveListNotStart");
        }
    }
}
