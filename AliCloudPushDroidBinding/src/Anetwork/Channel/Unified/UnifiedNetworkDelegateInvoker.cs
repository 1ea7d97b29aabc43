/*
 * Concrete subclass used when a Java object of the abstract UnifiedNetworkDelegate type must be
 * wrapped, because the abstract class itself cannot be instantiated.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Anetwork.Channel.Unified {
	[global::Android.Runtime.Register ("anetwork/channel/unified/UnifiedNetworkDelegate", DoNotGenerateAcw=true)]
	internal class UnifiedNetworkDelegateInvoker : UnifiedNetworkDelegate {

		public UnifiedNetworkDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member table keyed to this type, so ThresholdType reports the invoker.
		/// </summary>
		internal static readonly new JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/unified/UnifiedNetworkDelegate", typeof (UnifiedNetworkDelegateInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
