/*
 * Binds a Java class that holds two float values, exposed as the virtual properties
 * PositionXPercent and PositionYPercent, and offers a static GetInstance(Context) that returns a
 * wrapped Java object. Reads and writes from C# call the Java getters and setters through
 * _members. For a managed subclass that overrides a property, each Register attribute names a
 * handler that supplies a callback delegate, and Java calls to that getter or setter come back
 * through the matching n_ method to the managed override. The nested SharedKeys class holds two
 * string key constants, which the obsolete SharedKeysConsts re-exposes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage {


	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/storage/SharedInfoService
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/storage/SharedInfoService", DoNotGenerateAcw=true)]
	public class SharedInfoService : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegates, one per getter and setter; each is created on first request
		/// by its handler method below and reused afterwards.
		/// </summary>
		static Delegate cb_getPositionXPercent;
		static Delegate cb_setPositionXPercent_F;
		static Delegate cb_getPositionYPercent;
		static Delegate cb_setPositionYPercent_F;

		/// <summary>
		/// Handle of the bound Java class, the same one ThresholdClass returns.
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

		/// <summary>
		/// Wraps an existing Java reference; protected, so only this type and subclasses can call
		/// it.
		/// </summary>
		protected SharedInfoService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named in the getter's Register attribute; it supplies the native callback for a managed
		/// subclass that overrides PositionXPercent.
		/// </summary>
		static Delegate GetGetPositionXPercentHandler ()
		{
			if (cb_getPositionXPercent == null)
				cb_getPositionXPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPositionXPercent);
			return cb_getPositionXPercent;
		}

		/// <summary>
		/// Runs when Java calls getPositionXPercent on a managed subclass instance: it finds the
		/// managed wrapper for native__this without taking ownership of the reference, then reads
		/// the virtual property so the override supplies the value.
		/// </summary>
		static float n_GetPositionXPercent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PositionXPercent;
		}

		static Delegate GetSetPositionXPercent_FHandler ()
		{
			if (cb_setPositionXPercent_F == null)
				cb_setPositionXPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPositionXPercent_F);
			return cb_setPositionXPercent_F;
		}

		/// <summary>
		/// Setter counterpart: finds the wrapper the same way and assigns the incoming float to the
		/// virtual property, so an override setter runs.
		/// </summary>
		static void n_SetPositionXPercent_F (IntPtr jnienv, IntPtr native__this, float positionXPercent)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PositionXPercent = positionXPercent;
		}

		/// <summary>
		/// Getter and setter forward to the Java methods getPositionXPercent and
		/// setPositionXPercent; the float is passed unchanged, with no range check on this side.
		/// </summary>
		public virtual unsafe float PositionXPercent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='SharedInfoService']/method[@name='getPositionXPercent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPositionXPercent", "()F", "GetGetPositionXPercentHandler")]
			get {
				// InvokeVirtualSingleMethod calls the float-returning Java getter on this object,
				// with no arguments.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getPositionXPercent.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='SharedInfoService']/method[@name='setPositionXPercent' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setPositionXPercent", "(F)V", "GetSetPositionXPercent_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The new value is the only argument, passed as a JNI float.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPositionXPercent.(F)V", this, __args);
			}
		}

		/// <summary>
		/// Same lazy create-once pattern as the X getter handler, for PositionYPercent.
		/// </summary>
		static Delegate GetGetPositionYPercentHandler ()
		{
			if (cb_getPositionYPercent == null)
				cb_getPositionYPercent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPositionYPercent);
			return cb_getPositionYPercent;
		}

		/// <summary>
		/// Java-to-managed entry for getPositionYPercent; it reads the virtual property on the
		/// wrapper for native__this.
		/// </summary>
		static float n_GetPositionYPercent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PositionYPercent;
		}

		static Delegate GetSetPositionYPercent_FHandler ()
		{
			if (cb_setPositionYPercent_F == null)
				cb_setPositionYPercent_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPositionYPercent_F);
			return cb_setPositionYPercent_F;
		}

		/// <summary>
		/// Java-to-managed entry for setPositionYPercent; it assigns the incoming value to the
		/// virtual property.
		/// </summary>
		static void n_SetPositionYPercent_F (IntPtr jnienv, IntPtr native__this, float positionYPercent)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PositionYPercent = positionYPercent;
		}

		/// <summary>
		/// Same forwarding as PositionXPercent, for the Y getter and setter.
		/// </summary>
		public virtual unsafe float PositionYPercent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='SharedInfoService']/method[@name='getPositionYPercent' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPositionYPercent", "()F", "GetGetPositionYPercentHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getPositionYPercent.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='SharedInfoService']/method[@name='setPositionYPercent' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setPositionYPercent", "(F)V", "GetSetPositionYPercent_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPositionYPercent.(F)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='SharedInfoService']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/galvorio/appmarket/component/buoycircle/impl/storage/SharedInfoService;", "")]
		public static unsafe global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService GetInstance (global::Android.Content.Context? context)
		{
			// Signature: Context in, this class's Java type out.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/galvorio/appmarket/component/buoycircle/impl/storage/SharedInfoService;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// context is nullable and is passed to the Java method as it is.
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject returns the managed wrapper for the returned Java object and takes
				// over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the context wrapper alive until the Java call has returned, even if it
				// throws.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Lookup table for this Java class; the properties and GetInstance all go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/storage/SharedInfoService", typeof (SharedInfoService));

		/// <summary>
		///  <para>Common key value pairs</para>
		/// </summary>
		/// <java-name>
		/// com/galvorio/appmarket/component/buoycircle/impl/storage/SharedInfoService$SharedKeys
		/// </java-name>
		[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/storage/SharedInfoService$SharedKeys", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'SharedKeys' type. This type will be removed in a future release.")]
		public abstract class SharedKeysConsts : global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.SharedInfoService.SharedKeys {

			/// <summary>
			/// With a private constructor on an abstract class, no type outside this one can derive
			/// from it, so it only re-exposes the constants it inherits from SharedKeys.
			/// </summary>
			private SharedKeysConsts ()
			{
			}
		}

		/// <java-name>
		/// com/galvorio/appmarket/component/buoycircle/impl/storage/SharedInfoService$SharedKeys
		/// </java-name>
		[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/storage/SharedInfoService$SharedKeys", DoNotGenerateAcw=true)]
		public abstract class SharedKeys : global::Java.Lang.Object {
			/// <summary>
			/// Register maps each constant to its Java field name; as C# const values they are
			/// copied into calling code when that code is built.
			/// </summary>
			[global::Android.Runtime.Register ("POSITION_X_PERCENT_KEY_PARAM")]
			public const string PositionXPercentKeyParam = "buoy.positionxpercent.key.param";
			[global::Android.Runtime.Register ("POSITION_Y_PERCENT_KEY_PARAM")]
			public const string PositionYPercentKeyParam = "buoy.positionypercent.key.param";

			/// <summary>
			/// Internal constructor: only this assembly can derive from SharedKeys, as
			/// SharedKeysConsts does; the class carries only constants.
			/// </summary>
			internal SharedKeys ()
			{
			}
		}
	}
}
