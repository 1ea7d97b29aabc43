/*
 * Makes a Java image-viewer view, a FrameLayout that also implements
 * ViewPager.IOnPageChangeListener, usable from C# over JNI, with one managed member for each Java
 * method. Each wrapped property and method looks up its Java method ID once, stores it in a static
 * field, and resolves it against class_ref. It then makes a virtual JNI call when the object is
 * exactly ImageViewer, or a nonvirtual call on ThresholdClass when it is a managed subclass. Each
 * member also has a static Get...Handler and n_... callback, named in its Register attribute,
 * which let Java calls on a subclass wrapper reach managed overrides. Object arguments are held
 * with GC.KeepAlive until the Java call returns, and list arguments become temporary Java lists
 * whose local references are deleted afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Eldarel.Solsavan.Viewer {

	// Metadata.xml XPath class reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']"
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/ImageViewer", DoNotGenerateAcw=true)]
	public class ImageViewer : global::Android.Widget.FrameLayout, global::AndroidX.ViewPager.Widget.ViewPager.IOnPageChangeListener {

		/// <summary>
		/// Returns the Java getCurrentItem result as an ImageDrawee peer. The call yields a local
		/// reference, and GetObject receives it with TransferLocalRef, so the wrapper takes
		/// ownership of that reference and nothing here deletes it.
		/// </summary>
		public virtual unsafe ImageDrawee CurrentItem {
			// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='getCurrentItem' and count(parameter)=0]"
			[Register ("getCurrentItem", "()Lindi/solsavan/viewer/ImageDrawee;", "GetGetCurrentItemHandler")]
			get {
				const string __id = "getCurrentItem.()Lindi/solsavan/viewer/ImageDrawee;";
				// IntPtr.Zero means the ID has not been looked up yet. The first read pays for
				// GetMethodID against class_ref, and later reads reuse the stored ID.
				if (id_getCurrentItem == IntPtr.Zero)
					id_getCurrentItem = JNIEnv.GetMethodID (class_ref, "getCurrentItem", "()Lindi/solsavan/viewer/ImageDrawee;");
				// For an object that is exactly ImageViewer, a virtual call lets Java dispatch
				// normally. For a managed subclass, the Java object is a wrapper whose
				// getCurrentItem forwards to the managed override, so a virtual call from a base
				// call would loop back into that override. CallNonvirtualObjectMethod on
				// ThresholdClass reaches the ImageViewer implementation directly. That branch
				// looks up its method ID on each call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageDrawee> (JNIEnv.CallObjectMethod (Handle, id_getCurrentItem), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageDrawee> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentItem", "()Lindi/solsavan/viewer/ImageDrawee;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNIEnv.FindClass writes the class reference into this field through its ref parameter,
		/// so the lookup by name runs on the first read of class_ref and later reads return the
		/// stored handle.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// All method and constructor IDs in this class are resolved against this class reference,
		/// and ThresholdClass returns it as well.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("eldarel/solsavan/viewer/ImageViewer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used only on the subclass path as the target class of nonvirtual calls, so that the
		/// ImageViewer code in Java runs and not the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapped property and method compares GetType() with this value. Equal means the
		/// object is not a managed subclass, so plain virtual JNI calls are enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImageViewer); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the peer whether it takes over
		/// the given reference or leaves it with the caller, as with DoNotTransfer.
		/// </summary>
		protected ImageViewer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Context, AttributeSet, int constructor. Only the exact-ImageViewer path
		/// reads it, because a subclass is created through its own Java wrapper class and looks its
		/// constructor up by signature.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/constructor[@name='ImageViewer' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ImageViewer (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. A non-zero
			// Handle means a Java object already stands behind this peer. Going on would create a
			// second Java object for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// The signature lists Context, AttributeSet and int in the same order as the JValue
			// slots filled below, and it is passed to the subclass creation calls as their lookup
			// key.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			try {
				// stackalloc places the three JValues on this method's stack, so they are released
				// when it returns. JValue(p0) and JValue(p1) carry only the raw JNI handles of the
				// peers, which is why both are kept alive in the finally block.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The int is copied into its slot by value, so unlike the two object arguments it
				// needs no KeepAlive.
				__args [2] = new JValue (p2);
				// A managed subclass needs its Java object to be an instance of that subclass's
				// generated Java wrapper, not of eldarel.solsavan.viewer.ImageViewer. Otherwise
				// Java-side virtual calls would never reach the managed overrides.
				// StartCreateInstance resolves that wrapper from the managed type, so the
				// constructor is found through the signature in __id and not through a cached
				// method ID.
				if (GetType () != typeof (ImageViewer)) {
					// StartCreateInstance allocates the Java object and returns a local reference.
					// SetHandle takes it with TransferLocalRef, so this peer owns it from then on.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the handle that is already
					// set. If that constructor calls overridden methods, the callbacks can then
					// find this managed peer.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// Returning here skips the ImageViewer path below, so exactly one Java object
					// is created for the subclass.
					return;
				}

				// Resolved once against class_ref with the name <init>, which JNI uses for
				// constructors; later ImageViewer instances reuse the stored ID.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				// The same two-step creation as the subclass path, but the class is class_ref
				// itself and the constructor is found through the cached ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			} finally {
				// The GC cannot see the raw handles inside __args. Without these calls, p0 or p1
				// could be collected while the Java constructor still uses them, so they stay
				// reachable until both JNI calls have returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached ID of the Context, AttributeSet constructor. It is separate from the
		/// three-argument ID because each constructor signature has its own method ID.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/constructor[@name='ImageViewer' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ImageViewer (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Example: a subclass peer that Java activates already has a Handle when this body
			// runs, so it returns at once without building __args or creating an object.
			if (Handle != IntPtr.Zero)
				return;

			// Two parameters, matching the two JValue slots below: context first, attribute set
			// second.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			try {
				// Two slots, filled in signature order, each holding the raw handle of its peer.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// GetType() names the managed subclass, and the runtime maps it to that subclass's
				// Java wrapper, whose constructor with this signature is then invoked.
				if (GetType () != typeof (ImageViewer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// A zero value means not yet resolved. The lookup runs on the first direct
				// ImageViewer construction through this overload only.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				// SetHandle takes ownership of the allocated object's local reference before the
				// constructor runs, as in the three-argument form.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
				// Both the context and the attribute set must outlive the Java constructor call,
				// since only their handles were placed in __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached ID of the constructor that takes only a Context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/constructor[@name='ImageViewer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ImageViewer (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java object, and building
			// another one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// One Context parameter, the shortest constructor signature of the three.
			const string __id = "(Landroid/content/Context;)V";
			try {
				// A single slot holds the context handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Subclasses take the wrapper path, so the cached ImageViewer constructor ID below
				// is never used for them.
				if (GetType () != typeof (ImageViewer)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Looked up lazily on the first direct construction and reused after that.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// Allocation and construction happen in separate steps so that Handle is set
				// before the Java constructor body runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
				// Keeps the context reachable until FinishCreateInstance has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the callback delegate once it is created. Repeated handler requests then return
		/// the same instance, and the delegate stays referenced while native code holds a pointer
		/// to it.
		/// </summary>
		static Delegate cb_getCurrentItem;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the CurrentItem getter names this method. The runtime looks it
		/// up by that name when it registers native methods for a subclass wrapper, so no C# code
		/// here calls it.
		/// </summary>
		static Delegate GetGetCurrentItemHandler ()
		{
			// The delegate is created only on the first request. The cast fixes its shape: JNIEnv
			// pointer, receiver handle, returned object handle.
			if (cb_getCurrentItem == null)
				cb_getCurrentItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentItem);
			return cb_getCurrentItem;
		}

		/// <summary>
		/// Runs when Java calls getCurrentItem on a subclass wrapper, and dispatches to the managed
		/// CurrentItem, which may be overridden.
		/// </summary>
		static IntPtr n_GetCurrentItem (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from the Java caller, so DoNotTransfer leaves its reference
			// alone while GetObject finds the managed peer.
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result becomes a new local reference, which the Java caller receives as the
			// return value and owns.
			return JNIEnv.ToLocalJniHandle (__this.CurrentItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read by the CurrentItem getter above. Zero until its first call.
		/// </summary>
		static IntPtr id_getCurrentItem;

		/// <summary>
		/// Cached delegate for the getCurrentPosition callback, created on first demand.
		/// </summary>
		static Delegate cb_getCurrentPosition;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on CurrentPosition's getter.
		/// </summary>
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		/// <summary>
		/// The managed CurrentPosition, which may be overridden, is returned to Java as an int,
		/// with no handle conversion needed for a primitive.
		/// </summary>
		static int n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCurrentPosition, zero until the first call to the getter.
		/// </summary>
		static IntPtr id_getCurrentPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='getCurrentPosition' and count(parameter)=0]"
		public virtual int CurrentPosition {
			[Register ("getCurrentPosition", "()I", "GetGetCurrentPositionHandler")]
			get {
				const string __id = "getCurrentPosition.()I";
				// Example: the first read on a plain ImageViewer stores the ID. Both that read and
				// later ones run CallIntMethod, and the Java int comes back as the C# int
				// unchanged.
				if (id_getCurrentPosition == IntPtr.Zero)
					id_getCurrentPosition = JNIEnv.GetMethodID (class_ref, "getCurrentPosition", "()I");
				// Subclasses call nonvirtually on ThresholdClass so an override's base call
				// reaches the Java getter and does not loop through the wrapper.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCurrentPosition);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPosition", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for the getViewData callback.
		/// </summary>
		static Delegate cb_getViewData;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the ViewData getter names this handler for native
		/// registration.
		/// </summary>
		static Delegate GetGetViewDataHandler ()
		{
			if (cb_getViewData == null)
				cb_getViewData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewData);
			return cb_getViewData;
		}

		/// <summary>
		/// Java-side entry point for getViewData on a subclass wrapper.
		/// </summary>
		static IntPtr n_GetViewData (IntPtr jnienv, IntPtr native__this)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<ViewData>.ToLocalJniHandle turns the managed list from the possibly
			// overridden ViewData into a local reference to a Java list for the caller.
			return Android.Runtime.JavaList<global::Eldarel.Solsavan.Viewer.ViewData>.ToLocalJniHandle (__this.ViewData);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of getViewData, cached on first read of the property.
		/// </summary>
		static IntPtr id_getViewData;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='getViewData' and count(parameter)=0]"
		public virtual IList<ViewData> ViewData {
			// The Java return type is a raw java.util.List. The element type ViewData exists only
			// on the managed side, through the JavaList<ViewData> wrapper.
			[Register ("getViewData", "()Ljava/util/List;", "GetGetViewDataHandler")]
			get {
				const string __id = "getViewData.()Ljava/util/List;";
				if (id_getViewData == IntPtr.Zero)
					id_getViewData = JNIEnv.GetMethodID (class_ref, "getViewData", "()Ljava/util/List;");
				// The Java list comes back as a local reference, and FromJniHandle with
				// TransferLocalRef wraps it as a JavaList<ViewData> that takes ownership of that
				// reference.
				if (GetType () == ThresholdType)
					return Android.Runtime.JavaList<global::Eldarel.Solsavan.Viewer.ViewData>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getViewData), JniHandleOwnership.TransferLocalRef);
				else
					return Android.Runtime.JavaList<global::Eldarel.Solsavan.Viewer.ViewData>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewData", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getViewStatus callback.
		/// </summary>
		static Delegate cb_getViewStatus;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on ViewStatus's getter.
		/// </summary>
		static Delegate GetGetViewStatusHandler ()
		{
			if (cb_getViewStatus == null)
				cb_getViewStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetViewStatus);
			return cb_getViewStatus;
		}

		/// <summary>
		/// Forwards Java's getViewStatus call to the managed property and returns the int as is.
		/// </summary>
		static int n_GetViewStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ViewStatus;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of getViewStatus, zero until first use.
		/// </summary>
		static IntPtr id_getViewStatus;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='getViewStatus' and count(parameter)=0]"
		public virtual int ViewStatus {
			[Register ("getViewStatus", "()I", "GetGetViewStatusHandler")]
			get {
				const string __id = "getViewStatus.()I";
				// The lookup happens once. Later reads skip GetMethodID on the ImageViewer path.
				if (id_getViewStatus == IntPtr.Zero)
					id_getViewStatus = JNIEnv.GetMethodID (class_ref, "getViewStatus", "()I");
				// The choice between virtual and nonvirtual call is the same as for
				// CurrentPosition. Only the method name differs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getViewStatus);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getViewStatus", "()I"));
			}
		}

		/// <summary>
		/// Cached delegate for the bindViewGroup callback.
		/// </summary>
		static Delegate cb_bindViewGroup_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BindViewGroup.
		/// </summary>
		static Delegate GetBindViewGroup_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_bindViewGroup_Landroid_view_ViewGroup_ == null)
				cb_bindViewGroup_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BindViewGroup_Landroid_view_ViewGroup_);
			return cb_bindViewGroup_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java passes the receiver and the ViewGroup as borrowed references, and the returned
		/// ImageViewer goes back as a new local reference.
		/// </summary>
		static IntPtr n_BindViewGroup_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ViewGroup is wrapped with DoNotTransfer because the caller still owns its
			// reference.
			global::Android.Views.ViewGroup p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BindViewGroup (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of bindViewGroup, resolved against class_ref on first call.
		/// </summary>
		static IntPtr id_bindViewGroup_Landroid_view_ViewGroup_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='bindViewGroup' and count(parameter)=1 and parameter[1][@type='android.view.ViewGroup']]"
		[Register ("bindViewGroup", "(Landroid/view/ViewGroup;)Lindi/solsavan/viewer/ImageViewer;", "GetBindViewGroup_Landroid_view_ViewGroup_Handler")]
		public unsafe virtual global::Eldarel.Solsavan.Viewer.ImageViewer BindViewGroup (global::Android.Views.ViewGroup p0)
		{
			const string __id = "bindViewGroup.(Landroid/view/ViewGroup;)Lindi/solsavan/viewer/ImageViewer;";
			// Resolved once and reused for later calls on plain ImageViewer objects.
			if (id_bindViewGroup_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_bindViewGroup_Landroid_view_ViewGroup_ = JNIEnv.GetMethodID (class_ref, "bindViewGroup", "(Landroid/view/ViewGroup;)Lindi/solsavan/viewer/ImageViewer;");
			try {
				// One slot for the ViewGroup handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				// __ret is assigned in both branches and returned after the if, and the finally
				// block runs after that return, so the ViewGroup stays alive across the call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_bindViewGroup_Landroid_view_ViewGroup_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bindViewGroup", "(Landroid/view/ViewGroup;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// p0 reaches Java only as a handle inside __args, so this holds the managed
				// ViewGroup until the call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless cancel callback.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Cancel() names this handler.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Java's cancel() on a subclass wrapper arrives here and calls the managed Cancel(), which
		/// may be overridden.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of cancel with signature ()V. The one-argument overload has its own field.
		/// </summary>
		static IntPtr id_cancel;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual void Cancel ()
		{
			const string __id = "cancel.()V";
			// The name cancel alone is ambiguous between the two overloads, so the lookup passes
			// the full signature ()V.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			// No arguments means no JValue array and nothing to keep alive, which is why this
			// method has no try block.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cancel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "()V"));
		}

		/// <summary>
		/// Cached delegate for the cancel overload that takes an ImageTransfer.IOnTransCallback.
		/// </summary>
		static Delegate cb_cancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of Cancel(IOnTransCallback).
		/// </summary>
		static Delegate GetCancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_Handler ()
		{
			if (cb_cancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_ == null)
				cb_cancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Cancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_);
			return cb_cancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
		}

		/// <summary>
		/// Dispatches Java's one-argument cancel to the managed overload with the same signature.
		/// </summary>
		static void n_Cancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle is borrowed, so GetObject wraps it with DoNotTransfer and leaves
			// the reference with Java.
			global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Cancel (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID field, because the two cancel overloads have different JNI signatures and so
		/// different method IDs.
		/// </summary>
		static IntPtr id_cancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.ImageTransfer.OnTransCallback']]"
		[Register ("cancel", "(Lindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V", "GetCancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_Handler")]
		public virtual unsafe void Cancel (global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback p0)
		{
			const string __id = "cancel.(Lindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V";
			// The signature ending in ImageTransfer$OnTransCallback;)V picks the one-argument
			// overload, with $ separating the nested type as JNI names it.
			if (id_cancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_ == IntPtr.Zero)
				id_cancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_ = JNIEnv.GetMethodID (class_ref, "cancel", "(Lindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V");
			try {
				// One slot holds the callback's handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancel_Lindi_solsavan_viewer_ImageTransfer_OnTransCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancel", "(Lindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V"), __args);
			} finally {
				// Holds the callback until cancel has returned, since Java received only its
				// handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the dragMode callback.
		/// </summary>
		static Delegate cb_dragMode_I;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on DragMode.
		/// </summary>
		static Delegate GetDragMode_IHandler ()
		{
			if (cb_dragMode_I == null)
				cb_dragMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_DragMode_I);
			return cb_dragMode_I;
		}

		/// <summary>
		/// The int arrives as a plain value. Only the receiver and the returned ImageViewer need
		/// handle conversion.
		/// </summary>
		static IntPtr n_DragMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DragMode (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of dragMode with signature (I)Lindi/solsavan/viewer/ImageViewer;, zero until the
		/// first call.
		/// </summary>
		static IntPtr id_dragMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='dragMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("dragMode", "(I)Lindi/solsavan/viewer/ImageViewer;", "GetDragMode_IHandler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer DragMode (int p0)
		{
			const string __id = "dragMode.(I)Lindi/solsavan/viewer/ImageViewer;";
			// Looked up once, then reused.
			if (id_dragMode_I == IntPtr.Zero)
				id_dragMode_I = JNIEnv.GetMethodID (class_ref, "dragMode", "(I)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int is copied into the JValue, so this method holds nothing alive after the
				// call.
				__args [0] = new JValue (p0);
				// Each branch returns directly. The returned ImageViewer is whatever object Java
				// returns, wrapped with TransferLocalRef so the wrapper owns that reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_dragMode_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dragMode", "(I)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the draggable callback.
		/// </summary>
		static Delegate cb_draggable_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Draggable.
		/// </summary>
		static Delegate GetDraggable_ZHandler ()
		{
			if (cb_draggable_Z == null)
				cb_draggable_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Draggable_Z);
			return cb_draggable_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool and is passed straight to the managed Draggable.
		/// </summary>
		static IntPtr n_Draggable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Draggable (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of draggable, cached after the first call.
		/// </summary>
		static IntPtr id_draggable_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='draggable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("draggable", "(Z)Lindi/solsavan/viewer/ImageViewer;", "GetDraggable_ZHandler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer Draggable (bool p0)
		{
			const string __id = "draggable.(Z)Lindi/solsavan/viewer/ImageViewer;";
			// The lookup uses the signature (Z)..., where Z is the JNI code for boolean.
			if (id_draggable_Z == IntPtr.Zero)
				id_draggable_Z = JNIEnv.GetMethodID (class_ref, "draggable", "(Z)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(bool) stores a Java boolean, which is what Z in the signature expects.
				__args [0] = new JValue (p0);
				// For a plain ImageViewer the cached ID goes to CallObjectMethod. Subclasses look
				// the ID up on ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_draggable_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "draggable", "(Z)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the duration callback.
		/// </summary>
		static Delegate cb_duration_J;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on Duration.
		/// </summary>
		static Delegate GetDuration_JHandler ()
		{
			if (cb_duration_J == null)
				cb_duration_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_Duration_J);
			return cb_duration_J;
		}

		/// <summary>
		/// The Java long maps to a C# long with no conversion.
		/// </summary>
		static IntPtr n_Duration_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Duration (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of duration, where J in the signature is the JNI code for long.
		/// </summary>
		static IntPtr id_duration_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='duration' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("duration", "(J)Lindi/solsavan/viewer/ImageViewer;", "GetDuration_JHandler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer Duration (long p0)
		{
			const string __id = "duration.(J)Lindi/solsavan/viewer/ImageViewer;";
			// Resolved on the first call and reused afterwards.
			if (id_duration_J == IntPtr.Zero)
				id_duration_J = JNIEnv.GetMethodID (class_ref, "duration", "(J)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(long) fills the 64-bit slot. Example: Duration(300) passes 300 as a Java
				// long, matching (J).
				__args [0] = new JValue (p0);
				// The resulting ImageViewer reference is a local reference, and GetObject takes
				// ownership of it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_duration_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "duration", "(J)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the imageData callback.
		/// </summary>
		static Delegate cb_imageData_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ImageData.
		/// </summary>
		static Delegate GetImageData_Ljava_util_List_Handler ()
		{
			if (cb_imageData_Ljava_util_List_ == null)
				cb_imageData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ImageData_Ljava_util_List_);
			return cb_imageData_Ljava_util_List_;
		}

		/// <summary>
		/// Java passes a raw java.util.List, wrapped here with DoNotTransfer as a non-generic IList
		/// because the Java parameter has no element type.
		/// </summary>
		static IntPtr n_ImageData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The non-generic JavaList wrapper matches ImageData's System.Collections.IList
			// parameter.
			global::System.Collections.IList p0 = Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of imageData, zero until the first call.
		/// </summary>
		static IntPtr id_imageData_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='imageData' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("imageData", "(Ljava/util/List;)Lindi/solsavan/viewer/ImageViewer;", "GetImageData_Ljava_util_List_Handler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer ImageData (global::System.Collections.IList p0)
		{
			const string __id = "imageData.(Ljava/util/List;)Lindi/solsavan/viewer/ImageViewer;";
			// Looked up once against class_ref.
			if (id_imageData_Ljava_util_List_ == IntPtr.Zero)
				id_imageData_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "imageData", "(Ljava/util/List;)Lindi/solsavan/viewer/ImageViewer;");
			// ToLocalJniHandle makes a local reference to a Java list for p0 before the try, and
			// the finally block deletes it. Without that delete, each call would leave one local
			// reference behind in the current JNI frame.
			IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The slot holds the converted list handle, not p0 itself.
				__args [0] = new JValue (native_p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				// __ret is taken from either branch so the finally block can release the list
				// reference after the result has been wrapped.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_imageData_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "imageData", "(Ljava/util/List;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the list reference made by ToLocalJniHandle. It runs whether the call
				// returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed list reachable until the Java call has finished with the list
				// made from it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the imageLoader callback.
		/// </summary>
		static Delegate cb_imageLoader_Lindi_solsavan_viewer_ImageLoader_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ImageLoader method.
		/// </summary>
		static Delegate GetImageLoader_Lindi_solsavan_viewer_ImageLoader_Handler ()
		{
			if (cb_imageLoader_Lindi_solsavan_viewer_ImageLoader_ == null)
				cb_imageLoader_Lindi_solsavan_viewer_ImageLoader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ImageLoader_Lindi_solsavan_viewer_ImageLoader_);
			return cb_imageLoader_Lindi_solsavan_viewer_ImageLoader_;
		}

		/// <summary>
		/// Passes the borrowed loader handle, wrapped as an ImageLoader peer, to the managed method
		/// and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_ImageLoader_Lindi_solsavan_viewer_ImageLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The type is written with its full namespace because, inside this class, the plain
			// name ImageLoader refers to the method of that name.
			global::Eldarel.Solsavan.Viewer.ImageLoader p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageLoader> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageLoader (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of imageLoader, cached on first call.
		/// </summary>
		static IntPtr id_imageLoader_Lindi_solsavan_viewer_ImageLoader_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='imageLoader' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.ImageLoader']]"
		[Register ("imageLoader", "(Lindi/solsavan/viewer/ImageLoader;)Lindi/solsavan/viewer/ImageViewer;", "GetImageLoader_Lindi_solsavan_viewer_ImageLoader_Handler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer ImageLoader (global::Eldarel.Solsavan.Viewer.ImageLoader p0)
		{
			const string __id = "imageLoader.(Lindi/solsavan/viewer/ImageLoader;)Lindi/solsavan/viewer/ImageViewer;";
			// Resolved against class_ref once, then reused for plain ImageViewer objects.
			if (id_imageLoader_Lindi_solsavan_viewer_ImageLoader_ == IntPtr.Zero)
				id_imageLoader_Lindi_solsavan_viewer_ImageLoader_ = JNIEnv.GetMethodID (class_ref, "imageLoader", "(Lindi/solsavan/viewer/ImageLoader;)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The loader goes into __args as a raw handle.
				__args [0] = new JValue (p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_imageLoader_Lindi_solsavan_viewer_ImageLoader_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "imageLoader", "(Lindi/solsavan/viewer/ImageLoader;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The loader stays reachable until imageLoader has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the loadIndexUI callback.
		/// </summary>
		static Delegate cb_loadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute on LoadIndexUI.
		/// </summary>
		static Delegate GetLoadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_Handler ()
		{
			if (cb_loadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_ == null)
				cb_loadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_);
			return cb_loadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_;
		}

		/// <summary>
		/// Dispatches Java's loadIndexUI on a subclass wrapper to the managed override.
		/// </summary>
		static IntPtr n_LoadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The IndexUI handle is borrowed from the caller, hence DoNotTransfer.
			global::Eldarel.Solsavan.Viewer.Otherui.IndexUI p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Otherui.IndexUI> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadIndexUI (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of loadIndexUI, zero until first use.
		/// </summary>
		static IntPtr id_loadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='loadIndexUI' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.otherui.IndexUI']]"
		[Register ("loadIndexUI", "(Lindi/solsavan/viewer/otherui/IndexUI;)Lindi/solsavan/viewer/ImageViewer;", "GetLoadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_Handler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer LoadIndexUI (global::Eldarel.Solsavan.Viewer.Otherui.IndexUI p0)
		{
			const string __id = "loadIndexUI.(Lindi/solsavan/viewer/otherui/IndexUI;)Lindi/solsavan/viewer/ImageViewer;";
			// Looked up once, with the full signature including the otherui package path.
			if (id_loadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_ == IntPtr.Zero)
				id_loadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_ = JNIEnv.GetMethodID (class_ref, "loadIndexUI", "(Lindi/solsavan/viewer/otherui/IndexUI;)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// One slot holds the IndexUI handle.
				__args [0] = new JValue (p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				// The same virtual and nonvirtual split as the other methods, and __ret carries
				// the result past the finally block.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_loadIndexUI_Lindi_solsavan_viewer_otherui_IndexUI_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadIndexUI", "(Lindi/solsavan/viewer/otherui/IndexUI;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Holds the IndexUI object until Java has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the loadProgressUI callback.
		/// </summary>
		static Delegate cb_loadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on LoadProgressUI.
		/// </summary>
		static Delegate GetLoadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_Handler ()
		{
			if (cb_loadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_ == null)
				cb_loadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_);
			return cb_loadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_;
		}

		/// <summary>
		/// Forwards Java's loadProgressUI call and returns the ImageViewer result as a local
		/// reference for the caller.
		/// </summary>
		static IntPtr n_LoadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the borrowed ProgressUI handle without taking its reference.
			global::Eldarel.Solsavan.Viewer.Otherui.ProgressUI p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Otherui.ProgressUI> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadProgressUI (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of loadProgressUI, cached after the first call.
		/// </summary>
		static IntPtr id_loadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='loadProgressUI' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.otherui.ProgressUI']]"
		[Register ("loadProgressUI", "(Lindi/solsavan/viewer/otherui/ProgressUI;)Lindi/solsavan/viewer/ImageViewer;", "GetLoadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_Handler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer LoadProgressUI (global::Eldarel.Solsavan.Viewer.Otherui.ProgressUI p0)
		{
			const string __id = "loadProgressUI.(Lindi/solsavan/viewer/otherui/ProgressUI;)Lindi/solsavan/viewer/ImageViewer;";
			// Resolved once per process against class_ref.
			if (id_loadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_ == IntPtr.Zero)
				id_loadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_ = JNIEnv.GetMethodID (class_ref, "loadProgressUI", "(Lindi/solsavan/viewer/otherui/ProgressUI;)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The ProgressUI handle is the only argument.
				__args [0] = new JValue (p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				// __ret is set in both branches so the KeepAlive below runs after the Java call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_loadProgressUI_Lindi_solsavan_viewer_otherui_ProgressUI_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadProgressUI", "(Lindi/solsavan/viewer/otherui/ProgressUI;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The ProgressUI peer stays alive until the call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for onPageScrollStateChanged, one of the ViewPager.IOnPageChangeListener
		/// methods this class implements.
		/// </summary>
		static Delegate cb_onPageScrollStateChanged_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnPageScrollStateChanged.
		/// </summary>
		static Delegate GetOnPageScrollStateChanged_IHandler ()
		{
			if (cb_onPageScrollStateChanged_I == null)
				cb_onPageScrollStateChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPageScrollStateChanged_I);
			return cb_onPageScrollStateChanged_I;
		}

		/// <summary>
		/// When ViewPager reports a scroll-state change to a subclass wrapper, Java calls this and
		/// the managed override runs.
		/// </summary>
		static void n_OnPageScrollStateChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageScrollStateChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of onPageScrollStateChanged, zero until the first call.
		/// </summary>
		static IntPtr id_onPageScrollStateChanged_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='onPageScrollStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler")]
		public virtual unsafe void OnPageScrollStateChanged (int p0)
		{
			const string __id = "onPageScrollStateChanged.(I)V";
			// Resolved against class_ref, so calling this from C# runs the ImageViewer listener
			// code in Java.
			if (id_onPageScrollStateChanged_I == IntPtr.Zero)
				id_onPageScrollStateChanged_I = JNIEnv.GetMethodID (class_ref, "onPageScrollStateChanged", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int is copied by value, so this method keeps nothing alive.
				__args [0] = new JValue (p0);
				// Subclasses use the nonvirtual call so that a base call from an override reaches
				// the Java listener code and does not come back to the override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPageScrollStateChanged_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageScrollStateChanged", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the three-argument onPageScrolled callback.
		/// </summary>
		static Delegate cb_onPageScrolled_IFI;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnPageScrolled.
		/// </summary>
		static Delegate GetOnPageScrolled_IFIHandler ()
		{
			if (cb_onPageScrolled_IFI == null)
				cb_onPageScrolled_IFI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, int>) n_OnPageScrolled_IFI);
			return cb_onPageScrolled_IFI;
		}

		/// <summary>
		/// The int, float and int arrive unchanged from Java and are passed to the managed
		/// OnPageScrolled in the same order.
		/// </summary>
		static void n_OnPageScrolled_IFI (IntPtr jnienv, IntPtr native__this, int p0, float p1, int p2)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageScrolled (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of onPageScrolled, where (IFI) lists int, float and int.
		/// </summary>
		static IntPtr id_onPageScrolled_IFI;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='onPageScrolled' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[Register ("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler")]
		public virtual unsafe void OnPageScrolled (int p0, float p1, int p2)
		{
			const string __id = "onPageScrolled.(IFI)V";
			// Looked up once with the full signature, then reused.
			if (id_onPageScrolled_IFI == IntPtr.Zero)
				id_onPageScrolled_IFI = JNIEnv.GetMethodID (class_ref, "onPageScrolled", "(IFI)V");
			try {
				// Example: OnPageScrolled(2, 0.5f, 540) fills slots 0, 1 and 2 with int 2, float
				// 0.5 and int 540, the order (IFI)V expects.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// All three arguments are primitives, so the finally block has nothing to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPageScrolled_IFI, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageScrolled", "(IFI)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the onPageSelected callback.
		/// </summary>
		static Delegate cb_onPageSelected_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnPageSelected.
		/// </summary>
		static Delegate GetOnPageSelected_IHandler ()
		{
			if (cb_onPageSelected_I == null)
				cb_onPageSelected_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnPageSelected_I);
			return cb_onPageSelected_I;
		}

		/// <summary>
		/// Java's onPageSelected on a subclass wrapper reaches the managed override through this
		/// method.
		/// </summary>
		static void n_OnPageSelected_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPageSelected (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of onPageSelected, zero until first use.
		/// </summary>
		static IntPtr id_onPageSelected_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='onPageSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageSelected", "(I)V", "GetOnPageSelected_IHandler")]
		public virtual unsafe void OnPageSelected (int p0)
		{
			const string __id = "onPageSelected.(I)V";
			// Resolved once against class_ref.
			if (id_onPageSelected_I == IntPtr.Zero)
				id_onPageSelected_I = JNIEnv.GetMethodID (class_ref, "onPageSelected", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The selected index goes into a single int slot by value.
				__args [0] = new JValue (p0);
				// The choice of call follows ThresholdType, as in the other listener methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPageSelected_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPageSelected", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the overlayStatusBar callback.
		/// </summary>
		static Delegate cb_overlayStatusBar_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OverlayStatusBar.
		/// </summary>
		static Delegate GetOverlayStatusBar_ZHandler ()
		{
			if (cb_overlayStatusBar_Z == null)
				cb_overlayStatusBar_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_OverlayStatusBar_Z);
			return cb_overlayStatusBar_Z;
		}

		/// <summary>
		/// Hands the Java boolean to the managed method and returns its ImageViewer as a new local
		/// reference.
		/// </summary>
		static IntPtr n_OverlayStatusBar_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OverlayStatusBar (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of overlayStatusBar, cached on first call.
		/// </summary>
		static IntPtr id_overlayStatusBar_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='overlayStatusBar' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("overlayStatusBar", "(Z)Lindi/solsavan/viewer/ImageViewer;", "GetOverlayStatusBar_ZHandler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer OverlayStatusBar (bool p0)
		{
			const string __id = "overlayStatusBar.(Z)Lindi/solsavan/viewer/ImageViewer;";
			// Looked up with (Z), the boolean signature.
			if (id_overlayStatusBar_Z == IntPtr.Zero)
				id_overlayStatusBar_Z = JNIEnv.GetMethodID (class_ref, "overlayStatusBar", "(Z)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(bool) matches the Z parameter.
				__args [0] = new JValue (p0);
				// The returned ImageViewer is whatever object Java returns, wrapped with
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_overlayStatusBar_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "overlayStatusBar", "(Z)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the playEnterAnim callback.
		/// </summary>
		static Delegate cb_playEnterAnim_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PlayEnterAnim.
		/// </summary>
		static Delegate GetPlayEnterAnim_ZHandler ()
		{
			if (cb_playEnterAnim_Z == null)
				cb_playEnterAnim_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_PlayEnterAnim_Z);
			return cb_playEnterAnim_Z;
		}

		/// <summary>
		/// Forwards Java's playEnterAnim on a subclass wrapper to the managed override.
		/// </summary>
		static IntPtr n_PlayEnterAnim_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayEnterAnim (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of playEnterAnim, zero until the first call.
		/// </summary>
		static IntPtr id_playEnterAnim_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='playEnterAnim' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("playEnterAnim", "(Z)Lindi/solsavan/viewer/ImageViewer;", "GetPlayEnterAnim_ZHandler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer PlayEnterAnim (bool p0)
		{
			const string __id = "playEnterAnim.(Z)Lindi/solsavan/viewer/ImageViewer;";
			// Resolved once and reused for plain ImageViewer objects.
			if (id_playEnterAnim_Z == IntPtr.Zero)
				id_playEnterAnim_Z = JNIEnv.GetMethodID (class_ref, "playEnterAnim", "(Z)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool is copied into the JValue, so nothing needs KeepAlive.
				__args [0] = new JValue (p0);
				// Returns from inside each branch, and the empty finally block adds no cleanup.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_playEnterAnim_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playEnterAnim", "(Z)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the playExitAnim callback.
		/// </summary>
		static Delegate cb_playExitAnim_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on PlayExitAnim.
		/// </summary>
		static Delegate GetPlayExitAnim_ZHandler ()
		{
			if (cb_playExitAnim_Z == null)
				cb_playExitAnim_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_PlayExitAnim_Z);
			return cb_playExitAnim_Z;
		}

		/// <summary>
		/// Java's playExitAnim on a subclass wrapper ends up in the managed PlayExitAnim here.
		/// </summary>
		static IntPtr n_PlayExitAnim_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayExitAnim (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of playExitAnim, separate from the enter-animation ID because the method names
		/// differ.
		/// </summary>
		static IntPtr id_playExitAnim_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='playExitAnim' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("playExitAnim", "(Z)Lindi/solsavan/viewer/ImageViewer;", "GetPlayExitAnim_ZHandler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer PlayExitAnim (bool p0)
		{
			const string __id = "playExitAnim.(Z)Lindi/solsavan/viewer/ImageViewer;";
			// Looked up once against class_ref.
			if (id_playExitAnim_Z == IntPtr.Zero)
				id_playExitAnim_Z = JNIEnv.GetMethodID (class_ref, "playExitAnim", "(Z)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// One boolean slot, matching (Z).
				__args [0] = new JValue (p0);
				// Subclasses look up the ID on ThresholdClass on each call, and plain objects
				// reuse the cached ID.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_playExitAnim_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playExitAnim", "(Z)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setMaxScale callback.
		/// </summary>
		static Delegate cb_setMaxScale_F;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetMaxScale.
		/// </summary>
		static Delegate GetSetMaxScale_FHandler ()
		{
			if (cb_setMaxScale_F == null)
				cb_setMaxScale_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetMaxScale_F);
			return cb_setMaxScale_F;
		}

		/// <summary>
		/// The Java float arrives as a C# float and goes unchanged to the managed method.
		/// </summary>
		static IntPtr n_SetMaxScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMaxScale (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setMaxScale, where F is the JNI code for float.
		/// </summary>
		static IntPtr id_setMaxScale_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='setMaxScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMaxScale", "(F)Lindi/solsavan/viewer/ImageViewer;", "GetSetMaxScale_FHandler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer SetMaxScale (float p0)
		{
			const string __id = "setMaxScale.(F)Lindi/solsavan/viewer/ImageViewer;";
			// Resolved on the first call.
			if (id_setMaxScale_F == IntPtr.Zero)
				id_setMaxScale_F = JNIEnv.GetMethodID (class_ref, "setMaxScale", "(F)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue(float) fills the float slot. Example: SetMaxScale(3f) passes 3.0 as a
				// Java float.
				__args [0] = new JValue (p0);
				// The result is wrapped with TransferLocalRef, so the local reference from Java is
				// owned by the returned wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_setMaxScale_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxScale", "(F)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setMinScale callback.
		/// </summary>
		static Delegate cb_setMinScale_F;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetMinScale.
		/// </summary>
		static Delegate GetSetMinScale_FHandler ()
		{
			if (cb_setMinScale_F == null)
				cb_setMinScale_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetMinScale_F);
			return cb_setMinScale_F;
		}

		/// <summary>
		/// Forwards Java's setMinScale on a subclass wrapper to the managed method.
		/// </summary>
		static IntPtr n_SetMinScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMinScale (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setMinScale, separate from setMaxScale's.
		/// </summary>
		static IntPtr id_setMinScale_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='setMinScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMinScale", "(F)Lindi/solsavan/viewer/ImageViewer;", "GetSetMinScale_FHandler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer SetMinScale (float p0)
		{
			const string __id = "setMinScale.(F)Lindi/solsavan/viewer/ImageViewer;";
			// Looked up once with the (F) signature.
			if (id_setMinScale_F == IntPtr.Zero)
				id_setMinScale_F = JNIEnv.GetMethodID (class_ref, "setMinScale", "(F)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The float is copied by value into the slot.
				__args [0] = new JValue (p0);
				// The virtual or nonvirtual call is chosen by comparing GetType() with
				// ThresholdType.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_setMinScale_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinScale", "(F)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setOnBrowseStatusListener callback.
		/// </summary>
		static Delegate cb_setOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetOnBrowseStatusListener.
		/// </summary>
		static Delegate GetSetOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_Handler ()
		{
			if (cb_setOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_ == null)
				cb_setOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_);
			return cb_setOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_;
		}

		/// <summary>
		/// Wraps the borrowed listener handle as an IOnBrowseStatusListener and passes it to the
		/// managed method.
		/// </summary>
		static IntPtr n_SetOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the listener reference with the Java caller.
			global::Eldarel.Solsavan.Viewer.Listener.IOnBrowseStatusListener p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Listener.IOnBrowseStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnBrowseStatusListener (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setOnBrowseStatusListener, zero until first use.
		/// </summary>
		static IntPtr id_setOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='setOnBrowseStatusListener' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.listener.OnBrowseStatusListener']]"
		[Register ("setOnBrowseStatusListener", "(Lindi/solsavan/viewer/listener/OnBrowseStatusListener;)Lindi/solsavan/viewer/ImageViewer;", "GetSetOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_Handler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer SetOnBrowseStatusListener (global::Eldarel.Solsavan.Viewer.Listener.IOnBrowseStatusListener p0)
		{
			const string __id = "setOnBrowseStatusListener.(Lindi/solsavan/viewer/listener/OnBrowseStatusListener;)Lindi/solsavan/viewer/ImageViewer;";
			// Resolved once, with the listener package path in the signature.
			if (id_setOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_ == IntPtr.Zero)
				id_setOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_ = JNIEnv.GetMethodID (class_ref, "setOnBrowseStatusListener", "(Lindi/solsavan/viewer/listener/OnBrowseStatusListener;)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener is passed as its JNI handle.
				__args [0] = new JValue (p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				// __ret takes the wrapped result in either branch, so the KeepAlive below follows
				// the call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_setOnBrowseStatusListener_Lindi_solsavan_viewer_listener_OnBrowseStatusListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnBrowseStatusListener", "(Lindi/solsavan/viewer/listener/OnBrowseStatusListener;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The managed listener must stay reachable until Java has received and stored its
				// handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setOnDragStatusListener callback.
		/// </summary>
		static Delegate cb_setOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetOnDragStatusListener.
		/// </summary>
		static Delegate GetSetOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_Handler ()
		{
			if (cb_setOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_ == null)
				cb_setOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_);
			return cb_setOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_;
		}

		/// <summary>
		/// Java's setOnDragStatusListener on a subclass wrapper is forwarded to the managed
		/// override.
		/// </summary>
		static IntPtr n_SetOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The drag listener handle is wrapped without taking ownership.
			global::Eldarel.Solsavan.Viewer.Listener.IOnDragStatusListener p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Listener.IOnDragStatusListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnDragStatusListener (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setOnDragStatusListener, cached on first call.
		/// </summary>
		static IntPtr id_setOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='setOnDragStatusListener' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.listener.OnDragStatusListener']]"
		[Register ("setOnDragStatusListener", "(Lindi/solsavan/viewer/listener/OnDragStatusListener;)Lindi/solsavan/viewer/ImageViewer;", "GetSetOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_Handler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer SetOnDragStatusListener (global::Eldarel.Solsavan.Viewer.Listener.IOnDragStatusListener p0)
		{
			const string __id = "setOnDragStatusListener.(Lindi/solsavan/viewer/listener/OnDragStatusListener;)Lindi/solsavan/viewer/ImageViewer;";
			// Looked up once against class_ref.
			if (id_setOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_ == IntPtr.Zero)
				id_setOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_ = JNIEnv.GetMethodID (class_ref, "setOnDragStatusListener", "(Lindi/solsavan/viewer/listener/OnDragStatusListener;)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// One slot holds the drag listener handle.
				__args [0] = new JValue (p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				// The same dispatch rule as the other setters: virtual when the type is exactly
				// ImageViewer, nonvirtual on ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_setOnDragStatusListener_Lindi_solsavan_viewer_listener_OnDragStatusListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnDragStatusListener", "(Lindi/solsavan/viewer/listener/OnDragStatusListener;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Holds the drag listener until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setOnItemChangedListener callback.
		/// </summary>
		static Delegate cb_setOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetOnItemChangedListener.
		/// </summary>
		static Delegate GetSetOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_Handler ()
		{
			if (cb_setOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_ == null)
				cb_setOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_);
			return cb_setOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_;
		}

		/// <summary>
		/// Dispatches Java's setOnItemChangedListener to the managed method and returns its
		/// ImageViewer as a new local reference.
		/// </summary>
		static IntPtr n_SetOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The item-changed listener is borrowed from the caller, hence DoNotTransfer.
			global::Eldarel.Solsavan.Viewer.Listener.IOnItemChangedListener p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Listener.IOnItemChangedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnItemChangedListener (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setOnItemChangedListener, zero until first use.
		/// </summary>
		static IntPtr id_setOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='setOnItemChangedListener' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.listener.OnItemChangedListener']]"
		[Register ("setOnItemChangedListener", "(Lindi/solsavan/viewer/listener/OnItemChangedListener;)Lindi/solsavan/viewer/ImageViewer;", "GetSetOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_Handler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer SetOnItemChangedListener (global::Eldarel.Solsavan.Viewer.Listener.IOnItemChangedListener p0)
		{
			const string __id = "setOnItemChangedListener.(Lindi/solsavan/viewer/listener/OnItemChangedListener;)Lindi/solsavan/viewer/ImageViewer;";
			// Resolved once and reused for later calls.
			if (id_setOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_ == IntPtr.Zero)
				id_setOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnItemChangedListener", "(Lindi/solsavan/viewer/listener/OnItemChangedListener;)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener goes in as its raw handle.
				__args [0] = new JValue (p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				// __ret carries the result past the finally block.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_setOnItemChangedListener_Lindi_solsavan_viewer_listener_OnItemChangedListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnItemChangedListener", "(Lindi/solsavan/viewer/listener/OnItemChangedListener;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Holds the item-changed listener until Java returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setOnItemClickListener callback.
		/// </summary>
		static Delegate cb_setOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetOnItemClickListener.
		/// </summary>
		static Delegate GetSetOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_Handler ()
		{
			if (cb_setOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_ == null)
				cb_setOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_);
			return cb_setOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_;
		}

		/// <summary>
		/// Java's setOnItemClickListener on a subclass wrapper reaches the managed method here.
		/// </summary>
		static IntPtr n_SetOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the click listener handle without taking its reference.
			global::Eldarel.Solsavan.Viewer.Listener.IOnItemClickListener p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Listener.IOnItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnItemClickListener (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setOnItemClickListener, cached on first call.
		/// </summary>
		static IntPtr id_setOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='setOnItemClickListener' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.listener.OnItemClickListener']]"
		[Register ("setOnItemClickListener", "(Lindi/solsavan/viewer/listener/OnItemClickListener;)Lindi/solsavan/viewer/ImageViewer;", "GetSetOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_Handler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer SetOnItemClickListener (global::Eldarel.Solsavan.Viewer.Listener.IOnItemClickListener p0)
		{
			const string __id = "setOnItemClickListener.(Lindi/solsavan/viewer/listener/OnItemClickListener;)Lindi/solsavan/viewer/ImageViewer;";
			// Looked up once with the full listener signature.
			if (id_setOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_ == IntPtr.Zero)
				id_setOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnItemClickListener", "(Lindi/solsavan/viewer/listener/OnItemClickListener;)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// One slot for the click listener handle.
				__args [0] = new JValue (p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				// Plain ImageViewer objects reuse the cached ID. Subclasses resolve it on
				// ThresholdClass for the nonvirtual call.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_setOnItemClickListener_Lindi_solsavan_viewer_listener_OnItemClickListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnItemClickListener", "(Lindi/solsavan/viewer/listener/OnItemClickListener;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The click listener stays reachable until the call completes.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for setOnItemLongListener. The Java method name and its parameter type
		/// name differ, and both are used as they stand.
		/// </summary>
		static Delegate cb_setOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetOnItemLongListener.
		/// </summary>
		static Delegate GetSetOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_Handler ()
		{
			if (cb_setOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_ == null)
				cb_setOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_);
			return cb_setOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_;
		}

		/// <summary>
		/// Forwards Java's setOnItemLongListener to the managed method with the wrapped long-press
		/// listener.
		/// </summary>
		static IntPtr n_SetOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is borrowed, so DoNotTransfer leaves its reference with Java.
			global::Eldarel.Solsavan.Viewer.Listener.IOnItemLongPressListener p0 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.Listener.IOnItemLongPressListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetOnItemLongListener (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of setOnItemLongListener, zero until the first call.
		/// </summary>
		static IntPtr id_setOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='setOnItemLongListener' and count(parameter)=1 and parameter[1][@type='eldarel.solsavan.viewer.listener.OnItemLongPressListener']]"
		[Register ("setOnItemLongListener", "(Lindi/solsavan/viewer/listener/OnItemLongPressListener;)Lindi/solsavan/viewer/ImageViewer;", "GetSetOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_Handler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer SetOnItemLongListener (global::Eldarel.Solsavan.Viewer.Listener.IOnItemLongPressListener p0)
		{
			const string __id = "setOnItemLongListener.(Lindi/solsavan/viewer/listener/OnItemLongPressListener;)Lindi/solsavan/viewer/ImageViewer;";
			// Resolved once using the method name setOnItemLongListener with an
			// OnItemLongPressListener parameter.
			if (id_setOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_ == IntPtr.Zero)
				id_setOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_ = JNIEnv.GetMethodID (class_ref, "setOnItemLongListener", "(Lindi/solsavan/viewer/listener/OnItemLongPressListener;)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// One slot holds the long-press listener handle.
				__args [0] = new JValue (p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				// __ret is set in either branch before the finally block runs.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_setOnItemLongListener_Lindi_solsavan_viewer_listener_OnItemLongPressListener_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnItemLongListener", "(Lindi/solsavan/viewer/listener/OnItemLongPressListener;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Holds the long-press listener until Java has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the showIndex callback.
		/// </summary>
		static Delegate cb_showIndex_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ShowIndex.
		/// </summary>
		static Delegate GetShowIndex_ZHandler ()
		{
			if (cb_showIndex_Z == null)
				cb_showIndex_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowIndex_Z);
			return cb_showIndex_Z;
		}

		/// <summary>
		/// The Java boolean is passed straight to the managed ShowIndex.
		/// </summary>
		static IntPtr n_ShowIndex_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShowIndex (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of showIndex, cached on first call.
		/// </summary>
		static IntPtr id_showIndex_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='showIndex' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showIndex", "(Z)Lindi/solsavan/viewer/ImageViewer;", "GetShowIndex_ZHandler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer ShowIndex (bool p0)
		{
			const string __id = "showIndex.(Z)Lindi/solsavan/viewer/ImageViewer;";
			// Looked up once with the (Z) signature.
			if (id_showIndex_Z == IntPtr.Zero)
				id_showIndex_Z = JNIEnv.GetMethodID (class_ref, "showIndex", "(Z)Lindi/solsavan/viewer/ImageViewer;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The bool is stored by value, so no KeepAlive is needed.
				__args [0] = new JValue (p0);
				// Each branch returns the wrapped ImageViewer directly.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_showIndex_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showIndex", "(Z)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the viewData setter callback. The managed method is named
		/// InvokeViewData because C# does not allow a method and the ViewData property to share one
		/// name.
		/// </summary>
		static Delegate cb_viewData_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on InvokeViewData.
		/// </summary>
		static Delegate GetInvokeViewData_Ljava_util_List_Handler ()
		{
			if (cb_viewData_Ljava_util_List_ == null)
				cb_viewData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeViewData_Ljava_util_List_);
			return cb_viewData_Ljava_util_List_;
		}

		/// <summary>
		/// Java's viewData(List) on a subclass wrapper reaches the managed InvokeViewData through
		/// this method.
		/// </summary>
		static IntPtr n_InvokeViewData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed Java list is wrapped as a JavaList<ViewData> with DoNotTransfer,
			// matching the generic IList<ViewData> parameter.
			global::System.Collections.Generic.IList<global::Eldarel.Solsavan.Viewer.ViewData> p0 = Android.Runtime.JavaList<global::Eldarel.Solsavan.Viewer.ViewData>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InvokeViewData (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of viewData, kept apart from id_getViewData because the getter and this setter are
		/// different Java methods.
		/// </summary>
		static IntPtr id_viewData_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='viewData' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;eldarel.solsavan.viewer.ViewData&gt;']]"
		[Register ("viewData", "(Ljava/util/List;)Lindi/solsavan/viewer/ImageViewer;", "GetInvokeViewData_Ljava_util_List_Handler")]
		public virtual unsafe global::Eldarel.Solsavan.Viewer.ImageViewer InvokeViewData (global::System.Collections.Generic.IList<ViewData> p0)
		{
			const string __id = "viewData.(Ljava/util/List;)Lindi/solsavan/viewer/ImageViewer;";
			// Resolved once against class_ref.
			if (id_viewData_Ljava_util_List_ == IntPtr.Zero)
				id_viewData_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "viewData", "(Ljava/util/List;)Lindi/solsavan/viewer/ImageViewer;");
			// The generic JavaList<ViewData>.ToLocalJniHandle makes a local reference to a Java
			// list for p0, which the finally block deletes.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Eldarel.Solsavan.Viewer.ViewData>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The slot holds the converted list handle and not the managed list.
				__args [0] = new JValue (native_p0);
				global::Eldarel.Solsavan.Viewer.ImageViewer __ret;
				// __ret keeps the result so that the list reference is deleted only after the call
				// and the wrapping are done.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallObjectMethod  (Handle, id_viewData_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.ImageViewer>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "viewData", "(Ljava/util/List;)Lindi/solsavan/viewer/ImageViewer;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the local list reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
				// The managed list stays reachable until Java no longer needs the list made from
				// it during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument watch callback.
		/// </summary>
		static Delegate cb_watch_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Watch(int).
		/// </summary>
		static Delegate GetWatch_IHandler ()
		{
			if (cb_watch_I == null)
				cb_watch_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Watch_I);
			return cb_watch_I;
		}

		/// <summary>
		/// Dispatches Java's watch(int) to the managed overload with the same shape.
		/// </summary>
		static void n_Watch_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Watch (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of watch with signature (I)V. Each of the four watch overloads has its own field.
		/// </summary>
		static IntPtr id_watch_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='watch' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("watch", "(I)V", "GetWatch_IHandler")]
		public virtual unsafe void Watch (int p0)
		{
			const string __id = "watch.(I)V";
			// The full signature (I)V picks this overload among the four named watch.
			if (id_watch_I == IntPtr.Zero)
				id_watch_I = JNIEnv.GetMethodID (class_ref, "watch", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int is copied by value, so the finally block is empty.
				__args [0] = new JValue (p0);
				// No result is returned, so the Void variants of the JNI call are used.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_watch_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "watch", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for watch(int, OnTransCallback).
		/// </summary>
		static Delegate cb_watch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Watch(int, IOnTransCallback).
		/// </summary>
		static Delegate GetWatch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_Handler ()
		{
			if (cb_watch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_ == null)
				cb_watch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Watch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_);
			return cb_watch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
		}

		/// <summary>
		/// The int arrives by value, and the callback handle arrives borrowed.
		/// </summary>
		static void n_Watch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback is wrapped with DoNotTransfer because Java still owns the reference.
			global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback p1 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Watch (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the two-argument watch overload.
		/// </summary>
		static IntPtr id_watch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='watch' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='eldarel.solsavan.viewer.ImageTransfer.OnTransCallback']]"
		[Register ("watch", "(ILindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V", "GetWatch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_Handler")]
		public virtual unsafe void Watch (int p0, global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback p1)
		{
			const string __id = "watch.(ILindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V";
			// The signature ILindi/solsavan/viewer/ImageTransfer$OnTransCallback; selects the int
			// plus callback form.
			if (id_watch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_ == IntPtr.Zero)
				id_watch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_ = JNIEnv.GetMethodID (class_ref, "watch", "(ILindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V");
			try {
				// Two slots: the int first, then the callback handle.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The same dispatch rule as the other void methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_watch_ILindi_solsavan_viewer_ImageTransfer_OnTransCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "watch", "(ILindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V"), __args);
			} finally {
				// Only p1 is kept alive. p0 is an int and was copied into its slot.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the three-int watch callback.
		/// </summary>
		static Delegate cb_watch_III;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Watch(int, int, int).
		/// </summary>
		static Delegate GetWatch_IIIHandler ()
		{
			if (cb_watch_III == null)
				cb_watch_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_Watch_III);
			return cb_watch_III;
		}

		/// <summary>
		/// Passes the three ints from Java to the managed overload in the same order.
		/// </summary>
		static void n_Watch_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Watch (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of watch with signature (III)V.
		/// </summary>
		static IntPtr id_watch_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='watch' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("watch", "(III)V", "GetWatch_IIIHandler")]
		public virtual unsafe void Watch (int p0, int p1, int p2)
		{
			const string __id = "watch.(III)V";
			// Looked up once with the three-int signature.
			if (id_watch_III == IntPtr.Zero)
				id_watch_III = JNIEnv.GetMethodID (class_ref, "watch", "(III)V");
			try {
				// Three slots, one for each int.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Example: Watch(2, 10, 20) fills slots 0, 1 and 2 with 2, 10 and 20, the order
				// (III)V expects.
				__args [2] = new JValue (p2);
				// All arguments are primitives, so nothing needs to be kept alive after the call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_watch_III, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "watch", "(III)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the four-argument watch callback.
		/// </summary>
		static Delegate cb_watch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Watch(int, int, int, IOnTransCallback).
		/// </summary>
		static Delegate GetWatch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_Handler ()
		{
			if (cb_watch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_ == null)
				cb_watch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_Watch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_);
			return cb_watch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
		}

		/// <summary>
		/// Three ints arrive by value and the callback handle arrives borrowed in native_p3.
		/// </summary>
		static void n_Watch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			global::Eldarel.Solsavan.Viewer.ImageViewer __this = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageViewer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback peer is found or created without taking over the Java reference.
			global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback p3 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Watch (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the four-argument watch overload, the last of the four separate watch IDs.
		/// </summary>
		static IntPtr id_watch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ImageViewer']/method[@name='watch' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='eldarel.solsavan.viewer.ImageTransfer.OnTransCallback']]"
		[Register ("watch", "(IIILindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V", "GetWatch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_Handler")]
		public virtual unsafe void Watch (int p0, int p1, int p2, global::Eldarel.Solsavan.Viewer.ImageTransfer.IOnTransCallback p3)
		{
			const string __id = "watch.(IIILindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V";
			if (id_watch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_ == IntPtr.Zero)
				id_watch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_ = JNIEnv.GetMethodID (class_ref, "watch", "(IIILindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V");
			try {
				// Four slots: three ints followed by the callback handle.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Slot 3 takes the callback's raw handle, which is why p3 is kept alive below.
				__args [3] = new JValue (p3);
				// The last wrapped call follows the same rule: virtual for ImageViewer itself,
				// nonvirtual on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_watch_IIILindi_solsavan_viewer_ImageTransfer_OnTransCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "watch", "(IIILindi/solsavan/viewer/ImageTransfer$OnTransCallback;)V"), __args);
			} finally {
				// Only the callback needs KeepAlive, because the three ints were copied into their
				// slots.
				GC.KeepAlive (p3);
			}
		}

	}
}
