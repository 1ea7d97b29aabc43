/*
 * Binds the abstract Java BaseReq in two parts. The public abstract class is what managed
 * subclasses extend. The internal invoker is what the runtime uses to wrap a Java BaseReq whose
 * concrete class has no managed type. Both are registered to the same Java class, and the invoker
 * answers Type by calling getType on the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Common.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseReq']"
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/common/model/BaseReq", DoNotGenerateAcw=true)]
	public abstract class BaseReq : global::Java.Lang.Object
	{
		/// <summary>
		/// Reads _members, which is declared at the end of the class; as a static readonly field it
		/// is initialized before any of these properties can read it.
		/// </summary>
		internal static IntPtr class_ref {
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

		protected BaseReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseReq']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()I", "GetGetTypeHandler")]
		public abstract int Type {
			get;
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/common/model/BaseReq", typeof (BaseReq));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseReq']"
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/common/model/BaseReq", DoNotGenerateAcw=true)]
	internal class BaseReqInvoker : BaseReq {

		/// <summary>
		/// Wraps a Java object whose static type is the abstract BaseReq, as handed to OnReq and
		/// SendRemoteRequest.
		/// </summary>
		public BaseReqInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseReq']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()I", "GetGetTypeHandler")]
		public override unsafe int Type {
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getType.()I", this, null);
			}
		}

		/// <summary>
		/// The new modifier hides the base cache, so JniPeerMembers and ThresholdType report
		/// BaseReqInvoker. ThresholdClass still comes from BaseReq's cache, which names the same
		/// Java class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/common/model/BaseReq", typeof (BaseReqInvoker));
	}
}
