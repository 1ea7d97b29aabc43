/*
 * Builds the conference detail page in code, binding its banner, poster, sections and floating
 * buttons to view-model properties.
 */
using FFImageLoading;
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Conference
{
    public partial class ConferenceDetailPage : CustomViews.BarContentPage
    {
        /// <summary>
        /// Each content section's Grid.Row is bound to an index property, so its row order is set
        /// at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary();
			Resources.Add("stringToBool", new Converters.StringToBoolConverter());
			Resources.Add("intToBool", new Converters.IntToBoolConverter());
			Resources.Add("dateTimeToDateAndTime", new Converters.DateTimeToDateAndTimeConverter());
			Resources.Add("negateBooleanConverter", new Converters.NegateBooleanConverter());
			this.BackgroundColor = Color.White;
            this.HideBar = true;
            NavigationPage.SetHasNavigationBar(this, false);
            //首页
            Grid rootGrid = new Grid
            {
                ColumnSpacing=0,
                RowSpacing=0
            };
            rootGrid.SetValue(MvxStandardTemplate.Effects.SafeArea.OnProperty, true);
            rootGrid.SetValue(MvxStandardTemplate.Effects.SafeArea.OnlyBottomProperty, true);
            RowDefinition statusBarRow = new RowDefinition();
            statusBarRow.SetBinding(RowDefinition.HeightProperty, new Binding("StatusBarHeight"));
            rootGrid.RowDefinitions.Add(statusBarRow);
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });//导航栏
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });//tips
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });//海报
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });//sub_title
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });//title
            rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });//内容
            rootGrid.Children.Add(new CustomViews.NavigationView { Title = "会议详情", BackgroundColor = Color.White, HideRightBtn = true }, 0, 1);
            //预约提示
            Label closeTipLabel = new Label
            {
                FontSize=14,
                HeightRequest=20,
                HorizontalOptions=LayoutOptions.EndAndExpand,
                IsVisible=true,
                Text="X",
                TextColor=Color.White,
                VerticalOptions=LayoutOptions.Start,
                VerticalTextAlignment=TextAlignment.Start,
                WidthRequest=20,
                Triggers={ new MultiTrigger(typeof(Label)) {
                    Conditions={
                        new BindingCondition { Binding=new Binding("IsLeaded"), Value="false"},
                    },
                    Setters={
                        new Setter{Property=Label.IsVisibleProperty,Value=false }
                    }
                } }
            };
            TapGestureRecognizer closeTipsTap = new TapGestureRecognizer();
            closeTipsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CloseTipsCommand"));
            closeTipLabel.GestureRecognizers.Add(closeTipsTap);
            Label signupLabel = new Label
            {
                Padding =new Thickness(5,8),
                FontSize=14,
                HorizontalOptions=LayoutOptions.EndAndExpand,
                Text="预约",
                TextColor=Color.White,
                TextDecorations=TextDecorations.Underline,
                VerticalOptions=LayoutOptions.CenterAndExpand
            };
            signupLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLeaded", converter: (IValueConverter)Resources["negateBooleanConverter"]));
            TapGestureRecognizer signupTap = new TapGestureRecognizer();
            signupTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ToLiveSignupCommand"));
            signupLabel.GestureRecognizers.Add(signupTap);
            StackLayout tipLayout = new StackLayout {
                Padding=new Thickness(10,8),
                BackgroundColor=Colors.MainColor,
                Orientation = StackOrientation.Horizontal,
                Children = {
                    new Label {
                        FontSize=Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        IsVisible=false,
                        TextColor=Color.White,
                        VerticalOptions=LayoutOptions.Center,
                        Triggers={ new MultiTrigger(typeof(Label)) {
                            Conditions={
                                new BindingCondition { Binding=new Binding("IsLeaded"), Value="False"},
                                new BindingCondition { Binding=new Binding("AuditStatus"), Value="0"}
                            },
                            Setters={
                                new Setter{Property=Label.IsVisibleProperty,Value=true }
                            }
                        } },
                        Text="点击预约本次会议，查看更多精彩内容"
                    },
                    new Label {
                        FontSize=Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        IsVisible=false,
                        TextColor=Color.White,
                        VerticalOptions=LayoutOptions.Center,
                        Triggers={ new MultiTrigger(typeof(Label)) {
                            Conditions={
                                new BindingCondition { Binding=new Binding("IsLeaded"), Value="true"},
                                new BindingCondition { Binding=new Binding("AuditStatus"), Value="0"}
                            },
                            Setters={
                                new Setter{Property=Label.IsVisibleProperty,Value=true }
                            }
                        } },
                        Text="【审核中】您的预约申请已提交，报名信息正在审核中，预计1-2个工作日完成审核，请耐心等待"
                    },
                    new Label {
                        FontSize=Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        IsVisible=false,
                        TextColor=Color.White,
                        VerticalOptions=LayoutOptions.Center,
                        Triggers={ new MultiTrigger(typeof(Label)) {
                            Conditions={
                                new BindingCondition { Binding=new Binding("IsLeaded"), Value="true"},
                                new BindingCondition { Binding=new Binding("AuditStatus"), Value="-1"}
                            },
                            Setters={
                                new Setter{Property=Label.IsVisibleProperty,Value=true }
                            }
                        } },
                        Text="【未通过】您的预约申请未通过审核，请前往“我的->个人资料”修改完善信息后再提交"
                    },
                    new Label {
                        FontSize=Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                        IsVisible=false,
                        TextColor=Color.White,
                        VerticalOptions=LayoutOptions.Center,
                        Triggers={ new MultiTrigger(typeof(Label)) {
                            Conditions={
                                new BindingCondition { Binding=new Binding("IsLeaded"), Value="true"},
                                new BindingCondition { Binding=new Binding("AuditStatus"), Value="1"}
                            },
                            Setters={
                                new Setter{Property=Label.IsVisibleProperty,Value=true }
                            }
                        } },
                        Text="【已预约】您已成功预约本次会议，点击大会主页了解更多详情"
                    },
                    closeTipLabel,
                    signupLabel
                }
            };
            tipLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowTip"));
            rootGrid.Children.Add(tipLayout, 0, 2);
            //海报
            CustomViews.AutoHeightImage posterImage = new CustomViews.AutoHeightImage() {
                Aspect= Aspect.AspectFill,
                CacheType=CacheType.All,
                DownsampleToViewSize=true,
                ErrorPlaceholder="placeholder",
                LoadingPlaceholder="placeholder",
                Margin = new Thickness(10,5,10,5)
            };
            posterImage.SetBinding(CachedImage.SourceProperty, new Binding("PosterUrl"));
            rootGrid.Children.Add(posterImage, 0, 3);
            //副标题栏
            Label startTimeLabel = new Label {
                FontSize=12,
                TextColor=Colors.QuestionDesColor,
                VerticalTextAlignment=TextAlignment.Center
            };
            startTimeLabel.SetBinding(Label.TextProperty, new Binding("StartTime", converter: (IValueConverter)Resources["dateTimeToDateAndTime"]));
            Label endTimeLabel = new Label {
                FontSize=12,
                TextColor=Colors.QuestionDesColor,
                VerticalTextAlignment=TextAlignment.Center
            };
            endTimeLabel.SetBinding(Label.TextProperty, new Binding("EndTime", converter: (IValueConverter)Resources["dateTimeToDateAndTime"]));
            StackLayout timeLayout = new StackLayout
            {
                Padding=new Thickness(10,10,10,0),
                Orientation = StackOrientation.Horizontal,
                Spacing=0,
                Children={
                    startTimeLabel,
                    new Label {
                        FontSize=12,
                        Text=" - ",
                        TextColor=Colors.QuestionDesColor,
                        VerticalTextAlignment=TextAlignment.Center
                    },
                    endTimeLabel,
                }
            };
            timeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsShowConferenceTime"));
            rootGrid.Children.Add(timeLayout, 0, 4);
            //标题
            Label titleLabel = new Label { 
                FontSize=15,
                LineBreakMode=LineBreakMode.TailTruncation,
                MaxLines=2,
                Margin=new Thickness(10,9,10,0),
                TextColor=Colors.AppNameColor
            };
            titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
            rootGrid.Children.Add(titleLabel, 0, 5);
            //内容
            Grid contentGrid = new Grid
            {
                ColumnSpacing=0,
                RowSpacing=0,
                RowDefinitions = {
                    new RowDefinition { Height = GridLength.Auto},
                    new RowDefinition { Height = GridLength.Auto},
                    new RowDefinition { Height = GridLength.Auto},
                    new RowDefinition { Height = GridLength.Auto}
                }
            };
            LabelHtml.Forms.Plugin.Abstractions.HtmlLabel iOSDescriptionLabel = new LabelHtml.Forms.Plugin.Abstractions.HtmlLabel {
                FontSize=12,
                Margin=new Thickness(10,0,18,0),
                HorizontalOptions=LayoutOptions.FillAndExpand,
				MaxLines = 999,
				TextColor = Colors.LiveInfoColor,
				VerticalOptions=LayoutOptions.FillAndExpand
            };
            iOSDescriptionLabel.SetBinding(Grid.RowProperty, new Binding("DescriptionIndex"));
            iOSDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("iOSDescriptionIsVisible"));
            iOSDescriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
            contentGrid.Children.Add(iOSDescriptionLabel);
            CustomViews.HtmlLabel androidDescriptionLabel = new CustomViews.HtmlLabel {
                FontSize=12,
                Margin=new Thickness(10,0,18,0),
                HorizontalOptions=LayoutOptions.FillAndExpand,
				MaxLines = 999,
				TextColor = Colors.LiveInfoColor,
                VerticalOptions=LayoutOptions.FillAndExpand
            };
            androidDescriptionLabel.SetBinding(Grid.RowProperty, new Binding("DescriptionIndex"));
            androidDescriptionLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("AndroidDescriptionIsVisible"));
            androidDescriptionLabel.SetBinding(Label.TextProperty, new Binding("Description"));
            contentGrid.Children.Add(androidDescriptionLabel);
            CustomViews.HtmlLabel sponsorLabel = new CustomViews.HtmlLabel {
                FontSize=12,
                Margin=new Thickness(10,0,18,0),
                HorizontalOptions=LayoutOptions.FillAndExpand,
				MaxLines = 999,
				TextColor = Colors.LiveInfoColor,
                VerticalOptions=LayoutOptions.FillAndExpand
            };
            sponsorLabel.SetBinding(Grid.RowProperty, new Binding("SponsorIndex"));
            sponsorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("SponsorIndex", converter: (IValueConverter)Resources["intToBool"]));
            sponsorLabel.SetBinding(Label.TextProperty, new Binding("Sponsor"));
            contentGrid.Children.Add(sponsorLabel);
            CustomViews.WrapLayout hallLayout = new CustomViews.WrapLayout {
                Padding=new Thickness(10,10,10,10),
                ColumnCount=2
            };
            hallLayout.SetBinding(Grid.RowProperty, new Binding("HallIndex"));
            hallLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Halls"));
            hallLayout.SetBinding(VisualElement.HeightRequestProperty, new Binding("HallHeight"));
            hallLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("HallIndex", converter: (IValueConverter)Resources["intToBool"]));
            BindableLayout.SetItemTemplate(hallLayout, new DataTemplate(CreateHallView));
            contentGrid.Children.Add(hallLayout);
            CustomViews.WrapLayout speakerLayout = new CustomViews.WrapLayout {
                Padding=new Thickness(10,10,10,10),
                ColumnCount=4
            };
            speakerLayout.SetBinding(Grid.RowProperty, new Binding("SpeakerIndex"));
            speakerLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Speakers"));
            speakerLayout.SetBinding(VisualElement.HeightRequestProperty, new Binding("SpeakerHeight"));
            speakerLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("SpeakerIndex", converter: (IValueConverter)Resources["intToBool"]));
            BindableLayout.SetItemTemplate(speakerLayout, new DataTemplate(new SpeakerTemplate().LoadDataTemplate));
            contentGrid.Children.Add(speakerLayout);
            rootGrid.Children.Add(new ScrollView {
                Content=contentGrid
            }, 0, 6);
            // 预约小浮窗
            Label signupFloatLabel = new Label {
				VerticalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Center,
				FormattedText = new FormattedString{
					Spans= {
						new Span
						{
							FontSize = 16,
                            FontFamily=new OnPlatform<string>{
                                Android= "fontawesome.otf#Font Awesome 5 Free Solid",
                                iOS= "Font Awesome 5 Free"
							},
							Text = "\uF234",
							TextColor=Colors.MainColor
						},
						new Span
						{
							FontSize = 13,
							Text = " 预约",
							TextColor=Colors.TitleColor
						}
					}
				}
			};
            TapGestureRecognizer signupFloatTap = new TapGestureRecognizer();
            signupFloatTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ToLiveSignupCommand"));
            signupFloatLabel.GestureRecognizers.Add(signupFloatTap);
            CustomViews.ShadowFrame signupFrame = new CustomViews.ShadowFrame
            {
                Margin = new Thickness(0, 0, 0, 20),
                Padding = new Thickness(0),
                BorderColor= Colors.MainColor,
                CornerRadius = 20,
				Elevation = 5,
                HasShadow = true,
                HeightRequest = 42,
                HorizontalOptions = LayoutOptions.Center,
                IsVisible = false,
                VerticalOptions = LayoutOptions.End,
                Triggers={
                    new MultiTrigger(typeof(CustomViews.ShadowFrame)) {
                        Conditions={
                            new BindingCondition { Binding=new Binding("ShowTip"), Value="true" },
                            new BindingCondition { Binding=new Binding("IsLeaded"), Value="false"},
                        },
                        Setters={
                            new Setter{Property=Frame.IsVisibleProperty,Value=true }
                        }
                    }
				},
				Content = new StackLayout {
					Padding = new Thickness(10,0),
					Orientation = StackOrientation.Horizontal,
					Spacing = 10,
					VerticalOptions=LayoutOptions.Center,
					Children = {
						signupFloatLabel
					}
				}
            };
            Grid.SetRowSpan(signupFrame, 7);
            rootGrid.Children.Add(signupFrame);
            rootGrid.Children.Add(new CustomViews.EmptyDataView(), 0, 6);
            Label menuLabel = new Label {
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                FormattedText = new FormattedString{
                    Spans={
                        new Span {
                            FontFamily=new OnPlatform<string>{
                                Android= "fontawesome.otf#Font Awesome 5 Free Solid",
                                iOS= "Font Awesome 5 Free"
                            },
                            FontSize = 22,
                            Text = "\uF0CA",
                            TextColor=Colors.White
                        }
                    }
                }
            };
            TapGestureRecognizer menuTap = new TapGestureRecognizer();
            menuTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ToMenuCommand"));
            menuLabel.GestureRecognizers.Add(menuTap);
            Frame menuFrame = new Frame
            {
                Margin = new Thickness(0, 0, 20, 20),
                Padding=new Thickness(0),
                BackgroundColor=Colors.MainColor,
                CornerRadius = 22.5F,
                HasShadow = false,
                HeightRequest = 45,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.End,
                WidthRequest = 45,
                Content = menuLabel
            };
            menuFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowMenu"));
            rootGrid.Children.Add(menuFrame, 0, 6);
            Content = rootGrid;
        }
	}
}
