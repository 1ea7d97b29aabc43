// Types of the anetwork.channel SDK that the bound API names but that were never bound here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel']/interface[@name='Request']"
	[global::Android.Runtime.Register ("anetwork/channel/Request", "", "Anetwork.Channel.IRequestInvoker")]
	public partial interface IRequest : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("anetwork/channel/Request", DoNotGenerateAcw=true)]
	internal partial class IRequestInvoker : global::Java.Lang.Object, IRequest {
		/// <summary>
		/// Invoker for the anetwork/channel/Request interface. _members is keyed to the interface,
		/// so java_class_ref is the interface class used by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/Request", typeof (IRequestInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance class_ref, the concrete Java class of the wrapped request. The
		/// static interface class would not identify which implementation was wrapped.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker. It is created in the constructor and deleted in
		/// Dispose, and it is IntPtr.Zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to IRequest through the runtime's peer lookup. An existing managed
		/// peer is reused, and otherwise an invoker such as this one wraps the handle.
		/// </summary>
		public static IRequest? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequest> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor argument list, so a handle that is not an
		/// anetwork.channel.Request fails with InvalidCastException before any state is stored. The
		/// message reports the handle's real Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'anetwork.channel.Request'.");
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when one is held, then zeroes the field so repeated
		/// Dispose calls are harmless, and finally lets the base release the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the local class reference from GetObjectClass into a global one that outlives
			// this native frame, then frees the local reference immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel']/interface[@name='Response']"
	[global::Android.Runtime.Register ("anetwork/channel/Response", "", "Anetwork.Channel.IResponseInvoker")]
	public partial interface IResponse : IJavaObject, IJavaPeerable {
	}
}

namespace Anetwork.Channel.Aidl {

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='DefaultFinishEvent']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/DefaultFinishEvent", DoNotGenerateAcw=true)]
	public class DefaultFinishEvent : global::Java.Lang.Object {
		/// <summary>
		/// Peer for anetwork/channel/aidl/DefaultFinishEvent. It appears as a parameter type in
		/// IParcelableNetworkListener.OnFinished and ICallback.OnFinish below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/aidl/DefaultFinishEvent", typeof (DefaultFinishEvent));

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
		/// Wrap-only constructor; DefaultFinishEvent instances reach managed code only as existing
		/// Java objects handed over by reference.
		/// </summary>
		protected DefaultFinishEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='DefaultProgressEvent']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/DefaultProgressEvent", DoNotGenerateAcw=true)]
	public class DefaultProgressEvent : global::Java.Lang.Object {
		/// <summary>
		/// Peer for anetwork/channel/aidl/DefaultProgressEvent, used by
		/// IParcelableNetworkListener.OnDataReceived below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/aidl/DefaultProgressEvent", typeof (DefaultProgressEvent));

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

		protected DefaultProgressEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='Connection']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/Connection", "", "Anetwork.Channel.Aidl.IConnectionInvoker")]
	public partial interface IConnection : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("anetwork/channel/aidl/Connection", DoNotGenerateAcw=true)]
	internal partial class IConnectionInvoker : global::Java.Lang.Object, IConnection {
		/// <summary>
		/// Invoker for the anetwork/channel/aidl/Connection interface, with the same lifecycle as
		/// IRequestInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/aidl/Connection", typeof (IConnectionInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IConnection? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConnection> (handle, transfer);
		}

		/// <summary>
		/// Checks that the handle's Java object implements anetwork.channel.aidl.Connection,
		/// throwing InvalidCastException with the actual class name otherwise.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'anetwork.channel.aidl.Connection'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base takes the handle only after Validate. The constructor then holds a global
		/// reference to the object's concrete class for ThresholdClass.
		/// </summary>
		public IConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableFuture']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableFuture", "", "Anetwork.Channel.Aidl.IParcelableFutureInvoker")]
	public partial interface IParcelableFuture : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableFuture", DoNotGenerateAcw=true)]
	internal partial class IParcelableFutureInvoker : global::Java.Lang.Object, IParcelableFuture {
		/// <summary>
		/// Invoker for anetwork/channel/aidl/ParcelableFuture. Its class_ref is per instance, so
		/// two wrapped futures of different Java classes each report their own threshold class.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/aidl/ParcelableFuture", typeof (IParcelableFutureInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IParcelableFuture? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IParcelableFuture> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'anetwork.channel.aidl.ParcelableFuture'.");
			return handle;
		}

		/// <summary>
		/// Same order as the other invokers: release the global class reference, clear the field,
		/// then dispose the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IParcelableFutureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableInputStream']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableInputStream", "", "Anetwork.Channel.Aidl.IParcelableInputStreamInvoker")]
	public partial interface IParcelableInputStream : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableInputStream", DoNotGenerateAcw=true)]
	internal partial class IParcelableInputStreamInvoker : global::Java.Lang.Object, IParcelableInputStream {
		/// <summary>
		/// Invoker for anetwork/channel/aidl/ParcelableInputStream, the type passed to
		/// IParcelableNetworkListener.OnInputStreamGet.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/aidl/ParcelableInputStream", typeof (IParcelableInputStreamInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IParcelableInputStream? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IParcelableInputStream> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that are not ParcelableInputStream instances before any wrapper state
		/// exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'anetwork.channel.aidl.ParcelableInputStream'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IParcelableInputStreamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='RemoteNetwork']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/RemoteNetwork", "", "Anetwork.Channel.Aidl.IRemoteNetworkInvoker")]
	public partial interface IRemoteNetwork : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("anetwork/channel/aidl/RemoteNetwork", DoNotGenerateAcw=true)]
	internal partial class IRemoteNetworkInvoker : global::Java.Lang.Object, IRemoteNetwork {
		/// <summary>
		/// Invoker for anetwork/channel/aidl/RemoteNetwork, with the same validate, global class
		/// reference and dispose cycle.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/aidl/RemoteNetwork", typeof (IRemoteNetworkInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IRemoteNetwork? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRemoteNetwork> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'anetwork.channel.aidl.RemoteNetwork'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// A failed Validate throws before this body runs, so no global reference is ever left
		/// behind for a rejected handle.
		/// </summary>
		public IRemoteNetworkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/interface[@name='ParcelableNetworkListener']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableNetworkListener", "", "Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker")]
	public partial interface IParcelableNetworkListener : global::Android.OS.IInterface {
		/// <summary>
		/// JNI signature ()B means the Java getter returns a byte. C# maps it to sbyte because
		/// Java's byte is signed, giving values from -128 to 127.
		/// </summary>
		sbyte ListenerState {
			[global::Android.Runtime.Register ("getListenerState", "()B", "GetGetListenerStateHandler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, AliCloudPushDroidBinding")] get;
		}

		/// <summary>
		/// The third Register argument is the connector: the name of a static handler getter, then
		/// the type and assembly that hold it. The runtime uses it to route Java calls to a managed
		/// class that implements this interface.
		/// </summary>
		[global::Android.Runtime.Register ("onDataReceived", "(Lanetwork/channel/aidl/DefaultProgressEvent;)V", "GetOnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, AliCloudPushDroidBinding")]
		void OnDataReceived (global::Anetwork.Channel.Aidl.DefaultProgressEvent p0);

		/// <summary>
		/// Signature (Lanetwork/channel/aidl/DefaultFinishEvent;)V: one DefaultFinishEvent peer and
		/// no return value.
		/// </summary>
		[global::Android.Runtime.Register ("onFinished", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V", "GetOnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, AliCloudPushDroidBinding")]
		void OnFinished (global::Anetwork.Channel.Aidl.DefaultFinishEvent p0);

		/// <summary>
		/// Takes the interface type IParcelableInputStream, so the handle is wrapped through that
		/// interface's peer lookup rather than as a class peer.
		/// </summary>
		[global::Android.Runtime.Register ("onInputStreamGet", "(Lanetwork/channel/aidl/ParcelableInputStream;)V", "GetOnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, AliCloudPushDroidBinding")]
		void OnInputStreamGet (global::Anetwork.Channel.Aidl.IParcelableInputStream p0);

		/// <summary>
		/// Signature (ILanetwork/channel/aidl/ParcelableHeader;)Z: an int followed by a
		/// ParcelableHeader object, returning a Java boolean that surfaces as bool.
		/// </summary>
		[global::Android.Runtime.Register ("onResponseCode", "(ILanetwork/channel/aidl/ParcelableHeader;)Z", "GetOnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_Handler:Anetwork.Channel.Aidl.IParcelableNetworkListenerInvoker, AliCloudPushDroidBinding")]
		bool OnResponseCode (int p0, global::Anetwork.Channel.Aidl.ParcelableHeader p1);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='ParcelableBodyHandler.Stub']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/ParcelableBodyHandler$Stub", DoNotGenerateAcw=true)]
	public abstract class ParcelableBodyHandlerStub : global::Android.OS.Binder {
		/// <summary>
		/// Static members for the nested Java class ParcelableBodyHandler$Stub. This abstract
		/// Binder subclass is the only type in these files whose Java methods call into managed
		/// code.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/aidl/ParcelableBodyHandler$Stub", typeof (ParcelableBodyHandlerStub));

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
		/// Wrap-only constructor for an existing Java Stub object; the class is abstract, so it is
		/// a concrete subclass that supplies IsCompleted and Read.
		/// </summary>
		protected ParcelableBodyHandlerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for isCompleted. GetIsCompletedHandler builds it on the first call and
		/// returns the same delegate afterwards.
		/// </summary>
		static Delegate? cb_isCompleted;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsCompleted. The runtime calls it when binding the
		/// Java native method, and JNINativeWrapper.CreateDelegate wraps n_IsCompleted so it can be
		/// invoked from Java.
		/// </summary>
		static Delegate GetIsCompletedHandler ()
		{
			if (cb_isCompleted == null)
				cb_isCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCompleted);
			return cb_isCompleted;
		}

		/// <summary>
		/// Entry point for Java calls to isCompleted. It finds the managed peer for native__this
		/// with DoNotTransfer, because that reference belongs to the calling native frame, then
		/// returns the subclass's IsCompleted.
		/// </summary>
		static bool n_IsCompleted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableBodyHandlerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCompleted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply the value. The Register attribute links the Java getter isCompleted
		/// with signature ()Z to GetIsCompletedHandler above.
		/// </summary>
		public abstract bool IsCompleted {
			// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='ParcelableBodyHandler.Stub']/method[@name='isCompleted' and count(parameter)=0]"
			[Register ("isCompleted", "()Z", "GetIsCompletedHandler")] get;
		}

		/// <summary>
		/// Cached delegate for read([B)I, created on the first call to GetRead_arrayBHandler and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_read_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Read; it wraps n_Read_arrayB for
		/// registration as the Java native method.
		/// </summary>
		static Delegate GetRead_arrayBHandler ()
		{
			if (cb_read_arrayB == null)
				cb_read_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Read_arrayB);
			return cb_read_arrayB;
		}

		/// <summary>
		/// Entry point for Java calls to read: resolves the managed peer, copies the Java byte[]
		/// into a new managed array, calls Read, then copies the bytes back.
		/// </summary>
		static int n_Read_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableBodyHandlerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray gives Read a managed copy of the Java buffer, so Read's writes do not reach
			// Java until the copy-back below.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Read (p0);
			// Without this copy-back, the Java caller would see its buffer unchanged. For example,
			// with an 8-byte Java buffer where Read fills 5 bytes and returns 5, all 8 managed
			// bytes are written back and Java receives 5. The step is skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='ParcelableBodyHandler.Stub']/method[@name='read' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("read", "([B)I", "GetRead_arrayBHandler")]
		public abstract int Read (byte[] p0);
	}
}

namespace Anetwork.Channel.Config {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.config']/interface[@name='IRemoteConfig']"
	[global::Android.Runtime.Register ("anetwork/channel/config/IRemoteConfig", "", "Anetwork.Channel.Config.IRemoteConfigInvoker")]
	public partial interface IRemoteConfig : IJavaObject, IJavaPeerable {
	}
}

namespace Anetwork.Channel.Interceptor {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.interceptor']/interface[@name='Callback']"
	[global::Android.Runtime.Register ("anetwork/channel/interceptor/Callback", "", "Anetwork.Channel.Interceptor.ICallbackInvoker")]
	public partial interface ICallback : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Signature (IILanet/channel/bytes/ByteArray;)V: two ints and an
		/// Anet.Channel.Bytes.ByteArray peer, which may be null.
		/// </summary>
		[global::Android.Runtime.Register ("onDataReceiveSize", "(IILanet/channel/bytes/ByteArray;)V", "GetOnDataReceiveSize_IILanet_channel_bytes_ByteArray_Handler:Anetwork.Channel.Interceptor.ICallbackInvoker, AliCloudPushDroidBinding")]
		void OnDataReceiveSize (int p0, int p1, global::Anet.Channel.Bytes.ByteArray? p2);

		/// <summary>
		/// Takes the same DefaultFinishEvent peer as IParcelableNetworkListener.OnFinished, here
		/// marked nullable.
		/// </summary>
		[global::Android.Runtime.Register ("onFinish", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V", "GetOnFinish_Lanetwork_channel_aidl_DefaultFinishEvent_Handler:Anetwork.Channel.Interceptor.ICallbackInvoker, AliCloudPushDroidBinding")]
		void OnFinish (global::Anetwork.Channel.Aidl.DefaultFinishEvent? p0);

		/// <summary>
		/// The Java java.util.Map parameter surfaces as IDictionary&lt;string,
		/// IList&lt;string&gt;&gt;, one list of values per key. The map may be null.
		/// </summary>
		[global::Android.Runtime.Register ("onResponseCode", "(ILjava/util/Map;)V", "GetOnResponseCode_ILjava_util_Map_Handler:Anetwork.Channel.Interceptor.ICallbackInvoker, AliCloudPushDroidBinding")]
		void OnResponseCode (int p0, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>>? p1);
	}
}

namespace Anetwork.Channel.Monitor.Speed {

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.monitor.speed']/class[@name='NetworkSpeed']"
	[global::Android.Runtime.Register ("anetwork/channel/monitor/speed/NetworkSpeed", DoNotGenerateAcw=true)]
	public class NetworkSpeed : global::Java.Lang.Object {
		/// <summary>
		/// Peer for anetwork/channel/monitor/speed/NetworkSpeed. It is a different Java class from
		/// Anet.Channel.Monitor.NetworkSpeed despite sharing the managed name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/monitor/speed/NetworkSpeed", typeof (NetworkSpeed));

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

		protected NetworkSpeed (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Anetwork.Channel.Stat {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.stat']/interface[@name='INetworkStat']"
	[global::Android.Runtime.Register ("anetwork/channel/stat/INetworkStat", "", "Anetwork.Channel.Stat.INetworkStatInvoker")]
	public partial interface INetworkStat : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("anetwork/channel/stat/INetworkStat", DoNotGenerateAcw=true)]
	internal partial class INetworkStatInvoker : global::Java.Lang.Object, INetworkStat {
		/// <summary>
		/// Invoker for anetwork/channel/stat/INetworkStat. _members is keyed to the interface,
		/// while ThresholdClass uses the wrapped object's own class.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/stat/INetworkStat", typeof (INetworkStatInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static INetworkStat? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INetworkStat> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the real Java class when the handle does not
		/// implement anetwork.channel.stat.INetworkStat.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'anetwork.channel.stat.INetworkStat'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base stores the handle. The body then pins the concrete class
		/// as a global reference and frees the temporary local one.
		/// </summary>
		public INetworkStatInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

namespace Anetwork.Channel.Statist {

	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.statist']/class[@name='StatisticData']"
	[global::Android.Runtime.Register ("anetwork/channel/statist/StatisticData", DoNotGenerateAcw=true)]
	public class StatisticData : global::Java.Lang.Object {
		/// <summary>
		/// Peer for anetwork/channel/statist/StatisticData, with the same static _members pattern
		/// as the other class wrappers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/statist/StatisticData", typeof (StatisticData));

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
		/// Wrap-only constructor; StatisticData objects reach managed code only by wrapping
		/// existing Java references.
		/// </summary>
		protected StatisticData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
