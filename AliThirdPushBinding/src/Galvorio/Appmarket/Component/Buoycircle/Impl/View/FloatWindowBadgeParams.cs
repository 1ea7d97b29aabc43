/*
 * Mirrors a Java holder of a badge's size and margins. Width, height and four margins are each
 * read and written through Java getter and setter pairs, InitParams sets all six in one call, and
 * GetLayoutParams asks Java to build FrameLayout.LayoutParams for a given Context. Every value is
 * stored in the Java object; the wrapper keeps only its handle, the shared _members table and
 * lazily cached callback delegates. Each static n_ method routes a Java call back into the
 * matching managed member so a C# subclass can override it. Instances reach FloatWindowBadge only
 * as handles passed to its Init and SetBadgeLayoutParams.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View;

/// <summary>
/// Binds to an existing Java class; DoNotGenerateAcw means no Java wrapper class is emitted for
/// this type, so the library must supply it.
/// </summary>
[Register("com/galvorio/appmarket/component/buoycircle/impl/view/FloatWindowBadgeParams", DoNotGenerateAcw = true)]
public class FloatWindowBadgeParams : Java.Lang.Object
{
	/// <summary>
	/// JNI class handle, read from the shared _members table.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Lets base-class calls find method IDs in this Java class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// These two let Java.Lang.Object tell this bound class apart from managed subclasses when it
	/// dispatches calls.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an already existing Java object; transfer decides whether its reference is taken over.
	/// </summary>
	protected FloatWindowBadgeParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference path: com/galvorio/appmarket/component/buoycircle/impl/view/FloatWindowBadgeParams.Constructor()
	[Register (".ctor", "()V", "")]
	public unsafe FloatWindowBadgeParams ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already set means the Java object exists, for example when Java created it and
		// is activating this wrapper, so construction stops here.
		if (Handle != IntPtr.Zero)
			return;

		// No-argument Java constructor, so null is passed where an argument array would go.
		const string __id = "()V";
		// GetType() lets a managed subclass be created as its own registered Java class.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// This wrapper takes ownership of the new local reference; Finish must come after
		// SetHandle so creation completes on a bound wrapper.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Callback for Java's getBottomMargin, built on first request and then reused.
	/// </summary>
	static Delegate? cb_getBottomMargin;
#pragma warning disable 0169
	/// <summary>
	/// Named by the BottomMargin getter's Register attribute; the runtime fetches it only to
	/// register an override.
	/// </summary>
	static Delegate GetGetBottomMarginHandler ()
	{
		if (cb_getBottomMargin is null)
			cb_getBottomMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBottomMargin);
		return cb_getBottomMargin;
	}

	/// <summary>
	/// Java calls this to read BottomMargin; the wrapper is looked up without taking the reference,
	/// so an overriding C# getter gives the answer.
	/// </summary>
	static int n_GetBottomMargin (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.BottomMargin;
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback for Java's setBottomMargin, cached like the getter.
	/// </summary>
	static Delegate? cb_setBottomMargin_I;
#pragma warning disable 0169
	static Delegate GetSetBottomMargin_IHandler ()
	{
		if (cb_setBottomMargin_I is null)
			cb_setBottomMargin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBottomMargin_I);
		return cb_setBottomMargin_I;
	}

	/// <summary>
	/// The int from Java is assigned through the managed property, so a C# override of the setter
	/// runs.
	/// </summary>
	static void n_SetBottomMargin_I (IntPtr jnienv, IntPtr native__this, int bottomMargin)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.BottomMargin = bottomMargin;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadgeParams']/method[@name='getBottomMargin' and count(parameter)=0]"
	public virtual unsafe int BottomMargin {
		// Register pairs the getter with getBottomMargin returning int and names its callback
		// handler.
		[Register ("getBottomMargin", "()I", "GetGetBottomMarginHandler")]
		get {
			const string __id = "getBottomMargin.()I";
			// Reads the value stored in the Java object; getters here pass no arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setBottomMargin", "(I)V", "GetSetBottomMargin_IHandler")]
		set {
			// Setter signature: one int, void result.
			const string __id = "setBottomMargin.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			// The margin is passed unchanged; negative or oversized values are not checked on the
			// managed side.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Callback for Java's getHeight.
	/// </summary>
	static Delegate? cb_getHeight;
#pragma warning disable 0169
	static Delegate GetGetHeightHandler ()
	{
		if (cb_getHeight is null)
			cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
		return cb_getHeight;
	}

	/// <summary>
	/// Routes Java's getHeight to the managed Height property.
	/// </summary>
	static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Height;
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback for Java's setHeight.
	/// </summary>
	static Delegate? cb_setHeight_I;
#pragma warning disable 0169
	static Delegate GetSetHeight_IHandler ()
	{
		if (cb_setHeight_I is null)
			cb_setHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeight_I);
		return cb_setHeight_I;
	}

	/// <summary>
	/// Routes Java's setHeight to the managed Height setter.
	/// </summary>
	static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int height)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Height = height;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadgeParams']/method[@name='getHeight' and count(parameter)=0]"
	public virtual unsafe int Height {
		// Maps to getHeight, a getter on this params object, not on any Android View.
		[Register ("getHeight", "()I", "GetGetHeightHandler")]
		get {
			const string __id = "getHeight.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
		set {
			// One int argument, void result.
			const string __id = "setHeight.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Callback for Java's getLeftMargin.
	/// </summary>
	static Delegate? cb_getLeftMargin;
#pragma warning disable 0169
	static Delegate GetGetLeftMarginHandler ()
	{
		if (cb_getLeftMargin is null)
			cb_getLeftMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLeftMargin);
		return cb_getLeftMargin;
	}

	/// <summary>
	/// Routes Java's getLeftMargin to LeftMargin.
	/// </summary>
	static int n_GetLeftMargin (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.LeftMargin;
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback for Java's setLeftMargin.
	/// </summary>
	static Delegate? cb_setLeftMargin_I;
#pragma warning disable 0169
	static Delegate GetSetLeftMargin_IHandler ()
	{
		if (cb_setLeftMargin_I is null)
			cb_setLeftMargin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftMargin_I);
		return cb_setLeftMargin_I;
	}

	/// <summary>
	/// Routes Java's setLeftMargin to the LeftMargin setter.
	/// </summary>
	static void n_SetLeftMargin_I (IntPtr jnienv, IntPtr native__this, int leftMargin)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.LeftMargin = leftMargin;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadgeParams']/method[@name='getLeftMargin' and count(parameter)=0]"
	public virtual unsafe int LeftMargin {
		// Maps to getLeftMargin returning int.
		[Register ("getLeftMargin", "()I", "GetGetLeftMarginHandler")]
		get {
			const string __id = "getLeftMargin.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setLeftMargin", "(I)V", "GetSetLeftMargin_IHandler")]
		set {
			// One int argument, void result.
			const string __id = "setLeftMargin.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Callback for Java's getRightMargin.
	/// </summary>
	static Delegate? cb_getRightMargin;
#pragma warning disable 0169
	static Delegate GetGetRightMarginHandler ()
	{
		if (cb_getRightMargin is null)
			cb_getRightMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRightMargin);
		return cb_getRightMargin;
	}

	/// <summary>
	/// Routes Java's getRightMargin to RightMargin.
	/// </summary>
	static int n_GetRightMargin (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.RightMargin;
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback for Java's setRightMargin.
	/// </summary>
	static Delegate? cb_setRightMargin_I;
#pragma warning disable 0169
	static Delegate GetSetRightMargin_IHandler ()
	{
		if (cb_setRightMargin_I is null)
			cb_setRightMargin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightMargin_I);
		return cb_setRightMargin_I;
	}

	/// <summary>
	/// Routes Java's setRightMargin to the RightMargin setter.
	/// </summary>
	static void n_SetRightMargin_I (IntPtr jnienv, IntPtr native__this, int rightMargin)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.RightMargin = rightMargin;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadgeParams']/method[@name='getRightMargin' and count(parameter)=0]"
	public virtual unsafe int RightMargin {
		// Maps to getRightMargin returning int.
		[Register ("getRightMargin", "()I", "GetGetRightMarginHandler")]
		get {
			const string __id = "getRightMargin.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setRightMargin", "(I)V", "GetSetRightMargin_IHandler")]
		set {
			// One int argument, void result.
			const string __id = "setRightMargin.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Callback for Java's getTopMargin.
	/// </summary>
	static Delegate? cb_getTopMargin;
#pragma warning disable 0169
	static Delegate GetGetTopMarginHandler ()
	{
		if (cb_getTopMargin is null)
			cb_getTopMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTopMargin);
		return cb_getTopMargin;
	}

	/// <summary>
	/// Routes Java's getTopMargin to TopMargin.
	/// </summary>
	static int n_GetTopMargin (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.TopMargin;
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback for Java's setTopMargin.
	/// </summary>
	static Delegate? cb_setTopMargin_I;
#pragma warning disable 0169
	static Delegate GetSetTopMargin_IHandler ()
	{
		if (cb_setTopMargin_I is null)
			cb_setTopMargin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTopMargin_I);
		return cb_setTopMargin_I;
	}

	/// <summary>
	/// Routes Java's setTopMargin to the TopMargin setter.
	/// </summary>
	static void n_SetTopMargin_I (IntPtr jnienv, IntPtr native__this, int topMargin)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.TopMargin = topMargin;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadgeParams']/method[@name='getTopMargin' and count(parameter)=0]"
	public virtual unsafe int TopMargin {
		// Maps to getTopMargin returning int.
		[Register ("getTopMargin", "()I", "GetGetTopMarginHandler")]
		get {
			const string __id = "getTopMargin.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setTopMargin", "(I)V", "GetSetTopMargin_IHandler")]
		set {
			// One int argument, void result.
			const string __id = "setTopMargin.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Callback for Java's getWidth.
	/// </summary>
	static Delegate? cb_getWidth;
#pragma warning disable 0169
	static Delegate GetGetWidthHandler ()
	{
		if (cb_getWidth is null)
			cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
		return cb_getWidth;
	}

	/// <summary>
	/// Routes Java's getWidth to Width.
	/// </summary>
	static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Width;
	}
#pragma warning restore 0169

	/// <summary>
	/// Callback for Java's setWidth.
	/// </summary>
	static Delegate? cb_setWidth_I;
#pragma warning disable 0169
	static Delegate GetSetWidth_IHandler ()
	{
		if (cb_setWidth_I is null)
			cb_setWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWidth_I);
		return cb_setWidth_I;
	}

	/// <summary>
	/// Routes Java's setWidth to the Width setter.
	/// </summary>
	static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Width = width;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadgeParams']/method[@name='getWidth' and count(parameter)=0]"
	public virtual unsafe int Width {
		// Maps to getWidth, a getter on this params object.
		[Register ("getWidth", "()I", "GetGetWidthHandler")]
		get {
			const string __id = "getWidth.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}
		[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
		set {
			// One int argument, void result.
			const string __id = "setWidth.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Callback for Java's getLayoutParams(Context), whose delegate type returns a handle.
	/// </summary>
	static Delegate? cb_getLayoutParams_Landroid_content_Context_;
#pragma warning disable 0169
	static Delegate GetGetLayoutParams_Landroid_content_Context_Handler ()
	{
		if (cb_getLayoutParams_Landroid_content_Context_ is null)
			cb_getLayoutParams_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLayoutParams_Landroid_content_Context_);
		return cb_getLayoutParams_Landroid_content_Context_;
	}

	/// <summary>
	/// The returned object must go back to Java as a handle, not as a managed reference.
	/// </summary>
	static IntPtr n_GetLayoutParams_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle gives Java a new local reference to the managed result, which the Java
		// caller then owns.
		return JNIEnv.ToLocalJniHandle (__this.GetLayoutParams (context));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadgeParams']/method[@name='getLayoutParams' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
	[Register ("getLayoutParams", "(Landroid/content/Context;)Landroid/widget/FrameLayout$LayoutParams;", "GetGetLayoutParams_Landroid_content_Context_Handler")]
	public virtual unsafe global::Android.Widget.FrameLayout.LayoutParams? GetLayoutParams (global::Android.Content.Context? context)
	{
		// The signature's return part, FrameLayout$LayoutParams, uses Java's nested-class form.
		const string __id = "getLayoutParams.(Landroid/content/Context;)Landroid/widget/FrameLayout$LayoutParams;";
		var __args = stackalloc JniArgumentValue [1];
		// A null context is sent as a null JNI reference.
		__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
		// TransferLocalRef hands the returned local reference to the new wrapper; a zero handle
		// from Java gives null, which is why the return type is nullable.
		var __rm = global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout.LayoutParams> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		// Keeps context alive until Java has returned, since only its handle crossed.
		GC.KeepAlive (context);
		return __rm;
	}

	/// <summary>
	/// Callback for Java's six-int initParams.
	/// </summary>
	static Delegate? cb_initParams_IIIIII;
#pragma warning disable 0169
	static Delegate GetInitParams_IIIIIIHandler ()
	{
		if (cb_initParams_IIIIII is null)
			cb_initParams_IIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int, int, int>) n_InitParams_IIIIII);
		return cb_initParams_IIIIII;
	}

	/// <summary>
	/// Parameters arrive in the Java order width, height, rightMargin, leftMargin, topMargin,
	/// bottomMargin and are passed on in that same order.
	/// </summary>
	static void n_InitParams_IIIIII (IntPtr jnienv, IntPtr native__this, int width, int height, int rightMargin, int leftMargin, int topMargin, int bottomMargin)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.FloatWindowBadgeParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.InitParams (width, height, rightMargin, leftMargin, topMargin, bottomMargin);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='FloatWindowBadgeParams']/method[@name='initParams' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
	[Register ("initParams", "(IIIIII)V", "GetInitParams_IIIIIIHandler")]
	public virtual unsafe void InitParams (int width, int height, int rightMargin, int leftMargin, int topMargin, int bottomMargin)
	{
		// (IIIIII)V: six ints, void result.
		const string __id = "initParams.(IIIIII)V";
		// Slot order is the Java parameter order, with right margin before left. For example,
		// InitParams(40, 40, 8, 0, 12, 0) puts 8 in slot 2 as the right margin and 0 in slot 3 as
		// the left; swapping two lines would silently exchange margins.
		var __args = stackalloc JniArgumentValue [6];
		__args [0] = new JniArgumentValue (width);
		__args [1] = new JniArgumentValue (height);
		__args [2] = new JniArgumentValue (rightMargin);
		__args [3] = new JniArgumentValue (leftMargin);
		__args [4] = new JniArgumentValue (topMargin);
		__args [5] = new JniArgumentValue (bottomMargin);
		// One JNI call sets all six values, in place of six separate setter calls.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}
	/// <summary>
	/// Shared table naming the Java class and managed type; it resolves and reuses the method IDs
	/// for every __id string above.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/view/FloatWindowBadgeParams", typeof (FloatWindowBadgeParams));
}
