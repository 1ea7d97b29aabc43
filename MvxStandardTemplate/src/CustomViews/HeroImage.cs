/*
 * A cached image that shows the ImageUrl of its Message binding context, or no image for any other
 * context.
 */
using FFImageLoading.Forms;
using MvxStandardTemplate.Model;

namespace MvxStandardTemplate.CustomViews
{
    public class HeroImage : CachedImage
    {
        protected override void OnBindingContextChanged()
        {
            // Clearing first keeps a reused view from showing a stale image when its new context
            // is not a Message.
            Source = null;
            if (BindingContext is Message)
            {
                var msg = BindingContext as Message;
                if (msg == null) return;
                Source = msg.ImageUrl;
            }
            base.OnBindingContextChanged();
        }
    }
}
