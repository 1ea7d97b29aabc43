using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Droid.Effects;
using MvxStandardTemplate.Droid.Renderer;
using Xamarin.Forms;

// The effects under the names that 012's routing effects resolve ("MvxStandardTemplate.XxxEffect").
[assembly: ResolutionGroupName("MvxStandardTemplate")]
[assembly: ExportEffect(typeof(AndroidLongPressedEffect), "LongPressedEffect")]
[assembly: ExportEffect(typeof(DroidSharePopupEffect), "SharePopupEffect")]
[assembly: ExportEffect(typeof(DroidTintImageEffect), "TintImageEffect")]

// Each renderer for the Forms view it is named after. Button and Editor are exported in their
// renderers' own files. HorizontalScrollViewRenderer and ScrollViewWithNotBarRenderer have no
// Forms view of their name, so they are not exported.
[assembly: ExportRenderer(typeof(AdaptiveCardControl), typeof(AdaptiveCardRenderer))]
[assembly: ExportRenderer(typeof(BackgroundVideo), typeof(BackgroundVideoRenderer))]
[assembly: ExportRenderer(typeof(BarContentPage), typeof(BarContentPageRenderer))]
[assembly: ExportRenderer(typeof(BorderlessEntry), typeof(BorderlessEntryRenderer))]
[assembly: ExportRenderer(typeof(ExtendedEditorControl), typeof(CustomEditorRenderer))]
[assembly: ExportRenderer(typeof(DetailsWebView), typeof(DetailsWebViewRenderer))]
[assembly: ExportRenderer(typeof(ELREBEXSearchBar), typeof(ELREBEXSearchBarRenderer))]
[assembly: ExportRenderer(typeof(ExtendWebview), typeof(ExtendWebviewRenderer))]
[assembly: ExportRenderer(typeof(ExtendedView), typeof(ExtendedViewRenderer))]
[assembly: ExportRenderer(typeof(LiveEventInputView), typeof(LiveEventInputRenderer))]
[assembly: ExportRenderer(typeof(MvxStandardTemplate.CustomViews.NavigationView), typeof(NavigationViewRenderer))]
[assembly: ExportRenderer(typeof(NestedScrollableContentView), typeof(NestedScrollableContentViewRenderer))]
[assembly: ExportRenderer(typeof(PdfViewer), typeof(PdfViewerRenderer))]
[assembly: ExportRenderer(typeof(PlayNewsAudioView), typeof(PlayNewsAudioViewRenderer))]
[assembly: ExportRenderer(typeof(ShadowFrame), typeof(ShadowFrameRenderer))]
[assembly: ExportRenderer(typeof(StretchImageFrame), typeof(StretchImageFrameRenderer))]
[assembly: ExportRenderer(typeof(TXLiveVideo), typeof(TXLiveVideoRenderer))]
[assembly: ExportRenderer(typeof(TitleView), typeof(TitleViewRenderer))]
[assembly: ExportRenderer(typeof(VideoPlayer), typeof(VideoPlayerRenderer))]
