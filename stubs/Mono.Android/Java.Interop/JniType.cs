// Stand-in for Mono.Android (Java.Interop): a Java class, named and given a class handle.
using System;

namespace Java.Interop
{
    public sealed class JniType
    {
        public JniType(string classname)
        {
            Name = classname;
            PeerReference = new JniObjectReference(JniHandles.Class(classname), JniObjectReferenceType.Global);
        }

        public string Name { get; }
        public JniObjectReference PeerReference { get; }
    }
}
