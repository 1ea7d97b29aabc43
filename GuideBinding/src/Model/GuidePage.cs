/*
 * Exposes a Java guide-page object to C#, with each member forwarding to a Java method on the same
 * object through JNI. Outgoing calls pack their arguments into a stack buffer of JniArgumentValue
 * in signature order and look the Java method up by the name-and-signature key in __id. They then
 * wrap the returned local reference with GetObject, which takes ownership of it. Incoming calls
 * run the other way: a Get...Handler builds and caches a delegate over an n_ method, and that
 * method rebuilds managed objects from raw handles and calls the virtual C# member, so overrides
 * answer Java too. Apart from the static cb_ delegates and the static _members table, no state is
 * kept in C#, and every property read is a fresh Java call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.App.Bririnex.Guide.Model {
	/// <summary>
	/// No Java callable wrapper is generated for this type because its Java class already exists.
	/// The registered name must equal the class name given to _members at the bottom.
	/// </summary>
	[Register ("com/app/bririnex/guide/model/GuidePage", DoNotGenerateAcw=true)]
	public class GuidePage : Java.Lang.Object {
		/// <summary>
		/// Each cb_ field caches the delegate Java uses to call one overridable method. A field
		/// stays null until its Get...Handler method runs, which happens when a managed subclass's
		/// overrides are registered with Java.
		/// </summary>
		static Delegate cb_getBackgroundColor;
		/// <summary>
		/// All cb_ fields are static, so one delegate per Java method is shared by every instance
		/// and every managed subclass. Holding it in a static field also keeps it reachable for as
		/// long as Java can call the native method registered from it. If the delegate were
		/// collected, Java would be left calling through a pointer to code that no longer exists.
		/// </summary>
		static Delegate cb_getEnterAnimation;
		static Delegate cb_getExitAnimation;
		static Delegate cb_getHighLights;
		static Delegate cb_isEmpty;
		static Delegate cb_isEverywhereCancelable;
		static Delegate cb_getLayoutResId;
		static Delegate cb_getOnLayoutInflatedListener;
		static Delegate cb_getRelativeGuides;
		static Delegate cb_addHighLight_Landroid_graphics_RectF_;
		static Delegate cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_;
		static Delegate cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_;
		static Delegate cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_I;
		static Delegate cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_;
		static Delegate cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_RelativeGuide_;
		static Delegate cb_addHighLight_Landroid_view_View_;
		static Delegate cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_;
		static Delegate cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_;
		static Delegate cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_I;
		static Delegate cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_;
		/// <summary>
		/// II marks two int parameters, round then padding, between the shape and the relative
		/// guide. This is the only addHighLight overload that takes both ints.
		/// </summary>
		static Delegate cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_RelativeGuide_;
		static Delegate cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_RelativeGuide_;
		/// <summary>
		/// The addHighLightWithOptions fields follow the same naming scheme but end in
		/// HighlightOptions instead of RelativeGuide. The options type is spelled Highlight with a
		/// lowercase l, while the shape type is spelled HighLight, and a key or signature has to
		/// keep each spelling exactly.
		/// </summary>
		static Delegate cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_;
		static Delegate cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_HighlightOptions_;
		static Delegate cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighlightOptions_;
		static Delegate cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_;
		static Delegate cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_HighlightOptions_;
		static Delegate cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighlightOptions_;
		static Delegate cb_getClickToDismissIds;
		/// <summary>
		/// Setter callbacks take the value and return a page handle, so their delegates end in
		/// IntPtr. The suffix I, Z or IarrayI gives the parameter types of the Java setter.
		/// </summary>
		static Delegate cb_setBackgroundColor_I;
		static Delegate cb_setEnterAnimation_Landroid_view_animation_Animation_;
		static Delegate cb_setEverywhereCancelable_Z;
		static Delegate cb_setExitAnimation_Landroid_view_animation_Animation_;
		/// <summary>
		/// IarrayI stands for the JNI parameter list (I[I): an int resource id followed by an int
		/// array.
		/// </summary>
		static Delegate cb_setLayoutRes_IarrayI;
		static Delegate cb_setOnLayoutInflatedListener_Lcom_app_bririnex_guide_listener_OnLayoutInflatedListener_;
		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle, taken from
		/// _members. The reference belongs to the JniType held by _members, so code that reads
		/// class_ref uses it without releasing it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reading this property is the first touch of _members by many callers. The handle
				// stays valid for as long as the type's static table exists.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands instance-level code, including the base Java.Lang.Object machinery, the same
		/// static member table that the methods here use. Lookups made through an instance
		/// therefore resolve against this Java class and not against java.lang.Object.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that declare
		/// these bindings. The runtime compares them with an instance's actual type to choose
		/// between virtual and non-virtual calls. Both must describe GuidePage and not a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Returns the same handle as class_ref. A subclass that replaced this would change
			// which instances get non-virtual dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps an existing Java object, including in
		/// every GetObject&lt;GuidePage&gt; call in this class. transfer says whether the new
		/// wrapper takes over the given reference.
		/// </summary>
		protected GuidePage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The empty third argument means no handler is connected to the constructor. Java cannot
		/// dispatch a constructor call to a managed override, so there is nothing to register.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GuidePage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this constructor is
			// running on the managed peer being attached to it. Returning early stops a second
			// Java object from being created and replacing that handle.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed instead of typeof(GuidePage), so a managed subclass is created
			// as its own Java class. Java calls on that object can then reach the subclass's
			// overrides.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef gives this peer ownership of the new local reference, and the peer
			// releases it. This must run before FinishCreateInstance, which works on the handle
			// stored here.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the object begun by StartCreateInstance under the same ()V
			// signature. The two signature strings must match, and both pass null because ()V
			// takes no arguments.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// This handler is found by name through the third argument of the Register attribute on
		/// BackgroundColor. Renaming it without updating that string breaks registration. The Func
		/// type must match the JNI signature: JNIEnv, the Java this, the parameters, then the
		/// return type.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			// The delegate is created on the first request, and later requests return the same
			// one. CreateDelegate wraps n_GetBackgroundColor in a form the runtime can register as
			// the native body of Java's getBackgroundColor.
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBackgroundColor);
			// The returned delegate is the one cached in cb_getBackgroundColor, so registering
			// overrides for several subclasses reuses a single wrapper.
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed peer of the Java object and reads the
		/// virtual property, so a subclass override supplies the value.
		/// </summary>
		static int n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this object belongs to the JNI caller.
			return Java.Lang.Object.GetObject<GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BackgroundColor;
		}

		/// <summary>
		/// Read-only on the managed side. The Java setter is bound as the chainable
		/// SetBackgroundColor method instead. Every read makes a JNI call, and nothing is stored in
		/// C#.
		/// </summary>
		public virtual unsafe int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "GetGetBackgroundColorHandler")]
			get {
				// The key is the Java name, a dot, then the JNI signature. _members resolves it to
				// a Java method at run time, so a typo here is not caught at build time and only
				// fails on the first read.
				const string __id = "getBackgroundColor.()I";
				// When the instance's runtime type is a managed subclass, _members makes this call
				// non-virtually to GuidePage's own Java method. A subclass override that calls
				// base therefore reaches Java instead of re-entering itself. The same holds for
				// every InvokeVirtual call in this class.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same lazy pattern as GetGetBackgroundColorHandler. The last IntPtr in the Func is the
		/// Animation reference handed back to Java instead of an int.
		/// </summary>
		static Delegate GetGetEnterAnimationHandler ()
		{
			if (cb_getEnterAnimation == null)
				cb_getEnterAnimation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnterAnimation);
			// Returns the cached delegate, which is created only once per process.
			return cb_getEnterAnimation;
		}

		/// <summary>
		/// A null EnterAnimation from an override goes back to Java as a null reference, because
		/// ToLocalJniHandle yields IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetEnterAnimation (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle creates the local reference handed back to Java as the return
			// value.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnterAnimation);
		}

		/// <summary>
		/// Wraps Java's getEnterAnimation. The matching setter is the chainable SetEnterAnimation.
		/// When Java returns null, GetObject yields null, so callers must allow for a missing
		/// animation.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.Animation EnterAnimation {
			[Register ("getEnterAnimation", "()Landroid/view/animation/Animation;", "GetGetEnterAnimationHandler")]
			get {
				const string __id = "getEnterAnimation.()Landroid/view/animation/Animation;";
				// __rm is a local reference. Reading its Handle and passing it to GetObject on the
				// next line is the only use made of it, and ownership passes there.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper release the local reference returned by the
				// call. Without it, every read would leave a local reference behind, and the local
				// reference table has a fixed size.
				return Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Mirrors the enter-animation handler for getExitAnimation. Each getter has its own cb_
		/// field, so the two delegates are cached independently.
		/// </summary>
		static Delegate GetGetExitAnimationHandler ()
		{
			if (cb_getExitAnimation == null)
				cb_getExitAnimation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExitAnimation);
			return cb_getExitAnimation;
		}

		static IntPtr n_GetExitAnimation (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExitAnimation);
		}

		/// <summary>
		/// Same reading path as EnterAnimation, against getExitAnimation. A null Java result
		/// becomes a null Animation here.
		/// </summary>
		public virtual unsafe global::Android.Views.Animations.Animation ExitAnimation {
			[Register ("getExitAnimation", "()Landroid/view/animation/Animation;", "GetGetExitAnimationHandler")]
			get {
				const string __id = "getExitAnimation.()Landroid/view/animation/Animation;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getHighLights. Its Func returns IntPtr because a java.util.List travels back
		/// to Java as an object reference.
		/// </summary>
		static Delegate GetGetHighLightsHandler ()
		{
			if (cb_getHighLights == null)
				cb_getHighLights = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHighLights);
			return cb_getHighLights;
		}

		static IntPtr n_GetHighLights (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed list returned by an override into a Java list reference for the
			// Java caller.
			return Android.Runtime.JavaList<Com.App.Bririnex.Guide.Model.IHighLight>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HighLights);
		}

		/// <summary>
		/// The JNI signature says only java.util.List. IHighLight is the managed type each entry is
		/// converted to as it is read from the JavaList. The JavaList forwards reads and writes to
		/// the Java list object that getHighLights returned, instead of holding a managed copy.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<Com.App.Bririnex.Guide.Model.IHighLight> HighLights {
			[Register ("getHighLights", "()Ljava/util/List;", "GetGetHighLightsHandler")]
			get  {
				const string __id = "getHighLights.()Ljava/util/List;";
				// The call passes null for arguments because ()Ljava/util/List; takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is a JavaList built from the Java list reference, and the wrapper
				// takes ownership of that reference.
				return Android.Runtime.JavaList<Com.App.Bririnex.Guide.Model.IHighLight>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for isEmpty. The Func ends in bool because the Java method returns Z.
		/// </summary>
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEmpty;
		}

		/// <summary>
		/// Each read asks Java through isEmpty. Nothing in this class computes emptiness from
		/// HighLights or RelativeGuides.
		/// </summary>
		public virtual unsafe bool IsEmpty {
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				// InvokeVirtualBooleanMethod returns the Java boolean as a C# bool, so no wrapping
				// or reference release is needed.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate GetIsEverywhereCancelableHandler ()
		{
			if (cb_isEverywhereCancelable == null)
				cb_isEverywhereCancelable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEverywhereCancelable);
			return cb_isEverywhereCancelable;
		}

		/// <summary>
		/// Java calls this for isEverywhereCancelable. It reads the virtual property, so a subclass
		/// that overrides IsEverywhereCancelable answers Java as well as C#.
		/// </summary>
		static bool n_IsEverywhereCancelable (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEverywhereCancelable;
		}

		/// <summary>
		/// Whether a tap anywhere on the overlay closes it. It is set through
		/// SetEverywhereCancelable.
		/// </summary>
		public virtual unsafe bool IsEverywhereCancelable {
			[Register ("isEverywhereCancelable", "()Z", "GetIsEverywhereCancelableHandler")]
			get {
				const string __id = "isEverywhereCancelable.()Z";
				// The value is read from Java on every access. A value set through
				// SetEverywhereCancelable is only seen here through Java's own getter.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Handler for getLayoutResId with an int result, built the same way as the
		/// background-colour handler.
		/// </summary>
		static Delegate GetGetLayoutResIdHandler ()
		{
			if (cb_getLayoutResId == null)
				cb_getLayoutResId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLayoutResId);
			return cb_getLayoutResId;
		}

		static int n_GetLayoutResId (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LayoutResId;
		}

		/// <summary>
		/// No managed setter exists. SetLayoutRes is the member here that passes a resource id to
		/// Java, together with an id array.
		/// </summary>
		public virtual unsafe int LayoutResId {
			[Register ("getLayoutResId", "()I", "GetGetLayoutResIdHandler")]
			get {
				const string __id = "getLayoutResId.()I";
				// A primitive result needs no GetObject and no ownership transfer.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Handler for getOnLayoutInflatedListener. The listener travels to and from Java as an
		/// object reference.
		/// </summary>
		static Delegate GetGetOnLayoutInflatedListenerHandler ()
		{
			if (cb_getOnLayoutInflatedListener == null)
				cb_getOnLayoutInflatedListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnLayoutInflatedListener);
			return cb_getOnLayoutInflatedListener;
		}

		static IntPtr n_GetOnLayoutInflatedListener (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnLayoutInflatedListener);
		}

		/// <summary>
		/// The result is requested as the interface type. GetObject therefore returns the managed
		/// object already tied to that Java listener when one exists, such as a listener first set
		/// from C#. A null Java result gives null.
		/// </summary>
		public virtual unsafe global::Com.App.Bririnex.Guide.Listener.IOnLayoutInflatedListener OnLayoutInflatedListener {
			[Register ("getOnLayoutInflatedListener", "()Lcom/app/bririnex/guide/listener/OnLayoutInflatedListener;", "GetGetOnLayoutInflatedListenerHandler")]
			get {
				const string __id = "getOnLayoutInflatedListener.()Lcom/app/bririnex/guide/listener/OnLayoutInflatedListener;";
				// The listener reference returned by Java is local, and it is handed to GetObject
				// with TransferLocalRef on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Listener.IOnLayoutInflatedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getRelativeGuides, returning a java.util.List reference to Java.
		/// </summary>
		static Delegate GetGetRelativeGuidesHandler ()
		{
			if (cb_getRelativeGuides == null)
				cb_getRelativeGuides = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRelativeGuides);
			return cb_getRelativeGuides;
		}

		static IntPtr n_GetRelativeGuides (IntPtr jnienv, IntPtr native__this)
		{
			return Android.Runtime.JavaList<Com.App.Bririnex.Guide.Model.RelativeGuide>.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RelativeGuides);
		}

		/// <summary>
		/// Unlike HighLights, the element type here is the concrete RelativeGuide class rather than
		/// an interface. As with HighLights, the JavaList works on the Java list itself, and each
		/// read of the property calls getRelativeGuides again.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<Com.App.Bririnex.Guide.Model.RelativeGuide> RelativeGuides {
			[Register ("getRelativeGuides", "()Ljava/util/List;", "GetGetRelativeGuidesHandler")]
			get  {
				const string __id = "getRelativeGuides.()Ljava/util/List;";
				// No arguments are sent, so the buffer is null, as in the other getters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Android.Runtime.JavaList<Com.App.Bririnex.Guide.Model.RelativeGuide>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each AddHighLight overload is identified only by the JNI signature in its __id and
		/// Register attribute. When a parameter is added or reordered, five things must change
		/// together: the __id string, the Register signature, the stackalloc size, the order of
		/// __args entries, and the Func type in this handler. If they drift apart, the method
		/// lookup fails at run time, or Java values land in the wrong parameters.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_graphics_RectF_Handler ()
		{
			// Func<IntPtr, IntPtr, IntPtr, IntPtr> reads as JNIEnv, this, rectF and the returned
			// page, all as raw handles.
			if (cb_addHighLight_Landroid_graphics_RectF_ == null)
				cb_addHighLight_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLight_Landroid_graphics_RectF_);
			return cb_addHighLight_Landroid_graphics_RectF_;
		}

		/// <summary>
		/// Java's this and rectF both belong to the caller, so both are wrapped with DoNotTransfer.
		/// A null rectF from Java reaches the override as null.
		/// </summary>
		static IntPtr n_AddHighLight_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rectF)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An existing managed RectF for the same Java object is reused by GetObject instead of
			// being wrapped again.
			var rectF = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rectF, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual C# overload, so a managed override handles calls Java
			// makes on this page. The page it returns goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (rectF));
		}

		[Register ("addHighLight", "(Landroid/graphics/RectF;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_graphics_RectF_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Graphics.RectF rectF)
		{
			const string __id = "addHighLight.(Landroid/graphics/RectF;)Lcom/app/bririnex/guide/model/GuidePage;";
			// The buffer holds exactly one JniArgumentValue per Java parameter. Entries must
			// appear in the same order as the signature in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null rectF is sent as a Java null (IntPtr.Zero). Otherwise the handle of its
			// managed peer is passed without creating a new reference.
			__args [0] = new JniArgumentValue ((rectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectF).Handle);
			// The call is virtual on the Java side, so a Java subclass that overrides addHighLight
			// runs its own version. The non-virtual case for managed subclasses is described at
			// BackgroundColor.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java method returns a page so calls can be chained. GetObject wraps that
			// returned reference and takes ownership of it through TransferLocalRef.
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps rectF's managed peer reachable until the JNI call has returned. The handle
			// read into __args above then stays valid for the whole call. Every argument that is a
			// reference type gets the same treatment in the methods below.
			GC.KeepAlive (rectF);
			// The returned page is whatever Java handed back. Nothing here checks that it is the
			// same object as this.
			return __r;
		}

		/// <summary>
		/// In the Shape overloads, the JNI type HighLight$Shape, a class nested in HighLight on the
		/// Java side, is bound as the managed HighLightShape.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Handler ()
		{
			if (cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ == null)
				cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_);
			return cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_;
		}

		/// <summary>
		/// Parameters arrive in signature order, with env and this first and then rectF and shape.
		/// Each handle is wrapped without taking ownership.
		/// </summary>
		static IntPtr n_AddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rectF, IntPtr native_shape)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rectF = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rectF, JniHandleOwnership.DoNotTransfer);
			// A Java shape with no managed peer yet gets a new HighLightShape wrapper that does
			// not own the caller's reference.
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (rectF, shape));
		}

		[Register ("addHighLight", "(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Graphics.RectF rectF, global::Com.App.Bririnex.Guide.Model.HighLightShape shape)
		{
			const string __id = "addHighLight.(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;)Lcom/app/bririnex/guide/model/GuidePage;";
			// Two slots, one per Java parameter: rectF at 0 and shape at 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectF).Handle);
			// shape follows the same null-or-Handle rule as rectF, so a null shape reaches Java as
			// null, and Java decides what to do with it.
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (rectF);
			GC.KeepAlive (shape);
			return __r;
		}

		/// <summary>
		/// Three object parameters plus the return make this Func six IntPtrs long: env, this,
		/// rectF, shape, relativeGuide and the result.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_Handler ()
		{
			if (cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_ == null)
				cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_);
			return cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_;
		}

		static IntPtr n_AddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rectF, IntPtr native_shape, IntPtr native_relativeGuide)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rectF = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rectF, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			var relativeGuide = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.RelativeGuide> (native_relativeGuide, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (rectF, shape, relativeGuide));
		}

		[Register ("addHighLight", "(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;Lcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Graphics.RectF rectF, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, global::Com.App.Bririnex.Guide.Model.RelativeGuide relativeGuide)
		{
			const string __id = "addHighLight.(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;Lcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((rectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectF).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			// relativeGuide's Handle is read without a cast to Java.Lang.Object. The result is the
			// same peer handle, or IntPtr.Zero for null.
			__args [2] = new JniArgumentValue ((relativeGuide == null) ? IntPtr.Zero : relativeGuide.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (rectF);
			GC.KeepAlive (shape);
			GC.KeepAlive (relativeGuide);
			return __r;
		}

		static Delegate GetAddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_IHandler ()
		{
			if (cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_I == null)
				cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_AddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_I);
			return cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_I;
		}

		/// <summary>
		/// round arrives as a plain int, so it needs no wrapping and no choice of ownership.
		/// </summary>
		static IntPtr n_AddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_I (IntPtr jnienv, IntPtr native__this, IntPtr native_rectF, IntPtr native_shape, int round)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rectF = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rectF, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (rectF, shape, round));
		}

		[Register ("addHighLight", "(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;I)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_IHandler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Graphics.RectF rectF, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, int round)
		{
			const string __id = "addHighLight.(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;I)Lcom/app/bririnex/guide/model/GuidePage;";
			// Three slots: rectF, shape, then round. Only the first two need a KeepAlive after the
			// call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((rectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectF).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			// In the RectF overloads a single int is round. In the View overloads a single int is
			// padding (see AddHighLight(View, HighLightShape, int)). Passing one where the other
			// is meant compiles without complaint.
			__args [2] = new JniArgumentValue (round);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (rectF);
			GC.KeepAlive (shape);
			return __r;
		}

		/// <summary>
		/// Func order: env, this, rectF, shape, int round, relativeGuide and the result. That is
		/// seven type arguments for six inputs and one output.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_Handler ()
		{
			if (cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_ == null)
				cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_);
			return cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_;
		}

		static IntPtr n_AddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rectF, IntPtr native_shape, int round, IntPtr native_relativeGuide)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rectF = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rectF, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			var relativeGuide = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.RelativeGuide> (native_relativeGuide, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (rectF, shape, round, relativeGuide));
		}

		[Register ("addHighLight", "(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;ILcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Graphics.RectF rectF, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, int round, global::Com.App.Bririnex.Guide.Model.RelativeGuide relativeGuide)
		{
			const string __id = "addHighLight.(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;ILcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;";
			// Four slots for four Java parameters: rectF at 0, shape at 1, round at 2 and
			// relativeGuide at 3. For example, AddHighLight(r, s, 12, g) sends 12 in slot 2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((rectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectF).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			__args [2] = new JniArgumentValue (round);
			__args [3] = new JniArgumentValue ((relativeGuide == null) ? IntPtr.Zero : relativeGuide.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (rectF);
			GC.KeepAlive (shape);
			GC.KeepAlive (relativeGuide);
			return __r;
		}

		/// <summary>
		/// The RectF-and-RelativeGuide overload leaves out the shape, so only two handles follow
		/// env and this.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_RelativeGuide_Handler ()
		{
			if (cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_RelativeGuide_ == null)
				cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_RelativeGuide_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_RelativeGuide_);
			return cb_addHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_RelativeGuide_;
		}

		static IntPtr n_AddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_RelativeGuide_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rectF, IntPtr native_relativeGuide)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rectF = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rectF, JniHandleOwnership.DoNotTransfer);
			var relativeGuide = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.RelativeGuide> (native_relativeGuide, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (rectF, relativeGuide));
		}

		[Register ("addHighLight", "(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_RelativeGuide_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Graphics.RectF rectF, global::Com.App.Bririnex.Guide.Model.RelativeGuide relativeGuide)
		{
			const string __id = "addHighLight.(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectF).Handle);
			// With no shape argument, whatever shape Java applies is chosen on the Java side and
			// not here.
			__args [1] = new JniArgumentValue ((relativeGuide == null) ? IntPtr.Zero : relativeGuide.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (rectF);
			GC.KeepAlive (relativeGuide);
			return __r;
		}

		/// <summary>
		/// The first View overload. The View overloads follow the RectF pattern, with a View handle
		/// in first position in place of the RectF.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_view_View_Handler ()
		{
			if (cb_addHighLight_Landroid_view_View_ == null)
				cb_addHighLight_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLight_Landroid_view_View_);
			return cb_addHighLight_Landroid_view_View_;
		}

		static IntPtr n_AddHighLight_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view is wrapped with DoNotTransfer, so its peer is looked up or created without
			// taking the caller's reference. An existing managed View for that Java object is
			// reused.
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (view));
		}

		[Register ("addHighLight", "(Landroid/view/View;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_view_View_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Views.View view)
		{
			const string __id = "addHighLight.(Landroid/view/View;)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A View derives from Java.Lang.Object, so the cast only widens the type before Handle
			// is read.
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (view);
			return __r;
		}

		/// <summary>
		/// Func for (View, Shape): env, this, view, shape and the result.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Handler ()
		{
			if (cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ == null)
				cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_);
			return cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_;
		}

		static IntPtr n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (view, shape));
		}

		[Register ("addHighLight", "(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Views.View view, global::Com.App.Bririnex.Guide.Model.HighLightShape shape)
		{
			const string __id = "addHighLight.(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;)Lcom/app/bririnex/guide/model/GuidePage;";
			// Two slots, view then shape, in the order of the JNI signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (view);
			GC.KeepAlive (shape);
			return __r;
		}

		/// <summary>
		/// Func for (View, Shape, RelativeGuide), with three object handles between this and the
		/// result.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_Handler ()
		{
			if (cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_ == null)
				cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_);
			return cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_;
		}

		static IntPtr n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape, IntPtr native_relativeGuide)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			var relativeGuide = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.RelativeGuide> (native_relativeGuide, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (view, shape, relativeGuide));
		}

		[Register ("addHighLight", "(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;Lcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_RelativeGuide_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Views.View view, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, global::Com.App.Bririnex.Guide.Model.RelativeGuide relativeGuide)
		{
			const string __id = "addHighLight.(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;Lcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			__args [2] = new JniArgumentValue ((relativeGuide == null) ? IntPtr.Zero : relativeGuide.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (view);
			GC.KeepAlive (shape);
			GC.KeepAlive (relativeGuide);
			return __r;
		}

		/// <summary>
		/// This has the same Func as the RectF round overload, and only the meaning of the int
		/// differs. The two handlers cannot be told apart by their delegate types.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IHandler ()
		{
			if (cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_I == null)
				cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_I);
			return cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_I;
		}

		/// <summary>
		/// The Java int here is named padding and is forwarded unchanged to the padding overload.
		/// </summary>
		static IntPtr n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_I (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape, int padding)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (view, shape, padding));
		}

		/// <summary>
		/// Here the single int is padding, not round as in the matching RectF overload.
		/// </summary>
		[Register ("addHighLight", "(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;I)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IHandler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Views.View view, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, int padding)
		{
			const string __id = "addHighLight.(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;I)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			// For example, AddHighLight(v, s, 10) puts 10 in slot 2 as padding. The same 10 given
			// to AddHighLight(rect, s, 10) would go to Java as round.
			__args [2] = new JniArgumentValue (padding);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (view);
			GC.KeepAlive (shape);
			return __r;
		}

		/// <summary>
		/// Func for (View, Shape, int padding, RelativeGuide): env, this, view, shape, padding,
		/// relativeGuide and the result.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_Handler ()
		{
			if (cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_ == null)
				cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_);
			return cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_;
		}

		static IntPtr n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape, int padding, IntPtr native_relativeGuide)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			var relativeGuide = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.RelativeGuide> (native_relativeGuide, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (view, shape, padding, relativeGuide));
		}

		[Register ("addHighLight", "(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;ILcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_RelativeGuide_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Views.View view, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, int padding, global::Com.App.Bririnex.Guide.Model.RelativeGuide relativeGuide)
		{
			const string __id = "addHighLight.(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;ILcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			// Slot 2 is padding here, because this View overload has a single int. relativeGuide
			// follows in slot 3.
			__args [2] = new JniArgumentValue (padding);
			__args [3] = new JniArgumentValue ((relativeGuide == null) ? IntPtr.Zero : relativeGuide.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (view);
			GC.KeepAlive (shape);
			GC.KeepAlive (relativeGuide);
			return __r;
		}

		/// <summary>
		/// Eight type arguments: env, this, view, shape, round, padding, relativeGuide, then the
		/// returned page.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_RelativeGuide_Handler ()
		{
			if (cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_RelativeGuide_ == null)
				cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_RelativeGuide_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_RelativeGuide_);
			return cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_RelativeGuide_;
		}

		/// <summary>
		/// Java passes round and padding in signature order, and they are forwarded in the same
		/// order. The Func type in the handler above lists them as int, int in that position.
		/// </summary>
		static IntPtr n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_RelativeGuide_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape, int round, int padding, IntPtr native_relativeGuide)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			var relativeGuide = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.RelativeGuide> (native_relativeGuide, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (view, shape, round, padding, relativeGuide));
		}

		/// <summary>
		/// The two ints are round first, then padding, matching the JNI signature IILcom/...
		/// Swapping them at a call site still compiles because both are int.
		/// </summary>
		[Register ("addHighLight", "(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;IILcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_RelativeGuide_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Views.View view, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, int round, int padding, global::Com.App.Bririnex.Guide.Model.RelativeGuide relativeGuide)
		{
			const string __id = "addHighLight.(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;IILcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;";
			// Five slots for the five Java parameters, two of them primitive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			// For example, AddHighLight(v, s, 8, 16, g) fills slot 2 with 8 as round and slot 3
			// with 16 as padding.
			__args [2] = new JniArgumentValue (round);
			__args [3] = new JniArgumentValue (padding);
			__args [4] = new JniArgumentValue ((relativeGuide == null) ? IntPtr.Zero : relativeGuide.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (view);
			GC.KeepAlive (shape);
			GC.KeepAlive (relativeGuide);
			return __r;
		}

		/// <summary>
		/// View and RelativeGuide without a shape, mirroring the RectF-and-RelativeGuide overload.
		/// </summary>
		static Delegate GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_RelativeGuide_Handler ()
		{
			if (cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_RelativeGuide_ == null)
				cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_RelativeGuide_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_RelativeGuide_);
			return cb_addHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_RelativeGuide_;
		}

		static IntPtr n_AddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_RelativeGuide_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_relativeGuide)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var relativeGuide = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.RelativeGuide> (native_relativeGuide, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLight (view, relativeGuide));
		}

		[Register ("addHighLight", "(Landroid/view/View;Lcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLight_Landroid_view_View_Lcom_app_bririnex_guide_model_RelativeGuide_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLight (global::Android.Views.View view, global::Com.App.Bririnex.Guide.Model.RelativeGuide relativeGuide)
		{
			const string __id = "addHighLight.(Landroid/view/View;Lcom/app/bririnex/guide/model/RelativeGuide;)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((relativeGuide == null) ? IntPtr.Zero : relativeGuide.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (view);
			GC.KeepAlive (relativeGuide);
			return __r;
		}

		/// <summary>
		/// Same pattern as AddHighLight, with a HighlightOptions added as the last parameter. The
		/// rules for keeping __id, Register, __args and the handler's Func in step apply here too.
		/// </summary>
		static Delegate GetAddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_Handler ()
		{
			if (cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_ == null)
				cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_);
			return cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_;
		}

		/// <summary>
		/// Options are wrapped like the other object parameters, with DoNotTransfer, and reach the
		/// override as a HighlightOptions or as null.
		/// </summary>
		static IntPtr n_AddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rectF, IntPtr native_shape, IntPtr native_options)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rectF = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rectF, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			var options = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighlightOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLightWithOptions (rectF, shape, options));
		}

		[Register ("addHighLightWithOptions", "(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;Lcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLightWithOptions (global::Android.Graphics.RectF rectF, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, global::Com.App.Bririnex.Guide.Model.HighlightOptions options)
		{
			// The Java method name is addHighLightWithOptions, so these overloads never share a
			// Java method with addHighLight, even when their leading parameters match.
			const string __id = "addHighLightWithOptions.(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;Lcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((rectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectF).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			// options is read through its own Handle, with no cast, and a null options is sent as
			// a Java null.
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (rectF);
			GC.KeepAlive (shape);
			GC.KeepAlive (options);
			return __r;
		}

		/// <summary>
		/// Func with round in fifth position and the options handle after it, then the result.
		/// </summary>
		static Delegate GetAddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_HighlightOptions_Handler ()
		{
			if (cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_HighlightOptions_ == null)
				cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_HighlightOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_HighlightOptions_);
			return cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_HighlightOptions_;
		}

		static IntPtr n_AddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_HighlightOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rectF, IntPtr native_shape, int round, IntPtr native_options)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rectF = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rectF, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			var options = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighlightOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLightWithOptions (rectF, shape, round, options));
		}

		[Register ("addHighLightWithOptions", "(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;ILcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighLight_Shape_ILcom_app_bririnex_guide_model_HighlightOptions_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLightWithOptions (global::Android.Graphics.RectF rectF, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, int round, global::Com.App.Bririnex.Guide.Model.HighlightOptions options)
		{
			const string __id = "addHighLightWithOptions.(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighLight$Shape;ILcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((rectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectF).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			__args [2] = new JniArgumentValue (round);
			__args [3] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (rectF);
			GC.KeepAlive (shape);
			GC.KeepAlive (options);
			return __r;
		}

		/// <summary>
		/// The shortest options overload takes rectF and options only, so two handles follow env
		/// and this.
		/// </summary>
		static Delegate GetAddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighlightOptions_Handler ()
		{
			if (cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighlightOptions_ == null)
				cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighlightOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighlightOptions_);
			return cb_addHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighlightOptions_;
		}

		static IntPtr n_AddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighlightOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rectF, IntPtr native_options)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rectF = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rectF, JniHandleOwnership.DoNotTransfer);
			var options = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighlightOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLightWithOptions (rectF, options));
		}

		[Register ("addHighLightWithOptions", "(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLightWithOptions_Landroid_graphics_RectF_Lcom_app_bririnex_guide_model_HighlightOptions_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLightWithOptions (global::Android.Graphics.RectF rectF, global::Com.App.Bririnex.Guide.Model.HighlightOptions options)
		{
			const string __id = "addHighLightWithOptions.(Landroid/graphics/RectF;Lcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;";
			// Two slots: rectF, then options.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((rectF == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectF).Handle);
			__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (rectF);
			GC.KeepAlive (options);
			return __r;
		}

		/// <summary>
		/// The View, Shape and options overload has no int, so the Func holds only handles.
		/// </summary>
		static Delegate GetAddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_Handler ()
		{
			if (cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_ == null)
				cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_);
			return cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_;
		}

		static IntPtr n_AddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape, IntPtr native_options)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			var options = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighlightOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLightWithOptions (view, shape, options));
		}

		[Register ("addHighLightWithOptions", "(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;Lcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_Lcom_app_bririnex_guide_model_HighlightOptions_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLightWithOptions (global::Android.Views.View view, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, global::Com.App.Bririnex.Guide.Model.HighlightOptions options)
		{
			const string __id = "addHighLightWithOptions.(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;Lcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;";
			// Three slots: view, shape and options, all object handles.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			__args [2] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (view);
			GC.KeepAlive (shape);
			GC.KeepAlive (options);
			return __r;
		}

		/// <summary>
		/// The View overload with both ints: env, this, view, shape, round, padding, options and
		/// the result.
		/// </summary>
		static Delegate GetAddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_HighlightOptions_Handler ()
		{
			if (cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_HighlightOptions_ == null)
				cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_HighlightOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_AddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_HighlightOptions_);
			return cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_HighlightOptions_;
		}

		static IntPtr n_AddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_HighlightOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape, int round, int padding, IntPtr native_options)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			var options = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighlightOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLightWithOptions (view, shape, round, padding, options));
		}

		[Register ("addHighLightWithOptions", "(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;IILcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighLight_Shape_IILcom_app_bririnex_guide_model_HighlightOptions_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLightWithOptions (global::Android.Views.View view, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, int round, int padding, global::Com.App.Bririnex.Guide.Model.HighlightOptions options)
		{
			const string __id = "addHighLightWithOptions.(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;IILcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			// Slots 2 and 3 take round then padding, the same order as the AddHighLight
			// counterpart. The three KeepAlive calls below cover the three object arguments, not
			// the ints.
			__args [2] = new JniArgumentValue (round);
			__args [3] = new JniArgumentValue (padding);
			__args [4] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (view);
			GC.KeepAlive (shape);
			GC.KeepAlive (options);
			return __r;
		}

		/// <summary>
		/// View and options only, mirroring the RectF two-argument form.
		/// </summary>
		static Delegate GetAddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighlightOptions_Handler ()
		{
			if (cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighlightOptions_ == null)
				cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighlightOptions_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighlightOptions_);
			return cb_addHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighlightOptions_;
		}

		static IntPtr n_AddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighlightOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_options)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var options = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighlightOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddHighLightWithOptions (view, options));
		}

		[Register ("addHighLightWithOptions", "(Landroid/view/View;Lcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;", "GetAddHighLightWithOptions_Landroid_view_View_Lcom_app_bririnex_guide_model_HighlightOptions_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage AddHighLightWithOptions (global::Android.Views.View view, global::Com.App.Bririnex.Guide.Model.HighlightOptions options)
		{
			const string __id = "addHighLightWithOptions.(Landroid/view/View;Lcom/app/bririnex/guide/model/HighlightOptions;)Lcom/app/bririnex/guide/model/GuidePage;";
			// Two slots: view, then options.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [1] = new JniArgumentValue ((options == null) ? IntPtr.Zero : options.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (view);
			GC.KeepAlive (options);
			return __r;
		}

		/// <summary>
		/// Handler for getClickToDismissIds. An int[] travels as an object reference, hence the
		/// IntPtr result.
		/// </summary>
		static Delegate GetGetClickToDismissIdsHandler ()
		{
			if (cb_getClickToDismissIds == null)
				cb_getClickToDismissIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClickToDismissIds);
			return cb_getClickToDismissIds;
		}

		static IntPtr n_GetClickToDismissIds (IntPtr jnienv, IntPtr native__this)
		{
			// NewArray builds a Java int[] from the managed array returned by the override, for
			// the Java caller to receive.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetClickToDismissIds ());
		}

		/// <summary>
		/// Bound as a method, not a property. Two calls give two separate managed arrays, so edits
		/// to one result do not show up in another.
		/// </summary>
		[Register ("getClickToDismissIds", "()[I", "GetGetClickToDismissIdsHandler")]
		public virtual unsafe int[] GetClickToDismissIds ()
		{
			const string __id = "getClickToDismissIds.()[I";
			// No arguments, so the buffer is null. __rm holds a local reference to the Java int[].
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java int[] is read into a managed int[], and TransferLocalRef then releases the
			// Java reference. Only the managed array outlives this call.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Static factory. It has no handler, and the third Register argument is empty, because a
		/// static method cannot be overridden.
		/// </summary>
		[Register ("newInstance", "()Lcom/app/bririnex/guide/model/GuidePage;", "")]
		public static unsafe global::Com.App.Bririnex.Guide.Model.GuidePage NewInstance ()
		{
			// Static lookups use the same name-and-signature key form as the instance methods.
			const string __id = "newInstance.()Lcom/app/bririnex/guide/model/GuidePage;";
			// Static calls go through StaticMethods, which does no virtual or non-virtual
			// dispatch.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The wrapper takes ownership of newInstance's local reference, as in the instance
			// calls. If Java returns null, this method returns null.
			return global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The Func takes the int colour after env and this and returns the page handle.
		/// </summary>
		static Delegate GetSetBackgroundColor_IHandler ()
		{
			if (cb_setBackgroundColor_I == null)
				cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetBackgroundColor_I);
			return cb_setBackgroundColor_I;
		}

		/// <summary>
		/// The int comes straight from Java and is passed to the virtual setter, so a managed
		/// override sees the value Java was given.
		/// </summary>
		static IntPtr n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int backgroundColor)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetBackgroundColor (backgroundColor));
		}

		/// <summary>
		/// Bound as a method that returns a page rather than as a setter on BackgroundColor,
		/// because a C# property setter cannot return a value.
		/// </summary>
		[Register ("setBackgroundColor", "(I)Lcom/app/bririnex/guide/model/GuidePage;", "GetSetBackgroundColor_IHandler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage SetBackgroundColor (int backgroundColor)
		{
			const string __id = "setBackgroundColor.(I)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive argument has no managed peer, so no GC.KeepAlive follows the call.
			__args [0] = new JniArgumentValue (backgroundColor);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handler for setEnterAnimation: one Animation handle in, one page handle out.
		/// </summary>
		static Delegate GetSetEnterAnimation_Landroid_view_animation_Animation_Handler ()
		{
			if (cb_setEnterAnimation_Landroid_view_animation_Animation_ == null)
				cb_setEnterAnimation_Landroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEnterAnimation_Landroid_view_animation_Animation_);
			return cb_setEnterAnimation_Landroid_view_animation_Animation_;
		}

		static IntPtr n_SetEnterAnimation_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enterAnimation)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The animation is wrapped without ownership, and a null from Java reaches the
			// override as null.
			var enterAnimation = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_enterAnimation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEnterAnimation (enterAnimation));
		}

		[Register ("setEnterAnimation", "(Landroid/view/animation/Animation;)Lcom/app/bririnex/guide/model/GuidePage;", "GetSetEnterAnimation_Landroid_view_animation_Animation_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage SetEnterAnimation (global::Android.Views.Animations.Animation enterAnimation)
		{
			const string __id = "setEnterAnimation.(Landroid/view/animation/Animation;)Lcom/app/bririnex/guide/model/GuidePage;";
			// One slot, holding the animation handle or IntPtr.Zero for null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((enterAnimation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enterAnimation).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (enterAnimation);
			return __r;
		}

		/// <summary>
		/// The bool in this Func stands for the Java boolean parameter, and the result is the page
		/// handle.
		/// </summary>
		static Delegate GetSetEverywhereCancelable_ZHandler ()
		{
			if (cb_setEverywhereCancelable_Z == null)
				cb_setEverywhereCancelable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetEverywhereCancelable_Z);
			return cb_setEverywhereCancelable_Z;
		}

		/// <summary>
		/// The bool parameter in this callback receives the jboolean Java passes for Z.
		/// </summary>
		static IntPtr n_SetEverywhereCancelable_Z (IntPtr jnienv, IntPtr native__this, bool everywhereCancelable)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetEverywhereCancelable (everywhereCancelable));
		}

		[Register ("setEverywhereCancelable", "(Z)Lcom/app/bririnex/guide/model/GuidePage;", "GetSetEverywhereCancelable_ZHandler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage SetEverywhereCancelable (bool everywhereCancelable)
		{
			const string __id = "setEverywhereCancelable.(Z)Lcom/app/bririnex/guide/model/GuidePage;";
			// One slot. It carries a primitive, so no KeepAlive is needed afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool goes to Java as a jboolean, matching the Z in the signature.
			__args [0] = new JniArgumentValue (everywhereCancelable);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Exit-animation counterpart of the setEnterAnimation handler, with its own cached field.
		/// </summary>
		static Delegate GetSetExitAnimation_Landroid_view_animation_Animation_Handler ()
		{
			if (cb_setExitAnimation_Landroid_view_animation_Animation_ == null)
				cb_setExitAnimation_Landroid_view_animation_Animation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExitAnimation_Landroid_view_animation_Animation_);
			return cb_setExitAnimation_Landroid_view_animation_Animation_;
		}

		static IntPtr n_SetExitAnimation_Landroid_view_animation_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exitAnimation)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var exitAnimation = global::Java.Lang.Object.GetObject<global::Android.Views.Animations.Animation> (native_exitAnimation, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetExitAnimation (exitAnimation));
		}

		[Register ("setExitAnimation", "(Landroid/view/animation/Animation;)Lcom/app/bririnex/guide/model/GuidePage;", "GetSetExitAnimation_Landroid_view_animation_Animation_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage SetExitAnimation (global::Android.Views.Animations.Animation exitAnimation)
		{
			const string __id = "setExitAnimation.(Landroid/view/animation/Animation;)Lcom/app/bririnex/guide/model/GuidePage;";
			// One slot, holding the exit animation handle or IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((exitAnimation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) exitAnimation).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (exitAnimation);
			return __r;
		}

		/// <summary>
		/// Func order: env, this, the int resId, the Java int[] handle, then the result.
		/// </summary>
		static Delegate GetSetLayoutRes_IarrayIHandler ()
		{
			if (cb_setLayoutRes_IarrayI == null)
				cb_setLayoutRes_IarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetLayoutRes_IarrayI);
			return cb_setLayoutRes_IarrayI;
		}

		static IntPtr n_SetLayoutRes_IarrayI (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_id)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java array owned by the Java caller. This method reads from
			// it and writes to it but must not release it.
			var id = (int[]) JNIEnv.GetArray (native_id, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override runs before the copy-back below, so the write-back sees every change it
			// made. The returned page handle is held in __ret until that copy is done.
			var __ret = JNIEnv.ToLocalJniHandle (__this.SetLayoutRes (resId, id));
			// A managed override may have changed the array it was given, so its contents are
			// written back into the Java caller's array before returning. That keeps both sides in
			// step in the same way the outgoing call does. With a null array there is nothing to
			// write back.
			if (id != null)
				JNIEnv.CopyArray (id, native_id);
			return __ret;
		}

		[Register ("setLayoutRes", "(I[I)Lcom/app/bririnex/guide/model/GuidePage;", "GetSetLayoutRes_IarrayIHandler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage SetLayoutRes (int resId, params int[] id)
		{
			const string __id = "setLayoutRes.(I[I)Lcom/app/bririnex/guide/model/GuidePage;";
			// Because id is params, SetLayoutRes(resId) passes an empty array and
			// SetLayoutRes(resId, a, b) passes a two-element array. Only an explicit null array
			// reaches the id != null checks below as null.
			var native_id = JNIEnv.NewArray (id);
			// Two slots: resId first, then the Java array.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resId);
			// native_id is the Java array built from id, not the managed array itself, so Java's
			// writes land there first.
			__args [1] = new JniArgumentValue (native_id);
			global::Com.App.Bririnex.Guide.Model.GuidePage __retval;
			// For example, SetLayoutRes(5, 3, 7) sends 5 in slot 0 and a Java int[2] holding {3,
			// 7} in slot 1. If Java sets element 0 to 9, the caller's array reads {9, 7} once the
			// copy below runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			__retval = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Java received a fresh Java array built from id, so whatever the Java method wrote
			// into it is copied back into the caller's managed array here. The local reference is
			// deleted only after that copy. A caller that reads id after this call sees Java's
			// changes. Both steps are skipped when id is null.
			if (id != null) {
				JNIEnv.CopyArray (native_id, id);
				JNIEnv.DeleteLocalRef (native_id);
			}
			// Keeps id reachable until the Java call has returned and the copy-back above has
			// finished.
			GC.KeepAlive (id);
			return __retval;
		}

		/// <summary>
		/// Handler for setOnLayoutInflatedListener. The listener travels as an object handle.
		/// </summary>
		static Delegate GetSetOnLayoutInflatedListener_Lcom_app_bririnex_guide_listener_OnLayoutInflatedListener_Handler ()
		{
			if (cb_setOnLayoutInflatedListener_Lcom_app_bririnex_guide_listener_OnLayoutInflatedListener_ == null)
				cb_setOnLayoutInflatedListener_Lcom_app_bririnex_guide_listener_OnLayoutInflatedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnLayoutInflatedListener_Lcom_app_bririnex_guide_listener_OnLayoutInflatedListener_);
			return cb_setOnLayoutInflatedListener_Lcom_app_bririnex_guide_listener_OnLayoutInflatedListener_;
		}

		static IntPtr n_SetOnLayoutInflatedListener_Lcom_app_bririnex_guide_listener_OnLayoutInflatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onLayoutInflatedListener)
		{
			var __this = Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is requested as the interface type. A listener set from C# comes back
			// to the override as the same managed object, while a listener written in Java gets a
			// wrapper for C# use.
			var onLayoutInflatedListener = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Listener.IOnLayoutInflatedListener> (native_onLayoutInflatedListener, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnLayoutInflatedListener (onLayoutInflatedListener));
		}

		[Register ("setOnLayoutInflatedListener", "(Lcom/app/bririnex/guide/listener/OnLayoutInflatedListener;)Lcom/app/bririnex/guide/model/GuidePage;", "GetSetOnLayoutInflatedListener_Lcom_app_bririnex_guide_listener_OnLayoutInflatedListener_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.GuidePage SetOnLayoutInflatedListener (global::Com.App.Bririnex.Guide.Listener.IOnLayoutInflatedListener onLayoutInflatedListener)
		{
			const string __id = "setOnLayoutInflatedListener.(Lcom/app/bririnex/guide/listener/OnLayoutInflatedListener;)Lcom/app/bririnex/guide/model/GuidePage;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener's handle is read through a cast to Java.Lang.Object. An implementation
			// that does not derive from Java.Lang.Object throws InvalidCastException here, before
			// Java is called.
			__args [0] = new JniArgumentValue ((onLayoutInflatedListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onLayoutInflatedListener).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (onLayoutInflatedListener);
			// The page returned by Java is handed back only after the listener has been kept alive
			// through the call.
			return __r;
		}

		/// <summary>
		/// Binds the JNI class name to this managed type for every method lookup in the class. The
		/// name must match the Register attribute on the class. Static field initializers run
		/// before any static member is used, so declaring this last does not affect the members
		/// above.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/app/bririnex/guide/model/GuidePage", typeof (GuidePage));
	}
}
