/*
 * Managed peer for a Java horizontal-scroll tab strip. It exposes the current tab index, the
 * snap-on-click switch and binding to a ViewPager2 with titles. Every member forwards to the Java
 * method through _members, using a "name.signature" key. A static Get…Handler / n_ pair per member
 * lets Java calls on a managed subclass land on the virtual managed member, so overrides apply in
 * both directions. Values cross as ints, booleans or handles; the titles are copied into a new
 * Java array on each call and freed afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Lanmetor.Tablayout {
	// The tab strip 013's pages bind to a ViewPager2 with plain string titles (DiyTabLayout takes
	// TabItemBean lists instead). Written from 013's calls only: CurrentTab, SetSnapOnTabClick and
	// SetViewPager(ViewPager2, string[]).
	[global::Android.Runtime.Register ("com/lanmetor/tablayout/SlidingTabLayout", DoNotGenerateAcw=true)]
	public class SlidingTabLayout : global::Android.Widget.HorizontalScrollView {
		/// <summary>
		/// Cached marshalling delegates for the four Java-callable members; each stays null until
		/// its handler getter first runs.
		/// </summary>
		static Delegate cb_getCurrentTab;
		static Delegate cb_setCurrentTab_I;
		static Delegate cb_setSnapOnTabClick_Z;
		static Delegate cb_setViewPager_Landroidx_viewpager2_widget_ViewPager2_arrayLjava_lang_String_;

		/// <summary>
		/// Hides the base view's class_ref with this type's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor in this class, so a SlidingTabLayout is only ever made by wrapping
		/// an existing Java object handle.
		/// </summary>
		protected SlidingTabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		private static Delegate GetGetCurrentTabHandler ()
		{
			if (cb_getCurrentTab == null)
				cb_getCurrentTab = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentTab);
			return cb_getCurrentTab;
		}

		private static int n_GetCurrentTab (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer and reads the virtual property, so a managed override
			// answers the Java getCurrentTab call.
			return Java.Lang.Object.GetObject<SlidingTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentTab;
		}

		private static Delegate GetSetCurrentTab_IHandler ()
		{
			if (cb_setCurrentTab_I == null)
				cb_setCurrentTab_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentTab_I);
			return cb_setCurrentTab_I;
		}

		private static void n_SetCurrentTab_I (IntPtr jnienv, IntPtr native__this, int currentTab)
		{
			Java.Lang.Object.GetObject<SlidingTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentTab = currentTab;
		}

		public virtual unsafe int CurrentTab {
			[Register ("getCurrentTab", "()I", "GetGetCurrentTabHandler")]
			get {
				// No parameters, so a null argument pointer is passed.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentTab.()I", this, null);
			}
			[Register ("setCurrentTab", "(I)V", "GetSetCurrentTab_IHandler")]
			set {
				// The new index is passed to Java unchanged; this code applies no range check.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentTab.(I)V", this, __args);
			}
		}

		private static Delegate GetSetSnapOnTabClick_ZHandler ()
		{
			if (cb_setSnapOnTabClick_Z == null)
				cb_setSnapOnTabClick_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSnapOnTabClick_Z);
			return cb_setSnapOnTabClick_Z;
		}

		private static void n_SetSnapOnTabClick_Z (IntPtr jnienv, IntPtr native__this, bool snapOnTabClick)
		{
			// Forwards a Java-side call into the virtual managed method so a subclass override
			// runs.
			Java.Lang.Object.GetObject<SlidingTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSnapOnTabClick (snapOnTabClick);
		}

		[Register ("setSnapOnTabClick", "(Z)V", "GetSetSnapOnTabClick_ZHandler")]
		public virtual unsafe void SetSnapOnTabClick (bool snapOnTabClick)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (snapOnTabClick);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSnapOnTabClick.(Z)V", this, __args);
		}

		private static Delegate GetSetViewPager_Landroidx_viewpager2_widget_ViewPager2_arrayLjava_lang_String_Handler ()
		{
			if (cb_setViewPager_Landroidx_viewpager2_widget_ViewPager2_arrayLjava_lang_String_ == null)
				cb_setViewPager_Landroidx_viewpager2_widget_ViewPager2_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetViewPager_Landroidx_viewpager2_widget_ViewPager2_arrayLjava_lang_String_);
			return cb_setViewPager_Landroidx_viewpager2_widget_ViewPager2_arrayLjava_lang_String_;
		}

		private static void n_SetViewPager_Landroidx_viewpager2_widget_ViewPager2_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vp, IntPtr native_titles)
		{
			var __this = Java.Lang.Object.GetObject<SlidingTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var vp = global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager2.Widget.ViewPager2> (native_vp, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a new managed array; changes the callee makes to it
			// are not written back.
			var titles = (string[]) JNIEnv.GetArray (native_titles, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetViewPager (vp, titles);
		}

		[Register ("setViewPager", "(Landroidx/viewpager2/widget/ViewPager2;[Ljava/lang/String;)V", "GetSetViewPager_Landroidx_viewpager2_widget_ViewPager2_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetViewPager (global::AndroidX.ViewPager2.Widget.ViewPager2 vp, string[] titles)
		{
			// Builds a Java array holding the titles as a local reference; the finally block frees
			// it.
			IntPtr native_titles = JNIEnv.NewArray (titles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null ViewPager2 is sent as a null handle rather than being rejected here.
				__args [0] = new JniArgumentValue ((vp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vp).Handle);
				__args [1] = new JniArgumentValue (native_titles);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setViewPager.(Landroidx/viewpager2/widget/ViewPager2;[Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated calls do not pile up local
				// references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_titles);
				// Keeps the managed wrappers reachable until the Java call has returned, so their
				// handles cannot be collected mid-call.
				GC.KeepAlive (vp);
				GC.KeepAlive (titles);
			}
		}

		/// <summary>
		/// Lookup for every Java call above; the single-argument form registers a class, not an
		/// interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanmetor/tablayout/SlidingTabLayout", typeof (SlidingTabLayout));
	}
}
