/*
 * Exposes four Java classes from the cn/evbevia/bgabanner/transformer package to C# through JNI:
 * three page transformers that derive from BGAPageTransformer, and the TransitionEffect enum. A
 * call from C# packs its arguments into a JniArgumentValue buffer and invokes the Java method by
 * its name-and-signature string through the type's static _members table. Calls from Java into an
 * overriding C# subclass arrive through static n_ callbacks. The delegates for those callbacks are
 * created on demand by the handler getters named in the Register attributes. Constructors create
 * the Java object first and bind its handle to the wrapper, while the protected handle
 * constructors wrap Java objects that already exist. TransitionEffect keeps no managed state, so
 * every constant and lookup is read from the Java side on each call.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace CN.Evbevia.Bgabanner.Transformer {
	/// <summary>
	/// The Register attribute maps Java instances of this class name to this wrapper.
	/// DoNotGenerateAcw means no Java-side class is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("cn/evbevia/bgabanner/transformer/RotatePageTransformer", DoNotGenerateAcw=true)]
	public class RotatePageTransformer : global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer {
		/// <summary>
		/// Returns this class's member table rather than the base's, so JNI lookups from the base
		/// resolve against the RotatePageTransformer Java class.
		/// </summary>
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java handle and managed type to
		/// Java.Lang.Object. Both must agree with the _members entry below, or calls would be
		/// resolved against the wrong class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Gives internal code the same Java class handle without needing an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. No Java constructor
		/// runs, and transfer says whether the wrapper takes over the given JNI reference.
		/// </summary>
		protected RotatePageTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// One member table per class, built from the JNI class name and the managed type. Methods
		/// are looked up through it by the name-and-signature strings in the __id constants below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/evbevia/bgabanner/transformer/RotatePageTransformer", typeof (RotatePageTransformer));
		/// <summary>
		/// Holds the callback delegate once it is built. Keeping it in a static field keeps the
		/// delegate reachable for as long as Java may call the native pointer made from it, and
		/// lets every registration reuse one instance.
		/// </summary>
		static Delegate cb_handleInvisiblePage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on HandleInvisiblePage names this getter, so the runtime calls it
		/// when a C# subclass's Java counterpart registers its native methods. CreateDelegate wraps
		/// n_HandleInvisiblePage so managed exceptions are handled before control returns to Java.
		/// The null check takes no lock, so two threads may each build a delegate; either one
		/// works.
		/// </summary>
		static Delegate GetHandleInvisiblePage_Landroid_view_View_FHandler ()
		{
			if (cb_handleInvisiblePage_Landroid_view_View_F == null)
				cb_handleInvisiblePage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleInvisiblePage_Landroid_view_View_F);
			return cb_handleInvisiblePage_Landroid_view_View_F;
		}

		/// <summary>
		/// Java calls this with the JNI environment, its this reference, the View and the float.
		/// GetObject with DoNotTransfer finds or makes the managed peers without taking the
		/// references, which the VM still owns for the call, and a zero View handle becomes null.
		/// The virtual call then runs any C# override.
		/// </summary>
		static void n_HandleInvisiblePage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::CN.Evbevia.Bgabanner.Transformer.RotatePageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.RotatePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleInvisiblePage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("handleInvisiblePage", "(Landroid/view/View;F)V", "GetHandleInvisiblePage_Landroid_view_View_FHandler")]
		public override unsafe void HandleInvisiblePage (global::Android.Views.View? p0, float p1)
		{
			// Method name plus JNI descriptor: a View, a float and a void return. It must match
			// the Java method exactly, or the lookup fails when the call is made.
			const string __id = "handleInvisiblePage.(Landroid/view/View;F)V";
			// Two stack slots, one per Java parameter in descriptor order. They are freed on
			// return without involving the GC.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null View is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// Virtual dispatch means a Java subclass override runs, or a C# override through the
			// n_ callback, instead of the base body.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps p0 reachable until the call returns, so its wrapper cannot be collected and
			// its handle released while Java still uses it.
			GC.KeepAlive (p0);
		}

		static Delegate cb_handleLeftPage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// Same lazily cached delegate pattern as for handleInvisiblePage, here bound to
		/// n_HandleLeftPage.
		/// </summary>
		static Delegate GetHandleLeftPage_Landroid_view_View_FHandler ()
		{
			if (cb_handleLeftPage_Landroid_view_View_F == null)
				cb_handleLeftPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleLeftPage_Landroid_view_View_F);
			return cb_handleLeftPage_Landroid_view_View_F;
		}

		/// <summary>
		/// Wraps the Java receiver and View and forwards them to the virtual HandleLeftPage, so a
		/// C# override sees the calls Java makes.
		/// </summary>
		static void n_HandleLeftPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::CN.Evbevia.Bgabanner.Transformer.RotatePageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.RotatePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleLeftPage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("handleLeftPage", "(Landroid/view/View;F)V", "GetHandleLeftPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleLeftPage (global::Android.Views.View? p0, float p1)
		{
			// Shares the (View, float) void descriptor with the other two page handlers. Only the
			// name part tells the three apart.
			const string __id = "handleLeftPage.(Landroid/view/View;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Needed for the same reason as in HandleInvisiblePage: the View handle must stay
			// valid for the whole Java call.
			GC.KeepAlive (p0);
		}

		static Delegate cb_handleRightPage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate that the Register attribute on HandleRightPage points to.
		/// </summary>
		static Delegate GetHandleRightPage_Landroid_view_View_FHandler ()
		{
			if (cb_handleRightPage_Landroid_view_View_F == null)
				cb_handleRightPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleRightPage_Landroid_view_View_F);
			return cb_handleRightPage_Landroid_view_View_F;
		}

		/// <summary>
		/// Same conversion as the left and invisible callbacks, ending in HandleRightPage.
		/// </summary>
		static void n_HandleRightPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::CN.Evbevia.Bgabanner.Transformer.RotatePageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.RotatePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleRightPage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("handleRightPage", "(Landroid/view/View;F)V", "GetHandleRightPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleRightPage (global::Android.Views.View? p0, float p1)
		{
			const string __id = "handleRightPage.(Landroid/view/View;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// Java receives the View handle, or null for a zero handle, together with the float
			// unchanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate for the single-float callback. Its Action type has no View slot, matching the
		/// (F)V descriptor.
		/// </summary>
		static Delegate cb_setMaxRotation_F;
#pragma warning disable 0169
		static Delegate GetSetMaxRotation_FHandler ()
		{
			if (cb_setMaxRotation_F == null)
				cb_setMaxRotation_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxRotation_F);
			return cb_setMaxRotation_F;
		}

		/// <summary>
		/// JNI passes a float straight through as a C# float, so only the receiver needs wrapping.
		/// </summary>
		static void n_SetMaxRotation_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::CN.Evbevia.Bgabanner.Transformer.RotatePageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.RotatePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaxRotation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared virtual rather than override, so it appears first on this class and not on
		/// BGAPageTransformer.
		/// </summary>
		[Register ("setMaxRotation", "(F)V", "GetSetMaxRotation_FHandler")]
		public virtual unsafe void SetMaxRotation (float p0)
		{
			const string __id = "setMaxRotation.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// No GC.KeepAlive is needed, because the only argument is a float and there is no
			// wrapper whose handle could be released.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Passing IntPtr.Zero to the base leaves the wrapper unbound until the body below creates
		/// the Java object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RotatePageTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only if the runtime bound a Java object to this wrapper before
			// the body ran. Creating a second object then would leave one of them unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Passing GetType() means a C# subclass gets its own Java counterpart class rather
			// than a plain RotatePageTransformer. The arguments are null because ()V takes none.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes over the returned local reference. This has to happen before
			// FinishCreateInstance, so any call back into managed code during Java construction
			// finds this wrapper bound.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments that were given to
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Same two-step creation as the parameterless constructor, passing p0 to Java's (F)V
		/// constructor.
		/// </summary>
		[Register (".ctor", "(F)V", "")]
		public unsafe RotatePageTransformer (float p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(F)V";
			// One slot for the float. The same buffer goes to both creation steps, so both see the
			// same value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}

	/// <summary>
	/// Wraps the Java StackPageTransformer with the same structure as RotatePageTransformer. It
	/// overrides the three page handlers, adds no SetMaxRotation and has only a parameterless
	/// constructor.
	/// </summary>
	[global::Android.Runtime.Register ("cn/evbevia/bgabanner/transformer/StackPageTransformer", DoNotGenerateAcw=true)]
	public class StackPageTransformer : global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer {
		/// <summary>
		/// Declared here before its users. Order does not matter, since static initializers finish
		/// before any static member is read.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/evbevia/bgabanner/transformer/StackPageTransformer", typeof (StackPageTransformer));
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Wraps an existing Java object without running a Java constructor.
		/// </summary>
		protected StackPageTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static Delegate cb_handleInvisiblePage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// Caches the wrapped delegate for n_HandleInvisiblePage of this class. Each class keeps
		/// its own cache because each callback casts the receiver to its own type.
		/// </summary>
		static Delegate GetHandleInvisiblePage_Landroid_view_View_FHandler ()
		{
			if (cb_handleInvisiblePage_Landroid_view_View_F == null)
				cb_handleInvisiblePage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleInvisiblePage_Landroid_view_View_F);
			return cb_handleInvisiblePage_Landroid_view_View_F;
		}

		static void n_HandleInvisiblePage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// The receiver is cast to StackPageTransformer. A Java object of a different class
			// would not convert here.
			global::CN.Evbevia.Bgabanner.Transformer.StackPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.StackPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleInvisiblePage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("handleInvisiblePage", "(Landroid/view/View;F)V", "GetHandleInvisiblePage_Landroid_view_View_FHandler")]
		public override unsafe void HandleInvisiblePage (global::Android.Views.View? p0, float p1)
		{
			const string __id = "handleInvisiblePage.(Landroid/view/View;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// Java resolves the call on the object's actual class, so a Java subclass override
			// takes effect.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_handleLeftPage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and keeps the left-page callback delegate for this class.
		/// </summary>
		static Delegate GetHandleLeftPage_Landroid_view_View_FHandler ()
		{
			if (cb_handleLeftPage_Landroid_view_View_F == null)
				cb_handleLeftPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleLeftPage_Landroid_view_View_F);
			return cb_handleLeftPage_Landroid_view_View_F;
		}

		static void n_HandleLeftPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// The VM keeps ownership of both incoming references, so nothing is deleted here.
			global::CN.Evbevia.Bgabanner.Transformer.StackPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.StackPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleLeftPage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("handleLeftPage", "(Landroid/view/View;F)V", "GetHandleLeftPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleLeftPage (global::Android.Views.View? p0, float p1)
		{
			// Both name and descriptor are needed, since JNI resolves methods by the pair.
			const string __id = "handleLeftPage.(Landroid/view/View;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_handleRightPage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and keeps the right-page callback delegate for this class.
		/// </summary>
		static Delegate GetHandleRightPage_Landroid_view_View_FHandler ()
		{
			if (cb_handleRightPage_Landroid_view_View_F == null)
				cb_handleRightPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleRightPage_Landroid_view_View_F);
			return cb_handleRightPage_Landroid_view_View_F;
		}

		static void n_HandleRightPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// A zero View handle arrives here as a null p0.
			global::CN.Evbevia.Bgabanner.Transformer.StackPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.StackPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleRightPage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("handleRightPage", "(Landroid/view/View;F)V", "GetHandleRightPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleRightPage (global::Android.Views.View? p0, float p1)
		{
			const string __id = "handleRightPage.(Landroid/view/View;F)V";
			// Same two-slot layout as the other page handlers: View first, then the float.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the View wrapper alive across the Java call.
			GC.KeepAlive (p0);
		}

		[Register (".ctor", "()V", "")]
		public unsafe StackPageTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already bound a Java object to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// GetType() lets a C# subclass's Java counterpart be created instead of the base Java
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}

	/// <summary>
	/// Sealed wrapper over a Java enum. Its constants are Java objects rather than C# enum values,
	/// so they cannot be used as switch case labels.
	/// </summary>
	[global::Android.Runtime.Register ("cn/evbevia/bgabanner/transformer/TransitionEffect", DoNotGenerateAcw=true)]
	public sealed class TransitionEffect : global::Java.Lang.Enum {
		[Register ("Accordion")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect Accordion {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("Accordion.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Alpha")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect Alpha {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("Alpha.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The field name must match the Java constant exactly, including case. A misspelling fails
		/// only when the property is read.
		/// </summary>
		[Register ("Cube")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect Cube {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("Cube.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Default here is a Java constant and not a C# default value; default(TransitionEffect) is
		/// null.
		/// </summary>
		[Register ("Default")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect Default {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("Default.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Depth")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect Depth {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("Depth.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Fade")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect Fade {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("Fade.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Flip")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect Flip {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("Flip.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Rotate")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect Rotate {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("Rotate.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Stack")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect Stack {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("Stack.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("Zoom")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect Zoom {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("Zoom.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// ZoomCenter, ZoomFade and ZoomStack are separate constants, and the lookup matches the
		/// whole field name.
		/// </summary>
		[Register ("ZoomCenter")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect ZoomCenter {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("ZoomCenter.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("ZoomFade")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect ZoomFade {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("ZoomFade.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("ZoomStack")]
		public static global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect ZoomStack {
			get {
				return global::Java.Lang.Object.GetObject<TransitionEffect> (_members.StaticFields.GetObjectValue ("ZoomStack.Lcn/evbevia/bgabanner/transformer/TransitionEffect;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Used only for static fields and static methods, since this wrapper makes no instance
		/// calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/evbevia/bgabanner/transformer/TransitionEffect", typeof (TransitionEffect));
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Internal, so code outside the assembly cannot create instances. Each TransitionEffect
		/// comes from the runtime wrapping a Java constant.
		/// </summary>
		internal TransitionEffect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Converts the C# string to a Java string, calls the enum's static valueOf, and wraps the
		/// returned constant. Java matches the exact constant name, so ValueOf("Cube") yields the
		/// same constant as the Cube property. ValueOf("cube") makes Java throw
		/// IllegalArgumentException, which reaches C# as an exception.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcn/evbevia/bgabanner/transformer/TransitionEffect;", "")]
		public static unsafe global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect ValueOf (string p0)
		{
			// Creates a local reference that this method owns until the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call: no receiver is passed, only the string argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcn/evbevia/bgabanner/transformer/TransitionEffect;", __args);
				return global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the string reference even when valueOf throws, so repeated failed
				// lookups do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java's values() builds a new array of every constant in declaration order. GetArray
		/// turns it into a managed TransitionEffect array and takes over the Java array reference.
		/// Each call makes a full round trip, so keep the result when iterating repeatedly.
		/// </summary>
		[Register ("values", "()[Lcn/evbevia/bgabanner/transformer/TransitionEffect;", "")]
		public static unsafe global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect[] Values ()
		{
			const string __id = "values.()[Lcn/evbevia/bgabanner/transformer/TransitionEffect;";
			try {
				// The arguments are null because values() takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CN.Evbevia.Bgabanner.Transformer.TransitionEffect));
			} finally {
			}
		}
	}

	/// <summary>
	/// Wraps the Java ZoomCenterPageTransformer with the same shape as StackPageTransformer: three
	/// page handler overrides and a parameterless constructor.
	/// </summary>
	[global::Android.Runtime.Register ("cn/evbevia/bgabanner/transformer/ZoomCenterPageTransformer", DoNotGenerateAcw=true)]
	public class ZoomCenterPageTransformer : global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer {
		/// <summary>
		/// Member table bound to this class's JNI name. Every method lookup in this class goes
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/evbevia/bgabanner/transformer/ZoomCenterPageTransformer", typeof (ZoomCenterPageTransformer));
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Wraps an existing Java object and leaves construction to Java.
		/// </summary>
		protected ZoomCenterPageTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		static Delegate cb_handleInvisiblePage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// Builds the invisible-page callback delegate once and keeps it for as long as the class
		/// is loaded.
		/// </summary>
		static Delegate GetHandleInvisiblePage_Landroid_view_View_FHandler ()
		{
			if (cb_handleInvisiblePage_Landroid_view_View_F == null)
				cb_handleInvisiblePage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleInvisiblePage_Landroid_view_View_F);
			return cb_handleInvisiblePage_Landroid_view_View_F;
		}

		static void n_HandleInvisiblePage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// Finds or creates the ZoomCenterPageTransformer peer for the Java receiver without
			// taking its reference.
			global::CN.Evbevia.Bgabanner.Transformer.ZoomCenterPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.ZoomCenterPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleInvisiblePage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("handleInvisiblePage", "(Landroid/view/View;F)V", "GetHandleInvisiblePage_Landroid_view_View_FHandler")]
		public override unsafe void HandleInvisiblePage (global::Android.Views.View? p0, float p1)
		{
			const string __id = "handleInvisiblePage.(Landroid/view/View;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// Virtual JNI call on this object's Java class, with the View and float packed as
			// above.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate cb_handleLeftPage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern, bound to n_HandleLeftPage of this class.
		/// </summary>
		static Delegate GetHandleLeftPage_Landroid_view_View_FHandler ()
		{
			if (cb_handleLeftPage_Landroid_view_View_F == null)
				cb_handleLeftPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleLeftPage_Landroid_view_View_F);
			return cb_handleLeftPage_Landroid_view_View_F;
		}

		static void n_HandleLeftPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// Converts the receiver and View, then defers to the virtual HandleLeftPage.
			global::CN.Evbevia.Bgabanner.Transformer.ZoomCenterPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.ZoomCenterPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleLeftPage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("handleLeftPage", "(Landroid/view/View;F)V", "GetHandleLeftPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleLeftPage (global::Android.Views.View? p0, float p1)
		{
			const string __id = "handleLeftPage.(Landroid/view/View;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Prevents collection of the View wrapper before Java returns.
			GC.KeepAlive (p0);
		}

		static Delegate cb_handleRightPage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// Same cached-delegate pattern, bound to n_HandleRightPage of this class.
		/// </summary>
		static Delegate GetHandleRightPage_Landroid_view_View_FHandler ()
		{
			if (cb_handleRightPage_Landroid_view_View_F == null)
				cb_handleRightPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleRightPage_Landroid_view_View_F);
			return cb_handleRightPage_Landroid_view_View_F;
		}

		static void n_HandleRightPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// Converts the receiver and View, then defers to the virtual HandleRightPage.
			global::CN.Evbevia.Bgabanner.Transformer.ZoomCenterPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.ZoomCenterPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleRightPage (p0, p1);
		}
#pragma warning restore 0169

		[Register ("handleRightPage", "(Landroid/view/View;F)V", "GetHandleRightPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleRightPage (global::Android.Views.View? p0, float p1)
		{
			// The descriptor matches the other two page handlers, and only the name differs.
			const string __id = "handleRightPage.(Landroid/view/View;F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the View alive through the call so its handle stays valid.
			GC.KeepAlive (p0);
		}

		[Register (".ctor", "()V", "")]
		public unsafe ZoomCenterPageTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Creates the Java object for the runtime type, which may be a C# subclass's
			// counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction once the handle is bound, using the same ()V signature.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
