/*
 * Exposes a Java helper class to .NET through JNI, so managed code can call its reporting methods
 * and Java can call back into managed overrides of them. Each public virtual method packs its
 * arguments into a JniArgumentValue array. It then finds the Java method by a name-and-signature
 * key in the shared _members table and invokes it on the Java peer. For each method, a cached
 * delegate from a Get...Handler method (named in its Register attribute) lets Java reach a static
 * n_ method, which rebuilds managed wrappers from raw handles and calls the virtual method. The
 * nested BUOY class holds string constants mirrored from the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Galvorio.Appmarket.Component.Buoycircle.Api;
using Android.Content;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/bi/BuoyAnalyticHelper", DoNotGenerateAcw=true)]
	public partial class BuoyAnalyticHelper : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper.BUOY']"
		[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/bi/BuoyAnalyticHelper$BUOY", DoNotGenerateAcw=true)]
		public abstract partial class BUOY : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper.BUOY']/field[@name='BUOY_HIDE_KEY']"
			[Register ("BUOY_HIDE_KEY")]
			public const string BuoyHideKey = (string) @"15150806";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper.BUOY']/field[@name='BUOY_SENSOR_SHOW_KEY']"
			[Register ("BUOY_SENSOR_SHOW_KEY")]
			public const string BuoySensorShowKey = (string) @"15150906";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper.BUOY']/field[@name='NUMBER_01']"
			[Register ("NUMBER_01")]
			public const string Number01 = (string) @"01";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper.BUOY']/field[@name='OPEN_BIG_KEY']"
			[Register ("OPEN_BIG_KEY")]
			public const string OpenBigKey = (string) @"15150106";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper.BUOY']/field[@name='OPEN_BIG_RESULT_KEY']"
			[Register ("OPEN_BIG_RESULT_KEY")]
			public const string OpenBigResultKey = (string) @"15150107";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper.BUOY']/field[@name='SHOW_BUOY_KEY']"
			[Register ("SHOW_BUOY_KEY")]
			public const string ShowBuoyKey = (string) @"15151012";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper.BUOY']/field[@name='UPDATE_HIAPP_KEY']"
			[Register ("UPDATE_HIAPP_KEY")]
			public const string UpdateHiappKey = (string) @"HMS_SDK_UPDATE";

			/// <summary>
			/// Internal, so no code outside this assembly can derive from BUOY. The obsolete
			/// BUOYConsts below is the one subclass shown. BUOY is abstract and only holds
			/// constants, so no instance of it is ever needed.
			/// </summary>
			internal BUOY () {}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper.BUOYConsts']"
		[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/bi/BuoyAnalyticHelper$BUOY", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'BUOY' type. This type will be removed in a future release.")]
		public abstract partial class BUOYConsts : global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper.BUOY {
			
			/// <summary>
			/// Private, so BUOYConsts can be neither created nor subclassed; older code naming
			/// BUOYConsts still reaches the constants it inherits from BUOY. Its Register attribute
			/// names the same Java class as BUOY, so both map to one Java type.
			/// </summary>
			private BUOYConsts () {}
		}


		/// <summary>
		/// Shared by every member below. It holds the Java class reference and caches method ids
		/// under keys such as the init name-and-signature string, so each Java method is resolved
		/// once and reused on later calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/bi/BuoyAnalyticHelper", typeof (BuoyAnalyticHelper));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from _members on each access rather than
		/// stored separately, so it cannot drift from the class reference the method calls use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes the Java.Lang.Object base class and the Invoke calls
		/// below use one class reference and one method id cache for every instance of this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// level of the hierarchy stands for. This is how a call made on a managed subclass can be
		/// sent non-virtually to this Java class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is BuoyAnalyticHelper itself; a subclass
		/// sees this value unless it overrides the property.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, for example from the GetObject
		/// calls below. transfer tells the base class whether to take over the given JNI reference
		/// or to make its own. Passing the wrong ownership either leaks the reference or frees one
		/// the caller still uses.
		/// </summary>
		protected BuoyAnalyticHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper Instance {
			// Java's getInstance is static and takes no arguments, so the getter calls it through
			// StaticMethods with a null argument list. Each read of the property makes a fresh JNI
			// call; the result is not cached here.
			[Register ("getInstance", "()Lcom/galvorio/appmarket/component/buoycircle/impl/bi/BuoyAnalyticHelper;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/appmarket/component/buoycircle/impl/bi/BuoyAnalyticHelper;";
				// __rm holds a local JNI reference to the object getInstance returned.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands that local reference to the wrapper lookup, which takes
				// it over, so it must not be deleted here. If a wrapper for the same Java object
				// already exists, that wrapper may be returned instead of a new one.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the delegate through which Java calls init on a managed subclass. It is
		/// static, so it is created once per process and then reused for every instance.
		/// </summary>
		static Delegate cb_init_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of Init's Register attribute and found by that name when
		/// native methods are registered for a managed subclass that overrides Init. No C# code
		/// here calls it directly.
		/// </summary>
		static Delegate GetInit_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_Handler ()
		{
			// The null check makes creation lazy. JNINativeWrapper.CreateDelegate wraps n_Init so
			// that a managed exception thrown during the callback is dealt with by the runtime
			// instead of unwinding through native JNI frames.
			if (cb_init_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_ == null)
				cb_init_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_);
			return cb_init_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_;
		}

		/// <summary>
		/// Entry point for Java calls of init on an object whose managed class overrides Init.
		/// jnienv is the calling thread's JNI environment, and the other pointers are JNI
		/// references valid only for the length of this call.
		/// </summary>
		static void n_Init_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_buoyBIHandler)
		{
			// DoNotTransfer because the native caller owns these references and releases them when
			// the call returns; the wrappers must not delete them.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle yields a null handler, so Init receives null exactly when Java passed
			// null.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandler buoyBIHandler = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandler> (native_buoyBIHandler, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the managed override. If that override calls base.Init, the
			// call goes back to Java's own implementation through the method below.
			__this.Init (buoyBIHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.galvorio.appmarket.component.buoycircle.api.IBuoyBIHandler']]"
		[Register ("init", "(Lcom/galvorio/appmarket/component/buoycircle/api/IBuoyBIHandler;)V", "GetInit_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_Handler")]
		public virtual unsafe void Init (global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandler buoyBIHandler)
		{
			// Must match the Java method name and JNI signature exactly, since it is the key under
			// which _members caches the method id. A mismatch makes the lookup fail at run time,
			// not at compile time.
			const string __id = "init.(Lcom/galvorio/appmarket/component/buoycircle/api/IBuoyBIHandler;)V";
			// stackalloc places the one-slot argument array on the stack, so nothing is allocated
			// on the heap; this is why the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null handler becomes a zero handle, which Java sees as null. The cast is needed
			// because the interface type does not expose Handle. An implementation that is not a
			// Java.Lang.Object makes the cast throw InvalidCastException before any JNI call is
			// made.
			__args [0] = new JniArgumentValue ((buoyBIHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buoyBIHandler).Handle);
			// Calls the Java method on this object's peer. For a managed subclass the call is made
			// non-virtually to the Java implementation, so a base call from an override does not
			// loop back into that override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the handler wrapper reachable until the Java call has returned. Without it,
			// the collector could finalize the wrapper after its handle was read and release the
			// reference Java is still using.
			global::System.GC.KeepAlive (buoyBIHandler);
		}

		/// <summary>
		/// Delegate cache for onReportClickSmallBuoy, filled lazily on first request like the init
		/// delegate above.
		/// </summary>
		static Delegate cb_onReportClickSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in OnReportClickSmallBuoy's Register attribute when a managed
		/// subclass overrides that method.
		/// </summary>
		static Delegate GetOnReportClickSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler ()
		{
			if (cb_onReportClickSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ == null)
				cb_onReportClickSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReportClickSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_);
			return cb_onReportClickSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for onReportClickSmallBuoy; both object arguments arrive as
		/// references scoped to this call.
		/// </summary>
		static void n_OnReportClickSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Context and AppInfo wrappers are found or created without taking ownership of the
			// references; a zero handle gives null.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_appInfo, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override with the rebuilt arguments.
			__this.OnReportClickSmallBuoy (context, appInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper']/method[@name='onReportClickSmallBuoy' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo']]"
		[Register ("onReportClickSmallBuoy", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V", "GetOnReportClickSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler")]
		public virtual unsafe void OnReportClickSmallBuoy (global::Android.Content.Context context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo)
		{
			// Key for a void Java method taking a Context and an AppInfo, in that order; the
			// argument slots below must follow the same order.
			const string __id = "onReportClickSmallBuoy.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Neither argument is checked; a null Context or AppInfo is passed to Java as a null
			// reference, and how Java treats it is up to the Java method.
			__args [1] = new JniArgumentValue ((appInfo == null) ? IntPtr.Zero : appInfo.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both reference arguments are kept alive until after the call, for the same reason as
			// the handler in Init.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (appInfo);
		}

		/// <summary>
		/// Delegate cache for onReportHideSmallBuoy, created on first use by the handler below.
		/// </summary>
		static Delegate cb_onReportHideSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
#pragma warning disable 0169
		static Delegate GetOnReportHideSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler ()
		{
			if (cb_onReportHideSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ == null)
				cb_onReportHideSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReportHideSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_);
			return cb_onReportHideSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for onReportHideSmallBuoy; like the click callback, it borrows the
		/// Java references rather than owning them.
		/// </summary>
		static void n_OnReportHideSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_appInfo, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override of OnReportHideSmallBuoy.
			__this.OnReportHideSmallBuoy (context, appInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper']/method[@name='onReportHideSmallBuoy' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo']]"
		[Register ("onReportHideSmallBuoy", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V", "GetOnReportHideSmallBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler")]
		public virtual unsafe void OnReportHideSmallBuoy (global::Android.Content.Context context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo)
		{
			// Same argument layout as OnReportClickSmallBuoy; only the Java method named by this
			// key differs, so the two keys must not be swapped.
			const string __id = "onReportHideSmallBuoy.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((appInfo == null) ? IntPtr.Zero : appInfo.Handle);
			// Forwards the hide report to the Java peer; an override that calls base ends up here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (appInfo);
		}

		static Delegate cb_onReportOpenBigBuoyResult_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;
#pragma warning disable 0169
		static Delegate GetOnReportOpenBigBuoyResult_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_IHandler ()
		{
			if (cb_onReportOpenBigBuoyResult_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I == null)
				cb_onReportOpenBigBuoyResult_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnReportOpenBigBuoyResult_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I);
			return cb_onReportOpenBigBuoyResult_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;
		}

		/// <summary>
		/// isSuccess arrives as a plain jint and is passed through unchanged. No conversion to bool
		/// happens, so any int value reaches the override.
		/// </summary>
		static void n_OnReportOpenBigBuoyResult_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo, int isSuccess)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_appInfo, JniHandleOwnership.DoNotTransfer);
			__this.OnReportOpenBigBuoyResult (context, appInfo, isSuccess);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper']/method[@name='onReportOpenBigBuoyResult' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo'] and parameter[3][@type='int']]"
		[Register ("onReportOpenBigBuoyResult", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;I)V", "GetOnReportOpenBigBuoyResult_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_IHandler")]
		public virtual unsafe void OnReportOpenBigBuoyResult (global::Android.Content.Context context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo, int isSuccess)
		{
			const string __id = "onReportOpenBigBuoyResult.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((appInfo == null) ? IntPtr.Zero : appInfo.Handle);
			// The int is stored by value in the third slot. Nothing here gives its value a
			// meaning, so the caller and the Java side decide which numbers stand for success.
			__args [2] = new JniArgumentValue (isSuccess);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Only the reference arguments need KeepAlive; the int has no wrapper that could be
			// collected.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (appInfo);
		}

		/// <summary>
		/// Delegate cache for onReportOpenSmallBuoyBySensor, filled lazily like the others.
		/// </summary>
		static Delegate cb_onReportOpenSmallBuoyBySensor_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
#pragma warning disable 0169
		static Delegate GetOnReportOpenSmallBuoyBySensor_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler ()
		{
			if (cb_onReportOpenSmallBuoyBySensor_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ == null)
				cb_onReportOpenSmallBuoyBySensor_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReportOpenSmallBuoyBySensor_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_);
			return cb_onReportOpenSmallBuoyBySensor_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for onReportOpenSmallBuoyBySensor, with the same borrowing of
		/// references as the other callbacks.
		/// </summary>
		static void n_OnReportOpenSmallBuoyBySensor_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_appInfo, JniHandleOwnership.DoNotTransfer);
			__this.OnReportOpenSmallBuoyBySensor (context, appInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper']/method[@name='onReportOpenSmallBuoyBySensor' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo']]"
		[Register ("onReportOpenSmallBuoyBySensor", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V", "GetOnReportOpenSmallBuoyBySensor_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler")]
		public virtual unsafe void OnReportOpenSmallBuoyBySensor (global::Android.Content.Context context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo)
		{
			// Key for the sensor-open report; it takes the same Context and AppInfo pair as the
			// click and hide reports.
			const string __id = "onReportOpenSmallBuoyBySensor.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((appInfo == null) ? IntPtr.Zero : appInfo.Handle);
			// Forwards the sensor-open report to the Java peer; both wrappers stay alive until
			// this returns.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (appInfo);
		}

		/// <summary>
		/// Delegate cache for onReportShowBuoy.
		/// </summary>
		static Delegate cb_onReportShowBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
#pragma warning disable 0169
		static Delegate GetOnReportShowBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler ()
		{
			if (cb_onReportShowBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ == null)
				cb_onReportShowBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReportShowBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_);
			return cb_onReportShowBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for onReportShowBuoy; a zero handle for either argument reaches
		/// the override as null.
		/// </summary>
		static void n_OnReportShowBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_appInfo, JniHandleOwnership.DoNotTransfer);
			__this.OnReportShowBuoy (context, appInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper']/method[@name='onReportShowBuoy' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo']]"
		[Register ("onReportShowBuoy", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V", "GetOnReportShowBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler")]
		public virtual unsafe void OnReportShowBuoy (global::Android.Content.Context context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo appInfo)
		{
			// Key for the show report; the argument order is Context first, then AppInfo.
			const string __id = "onReportShowBuoy.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((appInfo == null) ? IntPtr.Zero : appInfo.Handle);
			// Forwards the show report to the Java peer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (appInfo);
		}

		/// <summary>
		/// The Java method takes a Context, four strings and an int, which is why the field and
		/// handler names are this long.
		/// </summary>
		static Delegate cb_onReportUpdateHiAppResult_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetOnReportUpdateHiAppResult_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_onReportUpdateHiAppResult_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_onReportUpdateHiAppResult_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnReportUpdateHiAppResult_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I);
			return cb_onReportUpdateHiAppResult_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// The four strings arrive as JNI string references and are copied into managed strings
		/// before the override runs.
		/// </summary>
		static void n_OnReportUpdateHiAppResult_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_updateAppName, IntPtr native_sdkVersionCode, IntPtr native_triggerApi, IntPtr native_result, int type)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.BI.BuoyAnalyticHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a new .NET string, and
			// DoNotTransfer leaves the reference with the caller. A null Java string gives null.
			string updateAppName = JNIEnv.GetString (native_updateAppName, JniHandleOwnership.DoNotTransfer);
			string sdkVersionCode = JNIEnv.GetString (native_sdkVersionCode, JniHandleOwnership.DoNotTransfer);
			string triggerApi = JNIEnv.GetString (native_triggerApi, JniHandleOwnership.DoNotTransfer);
			string result = JNIEnv.GetString (native_result, JniHandleOwnership.DoNotTransfer);
			// The override receives ordinary .NET strings, so it holds no JNI references once the
			// callback returns.
			__this.OnReportUpdateHiAppResult (context, updateAppName, sdkVersionCode, triggerApi, result, type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.bi']/class[@name='BuoyAnalyticHelper']/method[@name='onReportUpdateHiAppResult' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int']]"
		[Register ("onReportUpdateHiAppResult", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "GetOnReportUpdateHiAppResult_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnReportUpdateHiAppResult (global::Android.Content.Context context, string updateAppName, string sdkVersionCode, string triggerApi, string result, int type)
		{
			const string __id = "onReportUpdateHiAppResult.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V";
			// Each managed string is copied into a new Java string whose local reference this
			// method owns and must delete. Four such references are created before the call.
			IntPtr native_updateAppName = JNIEnv.NewString (updateAppName);
			IntPtr native_sdkVersionCode = JNIEnv.NewString (sdkVersionCode);
			IntPtr native_triggerApi = JNIEnv.NewString (triggerApi);
			IntPtr native_result = JNIEnv.NewString (result);
			// try/finally makes sure the local references are deleted even when the Java call
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Strings are passed as the local references created above, not through a Handle
				// property, because plain .NET strings have no Java peer object.
				__args [1] = new JniArgumentValue (native_updateAppName);
				__args [2] = new JniArgumentValue (native_sdkVersionCode);
				__args [3] = new JniArgumentValue (native_triggerApi);
				__args [4] = new JniArgumentValue (native_result);
				__args [5] = new JniArgumentValue (type);
				// Runs the Java method while all four string references are still valid.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting them frees slots in the thread's JNI local reference table, which has
				// limited capacity. Without this, many calls on one native-attached thread could
				// fill that table.
				JNIEnv.DeleteLocalRef (native_updateAppName);
				JNIEnv.DeleteLocalRef (native_sdkVersionCode);
				JNIEnv.DeleteLocalRef (native_triggerApi);
				JNIEnv.DeleteLocalRef (native_result);
				// Context is the only wrapped argument here, so it alone needs KeepAlive. The
				// strings were passed as references that this method created and deletes itself.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
