/*
 * Exposes static Java fields: an Api object, a GalvorioSnsApi instance viewed through the
 * IGalvorioSnsApi interface, and three Scope values. Each getter reads its field through JNI on
 * every access and wraps the returned local reference, so nothing is cached on the managed side.
 * The class is sealed and has only an internal wrapping constructor, so outside code reaches it
 * solely through these static properties.
 */
using Android.Runtime;
using System;
using Com.Galvorio.Hms.Api;
using Com.Galvorio.Hms.Support.Api.Entity.Auth;
using Java.Interop;
using Java.Lang;

namespace Com.Galvorio.Hms.Support.Api.Sns
{
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/sns/GalvorioSns", DoNotGenerateAcw = true)]
    public sealed partial class GalvorioSns : global::Java.Lang.Object
    {
		[Register ("API")]
		public static global::Com.Galvorio.Hms.Api.Api Api {
			get {
				// The key is the field name plus its JNI type; TransferLocalRef lets the wrapper
				// take over the local reference returned by GetObjectValue.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.Api> (_members.StaticFields.GetObjectValue ("API.Lcom/galvorio/hms/api/Api;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GalvorioSnsApi")]
		public static global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi GalvorioSnsApi {
			get {
				// The Java field is declared as the GalvorioSnsApi class, but the value is wrapped
				// as the IGalvorioSnsApi interface.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (_members.StaticFields.GetObjectValue ("GalvorioSnsApi.Lcom/galvorio/hms/support/api/sns/GalvorioSnsApi;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SCOPE_SNS_FRIENDS_ACCOUNT")]
		public static global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope ScopeSnsFriendsAccount {
			get {
				// Each Scope property reads its own static field the same way, returning a new
				// wrapper per call.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope> (_members.StaticFields.GetObjectValue ("SCOPE_SNS_FRIENDS_ACCOUNT.Lcom/galvorio/hms/support/api/entity/auth/Scope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SCOPE_SNS_READ")]
		public static global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope ScopeSnsRead {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope> (_members.StaticFields.GetObjectValue ("SCOPE_SNS_READ.Lcom/galvorio/hms/support/api/entity/auth/Scope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SCOPE_SNS_WRITE")]
		public static global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope ScopeSnsWrite {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope> (_members.StaticFields.GetObjectValue ("SCOPE_SNS_WRITE.Lcom/galvorio/hms/support/api/entity/auth/Scope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing reference; no Java instance can be created from
		/// here.
		/// </summary>
		internal GalvorioSns (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the member table to this Java class; the static field reads above use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/sns/GalvorioSns", typeof (GalvorioSns));
    }
}
