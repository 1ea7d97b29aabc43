/*
 * Binds a Java update-callback interface, an update-description class and a set of status codes to
 * managed code over JNI. IUpdateCallbackInvoker wraps a Java object that implements the callback,
 * so that managed calls reach Java through method IDs looked up once and cached. Its static n_
 * methods go the other way: they turn calls coming from Java into calls on a managed
 * implementation, and their delegates are built lazily. UpdateInfo reads and writes the Java
 * object's fields on every property access and keeps no managed copy. UpdateStatus holds int codes
 * and forwards statusToString to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api
{
	/// <summary>
	/// Managed proxy for a Java object that implements the callback interface; each call is sent to
	/// that Java object through JNI.
	/// </summary>
	[Register ("com/galvorio/appmarket/component/buoycircle/impl/update/download/api/IUpdateCallback", DoNotGenerateAcw = true)]
	internal class IUpdateCallbackInvoker : Java.Lang.Object, IUpdateCallback
	{
		/// <summary>
		/// Describes the interface type; java_class_ref comes from here and is what Validate checks
		/// against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/download/api/IUpdateCallback", typeof (IUpdateCallbackInvoker));

		/// <summary>
		/// Handle of the interface class itself, unlike class_ref, which is the runtime class of
		/// the wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, created in the constructor and
		/// released in Dispose; method IDs are looked up against it, so it must be valid before
		/// OnCheckUpdate or OnDownloadPackage runs.
		/// </summary>
		IntPtr class_ref;

		public static IUpdateCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IUpdateCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any peer is bound.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.appmarket.component.buoycircle.impl.update.download.api.IUpdateCallback"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips DeleteGlobalRef instead
		/// of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUpdateCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_;

		/// <summary>
		/// Creates the native-callable delegate on first request and caches it in the static field,
		/// so every later registration reuses one instance.
		/// </summary>
		static Delegate GetOnCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_Handler ()
		{
			if (cb_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_ == null)
				cb_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_);
			return cb_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_;
		}

		/// <summary>
		/// Entry point for calls from Java; DoNotTransfer leaves ownership of both incoming
		/// references with the caller.
		/// </summary>
		static void n_OnCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var callback = GetObject<IUpdateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var info = GetObject<UpdateInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			callback.OnCheckUpdate (p0, info);
		}

		IntPtr id_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_;

		/// <summary>
		/// The method ID is looked up on the first call and reused after that; a null p1 is sent to
		/// Java as a null reference.
		/// </summary>
		public unsafe void OnCheckUpdate (int p0, UpdateInfo p1)
		{
			if (id_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_ == IntPtr.Zero)
				id_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_ = JNIEnv.GetMethodID (class_ref, "onCheckUpdate", "(ILcom/galvorio/appmarket/component/buoycircle/impl/update/download/api/UpdateInfo;)V");
			// Argument slots follow the JNI signature order, int then UpdateInfo; the stack buffer
			// lives only for this call.
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_, args);
		}

		static Delegate cb_onDownloadPackage_IIILjava_io_File_;

		static Delegate GetOnDownloadPackage_IIILjava_io_File_Handler ()
		{
			if (cb_onDownloadPackage_IIILjava_io_File_ == null)
				cb_onDownloadPackage_IIILjava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_OnDownloadPackage_IIILjava_io_File_);
			return cb_onDownloadPackage_IIILjava_io_File_;
		}

		/// <summary>
		/// Same bridging as n_OnCheckUpdate, for a callback that takes three ints and a
		/// java.io.File, which may arrive as null.
		/// </summary>
		static void n_OnDownloadPackage_IIILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3)
		{
			var callback = GetObject<IUpdateCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var file = GetObject<Java.IO.File> (native_p3, JniHandleOwnership.DoNotTransfer);
			callback.OnDownloadPackage (p0, p1, p2, file);
		}

		IntPtr id_onDownloadPackage_IIILjava_io_File_;

		public unsafe void OnDownloadPackage (int p0, int p1, int p2, Java.IO.File p3)
		{
			if (id_onDownloadPackage_IIILjava_io_File_ == IntPtr.Zero)
				id_onDownloadPackage_IIILjava_io_File_ = JNIEnv.GetMethodID (class_ref, "onDownloadPackage", "(IIILjava/io/File;)V");
			// Four slots in signature order (I, I, I, File); a null File is passed as a zero
			// handle.
			JValue* args = stackalloc JValue [4];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			args [3] = new JValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDownloadPackage_IIILjava_io_File_, args);
		}
	}

	/// <summary>
	/// Managed peer of the Java update description; the properties below map one-to-one onto its
	/// public fields.
	/// </summary>
	[Register ("com/galvorio/appmarket/component/buoycircle/impl/update/download/api/UpdateInfo", DoNotGenerateAcw = true)]
	public class UpdateInfo : Java.Lang.Object
	{
		[Register ("mHash")]
		public string MHash {
			get {
				// GetObjectValue yields a local reference; GetString with TransferLocalRef turns
				// it into a managed string and releases it.
				var value = _members.InstanceFields.GetObjectValue ("mHash.Ljava/lang/String;", this);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new Java string is created for the value and its local reference is deleted in
				// finally; once assigned, the Java field holds the string on its own.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mHash.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("mNewVersionCode")]
		public int MNewVersionCode {
			// Read straight from the Java object on every access, so changes made on the Java side
			// are visible at once.
			get { return _members.InstanceFields.GetInt32Value ("mNewVersionCode.I", this); }
			set { _members.InstanceFields.SetValue ("mNewVersionCode.I", this, value); }
		}

		[Register ("mPackageName")]
		public string MPackageName {
			get {
				var value = _members.InstanceFields.GetObjectValue ("mPackageName.Ljava/lang/String;", this);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mPackageName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("mSize")]
		public int MSize {
			get { return _members.InstanceFields.GetInt32Value ("mSize.I", this); }
			set { _members.InstanceFields.SetValue ("mSize.I", this, value); }
		}

		[Register ("mUri")]
		public string MUri {
			get {
				var value = _members.InstanceFields.GetObjectValue ("mUri.Ljava/lang/String;", this);
				return JNIEnv.GetString (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mUri.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Peer description of the Java class, shared by every field access and method call below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/download/api/UpdateInfo", typeof (UpdateInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance instead of creating one; transfer decides who owns the
		/// passed reference.
		/// </summary>
		protected UpdateInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe UpdateInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero Handle means this object is already bound to a Java instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split around SetHandle, which binds this managed object to the new Java
			// instance and takes over its local reference; passing GetType() lets a managed
			// subclass be created as its own Java type.
			var instance = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe UpdateInfo (string packageName, int version, string url, int size, string hash) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The three strings are converted before the try block; the finally block frees their
			// local references whether or not construction succeeds.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_hash = JNIEnv.NewString (hash);
			try {
				// Slots follow the signature order: packageName, version, url, size, hash. For
				// example, version 5 goes in slot 1 and size in slot 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (version);
				__args [2] = new JniArgumentValue (native_url);
				__args [3] = new JniArgumentValue (size);
				__args [4] = new JniArgumentValue (native_hash);
				var instance = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_hash);
			}
		}

		static Delegate cb_isValid;

		/// <summary>
		/// Lazily built delegate that lets Java call an overriding managed IsValid.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			var info = GetObject<UpdateInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return info.IsValid;
		}

		/// <summary>
		/// Each read runs the Java isValid method through a virtual call, so a Java or managed
		/// override decides the result.
		/// </summary>
		public virtual unsafe bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null); }
		}
	}

	/// <summary>
	/// Int status codes copied from the Java class. Check results use 1000 and 1201 to 1203,
	/// download success is 2000, 2100 and 2101 are downloading and canceled, and 2201 to 2204 are
	/// download failures.
	/// </summary>
	[Register ("com/galvorio/appmarket/component/buoycircle/impl/update/download/api/UpdateStatus", DoNotGenerateAcw = true)]
	public sealed class UpdateStatus : Java.Lang.Object
	{
		[Register ("CHECK_FAILURE")]
		public const int CheckFailure = 1201;

		[Register ("CHECK_NO_SUPPORTED")]
		public const int CheckNoSupported = 1203;

		[Register ("CHECK_NO_UPDATE")]
		public const int CheckNoUpdate = 1202;

		[Register ("CHECK_OK")]
		public const int CheckOk = 1000;

		[Register ("DOWNLOADING")]
		public const int Downloading = 2100;

		[Register ("DOWNLOAD_CANCELED")]
		public const int DownloadCanceled = 2101;

		[Register ("DOWNLOAD_FAILURE")]
		public const int DownloadFailure = 2201;

		[Register ("DOWNLOAD_HASH_ERROR")]
		public const int DownloadHashError = 2202;

		[Register ("DOWNLOAD_NO_SPACE")]
		public const int DownloadNoSpace = 2203;

		[Register ("DOWNLOAD_NO_STORAGE")]
		public const int DownloadNoStorage = 2204;

		[Register ("DOWNLOAD_SUCCESS")]
		public const int DownloadSuccess = 2000;

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/download/api/UpdateStatus", typeof (UpdateStatus));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; nothing in this class creates a new instance.
		/// </summary>
		internal UpdateStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes the code to the static Java method and converts the returned local string
		/// reference into a managed string, releasing the reference.
		/// </summary>
		[Register ("statusToString", "(I)Ljava/lang/String;", "")]
		public static unsafe string StatusToString (int status)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (status);
			var result = _members.StaticMethods.InvokeObjectMethod ("statusToString.(I)Ljava/lang/String;", __args);
			return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
