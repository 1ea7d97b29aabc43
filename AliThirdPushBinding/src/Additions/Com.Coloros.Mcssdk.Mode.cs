// The mode package of the OPPO push SDK (com.coloros.mcssdk.mode), named by the bound callbacks but never bound.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Coloros.Mcssdk.Mode {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.coloros.mcssdk.mode']/class[@name='AppMessage']"
	[global::Android.Runtime.Register ("com/coloros/mcssdk/mode/AppMessage", DoNotGenerateAcw=true)]
	public class AppMessage : global::Java.Lang.Object {
		/// <summary>
		/// Static cache that resolves com/coloros/mcssdk/mode/AppMessage once and keeps its JNI
		/// member IDs. Every AppMessage wrapper shares it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/coloros/mcssdk/mode/AppMessage", typeof (AppMessage));

		/// <summary>
		/// Raw JNI class handle, read from the shared cache on every access rather than kept in a
		/// field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares the instance's type with this class handle and ThresholdType
		/// to tell an exact AppMessage from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, so outside code cannot create an AppMessage with new. It
		/// wraps an existing Java object, and transfer decides whether the wrapper takes over that
		/// reference or makes its own.
		/// </summary>
		protected AppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.coloros.mcssdk.mode']/class[@name='CommandMessage']"
	[global::Android.Runtime.Register ("com/coloros/mcssdk/mode/CommandMessage", DoNotGenerateAcw=true)]
	public class CommandMessage : global::Java.Lang.Object {
		/// <summary>
		/// Same per-class cache, keyed by the CommandMessage JNI name. The string matches the
		/// Register attribute, so type lookups and member lookups name the same Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/coloros/mcssdk/mode/CommandMessage", typeof (CommandMessage));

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
		/// CommandMessage declares no members, so a wrapper carries nothing but the Java reference
		/// it receives here.
		/// </summary>
		protected CommandMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.coloros.mcssdk.mode']/class[@name='SptDataMessage']"
	[global::Android.Runtime.Register ("com/coloros/mcssdk/mode/SptDataMessage", DoNotGenerateAcw=true)]
	public class SptDataMessage : global::Java.Lang.Object {
		/// <summary>
		/// Built when SptDataMessage is first initialized and never replaced, since the field is
		/// readonly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/coloros/mcssdk/mode/SptDataMessage", typeof (SptDataMessage));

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

		protected SptDataMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.coloros.mcssdk.mode']/class[@name='SubscribeResult']"
	[global::Android.Runtime.Register ("com/coloros/mcssdk/mode/SubscribeResult", DoNotGenerateAcw=true)]
	public class SubscribeResult : global::Java.Lang.Object {
		/// <summary>
		/// Cache for SubscribeResult. The JniPeerMembers override below hands it to
		/// Java.Lang.Object, so base operations use this class rather than java/lang/Object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/coloros/mcssdk/mode/SubscribeResult", typeof (SubscribeResult));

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
		/// Protected, so only subclasses or the runtime wrapping a Java SubscribeResult can call
		/// it.
		/// </summary>
		protected SubscribeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
