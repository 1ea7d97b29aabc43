/*
 * Wraps a Java object so managed code can read and write its public fields and call its two
 * constructors through JNI. Every property and constructor goes through the shared static _members
 * table, which looks up Java fields and constructors by name and JNI signature. The string
 * properties convert between .NET and Java strings and free the temporary Java reference after
 * each write. The constructors return early when a Java handle is already attached; otherwise they
 * create the Java object and bind this wrapper to it.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Java.Interop;

namespace Anet.Channel.Flow {
	[global::Android.Runtime.Register ("anet/channel/flow/FlowStat", DoNotGenerateAcw=true)]
	public class FlowStat : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.flow']/class[@name='FlowStat']/field[@name='downstream']"
		[Register ("downstream")]
		public long Downstream {
			get {
				// The key is the field name plus its JNI type code, where J means a Java long. It
				// must match the Java field exactly, or the lookup fails.
				return _members.InstanceFields.GetInt64Value ("downstream.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("downstream.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.flow']/class[@name='FlowStat']/field[@name='protocoltype']"
		[Register ("protocoltype")]
		public string Protocoltype {
			get {
				// The field's object reference is turned into a .NET string. TransferLocalRef lets
				// GetString release that local reference after copying it.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("protocoltype.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a temporary local Java string. The finally block deletes it even
				// if SetValue throws, so repeated writes do not pile up local references; the Java
				// field keeps its own reference to the string.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("protocoltype.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.flow']/class[@name='FlowStat']/field[@name='refer']"
		[Register ("refer")]
		public string Refer {
			get {
				return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("refer.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("refer.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.flow']/class[@name='FlowStat']/field[@name='req_identifier']"
		[Register ("req_identifier")]
		public string ReqIdentifier {
			get {
				return Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("req_identifier.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("req_identifier.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anet.channel.flow']/class[@name='FlowStat']/field[@name='upstream']"
		[Register ("upstream")]
		public long Upstream {
			get {
				return _members.InstanceFields.GetInt64Value ("upstream.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("upstream.J", this, value);
			}
		}

		/// <summary>
		/// Gives the raw handle of the Java class, taken from the same shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the binding runtime which Java class and managed
		/// type this wrapper maps.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over ownership of javaReference.
		/// </summary>
		protected FlowStat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type; every field access and constructor call on this class resolves
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anet/channel/flow/FlowStat", typeof (FlowStat));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anet.channel.flow']/class[@name='FlowStat']/constructor[@name='FlowStat' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FlowStat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating another one would give it a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start allocates the Java object, SetHandle binds it to this wrapper and takes
				// over the local reference, and Finish then runs the "()V" constructor on it.
				// Finish relies on the handle set just before.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='anet.channel.flow']/class[@name='FlowStat']/constructor[@name='FlowStat' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='anet.channel.statist.RequestStatistic']]"
		[Register (".ctor", "(Ljava/lang/String;Lanet/channel/statist/RequestStatistic;)V", "")]
		public unsafe FlowStat (string p0, global::Anet.Channel.Statist.RequestStatistic p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null p1 is passed to Java as a null reference (IntPtr.Zero).
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lanet/channel/statist/RequestStatistic;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lanet/channel/statist/RequestStatistic;)V", this, __args);
			} finally {
				// Releases the temporary Java string for p0, whether or not construction
				// succeeded.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 from being collected while its raw handle, stored in __args, is still
				// in use by the constructor call.
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
