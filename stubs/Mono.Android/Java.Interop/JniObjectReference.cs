// Stand-in for Mono.Android (Java.Interop): a JNI object reference is just its handle here.
using System;

namespace Java.Interop
{
    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
        Global = 2,
        WeakGlobal = 3,
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
        public bool IsValid => Handle != IntPtr.Zero;

        public override string ToString() => $"JniObjectReference(Handle=0x{Handle.ToInt64():x}, Type={Type})";
    }
}
