/*
 * Draws a custom navigation bar for a NavigationView element by inflating a native layout once and
 * copying the element's colors, title, icons and flags onto it. Back and search taps are passed to
 * the element's BackCommand and SearchCommand. After creation, only Title and LoadingProgress
 * changes reach the native views. The nativeView, navigationView and pbWebView fields hold the
 * references that OnElementPropertyChanged relies on.
 */
using System;
using Android.Content;
using Xamarin.Forms;
using MvxStandardTemplate.Droid.Renderer;
using Android.Views;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class NavigationViewRenderer : ViewRenderer
    {
        Android.Views.View nativeView;
        MvxStandardTemplate.CustomViews.NavigationView navigationView;
        readonly Context _context;
        Android.Widget.ProgressBar pbWebView;
        public NavigationViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                this.navigationView = Element as MvxStandardTemplate.CustomViews.NavigationView;

                // Setup runs only while no native control exists and the element is a
                // NavigationView. For any other element type navigationView stays null, so later
                // property changes are ignored.
                if (Control == null && (this.navigationView is { }))
                {
                    this.nativeView = LayoutInflater.From(_context).Inflate(Resource.Layout.view_navigation, null);

                    SetNativeControl(this.nativeView);
                    this.nativeView.SetBackgroundColor(this.navigationView.BackgroundColor.ToAndroid());

                    var titleLabel = this.nativeView.FindViewById<Android.Widget.TextView>(Resource.Id.title_message);
                    titleLabel.Text = this.navigationView.Title;
                    titleLabel.SetTextColor(this.navigationView.TitleColor.ToAndroid());                                    

                    var btnBack = this.nativeView.FindViewById(Resource.Id.btn_back);
                    // The button is made visible only when HasBackIcon is true; otherwise it keeps
                    // the visibility set in the layout. The click handler below is attached either
                    // way.
                    if (this.navigationView.HasBackIcon)
                    {
                        btnBack.Visibility = ViewStates.Visible;
                    }
                    btnBack.Click += BtnBack_Click;

                    var imgBack = this.nativeView.FindViewById<Android.Widget.ImageView>(Resource.Id.img_back);
                    // BackIcon is a drawable name resolved at run time, and an unknown name gives
                    // resource id 0.
                    imgBack.SetBackgroundResource(GetResourceId(navigationView.BackIcon));

                    if (this.navigationView.HideBottomLine)
                    {
                        this.nativeView.FindViewById(Resource.Id.img_legal_text_bottom_line).Visibility = ViewStates.Gone;
                    }

                    // The right-hand button is shown and wired only when a SearchCommand is set,
                    // and RightIcon is applied to its image only in that case.
                    if (this.navigationView.SearchCommand is { })
                    {
                        var btnSearch = this.nativeView.FindViewById(Resource.Id.btn_search);
                        btnSearch.Visibility = ViewStates.Visible;
                        btnSearch.Click += (v, m) =>
                        {
                            this.navigationView.SearchCommand.Execute(null);
                        };

                        var imgMore = this.nativeView.FindViewById<Android.Widget.ImageView>(Resource.Id.img_search);
                        imgMore.SetBackgroundResource(GetResourceId(navigationView.RightIcon));
                    }

                    this.pbWebView = this.nativeView.FindViewById<Android.Widget.ProgressBar>(Resource.Id.up_progress);
                    if (navigationView.IsShowProgrss)
                    {
                        pbWebView.Visibility = ViewStates.Visible;
                    }
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (this.navigationView is { })
            {
                if (e.PropertyName == CustomViews.NavigationView.TitleProperty.PropertyName)
                {
                    var titleLabel = this.nativeView.FindViewById<Android.Widget.TextView>(Resource.Id.title_message);
                    titleLabel.Text = this.navigationView.Title;
                }
                else if (this.navigationView.IsShowProgrss && e.PropertyName == CustomViews.NavigationView.LoadingProgressProperty.PropertyName)
                {
                    this.pbWebView.Progress = this.navigationView.LoadingProgress;
                    if (this.navigationView.LoadingProgress == 100)
                    {
                        this.pbWebView.Visibility = ViewStates.Gone;
                    }
                }
            }
        }

        void BtnBack_Click(object sender, EventArgs e)
        {
            this.navigationView.BackCommand?.Execute(null);
        }

        /// <summary>
        /// Looks up a drawable by name in this app's package and returns 0 when no drawable has
        /// that name.
        /// </summary>
        public int GetResourceId(string imageName)
        {
            int resourceId = this._context.Resources.GetIdentifier(imageName, "drawable", this._context.PackageName);
            return resourceId;
        }
    }
}
