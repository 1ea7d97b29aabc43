/*
 * Exposes three string fields of a Java request class, ChannelId, CpID and HmsSdkVersionName, to
 * managed code through JNI, and implements IMessageEntity. AddPlayerInfoReq derives from it and
 * inherits these properties. Each property takes the same path: the getter calls the Java getter
 * and copies the returned string, and the setter builds a temporary Java string, passes it and
 * deletes it. Matching n_ callbacks, reached through lazily cached delegates, let Java calls land
 * in managed overrides. The constructor must attach a Java peer before any property is read or
 * written.
 */
using Android.Runtime;
using Com.Galvorio.Hms.Core.Aidl;
using Java.Interop;
using System;
namespace Com.Galvorio.Hms.Support.Api.Entity.Game.Internal {
	/// <java-name>com/galvorio/hms/support/api/entity/game/internal/GameBaseRequest</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/internal/GameBaseRequest", DoNotGenerateAcw=true)]
	public class GameBaseRequest : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity {
		/// <summary>
		/// Hides the inherited class_ref; derived types such as AddPlayerInfoReq hide this one in
		/// turn with their own class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object machinery at this class's member table; subclasses
		/// override it with their own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class handle and the managed type that
		/// this binding was registered for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; the transfer flag decides who
		/// releases javaReference.
		/// </summary>
		protected GameBaseRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One cached delegate per Java getter and setter; each starts null and is filled by its
		/// Get...Handler method.
		/// </summary>
		static Delegate cb_getChannelId;
		static Delegate cb_setChannelId_Ljava_lang_String_;
		static Delegate cb_getCpID;
		static Delegate cb_setCpID_Ljava_lang_String_;
		static Delegate cb_getHmsSdkVersionName;
		static Delegate cb_setHmsSdkVersionName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='GameBaseRequest']/constructor[@name='GameBaseRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GameBaseRequest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the handle is already set, the Java object exists and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance uses the runtime type, so constructing a managed subclass
			// creates a Java object of that subclass's class. SetHandle then owns the local
			// reference, and FinishCreateInstance completes the Java side.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Handler named in the getter's Register attribute; it builds the delegate on its first
		/// call and reuses it afterwards.
		/// </summary>
		static Delegate GetGetChannelIdHandler ()
		{
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelId);
			return cb_getChannelId;
		}

		/// <summary>
		/// Java-to-managed path for getChannelId: the managed property, possibly overridden,
		/// supplies the value, and NewString turns it into a new local reference for the caller.
		/// </summary>
		static IntPtr n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ChannelId);
		}

		static Delegate GetSetChannelId_Ljava_lang_String_Handler ()
		{
			if (cb_setChannelId_Ljava_lang_String_ == null)
				cb_setChannelId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChannelId_Ljava_lang_String_);
			return cb_setChannelId_Ljava_lang_String_;
		}

		static void n_SetChannelId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Looks up the existing managed wrapper for native__this; DoNotTransfer leaves that
			// reference with JNI.
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a .NET string without freeing it, since the caller
			// owns it; null stays null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ChannelId = p0;
		}

		public virtual unsafe string ChannelId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='GameBaseRequest']/method[@name='getChannelId' and count(parameter)=0]"
			[Register ("getChannelId", "()Ljava/lang/String;", "GetGetChannelIdHandler")]
			get {
				// __id joins the Java method name and its JNI signature; _members resolves it to a
				// method ID.
				const string __id = "getChannelId.()Ljava/lang/String;";
				try {
					// GetString consumes the returned local reference with TransferLocalRef, so
					// nothing is left to release.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='GameBaseRequest']/method[@name='setChannelId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setChannelId", "(Ljava/lang/String;)V", "GetSetChannelId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setChannelId.(Ljava/lang/String;)V";
				// A null value yields IntPtr.Zero, which Java receives as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs whether or not setChannelId throws, so each call releases the temporary
					// Java string it created.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetCpIDHandler ()
		{
			if (cb_getCpID == null)
				cb_getCpID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCpID);
			return cb_getCpID;
		}

		/// <summary>
		/// Same round trip as n_GetChannelId, but for CpID: the managed value goes out and a new
		/// Java string comes back.
		/// </summary>
		static IntPtr n_GetCpID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CpID);
		}

		static Delegate GetSetCpID_Ljava_lang_String_Handler ()
		{
			if (cb_setCpID_Ljava_lang_String_ == null)
				cb_setCpID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCpID_Ljava_lang_String_);
			return cb_setCpID_Ljava_lang_String_;
		}

		static void n_SetCpID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CpID = p0;
		}

		public virtual unsafe string CpID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='GameBaseRequest']/method[@name='getCpID' and count(parameter)=0]"
			[Register ("getCpID", "()Ljava/lang/String;", "GetGetCpIDHandler")]
			get {
				const string __id = "getCpID.()Ljava/lang/String;";
				try {
					// Every read asks the Java object, so a value set from Java code is seen here
					// at once.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='GameBaseRequest']/method[@name='setCpID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCpID", "(Ljava/lang/String;)V", "GetSetCpID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCpID.(Ljava/lang/String;)V";
				// Each assignment allocates a new Java string; the value is not cached on the
				// managed side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy pattern as the other handlers, for getHmsSdkVersionName.
		/// </summary>
		static Delegate GetGetHmsSdkVersionNameHandler ()
		{
			if (cb_getHmsSdkVersionName == null)
				cb_getHmsSdkVersionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHmsSdkVersionName);
			return cb_getHmsSdkVersionName;
		}

		static IntPtr n_GetHmsSdkVersionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HmsSdkVersionName);
		}

		static Delegate GetSetHmsSdkVersionName_Ljava_lang_String_Handler ()
		{
			if (cb_setHmsSdkVersionName_Ljava_lang_String_ == null)
				cb_setHmsSdkVersionName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHmsSdkVersionName_Ljava_lang_String_);
			return cb_setHmsSdkVersionName_Ljava_lang_String_;
		}

		static void n_SetHmsSdkVersionName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so an override's own setter logic runs.
			__this.HmsSdkVersionName = p0;
		}

		public virtual unsafe string HmsSdkVersionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='GameBaseRequest']/method[@name='getHmsSdkVersionName' and count(parameter)=0]"
			[Register ("getHmsSdkVersionName", "()Ljava/lang/String;", "GetGetHmsSdkVersionNameHandler")]
			get {
				const string __id = "getHmsSdkVersionName.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='GameBaseRequest']/method[@name='setHmsSdkVersionName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setHmsSdkVersionName", "(Ljava/lang/String;)V", "GetSetHmsSdkVersionName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setHmsSdkVersionName.(Ljava/lang/String;)V";
				// Paired with DeleteLocalRef below, so setting this property in a loop does not
				// fill the JNI local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static table binding the Java class name to this managed type; it is shared by all
		/// instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/internal/GameBaseRequest", typeof (GameBaseRequest));
	}
}
