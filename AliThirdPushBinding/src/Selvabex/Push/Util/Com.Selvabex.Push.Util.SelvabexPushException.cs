/*
 * Binds the Java exception class com/selvabex/push/util/SelvabexPushException as a
 * Java.Lang.Exception subclass. Managed code can create one from a message alone or from an int
 * code plus a message. Both constructors turn the message into a temporary Java string, run the
 * Java constructor and then free that string. The code is read back through the virtual Code
 * property, which calls getCode, while n_GetCode and its handler route Java calls of getCode to an
 * override in a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='SelvabexPushException']"
	[global::Android.Runtime.Register ("com/selvabex/push/util/SelvabexPushException", DoNotGenerateAcw=true)]
	public class SelvabexPushException : global::Java.Lang.Exception {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='SelvabexPushException']/field[@name='REASON_CODE_ACCESS']"
		[Register ("REASON_CODE_ACCESS")]
		public const int ReasonCodeAccess = (int) 10000;
		/// <summary>
		/// Lets a Java SelvabexPushException thrown by the SDK surface as this managed type. Its reason
		/// code is available through Code.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/util/SelvabexPushException", typeof (SelvabexPushException));

		/// <summary>
		/// This type's Java class handle, hiding the base class_ref.
		/// </summary>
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

		// This empty constructor is provided here to allow the described constructors to be generated.
		protected SelvabexPushException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='SelvabexPushException']/constructor[@name='SelvabexPushException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe SelvabexPushException (int errCode, string detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nothing is created when the base constructor already bound this instance to a Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference before the try block, so the
			// finally block can delete it whether the Java constructor succeeded or threw.
			IntPtr native_detailMessage = JNIEnv.NewString (detailMessage);
			try {
				const string __id = "(ILjava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (errCode);
				__args [1] = new JniArgumentValue (native_detailMessage);
				// Order matters here. The Java object is created for GetType(), SetHandle adopts
				// its local reference, and then the (int, String) constructor is finished with the
				// same two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_detailMessage);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='SelvabexPushException']/constructor[@name='SelvabexPushException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SelvabexPushException (string detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same string handling as the two-argument constructor, with the message as the only
			// argument.
			IntPtr native_detailMessage = JNIEnv.NewString (detailMessage);
			try {
				const string __id = "(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_detailMessage);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_detailMessage);
			}
		}

		static Delegate cb_getCode;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Code's getter names this method. It returns one cached
		/// delegate through which Java reaches n_GetCode.
		/// </summary>
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Runs when Java calls getCode on an exception backed by a managed subclass. It finds the
		/// managed peer without taking the handle and returns its Code, which may be an override.
		/// </summary>
		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.SelvabexPushException __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.SelvabexPushException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Code;
		}
#pragma warning restore 0169

		public virtual unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='SelvabexPushException']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";
				// Passing this lets _members choose virtual or non-virtual dispatch from the
				// instance's managed type.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

	}
}
