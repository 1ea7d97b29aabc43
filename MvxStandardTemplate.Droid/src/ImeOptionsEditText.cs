/*
 * A text field that, whenever the base class returns an input connection, clears the IME flag that
 * suppresses the enter action, so the soft keyboard's enter key carries the configured editor
 * action rather than a plain newline.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views.InputMethods;
using Android.Widget;

namespace MvxStandardTemplate.Droid
{
    public class ImeOptionsEditText : EditText
    {
        protected ImeOptionsEditText(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        public ImeOptionsEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ImeOptionsEditText(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public override IInputConnection OnCreateInputConnection(EditorInfo outAttrs)
        {
            var inputConnection = base.OnCreateInputConnection(outAttrs);
            // Flags are edited only when a connection exists; a null result is passed back with
            // outAttrs untouched.
            if (inputConnection != null)
                //自己处理回车事件 防止光标跳动
                outAttrs.ImeOptions &= ~ImeFlags.NoEnterAction;
            return inputConnection;
        }
    }
}
