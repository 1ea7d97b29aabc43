// Stand-in for Mono.Android (Android.Widget): the widget members and types the app's head
// (013/005) uses beyond Types.cs. Plain: nothing is shown; calls are recorded in
// Java.Interop.JniRuntimeLog (JniStandIn) and object calls give new peers. Layout params keep their
// sizes and margins; a Toast prints its text.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public partial class Toast : Java.Lang.Object
    {
        protected Toast(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        string? text;

        /// <summary>Prints the text it would show.</summary>
        public static Toast MakeText(Context? context, string? text, [GeneratedEnum] ToastLength duration)
        {
            var toast = J.Obj<Toast>(typeof(Toast), "makeText", context, text, duration);
            toast.text = text;
            return toast;
        }

        /// <summary>
        /// Nothing appears on screen: in this stub, Show writes the text given to MakeText to the
        /// console, unlike Android, which displays the toast for the chosen length.
        /// </summary>
        public virtual void Show()
        {
            J.Void(this, "show");
            Console.WriteLine("Toast: " + text);
        }
    }

    public partial class FrameLayout
    {
        public FrameLayout(Context? context) : base(context) { }

        public FrameLayout(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

        public FrameLayout(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public FrameLayout(Context? context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        public partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(int width, int height, [GeneratedEnum] GravityFlags gravity) : base(width, height) { Gravity = gravity; }

            public GravityFlags Gravity { get; set; }
        }
    }

    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public partial class LinearLayout : ViewGroup
    {
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public LinearLayout(Context? context) : base(context) { }

        public LinearLayout(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

        public virtual Orientation Orientation { get => (Orientation) J.Int(this, "getOrientation"); set => J.Void(this, "setOrientation", value); }

        public virtual void SetGravity([GeneratedEnum] GravityFlags gravity) => J.Void(this, "setGravity", gravity);

        [Register("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
        public partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }

            public float Weight { get; set; }

            public GravityFlags Gravity { get; set; }
        }
    }

    public partial class RelativeLayout
    {
        public RelativeLayout(Context? context) : base(context) { }

        public RelativeLayout(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

        [Register("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
        public partial class LayoutParams : ViewGroup.MarginLayoutParams
        {
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public LayoutParams(int width, int height) : base(width, height) { }

            public void AddRule([GeneratedEnum] LayoutRules verb) => J.Void(this, "addRule", verb);

            public void AddRule([GeneratedEnum] LayoutRules verb, int subject) => J.Void(this, "addRule", verb, subject);
        }
    }

    public enum LayoutRules
    {
        LeftOf = 0,
        RightOf = 1,
        Above = 2,
        Below = 3,
        AlignParentLeft = 9,
        AlignParentTop = 10,
        AlignParentRight = 11,
        AlignParentBottom = 12,
        CenterInParent = 13,
        CenterHorizontal = 14,
        CenterVertical = 15,
    }

    public partial class HorizontalScrollView
    {
        public HorizontalScrollView(Context? context) : base(context) { }
    }

    [Register("android/widget/ScrollView", DoNotGenerateAcw = true)]
    public partial class ScrollView : FrameLayout
    {
        protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ScrollView(Context? context) : base(context) { }
    }

    public partial class TextView
    {
        public TextView(Context? context) : base(context) { }

        public TextView(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

        public TextView(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public virtual string? Text { get => J.Str(this, "getText"); set => J.Void(this, "setText", value); }

        public virtual string? Hint { get => J.Str(this, "getHint"); set => J.Void(this, "setHint", value); }

        public virtual GravityFlags Gravity { get => (GravityFlags) J.Int(this, "getGravity"); set => J.Void(this, "setGravity", value); }

        public virtual Typeface? Typeface { get => J.Obj<Typeface>(this, "getTypeface"); set => J.Void(this, "setTypeface", value); }

        public virtual float TextSize { get => J.Float(this, "getTextSize"); set => J.Void(this, "setTextSize", value); }

        public virtual Android.Text.Method.IMovementMethod? MovementMethod { get => J.Obj<Android.Text.Method.IMovementMethod>(this, "getMovementMethod"); set => J.Void(this, "setMovementMethod", value); }

        public virtual int LineCount => J.Int(this, "getLineCount");

        public virtual int LineHeight => J.Int(this, "getLineHeight");

        public virtual Android.Text.Method.IKeyListener? KeyListener { get => J.Obj<Android.Text.Method.IKeyListener>(this, "getKeyListener"); set => J.Void(this, "setKeyListener", value); }

        public virtual ImeAction ImeOptions { get => (ImeAction) J.Int(this, "getImeOptions"); set => J.Void(this, "setImeOptions", value); }

        public virtual InputTypes InputType { get => (InputTypes) J.Int(this, "getInputType"); set => J.Void(this, "setInputType", value); }

        public virtual void SetTextColor(Color color) => J.Void(this, "setTextColor", color.ToArgb());

        public virtual void SetTextColor(ColorStateList? colors) => J.Void(this, "setTextColor", colors);

        public virtual void SetTextSize([GeneratedEnum] ComplexUnitType unit, float size) => J.Void(this, "setTextSize", unit, size);

        public virtual void SetMaxLines(int maxLines) => J.Void(this, "setMaxLines", maxLines);

        public virtual void SetMinWidth(int minPixels) => J.Void(this, "setMinWidth", minPixels);

        public virtual void SetMinHeight(int minPixels) => J.Void(this, "setMinHeight", minPixels);

        public virtual void SetSingleLine(bool singleLine) => J.Void(this, "setSingleLine", singleLine);

        public virtual void SetTextIsSelectable(bool selectable) => J.Void(this, "setTextIsSelectable", selectable);

        public virtual void SetIncludeFontPadding(bool includepad) => J.Void(this, "setIncludeFontPadding", includepad);

        public virtual void SetPadding(int left, int top, int right, int bottom, bool unused) => SetPadding(left, top, right, bottom);

        public void Append(string? text) => J.Void(this, "append", text);

        public void Append(Java.Lang.ICharSequence? text) => J.Void(this, "append", text);

        /// <summary>
        /// The handler is not kept, so this event is never raised, and remove does nothing. In
        /// Mono.Android, the handler runs as the text changes.
        /// </summary>
        public event EventHandler<TextChangedEventArgs>? TextChanged { add => J.Void(this, "addTextChangedListener", this); remove { } }

        /// <summary>
        /// As with TextChanged, the handler is dropped and never raised here, unlike Android, which
        /// raises it after each edit.
        /// </summary>
        public event EventHandler<AfterTextChangedEventArgs>? AfterTextChanged { add => J.Void(this, "addTextChangedListener", this); remove { } }

        /// <summary>
        /// The handler is dropped and never raised here, unlike Android, which raises it when the
        /// keyboard's action key is pressed.
        /// </summary>
        public event EventHandler<EditorActionEventArgs>? EditorAction { add => J.Void(this, "setOnEditorActionListener", this); remove { } }

        public virtual IInputConnection? OnCreateInputConnection(EditorInfo? outAttrs) => J.Obj<IInputConnection>(this, "onCreateInputConnection", outAttrs);

        public partial class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent? e) { Handled = handled; ActionId = actionId; Event = e; }

            public bool Handled { get; set; }

            public ImeAction ActionId { get; }

            public KeyEvent? Event { get; }
        }
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        TextFlagMultiLine = 131072,
        TextVariationPassword = 128,
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public partial class EditText : TextView
    {
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public EditText(Context? context) : base(context) { }

        public EditText(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

        public EditText(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public void SetSelection(int index) => J.Void(this, "setSelection", index);
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public partial class Button : TextView
    {
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Button(Context? context) : base(context) { }
    }

    [Register("android/widget/CheckedTextView", DoNotGenerateAcw = true)]
    public partial class CheckedTextView : TextView
    {
        protected CheckedTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public abstract partial class CompoundButton : Button
    {
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual bool Checked { get => J.Bool(this, "isChecked"); set => J.Void(this, "setChecked", value); }

        /// <summary>
        /// The handler is dropped and never raised, and remove does nothing, unlike Android, which
        /// raises it whenever the checked state changes.
        /// </summary>
        public event EventHandler<CheckedChangeEventArgs>? CheckedChange { add => J.Void(this, "setOnCheckedChangeListener", this); remove { } }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }

            public bool IsChecked { get; }
        }
    }

    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    internal partial class CompoundButtonInvoker : CompoundButton
    {
        public CompoundButtonInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/CheckBox", DoNotGenerateAcw = true)]
    public partial class CheckBox : CompoundButton
    {
        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/Switch", DoNotGenerateAcw = true)]
    public partial class Switch : CompoundButton
    {
        protected Switch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public partial class ImageView
    {
        public ImageView(Context? context) : base(context) { }

        public ImageView(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

        public ImageView(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public virtual void SetImageResource(int resId) => J.Void(this, "setImageResource", resId);

        public virtual void SetImageBitmap(Bitmap? bm) => J.Void(this, "setImageBitmap", bm);

        public virtual void SetImageDrawable(Drawable? drawable) => J.Void(this, "setImageDrawable", drawable);

        public virtual void SetColorFilter(Color color) => J.Void(this, "setColorFilter", color.ToArgb());

        public virtual void SetColorFilter(ColorFilter? cf) => J.Void(this, "setColorFilter", cf);

        public virtual void SetScaleType(ScaleType scaleType) => J.Void(this, "setScaleType", scaleType);

        public virtual Drawable? Drawable => J.Obj<Drawable>(this, "getDrawable");

        [Register("android/widget/ImageView$ScaleType", DoNotGenerateAcw = true)]
        public sealed partial class ScaleType : Java.Lang.Enum
        {
            internal ScaleType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public static ScaleType CenterCrop => J.Obj<ScaleType>(typeof(ScaleType), "CENTER_CROP");

            public static ScaleType FitXy => J.Obj<ScaleType>(typeof(ScaleType), "FIT_XY");

            public static ScaleType FitCenter => J.Obj<ScaleType>(typeof(ScaleType), "FIT_CENTER");
        }
    }

    [Register("android/widget/ImageButton", DoNotGenerateAcw = true)]
    public partial class ImageButton : ImageView
    {
        protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public partial class ProgressBar : View
    {
        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ProgressBar(Context? context) : base(context) { }

        public virtual int Progress { get => J.Int(this, "getProgress"); set => J.Void(this, "setProgress", value); }

        public virtual int Max { get => J.Int(this, "getMax"); set => J.Void(this, "setMax", value); }
    }

    [Register("android/widget/AbsSeekBar", DoNotGenerateAcw = true)]
    public abstract partial class AbsSeekBar : ProgressBar
    {
        protected AbsSeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/SeekBar", DoNotGenerateAcw = true)]
    public partial class SeekBar : AbsSeekBar
    {
        protected SeekBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The handler is dropped and never raised here, unlike Android, which raises it as the
        /// seek bar's progress moves.
        /// </summary>
        public event EventHandler<ProgressChangedEventArgs>? ProgressChanged { add => J.Void(this, "setOnSeekBarChangeListener", this); remove { } }

        public partial class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }

            public SeekBar SeekBar { get; }

            public int Progress { get; }

            public bool FromUser { get; }
        }
    }

    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract partial class AdapterView : ViewGroup
    {
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The handler is dropped and never raised here, unlike Android, which raises it when a
        /// list item is tapped.
        /// </summary>
        public event EventHandler<ItemClickEventArgs>? ItemClick { add => J.Void(this, "setOnItemClickListener", this); remove { } }

        public partial class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }

            public AdapterView Parent { get; }

            public View View { get; }

            public int Position { get; }

            public long Id { get; }
        }
    }

    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    internal partial class AdapterViewInvoker : AdapterView
    {
        public AdapterViewInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/widget/ListView", DoNotGenerateAcw = true)]
    public partial class ListView : AdapterView
    {
        protected ListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual IListAdapter? Adapter { get => J.Obj<IListAdapter>(this, "getAdapter"); set => J.Void(this, "setAdapter", value); }
    }

    [Register("android/widget/Adapter", "", "Android.Widget.IAdapterInvoker")]
    public partial interface IAdapter : IJavaObject, IJavaPeerable
    {
        int Count { get; }
    }

    [Register("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
    public partial interface IListAdapter : IAdapter
    {
    }

    [Register("android/widget/ListAdapter", DoNotGenerateAcw = true)]
    internal partial class IListAdapterInvoker : Java.Lang.Object, IListAdapter
    {
        public IListAdapterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public int Count => J.Int(this, "getCount");
    }

    [Register("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BaseAdapter() { }

        /// <summary>
        /// Only Count, GetItemId and GetView are abstract here. The Mono.Android BaseAdapter also
        /// makes subclasses implement GetItem.
        /// </summary>
        public abstract int Count { get; }

        public abstract long GetItemId(int position);

        public abstract View? GetView(int position, View? convertView, ViewGroup? parent);

        public virtual void NotifyDataSetChanged() => J.Void(this, "notifyDataSetChanged");
    }

    public abstract partial class BaseAdapter<T> : BaseAdapter
    {
        public BaseAdapter() { }

        public abstract T this[int position] { get; }
    }

    [Register("android/widget/PopupWindow", DoNotGenerateAcw = true)]
    public partial class PopupWindow : Java.Lang.Object
    {
        protected PopupWindow(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The content view is ignored in this stub. On Android, this constructor sets the popup's
        /// content.
        /// </summary>
        public PopupWindow(View? contentView) { }

        /// <summary>
        /// The content view and size are ignored here, unlike Android, which sets them on the
        /// popup.
        /// </summary>
        public PopupWindow(View? contentView, int width, int height) { }

        /// <summary>
        /// All four arguments are ignored here, unlike Android, which sets the content, width,
        /// height and focusability.
        /// </summary>
        public PopupWindow(View? contentView, int width, int height, bool focusable) { }

        public virtual int Width { get => J.Int(this, "getWidth"); set => J.Void(this, "setWidth", value); }

        public virtual int Height { get => J.Int(this, "getHeight"); set => J.Void(this, "setHeight", value); }

        public virtual bool Focusable { get => J.Bool(this, "isFocusable"); set => J.Void(this, "setFocusable", value); }

        public virtual bool OutsideTouchable { get => J.Bool(this, "isOutsideTouchable"); set => J.Void(this, "setOutsideTouchable", value); }

        public virtual bool Touchable { get => J.Bool(this, "isTouchable"); set => J.Void(this, "setTouchable", value); }

        public virtual bool IsShowing => J.Bool(this, "isShowing");

        public virtual int AnimationStyle { get => J.Int(this, "getAnimationStyle"); set => J.Void(this, "setAnimationStyle", value); }

        public virtual View? ContentView { get => J.Obj<View>(this, "getContentView"); set => J.Void(this, "setContentView", value); }

        public virtual void SetBackgroundDrawable(Drawable? background) => J.Void(this, "setBackgroundDrawable", background);

        public virtual void ShowAtLocation(View? parent, [GeneratedEnum] GravityFlags gravity, int x, int y) => J.Void(this, "showAtLocation", parent, gravity, x, y);

        public virtual void ShowAsDropDown(View? anchor) => J.Void(this, "showAsDropDown", anchor);

        public virtual void ShowAsDropDown(View? anchor, int xoff, int yoff) => J.Void(this, "showAsDropDown", anchor, xoff, yoff);

        public virtual void Update(int x, int y, int width, int height) => J.Void(this, "update", x, y, width, height);

        public virtual void Dismiss() => J.Void(this, "dismiss");

        /// <summary>
        /// The handler is dropped and never raised here, unlike Android, which raises it when the
        /// popup is dismissed.
        /// </summary>
        public event EventHandler? DismissEvent { add => J.Void(this, "setOnDismissListener", this); remove { } }
    }

    [Register("android/widget/RemoteViews", DoNotGenerateAcw = true)]
    public partial class RemoteViews : Java.Lang.Object
    {
        protected RemoteViews(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The package name and layout id are ignored in this stub. On Android, they choose the
        /// layout that the remote views inflate.
        /// </summary>
        public RemoteViews(string? packageName, int layoutId) { }

        public void SetOnClickPendingIntent(int viewId, Android.App.PendingIntent? pendingIntent) => J.Void(this, "setOnClickPendingIntent", viewId, pendingIntent);

        public void SetImageViewBitmap(int viewId, Bitmap? bitmap) => J.Void(this, "setImageViewBitmap", viewId, bitmap);

        public void SetImageViewResource(int viewId, int srcId) => J.Void(this, "setImageViewResource", viewId, srcId);

        public void SetTextViewText(int viewId, string? text) => J.Void(this, "setTextViewText", viewId, text);
    }
}
