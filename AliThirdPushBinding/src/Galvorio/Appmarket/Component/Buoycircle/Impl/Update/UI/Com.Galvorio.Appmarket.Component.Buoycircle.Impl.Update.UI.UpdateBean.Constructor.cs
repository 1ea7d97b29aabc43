/*
 * Creates the Java object through its no-argument constructor, signature "()V", and attaches its
 * handle to this managed peer, unless a handle is already present.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI {
	public partial class UpdateBean {
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UpdateBean () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			try {
				// A nonzero handle means a Java object is already attached, so no second one is
				// made.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;
			
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
