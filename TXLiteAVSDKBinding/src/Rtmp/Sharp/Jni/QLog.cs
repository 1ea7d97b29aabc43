using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Rtmp.Sharp.Jni
{
	/// <summary>
	/// DoNotGenerateAcw binds this type to the existing Java class instead of generating a Java
	/// callable wrapper for it.
	/// </summary>
	[Register("com/tencent/rtmp/sharp/jni/QLog", DoNotGenerateAcw = true)]
	public class QLog : Java.Lang.Object
	{
		/// <summary>
		/// Each Register maps a constant to the Java field of the same name; being C# consts, these
		/// values are compiled into callers and do not follow changes on the Java side.
		/// </summary>
		[Register("CLR")]
		public const int Clr = 2;

		[Register("DEV")]
		public const int Dev = 4;

		[Register("ERR_KEY")]
		public const string ErrKey = "qq_error|";

		[Register("LOG_ITEM_MAX_CACHE_SIZE")]
		public const int LogItemMaxCacheSize = 50;

		[Register("TAG_REPORTLEVEL_COLORUSER")]
		public const string TagReportlevelColoruser = "W";

		[Register("TAG_REPORTLEVEL_DEVELOPER")]
		public const string TagReportlevelDeveloper = "D";

		[Register("TAG_REPORTLEVEL_USER")]
		public const string TagReportlevelUser = "E";

		[Register("USR")]
		public const int Usr = 1;

		/// <summary>
		/// Every field, method and constructor access in this class is looked up through this
		/// table, keyed by the Java member name plus its JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/rtmp/sharp/jni/QLog", typeof(QLog));

		[Register("sBuildNumber")]
		public static string SBuildNumber
		{
			get
			{
				// The field read yields a local reference; TransferLocalRef lets GetString take
				// ownership of it and release it after copying the text.
				var reference = _members.StaticFields.GetObjectValue("sBuildNumber.Ljava/lang/String;");
				return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// NewString returns a local reference owned here, so the finally block deletes it
				// whether or not SetValue throws.
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					_members.StaticFields.SetValue("sBuildNumber.Ljava/lang/String;", new JniObjectReference(native_value, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the bound Java class.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// The Java.Lang.Object base uses this class handle and ThresholdType to tell members bound
		/// here apart from those of subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states who owns
		/// javaReference.
		/// </summary>
		protected QLog(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe QLog()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the object is being wrapped rather than created, so
			// no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a subclass gets an instance of its own Java type; the
			// handle must be set before FinishCreateInstance runs the Java ()V constructor on it.
			var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		public static unsafe bool IsColorLevel
		{
			[Register("isColorLevel", "()Z", "")]
			get
			{
				// A null argument pointer matches the empty ()Z signature.
				return _members.StaticMethods.InvokeBooleanMethod("isColorLevel.()Z", null);
			}
		}

		public static unsafe bool IsDevelopLevel
		{
			[Register("isDevelopLevel", "()Z", "")]
			get
			{
				return _members.StaticMethods.InvokeBooleanMethod("isDevelopLevel.()Z", null);
			}
		}

		/// <summary>
		/// The argument order must match the (String, int, String) signature in encodedMember. For
		/// example, D("Main", 1, "started") creates two Java strings, packs [string, 1, string],
		/// calls "d.(...)V" and then deletes both strings.
		/// </summary>
		static unsafe void InvokeLog(string encodedMember, string p0, int p1, string p2)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			try
			{
				// stackalloc keeps the argument block on the stack for the duration of the call,
				// so there is nothing to free.
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(native_p0);
				args[1] = new JniArgumentValue(p1);
				args[2] = new JniArgumentValue(native_p2);
				_members.StaticMethods.InvokeVoidMethod(encodedMember, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p2);
			}
		}

		/// <summary>
		/// Same as the three-argument helper, plus a trailing Throwable passed by handle.
		/// </summary>
		static unsafe void InvokeLog(string encodedMember, string p0, int p1, string p2, Java.Lang.Throwable p3)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p2 = JNIEnv.NewString(p2);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(native_p0);
				args[1] = new JniArgumentValue(p1);
				args[2] = new JniArgumentValue(native_p2);
				// A null Throwable becomes a zero handle, which JNI reads as Java null.
				args[3] = new JniArgumentValue(p3 == null ? IntPtr.Zero : p3.Handle);
				_members.StaticMethods.InvokeVoidMethod(encodedMember, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p2);
				// Keeping this in finally ensures p3 cannot be collected, and its handle
				// invalidated, while the Java method is still using it.
				GC.KeepAlive(p3);
			}
		}

		/// <summary>
		/// 输出log
		/// </summary>
		/// <param name="p0">调用方法</param>
		/// <param name="p1">log等级</param>
		/// <param name="p2">log信息</param>
		[Register("d", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public static void D(string p0, int p1, string p2)
		{
			InvokeLog("d.(Ljava/lang/String;ILjava/lang/String;)V", p0, p1, p2);
		}

		/// <summary>
		/// 输出log
		/// </summary>
		/// <param name="p0">调用方法</param>
		/// <param name="p1">log等级</param>
		/// <param name="p2">log信息</param>
		/// <param name="p3">异常信息</param>
		[Register("d", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static void D(string p0, int p1, string p2, Java.Lang.Throwable p3)
		{
			InvokeLog("d.(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", p0, p1, p2, p3);
		}

		/// <summary>
		/// 将缓存的log写入文件
		/// </summary>
		[Register("dumpCacheToFile", "()V", "")]
		public static unsafe void DumpCacheToFile()
		{
			// No arguments, so a null argument pointer is passed.
			_members.StaticMethods.InvokeVoidMethod("dumpCacheToFile.()V", null);
		}

		/// <summary>
		/// 输出log
		/// </summary>
		/// <param name="p0">调用方法</param>
		/// <param name="p1">log等级</param>
		/// <param name="p2">log信息</param>
		[Register("e", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public static void E(string p0, int p1, string p2)
		{
			InvokeLog("e.(Ljava/lang/String;ILjava/lang/String;)V", p0, p1, p2);
		}

		/// <summary>
		/// 输出log
		/// </summary>
		/// <param name="p0">调用方法</param>
		/// <param name="p1">log等级</param>
		/// <param name="p2">log信息</param>
		/// <param name="p3">异常信息</param>
		[Register("e", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static void E(string p0, int p1, string p2, Java.Lang.Throwable p3)
		{
			InvokeLog("e.(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", p0, p1, p2, p3);
		}

		/// <summary>
		/// 获取某个级别的report字段
		/// </summary>
		[Register("getReportLevel", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetReportLevel(int p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0);
			// The returned Java string arrives as a local reference, which GetString then takes
			// over and releases.
			var reference = _members.StaticMethods.InvokeObjectMethod("getReportLevel.(I)Ljava/lang/String;", args);
			return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// 处理异常消息
		/// </summary>
		[Register("getStackTraceString", "(Ljava/lang/Throwable;)Ljava/lang/String;", "")]
		public static unsafe string GetStackTraceString(Java.Lang.Throwable p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			var reference = _members.StaticMethods.InvokeObjectMethod("getStackTraceString.(Ljava/lang/Throwable;)Ljava/lang/String;", args);
			string result = JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
			// The KeepAlive call comes after the Java call and the string conversion, so p0 stays
			// reachable until both finish.
			GC.KeepAlive(p0);
			return result;
		}

		/// <summary>
		/// 输出log
		/// </summary>
		/// <param name="p0">调用方法</param>
		/// <param name="p1">log等级</param>
		/// <param name="p2">log信息</param>
		[Register("i", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public static void I(string p0, int p1, string p2)
		{
			InvokeLog("i.(Ljava/lang/String;ILjava/lang/String;)V", p0, p1, p2);
		}

		/// <summary>
		/// 输出log
		/// </summary>
		/// <param name="p0">调用方法</param>
		/// <param name="p1">log等级</param>
		/// <param name="p2">log信息</param>
		/// <param name="p3">异常信息</param>
		[Register("i", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static void I(string p0, int p1, string p2, Java.Lang.Throwable p3)
		{
			InvokeLog("i.(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", p0, p1, p2, p3);
		}

		/// <summary>
		/// 注入context
		/// </summary>
		/// <param name="p0"></param>
		[Register("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init(Android.Content.Context p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// A null Context is passed to Java as a zero handle.
			args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
			_members.StaticMethods.InvokeVoidMethod("init.(Landroid/content/Context;)V", args);
			GC.KeepAlive(p0);
		}

		/// <summary>
		/// debug log 输出
		/// </summary>
		/// <param name="p0"></param>
		/// <param name="p1"></param>
		[Register("p", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void P(string p0, string p1)
		{
			// Marshalled inline rather than through InvokeLog because this signature has two
			// strings and no int; both local references are deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_p0);
				args[1] = new JniArgumentValue(native_p1);
				_members.StaticMethods.InvokeVoidMethod("p.(Ljava/lang/String;Ljava/lang/String;)V", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		/// <summary>
		/// 输出log
		/// </summary>
		/// <param name="p0">调用方法</param>
		/// <param name="p1">log等级</param>
		/// <param name="p2">log信息</param>
		[Register("w", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public static void W(string p0, int p1, string p2)
		{
			// Chooses the Java w overload; the Throwable form below adds a fourth argument.
			InvokeLog("w.(Ljava/lang/String;ILjava/lang/String;)V", p0, p1, p2);
		}

		/// <summary>
		/// 输出log
		/// </summary>
		/// <param name="p0">调用方法</param>
		/// <param name="p1">log等级</param>
		/// <param name="p2">log信息</param>
		/// <param name="p3">异常信息</param>
		[Register("w", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static void W(string p0, int p1, string p2, Java.Lang.Throwable p3)
		{
			InvokeLog("w.(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Throwable;)V", p0, p1, p2, p3);
		}
	}
}
