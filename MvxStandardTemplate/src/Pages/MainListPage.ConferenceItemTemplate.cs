/*
 * Builds, in code, the view for one conference entry in the list: a white, tappable stack with a
 * time row, a title, a poster image and a spacer at the bottom. Text and image values bind to the
 * item's own properties. The tap command instead binds to a MainListViewModel found further up the
 * tree. Both time labels get their converter from FindResource, which searches parentValues before
 * the application's resources.
 */
using System.Collections.Generic;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
	[XamlFilePath("Pages\\MainListPage.xaml")]
	public partial class MainListPage : BarContentPage
	{
		private sealed partial class ConferenceItemTemplate
		{
			/// <summary>
			/// Each call builds a new, separate tree, so every list cell gets its own controls and
			/// bindings.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var root = new StackLayout { BackgroundColor = Color.White };

				var tapGestureRecognizer = new TapGestureRecognizer();
				// The item's binding context has no command, so the source is the nearest ancestor
				// whose BindingContext is a MainListViewModel.
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty,
					new Binding("ToConferenceDetailCommand",
						source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(MainListViewModel))));
				// The "." path passes the tapped item itself as the command parameter.
				tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
				root.GestureRecognizers.Add(tapGestureRecognizer);

				var timeLayout = new StackLayout
				{
					Padding = new Thickness(10, 10, 10, 0),
					Orientation = StackOrientation.Horizontal,
					Spacing = 0
				};
				// When IsShowConferenceTime is false, the icon, both times and the separator are
				// all hidden.
				timeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsShowConferenceTime"));

				var iconLabel = new Label
				{
					Margin = new Thickness(0, 0, 5, 0),
					FontSize = 12,
					Text = "\uF03D",
					TextColor = Colors.MainColor,
					VerticalTextAlignment = TextAlignment.Center,
					FontFamily = (string)new OnPlatform<string>
					{
						// Android names the font file and then, after the "#", the family. iOS
						// uses only the family name.
						Android = "fontawesome.otf#Font Awesome 5 Free Solid",
						iOS = "Font Awesome 5 Free"
					}
				};
				timeLayout.Children.Add(iconLabel);

				var startTimeLabel = new Label
				{
					FontSize = 12,
					TextColor = Colors.QuestionDesColor,
					VerticalTextAlignment = TextAlignment.Center
				};
				// If the converter key is missing, FindResource throws, and building the whole
				// template fails.
				startTimeLabel.SetBinding(Label.TextProperty,
					new Binding("StartTime", converter: (IValueConverter)FindResource("dateTimeToDateAndTime")));
				timeLayout.Children.Add(startTimeLabel);

				var separatorLabel = new Label
				{
					FontSize = 12,
					Text = " - ",
					TextColor = Colors.QuestionDesColor,
					VerticalTextAlignment = TextAlignment.Center
				};
				timeLayout.Children.Add(separatorLabel);

				var endTimeLabel = new Label
				{
					FontSize = 12,
					TextColor = Colors.QuestionDesColor,
					VerticalTextAlignment = TextAlignment.Center
				};
				endTimeLabel.SetBinding(Label.TextProperty,
					new Binding("EndTime", converter: (IValueConverter)FindResource("dateTimeToDateAndTime")));
				timeLayout.Children.Add(endTimeLabel);

				root.Children.Add(timeLayout);

				var titleLabel = new Label
				{
					Margin = new Thickness(10, 5, 10, 0),
					FontSize = 15,
					LineBreakMode = LineBreakMode.TailTruncation,
					MaxLines = 2,
					TextColor = Colors.AppNameColor
				};
				titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
				root.Children.Add(titleLabel);

				var posterImage = new AutoHeightImage
				{
					Margin = new Thickness(10, 0, 10, 5),
					Aspect = Aspect.AspectFill,
					CacheType = FFImageLoading.Cache.CacheType.Disk,
					DownsampleToViewSize = true,
					ErrorPlaceholder = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("placeholder"),
					LoadingPlaceholder = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("placeholder")
				};
				posterImage.SetBinding(FFImageLoading.Forms.CachedImage.SourceProperty, new Binding("PosterUrl"));
				root.Children.Add(posterImage);

				// The eight-unit BoxView in the background colour forms the gap between list
				// items.
				var spacer = new BoxView
				{
					BackgroundColor = Colors.BackgroundColor,
					HeightRequest = 8
				};
				root.Children.Add(spacer);

				return root;
			}

			/// <summary>
			/// The first match wins, in the order of parentValues. If a page and the application
			/// both define a key, the one listed earlier in parentValues is returned.
			/// </summary>
			private object FindResource(string key)
			{
				if (parentValues != null)
				{
					foreach (var value in parentValues)
					{
						if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var elementResource))
							return elementResource;
						if (value is Application application && application.Resources != null && application.Resources.TryGetValue(key, out var applicationResource))
							return applicationResource;
					}
				}

				// Application.Current is checked only when no entry in parentValues held the key.
				if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var resource))
					return resource;

				throw new KeyNotFoundException($"StaticResource not found for key {key}");
			}
		}
	}
}
