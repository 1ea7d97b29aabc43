/*
 * Wraps the Java class anetwork/channel/aidl/NetworkResponse so managed code can use it through
 * JNI. It exposes the status code, description, header map, error, statistics and body bytes as
 * properties and methods. The instance members call the matching Java method by its
 * name-and-signature string through the shared _members table. They turn arguments into JNI
 * handles and release any local references they create. Calls from Java come in through the static
 * n_ methods: each Get...Handler builds a delegate once, caches it and hands it to the runtime, so
 * Java calls on a managed subclass reach its overrides. Parcel support is exposed through Creator,
 * ReadFromParcel, WriteToParcel and DescribeContents.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl
{
    /// <summary>
    /// DoNotGenerateAcw keeps the build from emitting a Java wrapper class for this type, because
    /// the named Java class already exists and is bound as it is.
    /// </summary>
    [Register("anetwork/channel/aidl/NetworkResponse", DoNotGenerateAcw = true)]
    public class NetworkResponse : Java.Lang.Object, IParcelable, IResponse
    {
        /// <summary>
        /// Per-class JNI lookup table shared by every instance. It resolves the Java class and
        /// caches method and field IDs, keyed by the name-and-signature strings used below.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("anetwork/channel/aidl/NetworkResponse", typeof(NetworkResponse));

        /// <summary>
        /// Marshalling delegates for Java-to-managed callbacks. Each stays null until its
        /// Get...Handler first runs and is reused after that. They are static, so one set serves
        /// all instances.
        /// </summary>
        static Delegate cb_getConnHeadFields;
        static Delegate cb_setConnHeadFields_Ljava_util_Map_;
        static Delegate cb_getDesc;
        static Delegate cb_setDesc_Ljava_lang_String_;
        static Delegate cb_getError;
        static Delegate cb_setError_Ljava_lang_Throwable_;
        static Delegate cb_getStatisticData;
        static Delegate cb_setStatisticData_Lanetwork_channel_statist_StatisticData_;
        static Delegate cb_getStatusCode;
        static Delegate cb_setStatusCode_I;
        static Delegate cb_describeContents;
        static Delegate cb_getBytedata;
        static Delegate cb_setBytedata_arrayB;
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            get
            {
                // The static field is read again on every access rather than cached.
                JniObjectReference creatorRef = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // owns and frees it.
                return Java.Lang.Object.GetObject<IParcelableCreator>(creatorRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle for the Java type, taken from the shared lookup table.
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
        /// With ThresholdType, this tells the runtime which Java class and managed type this
        /// wrapper binds. The runtime uses that to tell an exact instance apart from a managed
        /// subclass when it dispatches virtual calls.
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
        /// Used by the runtime to wrap a Java object that already exists. The transfer argument
        /// says whether this wrapper takes over the reference or only borrows it.
        /// </summary>
        protected NetworkResponse(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NetworkResponse() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A non-zero handle means the Java object already exists, for example when Java
            // created it and the runtime is now building its managed peer. In that case creating a
            // second Java object is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // These three steps must stay in order: allocate the Java object for the runtime type,
            // attach its handle to this wrapper, then run the Java constructor with the same
            // signature.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register(".ctor", "(I)V", "")]
        public unsafe NetworkResponse(int p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(I)V";
            if (Handle != IntPtr.Zero)
                return;

            // The single int argument is placed in a stack buffer that lives only for this call.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// This handler is named by the third Register argument on the getter. The runtime calls it
        /// to get the native callback when it registers a managed subclass.
        /// </summary>
        static Delegate GetGetConnHeadFieldsHandler()
        {
            if (cb_getConnHeadFields == null)
                cb_getConnHeadFields = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetConnHeadFields));
            return cb_getConnHeadFields;
        }

        static IntPtr n_GetConnHeadFields(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the JNI references belong to the calling Java frame, so the wrapper
            // must not free them.
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Turns the managed dictionary into a new local Java Map reference, which Java
            // receives as the return value.
            return JavaDictionary<string, IList<string>>.ToLocalJniHandle(self.ConnHeadFields);
        }

        static Delegate GetSetConnHeadFields_Ljava_util_Map_Handler()
        {
            if (cb_setConnHeadFields_Ljava_util_Map_ == null)
                cb_setConnHeadFields_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetConnHeadFields_Ljava_util_Map_));
            return cb_setConnHeadFields_Ljava_util_Map_;
        }

        static void n_SetConnHeadFields_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Map is borrowed, not owned, so it is wrapped without taking over its
            // reference.
            IDictionary<string, IList<string>> headers = JavaDictionary<string, IList<string>>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            self.ConnHeadFields = headers;
        }

        public virtual unsafe IDictionary<string, IList<string>> ConnHeadFields
        {
            [Register("getConnHeadFields", "()Ljava/util/Map;", "GetGetConnHeadFieldsHandler")]
            get
            {
                // Java returns a local reference to its Map. FromJniHandle wraps it and takes
                // ownership through TransferLocalRef.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getConnHeadFields.()Ljava/util/Map;", this, null);
                return JavaDictionary<string, IList<string>>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setConnHeadFields", "(Ljava/util/Map;)V", "GetSetConnHeadFields_Ljava_util_Map_Handler")]
            set
            {
                // Creates a local Java reference for the dictionary. The finally block deletes it,
                // so repeated sets do not fill the JNI local reference table.
                IntPtr nativeValue = JavaDictionary<string, IList<string>>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setConnHeadFields.(Ljava/util/Map;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                    // Keeps value reachable until the Java call has returned.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate GetGetDescHandler()
        {
            if (cb_getDesc == null)
                cb_getDesc = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetDesc));
            return cb_getDesc;
        }

        static IntPtr n_GetDesc(IntPtr jnienv, IntPtr native__this)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each call creates a new Java string and returns it as a local reference.
            return JNIEnv.NewString(self.Desc);
        }

        static Delegate GetSetDesc_Ljava_lang_String_Handler()
        {
            if (cb_setDesc_Ljava_lang_String_ == null)
                cb_setDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetDesc_Ljava_lang_String_));
            return cb_setDesc_Ljava_lang_String_;
        }

        static void n_SetDesc_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the borrowed Java string into a managed string before calling the managed
            // setter.
            string desc = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.Desc = desc;
        }

        public virtual unsafe string Desc
        {
            [Register("getDesc", "()Ljava/lang/String;", "GetGetDescHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDesc.()Ljava/lang/String;", this, null);
                // Copies the Java string into managed memory and frees the local reference in the
                // same step.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDesc", "(Ljava/lang/String;)V", "GetSetDesc_Ljava_lang_String_Handler")]
            set
            {
                // The new Java string is a local reference, so it is deleted in finally even if
                // the call throws.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setDesc.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        static Delegate GetGetErrorHandler()
        {
            if (cb_getError == null)
                cb_getError = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetError));
            return cb_getError;
        }

        static IntPtr n_GetError(IntPtr jnienv, IntPtr native__this)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the Throwable's Java object for the calling frame.
            return JNIEnv.ToLocalJniHandle(self.Error);
        }

        static Delegate GetSetError_Ljava_lang_Throwable_Handler()
        {
            if (cb_setError_Ljava_lang_Throwable_ == null)
                cb_setError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetError_Ljava_lang_Throwable_));
            return cb_setError_Ljava_lang_Throwable_;
        }

        static void n_SetError_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the borrowed Throwable reference; Java still owns it.
            Java.Lang.Throwable error = Java.Lang.Object.GetObject<Java.Lang.Throwable>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.Error = error;
        }

        public virtual unsafe Java.Lang.Throwable Error
        {
            [Register("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getError.()Ljava/lang/Throwable;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Throwable>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setError", "(Ljava/lang/Throwable;)V", "GetSetError_Ljava_lang_Throwable_Handler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null Throwable is passed as a JNI null. No local reference is created here, so
                // only KeepAlive is needed afterwards.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setError.(Ljava/lang/Throwable;)V", this, args);
                GC.KeepAlive(value);
            }
        }

        static Delegate GetGetStatisticDataHandler()
        {
            if (cb_getStatisticData == null)
                cb_getStatisticData = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetStatisticData));
            return cb_getStatisticData;
        }

        static IntPtr n_GetStatisticData(IntPtr jnienv, IntPtr native__this)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.StatisticData);
        }

        static Delegate GetSetStatisticData_Lanetwork_channel_statist_StatisticData_Handler()
        {
            if (cb_setStatisticData_Lanetwork_channel_statist_StatisticData_ == null)
                cb_setStatisticData_Lanetwork_channel_statist_StatisticData_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetStatisticData_Lanetwork_channel_statist_StatisticData_));
            return cb_setStatisticData_Lanetwork_channel_statist_StatisticData_;
        }

        static void n_SetStatisticData_Lanetwork_channel_statist_StatisticData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the borrowed Java StatisticData reference without taking ownership.
            Anetwork.Channel.Statist.StatisticData data = Java.Lang.Object.GetObject<Anetwork.Channel.Statist.StatisticData>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.StatisticData = data;
        }

        public virtual unsafe Anetwork.Channel.Statist.StatisticData StatisticData
        {
            [Register("getStatisticData", "()Lanetwork/channel/statist/StatisticData;", "GetGetStatisticDataHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getStatisticData.()Lanetwork/channel/statist/StatisticData;", this, null);
                return Java.Lang.Object.GetObject<Anetwork.Channel.Statist.StatisticData>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStatisticData", "(Lanetwork/channel/statist/StatisticData;)V", "GetSetStatisticData_Lanetwork_channel_statist_StatisticData_Handler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // As in the Error setter, null becomes a JNI null and the wrapper's own handle is
                // passed directly.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setStatisticData.(Lanetwork/channel/statist/StatisticData;)V", this, args);
                GC.KeepAlive(value);
            }
        }

        static Delegate GetGetStatusCodeHandler()
        {
            if (cb_getStatusCode == null)
                cb_getStatusCode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetStatusCode));
            return cb_getStatusCode;
        }

        static int n_GetStatusCode(IntPtr jnienv, IntPtr native__this)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.StatusCode;
        }

        static Delegate GetSetStatusCode_IHandler()
        {
            if (cb_setStatusCode_I == null)
                cb_setStatusCode_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetStatusCode_I));
            return cb_setStatusCode_I;
        }

        static void n_SetStatusCode_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.StatusCode = p0;
        }

        public virtual unsafe int StatusCode
        {
            [Register("getStatusCode", "()I", "GetGetStatusCodeHandler")]
            get
            {
                // An int result needs no handle conversion or cleanup.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getStatusCode.()I", this, null);
            }
            [Register("setStatusCode", "(I)V", "GetSetStatusCode_IHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setStatusCode.(I)V", this, args);
            }
        }

        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_DescribeContents));
            return cb_describeContents;
        }

        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual method, so a managed override runs when Java calls
            // describeContents.
            return self.DescribeContents();
        }

        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        static Delegate GetGetBytedataHandler()
        {
            if (cb_getBytedata == null)
                cb_getBytedata = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBytedata));
            return cb_getBytedata;
        }

        static IntPtr n_GetBytedata(IntPtr jnienv, IntPtr native__this)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed bytes into a fresh Java byte array for the caller.
            return JNIEnv.NewArray(self.GetBytedata());
        }

        [Register("getBytedata", "()[B", "GetGetBytedataHandler")]
        public virtual unsafe byte[] GetBytedata()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBytedata.()[B", this, null);
            // Copies the Java byte[] into a new managed array. Changes to the result do not reach
            // the Java object unless they are passed back through SetBytedata.
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        /// <summary>
        /// Static Java factory: it reads a response from the parcel and returns it wrapped. A null
        /// parcel is passed as a JNI null.
        /// </summary>
        [Register("readFromParcel", "(Landroid/os/Parcel;)Lanetwork/channel/aidl/NetworkResponse;", "")]
        public static unsafe NetworkResponse ReadFromParcel(Parcel p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("readFromParcel.(Landroid/os/Parcel;)Lanetwork/channel/aidl/NetworkResponse;", args);
            NetworkResponse response = Java.Lang.Object.GetObject<NetworkResponse>(result.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the parcel wrapper alive until the static call has finished using its handle.
            GC.KeepAlive(p0);
            return response;
        }

        static Delegate GetSetBytedata_arrayBHandler()
        {
            if (cb_setBytedata_arrayB == null)
                cb_setBytedata_arrayB = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetBytedata_arrayB));
            return cb_setBytedata_arrayB;
        }

        static void n_SetBytedata_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the borrowed Java array into managed memory before the managed override sees
            // it.
            byte[] data = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            self.SetBytedata(data);
            // Writes any changes the override made to the managed copy back into the caller's Java
            // array. This is skipped when Java passed null.
            if (data != null)
                JNIEnv.CopyArray(data, native_p0);
        }

        [Register("setBytedata", "([B)V", "GetSetBytedata_arrayBHandler")]
        public virtual unsafe void SetBytedata(byte[] p0)
        {
            // Copies p0 into a new Java array, which is the argument passed to setBytedata.
            IntPtr nativeArray = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeArray);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setBytedata.([B)V", this, args);
            }
            finally
            {
                // After the call, the Java array's contents are copied back into p0, so edits Java
                // made during setBytedata show up in the caller's array. The local reference is
                // then freed. This block runs only for a non-null p0.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(nativeArray, p0);
                    JNIEnv.DeleteLocalRef(nativeArray);
                    GC.KeepAlive(p0);
                }
            }
        }

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
        {
            NetworkResponse self = Java.Lang.Object.GetObject<NetworkResponse>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Parcel parcel = Java.Lang.Object.GetObject<Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Java passes the flags as a plain int; it is cast to the managed enum before the
            // override is called.
            ParcelableWriteFlags flags = (ParcelableWriteFlags)native_p1;
            self.WriteToParcel(parcel, flags);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel p0, [GeneratedEnum] ParcelableWriteFlags p1)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // The enum goes back to Java as its underlying int value.
            args[1] = new JniArgumentValue((int)p1);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            GC.KeepAlive(p0);
        }
    }
}
