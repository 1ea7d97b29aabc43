// Stand-in for Mono.Android (Android.Views, Android.Views.Animations, Android.Views.InputMethods):
// the members and types the app's head (013/005) uses beyond Types.cs. Plain: nothing is laid out
// or drawn; calls are recorded in Java.Interop.JniRuntimeLog (JniStandIn), object calls give new
// peers, FindViewById gives one view of T per id, as the layout it was inflated from has it
// (CompiledLayouts). Click handlers are kept, so PerformClick runs them as a tap would.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        Left = 3,
        Right = 5,
        Top = 48,
        Bottom = 80,
        CenterVertical = 16,
        CenterHorizontal = 1,
        Center = 17,
        Start = 8388611,
        End = 8388613,
    }

    public enum Keycode
    {
        Unknown = 0,
        Back = 4,
        Enter = 66,
        Search = 84,
        Menu = 82,
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
        Multiple = 2,
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
        Outside = 4,
        PointerDown = 5,
        PointerUp = 6,
        Mask = 255,
    }

    public enum WindowFeatures
    {
        NoTitle = 1,
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0,
        StateHidden = 2,
        StateAlwaysHidden = 3,
        StateVisible = 4,
        AdjustUnspecified = 0,
        AdjustResize = 16,
        AdjustPan = 32,
        AdjustNothing = 48,
    }

    [Flags]
    public enum SystemUiFlags
    {
        Visible = 0,
        LowProfile = 1,
        HideNavigation = 2,
        Fullscreen = 4,
        LightNavigationBar = 16,
        LayoutStable = 256,
        LayoutHideNavigation = 512,
        LayoutFullscreen = 1024,
        Immersive = 2048,
        ImmersiveSticky = 4096,
        LightStatusBar = 8192,
    }

    [Flags]
    public enum StatusBarVisibility
    {
        Visible = 0,
        Hidden = 1,
    }

    public enum SurfaceOrientation
    {
        Rotation0 = 0,
        Rotation90 = 1,
        Rotation180 = 2,
        Rotation270 = 3,
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 128,
        LayoutNoLimits = 512,
        Fullscreen = 1024,
        ForceNotFullscreen = 2048,
        NotFocusable = 8,
        NotTouchModal = 32,
        TranslucentStatus = 67108864,
        TranslucentNavigation = 134217728,
        DrawsSystemBarBackgrounds = -2147483648,
    }

    public enum WindowManagerTypes
    {
        Phone = 2002,
        SystemAlert = 2003,
        Toast = 2005,
        ApplicationOverlay = 2038,
    }

    public partial class View
    {
        readonly Dictionary<int, View?> views = new Dictionary<int, View?>();
        internal ViewGroup.LayoutParams? layoutParameters;
        internal int layout; // the layout resource the view was inflated from or found in
        EventHandler? click;

        public View(Context? context) { }

        public View(Context? context, IAttributeSet? attrs) { }

        public View(Context? context, IAttributeSet? attrs, int defStyleAttr) { }

        public View(Context? context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes) { }

        /// <summary>One peer of T per id: the views the layout's ids name.</summary>
        public T? FindViewById<T>(int id) where T : View
        {
            if (views.TryGetValue(id, out var v) && v is T t)
                return t;
            var peer = CompiledLayouts.Find<T>(this, layout, id);
            views[id] = peer;
            return peer;
        }

        public View? FindViewById(int id) => FindViewById<View>(id);

        public event EventHandler? Click
        {
            add { click += value; J.Void(this, "setOnClickListener", this); }
            remove { click -= value; }
        }

        /// <summary>Runs the click handlers, as a tap on the view would.</summary>
        public virtual bool PerformClick()
        {
            J.Void(this, "performClick");
            click?.Invoke(this, EventArgs.Empty);
            return click != null;
        }

        public event EventHandler<LongClickEventArgs>? LongClick
        {
            // The handler passed in is dropped, not stored, and removing one does nothing, so a
            // LongClick handler never runs in this stub. In Xamarin.Android it is kept and called
            // on a long press.
            add => J.Void(this, "setOnLongClickListener", this);
            remove { }
        }

        public event EventHandler<TouchEventArgs>? Touch
        {
            // As with LongClick, the Touch handler is dropped and never runs here. In
            // Xamarin.Android it is called for each touch event the view receives.
            add => J.Void(this, "setOnTouchListener", this);
            remove { }
        }

        public virtual Context? Context => J.Obj<Context>(this, "getContext");

        public virtual ViewStates Visibility { get => (ViewStates) J.Int(this, "getVisibility"); set => J.Void(this, "setVisibility", value); }

        public virtual bool Enabled { get => J.Bool(this, "isEnabled"); set => J.Void(this, "setEnabled", value); }

        public virtual bool Clickable { get => J.Bool(this, "isClickable"); set => J.Void(this, "setClickable", value); }

        public virtual bool LongClickable { get => J.Bool(this, "isLongClickable"); set => J.Void(this, "setLongClickable", value); }

        public virtual string? ContentDescription { get => J.Str(this, "getContentDescription"); set => J.Void(this, "setContentDescription", value); }

        public virtual bool VerticalScrollBarEnabled { get => J.Bool(this, "isVerticalScrollBarEnabled"); set => J.Void(this, "setVerticalScrollBarEnabled", value); }

        public virtual bool HorizontalScrollBarEnabled { get => J.Bool(this, "isHorizontalScrollBarEnabled"); set => J.Void(this, "setHorizontalScrollBarEnabled", value); }

        public virtual View? RootView => J.Obj<View>(this, "getRootView");

        public virtual bool CanScrollVertically(int direction) => J.Bool(this, "canScrollVertically", direction);

        public virtual bool CanScrollHorizontally(int direction) => J.Bool(this, "canScrollHorizontally", direction);

        public virtual bool Focusable { get => J.Bool(this, "isFocusable"); set => J.Void(this, "setFocusable", value); }

        public virtual bool FocusableInTouchMode { get => J.Bool(this, "isFocusableInTouchMode"); set => J.Void(this, "setFocusableInTouchMode", value); }

        public virtual bool Selected { get => J.Bool(this, "isSelected"); set => J.Void(this, "setSelected", value); }

        public virtual int Id { get => J.Int(this, "getId"); set => J.Void(this, "setId", value); }

        public virtual Java.Lang.Object? Tag { get => J.Obj<Java.Lang.Object>(this, "getTag"); set => J.Void(this, "setTag", value); }

        public virtual ViewGroup.LayoutParams? LayoutParameters
        {
            // The first value read or set is cached, and later reads return it without asking the
            // peer again.
            get => layoutParameters ??= J.Obj<ViewGroup.LayoutParams>(this, "getLayoutParams");
            set { layoutParameters = value; J.Void(this, "setLayoutParams", value); }
        }

        public IViewParent? Parent => J.Obj<IViewParent>(this, "getParent");

        public virtual ViewTreeObserver? ViewTreeObserver => J.Obj<ViewTreeObserver>(this, "getViewTreeObserver");

        public virtual Drawable? Background { get => J.Obj<Drawable>(this, "getBackground"); set => J.Void(this, "setBackground", value); }

        public int Width => J.Int(this, "getWidth");

        public int Height => J.Int(this, "getHeight");

        public int MeasuredWidth => J.Int(this, "getMeasuredWidth");

        public int MeasuredHeight => J.Int(this, "getMeasuredHeight");

        public int Left => J.Int(this, "getLeft");

        public int Top => J.Int(this, "getTop");

        public int Right => J.Int(this, "getRight");

        public int Bottom => J.Int(this, "getBottom");

        public virtual int PaddingLeft => J.Int(this, "getPaddingLeft");

        public virtual int PaddingTop => J.Int(this, "getPaddingTop");

        public virtual int PaddingRight => J.Int(this, "getPaddingRight");

        public virtual int PaddingBottom => J.Int(this, "getPaddingBottom");

        public virtual float Alpha { get => J.Float(this, "getAlpha"); set => J.Void(this, "setAlpha", value); }

        public virtual float Rotation { get => J.Float(this, "getRotation"); set => J.Void(this, "setRotation", value); }

        public virtual float TranslationX { get => J.Float(this, "getTranslationX"); set => J.Void(this, "setTranslationX", value); }

        public virtual float TranslationY { get => J.Float(this, "getTranslationY"); set => J.Void(this, "setTranslationY", value); }

        public virtual float Elevation { get => J.Float(this, "getElevation"); set => J.Void(this, "setElevation", value); }

        public virtual float ScaleX { get => J.Float(this, "getScaleX"); set => J.Void(this, "setScaleX", value); }

        public virtual float ScaleY { get => J.Float(this, "getScaleY"); set => J.Void(this, "setScaleY", value); }

        public virtual float GetX() => J.Float(this, "getX");

        public virtual float GetY() => J.Float(this, "getY");

        public virtual void SetX(float x) => J.Void(this, "setX", x);

        public virtual void SetY(float y) => J.Void(this, "setY", y);

        public virtual int ScrollY => J.Int(this, "getScrollY");

        public virtual StatusBarVisibility SystemUiVisibility { get => (StatusBarVisibility) J.Int(this, "getSystemUiVisibility"); set => J.Void(this, "setSystemUiVisibility", value); }

        public IBinder? WindowToken => J.Obj<IBinder>(this, "getWindowToken");

        public virtual Android.Animation.StateListAnimator? StateListAnimator { get => J.Obj<Android.Animation.StateListAnimator>(this, "getStateListAnimator"); set => J.Void(this, "setStateListAnimator", value); }

        public virtual void SetBackgroundColor(Color color) => J.Void(this, "setBackgroundColor", color.ToArgb());

        public virtual void SetBackgroundResource(int resid) => J.Void(this, "setBackgroundResource", resid);

        public virtual void SetBackgroundDrawable(Drawable? background) => J.Void(this, "setBackgroundDrawable", background);

        public virtual void SetPadding(int left, int top, int right, int bottom) => J.Void(this, "setPadding", left, top, right, bottom);

        public virtual void SetMinimumWidth(int minWidth) => J.Void(this, "setMinimumWidth", minWidth);

        public virtual void SetMinimumHeight(int minHeight) => J.Void(this, "setMinimumHeight", minHeight);

        public virtual void SetOnTouchListener(IOnTouchListener? l) => J.Void(this, "setOnTouchListener", l);

        public virtual void SetOnClickListener(IOnClickListener? l) => J.Void(this, "setOnClickListener", l);

        public virtual void SetOnLongClickListener(IOnLongClickListener? l) => J.Void(this, "setOnLongClickListener", l);

        public void GetLocationOnScreen(int[] location) => J.Void(this, "getLocationOnScreen", location);

        public void GetWindowVisibleDisplayFrame(Rect? outRect) => J.Void(this, "getWindowVisibleDisplayFrame", outRect);

        /// <summary>
        /// The action runs at once, on the caller's thread, before Post returns. Android's
        /// View.post instead queues it to run later on the UI thread, so code placed after the call
        /// runs first there.
        /// </summary>
        public virtual bool Post(Action action) { J.Void(this, "post"); action(); return true; }

        /// <summary>
        /// The action is never run, whatever the delay. Android's View.postDelayed runs it on the
        /// UI thread once the delay has passed.
        /// </summary>
        public virtual bool PostDelayed(Action action, long delayMillis) { J.Void(this, "postDelayed", delayMillis); return true; }

        public virtual void RequestLayout() => J.Void(this, "requestLayout");

        public virtual void Invalidate() => J.Void(this, "invalidate");

        public bool RequestFocus() => J.Bool(this, "requestFocus");

        public virtual void ClearFocus() => J.Void(this, "clearFocus");

        public virtual void ClearAnimation() => J.Void(this, "clearAnimation");

        public virtual void Draw(Canvas canvas) => J.Void(this, "draw", canvas);

        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => J.Void(this, "measure", widthMeasureSpec, heightMeasureSpec);

        public void Layout(int l, int t, int r, int b) => J.Void(this, "layout", l, t, r, b);

        public virtual bool DispatchTouchEvent(MotionEvent? e) => J.Bool(this, "dispatchTouchEvent", e);

        /// <summary>
        /// Always false here. Android's View.onTouchEvent returns true for a view that handles
        /// touches, such as a clickable or long-clickable one, so an override that returns
        /// base.OnTouchEvent gets a different answer on a device.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e) => false;

        public virtual bool OnInterceptTouchEvent(MotionEvent? ev) => false;

        /// <summary>
        /// The body is empty. Android's View.onMeasure sets a default measured size through
        /// setMeasuredDimension, so an override that only calls the base leaves no measured size in
        /// this stub.
        /// </summary>
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }

        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }

        protected virtual void OnDraw(Canvas canvas) { }

        protected virtual void OnAttachedToWindow() { }

        protected virtual void OnDetachedFromWindow() { }

        public virtual void OnWindowFocusChanged(bool hasWindowFocus) { }

        public partial class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }

            public bool Handled { get; set; }
        }

        public partial class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent? e) { Handled = handled; Event = e; }

            public bool Handled { get; set; }

            public MotionEvent? Event { get; }
        }

        [Register("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
        public partial interface IOnTouchListener : IJavaObject, IJavaPeerable
        {
            bool OnTouch(View? v, MotionEvent? e);
        }

        [Register("android/view/View$OnTouchListener", DoNotGenerateAcw = true)]
        internal partial class IOnTouchListenerInvoker : Java.Lang.Object, IOnTouchListener
        {
            public IOnTouchListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public bool OnTouch(View? v, MotionEvent? e) => J.Bool(this, "onTouch", v, e);
        }

        [Register("android/view/View$OnLongClickListener", "", "Android.Views.View/IOnLongClickListenerInvoker")]
        public partial interface IOnLongClickListener : IJavaObject, IJavaPeerable
        {
            bool OnLongClick(View? v);
        }

        [Register("android/view/View$OnLongClickListener", DoNotGenerateAcw = true)]
        internal partial class IOnLongClickListenerInvoker : Java.Lang.Object, IOnLongClickListener
        {
            public IOnLongClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public bool OnLongClick(View? v) => J.Bool(this, "onLongClick", v);
        }

        public static class MeasureSpec
        {
            /// <summary>
            /// The size is ORed in without masking. Android masks size to its low 30 bits and mode
            /// to its top 2. With a size of 0x40000000 and Unspecified, this stub gives a spec that
            /// reads as Exactly, where Android keeps it Unspecified.
            /// </summary>
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => size | (int) mode;

            public static int GetSize(int measureSpec) => measureSpec & 0x3fffffff;
        }
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = -2147483648,
    }

    [Register("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
    public partial interface IViewParent : IJavaObject, IJavaPeerable
    {
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    [Register("android/view/ViewParent", DoNotGenerateAcw = true)]
    internal partial class IViewParentInvoker : Java.Lang.Object, IViewParent
    {
        public IViewParentInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void RequestDisallowInterceptTouchEvent(bool disallowIntercept) => J.Void(this, "requestDisallowInterceptTouchEvent", disallowIntercept);
    }

    public partial class ViewGroup : IViewParent
    {
        public ViewGroup(Context? context) : base(context) { }

        public ViewGroup(Context? context, IAttributeSet? attrs) : base(context, attrs) { }

        public ViewGroup(Context? context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public ViewGroup(Context? context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        public virtual int ChildCount => J.Int(this, "getChildCount");

        public virtual View? GetChildAt(int index) => J.Obj<View>(this, "getChildAt", index);

        public virtual void AddView(View? child) => J.Void(this, "addView", child);

        public virtual void AddView(View? child, int index) => J.Void(this, "addView", child, index);

        public virtual void AddView(View? child, LayoutParams? @params) => J.Void(this, "addView", child, @params);

        public virtual void AddView(View? child, int width, int height) => J.Void(this, "addView", child, width, height);

        public virtual void AddView(View? child, int index, LayoutParams? @params) => J.Void(this, "addView", child, index, @params);

        public virtual void RemoveView(View? view) => J.Void(this, "removeView", view);

        public virtual void RemoveAllViews() => J.Void(this, "removeAllViews");

        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept) => J.Void(this, "requestDisallowInterceptTouchEvent", disallowIntercept);

        public virtual bool ClipChildren { get => J.Bool(this, "getClipChildren"); set => J.Void(this, "setClipChildren", value); }

        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;

            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public LayoutParams(int width, int height) { Width = width; Height = height; }

            /// <summary>
            /// The source is ignored, so Width and Height stay 0. Android's copy constructor takes
            /// the width and height from source.
            /// </summary>
            public LayoutParams(LayoutParams? source) { }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        [Register("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
        public partial class MarginLayoutParams : LayoutParams
        {
            protected MarginLayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public MarginLayoutParams(int width, int height) : base(width, height) { }

            /// <summary>
            /// Like the base constructor, this ignores source. Width, height and all four margins
            /// stay 0, where Android copies at least the width and height.
            /// </summary>
            public MarginLayoutParams(LayoutParams? source) : base(source) { }

            public int LeftMargin { get; set; }

            public int TopMargin { get; set; }

            public int RightMargin { get; set; }

            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
                BottomMargin = bottom;
            }
        }
    }

    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public abstract partial class LayoutInflater : Java.Lang.Object
    {
        protected LayoutInflater(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static LayoutInflater From(Context? context) => J.Obj<LayoutInflater>(typeof(LayoutInflater), "from", context);

        public virtual View Inflate(int resource, ViewGroup? root)
        {
            var view = J.Obj<View>(this, "inflate", resource, root);
            view.layout = resource;
            return view;
        }

        public virtual View Inflate(int resource, ViewGroup? root, bool attachToRoot)
        {
            var view = J.Obj<View>(this, "inflate", resource, root, attachToRoot);
            view.layout = resource;
            return view;
        }
    }

    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    internal partial class LayoutInflaterInvoker : LayoutInflater
    {
        public LayoutInflaterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class MotionEvent
    {
        public float GetX() => J.Float(this, "getX");

        public float GetY() => J.Float(this, "getY");

        public float RawX => J.Float(this, "getRawX");

        public float RawY => J.Float(this, "getRawY");
    }

    public partial class KeyEvent
    {
        public KeyEventActions Action => (KeyEventActions) J.Int(this, "getAction");

        public Keycode KeyCode => (Keycode) J.Int(this, "getKeyCode");
    }

    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public abstract partial class Window : Java.Lang.Object
    {
        protected Window(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract View DecorView { get; }

        public virtual WindowManagerLayoutParams? Attributes { get => J.Obj<WindowManagerLayoutParams>(this, "getAttributes"); set => J.Void(this, "setAttributes", value); }

        public virtual void AddFlags([GeneratedEnum] WindowManagerFlags flags) => J.Void(this, "addFlags", flags);

        public virtual void ClearFlags([GeneratedEnum] WindowManagerFlags flags) => J.Void(this, "clearFlags", flags);

        public virtual void SetFlags([GeneratedEnum] WindowManagerFlags flags, [GeneratedEnum] WindowManagerFlags mask) => J.Void(this, "setFlags", flags, mask);

        public abstract void SetStatusBarColor(Color color);

        public abstract void SetNavigationBarColor(Color color);

        public virtual void SetGravity([GeneratedEnum] GravityFlags gravity) => J.Void(this, "setGravity", gravity);

        public virtual void SetLayout(int width, int height) => J.Void(this, "setLayout", width, height);

        public virtual void SetDimAmount(float amount) => J.Void(this, "setDimAmount", amount);

        public abstract void SetBackgroundDrawable(Drawable? drawable);

        public virtual void SetSoftInputMode([GeneratedEnum] SoftInput mode) => J.Void(this, "setSoftInputMode", mode);

        public virtual void SetWindowAnimations(int resId) => J.Void(this, "setWindowAnimations", resId);

        public virtual View? FindViewById(int id) => J.Obj<View>(this, "findViewById", id);
    }

    [Register("android/view/Window", DoNotGenerateAcw = true)]
    internal partial class WindowInvoker : Window
    {
        public WindowInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        View? decorView;

        public override View DecorView => decorView ??= J.Obj<View>(this, "getDecorView");

        public override void SetStatusBarColor(Color color) => J.Void(this, "setStatusBarColor", color.ToArgb());

        public override void SetNavigationBarColor(Color color) => J.Void(this, "setNavigationBarColor", color.ToArgb());

        public override void SetBackgroundDrawable(Drawable? drawable) => J.Void(this, "setBackgroundDrawable", drawable);
    }

    public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        /// <summary>
        /// Type stays 0 here. Android's no-argument WindowManager.LayoutParams constructor sets the
        /// type to TYPE_APPLICATION, which is 2.
        /// </summary>
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }

        public WindowManagerLayoutParams(int w, int h, WindowManagerTypes type, WindowManagerFlags flags, Android.Graphics.Format format) : base(w, h)
        {
            Type = type;
            Flags = flags;
            Format = format;
        }

        public WindowManagerTypes Type { get; set; }

        public WindowManagerFlags Flags { get; set; }

        public Android.Graphics.Format Format { get; set; }

        public GravityFlags Gravity { get; set; }

        public int X { get; set; }

        public int Y { get; set; }

        public float ScreenBrightness { get; set; }
    }

    [Register("android/view/ViewManager", "", "Android.Views.IViewManagerInvoker")]
    public partial interface IViewManager : IJavaObject, IJavaPeerable
    {
        void AddView(View? view, ViewGroup.LayoutParams? @params);

        void RemoveView(View? view);

        void UpdateViewLayout(View? view, ViewGroup.LayoutParams? @params);
    }

    [Register("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
    public partial interface IWindowManager : IViewManager
    {
        Display? DefaultDisplay { get; }
    }

    [Register("android/view/WindowManager", DoNotGenerateAcw = true)]
    internal partial class IWindowManagerInvoker : Java.Lang.Object, IWindowManager
    {
        public IWindowManagerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Display? DefaultDisplay => J.Obj<Display>(this, "getDefaultDisplay");

        public void AddView(View? view, ViewGroup.LayoutParams? @params) => J.Void(this, "addView", view, @params);

        public void RemoveView(View? view) => J.Void(this, "removeView", view);

        public void UpdateViewLayout(View? view, ViewGroup.LayoutParams? @params) => J.Void(this, "updateViewLayout", view, @params);
    }

    [Register("android/view/Display", DoNotGenerateAcw = true)]
    public sealed partial class Display : Java.Lang.Object
    {
        internal Display(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public SurfaceOrientation Rotation => (SurfaceOrientation) J.Int(this, "getRotation");

        public void GetMetrics(DisplayMetrics? outMetrics) => J.Void(this, "getMetrics", outMetrics);

        public void GetRealMetrics(DisplayMetrics? outMetrics) => J.Void(this, "getRealMetrics", outMetrics);
    }

    [Register("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
    public sealed partial class ViewTreeObserver : Java.Lang.Object
    {
        internal ViewTreeObserver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener? listener) => J.Void(this, "addOnGlobalLayoutListener", listener);

        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener? victim) => J.Void(this, "removeOnGlobalLayoutListener", victim);

        public void AddOnPreDrawListener(IOnPreDrawListener? listener) => J.Void(this, "addOnPreDrawListener", listener);

        public void RemoveOnPreDrawListener(IOnPreDrawListener? victim) => J.Void(this, "removeOnPreDrawListener", victim);

        [Register("android/view/ViewTreeObserver$OnGlobalLayoutListener", "", "Android.Views.ViewTreeObserver/IOnGlobalLayoutListenerInvoker")]
        public partial interface IOnGlobalLayoutListener : IJavaObject, IJavaPeerable
        {
            void OnGlobalLayout();
        }

        [Register("android/view/ViewTreeObserver$OnGlobalLayoutListener", DoNotGenerateAcw = true)]
        internal partial class IOnGlobalLayoutListenerInvoker : Java.Lang.Object, IOnGlobalLayoutListener
        {
            public IOnGlobalLayoutListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public void OnGlobalLayout() => J.Void(this, "onGlobalLayout");
        }

        [Register("android/view/ViewTreeObserver$OnPreDrawListener", "", "Android.Views.ViewTreeObserver/IOnPreDrawListenerInvoker")]
        public partial interface IOnPreDrawListener : IJavaObject, IJavaPeerable
        {
            bool OnPreDraw();
        }

        [Register("android/view/ViewTreeObserver$OnPreDrawListener", DoNotGenerateAcw = true)]
        internal partial class IOnPreDrawListenerInvoker : Java.Lang.Object, IOnPreDrawListener
        {
            public IOnPreDrawListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public bool OnPreDraw() => J.Bool(this, "onPreDraw");
        }
    }

    [Register("android/view/ViewConfiguration", DoNotGenerateAcw = true)]
    public partial class ViewConfiguration : Java.Lang.Object
    {
        protected ViewConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static ViewConfiguration? Get(Context? context) => J.Obj<ViewConfiguration>(typeof(ViewConfiguration), "get", context);

        public int ScaledTouchSlop => J.Int(this, "getScaledTouchSlop");

        public static int LongPressTimeout => J.Int(typeof(ViewConfiguration), "getLongPressTimeout");
    }
}

namespace Android.Views.Animations
{
    [Register("android/view/animation/Interpolator", "", "Android.Views.Animations.IInterpolatorInvoker")]
    public partial interface IInterpolator : Android.Animation.ITimeInterpolator
    {
    }

    [Register("android/view/animation/Interpolator", DoNotGenerateAcw = true)]
    internal partial class IInterpolatorInvoker : Java.Lang.Object, IInterpolator
    {
        public IInterpolatorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/view/animation/LinearInterpolator", DoNotGenerateAcw = true)]
    public partial class LinearInterpolator : Java.Lang.Object, IInterpolator
    {
        protected LinearInterpolator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public LinearInterpolator() { }
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Unspecified = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
        Previous = 7,
        ImeMaskAction = 255,
    }

    [Flags]
    public enum ImeFlags
    {
        NoFullscreen = 33554432,
        NoExtractUi = 268435456,
        NoEnterAction = 1073741824,
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    [Flags]
    public enum ShowFlags
    {
        Implicit = 1,
        Forced = 2,
    }

    [Flags]
    public enum ShowSoftInputFlags
    {
        None = 0,
        Implicit = 1,
        Forced = 2,
    }

    [Register("android/view/inputmethod/EditorInfo", DoNotGenerateAcw = true)]
    public partial class EditorInfo : Java.Lang.Object
    {
        protected EditorInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ImeFlags ImeOptions { get => (ImeFlags) J.Int(this, "imeOptions"); set => J.Void(this, "imeOptions", value); }
    }

    [Register("android/view/inputmethod/InputConnection", "", "Android.Views.InputMethods.IInputConnectionInvoker")]
    public partial interface IInputConnection : IJavaObject, IJavaPeerable
    {
    }

    [Register("android/view/inputmethod/InputConnection", DoNotGenerateAcw = true)]
    internal partial class IInputConnectionInvoker : Java.Lang.Object, IInputConnection
    {
        public IInputConnectionInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed partial class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool HideSoftInputFromWindow(IBinder? windowToken, [GeneratedEnum] HideSoftInputFlags flags) => J.Bool(this, "hideSoftInputFromWindow", windowToken, flags);

        public bool ShowSoftInput(View? view, [GeneratedEnum] ShowFlags flags) => J.Bool(this, "showSoftInput", view, flags);

        public void ToggleSoftInput([GeneratedEnum] ShowFlags showFlags, [GeneratedEnum] HideSoftInputFlags hideFlags) => J.Void(this, "toggleSoftInput", showFlags, hideFlags);
    }
}
