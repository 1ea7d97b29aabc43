// Stand-in for Mono.Android (Java.Lang): the java.lang types the bindings name.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract partial class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    internal partial class EnumInvoker : Enum
    {
        public EnumInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed partial class Class : Object
    {
        internal Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Number", DoNotGenerateAcw = true)]
    public abstract partial class Number : Object
    {
        protected Number(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed partial class Integer : Number
    {
        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed partial class Long : Number
    {
        public Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public partial interface IRunnable : IJavaObject, IJavaPeerable
    {
        void Run();
    }

    [Register("java/lang/Runnable", DoNotGenerateAcw = true)]
    internal partial class IRunnableInvoker : Object, IRunnable
    {
        public IRunnableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public unsafe void Run() => JniPeerMembers.InstanceMethods.InvokeAbstractVoidMethod("run.()V", this, null);
    }

    [Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
    public partial interface ICharSequence : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Only ToString is declared here, while Mono.Android's ICharSequence also has CharAt,
        /// Length and SubSequenceFormatted. ICharSequenceInvoker's ToString is System.Object's,
        /// because Java.Lang.Object in these stubs does not call Java's toString.
        /// </summary>
        string ToString();
    }

    [Register("java/lang/CharSequence", DoNotGenerateAcw = true)]
    internal partial class ICharSequenceInvoker : Object, ICharSequence
    {
        public ICharSequenceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Appendable", "", "Java.Lang.IAppendableInvoker")]
    public partial interface IAppendable : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/lang/Appendable", DoNotGenerateAcw = true)]
    internal partial class IAppendableInvoker : Object, IAppendable
    {
        public IAppendableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
    public partial interface IAnnotation : IJavaObject, IJavaPeerable
    {
        Java.Lang.Class AnnotationType();
        bool Equals(Java.Lang.Object obj);
        /// <summary>
        /// IAnnotationInvoker gets GetHashCode and ToString from System.Object, so they are not
        /// calls into Java; only AnnotationType and Equals go through JniPeerMembers.
        /// </summary>
        int GetHashCode();
        string ToString();
    }

    [Register("java/lang/annotation/Annotation", DoNotGenerateAcw = true)]
    internal partial class IAnnotationInvoker : Java.Lang.Object, IAnnotation
    {
        public IAnnotationInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public unsafe Java.Lang.Class AnnotationType()
            => GetObject<Java.Lang.Class>(JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod("annotationType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;

        public unsafe bool Equals(Java.Lang.Object obj)
        {
            var args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
            return JniPeerMembers.InstanceMethods.InvokeAbstractBooleanMethod("equals.(Ljava/lang/Object;)Z", this, args);
        }
    }
}

namespace Java.Lang.Ref
{
    [Register("java/lang/ref/Reference", DoNotGenerateAcw = true)]
    public abstract partial class Reference : Java.Lang.Object
    {
        protected Reference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/ref/WeakReference", DoNotGenerateAcw = true)]
    public partial class WeakReference : Reference
    {
        public WeakReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
