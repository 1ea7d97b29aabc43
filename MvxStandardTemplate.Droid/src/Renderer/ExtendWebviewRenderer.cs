/*
 * Configures the native WebView behind an ExtendWebview. It enables JavaScript, zoom and file
 * access, applies an optional initial scale, and exposes the image URLs found in HtmlContent to
 * page script as "imagelistener". A chrome client forwards load progress to the element. When a
 * page finishes, the view client installs a long-press image-save handler and image click hooks.
 * One second later it sets the element's height to the content height and runs CompletedCommand.
 * Link handling depends on NotInterrupted.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Com.Bumptech.Glide.Request.Target;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Droid.Services;
using MvxStandardTemplate.Helper;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.Renderscripts.ScriptIntrinsicHistogram;


namespace MvxStandardTemplate.Droid.Renderer
{
	public class ExtendWebviewRenderer : WebViewRenderer
	{
		Context context;

		public ExtendWebviewRenderer(Context context) : base(context)
		{
			this.context = context;
		}

		ExtendWebview _customeHeightWebView;

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement != null)
            {
				_customeHeightWebView = Element as ExtendWebview;
				// Runs again whenever HtmlContent changes.
				SetHtmlContent();
				Control.SetWebViewClient(new ExtendedWebViewClient(_customeHeightWebView));

				Control.SetWebChromeClient(new MyWebChromeClient(_customeHeightWebView));
				Control.Settings.JavaScriptEnabled = true; //JavaScript support
				Control.Settings.AllowFileAccess = true;
				// File URLs can be opened, but scripts loaded from them cannot reach other file
				// URLs or cross-origin content.
				Control.Settings.AllowFileAccessFromFileURLs = false;
				Control.Settings.AllowUniversalAccessFromFileURLs = false;
				Control.Settings.SetSupportZoom(true);//Supports zooming
				Control.Settings.BuiltInZoomControls = true;//Set up the build-in zoom control
				Control.Settings.DisplayZoomControls = false;

				// Zero or a negative value keeps the WebView's default scale.
				if (_customeHeightWebView.InitialScale>0)
                {
					Control.SetInitialScale(_customeHeightWebView.InitialScale);
				}

			}
		}

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e); // this line is necessary, see https://bugzilla.xamarin.com/show_bug.cgi?id=57173#c4

			if (e.PropertyName == ExtendWebview.HtmlContentProperty.PropertyName)
            {
				SetHtmlContent();
			}


		}

        private void SetHtmlContent()
		{
			// Each call injects an object under the same name, built from the current image list.
			// Page script sees it after the next page load.
			if (!string.IsNullOrEmpty(_customeHeightWebView.HtmlContent))
            {
				var imgUrlList = CommonHelper.ReturnImageUrlsFromHtml(_customeHeightWebView.HtmlContent);
				Control.AddJavascriptInterface(new MJavascriptInterface(context, imgUrlList), "imagelistener");
			}
		}

		public class MyWebChromeClient : WebChromeClient
		{
			ExtendWebview extendWebview;
			public MyWebChromeClient(ExtendWebview webview)
            {
				extendWebview = webview;
			}
			public override void OnProgressChanged(global::Android.Webkit.WebView view, int newProgress)
			{
				// newProgress runs from 0 to 100.
				extendWebview.LoadingProgress = newProgress;
				base.OnProgressChanged(view, newProgress);
			}

		}



		class ExtendedWebViewClient : WebViewClient, Android.Views.View.IOnLongClickListener
		{
			ExtendWebview customeHeightWebView;

			/// <summary>
			/// Captured in OnPageFinished, where the long-click listener is also registered, so
			/// OnLongClick always has a view to query.
			/// </summary>
			Android.Webkit.WebView webView;

			public ExtendedWebViewClient(ExtendWebview customeHeightWebView)
			{
				this.customeHeightWebView = customeHeightWebView;
			}

			public bool OnLongClick(Android.Views.View v)
            {
				
				var result = webView.GetHitTestResult();
				if (result == null || result.Type != Android.Webkit.HitTestResult.ImageType || string.IsNullOrEmpty(result.Extra))
				{
					// Returning true consumes the long press even when nothing is saved, so the
					// WebView's default long-press behaviour does not run.
					return true;
				}
				// For image hits, Extra holds the image URL.
				CommonHelper.DialogSaveImage(result.Extra);
				return true;
			}

			public async override void OnPageFinished(Android.Webkit.WebView view, string url)
			{
				if (customeHeightWebView != null && view!=null)
				{
					webView = view;
					view.SetOnLongClickListener(this);
					AddImageClickListener(view, url);
					// ContentHeight is read one second after the finish callback, and the element
					// update and command run on the main thread.
					await System.Threading.Tasks.Task.Delay(1000);

					Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
					{
						try
						{
							customeHeightWebView.HeightRequest = view.ContentHeight;
							if (customeHeightWebView.CompletedCommand != null)
							{
								customeHeightWebView.CompletedCommand.Execute(null);
							}
						}
						catch (Exception e)
						{
							// Failures while resizing or running the command are reported to App
							// Center Crashes, not rethrown.
							Microsoft.AppCenter.Crashes.Crashes.TrackError(e);
						}
					});
				}
			}
			void AddImageClickListener(Android.Webkit.WebView webView, string url)
			{
				// The script gives every img element an onclick that calls imagelistener.openImage
				// with the image src. It is run by loading it as a javascript: URL.
				string jsCode = "javascript: \r\n                     (\r\n                       function()\r\n                       { \r\n" +
				"                          var objs = document.getElementsByTagName('img');\r\n" +
				 "                          for(var i=0;i<objs.length;i++)\r\n                          {\r\n                             objs[i].onclick=function()\r\n                             { \r\n                                imagelistener.openImage(this.src);\r\n                             } \r\n                          }\r\n                        }\r\n                      )()";
				webView.LoadUrl(jsCode);
			}

			public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
			{
				try
				{
					// With NotInterrupted, every URL loads inside this WebView. Otherwise URLs
					// starting with "http", which includes https, go to WebViewHelper.OpenLink,
					// and all other URLs load in place. Returning true means navigation happens
					// only through these explicit calls.
					if (customeHeightWebView != null && customeHeightWebView.NotInterrupted)//不拦截所有链接
					{
						view.LoadUrl(url);
						return true;
					}
					if (!string.IsNullOrWhiteSpace(url) && url.StartsWith("http"))
					{
						WebViewHelper.OpenLink(url);
			
						return true;
					}
					view.LoadUrl(url);
					return true;

				}
				catch (Exception ex)
				{
					// Failures also return true, so the WebView does not navigate on its own.
					return true;
				}

			}
		}
	}
}
