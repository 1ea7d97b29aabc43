/*
 * Wraps a Java class that exposes no members beyond its constructors here, so this type supplies
 * only the JNI plumbing to create a new instance or wrap an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Game {

	/// <summary>
	/// <para>HwGame service entity</para>
	/// </summary>
	/// <java-name>com/galvorio/hms/support/api/entity/game/HwGameConstant</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/HwGameConstant", DoNotGenerateAcw=true)]
	public partial class HwGameConstant : global::Java.Lang.Object {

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

		protected HwGameConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HwGameConstant ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Keeps an existing Java peer instead of creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The handle is set from the new object's local reference before
				// FinishCreateInstance runs the "()V" constructor on it.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table keyed by this JNI class name, read by class_ref and the Threshold
		/// overrides.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/HwGameConstant", typeof (HwGameConstant));
	}
}
