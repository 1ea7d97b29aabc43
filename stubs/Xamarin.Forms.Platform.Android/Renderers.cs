// Stand-in for Xamarin.Forms.Platform.Android: the renderer base classes the app's head derives
// from. A renderer that is given an element (SetElement) reports OnElementChanged and then the
// element's property changes, and is what Platform.GetRenderer finds for it until it is disposed;
// the Button, Entry, Editor and WebView renderers make their native control when given an element.
// The platform makes the renderers of the pages shown (PageRenderers); nothing is drawn.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Runtime;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement NewElement { get; }
        public TElement OldElement { get; }
    }

    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
    }

    /// <summary>
    /// This interface declares fewer members than the Xamarin.Forms one, which also has
    /// GetDesiredSize, UpdateLayout, Tracker, ViewGroup and SetLabelFor, so a renderer that calls
    /// those through the interface does not build against this one.
    /// </summary>
    public interface IVisualElementRenderer : IRegisterable, IDisposable
    {
        VisualElement Element { get; }
        AView View { get; }
        event EventHandler<VisualElementChangedEventArgs> ElementChanged;
        void SetElement(VisualElement element);
    }

    public static class Platform
    {
        public static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

        public static IVisualElementRenderer GetRenderer(VisualElement bindable) => (IVisualElementRenderer)bindable.GetValue(RendererProperty);

        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value) => bindable.SetValue(RendererProperty, value);
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
            => new global::Android.Graphics.Color((int)(255 * self.R), (int)(255 * self.G), (int)(255 * self.B), (int)(255 * self.A));
    }

    public class VisualElementRenderer<TElement> : AViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        EventHandler<VisualElementChangedEventArgs> _elementChanged;

        protected VisualElementRenderer(Context context) : base(context) { }

        protected VisualElementRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        public AViewGroup ViewGroup => this;

        public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

        event EventHandler<VisualElementChangedEventArgs> IVisualElementRenderer.ElementChanged
        {
            add => _elementChanged += value;
            remove => _elementChanged -= value;
        }

        public void SetElement(TElement element)
        {
            var oldElement = Element;
            if (oldElement != null)
                oldElement.PropertyChanged -= OnElementPropertyChanged;
            Element = element;
            if (element != null)
            {
                Platform.SetRenderer(element, this);
                element.PropertyChanged += OnElementPropertyChanged;
            }
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
        }

        /// <summary>
        /// An element of another type fails the cast with InvalidCastException; Xamarin.Forms
        /// throws ArgumentException for it.
        /// </summary>
        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
        {
            ElementChanged?.Invoke(this, e);
            _elementChanged?.Invoke(this, new VisualElementChangedEventArgs(e.OldElement, e.NewElement));
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.PropertyChanged -= OnElementPropertyChanged;
                if (Platform.GetRenderer(Element) == this)
                    Platform.SetRenderer(Element, null);
            }
            base.Dispose(disposing);
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; private set; }

        /// <summary>
        /// This only stores the control; Xamarin.Forms also adds it to this renderer as its child
        /// view.
        /// </summary>
        protected void SetNativeControl(TNativeView control) => Control = control;

        /// <summary>Given an element, a renderer with no native control yet makes it (none unless overridden).</summary>
        protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null && Control == null)
                SetNativeControl(CreateNativeControl());
        }

        protected virtual TNativeView CreateNativeControl() => default;
    }

    public class ViewRenderer : ViewRenderer<View, AView>
    {
        public ViewRenderer(Context context) : base(context) { }
    }

    public class PageRenderer : VisualElementRenderer<Page>
    {
        public PageRenderer(Context context) : base(context) { }
    }

    public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
    {
        public ButtonRenderer(Context context) : base(context) { }

        protected override global::Android.Widget.Button CreateNativeControl() => new global::Android.Widget.Button(Context);
    }

    /// <summary>The text field the Entry and Editor renderers show.</summary>
    public class FormsEditText : global::Android.Widget.EditText
    {
        public FormsEditText(Context context) : base(context) { }

        protected FormsEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public abstract class EntryRendererBase<TControl> : ViewRenderer<Entry, TControl> where TControl : AView
    {
        protected EntryRendererBase(Context context) : base(context) { }
    }

    public class EntryRenderer : EntryRendererBase<FormsEditText>
    {
        public EntryRenderer(Context context) : base(context) { }

        protected override FormsEditText CreateNativeControl() => new FormsEditText(Context);
    }

    public abstract class EditorRendererBase<TControl> : ViewRenderer<Editor, TControl> where TControl : AView
    {
        protected EditorRendererBase(Context context) : base(context) { }
    }

    public class EditorRenderer : EditorRendererBase<FormsEditText>
    {
        public EditorRenderer(Context context) : base(context) { }

        protected override FormsEditText CreateNativeControl() => new FormsEditText(Context);
    }

    public class WebViewRenderer : ViewRenderer<WebView, global::Android.Webkit.WebView>
    {
        public WebViewRenderer(Context context) : base(context) { }

        protected override global::Android.Webkit.WebView CreateNativeControl() => new global::Android.Webkit.WebView(Context);
    }

    /// <summary>Legacy (non-AppCompat) frame renderer.</summary>
    public class FrameRenderer : VisualElementRenderer<Frame>
    {
        public FrameRenderer(Context context) : base(context) { }
    }

    /// <summary>A ScrollView's renderer is the scrolling view itself.</summary>
    public class ScrollViewRenderer : AndroidX.Core.Widget.NestedScrollView, IVisualElementRenderer
    {
        public ScrollViewRenderer(Context context) : base(context) { }

        public VisualElement Element { get; private set; }

        AView IVisualElementRenderer.View => this;

        public event EventHandler<VisualElementChangedEventArgs> ElementChanged;

        /// <summary>
        /// This does not subscribe to the element's property changes, unlike the Xamarin.Forms
        /// ScrollViewRenderer, which follows them.
        /// </summary>
        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = element;
            if (element != null)
                Platform.SetRenderer(element, this);
            OnElementChanged(new VisualElementChangedEventArgs(oldElement, element));
        }

        protected virtual void OnElementChanged(VisualElementChangedEventArgs e) => ElementChanged?.Invoke(this, e);
    }

    public abstract class PlatformEffect : PlatformEffect<AViewGroup, AView>
    {
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    /// <summary>The card-style frame renderer; Control is the renderer's own view.</summary>
    public class FrameRenderer : VisualElementRenderer<Frame>
    {
        public FrameRenderer(Context context) : base(context) { }

        /// <summary>
        /// A plain ViewGroup here; in Xamarin.Forms this renderer derives from CardView, and
        /// Control is that card.
        /// </summary>
        protected AViewGroup Control => this;
    }
}
