// Stand-in for the Android part of XF.Material: Init, which on Android sets up the Material renderers.
// Nothing is drawn here.
using Android.Content;
using Android.OS;

namespace XF.Material.Droid
{
    public static class Material
    {
        public static void Init(Context context, Bundle bundle) { }
    }
}
