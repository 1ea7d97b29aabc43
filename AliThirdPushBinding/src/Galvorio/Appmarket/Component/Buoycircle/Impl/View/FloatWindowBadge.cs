/*
 * Exposes a Java badge view, a TextView subclass, to C#. Each public member packs its arguments
 * into JNI values and invokes the matching Java method through the shared _members table. Each
 * static n_ method carries a call from Java back into the managed member, so a C# override can
 * answer it. Construction asks Java to create the object, then binds its handle to this wrapper.
 * Badge gravity, count text, layout parameters and target view are all held by the Java object;
 * managed state is only _members and the lazily cached callback delegates. FloatWindowBadgeParams
 * instances reach Java only as handles passed to Init and SetBadgeLayoutParams.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View;

/// <summary>
/// Binds this type to the named Java class. DoNotGenerateAcw keeps the build from emitting a Java
/// wrapper class for it, so that Java class must come from the bound library.
/// </summary>
[Register("com/galvorio/appmarket/component/buoycircle/impl/view/FloatWindowBadge", DoNotGenerateAcw = true)]
public class FloatWindowBadge : TextView
{
	/// <summary>
	/// JNI handle of the Java class, read from _members each time rather than stored in a field of
	/// its own.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returning the shared table makes base-class JNI calls resolve their method IDs against this
	/// Java class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java.Lang.Object uses ThresholdClass and ThresholdType to tell this bound class apart from
	/// managed subclasses of it when it dispatches calls.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when the runtime wraps a Java object that already exists; transfer says whether this
	/// wrapper takes over the JNI reference it is given.
	/// </summary>
	protected FloatWindowBadge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference path: com/galvorio/appmarket/component/buoycircle/impl/view/FloatWindowBadge.Constructor(Android.Content.Context)
	[Register (".ctor", "(Landroid/content/Context;)V", "")]
	public unsafe FloatWindowBadge (global::Android.Content.Context context)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java peer already exists, for example when Java itself
		// constructed the object and is activating this wrapper, so no second Java instance is
		// made.
		if (Handle != IntPtr.Zero)
			return;

		// JNI signature of the Java constructor: one Context argument, void result.
		const string __id = "(Landroid/content/Context;)V";
		var __jnienv = stackalloc JniArgumentValue [1];
		// A null context is sent as a null JNI reference; otherwise only its raw handle crosses to
		// Java.
		__jnienv [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
		// Passing GetType() lets a managed subclass be created as the Java class registered for
		// that subclass rather than this one.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __jnienv);
		// The new local reference is handed to this wrapper, which owns it from here on. Start,
		// SetHandle and Finish must stay in this order so that creation completes on a wrapper
		// that is already bound.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __jnienv);
		// Keeps context reachable until the JNI call has returned, because the call used only its
		// raw handle.
		GC.KeepAlive (context);
	}

	/// <summary>
	/// Callback delegate for Java's getBadgeGravity, created on the first request and reused
	/// afterwards.
	/// </summary>
	static Delegate? cb_getBadgeGravity;
#pragma warning disable 0169
	/// <summary>
	/// Named in the getter's Register attribute; the runtime asks for it when a managed subclass
	/// overrides BadgeGravity and registers the delegate as the Java native method.
	/// </summary>
	static Delegate GetGetBadgeGravityHandler ()
	{
		if (cb_getBadgeGravity is null)
			cb_getBadgeGravity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBadgeGravity);
		return cb_getBadgeGravity;
	}

	/// <summary>
	/// Entry point from Java: finds the managed wrapper for native__this without taking its
	/// reference and returns its BadgeGravity, so a C# override supplies the value Java sees.
	/// </summary>
	static int n_GetBadgeGravity (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.BadgeGravity;
	}
#pragma warning restore 0169

	/// <summary>
	/// Setter counterpart, cached the same way as the getter delegate.
	/// </summary>
	static Delegate? cb_setBadgeGravity_I;
#pragma warning disable 0169
	static Delegate GetSetBadgeGravity_IHandler ()
	{
		if (cb_setBadgeGravity_I is null)
			cb_setBadgeGravity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBadgeGravity_I);
		return cb_setBadgeGravity_I;
	}

	/// <summary>
	/// Java-to-managed path for setBadgeGravity: the int arrives unchanged and is assigned through
	/// the managed property.
	/// </summary>
	static void n_SetBadgeGravity_I (IntPtr jnienv, IntPtr native__this, int gravity)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BadgeGravity = gravity;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadge']/method[@name='getBadgeGravity' and count(parameter)=0]"
	public virtual unsafe int BadgeGravity {
		// Maps the getter to Java getBadgeGravity returning int; the third argument names the
		// handler used for overrides.
		[Register ("getBadgeGravity", "()I", "GetGetBadgeGravityHandler")]
		get {
			const string __id = "getBadgeGravity.()I";
			// No arguments are passed; the Java int is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBadgeGravity", "(I)V", "GetSetBadgeGravity_IHandler")]
		set {
			const string __id = "setBadgeGravity.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			// The gravity int is passed as it is; nothing on the managed side checks its range.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback for Java's init(FloatWindowBadgeParams).
	/// </summary>
	static Delegate? cb_init_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_;
#pragma warning disable 0169
	static Delegate GetInit_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_Handler ()
	{
		if (cb_init_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_ is null)
			cb_init_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_);
		return cb_init_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_;
	}

	/// <summary>
	/// Both handles are wrapped without taking ownership, since the references belong to the Java
	/// caller.
	/// </summary>
	static void n_Init_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __params = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (native__params, JniHandleOwnership.DoNotTransfer)!;
		__this.Init (__params);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadge']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.galvorio.appmarket.component.buoycircle.impl.view.FloatWindowBadgeParams']]"
	[Register ("init", "(Lcom/galvorio/appmarket/component/buoycircle/impl/view/FloatWindowBadgeParams;)V", "GetInit_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_Handler")]
	public virtual unsafe void Init (global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams? @params)
	{
		// This name and signature must match the Java method exactly, or the method lookup fails.
		const string __id = "init.(Lcom/galvorio/appmarket/component/buoycircle/impl/view/FloatWindowBadgeParams;)V";
		var __args = stackalloc JniArgumentValue [1];
		// A null params is sent as a null JNI reference.
		__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		// Keeps params reachable until Java has returned, since only its handle was passed.
		GC.KeepAlive (@params);
	}

	/// <summary>
	/// Cached callback for Java's setBadgeCount(String).
	/// </summary>
	static Delegate? cb_setBadgeCount_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetBadgeCount_Ljava_lang_String_Handler ()
	{
		if (cb_setBadgeCount_Ljava_lang_String_ is null)
			cb_setBadgeCount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBadgeCount_Ljava_lang_String_);
		return cb_setBadgeCount_Ljava_lang_String_;
	}

	static void n_SetBadgeCount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_count)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java string is copied into a .NET string; DoNotTransfer leaves the caller's
		// reference untouched.
		var count = JNIEnv.GetString (native_count, JniHandleOwnership.DoNotTransfer);
		__this.SetBadgeCount (count!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadge']/method[@name='setBadgeCount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setBadgeCount", "(Ljava/lang/String;)V", "GetSetBadgeCount_Ljava_lang_String_Handler")]
	public virtual unsafe void SetBadgeCount (string? count)
	{
		const string __id = "setBadgeCount.(Ljava/lang/String;)V";
		// Creates a Java string from count as a local reference that this method owns.
		IntPtr native_count = JNIEnv.NewString (count);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_count);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Runs even if the Java call throws, so repeated calls do not pile up undeleted local
			// references.
			JNIEnv.DeleteLocalRef (native_count);
		}
	}

	/// <summary>
	/// Cached callback for Java's setBadgeLayoutParams.
	/// </summary>
	static Delegate? cb_setBadgeLayoutParams_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_;
#pragma warning disable 0169
	static Delegate GetSetBadgeLayoutParams_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_Handler ()
	{
		if (cb_setBadgeLayoutParams_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_ is null)
			cb_setBadgeLayoutParams_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBadgeLayoutParams_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_);
		return cb_setBadgeLayoutParams_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_;
	}

	static void n_SetBadgeLayoutParams_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __params = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (native__params, JniHandleOwnership.DoNotTransfer)!;
		__this.SetBadgeLayoutParams (__params);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadge']/method[@name='setBadgeLayoutParams' and count(parameter)=1 and parameter[1][@type='com.galvorio.appmarket.component.buoycircle.impl.view.FloatWindowBadgeParams']]"
	[Register ("setBadgeLayoutParams", "(Lcom/galvorio/appmarket/component/buoycircle/impl/view/FloatWindowBadgeParams;)V", "GetSetBadgeLayoutParams_Lcom_galvorio_appmarket_component_buoycircle_impl_view_FloatWindowBadgeParams_Handler")]
	public virtual unsafe void SetBadgeLayoutParams (global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams? @params)
	{
		// Same argument handling as Init; the two differ only in the Java method they reach.
		const string __id = "setBadgeLayoutParams.(Lcom/galvorio/appmarket/component/buoycircle/impl/view/FloatWindowBadgeParams;)V";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		GC.KeepAlive (@params);
	}

	/// <summary>
	/// Cached callback for Java's setTargetView(View).
	/// </summary>
	static Delegate? cb_setTargetView_Landroid_view_View_;
#pragma warning disable 0169
	static Delegate GetSetTargetView_Landroid_view_View_Handler ()
	{
		if (cb_setTargetView_Landroid_view_View_ is null)
			cb_setTargetView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTargetView_Landroid_view_View_);
		return cb_setTargetView_Landroid_view_View_;
	}

	static void n_SetTargetView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_target)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The target handle is wrapped as an Android View without taking its reference.
		var target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer)!;
		__this.SetTargetView (target);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadge']/method[@name='setTargetView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[Register ("setTargetView", "(Landroid/view/View;)V", "GetSetTargetView_Landroid_view_View_Handler")]
	public virtual unsafe void SetTargetView (global::Android.Views.View? target)
	{
		const string __id = "setTargetView.(Landroid/view/View;)V";
		var __args = stackalloc JniArgumentValue [1];
		// A null target is sent as a null JNI reference.
		__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		GC.KeepAlive (target);
	}
	/// <summary>
	/// One table for the class holds its Java name and managed type and resolves the method IDs
	/// named by each __id string; every member above goes through it.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/view/FloatWindowBadge", typeof (FloatWindowBadge));
}
