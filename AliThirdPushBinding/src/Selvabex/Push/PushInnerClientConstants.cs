/*
 * Exposes the Java class PushInnerClientConstants and its nested ReportTypeConstant. The nested
 * type holds an int constant that managed code reads without JNI. ReportTypeConstantConsts is
 * registered against the same nested Java class, derives from it, and is marked obsolete in favour
 * of ReportTypeConstant. The outer class has the usual peer setup: a per-class member table, a
 * public constructor that creates a Java instance, and an internal one that wraps an existing
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Selvabex.Push;

namespace Com.Selvabex.Push
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushInnerClientConstants']"
	[global::Android.Runtime.Register ("com/selvabex/push/PushInnerClientConstants", DoNotGenerateAcw=true)]
	public sealed class PushInnerClientConstants : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushInnerClientConstants.ReportTypeConstant']"
		[global::Android.Runtime.Register ("com/selvabex/push/PushInnerClientConstants$ReportTypeConstant", DoNotGenerateAcw=true)]
		public abstract class ReportTypeConstant : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushInnerClientConstants.ReportTypeConstant']/field[@name='TYPE_NOTICE_CLICK' and @type='int']"
			[Register ("TYPE_NOTICE_CLICK")]
			public const int TypeNoticeClick = (int) 1030;

			/// <summary>
			/// Internal, so only this assembly can derive from the abstract type;
			/// ReportTypeConstantConsts below does.
			/// </summary>
			internal ReportTypeConstant ()
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushInnerClientConstants.ReportTypeConstant']"
		[global::Android.Runtime.Register("com/selvabex/push/PushInnerClientConstants$ReportTypeConstant", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'ReportTypeConstant' type. This type will be removed in a future release.")]
		public abstract class ReportTypeConstantConsts : global::Com.Selvabex.Push.PushInnerClientConstants.ReportTypeConstant
		{
			/// <summary>
			/// Private, so ReportTypeConstantConsts cannot be derived from or instantiated anywhere
			/// else; it serves only as a second name for the constants it inherits.
			/// </summary>
			ReportTypeConstantConsts ()
			{
			}
		}

		/// <summary>
		/// Member table for the outer Java class only; the nested types declare none of their own.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/PushInnerClientConstants", typeof (PushInnerClientConstants));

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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushInnerClientConstants']/constructor[@name='PushInnerClientConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PushInnerClientConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the wrapper already has a handle, so it never binds two Java
			// objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two-step creation through the ()V constructor, with the new reference handed to
				// this wrapper by SetHandle in between.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one; transfer controls ownership of
		/// that reference.
		/// </summary>
		internal PushInnerClientConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
