// HMS agent interfaces (com.galvorio.android.hms.agent) that the bound agent API names but that were never bound.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Android.Hms.Agent {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.android.hms.agent']/interface[@name='INoProguard']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/INoProguard", "", "Com.Galvorio.Android.Hms.Agent.INoProguardInvoker")]
	public partial interface INoProguard : IJavaObject, IJavaPeerable {
	}
}

namespace Com.Galvorio.Android.Hms.Agent.Common.Handler {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.android.hms.agent.common.handler']/interface[@name='CheckUpdateHandler']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/common/handler/CheckUpdateHandler", "", "Com.Galvorio.Android.Hms.Agent.Common.Handler.ICheckUpdateHandlerInvoker")]
	public partial interface ICheckUpdateHandler : IJavaObject, IJavaPeerable {
	}
}

namespace Com.Galvorio.Android.Hms.Agent.Push.Handler {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.android.hms.agent.push.handler']/interface[@name='DeleteTokenHandler']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/DeleteTokenHandler", "", "Com.Galvorio.Android.Hms.Agent.Push.Handler.IDeleteTokenHandlerInvoker")]
	public partial interface IDeleteTokenHandler : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.android.hms.agent.push.handler']/interface[@name='DeleteTokenHandler']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onResult", "(I)V", "GetOnResult_IHandler:Com.Galvorio.Android.Hms.Agent.Push.Handler.IDeleteTokenHandlerInvoker, AliThirdPushBinding")]
		void OnResult (int p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.android.hms.agent.push.handler']/interface[@name='EnableReceiveNormalMsgHandler']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/EnableReceiveNormalMsgHandler", "", "Com.Galvorio.Android.Hms.Agent.Push.Handler.IEnableReceiveNormalMsgHandlerInvoker")]
	public partial interface IEnableReceiveNormalMsgHandler : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/EnableReceiveNormalMsgHandler", DoNotGenerateAcw=true)]
	internal partial class IEnableReceiveNormalMsgHandlerInvoker : global::Java.Lang.Object, IEnableReceiveNormalMsgHandler {
		/// <summary>
		/// Member cache for the EnableReceiveNormalMsgHandler interface itself. It is built when
		/// the invoker type is first used and is shared by every invoker instance.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/android/hms/agent/push/handler/EnableReceiveNormalMsgHandler", typeof (IEnableReceiveNormalMsgHandlerInvoker));

		/// <summary>
		/// Handle of the interface class, used only by Validate. It differs from the per-instance
		/// class_ref, which holds the concrete class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete Java class captured in the constructor, not the interface.
		/// Threshold checks in Java.Lang.Object therefore run against the class that actually
		/// implements this object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker. It is set once in the constructor, released in
		/// Dispose, and stays IntPtr.Zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Goes through the runtime's object map, so a handle that already has a managed peer
		/// yields that peer instead of a new invoker. transfer tells the runtime what to do with
		/// the passed reference.
		/// </summary>
		public static IEnableReceiveNormalMsgHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEnableReceiveNormalMsgHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the type check happens before
		/// Java.Lang.Object takes the handle. On success it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts implementers and subclasses, so any Java object
			// implementing the interface passes. Anything else fails with its Java class name in
			// the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.galvorio.android.hms.agent.push.handler.EnableReceiveNormalMsgHandler'.");
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base releases the object handle. The zero
		/// check and the reset make a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wrapping happens in order: Validate checks the handle, the base constructor stores it,
		/// and only then does the body read the object's class through the stored Handle.
		/// </summary>
		public IEnableReceiveNormalMsgHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only during the current JNI
			// call, so it cannot be kept in a field as it is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference lets class_ref outlive this call and be used from
			// other threads until Dispose deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global copy exists the local reference is no longer needed. Deleting it
			// keeps the JNI local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.android.hms.agent.push.handler']/interface[@name='EnableReceiveNotifyMsgHandler']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/EnableReceiveNotifyMsgHandler", "", "Com.Galvorio.Android.Hms.Agent.Push.Handler.IEnableReceiveNotifyMsgHandlerInvoker")]
	public partial interface IEnableReceiveNotifyMsgHandler : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/EnableReceiveNotifyMsgHandler", DoNotGenerateAcw=true)]
	internal partial class IEnableReceiveNotifyMsgHandlerInvoker : global::Java.Lang.Object, IEnableReceiveNotifyMsgHandler {
		/// <summary>
		/// Same layout as the normal-message invoker, but keyed by the
		/// EnableReceiveNotifyMsgHandler interface name, which matches both Register attributes
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/android/hms/agent/push/handler/EnableReceiveNotifyMsgHandler", typeof (IEnableReceiveNotifyMsgHandlerInvoker));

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

		public static IEnableReceiveNotifyMsgHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Existing managed peers are reused, so calling this twice for one Java object does
			// not produce two wrappers.
			return global::Java.Lang.Object.GetObject<IEnableReceiveNotifyMsgHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of an unrelated Java type throws InvalidCastException here, before any
			// reference is stored.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.galvorio.android.hms.agent.push.handler.EnableReceiveNotifyMsgHandler'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete keeps ThresholdClass from returning a released reference
			// after disposal.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEnableReceiveNotifyMsgHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is valid here only because the base constructor has already run with the
			// validated handle.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.android.hms.agent.push.handler']/interface[@name='GetPushStateHandler']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/GetPushStateHandler", "", "Com.Galvorio.Android.Hms.Agent.Push.Handler.IGetPushStateHandlerInvoker")]
	public partial interface IGetPushStateHandler : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/GetPushStateHandler", DoNotGenerateAcw=true)]
	internal partial class IGetPushStateHandlerInvoker : global::Java.Lang.Object, IGetPushStateHandler {
		/// <summary>
		/// Interface-keyed cache for GetPushStateHandler. The invoker declares no callback methods,
		/// so the cache is reached only through java_class_ref and the JniPeerMembers property.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/android/hms/agent/push/handler/GetPushStateHandler", typeof (IGetPushStateHandlerInvoker));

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

		/// <summary>
		/// Per-instance class reference: two invokers wrapping objects of the same Java class each
		/// hold their own global reference to it.
		/// </summary>
		IntPtr class_ref;

		public static IGetPushStateHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGetPushStateHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check uses the interface class, so an object of any implementing class passes,
			// and that concrete class is what the constructor then records.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.galvorio.android.hms.agent.push.handler.GetPushStateHandler'.");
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
		/// A handle that fails Validate throws before the base constructor runs, so the base never
		/// receives it.
		/// </summary>
		public IGetPushStateHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.android.hms.agent.push.handler']/interface[@name='GetTokenHandler']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/GetTokenHandler", "", "Com.Galvorio.Android.Hms.Agent.Push.Handler.IGetTokenHandlerInvoker")]
	public partial interface IGetTokenHandler : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/GetTokenHandler", DoNotGenerateAcw=true)]
	internal partial class IGetTokenHandlerInvoker : global::Java.Lang.Object, IGetTokenHandler {
		/// <summary>
		/// Cache for the GetTokenHandler interface, built on first use and shared by all of its
		/// invokers.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/android/hms/agent/push/handler/GetTokenHandler", typeof (IGetTokenHandlerInvoker));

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
		/// The return type is the interface, so callers get either an existing managed
		/// implementation or an invoker like this one.
		/// </summary>
		public static IGetTokenHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGetTokenHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.galvorio.android.hms.agent.push.handler.GetTokenHandler'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a non-zero handle is deleted, which covers Dispose being called a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGetTokenHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// These three steps turn the local class reference into a global one and then release
			// the local one. Each step depends on the one before it.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.android.hms.agent.push.handler']/interface[@name='QueryAgreementHandler']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/QueryAgreementHandler", "", "Com.Galvorio.Android.Hms.Agent.Push.Handler.IQueryAgreementHandlerInvoker")]
	public partial interface IQueryAgreementHandler : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/push/handler/QueryAgreementHandler", DoNotGenerateAcw=true)]
	internal partial class IQueryAgreementHandlerInvoker : global::Java.Lang.Object, IQueryAgreementHandler {
		/// <summary>
		/// Cache keyed by the QueryAgreementHandler interface name, the same name given in the
		/// Validate message below.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/android/hms/agent/push/handler/QueryAgreementHandler", typeof (IQueryAgreementHandlerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reads the per-instance field, so after Dispose this returns IntPtr.Zero rather than
			// a class handle.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IQueryAgreementHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IQueryAgreementHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.galvorio.android.hms.agent.push.handler.QueryAgreementHandler'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releasing the reference falls to this invoker, since its own constructor created it
			// and only this private field holds it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// An object arriving from Java as a QueryAgreementHandler is wrapped through here, after
		/// Validate confirms that it implements the interface.
		/// </summary>
		public IQueryAgreementHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
