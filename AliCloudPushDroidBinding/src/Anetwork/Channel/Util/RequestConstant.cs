/*
 * Gives RequestConstant a public no-argument constructor that creates the matching Java object
 * through JNI and binds its handle to this managed instance.
 */
using System;
using Android.Runtime;

namespace Anetwork.Channel.Util
{
	partial class RequestConstant
	{
		// Metadata.xml XPath constructor reference: path="/api/package[@name='anetwork.channel.util']/class[@name='RequestConstant']/constructor[@name='RequestConstant' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RequestConstant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of a constructor taking no arguments.
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// This object takes ownership of the returned local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
