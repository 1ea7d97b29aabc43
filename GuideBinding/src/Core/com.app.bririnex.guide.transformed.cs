/*
 * Wraps two Java classes of the guide library, a Builder and a Controller, so that managed Android
 * code can set up and drive guides across JNI. A Builder is created from an Activity, a platform
 * Fragment or an AndroidX Fragment. It collects settings through chained calls, each of which
 * returns a Builder object from the Java side, and it ends in Build or Show, both of which return
 * a Controller. The Controller can then be shown, moved to a page by position, asked whether it is
 * showing, relabelled and removed. Every managed method packs its arguments into a
 * JniArgumentValue buffer, calls the Java method through the class's shared JniPeerMembers and
 * wraps any returned reference. Each method also has a static n_ callback and a cached delegate,
 * which let Java calls reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.App.Bririnex.Guide.Core {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']"
	[global::Android.Runtime.Register ("com/app/bririnex/guide/core/Builder", DoNotGenerateAcw=true)]
	public class Builder : global::Java.Lang.Object {
		/// <summary>
		/// Every Builder instance shares one JniPeerMembers. It holds the Java class reference and
		/// caches the constructor and method IDs, looked up by the signature and "name.signature"
		/// strings used below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/app/bririnex/guide/core/Builder", typeof (Builder));
		/// <summary>
		/// Hides the base member with new and exposes the raw JNI class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Returning this class's own _members makes the InstanceMethods calls below resolve
		/// against the Builder Java class and not against a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type this
		/// wrapper binds. The Android runtime compares them with an instance's actual type to
		/// decide how calls from a managed subclass are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a call below. The
		/// transfer value says whether this wrapper takes over the passed reference or leaves it
		/// with the caller.
		/// </summary>
		protected Builder (IntPtr javaReference, JniHandleOwnership transfer)
		: base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/constructor[@name='Builder' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe Builder (global::Android.App.Activity? activity)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the object already has its Java peer, for example when
			// Java created the instance and the runtime is activating the managed side. In that
			// case no second Java object may be created, so the constructor returns at once.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor takes exactly one argument, so a one-slot buffer on the stack
			// is enough. The buffer lives only for the rest of this constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null activity is passed to the Java constructor as a null JNI reference. Otherwise
			// the activity's existing handle is passed and no new reference is created.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// StartCreateInstance allocates the Java object for this constructor signature.
			// Passing GetType() lets a managed subclass be backed by its own Java type instead of
			// the plain Builder class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
			// The returned local reference is handed to this wrapper, which takes ownership of it
			// so that the Java object stays reachable after the constructor ends. This has to
			// happen before FinishCreateInstance, which runs on this object's handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. The signature string must
			// match the one given to StartCreateInstance, so that both steps refer to one
			// constructor.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
			// Keeps the activity wrapper alive up to this point, so that its Java reference is not
			// released while the constructor still uses the raw handle taken from it.
			GC.KeepAlive (activity);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/constructor[@name='Builder' and count(parameter)=1 and parameter[1][@type='android.app.Fragment']]"
		[Register (".ctor", "(Landroid/app/Fragment;)V", "")]
		public unsafe Builder (global::Android.App.Fragment? fragment)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same guard and the same allocate, own and construct order as the
			// Activity constructor, with an android.app.Fragment as the argument; a null fragment
			// becomes a null reference.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Fragment;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Fragment;)V", this, __args);
			GC.KeepAlive (fragment);
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/constructor[@name='Builder' and count(parameter)=1 and parameter[1][@type='android.support.v4.app.Fragment']]"
		[Register (".ctor", "(Landroidx/fragment/app/Fragment;)V", "")]
		public unsafe Builder (global::AndroidX.Fragment.App.Fragment? v4Fragment)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same steps as above for an AndroidX Fragment. The JNI signature used is
			// androidx/fragment/app/Fragment, so the Java Builder needs a constructor with exactly
			// that parameter type.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((v4Fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v4Fragment).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/fragment/app/Fragment;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroidx/fragment/app/Fragment;)V", this, __args);
			GC.KeepAlive (v4Fragment);
		}
		/// <summary>
		/// Holds the delegate for the addGuidePage callback. It stays null until the runtime first
		/// asks for the handler named in the Register attribute of AddGuidePage.
		/// </summary>
		static Delegate? cb_addGuidePage_Lcom_app_bririnex_guide_model_GuidePage_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute and calls it
		/// when it registers native methods for a managed subclass. The delegate is created on the
		/// first call and the same one is returned afterwards.
		/// </summary>
		static Delegate GetAddGuidePage_Lcom_app_bririnex_guide_model_GuidePage_Handler ()
		{
			if (cb_addGuidePage_Lcom_app_bririnex_guide_model_GuidePage_ == null)
				cb_addGuidePage_Lcom_app_bririnex_guide_model_GuidePage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddGuidePage_Lcom_app_bririnex_guide_model_GuidePage_);
			return cb_addGuidePage_Lcom_app_bririnex_guide_model_GuidePage_;
		}

		/// <summary>
		/// Runs when Java calls addGuidePage on an object whose managed type overrides
		/// AddGuidePage. It turns the raw JNI handles into managed objects, calls the override and
		/// converts the result back into a JNI handle.
		/// </summary>
		static IntPtr n_AddGuidePage_Lcom_app_bririnex_guide_model_GuidePage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_page)
		{
			// Uses DoNotTransfer because the JNI caller still owns native__this. The lookup
			// returns the managed peer that already exists for that Java object.
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The page reference also belongs to the caller, so it is wrapped without taking
			// ownership. The null-forgiving operator only silences the compiler; a null handle
			// still reaches AddGuidePage as null.
			var page = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.GuidePage> (native_page, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned Builder, or a null
			// reference if the override returned null.
			return JNIEnv.ToLocalJniHandle (__this.AddGuidePage (page));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/method[@name='addGuidePage' and count(parameter)=1 and parameter[1][@type='com.app.bririnex.guide.model.GuidePage']]"
		[Register ("addGuidePage", "(Lcom/app/bririnex/guide/model/GuidePage;)Lcom/app/bririnex/guide/core/Builder;", "GetAddGuidePage_Lcom_app_bririnex_guide_model_GuidePage_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Core.Builder? AddGuidePage (global::Com.App.Bririnex.Guide.Model.GuidePage page)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The parameter is declared non-nullable, but a null page is still passed on as a null
			// JNI argument. Nothing is thrown on this side.
			__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
			// The key joins the Java method name and its JNI signature, and the shared member
			// cache uses it to look up the method ID once and reuse it. The invoke helper chooses
			// between a virtual and a non-virtual call, so that an override which calls base does
			// not come back into itself through the n_ callback.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addGuidePage.(Lcom/app/bririnex/guide/model/GuidePage;)Lcom/app/bririnex/guide/core/Builder;", this, __args);
			// The Java result arrives as a fresh local reference, which GetObject takes over and
			// releases. If Java returns this same object, GetObject returns the managed peer that
			// is already registered and does not build a new wrapper.
			var __r = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Calling KeepAlive after the Java call, not before it, keeps page's handle valid for
			// the whole call.
			GC.KeepAlive (page);
			return __r;
		}

		/// <summary>
		/// The Z suffix is the JNI type code for boolean, matching the "(Z)" in the registered
		/// signature.
		/// </summary>
		static Delegate? cb_alwaysShow_Z;
#pragma warning disable 0169
		static Delegate GetAlwaysShow_ZHandler ()
		{
			if (cb_alwaysShow_Z == null)
				cb_alwaysShow_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_AlwaysShow_Z);
			return cb_alwaysShow_Z;
		}

		/// <summary>
		/// The flag arrives already converted from a JNI boolean, so only the instance handle needs
		/// wrapping.
		/// </summary>
		static IntPtr n_AlwaysShow_Z (IntPtr jnienv, IntPtr native__this, bool b)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AlwaysShow (b));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/method[@name='alwaysShow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("alwaysShow", "(Z)Lcom/app/bririnex/guide/core/Builder;", "GetAlwaysShow_ZHandler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Core.Builder? AlwaysShow (bool b)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive flag carries no handle, so this method has no KeepAlive and needs no
			// reference cleanup, unlike the methods that take objects.
			__args [0] = new JniArgumentValue (b);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("alwaysShow.(Z)Lcom/app/bririnex/guide/core/Builder;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the anchor callback delegate, created lazily in the same way as the others.
		/// </summary>
		static Delegate? cb_anchor_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetAnchor_Landroid_view_View_Handler ()
		{
			if (cb_anchor_Landroid_view_View_ == null)
				cb_anchor_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Anchor_Landroid_view_View_);
			return cb_anchor_Landroid_view_View_;
		}

		/// <summary>
		/// Handles Java calls to anchor on the managed side. The View handle is wrapped as an
		/// Android View without taking ownership of the caller's reference.
		/// </summary>
		static IntPtr n_Anchor_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_anchor)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var anchor = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_anchor, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Anchor (anchor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/method[@name='anchor' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("anchor", "(Landroid/view/View;)Lcom/app/bririnex/guide/core/Builder;", "GetAnchor_Landroid_view_View_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Core.Builder? Anchor (global::Android.Views.View? anchor)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null anchor is sent to Java as a null reference; no check is made here.
			__args [0] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("anchor.(Landroid/view/View;)Lcom/app/bririnex/guide/core/Builder;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the anchor view's wrapper alive until the Java call has finished with its
			// handle.
			GC.KeepAlive (anchor);
			return __r;
		}

		/// <summary>
		/// Caches the delegate for build, which takes no arguments.
		/// </summary>
		static Delegate? cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		/// <summary>
		/// Build takes no arguments, so only the instance handle is turned into its managed peer
		/// before the override runs.
		/// </summary>
		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/app/bririnex/guide/core/Controller;", "GetBuildHandler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Core.Controller? Build ()
		{
			// Passes null in place of an argument buffer, which matches the empty "()" signature.
			// The result is wrapped as a Controller, or comes back as null if Java returns null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/app/bririnex/guide/core/Controller;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Controller> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for setLabel; the Ljava_lang_String_ part of the name mirrors the
		/// JNI parameter type.
		/// </summary>
		static Delegate? cb_setLabel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLabel_Ljava_lang_String_Handler ()
		{
			if (cb_setLabel_Ljava_lang_String_ == null)
				cb_setLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLabel_Ljava_lang_String_);
			return cb_setLabel_Ljava_lang_String_;
		}

		static IntPtr n_SetLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string and leaves the caller's
			// reference undeleted.
			var label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetLabel (label));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLabel", "(Ljava/lang/String;)Lcom/app/bririnex/guide/core/Builder;", "GetSetLabel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Core.Builder? SetLabel (string? label)
		{
			// NewString creates a Java string as a local reference owned by this method. It has to
			// exist before the call and be released after it.
			IntPtr native_label = JNIEnv.NewString (label);
			// The try/finally releases that local reference whether the Java call returns normally
			// or throws. Without it, repeated calls would keep piling up local references.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_label);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLabel.(Ljava/lang/String;)Lcom/app/bririnex/guide/core/Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string reference here does not affect the Builder returned above,
				// which GetObject has already taken over.
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		/// <summary>
		/// Caches the delegate for setOnGuideChangedListener.
		/// </summary>
		static Delegate? cb_setOnGuideChangedListener_Lcom_app_bririnex_guide_listener_OnGuideChangedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnGuideChangedListener_Lcom_app_bririnex_guide_listener_OnGuideChangedListener_Handler ()
		{
			if (cb_setOnGuideChangedListener_Lcom_app_bririnex_guide_listener_OnGuideChangedListener_ == null)
				cb_setOnGuideChangedListener_Lcom_app_bririnex_guide_listener_OnGuideChangedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnGuideChangedListener_Lcom_app_bririnex_guide_listener_OnGuideChangedListener_);
			return cb_setOnGuideChangedListener_Lcom_app_bririnex_guide_listener_OnGuideChangedListener_;
		}

		static IntPtr n_SetOnGuideChangedListener_Lcom_app_bririnex_guide_listener_OnGuideChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is wrapped through its binding interface. If the Java object is the
			// peer of a managed implementation, the lookup returns that same managed object.
			var listener = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Listener.IOnGuideChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetOnGuideChangedListener (listener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/method[@name='setOnGuideChangedListener' and count(parameter)=1 and parameter[1][@type='com.app.bririnex.guide.listener.OnGuideChangedListener']]"
		[Register ("setOnGuideChangedListener", "(Lcom/app/bririnex/guide/listener/OnGuideChangedListener;)Lcom/app/bririnex/guide/core/Builder;", "GetSetOnGuideChangedListener_Lcom_app_bririnex_guide_listener_OnGuideChangedListener_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Core.Builder? SetOnGuideChangedListener (global::Com.App.Bririnex.Guide.Listener.IOnGuideChangedListener? listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The listener is an interface, so it is cast to Java.Lang.Object both for the null
			// test and to read its handle. Implementations must therefore derive from
			// Java.Lang.Object; any other kind makes the cast throw InvalidCastException.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) listener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOnGuideChangedListener.(Lcom/app/bririnex/guide/listener/OnGuideChangedListener;)Lcom/app/bririnex/guide/core/Builder;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (listener);
			return __r;
		}

		/// <summary>
		/// Caches the delegate for setOnPageChangedListener.
		/// </summary>
		static Delegate? cb_setOnPageChangedListener_Lcom_app_bririnex_guide_listener_OnPageChangedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPageChangedListener_Lcom_app_bririnex_guide_listener_OnPageChangedListener_Handler ()
		{
			if (cb_setOnPageChangedListener_Lcom_app_bririnex_guide_listener_OnPageChangedListener_ == null)
				cb_setOnPageChangedListener_Lcom_app_bririnex_guide_listener_OnPageChangedListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetOnPageChangedListener_Lcom_app_bririnex_guide_listener_OnPageChangedListener_);
			return cb_setOnPageChangedListener_Lcom_app_bririnex_guide_listener_OnPageChangedListener_;
		}

		static IntPtr n_SetOnPageChangedListener_Lcom_app_bririnex_guide_listener_OnPageChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPageChangedListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the page listener handle without taking ownership, in the same way as the
			// guide listener callback above.
			var onPageChangedListener = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Listener.IOnPageChangedListener> (native_onPageChangedListener, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetOnPageChangedListener (onPageChangedListener));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/method[@name='setOnPageChangedListener' and count(parameter)=1 and parameter[1][@type='com.app.bririnex.guide.listener.OnPageChangedListener']]"
		[Register ("setOnPageChangedListener", "(Lcom/app/bririnex/guide/listener/OnPageChangedListener;)Lcom/app/bririnex/guide/core/Builder;", "GetSetOnPageChangedListener_Lcom_app_bririnex_guide_listener_OnPageChangedListener_Handler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Core.Builder? SetOnPageChangedListener (global::Com.App.Bririnex.Guide.Listener.IOnPageChangedListener? onPageChangedListener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Follows the same cast rule as SetOnGuideChangedListener. The listener's wrapper is
			// kept alive until after the Java call.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) onPageChangedListener) == null ? IntPtr.Zero : ((global::Java.Lang.Object) onPageChangedListener).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOnPageChangedListener.(Lcom/app/bririnex/guide/listener/OnPageChangedListener;)Lcom/app/bririnex/guide/core/Builder;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (onPageChangedListener);
			return __r;
		}

		static Delegate? cb_setShowCounts_I;
#pragma warning disable 0169
		static Delegate GetSetShowCounts_IHandler ()
		{
			if (cb_setShowCounts_I == null)
				cb_setShowCounts_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetShowCounts_I);
			return cb_setShowCounts_I;
		}

		/// <summary>
		/// Passes the count to the override unchanged and returns the resulting Builder to Java as
		/// a new local reference.
		/// </summary>
		static IntPtr n_SetShowCounts_I (IntPtr jnienv, IntPtr native__this, int count)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetShowCounts (count));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/method[@name='setShowCounts' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setShowCounts", "(I)Lcom/app/bririnex/guide/core/Builder;", "GetSetShowCounts_IHandler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Core.Builder? SetShowCounts (int count)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The count goes through unchanged as a 32-bit Java int. For example, SetShowCounts(3)
			// reaches setShowCounts with 3. Nothing on this side checks for zero or negative
			// values.
			__args [0] = new JniArgumentValue (count);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setShowCounts.(I)Lcom/app/bririnex/guide/core/Builder;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This is Builder's own cb_show. Controller declares a separate static cb_show for its
		/// void show, and the two caches stay apart because they are static fields of different
		/// classes.
		/// </summary>
		static Delegate? cb_show;
#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Runs the managed Show override and hands its Controller back to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_Show (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Show ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Builder']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()Lcom/app/bririnex/guide/core/Controller;", "GetShowHandler")]
		public virtual unsafe global::Com.App.Bririnex.Guide.Core.Controller? Show ()
		{
			// Like Build, this makes a call with no arguments and wraps the result as a
			// Controller.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("show.()Lcom/app/bririnex/guide/core/Controller;", this, null);
			return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Controller> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Controller']"
	[global::Android.Runtime.Register ("com/app/bririnex/guide/core/Controller", DoNotGenerateAcw=true)]
	public class Controller : global::Java.Lang.Object {
		/// <summary>
		/// Controller keeps its own member cache tied to the Controller Java class, so its method
		/// IDs are looked up separately from Builder's.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/app/bririnex/guide/core/Controller", typeof (Controller));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// GetObject uses this constructor to wrap a Controller that Java has returned, for example
		/// from Build or Show.
		/// </summary>
		protected Controller (IntPtr javaReference, JniHandleOwnership transfer)
		: base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Controller']/constructor[@name='Controller' and count(parameter)=1 and parameter[1][@type='com.app.bririnex.guide.core.Builder']]"
		[Register (".ctor", "(Lcom/app/bririnex/guide/core/Builder;)V", "")]
		public unsafe Controller (global::Com.App.Bririnex.Guide.Core.Builder? builder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a new Java object when the runtime has already attached one to this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Builder is already a Java.Lang.Object, so its Handle is read directly with no cast.
			// A null builder is passed as a null JNI reference.
			__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : builder.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/app/bririnex/guide/core/Builder;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/app/bririnex/guide/core/Builder;)V", this, __args);
			// Keeps the builder's wrapper, and with it its Java reference, alive until the Java
			// constructor has finished.
			GC.KeepAlive (builder);
		}
		/// <summary>
		/// Caches the delegate for isShowing.
		/// </summary>
		static Delegate? cb_isShowing;
#pragma warning disable 0169
		static Delegate GetIsShowingHandler ()
		{
			if (cb_isShowing == null)
				cb_isShowing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowing);
			return cb_isShowing;
		}

		/// <summary>
		/// Returns the override's bool directly, since a primitive needs no handle conversion on
		/// the way back to Java.
		/// </summary>
		static bool n_IsShowing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsShowing;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Controller']/method[@name='isShowing' and count(parameter)=0]"
		public virtual unsafe bool IsShowing {
			// The Register attribute sits on the getter because the Java method isShowing is bound
			// to this property's get accessor.
			[Register ("isShowing", "()Z", "GetIsShowingHandler")]
			get {
				// Every read calls into Java; the value is never cached on the managed side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isShowing.()Z", this, null);
			}
		}

		/// <summary>
		/// Caches the delegate for remove.
		/// </summary>
		static Delegate? cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Remove);
			return cb_remove;
		}

		/// <summary>
		/// This is a void callback: the override runs and nothing is returned to Java.
		/// </summary>
		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Controller']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler")]
		public virtual unsafe void Remove ()
		{
			// The null argument buffer matches the "()V" signature. Nothing is returned, so there
			// is no result to wrap or release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.()V", this, null);
		}

		/// <summary>
		/// Caches the delegate for the overload of resetLabel that takes no arguments.
		/// </summary>
		static Delegate? cb_resetLabel;
#pragma warning disable 0169
		static Delegate GetResetLabelHandler ()
		{
			if (cb_resetLabel == null)
				cb_resetLabel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetLabel);
			return cb_resetLabel;
		}

		static void n_ResetLabel (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetLabel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Controller']/method[@name='resetLabel' and count(parameter)=0]"
		[Register ("resetLabel", "()V", "GetResetLabelHandler")]
		public virtual unsafe void ResetLabel ()
		{
			// Calls the Java resetLabel overload that takes no arguments; the "()V" key keeps it
			// apart from the string overload.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetLabel.()V", this, null);
		}

		/// <summary>
		/// This second cache serves the string overload. Both overloads share the Java name
		/// resetLabel and are told apart only by their signatures in the Register attributes and
		/// the lookup keys.
		/// </summary>
		static Delegate? cb_resetLabel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetResetLabel_Ljava_lang_String_Handler ()
		{
			if (cb_resetLabel_Ljava_lang_String_ == null)
				cb_resetLabel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResetLabel_Ljava_lang_String_);
			return cb_resetLabel_Ljava_lang_String_;
		}

		static void n_ResetLabel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetLabel (label);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Controller']/method[@name='resetLabel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("resetLabel", "(Ljava/lang/String;)V", "GetResetLabel_Ljava_lang_String_Handler")]
		public virtual unsafe void ResetLabel (string? label)
		{
			// Uses the same create, call and delete pattern for a local string reference as
			// Builder.SetLabel.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_label);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resetLabel.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		/// <summary>
		/// Caches Controller's own delegate for show, which returns void.
		/// </summary>
		static Delegate? cb_show;
#pragma warning disable 0169
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Show ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Controller']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			// Unlike Builder.Show, this call returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("show.()V", this, null);
		}

		/// <summary>
		/// Caches the delegate for showPage.
		/// </summary>
		static Delegate? cb_showPage_I;
#pragma warning disable 0169
		static Delegate GetShowPage_IHandler ()
		{
			if (cb_showPage_I == null)
				cb_showPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ShowPage_I);
			return cb_showPage_I;
		}

		static void n_ShowPage_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowPage (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Controller']/method[@name='showPage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("showPage", "(I)V", "GetShowPage_IHandler")]
		public virtual unsafe void ShowPage (int position)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The position goes through as a Java int. For example, ShowPage(0) calls showPage(0).
			// Nothing on this side checks the position against the number of pages added.
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showPage.(I)V", this, __args);
		}

		/// <summary>
		/// Caches the delegate for showPreviewPage.
		/// </summary>
		static Delegate? cb_showPreviewPage;
#pragma warning disable 0169
		static Delegate GetShowPreviewPageHandler ()
		{
			if (cb_showPreviewPage == null)
				cb_showPreviewPage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowPreviewPage);
			return cb_showPreviewPage;
		}

		static void n_ShowPreviewPage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Core.Controller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowPreviewPage ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.core']/class[@name='Controller']/method[@name='showPreviewPage' and count(parameter)=0]"
		[Register ("showPreviewPage", "()V", "GetShowPreviewPageHandler")]
		public virtual unsafe void ShowPreviewPage ()
		{
			// Like Remove and Show, this is a void call with no arguments that goes through
			// Controller's shared member cache.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("showPreviewPage.()V", this, null);
		}

	}
}
