// Stand-in for Mono.Android (Android.OS): the android.os types the code names.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed partial class Bundle : Java.Lang.Object
    {
        internal Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public partial class Handler : Java.Lang.Object
    {
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed partial class Parcel : Java.Lang.Object
    {
        internal Parcel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1,
    }

    [Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
    public partial interface IBinder : IJavaObject, IJavaPeerable
    {
    }

    [Register("android/os/IBinder", DoNotGenerateAcw = true)]
    internal partial class IBinderInvoker : Java.Lang.Object, IBinder
    {
        public IBinderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/os/Binder", DoNotGenerateAcw = true)]
    public partial class Binder : Java.Lang.Object, IBinder
    {
        /// <summary>
        /// Empty body: Mono.Android's Binder() constructor creates and registers a Java
        /// android.os.Binder instance through JNI when no handle exists yet, while this one makes
        /// no Java call.
        /// </summary>
        public Binder() { }
        protected Binder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/os/IInterface", "", "Android.OS.IInterfaceInvoker")]
    public partial interface IInterface : IJavaObject, IJavaPeerable
    {
        IBinder? AsBinder();
    }

    [Register("android/os/IInterface", DoNotGenerateAcw = true)]
    internal partial class IInterfaceInvoker : Java.Lang.Object, IInterface
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("android/os/IInterface", typeof(IInterfaceInvoker), true);

        public IInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe IBinder? AsBinder()
            => GetObject<IBinder>(_members.InstanceMethods.InvokeAbstractObjectMethod("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
    public partial interface IParcelable : IJavaObject, IJavaPeerable
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }

    [Register("android/os/Parcelable", DoNotGenerateAcw = true)]
    internal partial class IParcelableInvoker : Java.Lang.Object, IParcelable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("android/os/Parcelable", typeof(IParcelableInvoker), true);

        public IParcelableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe int DescribeContents() => _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);

        public unsafe void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            var args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(dest == null ? IntPtr.Zero : dest.Handle);
            args[1] = new JniArgumentValue((int) flags);
            _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
        }
    }

    [Register("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
    public partial interface IParcelableCreator : IJavaObject, IJavaPeerable
    {
    }

    [Register("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
    internal partial class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
    {
        public IParcelableCreatorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
