// Stand-in for Mono.Android (Android.Widget.RadioGroup): the group of radio buttons that MvvmCross's
// MvxRadioGroup is. Plain: it keeps no checked state.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
    [Register("android/widget/RadioGroup", DoNotGenerateAcw = true)]
    public partial class RadioGroup : LinearLayout
    {
        protected RadioGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public RadioGroup(Context? context) : base(context) { }

        public RadioGroup(Context? context, IAttributeSet? attrs) : base(context, attrs) { }
    }
}
