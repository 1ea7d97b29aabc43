/*
 * Renders the Forms TitleView as an inflated native layout, copying its background colour, text
 * colour and icon from the element when a new element is attached. The icon is given as a drawable
 * name and resolved to a resource id at run time.
 */
using Android.Content;
using Android.Runtime;
using Android.Widget;
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class TitleViewRenderer : ViewRenderer
    {
        TitleView titleView;
        /// <summary>
        /// The context passed to the constructor is kept for inflating the layout and resolving
        /// drawables.
        /// </summary>
        Context _context;

        public TitleViewRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // If the element is not a TitleView, the cast gives null and the property reads
                // below throw.
                titleView = Element as TitleView;

                var view = Android.Views.LayoutInflater.From(_context).Inflate(Resource.Layout.TitleView, null);
                // The inflated layout replaces the default native control, and the colours and
                // icon are applied to it once here.
                SetNativeControl(view);

                view.SetBackgroundColor(titleView.BackgroundColor.ToAndroid());
                view.FindViewById<TextView>(Resource.Id.tv_title).SetTextColor(titleView.TextColor.ToAndroid());
                view.FindViewById<ImageView>(Resource.Id.iv_more_arrow).SetBackgroundResource(GetResourceId(titleView.IconPath));
            }
        }

        /// <summary>
        /// 根据资源名字获取它的id， 就是R.Layout.main
        /// </summary>
        /// <returns>The resource identifier.</returns>
        /// <param name="imageName">Image name.</param>
        public int GetResourceId(string imageName)
        {
            // 参数：资源文件名，资源类型，package
            int imgid = _context.Resources.GetIdentifier(imageName, "drawable", _context.PackageName);
            // Resources.GetIdentifier returns 0 when the app package has no drawable of that name,
            // so a missing icon name yields 0 rather than an exception.
            return imgid;
        }
    }
}
