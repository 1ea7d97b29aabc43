/*
 * Routing effect that Xamarin.Forms resolves to the platform effect registered under this id.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.Effects
{
    public class KeyboardEffect : RoutingEffect
    {
        public KeyboardEffect() : base("MvxStandardTemplate.KeyboardEffect")
        {
        }
    }
}
