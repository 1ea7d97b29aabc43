/*
 * Routing effect resolved by its id that also carries an IsTab flag as a plain settable property,
 * not a bindable one.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.Effects
{
    public class KeyboardOverlapEffect : RoutingEffect
    {
        public bool IsTab { get; set; }

        public KeyboardOverlapEffect() : base("MvxStandardTemplate.KeyboardOverlapEffect")
        {
        }
    }
}
