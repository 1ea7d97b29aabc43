/*
 * Wraps a Java horizontally scrolling tab view so that C# code can drive it and subclass it
 * through JNI. Each Java method is reached by a C# member that packs its arguments into a stack
 * array and invokes the method by name and signature through the shared _members table. Calls also
 * run the other way. Each overridable member has a static getter that lazily builds and caches a
 * delegate to an n_ method, which finds the managed object for the Java this pointer and calls the
 * virtual member, so C# overrides run when Java calls them. TabSelect and TabReselect share one
 * listener object, held weakly and registered through SetOnTabSelectListener.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Lanmetor.Tablayout {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']"
	[global::Android.Runtime.Register ("com/lanmetor/tablayout/DiyTabLayout", DoNotGenerateAcw=true)]
	public class DiyTabLayout : global::Android.Widget.HorizontalScrollView {
		/// <summary>
		/// Cached JNI callback delegates, one per bound Java method signature, each shared by all
		/// instances and filled on first use by its handler getter. The suffix encodes the Java
		/// parameter types, so _I is int, _F float, _Z boolean and _IZ int then boolean.
		/// </summary>
		static Delegate cb_getCurrentTab;
		static Delegate cb_setCurrentTab_I;
		static Delegate cb_getIndicatorHeight;
		static Delegate cb_setIndicatorHeight_F;
		static Delegate cb_getTabCount;
		static Delegate cb_getTextSelectSize;
		static Delegate cb_setTextSelectSize_I;
		static Delegate cb_getTextsize;
		static Delegate cb_setTextsize_F;
		static Delegate cb_dp2px_F;
		static Delegate cb_getTitleView_I;
		static Delegate cb_notifyDataSetChanged;
		static Delegate cb_pareColor_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setCurrentTab_IZ;
		static Delegate cb_setDefaultTabBean_Lcom_lanmetor_tablayout_TabItemBean_;
		static Delegate cb_setIndicatorWidthEqualTitle_Z;
		static Delegate cb_setOnTabSelectListener_Lcom_lanmetor_tablayout_listener_OnTabSelectListener_;
		static Delegate cb_setSnapOnTabClick_Z;
		static Delegate cb_setTitleList_Ljava_util_List_;
		static Delegate cb_setUnderlineGravity_I;
		static Delegate cb_setViewPager_Landroidx_viewpager2_widget_ViewPager2_Ljava_util_List_;
		static Delegate cb_sp2px_F;
		/// <summary>
		/// Weak link to the listener object shared by the TabSelect and TabReselect events. Because
		/// it is weak, this field alone does not keep the listener alive. EventHelper makes a new
		/// listener whenever the field is empty or its target has been collected.
		/// </summary>
		WeakReference weak_implementor_SetOnTabSelectListener;

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. It hides the base class's value of
		/// the same name, so code typed as DiyTabLayout resolves against this Java class rather
		/// than HorizontalScrollView.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes base-class machinery use this class's Java class and method
		/// lookups whenever it works with an instance of this type.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper binds. The runtime compares them with the instance's actual type when deciding
		/// how to dispatch calls for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one returned from
		/// a Java call. The transfer value says whether this wrapper takes over the JNI reference
		/// or only borrows it.
		/// </summary>
		protected DiyTabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/constructor[@name='DiyTabLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DiyTabLayout (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists and this managed peer is being
			// attached to it. Returning here keeps a second Java object from being created for the
			// same peer.
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot for the one Java parameter. A null context is sent as IntPtr.Zero
			// instead of being dereferenced for a handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() rather than typeof(DiyTabLayout) lets a managed subclass be
			// created as its own Java class. The result is a local reference that the next line
			// takes over.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The handle is set before FinishCreateInstance runs the Java constructor, so
			// callbacks the constructor makes into n_ methods can find this managed object by its
			// handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			// Keeps the context wrapper reachable until the JNI call has returned, so its handle
			// stays valid while Java is using it.
			GC.KeepAlive (context);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/constructor[@name='DiyTabLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DiyTabLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as in the one-argument constructor, for a peer being attached to an
			// existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Two slots, one per Java parameter, in signature order. Either argument may be null
			// and is then sent as IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			// Both wrappers stay reachable past the JNI call, so neither handle can be released
			// while Java still reads it.
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/constructor[@name='DiyTabLayout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DiyTabLayout (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// The style attribute id is a plain int copied into the third slot by value. That is
			// why only context and attrs need GC.KeepAlive below.
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='getCurrentTab' and count(parameter)=0]"
		private static Delegate GetGetCurrentTabHandler ()
		{
			// The delegate is created on first request and stored in a static field, so all
			// instances share it. JNINativeWrapper.CreateDelegate wraps n_GetCurrentTab for use as
			// a JNI callback, and later requests return the cached delegate.
			if (cb_getCurrentTab == null)
				cb_getCurrentTab = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentTab);
			return cb_getCurrentTab;
		}

		/// <summary>
		/// Entry point when Java calls getCurrentTab on an object whose managed type overrides
		/// CurrentTab. DoNotTransfer leaves the this reference with the Java caller. Reading the
		/// virtual property makes the override produce the value returned to Java.
		/// </summary>
		private static int n_GetCurrentTab (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentTab;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setCurrentTab' and count(parameter)=1 and parameter[1][@type='int']]"
		private static Delegate GetSetCurrentTab_IHandler ()
		{
			if (cb_setCurrentTab_I == null)
				cb_setCurrentTab_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentTab_I);
			return cb_setCurrentTab_I;
		}

		/// <summary>
		/// Java-to-managed path for setCurrentTab(int). The int arrives unchanged and is assigned
		/// to the virtual CurrentTab, so a C# override of the setter sees exactly what Java passed.
		/// </summary>
		private static void n_SetCurrentTab_I (IntPtr jnienv, IntPtr native__this, int currentTab)
		{
			Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentTab = currentTab;
		}

		/// <summary>
		/// Tab index, read and written through the Java getter and setter on every access, with no
		/// value kept on this side. The Register attributes on the accessors name the handler
		/// getters above, which is how Java reaches overrides of either accessor.
		/// </summary>
		public virtual unsafe int CurrentTab {
			[Register ("getCurrentTab", "()I", "GetGetCurrentTabHandler")]
			get {
				// Null is passed for the arguments because getCurrentTab takes none. The key joins
				// the Java name to its JNI signature and must match the Java class exactly. For a
				// managed subclass the library calls this Java class's method non-virtually, so a
				// base.CurrentTab call inside an override reaches Java instead of looping back
				// into the override.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentTab.()I", this, null);
			}
			[Register ("setCurrentTab", "(I)V", "GetSetCurrentTab_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The new index goes to Java as given. Negative or out-of-range values are not
				// checked on this side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentTab.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='getIndicatorHeight' and count(parameter)=0]"
		private static Delegate GetGetIndicatorHeightHandler ()
		{
			if (cb_getIndicatorHeight == null)
				cb_getIndicatorHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetIndicatorHeight);
			return cb_getIndicatorHeight;
		}

		/// <summary>
		/// A JNI float maps directly to a C# float, so the value returned to Java needs no
		/// conversion.
		/// </summary>
		private static float n_GetIndicatorHeight (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IndicatorHeight;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setIndicatorHeight' and count(parameter)=1 and parameter[1][@type='float']]"
		private static Delegate GetSetIndicatorHeight_FHandler ()
		{
			if (cb_setIndicatorHeight_F == null)
				cb_setIndicatorHeight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetIndicatorHeight_F);
			return cb_setIndicatorHeight_F;
		}

		static void n_SetIndicatorHeight_F (IntPtr jnienv, IntPtr native__this, float indicatorHeight)
		{
			Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IndicatorHeight = indicatorHeight;
		}

		/// <summary>
		/// No range check happens on this side. Every float, including negative values, reaches the
		/// Java setter as given, and each read asks Java again.
		/// </summary>
		public virtual unsafe float IndicatorHeight {
			[Register ("getIndicatorHeight", "()F", "GetGetIndicatorHeightHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getIndicatorHeight.()F", this, null);
			}
			[Register ("setIndicatorHeight", "(F)V", "GetSetIndicatorHeight_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIndicatorHeight.(F)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='getTabCount' and count(parameter)=0]"
		private static Delegate GetGetTabCountHandler ()
		{
			if (cb_getTabCount == null)
				cb_getTabCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTabCount);
			return cb_getTabCount;
		}

		private static int n_GetTabCount (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TabCount;
		}

		/// <summary>
		/// Read-only because only getTabCount is bound, so there is no setter and no setter
		/// handler. The count is fetched from Java on every read and never cached here.
		/// </summary>
		public virtual unsafe int TabCount {
			[Register ("getTabCount", "()I", "GetGetTabCountHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getTabCount.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='getTextSelectSize' and count(parameter)=0]"
		private static Delegate GetGetTextSelectSizeHandler ()
		{
			if (cb_getTextSelectSize == null)
				cb_getTextSelectSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextSelectSize);
			return cb_getTextSelectSize;
		}

		private static int n_GetTextSelectSize (IntPtr jnienv, IntPtr native__this)
		{
			// Reads TextSelectSize virtually, so a C# override supplies the int returned to Java.
			return Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextSelectSize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setTextSelectSize' and count(parameter)=1 and parameter[1][@type='int']]"
		private static Delegate GetSetTextSelectSize_IHandler ()
		{
			if (cb_setTextSelectSize_I == null)
				cb_setTextSelectSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextSelectSize_I);
			return cb_setTextSelectSize_I;
		}

		private static void n_SetTextSelectSize_I (IntPtr jnienv, IntPtr native__this, int textSelectSize)
		{
			Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextSelectSize = textSelectSize;
		}

		/// <summary>
		/// Unlike Textsize, this size is an int in the Java signature (I)V, so a value such as 14.5
		/// cannot be passed here and must be rounded by the caller first.
		/// </summary>
		public virtual unsafe int TextSelectSize {
			[Register ("getTextSelectSize", "()I", "GetGetTextSelectSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getTextSelectSize.()I", this, null);
			}
			[Register ("setTextSelectSize", "(I)V", "GetSetTextSelectSize_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTextSelectSize.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='getTextsize' and count(parameter)=0]"
		private static Delegate GetGetTextsizeHandler ()
		{
			if (cb_getTextsize == null)
				cb_getTextsize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTextsize);
			return cb_getTextsize;
		}

		private static float n_GetTextsize (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Textsize;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setTextsize' and count(parameter)=1 and parameter[1][@type='float']]"
		private static Delegate GetSetTextsize_FHandler ()
		{
			if (cb_setTextsize_F == null)
				cb_setTextsize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTextsize_F);
			return cb_setTextsize_F;
		}

		private static void n_SetTextsize_F (IntPtr jnienv, IntPtr native__this, float textsize)
		{
			Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Textsize = textsize;
		}

		/// <summary>
		/// Float counterpart of TextSelectSize. The Java accessors are spelled getTextsize and
		/// setTextsize, and the keys below must keep that exact spelling or the method lookup
		/// fails.
		/// </summary>
		public virtual unsafe float Textsize {
			[Register ("getTextsize", "()F", "GetGetTextsizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getTextsize.()F", this, null);
			}
			[Register ("setTextsize", "(F)V", "GetSetTextsize_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTextsize.(F)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='dp2px' and count(parameter)=1 and parameter[1][@type='float']]"
		private static Delegate GetDp2px_FHandler ()
		{
			if (cb_dp2px_F == null)
				cb_dp2px_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, int>) n_Dp2px_F);
			return cb_dp2px_F;
		}

		/// <summary>
		/// Lets Java's own calls to dp2px reach a C# override of Dp2px, with the float passed in
		/// and the int result passed back unchanged.
		/// </summary>
		private static int n_Dp2px_F (IntPtr jnienv, IntPtr native__this, float dp)
		{
			return Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dp2px (dp);
		}

		/// <summary>
		/// Protected, so only this class and its subclasses can call it. The conversion happens
		/// entirely in Java, and this side only forwards the float and returns the Java int.
		/// </summary>
		[Register ("dp2px", "(F)I", "GetDp2px_FHandler")]
		protected virtual unsafe int Dp2px (float dp)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dp);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("dp2px.(F)I", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='getTitleView' and count(parameter)=1 and parameter[1][@type='int']]"
		private static Delegate GetGetTitleView_IHandler ()
		{
			if (cb_getTitleView_I == null)
				cb_getTitleView_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTitleView_I);
			return cb_getTitleView_I;
		}

		/// <summary>
		/// Wraps the TextView so it can go back to Java. ToLocalJniHandle produces a local
		/// reference for the return value, and a null view becomes IntPtr.Zero.
		/// </summary>
		private static IntPtr n_GetTitleView_I (IntPtr jnienv, IntPtr native__this, int tab)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetTitleView (tab));
		}

		[Register ("getTitleView", "(I)Landroid/widget/TextView;", "GetGetTitleView_IHandler")]
		public virtual unsafe global::Android.Widget.TextView GetTitleView (int tab)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tab);
			// The local reference Java returns is given to the wrapper with TransferLocalRef, so
			// the wrapper owns it from then on. If Java returns null for the index, GetObject
			// gives null.
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTitleView.(I)Landroid/widget/TextView;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='notifyDataSetChanged' and count(parameter)=0]"
		private static Delegate GetNotifyDataSetChangedHandler ()
		{
			if (cb_notifyDataSetChanged == null)
				cb_notifyDataSetChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyDataSetChanged);
			return cb_notifyDataSetChanged;
		}

		private static void n_NotifyDataSetChanged (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyDataSetChanged ();
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so a null argument pointer is passed. A managed
		/// override is reached through n_NotifyDataSetChanged whenever Java itself calls
		/// notifyDataSetChanged.
		/// </summary>
		[Register ("notifyDataSetChanged", "()V", "GetNotifyDataSetChangedHandler")]
		public virtual unsafe void NotifyDataSetChanged ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("notifyDataSetChanged.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='pareColor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		private static Delegate GetPareColor_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_pareColor_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_pareColor_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_PareColor_Ljava_lang_String_Ljava_lang_String_);
			return cb_pareColor_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied into managed strings without taking ownership. Their
		/// references stay with the Java caller and are not deleted here.
		/// </summary>
		private static int n_PareColor_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_color, IntPtr native_defaultColor)
		{
			var __this = Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var color = global::Android.Runtime.JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			var defaultColor = global::Android.Runtime.JNIEnv.GetString (native_defaultColor, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.PareColor (color, defaultColor);
			return __ret;
		}

		[Register ("pareColor", "(Ljava/lang/String;Ljava/lang/String;)I", "GetPareColor_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int PareColor (string color, string defaultColor)
		{
			// Each managed string becomes a new Java local reference. The finally block deletes
			// both even when the call throws, so repeated calls do not build up local references.
			IntPtr native_color = global::Android.Runtime.JNIEnv.NewString (color);
			IntPtr native_defaultColor = global::Android.Runtime.JNIEnv.NewString (defaultColor);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_color);
				__args [1] = new JniArgumentValue (native_defaultColor);
				// Whatever int pareColor returns in Java comes back unchanged. This side does not
				// look at color or defaultColor.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("pareColor.(Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_color);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_defaultColor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setCurrentTab' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		private static Delegate GetSetCurrentTab_IZHandler ()
		{
			if (cb_setCurrentTab_IZ == null)
				cb_setCurrentTab_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_SetCurrentTab_IZ);
			return cb_setCurrentTab_IZ;
		}

		private static void n_SetCurrentTab_IZ (IntPtr jnienv, IntPtr native__this, int currentTab, bool smoothScroll)
		{
			Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetCurrentTab (currentTab, smoothScroll);
		}

		/// <summary>
		/// Two-argument form of the CurrentTab setter, with its own signature (IZ)V and its own
		/// handler. Overriding the CurrentTab property does not change what happens when code calls
		/// this method, and the reverse also holds.
		/// </summary>
		[Register ("setCurrentTab", "(IZ)V", "GetSetCurrentTab_IZHandler")]
		public virtual unsafe void SetCurrentTab (int currentTab, bool smoothScroll)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (currentTab);
			// The C# bool is sent as a JNI boolean in the second slot.
			__args [1] = new JniArgumentValue (smoothScroll);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setCurrentTab.(IZ)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setDefaultTabBean' and count(parameter)=1 and parameter[1][@type='com.lanmetor.tablayout.TabItemBean']]"
		private static Delegate GetSetDefaultTabBean_Lcom_lanmetor_tablayout_TabItemBean_Handler ()
		{
			if (cb_setDefaultTabBean_Lcom_lanmetor_tablayout_TabItemBean_ == null)
				cb_setDefaultTabBean_Lcom_lanmetor_tablayout_TabItemBean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultTabBean_Lcom_lanmetor_tablayout_TabItemBean_);
			return cb_setDefaultTabBean_Lcom_lanmetor_tablayout_TabItemBean_;
		}

		private static void n_SetDefaultTabBean_Lcom_lanmetor_tablayout_TabItemBean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultTabBean)
		{
			var __this = Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bean arrives as a borrowed reference and is mapped to a TabItemBean wrapper. A
			// null Java reference gives a null bean.
			var defaultTabBean = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.TabItemBean> (native_defaultTabBean, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultTabBean (defaultTabBean);
		}

		[Register ("setDefaultTabBean", "(Lcom/lanmetor/tablayout/TabItemBean;)V", "GetSetDefaultTabBean_Lcom_lanmetor_tablayout_TabItemBean_Handler")]
		public virtual unsafe void SetDefaultTabBean (global::Com.Lanmetor.Tablayout.TabItemBean defaultTabBean)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is sent as IntPtr.Zero. Otherwise the bean's own handle is passed, and the
			// KeepAlive below keeps the bean reachable until Java has finished with the call.
			__args [0] = new JniArgumentValue ((defaultTabBean == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultTabBean).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefaultTabBean.(Lcom/lanmetor/tablayout/TabItemBean;)V", this, __args);
			GC.KeepAlive (defaultTabBean);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setIndicatorWidthEqualTitle' and count(parameter)=1 and parameter[1][@type='boolean']]"
		private static Delegate GetSetIndicatorWidthEqualTitle_ZHandler ()
		{
			if (cb_setIndicatorWidthEqualTitle_Z == null)
				cb_setIndicatorWidthEqualTitle_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIndicatorWidthEqualTitle_Z);
			return cb_setIndicatorWidthEqualTitle_Z;
		}

		private static void n_SetIndicatorWidthEqualTitle_Z (IntPtr jnienv, IntPtr native__this, bool indicatorWidthEqualTitle)
		{
			// Forwards the boolean to the virtual method, so a managed override runs when Java
			// calls setIndicatorWidthEqualTitle.
			Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetIndicatorWidthEqualTitle (indicatorWidthEqualTitle);
		}

		[Register ("setIndicatorWidthEqualTitle", "(Z)V", "GetSetIndicatorWidthEqualTitle_ZHandler")]
		public virtual unsafe void SetIndicatorWidthEqualTitle (bool indicatorWidthEqualTitle)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (indicatorWidthEqualTitle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setIndicatorWidthEqualTitle.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setOnTabSelectListener' and count(parameter)=1 and parameter[1][@type='com.lanmetor.tablayout.listener.OnTabSelectListener']]"
		private static Delegate GetSetOnTabSelectListener_Lcom_lanmetor_tablayout_listener_OnTabSelectListener_Handler ()
		{
			if (cb_setOnTabSelectListener_Lcom_lanmetor_tablayout_listener_OnTabSelectListener_ == null)
				cb_setOnTabSelectListener_Lcom_lanmetor_tablayout_listener_OnTabSelectListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnTabSelectListener_Lcom_lanmetor_tablayout_listener_OnTabSelectListener_);
			return cb_setOnTabSelectListener_Lcom_lanmetor_tablayout_listener_OnTabSelectListener_;
		}

		private static void n_SetOnTabSelectListener_Lcom_lanmetor_tablayout_listener_OnTabSelectListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject gives either the managed object already registered for this Java listener
			// or a wrapper around a Java-only implementation.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnTabSelectListener (listener);
		}

		/// <summary>
		/// The TabSelect and TabReselect events install their shared listener through this same
		/// method. Removing their last handler calls it with null.
		/// </summary>
		[Register ("setOnTabSelectListener", "(Lcom/lanmetor/tablayout/listener/OnTabSelectListener;)V", "GetSetOnTabSelectListener_Lcom_lanmetor_tablayout_listener_OnTabSelectListener_Handler")]
		public virtual unsafe void SetOnTabSelectListener (global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface is cast to Java.Lang.Object to reach its handle. A listener object
			// that does not derive from Java.Lang.Object therefore fails this cast.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnTabSelectListener.(Lcom/lanmetor/tablayout/listener/OnTabSelectListener;)V", this, __args);
			GC.KeepAlive (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setSnapOnTabClick' and count(parameter)=1 and parameter[1][@type='boolean']]"
		private static Delegate GetSetSnapOnTabClick_ZHandler ()
		{
			if (cb_setSnapOnTabClick_Z == null)
				cb_setSnapOnTabClick_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSnapOnTabClick_Z);
			return cb_setSnapOnTabClick_Z;
		}

		private static void n_SetSnapOnTabClick_Z (IntPtr jnienv, IntPtr native__this, bool snapOnTabClick)
		{
			// Forwards Java's boolean to the virtual SetSnapOnTabClick, so a C# override sees
			// every call that Java makes.
			Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetSnapOnTabClick (snapOnTabClick);
		}

		[Register ("setSnapOnTabClick", "(Z)V", "GetSetSnapOnTabClick_ZHandler")]
		public virtual unsafe void SetSnapOnTabClick (bool snapOnTabClick)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (snapOnTabClick);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSnapOnTabClick.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setTitleList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.lanmetor.tablayout.TabItemBean&gt;']]"
		private static Delegate GetSetTitleList_Ljava_util_List_Handler ()
		{
			if (cb_setTitleList_Ljava_util_List_ == null)
				cb_setTitleList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitleList_Ljava_util_List_);
			return cb_setTitleList_Ljava_util_List_;
		}

		private static void n_SetTitleList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_titleList)
		{
			var __this = Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list as a list of TabItemBean without taking over its
			// reference. The Java caller still owns that reference after SetTitleList returns.
			var titleList = global::Android.Runtime.JavaList<global::Com.Lanmetor.Tablayout.TabItemBean>.FromJniHandle (native_titleList, JniHandleOwnership.DoNotTransfer);
			__this.SetTitleList (titleList);
		}

		[Register ("setTitleList", "(Ljava/util/List;)V", "GetSetTitleList_Ljava_util_List_Handler")]
		public virtual unsafe void SetTitleList (global::System.Collections.Generic.IList<global::Com.Lanmetor.Tablayout.TabItemBean> titleList)
		{
			// The managed list is turned into a local JNI list reference for the call. The finally
			// block deletes that reference and keeps titleList reachable even if the Java call
			// throws.
			IntPtr native_titleList = global::Android.Runtime.JavaList<global::Com.Lanmetor.Tablayout.TabItemBean>.ToLocalJniHandle (titleList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_titleList);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTitleList.(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_titleList);
				GC.KeepAlive (titleList);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setUnderlineGravity' and count(parameter)=1 and parameter[1][@type='int']]"
		private static Delegate GetSetUnderlineGravity_IHandler ()
		{
			if (cb_setUnderlineGravity_I == null)
				cb_setUnderlineGravity_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUnderlineGravity_I);
			return cb_setUnderlineGravity_I;
		}

		private static void n_SetUnderlineGravity_I (IntPtr jnienv, IntPtr native__this, int underlineGravity)
		{
			// The int reaches the virtual method unchanged. No check is made that it is a valid
			// gravity value.
			Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetUnderlineGravity (underlineGravity);
		}

		[Register ("setUnderlineGravity", "(I)V", "GetSetUnderlineGravity_IHandler")]
		public virtual unsafe void SetUnderlineGravity (int underlineGravity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (underlineGravity);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setUnderlineGravity.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='setViewPager' and count(parameter)=2 and parameter[1][@type='androidx.viewpager2.widget.ViewPager2'] and parameter[2][@type='java.util.List&lt;com.lanmetor.tablayout.TabItemBean&gt;']]"
		private static Delegate GetSetViewPager_Landroidx_viewpager2_widget_ViewPager2_Ljava_util_List_Handler ()
		{
			if (cb_setViewPager_Landroidx_viewpager2_widget_ViewPager2_Ljava_util_List_ == null)
				cb_setViewPager_Landroidx_viewpager2_widget_ViewPager2_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetViewPager_Landroidx_viewpager2_widget_ViewPager2_Ljava_util_List_);
			return cb_setViewPager_Landroidx_viewpager2_widget_ViewPager2_Ljava_util_List_;
		}

		private static void n_SetViewPager_Landroidx_viewpager2_widget_ViewPager2_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vp, IntPtr native_titles)
		{
			var __this = Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The pager and the list are mapped separately, each without taking over its
			// reference. Either may come through as null.
			var vp = global::Java.Lang.Object.GetObject<global::AndroidX.ViewPager2.Widget.ViewPager2> (native_vp, JniHandleOwnership.DoNotTransfer);
			var titles = global::Android.Runtime.JavaList<global::Com.Lanmetor.Tablayout.TabItemBean>.FromJniHandle (native_titles, JniHandleOwnership.DoNotTransfer);
			__this.SetViewPager (vp, titles);
		}

		[Register ("setViewPager", "(Landroidx/viewpager2/widget/ViewPager2;Ljava/util/List;)V", "GetSetViewPager_Landroidx_viewpager2_widget_ViewPager2_Ljava_util_List_Handler")]
		public virtual unsafe void SetViewPager (global::AndroidX.ViewPager2.Widget.ViewPager2 vp, global::System.Collections.Generic.IList<global::Com.Lanmetor.Tablayout.TabItemBean> titles)
		{
			IntPtr native_titles = global::Android.Runtime.JavaList<global::Com.Lanmetor.Tablayout.TabItemBean>.ToLocalJniHandle (titles);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null pager is sent as IntPtr.Zero, while titles goes through the same list
				// conversion as in SetTitleList.
				__args [0] = new JniArgumentValue ((vp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vp).Handle);
				__args [1] = new JniArgumentValue (native_titles);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setViewPager.(Landroidx/viewpager2/widget/ViewPager2;Ljava/util/List;)V", this, __args);
			} finally {
				// The titles reference is deleted even if the Java call throws. Both managed
				// arguments are kept reachable until the call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_titles);
				GC.KeepAlive (vp);
				GC.KeepAlive (titles);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='DiyTabLayout']/method[@name='sp2px' and count(parameter)=1 and parameter[1][@type='float']]"
		private static Delegate GetSp2px_FHandler ()
		{
			if (cb_sp2px_F == null)
				cb_sp2px_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, int>) n_Sp2px_F);
			return cb_sp2px_F;
		}

		private static int n_Sp2px_F (IntPtr jnienv, IntPtr native__this, float sp)
		{
			return Java.Lang.Object.GetObject<DiyTabLayout>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Sp2px (sp);
		}

		/// <summary>
		/// Same pattern as Dp2px: one float in and the Java int result out, protected and
		/// overridable through the handler getter above.
		/// </summary>
		[Register ("sp2px", "(F)I", "GetSp2px_FHandler")]
		protected virtual unsafe int Sp2px (float sp)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sp);
			return _members.InstanceMethods.InvokeVirtualInt32Method ("sp2px.(F)I", this, __args);
		}

		/// <summary>
		/// When the first handler is added to either event, the weak field is empty. EventHelper
		/// calls __CreateIOnTabSelectListenerImplementor, passes the new object to
		/// SetOnTabSelectListener and stores it weakly. A later subscription to either event finds
		/// it still alive and only attaches its handler.
		/// </summary>
		public event EventHandler<global::Com.Lanmetor.Tablayout.Listener.TabReselectEventArgs> TabReselect {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListener, global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerImplementor>(
						ref weak_implementor_SetOnTabSelectListener,
						__CreateIOnTabSelectListenerImplementor,
						SetOnTabSelectListener,
						__h => __h.OnTabReselectHandler += value);
			}
			// The handler is detached from the shared listener first. If __IsEmpty then reports
			// that the listener has nothing left, SetOnTabSelectListener(null) clears the Java
			// side.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListener, global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerImplementor>(
						ref weak_implementor_SetOnTabSelectListener,
						global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerImplementor.__IsEmpty,
						__v => SetOnTabSelectListener (null),
						__h => __h.OnTabReselectHandler -= value);
			}
		}

		/// <summary>
		/// Shares both the listener object and the weak field with TabReselect. Subscribing to both
		/// events installs one Java listener, with each event using its own handler slot on it.
		/// </summary>
		public event EventHandler<global::Com.Lanmetor.Tablayout.Listener.TabSelectEventArgs> TabSelect {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListener, global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerImplementor>(
						ref weak_implementor_SetOnTabSelectListener,
						__CreateIOnTabSelectListenerImplementor,
						SetOnTabSelectListener,
						__h => __h.OnTabSelectHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListener, global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerImplementor>(
						ref weak_implementor_SetOnTabSelectListener,
						global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerImplementor.__IsEmpty,
						__v => SetOnTabSelectListener (null),
						__h => __h.OnTabSelectHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls only when the weak field has no live listener. Each new
		/// implementor is given this layout.
		/// </summary>
		private global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerImplementor __CreateIOnTabSelectListenerImplementor ()
		{
			return new global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerImplementor (this);
		}

		/// <summary>
		/// Created once, when the type is initialized. It binds the Java class name to DiyTabLayout
		/// and serves the method lookups for every name-and-signature key used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanmetor/tablayout/DiyTabLayout", typeof (DiyTabLayout));
	}
}
