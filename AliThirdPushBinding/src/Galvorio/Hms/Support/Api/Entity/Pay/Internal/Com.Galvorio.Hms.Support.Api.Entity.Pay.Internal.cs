/*
 * Exposes the Java BaseReq payment request as a .NET peer with eleven read-only properties, each
 * of which calls the matching Java getter through JNI. Every property caches its JNI method ID in
 * a static field on first read and then calls the Java method on Handle. SdkChannel returns an
 * int; the other ten convert the returned Java string into a .NET string. Each property also has a
 * connector pair: a Get...Handler method, named in the getter's Register attribute, that builds
 * and caches a delegate, and an n_ method that Java invokes. The n_ method finds the .NET peer for
 * the Java this and returns the property value, turning strings back into Java strings.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/internal/BaseReq", DoNotGenerateAcw=true)]
	public class BaseReq : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity {

		/// <summary>
		/// Describes the Java class to the Java.Interop runtime; JniPeerMembers returns it so that
		/// peer member lookups are tied to BaseReq's JNI name.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/internal/BaseReq", typeof (BaseReq));

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on first use and stores the reference in java_class_handle, so
		/// later reads return the cached value; every constructor and method ID lookup below
		/// depends on it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvorio/hms/support/api/entity/pay/internal/BaseReq", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseReq); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a .NET wrapper; transfer states
		/// whether this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BaseReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/constructor[@name='BaseReq' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BaseReq () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime or a subclass has already set a handle, no new Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets an instance of its own generated Java type, found from
				// GetType(), so Java calls to overridden getters come back to .NET; only an exact
				// BaseReq uses the base constructor ID.
				if (GetType () != typeof (BaseReq)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused by every later BaseReq created
				// directly.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object and FinishCreateInstance runs the
				// no-argument Java constructor on it; in between, SetHandle takes over the local
				// reference as this peer's handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Holds the delegate handed to the Java runtime for getApplicationID; it is built on the
		/// first request and reused afterwards.
		/// </summary>
		static Delegate cb_getApplicationID;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the ApplicationID getter names this method, so the runtime
		/// calls it when it needs a native entry point for getApplicationID.
		/// </summary>
		static Delegate GetGetApplicationIDHandler ()
		{
			if (cb_getApplicationID == null)
				cb_getApplicationID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationID);
			return cb_getApplicationID;
		}

		/// <summary>
		/// Java calls this with raw JNI values: jnienv is the environment pointer and native__this
		/// is the Java instance the getter was invoked on.
		/// </summary>
		static IntPtr n_GetApplicationID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the caller while the matching
			// .NET peer is looked up.
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property read is virtual, so a managed override runs here; NewString turns its
			// .NET result into a Java string reference returned to Java.
			return JNIEnv.NewString (__this.ApplicationID);
		}
#pragma warning restore 0169

		static IntPtr id_getApplicationID;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getApplicationID' and count(parameter)=0]"
		public virtual unsafe string ApplicationID {
			[Register ("getApplicationID", "()Ljava/lang/String;", "GetGetApplicationIDHandler")]
			get {
				// The method ID is looked up only while the static field is still zero; later
				// reads reuse it.
				if (id_getApplicationID == IntPtr.Zero)
					id_getApplicationID = JNIEnv.GetMethodID (class_ref, "getApplicationID", "()Ljava/lang/String;");
				// CallObjectMethod makes a virtual Java call on this instance; GetString with
				// TransferLocalRef converts the result and releases the local reference, giving
				// null if Java returned null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getApplicationID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExtReserved;
#pragma warning disable 0169
		static Delegate GetGetExtReservedHandler ()
		{
			if (cb_getExtReserved == null)
				cb_getExtReserved = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtReserved);
			return cb_getExtReserved;
		}

		/// <summary>
		/// Follows the same path as n_GetApplicationID: it fetches the peer, reads ExtReserved and
		/// hands the value back to Java as a new string.
		/// </summary>
		static IntPtr n_GetExtReserved (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExtReserved);
		}
#pragma warning restore 0169

		static IntPtr id_getExtReserved;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getExtReserved' and count(parameter)=0]"
		public virtual unsafe string ExtReserved {
			[Register ("getExtReserved", "()Ljava/lang/String;", "GetGetExtReservedHandler")]
			get {
				if (id_getExtReserved == IntPtr.Zero)
					id_getExtReserved = JNIEnv.GetMethodID (class_ref, "getExtReserved", "()Ljava/lang/String;");
				// The same conversion rule applies: a Java null yields a null .NET string, and the
				// local reference is released after conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExtReserved), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMerchantId;
#pragma warning disable 0169
		static Delegate GetGetMerchantIdHandler ()
		{
			if (cb_getMerchantId == null)
				cb_getMerchantId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantId);
			return cb_getMerchantId;
		}

		/// <summary>
		/// The managed peer is looked up for the Java this and its MerchantId value is returned as
		/// a Java string.
		/// </summary>
		static IntPtr n_GetMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MerchantId);
		}
#pragma warning restore 0169

		static IntPtr id_getMerchantId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getMerchantId' and count(parameter)=0]"
		public virtual unsafe string MerchantId {
			[Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler")]
			get {
				if (id_getMerchantId == IntPtr.Zero)
					id_getMerchantId = JNIEnv.GetMethodID (class_ref, "getMerchantId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMerchantId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMerchantName;
#pragma warning disable 0169
		static Delegate GetGetMerchantNameHandler ()
		{
			if (cb_getMerchantName == null)
				cb_getMerchantName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantName);
			return cb_getMerchantName;
		}

		/// <summary>
		/// The MerchantName connector fetches the peer for the Java this and wraps the property
		/// value with NewString, just as the other string connectors do.
		/// </summary>
		static IntPtr n_GetMerchantName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MerchantName);
		}
#pragma warning restore 0169

		static IntPtr id_getMerchantName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getMerchantName' and count(parameter)=0]"
		public virtual unsafe string MerchantName {
			[Register ("getMerchantName", "()Ljava/lang/String;", "GetGetMerchantNameHandler")]
			get {
				if (id_getMerchantName == IntPtr.Zero)
					id_getMerchantName = JNIEnv.GetMethodID (class_ref, "getMerchantName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMerchantName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequestId;
#pragma warning disable 0169
		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestId);
			return cb_getRequestId;
		}

		/// <summary>
		/// Returns RequestId to a Java caller after the .NET peer for native__this has been found.
		/// </summary>
		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestId);
		}
#pragma warning restore 0169

		static IntPtr id_getRequestId;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getRequestId' and count(parameter)=0]"
		public virtual unsafe string RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler")]
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReservedInfor;
#pragma warning disable 0169
		static Delegate GetGetReservedInforHandler ()
		{
			if (cb_getReservedInfor == null)
				cb_getReservedInfor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReservedInfor);
			return cb_getReservedInfor;
		}

		/// <summary>
		/// Reads ReservedInfor from the .NET peer and returns it to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetReservedInfor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReservedInfor);
		}
#pragma warning restore 0169

		static IntPtr id_getReservedInfor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getReservedInfor' and count(parameter)=0]"
		public virtual unsafe string ReservedInfor {
			[Register ("getReservedInfor", "()Ljava/lang/String;", "GetGetReservedInforHandler")]
			get {
				if (id_getReservedInfor == IntPtr.Zero)
					id_getReservedInfor = JNIEnv.GetMethodID (class_ref, "getReservedInfor", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReservedInfor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSdkChannel;
#pragma warning disable 0169
		static Delegate GetGetSdkChannelHandler ()
		{
			if (cb_getSdkChannel == null)
				cb_getSdkChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSdkChannel);
			return cb_getSdkChannel;
		}

		static int n_GetSdkChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int crosses JNI unchanged, so unlike the string connectors no NewString
			// conversion is needed.
			return __this.SdkChannel;
		}
#pragma warning restore 0169

		static IntPtr id_getSdkChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getSdkChannel' and count(parameter)=0]"
		public virtual unsafe int SdkChannel {
			[Register ("getSdkChannel", "()I", "GetGetSdkChannelHandler")]
			get {
				if (id_getSdkChannel == IntPtr.Zero)
					id_getSdkChannel = JNIEnv.GetMethodID (class_ref, "getSdkChannel", "()I");
				// CallIntMethod returns the Java int directly, so there is no local reference to
				// convert or release.
				return JNIEnv.CallIntMethod (Handle, id_getSdkChannel);
			}
		}

		static Delegate cb_getServiceCatalog;
#pragma warning disable 0169
		static Delegate GetGetServiceCatalogHandler ()
		{
			if (cb_getServiceCatalog == null)
				cb_getServiceCatalog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServiceCatalog);
			return cb_getServiceCatalog;
		}

		/// <summary>
		/// The ServiceCatalog connector looks up the peer, reads the property and returns it as a
		/// Java string.
		/// </summary>
		static IntPtr n_GetServiceCatalog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ServiceCatalog);
		}
#pragma warning restore 0169

		static IntPtr id_getServiceCatalog;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getServiceCatalog' and count(parameter)=0]"
		public virtual unsafe string ServiceCatalog {
			[Register ("getServiceCatalog", "()Ljava/lang/String;", "GetGetServiceCatalogHandler")]
			get {
				if (id_getServiceCatalog == IntPtr.Zero)
					id_getServiceCatalog = JNIEnv.GetMethodID (class_ref, "getServiceCatalog", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getServiceCatalog), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSign;
#pragma warning disable 0169
		static Delegate GetGetSignHandler ()
		{
			if (cb_getSign == null)
				cb_getSign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSign);
			return cb_getSign;
		}

		/// <summary>
		/// Returns the peer's Sign value to Java as a new string; like every connector it depends
		/// on GetObject finding the existing peer for native__this.
		/// </summary>
		static IntPtr n_GetSign (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sign);
		}
#pragma warning restore 0169

		static IntPtr id_getSign;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getSign' and count(parameter)=0]"
		public virtual unsafe string Sign {
			[Register ("getSign", "()Ljava/lang/String;", "GetGetSignHandler")]
			get {
				if (id_getSign == IntPtr.Zero)
					id_getSign = JNIEnv.GetMethodID (class_ref, "getSign", "()Ljava/lang/String;");
				// The converted string is whatever the Java getSign method returns; nothing is
				// checked or changed on the .NET side.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSign), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUrl;
#pragma warning disable 0169
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// The Url connector fetches the peer for the Java this and returns its Url value as a Java
		/// string.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Url);
		}
#pragma warning restore 0169

		static IntPtr id_getUrl;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getUrl' and count(parameter)=0]"
		public virtual unsafe string Url {
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				if (id_getUrl == IntPtr.Zero)
					id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the last of the cached connector delegates; like the others it is created lazily
		/// by its handler method.
		/// </summary>
		static Delegate cb_getUrlVer;
#pragma warning disable 0169
		static Delegate GetGetUrlVerHandler ()
		{
			if (cb_getUrlVer == null)
				cb_getUrlVer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrlVer);
			return cb_getUrlVer;
		}

		/// <summary>
		/// The UrlVer value is read from the .NET peer and returned to Java through NewString.
		/// </summary>
		static IntPtr n_GetUrlVer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.Internal.BaseReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UrlVer);
		}
#pragma warning restore 0169

		static IntPtr id_getUrlVer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay.internal']/class[@name='BaseReq']/method[@name='getUrlVer' and count(parameter)=0]"
		public virtual unsafe string UrlVer {
			[Register ("getUrlVer", "()Ljava/lang/String;", "GetGetUrlVerHandler")]
			get {
				// The method ID is cached on first read, so later reads skip the lookup.
				if (id_getUrlVer == IntPtr.Zero)
					id_getUrlVer = JNIEnv.GetMethodID (class_ref, "getUrlVer", "()Ljava/lang/String;");
				// The Java result is converted with GetString, which releases the local reference
				// and yields null if Java returned null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrlVer), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
