// Galvorio SDK classes (buoy circle, game service, analytics, HMS api and core) that the bound API names but that were never bound.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.api']/class[@name='AppInfo']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/api/AppInfo", DoNotGenerateAcw=true)]
	public class AppInfo : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI member cache for AppInfo. The string must match the Register attribute,
		/// because JNI lookups, class_ref and ThresholdClass all resolve the Java class through
		/// this one instance, which every AppInfo wrapper shares.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/api/AppInfo", typeof (AppInfo));

		/// <summary>
		/// Raw JNI class handle, the same value ThresholdClass returns. It is internal so other
		/// code in this assembly can pass it straight to JNIEnv calls.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands Java.Interop the static cache, so field and method lookups on any instance resolve
		/// against AppInfo rather than against Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType. The runtime compares an instance's managed type to
		/// ThresholdType to tell an exact AppInfo from a managed subclass, and uses this class
		/// handle when a Java call must be dispatched non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members. An object whose GetType() equals this is
		/// treated as a plain wrapper rather than a subclass with its own overrides.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor, called by the runtime to wrap a Java object that already exists.
		/// The transfer argument says whether the wrapper takes over the incoming reference or
		/// leaves it with the caller. This is the only constructor, so managed code never creates a
		/// new Java AppInfo; it only receives one from Java.
		/// </summary>
		protected AppInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Gamebox.Plugin.Gameservice.Service {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.gamebox.plugin.gameservice.service']/class[@name='RequestInfo']"
	[global::Android.Runtime.Register ("com/galvorio/gamebox/plugin/gameservice/service/RequestInfo", DoNotGenerateAcw=true)]
	public class RequestInfo : global::Java.Lang.Object {
		/// <summary>
		/// Same cache pattern as AppInfo, keyed to the RequestInfo class path. A mismatch with the
		/// Register attribute would make the class lookup fail at first use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/gamebox/plugin/gameservice/service/RequestInfo", typeof (RequestInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// RequestInfo declares no Java members of its own, so this cache only serves the handle
		/// and type properties below.
		/// </summary>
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
		/// Protected, so RequestInfo objects appear in managed code only when Java returns them.
		/// </summary>
		protected RequestInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hianalytics.Abtesting {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hianalytics.abtesting']/class[@name='ABTestConfig']"
	[global::Android.Runtime.Register ("com/galvorio/hianalytics/abtesting/ABTestConfig", DoNotGenerateAcw=true)]
	public class ABTestConfig : global::Java.Lang.Object {
		/// <summary>
		/// Cache for ABTestConfig. Each bound class keeps its own _members, so the handles are
		/// never shared between these types.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hianalytics/abtesting/ABTestConfig", typeof (ABTestConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an ABTestConfig handed back across JNI; the ownership rule is the same as in
		/// AppInfo.
		/// </summary>
		protected ABTestConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hianalytics.Global {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hianalytics.global']/class[@name='AutoCollectEventType']"
	[global::Android.Runtime.Register ("com/galvorio/hianalytics/global/AutoCollectEventType", DoNotGenerateAcw=true)]
	public sealed class AutoCollectEventType : global::Java.Lang.Enum {
		/// <summary>
		/// AutoCollectEventType derives from Java.Lang.Enum, so its values are Java enum constants,
		/// and this cache resolves the Java enum class for them.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hianalytics/global/AutoCollectEventType", typeof (AutoCollectEventType));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class is sealed, so no managed subclass can exist and the threshold check always
		/// finds the exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal rather than protected, because a sealed enum wrapper is only ever created by
		/// binding code when Java passes out one of its constants.
		/// </summary>
		internal AutoCollectEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hianalytics.Process {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hianalytics.process']/class[@name='HiAnalyticsLogConfig']"
	[global::Android.Runtime.Register ("com/galvorio/hianalytics/process/HiAnalyticsLogConfig", DoNotGenerateAcw=true)]
	public class HiAnalyticsLogConfig : global::Java.Lang.Object {
		/// <summary>
		/// Cache for HiAnalyticsLogConfig, keyed to the process package path.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hianalytics/process/HiAnalyticsLogConfig", typeof (HiAnalyticsLogConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// The only way to get a managed HiAnalyticsLogConfig is to wrap a reference from Java;
		/// ownership follows transfer.
		/// </summary>
		protected HiAnalyticsLogConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hms.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.api']/class[@name='Api']"
	[global::Android.Runtime.Register ("com/galvorio/hms/api/Api", DoNotGenerateAcw=true)]
	public class Api : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the outer Api class. The nested interface below is registered under its own
		/// JNI name containing '$' and does not use this cache.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/api/Api", typeof (Api));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Api can only be wrapped, never constructed. Its nested IApiOptionsHasOptions interface
		/// is bound separately and needs no instance of Api.
		/// </summary>
		protected Api (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.api']/interface[@name='Api.ApiOptions.HasOptions']"
		[global::Android.Runtime.Register ("com/galvorio/hms/api/Api$ApiOptions$HasOptions", "", "Com.Galvorio.Hms.Api.Api/IApiOptionsHasOptionsInvoker")]
		public partial interface IApiOptionsHasOptions : IJavaObject, IJavaPeerable {
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.api']/class[@name='ConnectionResult']"
	[global::Android.Runtime.Register ("com/galvorio/hms/api/ConnectionResult", DoNotGenerateAcw=true)]
	public class ConnectionResult : global::Java.Lang.Object {
		/// <summary>
		/// Cache for ConnectionResult, keyed to the hms.api package path.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/api/ConnectionResult", typeof (ConnectionResult));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Resolved through _members each time it is read. The handle is owned by the cache, not by
		/// the caller, so callers must not delete it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a ConnectionResult returned by Java; transfer decides who releases the JNI
		/// reference.
		/// </summary>
		protected ConnectionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.api']/class[@name='GalvorioApiClient']"
	[global::Android.Runtime.Register ("com/galvorio/hms/api/GalvorioApiClient", DoNotGenerateAcw=true)]
	public class GalvorioApiClient : global::Java.Lang.Object {
		/// <summary>
		/// Cache for GalvorioApiClient. The nested callback and listener interfaces have their own
		/// Register names and invoker types, and do not use this cache.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/api/GalvorioApiClient", typeof (GalvorioApiClient));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same handle that class_ref exposes, used by the runtime when a call must bypass a
		/// managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing GalvorioApiClient. Managed code gets one only from Java, and then
		/// works with its callback interfaces through their own bindings.
		/// </summary>
		protected GalvorioApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.api']/interface[@name='GalvorioApiClient.ConnectionCallbacks']"
		[global::Android.Runtime.Register ("com/galvorio/hms/api/GalvorioApiClient$ConnectionCallbacks", "", "Com.Galvorio.Hms.Api.GalvorioApiClient/IConnectionCallbacksInvoker")]
		public partial interface IConnectionCallbacks : IJavaObject, IJavaPeerable {
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.api']/interface[@name='GalvorioApiClient.OnConnectionFailedListener']"
		[global::Android.Runtime.Register ("com/galvorio/hms/api/GalvorioApiClient$OnConnectionFailedListener", "", "Com.Galvorio.Hms.Api.GalvorioApiClient/IOnConnectionFailedListenerInvoker")]
		public partial interface IOnConnectionFailedListener : IJavaObject, IJavaPeerable {
		}
	}
}

namespace Com.Galvorio.Hms.Core.Aidl {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.core.aidl']/interface[@name='IMessageEntity']"
	[global::Android.Runtime.Register ("com/galvorio/hms/core/aidl/IMessageEntity", "", "Com.Galvorio.Hms.Core.Aidl.IMessageEntityInvoker")]
	public partial interface IMessageEntity : IJavaObject, IJavaPeerable {
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.core.aidl']/class[@name='AbstractMessageEntity']"
	[global::Android.Runtime.Register ("com/galvorio/hms/core/aidl/AbstractMessageEntity", DoNotGenerateAcw=true)]
	public class AbstractMessageEntity : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity {
		/// <summary>
		/// Cache for AbstractMessageEntity. Because the class derives from Java.Lang.Object, the
		/// base class already provides the IJavaObject and IJavaPeerable members that
		/// IMessageEntity requires, so the class can be passed wherever an IMessageEntity is
		/// expected without further code.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/core/aidl/AbstractMessageEntity", typeof (AbstractMessageEntity));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets the runtime tell an AbstractMessageEntity wrapper apart from a managed subclass of
		/// it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor for wrapping an existing Java AbstractMessageEntity. It is
		/// protected, so a subclass that chains to it can wrap the same Java reference.
		/// </summary>
		protected AbstractMessageEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
