// Stand-in for Mono.Android (Android.Runtime): a managed object that has a Java peer.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
