/*
 * Wraps the Java class com/lanmetor/tablayout/TabItemBean so .NET code can create it and read or
 * write its four string properties: indicator color, title, title color and title selected color.
 * Each property getter and setter calls the matching Java method through the shared _members
 * table, converting strings to JNI references and back. Calls also run the other way: each n_
 * method is a static entry point that Java calls, which finds the managed peer and forwards to the
 * virtual property, so a managed subclass that overrides a property is what Java sees. The handler
 * getters create those entry-point delegates on first request and cache them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanmetor.Tablayout {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='TabItemBean']"
	[global::Android.Runtime.Register ("com/lanmetor/tablayout/TabItemBean", DoNotGenerateAcw=true)]
	public class TabItemBean : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member here: it resolves Java method IDs from the "name.signature"
		/// strings each member keeps in __id, and it holds the Java class reference.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanmetor/tablayout/TabItemBean", typeof (TabItemBean));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and
		/// managed type this binding maps, the same values _members holds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells whether this peer takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected TabItemBean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TabItemBean () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this peer, so returning
			// here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance uses the runtime type from GetType(), which may be a managed
				// subclass; SetHandle binds the returned local reference to this peer before
				// FinishCreateInstance completes construction with the constructor named by __id.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe TabItemBean (string? titleColor, string? titleSelectedColor, string? title, string? indicatorColor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Four Java strings in a fixed order; this must agree with the argument slots filled
			// below.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// Each .NET string becomes a JNI local reference up front, and all four are released
			// in the finally whether or not construction succeeds.
			IntPtr native_titleColor = JNIEnv.NewString (titleColor);
			IntPtr native_titleSelectedColor = JNIEnv.NewString (titleSelectedColor);
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_indicatorColor = JNIEnv.NewString (indicatorColor);
			try {
				// Slots are passed by position to the Java constructor as titleColor,
				// titleSelectedColor, title, indicatorColor; title is third, not first, so
				// reordering these would hand a value to a different parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_titleColor);
				__args [1] = new JniArgumentValue (native_titleSelectedColor);
				__args [2] = new JniArgumentValue (native_title);
				__args [3] = new JniArgumentValue (native_indicatorColor);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The local references are only needed for the call; deleting them keeps the JNI
				// local reference table from filling when many items are built in one native
				// frame.
				JNIEnv.DeleteLocalRef (native_titleColor);
				JNIEnv.DeleteLocalRef (native_titleSelectedColor);
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_indicatorColor);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getIndicatorColor; null until the handler getter
		/// below first runs.
		/// </summary>
		static Delegate? cb_getIndicatorColor;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attributes on n_GetIndicatorColor and the
		/// property getter, so it is looked up by that name rather than called directly. Wraps
		/// n_GetIndicatorColor through JNINativeWrapper once and returns the same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetIndicatorColorHandler ()
		{
			if (cb_getIndicatorColor == null)
				cb_getIndicatorColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndicatorColor);
			return cb_getIndicatorColor;
		}

		[global::Android.Runtime.Register ("getIndicatorColor", "()Ljava/lang/String;", "GetGetIndicatorColorHandler")]
		static IntPtr n_GetIndicatorColor (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is Java's reference to the object; DoNotTransfer leaves it owned by
			// Java, and GetObject yields the managed peer for it.
			global::Com.Lanmetor.Tablayout.TabItemBean __this = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.TabItemBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual IndicatorColor, so an override in a managed subclass supplies the
			// value, and returns a new Java string reference to the Java caller.
			return JNIEnv.NewString (__this.IndicatorColor);
		}
#pragma warning restore 0169

		static Delegate? cb_setIndicatorColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIndicatorColor_Ljava_lang_String_Handler ()
		{
			// Same lazy create-once pattern as the getter handler, here for the setter callback.
			if (cb_setIndicatorColor_Ljava_lang_String_ == null)
				cb_setIndicatorColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIndicatorColor_Ljava_lang_String_);
			return cb_setIndicatorColor_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("setIndicatorColor", "(Ljava/lang/String;)V", "GetSetIndicatorColor_Ljava_lang_String_Handler")]
		static void n_SetIndicatorColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_indicatorColor)
		{
			global::Com.Lanmetor.Tablayout.TabItemBean __this = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.TabItemBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference belongs to the Java caller, hence DoNotTransfer; the
			// converted .NET string is then passed to the virtual setter.
			string? indicatorColor = JNIEnv.GetString (native_indicatorColor, JniHandleOwnership.DoNotTransfer);
			__this.IndicatorColor = indicatorColor;
		}
#pragma warning restore 0169

		public virtual unsafe string? IndicatorColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='TabItemBean']/method[@name='getIndicatorColor' and count(parameter)=0]"
			[Register ("getIndicatorColor", "()Ljava/lang/String;", "GetGetIndicatorColorHandler")]
			get {
				const string __id = "getIndicatorColor.()Ljava/lang/String;";
				try {
					// Calls Java getIndicatorColor through _members; __rm holds a local reference
					// to the returned string.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString convert the string and release that local
					// reference, so nothing is left for the caller to delete.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='TabItemBean']/method[@name='setIndicatorColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIndicatorColor", "(Ljava/lang/String;)V", "GetSetIndicatorColor_Ljava_lang_String_Handler")]
			set {
				const string __id = "setIndicatorColor.(Ljava/lang/String;)V";
				// Created before the try so the finally can always delete it; the one-slot
				// stackalloc array carries it as the only argument of setIndicatorColor.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released after the Java call returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getTitle callback, built on first request by the handler
		/// getter below.
		/// </summary>
		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitle);
			return cb_getTitle;
		}

		[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanmetor.Tablayout.TabItemBean __this = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.TabItemBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Title, possibly overridden, is turned into a fresh Java string returned
			// to Java.
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		static Delegate? cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			global::Com.Lanmetor.Tablayout.TabItemBean __this = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.TabItemBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java keeps ownership of native_title; only the converted .NET string reaches the
			// virtual Title setter.
			string? title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.Title = title;
		}
#pragma warning restore 0169

		public virtual unsafe string? Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='TabItemBean']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				try {
					// Invokes Java getTitle; the returned local reference is consumed by GetString
					// on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='TabItemBean']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTitle.(Ljava/lang/String;)V";
				// Same convert, call, delete order as the IndicatorColor setter; the reference is
				// deleted only after InvokeVirtualVoidMethod has returned.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getTitleColor callback, created once by
		/// GetGetTitleColorHandler.
		/// </summary>
		static Delegate? cb_getTitleColor;
#pragma warning disable 0169
		static Delegate GetGetTitleColorHandler ()
		{
			if (cb_getTitleColor == null)
				cb_getTitleColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitleColor);
			return cb_getTitleColor;
		}

		[global::Android.Runtime.Register ("getTitleColor", "()Ljava/lang/String;", "GetGetTitleColorHandler")]
		static IntPtr n_GetTitleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanmetor.Tablayout.TabItemBean __this = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.TabItemBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's getTitleColor to the virtual TitleColor so a managed override
			// answers it.
			return JNIEnv.NewString (__this.TitleColor);
		}
#pragma warning restore 0169

		static Delegate? cb_setTitleColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitleColor_Ljava_lang_String_Handler ()
		{
			if (cb_setTitleColor_Ljava_lang_String_ == null)
				cb_setTitleColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitleColor_Ljava_lang_String_);
			return cb_setTitleColor_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("setTitleColor", "(Ljava/lang/String;)V", "GetSetTitleColor_Ljava_lang_String_Handler")]
		static void n_SetTitleColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_titleColor)
		{
			global::Com.Lanmetor.Tablayout.TabItemBean __this = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.TabItemBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts without taking ownership, since Java still owns native_titleColor.
			string? titleColor = JNIEnv.GetString (native_titleColor, JniHandleOwnership.DoNotTransfer);
			__this.TitleColor = titleColor;
		}
#pragma warning restore 0169

		public virtual unsafe string? TitleColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='TabItemBean']/method[@name='getTitleColor' and count(parameter)=0]"
			[Register ("getTitleColor", "()Ljava/lang/String;", "GetGetTitleColorHandler")]
			get {
				const string __id = "getTitleColor.()Ljava/lang/String;";
				try {
					// Invokes Java getTitleColor; GetString then takes and releases the local
					// reference in __rm.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='TabItemBean']/method[@name='setTitleColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitleColor", "(Ljava/lang/String;)V", "GetSetTitleColor_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTitleColor.(Ljava/lang/String;)V";
				// Converted before the try; the finally deletes this reference once setTitleColor
				// returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getTitleSelectedColor callback, created on first request.
		/// </summary>
		static Delegate? cb_getTitleSelectedColor;
#pragma warning disable 0169
		static Delegate GetGetTitleSelectedColorHandler ()
		{
			if (cb_getTitleSelectedColor == null)
				cb_getTitleSelectedColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTitleSelectedColor);
			return cb_getTitleSelectedColor;
		}

		[global::Android.Runtime.Register ("getTitleSelectedColor", "()Ljava/lang/String;", "GetGetTitleSelectedColorHandler")]
		static IntPtr n_GetTitleSelectedColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Lanmetor.Tablayout.TabItemBean __this = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.TabItemBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed TitleSelectedColor, possibly overridden, as a new Java string
			// reference.
			return JNIEnv.NewString (__this.TitleSelectedColor);
		}
#pragma warning restore 0169

		static Delegate? cb_setTitleSelectedColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitleSelectedColor_Ljava_lang_String_Handler ()
		{
			if (cb_setTitleSelectedColor_Ljava_lang_String_ == null)
				cb_setTitleSelectedColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitleSelectedColor_Ljava_lang_String_);
			return cb_setTitleSelectedColor_Ljava_lang_String_;
		}

		[global::Android.Runtime.Register ("setTitleSelectedColor", "(Ljava/lang/String;)V", "GetSetTitleSelectedColor_Ljava_lang_String_Handler")]
		static void n_SetTitleSelectedColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_titleSelectedColor)
		{
			global::Com.Lanmetor.Tablayout.TabItemBean __this = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.TabItemBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer again: the Java caller owns the argument reference, and only the .NET
			// copy is stored through the setter.
			string? titleSelectedColor = JNIEnv.GetString (native_titleSelectedColor, JniHandleOwnership.DoNotTransfer);
			__this.TitleSelectedColor = titleSelectedColor;
		}
#pragma warning restore 0169

		public virtual unsafe string? TitleSelectedColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='TabItemBean']/method[@name='getTitleSelectedColor' and count(parameter)=0]"
			[Register ("getTitleSelectedColor", "()Ljava/lang/String;", "GetGetTitleSelectedColorHandler")]
			get {
				const string __id = "getTitleSelectedColor.()Ljava/lang/String;";
				try {
					// Invokes Java getTitleSelectedColor; the local reference in __rm is released
					// by GetString with TransferLocalRef.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout']/class[@name='TabItemBean']/method[@name='setTitleSelectedColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitleSelectedColor", "(Ljava/lang/String;)V", "GetSetTitleSelectedColor_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTitleSelectedColor.(Ljava/lang/String;)V";
				// Same pattern as the other setters: one local reference, one argument slot,
				// deleted in the finally after setTitleSelectedColor runs.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
