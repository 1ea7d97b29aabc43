/*
 * Exposes a Java share platform's share call, a ShareParams object whose write-only properties
 * each forward one setter through JNI, and PlatformInvoker, which gives a Platform object returned
 * from Java a managed form. The caller builds ShareParams, sets fields, then passes it to Share.
 * Every call names its Java method by a name-plus-signature string that the static member tables
 * resolve. The invoker's overrides all route through M, and its HashMap results come back through
 * Map.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Framework {

	// The share call and share parameters the Android head's ShareHelper uses (mini-program share
	// through ShareSDK.GetPlatform), and the invoker that wraps a Platform handed back by Java.
	public abstract partial class Platform {

		[Register ("share", "(Lcn/sharesdk/framework/Platform$ShareParams;)V", "")]
		public virtual unsafe void Share (global::CN.Sharesdk.Framework.Platform.ShareParams @params)
		{
			// The one argument is the params handle, and null params becomes a Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("share.(Lcn/sharesdk/framework/Platform$ShareParams;)V", this, __args);
			// Keeps the wrapper reachable until the Java call has used its handle.
			GC.KeepAlive (@params);
		}

		public partial class ShareParams {

			/// <summary>
			/// The base call starts with no Java object, and the body creates one unless a handle
			/// is already present by then.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe ShareParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				// The Java object is built for the runtime type (GetType), so a subclass is
				// handled too. SetHandle must adopt the local reference before
				// FinishCreateInstance runs, because finishing needs this wrapper bound to the new
				// object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// The properties are write-only: values go straight into the Java object and cannot be
			/// read back here.
			/// </summary>
			public virtual unsafe string Title {
				[Register ("setTitle", "(Ljava/lang/String;)V", "")] set { SetString ("setTitle.(Ljava/lang/String;)V", value); }
			}

			public virtual unsafe string ImageUrl {
				[Register ("setImageUrl", "(Ljava/lang/String;)V", "")] set { SetString ("setImageUrl.(Ljava/lang/String;)V", value); }
			}

			public virtual unsafe string Url {
				[Register ("setUrl", "(Ljava/lang/String;)V", "")] set { SetString ("setUrl.(Ljava/lang/String;)V", value); }
			}

			public virtual unsafe string WxUserName {
				[Register ("setWxUserName", "(Ljava/lang/String;)V", "")] set { SetString ("setWxUserName.(Ljava/lang/String;)V", value); }
			}

			public virtual unsafe string WxPath {
				[Register ("setWxPath", "(Ljava/lang/String;)V", "")] set { SetString ("setWxPath.(Ljava/lang/String;)V", value); }
			}

			/// <summary>
			/// The integer is passed through unchanged, and its meaning is left to the Java side.
			/// </summary>
			public virtual unsafe int ShareType {
				[Register ("setShareType", "(I)V", "")] set { SetInt ("setShareType.(I)V", value); }
			}

			public virtual unsafe int WxMiniProgramType {
				[Register ("setWxMiniProgramType", "(I)V", "")] set { SetInt ("setWxMiniProgramType.(I)V", value); }
			}

			/// <summary>
			/// Creates a Java string local reference for the call. The finally block deletes it
			/// even if the call throws, so repeated setters do not pile up local references.
			/// </summary>
			unsafe void SetString (string __id, string value)
			{
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// An int goes by value, so there is no reference to release.
			/// </summary>
			unsafe void SetInt (string __id, int value)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}

	[Register ("cn/sharesdk/framework/Platform", DoNotGenerateAcw=true)]
	internal partial class PlatformInvoker : Platform {

		/// <summary>
		/// Wraps a Platform instance handed back by Java, and transfer decides who owns the handle.
		/// </summary>
		public PlatformInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the Java Platform class but tied to PlatformInvoker, and every override below
		/// dispatches through it.
		/// </summary>
		static readonly JniPeerMembers _members_cn_sharesdk_framework_Platform = new XAPeerMembers ("cn/sharesdk/framework/Platform", typeof (PlatformInvoker));

		public override JniPeerMembers JniPeerMembers {
			get { return _members_cn_sharesdk_framework_Platform; }
		}

		protected override Type ThresholdType {
			get { return _members_cn_sharesdk_framework_Platform.ManagedPeerType; }
		}

		/// <summary>
		/// Short alias used by every forwarding member below.
		/// </summary>
		JniPeerMembers.JniInstanceMethods M => _members_cn_sharesdk_framework_Platform.InstanceMethods;

		public override unsafe bool HasShareCallback => M.InvokeAbstractBooleanMethod ("hasShareCallback.()Z", this, null);
		/// <summary>
		/// The returned string is a local reference, and TransferLocalRef converts it and releases
		/// it in one step.
		/// </summary>
		public override unsafe string Name => JNIEnv.GetString (M.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		protected override unsafe int PlatformId => M.InvokeAbstractInt32Method ("getPlatformId.()I", this, null);
		public override unsafe int Version => M.InvokeAbstractInt32Method ("getVersion.()I", this, null);

		protected override unsafe bool CheckAuthorize (int action, Java.Lang.Object extra)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (action);
			// An action code plus an optional object, where null becomes a Java null.
			__args [1] = new JniArgumentValue ((extra == null) ? IntPtr.Zero : extra.Handle);
			return M.InvokeAbstractBooleanMethod ("checkAuthorize.(ILjava/lang/Object;)Z", this, __args);
		}

		protected override unsafe void DoAuthorize (string[] permission)
		{
			// Builds a Java String[] from the managed array; its local reference is deleted after
			// the call returns.
			IntPtr native_permission = JNIEnv.NewArray (permission);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_permission);
			M.InvokeAbstractVoidMethod ("doAuthorize.([Ljava/lang/String;)V", this, __args);
			JNIEnv.DeleteLocalRef (native_permission);
		}

		protected override unsafe void DoCustomerProtocol (string url, string method, int customerAction, IDictionary<string, Java.Lang.Object> values, IDictionary<string, string> filePathes)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (JNIEnv.NewString (url));
			__args [1] = new JniArgumentValue (JNIEnv.NewString (method));
			__args [2] = new JniArgumentValue (customerAction);
			// Each dictionary is converted into a Java map local reference, matching the HashMap
			// parameters in the signature.
			__args [3] = new JniArgumentValue (JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (values));
			__args [4] = new JniArgumentValue (JavaDictionary<string, string>.ToLocalJniHandle (filePathes));
			M.InvokeAbstractVoidMethod ("doCustomerProtocol.(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;Ljava/util/HashMap;)V", this, __args);
		}

		protected override unsafe void DoShare (global::CN.Sharesdk.Framework.Platform.ShareParams @params)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : @params.Handle);
			M.InvokeAbstractVoidMethod ("doShare.(Lcn/sharesdk/framework/Platform$ShareParams;)V", this, __args);
		}

		protected override unsafe IDictionary<string, Java.Lang.Object> FilterFriendshipInfo (int action, IDictionary<string, Java.Lang.Object> res)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (action);
			__args [1] = new JniArgumentValue (JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (res));
			// The Java HashMap result is turned into a managed dictionary by Map.
			return Map (M.InvokeAbstractObjectMethod ("filterFriendshipInfo.(ILjava/util/HashMap;)Ljava/util/HashMap;", this, __args));
		}

		protected override unsafe void Follow (string account) => StringCall ("follow.(Ljava/lang/String;)V", account);

		protected override unsafe IDictionary<string, Java.Lang.Object> GetBilaterals (int count, int cursor, string account)
		{
			// The argument order count, cursor, account must match (IILjava/lang/String;), or the
			// wrong values reach Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (count);
			__args [1] = new JniArgumentValue (cursor);
			__args [2] = new JniArgumentValue (JNIEnv.NewString (account));
			return Map (M.InvokeAbstractObjectMethod ("getBilaterals.(IILjava/lang/String;)Ljava/util/HashMap;", this, __args));
		}

		protected override unsafe IDictionary<string, Java.Lang.Object> GetFollowers (int count, int cursor, string account)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (count);
			__args [1] = new JniArgumentValue (cursor);
			__args [2] = new JniArgumentValue (JNIEnv.NewString (account));
			return Map (M.InvokeAbstractObjectMethod ("getFollowers.(IILjava/lang/String;)Ljava/util/HashMap;", this, __args));
		}

		/// <summary>
		/// Same shape as GetFollowers, but the second integer is passed as page rather than cursor.
		/// </summary>
		protected override unsafe IDictionary<string, Java.Lang.Object> GetFollowings (int count, int page, string account)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (count);
			__args [1] = new JniArgumentValue (page);
			__args [2] = new JniArgumentValue (JNIEnv.NewString (account));
			return Map (M.InvokeAbstractObjectMethod ("getFollowings.(IILjava/lang/String;)Ljava/util/HashMap;", this, __args));
		}

		/// <summary>
		/// GetFriendList and Timeline share PageCall because both take (int, int, String) and
		/// return nothing.
		/// </summary>
		protected override unsafe void GetFriendList (int count, int page, string account) => PageCall ("getFriendList.(IILjava/lang/String;)V", count, page, account);

		protected override unsafe void InitDevInfo (string name) => StringCall ("initDevInfo.(Ljava/lang/String;)V", name);

		protected override unsafe void SetNetworkDevinfo () => M.InvokeAbstractVoidMethod ("setNetworkDevinfo.()V", this, null);

		protected override unsafe void Timeline (int count, int page, string account) => PageCall ("timeline.(IILjava/lang/String;)V", count, page, account);

		protected override unsafe void UserInfor (string account) => StringCall ("userInfor.(Ljava/lang/String;)V", account);

		/// <summary>
		/// Shared by methods whose only argument is a string, which is wrapped as a new Java
		/// string.
		/// </summary>
		unsafe void StringCall (string __id, string value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (JNIEnv.NewString (value));
			M.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Packs count, page and account in signature order for any (IILjava/lang/String;)V method.
		/// </summary>
		unsafe void PageCall (string __id, int count, int page, string account)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (count);
			__args [1] = new JniArgumentValue (page);
			__args [2] = new JniArgumentValue (JNIEnv.NewString (account));
			M.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Adopts the returned local reference (TransferLocalRef), so callers of Map never release
		/// it themselves.
		/// </summary>
		static IDictionary<string, Java.Lang.Object> Map (JniObjectReference r) => JavaDictionary<string, Java.Lang.Object>.FromJniHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
	}
}
