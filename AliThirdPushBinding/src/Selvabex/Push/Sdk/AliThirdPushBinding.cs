/*
 * Exposes three Java push-SDK classes to .NET as managed peers: an activity subclass, an abstract
 * receiver whose callbacks are fixed to their Java implementations, and an abstract receiver whose
 * arrival callback managed code may override. Each class keeps a static JniPeerMembers cache, and
 * every wrapper method goes through it. A wrapper packs its arguments into a stack-allocated
 * JniArgumentValue array, turns strings and lists into local JNI references, calls the Java method
 * by its name-plus-signature key, and deletes those references in a finally block. For
 * PushMessageReceiver's arrival callback, Java reaches a static n_ trampoline through a lazily
 * cached delegate, and the trampoline calls the C# virtual method. The two internal Invoker
 * classes give the runtime a concrete type for wrapping Java instances of the abstract classes.
 */
using System;
using Android.Runtime;
namespace Com.Selvabex.Push.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='LinkProxyClientActivity']"
	[global::Android.Runtime.Register ("com/selvabex/push/sdk/LinkProxyClientActivity", DoNotGenerateAcw=true)]
	public class LinkProxyClientActivity : global::Com.Selvabex.Push.Sdk.Service.LinkProxyActivity {
		/// <summary>
		/// Caches the JNI class reference and the method IDs for the Java class named here, looked
		/// up by the member keys used below; every handle and call in this class reads from this
		/// one static instance, and `new` hides the base class's cache so lookups resolve against
		/// this Java class.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/selvabex/push/sdk/LinkProxyClientActivity", typeof (LinkProxyClientActivity));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared cache rather than looked up
		/// again on each access.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's cache, so base-class code that dispatches through
		/// JniPeerMembers resolves methods against this Java class and not the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper binds, so it can tell a plain instance from a managed subclass when choosing how
		/// to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with the cache; for a managed subclass, GetType() differs
		/// from this value.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the passed reference or only borrows it.
		/// </summary>
		protected LinkProxyClientActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='LinkProxyClientActivity']/constructor[@name='LinkProxyClientActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LinkProxyClientActivity () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and the runtime is attaching this managed peer, so creating a second Java
			// object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java side for the actual runtime type, which may be a managed subclass
			// rather than this class, using the no-argument "()V" constructor signature.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to this peer, which then owns it; after
			// this call __r must not be deleted separately.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle so that the constructor step works on a peer that is already
			// bound to its Java object.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']"
	[global::Android.Runtime.Register ("com/selvabex/push/sdk/OpenClientPushMessageReceiver", DoNotGenerateAcw=true)]
	public abstract class OpenClientPushMessageReceiver : global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver {
		/// <summary>
		/// Same per-class cache as in LinkProxyClientActivity, keyed to this receiver's Java class;
		/// all the sealed callbacks below use it.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/selvabex/push/sdk/OpenClientPushMessageReceiver", typeof (OpenClientPushMessageReceiver));

		internal new static IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java receiver; the Invoker below calls this when the runtime needs a
		/// concrete managed type for a Java instance.
		/// </summary>
		protected OpenClientPushMessageReceiver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/constructor[@name='OpenClientPushMessageReceiver' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OpenClientPushMessageReceiver () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already supplied one.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='isAllowNet' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isAllowNet", "(Landroid/content/Context;)Z", "")]
		public sealed override unsafe bool IsAllowNet (global::Android.Content.Context? context)
		{
			// The key is the Java method name joined to its JNI signature; the cache uses it to
			// find and keep the method ID after the first call.
			const string __id = "isAllowNet.(Landroid/content/Context;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context is passed to Java as a null reference (IntPtr.Zero), not rejected
			// here.
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Nonvirtual call: always runs OpenClientPushMessageReceiver's own Java body, skipping
			// any Java override; with the sealed modifier, no managed subclass can change what
			// this returns.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onBind' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onBind", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
		public sealed override unsafe void OnBind (global::Android.Content.Context context, int statusCode, string appId)
		{
			// Creates a Java string as a JNI local reference; it is made before the try block, and
			// the finally below releases it.
			var native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
			const string __id = "onBind.(Landroid/content/Context;ILjava/lang/String;)V";
			// The try/finally makes sure the local reference is deleted even if the Java call
			// throws and the exception reaches managed code.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (statusCode);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_appId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Releasing local references matters because JNI holds only a limited number of
				// them per native frame, and repeated callbacks would otherwise run out.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onDelAlias' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onDelAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnDelAlias (global::Android.Content.Context context, int statusCode, global::System.Collections.Generic.IList<string>? sucessAliases, global::System.Collections.Generic.IList<string>? failAliases, string requestId)
		{
			// Copies the managed list into a new Java list and returns a local reference to it;
			// the parameter is nullable, so callers may pass no list at all.
			IntPtr native_sucessAliases = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (sucessAliases);
			IntPtr native_failAliases = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (failAliases);
			// Made after both lists; all three local references are deleted together in the
			// finally.
			var native_requestId = global::Android.Runtime.JNIEnv.NewString (requestId);
			const string __id = "onDelAlias.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (statusCode);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_sucessAliases);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_failAliases);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_requestId);
				// Arguments stay in the Java signature's order: context, int status, success list,
				// failure list, request id. Reordering them would send the wrong values under the
				// same method ID.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the three local references is released separately, so none is left
				// behind in the JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sucessAliases);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_failAliases);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onDelTags' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onDelTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnDelTags (global::Android.Content.Context context, int statusCode, global::System.Collections.Generic.IList<string>? sucessTags, global::System.Collections.Generic.IList<string>? failTags, string requestId)
		{
			// Same conversion as in OnDelAlias: success and failure tag lists each become their
			// own Java list.
			IntPtr native_sucessTags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (sucessTags);
			IntPtr native_failTags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (failTags);
			var native_requestId = global::Android.Runtime.JNIEnv.NewString (requestId);
			const string __id = "onDelTags.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (statusCode);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_sucessTags);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_failTags);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_requestId);
				// Nonvirtual call to this class's Java onDelTags; the managed lists were copied,
				// so later changes to them on the Java side do not reach sucessTags or failTags.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally releases the two list references and the request-id string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sucessTags);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_failTags);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onListTags' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onListTags", "(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnListTags (global::Android.Content.Context context, int statusCode, global::System.Collections.Generic.IList<string>? tags, string requestId)
		{
			// One list plus one string here, so two local references need releasing.
			IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (tags);
			var native_requestId = global::Android.Runtime.JNIEnv.NewString (requestId);
			const string __id = "onListTags.(Landroid/content/Context;ILjava/util/List;Ljava/lang/String;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (statusCode);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_tags);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_requestId);
				// Sends context, status code, tag list and request id to the Java body of
				// onListTags.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local references are freed whether or not the Java call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tags);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onLog' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("onLog", "(Landroid/content/Context;Ljava/lang/String;IZ)V", "")]
		public sealed override unsafe void OnLog (global::Android.Content.Context context, string logMsg, int level, bool isServerLog)
		{
			// Only the message text needs a local reference; level and isServerLog are primitives
			// passed by value.
			var native_logMsg = global::Android.Runtime.JNIEnv.NewString (logMsg);
			const string __id = "onLog.(Landroid/content/Context;Ljava/lang/String;IZ)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_logMsg);
				// Level goes to Java as an int and isServerLog as a JNI boolean, matching the "IZ"
				// at the end of the signature.
				__args [2] = new global::Java.Interop.JniArgumentValue (level);
				__args [3] = new global::Java.Interop.JniArgumentValue (isServerLog);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the message string's local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_logMsg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onNotificationMessageArrived' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.selvabex.push.model.UPSNotificationMessage']]"
		[global::Android.Runtime.Register ("onNotificationMessageArrived", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z", "")]
		public sealed override unsafe bool OnNotificationMessageArrived (global::Android.Content.Context context, global::Com.Selvabex.Push.Model.UPSNotificationMessage msg)
		{
			// Returns the Java method's boolean unchanged; there is no local reference to free,
			// since both arguments are existing peers.
			const string __id = "onNotificationMessageArrived.(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The message object is passed by its existing handle; no copy is made, so the Java
			// side sees the same object the caller holds.
			__args [1] = new global::Java.Interop.JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
			// Nonvirtual boolean call fixed to this class's Java implementation.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onPublish' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onPublish", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
		public sealed override unsafe void OnPublish (global::Android.Content.Context context, int statusCode, string requestId)
		{
			// Only requestId needs converting; statusCode is passed as a plain int.
			var native_requestId = global::Android.Runtime.JNIEnv.NewString (requestId);
			const string __id = "onPublish.(Landroid/content/Context;ILjava/lang/String;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (statusCode);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_requestId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the request-id string reference made at the top of the method.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onSetAlias' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onSetAlias", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnSetAlias (global::Android.Content.Context context, int statusCode, global::System.Collections.Generic.IList<string>? sucessAliases, global::System.Collections.Generic.IList<string>? failAliases, string requestId)
		{
			// Same layout as OnDelAlias; both alias lists are copied into Java lists first.
			IntPtr native_sucessAliases = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (sucessAliases);
			IntPtr native_failAliases = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (failAliases);
			var native_requestId = global::Android.Runtime.JNIEnv.NewString (requestId);
			const string __id = "onSetAlias.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (statusCode);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_sucessAliases);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_failAliases);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_requestId);
				// Nonvirtual call to the Java onSetAlias with the five arguments in signature
				// order.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the two list references and the string reference in the same order they
				// were made.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sucessAliases);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_failAliases);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onSetTags' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onSetTags", "(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V", "")]
		public sealed override unsafe void OnSetTags (global::Android.Content.Context context, int statusCode, global::System.Collections.Generic.IList<string>? sucessTags, global::System.Collections.Generic.IList<string>? failTags, string requestId)
		{
			// Success and failure tag lists become two separate local Java lists.
			IntPtr native_sucessTags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (sucessTags);
			IntPtr native_failTags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (failTags);
			var native_requestId = global::Android.Runtime.JNIEnv.NewString (requestId);
			const string __id = "onSetTags.(Landroid/content/Context;ILjava/util/List;Ljava/util/List;Ljava/lang/String;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (statusCode);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_sucessTags);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_failTags);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_requestId);
				// Nonvirtual call to this class's Java onSetTags.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// All three local references are released here, even when the call fails.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sucessTags);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_failTags);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onTransmissionMessage' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.selvabex.push.model.UnvarnishedMessage']]"
		[global::Android.Runtime.Register ("onTransmissionMessage", "(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V", "")]
		public sealed override unsafe void OnTransmissionMessage (global::Android.Content.Context context, global::Com.Selvabex.Push.Model.UnvarnishedMessage unvarnishedMessage)
		{
			// Both arguments are existing peers, so there is no try/finally: nothing local is
			// created that would need deleting.
			const string __id = "onTransmissionMessage.(Landroid/content/Context;Lcom/selvabex/push/model/UnvarnishedMessage;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null message becomes a null Java reference rather than an exception here.
			__args [1] = new global::Java.Interop.JniArgumentValue ((unvarnishedMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unvarnishedMessage).Handle);
			// Nonvirtual void call to the Java onTransmissionMessage.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onUnBind' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onUnBind", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
		public sealed override unsafe void OnUnBind (global::Android.Content.Context context, int statusCode, string appId)
		{
			// Mirrors OnBind: one string local reference for appId.
			var native_appId = global::Android.Runtime.JNIEnv.NewString (appId);
			const string __id = "onUnBind.(Landroid/content/Context;ILjava/lang/String;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (statusCode);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_appId);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the appId string.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appId);
			}
		}

	}

	/// <summary>
	/// Registered under the same Java class name as the abstract receiver, so the runtime can map
	/// Java instances of that class to this concrete managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/selvabex/push/sdk/OpenClientPushMessageReceiver", DoNotGenerateAcw=true)]
	internal class OpenClientPushMessageReceiverInvoker : global::Com.Selvabex.Push.Sdk.OpenClientPushMessageReceiver {

		/// <summary>
		/// The only way to build this type: the runtime passes an existing Java handle, and no new
		/// Java object is ever created.
		/// </summary>
		public OpenClientPushMessageReceiverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A plain JniPeerMembers cache of its own, so method lookups for the abstract members
		/// resolve against the Java class of the receiver.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/selvabex/push/sdk/OpenClientPushMessageReceiver", typeof (OpenClientPushMessageReceiverInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this invoker type as the bound managed type; it has no ThresholdClass override,
		/// so that value comes from the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onNotificationMessageClicked' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.selvabex.push.model.UPSNotificationMessage']]"
		[global::Android.Runtime.Register ("onNotificationMessageClicked", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V", "GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public override unsafe void OnNotificationMessageClicked (global::Android.Content.Context p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage p1)
		{
			// Forwards the abstract click callback to the Java object's real implementation.
			const string __id = "onNotificationMessageClicked.(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// An abstract method has no body in this Java class, so the call must be a virtual JNI
			// call that reaches the concrete Java subclass's method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps both managed wrappers reachable until the JNI call has returned, so their Java
			// references cannot be released by garbage collection while Java is still using them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='OpenClientPushMessageReceiver']/method[@name='onReceiveRegId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onReceiveRegId", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe void OnReceiveRegId (global::Android.Content.Context p0, string p1)
		{
			// The registration id string is turned into a local Java string before the call.
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			const string __id = "onReceiveRegId.(Landroid/content/Context;Ljava/lang/String;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Virtual dispatch to the concrete Java implementation of onReceiveRegId.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees the string and keeps p0 alive until here; p1 needs no KeepAlive because
				// Java received the copied string, not the managed object.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='PushMessageReceiver']"
	[global::Android.Runtime.Register ("com/selvabex/push/sdk/PushMessageReceiver", DoNotGenerateAcw=true)]
	public abstract class PushMessageReceiver : global::Com.Selvabex.Push.Sdk.BasePushMessageReceiver, LocalAliasTagsManager.ILocalMessageCallback {
		/// <summary>
		/// Cache for PushMessageReceiver; it also backs the virtual dispatch in
		/// OnNotificationMessageArrived below.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/selvabex/push/sdk/PushMessageReceiver", typeof (PushMessageReceiver));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, lets the virtual call below tell an exact PushMessageReceiver from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// A managed subclass gives a GetType() different from this type, which makes the cache
		/// call the Java method nonvirtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PushMessageReceiver (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='PushMessageReceiver']/constructor[@name='PushMessageReceiver' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PushMessageReceiver () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime is attaching this peer to a Java object that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the native-callable delegate for the arrival callback once it has been built, so
		/// repeated handler lookups reuse the same delegate.
		/// </summary>
		static Delegate cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnNotificationMessageArrived, which is how the
		/// runtime finds it; it returns the delegate that Java's native method is bound to.
		/// </summary>
		static Delegate GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler ()
		{
			// Builds the delegate on first use. JNINativeWrapper wraps n_ so that exceptions are
			// handled before control goes back into Java.
			if (cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ == null)
				cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_);
			return cb_onNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_;
		}

		/// <summary>
		/// Entry point from Java: the four pointers are the JNI environment, the Java receiver, the
		/// context and the message, and the bool result goes straight back to Java.
		/// </summary>
		static bool n_OnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_msg)
		{
			// Finds or makes the managed peer for the Java receiver without taking over the
			// reference; the null-forgiving operator assumes a peer can always be found.
			global::Com.Selvabex.Push.Sdk.PushMessageReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Sdk.PushMessageReceiver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Context and message may come back null when Java passed null, and they are passed on
			// as is.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.Model.UPSNotificationMessage? msg = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.UPSNotificationMessage> (native_msg, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Virtual C# call, so a managed subclass's override decides the value returned to
			// Java.
			bool __ret = __this.OnNotificationMessageArrived (context, msg);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='PushMessageReceiver']/method[@name='onNotificationMessageArrived' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.selvabex.push.model.UPSNotificationMessage']]"
		[global::Android.Runtime.Register ("onNotificationMessageArrived", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z", "GetOnNotificationMessageArrived_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public override unsafe bool OnNotificationMessageArrived (global::Android.Content.Context context, global::Com.Selvabex.Push.Model.UPSNotificationMessage msg)
		{
			// Lets managed code reach the Java implementation, for example when an override calls
			// base.
			const string __id = "onNotificationMessageArrived.(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)Z";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((msg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) msg).Handle);
			// For an exact PushMessageReceiver this is an ordinary virtual call. For a managed
			// subclass the cache calls the Java body nonvirtually, so the call does not come back
			// through n_ into the same override and loop.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

	}

	[global::Android.Runtime.Register ("com/selvabex/push/sdk/PushMessageReceiver", DoNotGenerateAcw=true)]
	internal class PushMessageReceiverInvoker : global::Com.Selvabex.Push.Sdk.PushMessageReceiver {

		/// <summary>
		/// Wraps an existing Java handle only; this type never creates a Java object of its own.
		/// </summary>
		public PushMessageReceiverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate cache keyed to this invoker type, used for the abstract-method calls below.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/selvabex/push/sdk/PushMessageReceiver", typeof (PushMessageReceiverInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='PushMessageReceiver']/method[@name='onNotificationMessageClicked' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.selvabex.push.model.UPSNotificationMessage']]"
		[global::Android.Runtime.Register ("onNotificationMessageClicked", "(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V", "GetOnNotificationMessageClicked_Landroid_content_Context_Lcom_selvabex_push_model_UPSNotificationMessage_Handler")]
		public override unsafe void OnNotificationMessageClicked (global::Android.Content.Context p0, global::Com.Selvabex.Push.Model.UPSNotificationMessage p1)
		{
			// Same forwarding as OpenClientPushMessageReceiverInvoker's click handler, but for the
			// other receiver class.
			const string __id = "onNotificationMessageClicked.(Landroid/content/Context;Lcom/selvabex/push/model/UPSNotificationMessage;)V";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Must be a virtual call: the abstract Java method has no body here, so a nonvirtual
			// call would have nothing to run.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Both wrappers stay reachable until after the JNI call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.sdk']/class[@name='PushMessageReceiver']/method[@name='onReceiveRegId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onReceiveRegId", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnReceiveRegId_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe void OnReceiveRegId (global::Android.Content.Context p0, string p1)
		{
			// Converts the registration id into a local Java string before the call.
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			const string __id = "onReceiveRegId.(Landroid/content/Context;Ljava/lang/String;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// Reaches the concrete Java subclass's onReceiveRegId through virtual dispatch.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deletes the string reference and keeps the context wrapper alive until the call
				// has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
