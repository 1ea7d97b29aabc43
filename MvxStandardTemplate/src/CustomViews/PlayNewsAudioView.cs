 /*
  * Defines a Xamarin.Forms content view for a news audio item, holding the item and its play
  * status as bindable properties and running a settable play-or-pause callback when tapped on iOS.
  */
 using System;
 using MvxStandardTemplate.Model.News;
 using Xamarin.Forms;
 
 namespace MvxStandardTemplate.CustomViews
 {
     public class PlayNewsAudioView : ContentView
     {
         public PlayNewsAudioView()
         {
             // Other platforms add no gesture recognizer here, so a tap there does not invoke
             // PlayOrPauseAction.
             if (Device.RuntimePlatform == Device.iOS)
             {
                 TapGestureRecognizer onTapGestureRecognizer = new TapGestureRecognizer(_ => PlayOrPauseAction());
 
                 GestureRecognizers.Add(onTapGestureRecognizer);
             }
         }
 
         public Action PlayOrPauseAction { get; set; }
 
         /// <summary>
         /// Starts at Init and binds two way, so a status set on the view is written back to the
         /// bound source.
         /// </summary>
         public static readonly BindableProperty PlayStatusProperty = BindableProperty.Create("PlayStatus", typeof(AppConstants.PlayStatus), typeof(PlayNewsAudioView), AppConstants.PlayStatus.Init, BindingMode.TwoWay);
 
         public static readonly BindableProperty NewsProperty = BindableProperty.Create("News", typeof(NewsAudioModel), typeof(PlayNewsAudioView), null, BindingMode.OneWay);
 
         public AppConstants.PlayStatus PlayStatus
         {
             get => (AppConstants.PlayStatus) GetValue(PlayStatusProperty);
             set => SetValue(PlayStatusProperty, value);
         }

         public NewsAudioModel News
         {
             get => (NewsAudioModel) GetValue(NewsProperty);
             set => SetValue(NewsProperty, value);
         }
     }
 }
