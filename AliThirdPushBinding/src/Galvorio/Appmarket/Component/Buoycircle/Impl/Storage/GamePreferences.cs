/*
 * Wraps a Java key-value store built from a Context and a file name, and exposes string get, save
 * and remove plus clear as direct calls into the Java methods. Each method converts its C# strings
 * to Java string local references and calls the Java method by its name and signature through the
 * shared _members table. It deletes those references in a finally block, so they are released even
 * when the call throws. Boolean results are returned exactly as Java gives them. Managed
 * subclasses can override the methods, and the Get...Handler and n_ pairs route Java-side calls
 * back into those overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='GamePreferences']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/storage/GamePreferences", DoNotGenerateAcw=true)]
	public class GamePreferences : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class; the field, constructor and method lookups below all go
		/// through it by name and signature.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/storage/GamePreferences", typeof (GamePreferences));

		/// <summary>
		/// Cached delegates for Java-to-managed calls, each built on the first request from the
		/// runtime and reused after that.
		/// </summary>
		static Delegate cb_clear;
		static Delegate cb_getString_Ljava_lang_String_;
		static Delegate cb_remove_Ljava_lang_String_;
		static Delegate cb_saveString_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Binds the protected Java field named "preferenses" as it stands; each get reads the
		/// field anew through JNI instead of caching it.
		/// </summary>
		[global::Android.Runtime.Register ("preferenses")]
		protected global::Android.Content.ISharedPreferences Preferenses {
			get {
				// GetObject takes over the local reference for the field value and returns a
				// managed ISharedPreferences wrapper, or null when the field is null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences> (_members.InstanceFields.GetObjectValue ("preferenses.Landroid/content/SharedPreferences;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter makes its own local reference for the new value and stores it into
				// the field. The finally then deletes that reference, while the field itself still
				// refers to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("preferenses.Landroid/content/SharedPreferences;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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
		/// Wraps an existing Java reference; transfer decides who releases it.
		/// </summary>
		protected GamePreferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='GamePreferences']/constructor[@name='GamePreferences' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe GamePreferences (global::Android.Content.Context context, string fileName) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already bound, so no second Java object is made for
			// this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string for fileName is created before the try, so the finally can always
			// delete it.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_fileName);
				// Creates the Java object through the (Context, String) constructor for the
				// runtime type of this object and binds the returned local reference to this
				// wrapper.
				SetHandle (
						_members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args).Handle,
						JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_fileName);
				// Releases the fileName reference and keeps context alive until the constructor
				// call has finished.
				GC.KeepAlive (context);
			}
		}

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-to-managed entry for clear; it forwards to a managed override of Clear and returns
		/// its bool to Java.
		/// </summary>
		static bool n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.GamePreferences __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.GamePreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Clear ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='GamePreferences']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()Z", "GetClearHandler")]
		public virtual unsafe bool Clear ()
		{
			const string __id = "clear.()Z";
			// There are no arguments, so null stands in place of the argument block.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming key without taking Java's reference, then turns the managed result
		/// into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.GamePreferences __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.GamePreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetString (key));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='GamePreferences']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public virtual unsafe string GetString (string key)
		{
			const string __id = "getString.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string and releases its local reference; returning
				// from inside the try still runs the finally that deletes the key reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate GetRemove_Ljava_lang_String_Handler ()
		{
			if (cb_remove_Ljava_lang_String_ == null)
				cb_remove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Remove_Ljava_lang_String_);
			return cb_remove_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for remove; the key is read without taking ownership and the bool
		/// from the override is returned to Java.
		/// </summary>
		static bool n_Remove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.GamePreferences __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.GamePreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return __this.Remove (key);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='GamePreferences']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("remove", "(Ljava/lang/String;)Z", "GetRemove_Ljava_lang_String_Handler")]
		public virtual unsafe bool Remove (string key)
		{
			const string __id = "remove.(Ljava/lang/String;)Z";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// The bool comes straight from the Java remove method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate GetSaveString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_saveString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_saveString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SaveString_Ljava_lang_String_Ljava_lang_String_);
			return cb_saveString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The parameter is named Key with a capital K as it stands; both strings are wrapped
		/// without taking ownership before forwarding.
		/// </summary>
		static bool n_SaveString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_Key, IntPtr native_value)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.GamePreferences __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Storage.GamePreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string Key = JNIEnv.GetString (native_Key, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return __this.SaveString (Key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.storage']/class[@name='GamePreferences']/method[@name='saveString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("saveString", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSaveString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SaveString (string Key, string value)
		{
			const string __id = "saveString.(Ljava/lang/String;Ljava/lang/String;)Z";
			// Both references are created before the try, and each is deleted in the finally after
			// the Java call returns or throws.
			IntPtr native_Key = JNIEnv.NewString (Key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_Key);
				__args [1] = new JniArgumentValue (native_value);
				// Returns the Java method's bool unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_Key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
