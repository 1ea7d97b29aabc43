// Stand-in for Mono.Android (Java.Interop): what a managed peer of a Java object exposes.
using System;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
        JniPeerMembers JniPeerMembers { get; }
    }
}
