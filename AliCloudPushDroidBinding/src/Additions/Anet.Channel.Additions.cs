// Types of the anet.channel (awcn) SDK that the bound API names but that were never bound here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel {

	// The Java class is anet.channel.Session; the managed name is NewSession (see SessionCenter).
	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel']/class[@name='Session']"
	[global::Android.Runtime.Register ("anet/channel/Session", DoNotGenerateAcw=true)]
	public class NewSession : global::Java.Lang.Object {
		/// <summary>
		/// Ties this managed type to the Java class anet/channel/Session. The JNI name here must
		/// match the Register attribute above, because class_ref, JniPeerMembers and the threshold
		/// properties all resolve through this one static instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/Session", typeof (NewSession));

		/// <summary>
		/// Returns the JNI class handle held by _members. It is read from _members on each access
		/// rather than stored in this type, so nothing here creates or deletes the reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the shared _members, so any member access on a
		/// NewSession goes through the anet/channel/Session class lookup.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper was written for. Both come from _members, so they stay
		/// anet/channel/Session and NewSession even when the instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, not to create one. The
		/// transfer value decides whether the wrapper takes over the passed reference
		/// (TransferLocalRef, TransferGlobalRef) or leaves it with the caller (DoNotTransfer). The
		/// class has no public constructor, so managed code cannot create a Session itself.
		/// </summary>
		protected NewSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel']/class[@name='SessionInfo']"
	[global::Android.Runtime.Register ("anet/channel/SessionInfo", DoNotGenerateAcw=true)]
	public class SessionInfo : global::Java.Lang.Object {
		/// <summary>
		/// Same peer pattern as NewSession, keyed to anet/channel/SessionInfo. No Java methods or
		/// fields are bound, so an instance only carries its Java reference.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/SessionInfo", typeof (SessionInfo));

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
		/// Wrap-only constructor, as in NewSession; the handle and ownership flag go straight to
		/// the base unchanged.
		/// </summary>
		protected SessionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anet.channel']/interface[@name='SessionGetCallback']"
	[global::Android.Runtime.Register ("anet/channel/SessionGetCallback", "", "Anet.Channel.ISessionGetCallbackInvoker")]
	public partial interface ISessionGetCallback : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("anet/channel/SessionGetCallback", DoNotGenerateAcw=true)]
	internal partial class ISessionGetCallbackInvoker : global::Java.Lang.Object, ISessionGetCallback {
		/// <summary>
		/// Uses plain JniPeerMembers keyed to the interface anet/channel/SessionGetCallback. As a
		/// result, java_class_ref below is the interface class, not the class of the wrapped
		/// object.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("anet/channel/SessionGetCallback", typeof (ISessionGetCallbackInvoker));

		/// <summary>
		/// Static handle of the interface class. Validate uses it as the type that every wrapped
		/// handle must be an instance of.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the class wrappers in this file, the threshold class is the per-instance
		/// class_ref. That is the concrete Java class of the wrapped object, captured in the
		/// constructor, rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this invoker. The
		/// constructor sets it and Dispose releases it; it holds IntPtr.Zero once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a JNI handle as ISessionGetCallback through the runtime's peer lookup. The lookup
		/// can return an already-registered managed peer instead of building a new invoker;
		/// transfer has the same meaning as in the constructor.
		/// </summary>
		public static ISessionGetCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISessionGetCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call. A handle whose Java object is not an
		/// anet.channel.SessionGetCallback is therefore rejected with InvalidCastException before
		/// the base stores it or any global reference is made. The message names the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'anet.channel.SessionGetCallback'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference first and then sets the field to IntPtr.Zero, so a
		/// second Dispose skips the delete. Only after that does the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle reaches the base only after Validate has accepted it, so class_ref setup
		/// below always works on a valid instance.
		/// </summary>
		public ISessionGetCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame. It is promoted to a global reference for class_ref, and the local one is
			// deleted at once so repeated wrapping does not fill the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

namespace Anet.Channel.Bytes {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.bytes']/class[@name='ByteArray']"
	[global::Android.Runtime.Register ("anet/channel/bytes/ByteArray", DoNotGenerateAcw=true)]
	public class ByteArray : global::Java.Lang.Object {
		/// <summary>
		/// Peer for anet/channel/bytes/ByteArray, with the same shape as NewSession. It is an
		/// ordinary Java object reference, not a managed byte[]; no byte copying is done for it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/bytes/ByteArray", typeof (ByteArray));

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

		protected ByteArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Anet.Channel.Entity {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType']"
	[global::Android.Runtime.Register ("anet/channel/entity/ConnType", DoNotGenerateAcw=true)]
	public class ConnType : global::Java.Lang.Object {
		/// <summary>
		/// Peer for the outer class anet/channel/entity/ConnType. The nested TypeLevel has its own
		/// _members, so the two types look up their Java classes independently.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/entity/ConnType", typeof (ConnType));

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

		protected ConnType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.entity']/class[@name='ConnType.TypeLevel']"
		[global::Android.Runtime.Register ("anet/channel/entity/ConnType$TypeLevel", DoNotGenerateAcw=true)]
		public sealed class TypeLevel : global::Java.Lang.Enum {
			/// <summary>
			/// The JNI name uses '$' for the nested Java class ConnType.TypeLevel, while on the
			/// managed side the type nests inside ConnType. Both spellings must stay in step with
			/// the Register attribute.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/entity/ConnType$TypeLevel", typeof (TypeLevel));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Both threshold values come from TypeLevel's own _members, not from the enclosing
			/// ConnType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this assembly and the runtime can wrap TypeLevel handles. As a
			/// sealed Java.Lang.Enum subclass, its instances are wrapped Java enum constants rather
			/// than objects built from managed code.
			/// </summary>
			internal TypeLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.entity']/class[@name='ENV']"
	[global::Android.Runtime.Register ("anet/channel/entity/ENV", DoNotGenerateAcw=true)]
	public sealed class ENV : global::Java.Lang.Enum {
		/// <summary>
		/// Java enum peer for anet/channel/entity/ENV, with the same internal wrap-only constructor
		/// as TypeLevel.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/entity/ENV", typeof (ENV));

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

		internal ENV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Anet.Channel.Monitor {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anet.channel.monitor']/interface[@name='INetworkQualityChangeListener']"
	[global::Android.Runtime.Register ("anet/channel/monitor/INetworkQualityChangeListener", "", "Anet.Channel.Monitor.INetworkQualityChangeListenerInvoker")]
	public partial interface INetworkQualityChangeListener : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("mono/anet/channel/monitor/INetworkQualityChangeListenerImplementor")]
	internal sealed partial class INetworkQualityChangeListenerImplementor : global::Java.Lang.Object, INetworkQualityChangeListener {

		/// <summary>
		/// The object passed to the constructor, kept for the lifetime of this instance.
		/// </summary>
		object sender;

		/// <summary>
		/// Builds a new Java instance of the class
		/// mono/anet/channel/monitor/INetworkQualityChangeListenerImplementor. StartCreateInstance
		/// allocates it for the no-argument constructor ()V and returns a local reference, and
		/// TransferLocalRef hands that reference to the base to own. Unlike the types above, this
		/// class has no DoNotGenerateAcw, so the build generates that Java class.
		/// </summary>
		public INetworkQualityChangeListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/anet/channel/monitor/INetworkQualityChangeListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java ()V constructor only after the managed base has taken the handle. The
			// Java side is therefore fully constructed before sender is stored.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.monitor']/class[@name='NetworkSpeed']"
	[global::Android.Runtime.Register ("anet/channel/monitor/NetworkSpeed", DoNotGenerateAcw=true)]
	public class NetworkSpeed : global::Java.Lang.Object {
		/// <summary>
		/// Shares its managed name with Anetwork.Channel.Monitor.Speed.NetworkSpeed, but binds a
		/// different Java class, anet/channel/monitor/NetworkSpeed. Code that imports both
		/// namespaces has to qualify the name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/monitor/NetworkSpeed", typeof (NetworkSpeed));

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

namespace Anet.Channel.Request {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anet.channel.request']/interface[@name='BodyEntry']"
	[global::Android.Runtime.Register ("anet/channel/request/BodyEntry", "", "Anet.Channel.Request.IBodyEntryInvoker")]
	public partial interface IBodyEntry : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("anet/channel/request/BodyEntry", DoNotGenerateAcw=true)]
	internal partial class IBodyEntryInvoker : global::Java.Lang.Object, IBodyEntry {
		/// <summary>
		/// Same invoker pattern as ISessionGetCallbackInvoker, keyed to the interface
		/// anet/channel/request/BodyEntry.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("anet/channel/request/BodyEntry", typeof (IBodyEntryInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete Java class of the wrapped body entry, captured in the constructor,
		/// not the BodyEntry interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IBodyEntry? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBodyEntry> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle that is not a BodyEntry instance with InvalidCastException, before
		/// the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'anet.channel.request.BodyEntry'.");
			return handle;
		}

		/// <summary>
		/// Releases the global class reference once and zeroes it, then disposes the base.
		/// Reordering these steps would lose the field's value before it could be deleted.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so a wrong handle throws before a global reference exists and there
		/// is nothing to release.
		/// </summary>
		public IBodyEntryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

namespace Anet.Channel.Security {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anet.channel.security']/interface[@name='ISecurity']"
	[global::Android.Runtime.Register ("anet/channel/security/ISecurity", "", "Anet.Channel.Security.ISecurityInvoker")]
	public partial interface ISecurity : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("anet/channel/security/ISecurity", DoNotGenerateAcw=true)]
	internal partial class ISecurityInvoker : global::Java.Lang.Object, ISecurity {
		/// <summary>
		/// Invoker for anet/channel/security/ISecurity, with the same validate, global class
		/// reference and dispose cycle as the other invokers in this file.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("anet/channel/security/ISecurity", typeof (ISecurityInvoker));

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

		/// <summary>
		/// Goes through the runtime's peer lookup, so an ISecurity handle that already has a
		/// managed peer is returned as that peer rather than as a new invoker.
		/// </summary>
		public static ISecurity? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISecurity> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'anet.channel.security.ISecurity'.");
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
		/// Captures the wrapped object's own class as a global reference; ThresholdClass returns it
		/// until Dispose sets it back to IntPtr.Zero.
		/// </summary>
		public ISecurityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}

namespace Anet.Channel.Session {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.session']/class[@name='TnetSpdySession']"
	[global::Android.Runtime.Register ("anet/channel/session/TnetSpdySession", DoNotGenerateAcw=true)]
	public class TnetSpdySession : global::Java.Lang.Object {
		/// <summary>
		/// Peer for anet/channel/session/TnetSpdySession. No members are bound, and there is no
		/// public constructor, so instances only come from wrapping existing Java objects.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/session/TnetSpdySession", typeof (TnetSpdySession));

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

		protected TnetSpdySession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Anet.Channel.Statist {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.statist']/class[@name='RequestStatistic']"
	[global::Android.Runtime.Register ("anet/channel/statist/RequestStatistic", DoNotGenerateAcw=true)]
	public class RequestStatistic : global::Java.Lang.Object {
		/// <summary>
		/// Peer for anet/channel/statist/RequestStatistic, following the same static _members
		/// pattern as the other class wrappers in this file.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/statist/RequestStatistic", typeof (RequestStatistic));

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

		protected RequestStatistic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Anet.Channel.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='anet.channel.util']/class[@name='HttpUrl']"
	[global::Android.Runtime.Register ("anet/channel/util/HttpUrl", DoNotGenerateAcw=true)]
	public class HttpUrl : global::Java.Lang.Object {
		/// <summary>
		/// Peer for anet/channel/util/HttpUrl. It is a separate Java type with no conversion to or
		/// from .NET URI types bound here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/util/HttpUrl", typeof (HttpUrl));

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

		protected HttpUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
