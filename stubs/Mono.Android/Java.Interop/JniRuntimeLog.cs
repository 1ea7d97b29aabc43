// Stand-in for Mono.Android: not in the real assembly. Every JNI call that the stand-in receives
// (through JniPeerMembers or JNIEnv) is recorded here, so a test can see which Java member a
// binding's call reaches and with what arguments. No Java work is done for any call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Java.Interop
{
    /// <summary>One JNI call: the Java class, the member id ("name.(sig)ret", or "(sig)V" for a
    /// constructor), the receiver's handle (zero for static calls) and the decoded arguments
    /// (IntPtr for object references, else the primitive value).</summary>
    public sealed class JniCall
    {
        public JniCall(string jniType, string member, IntPtr target, object[] args)
        {
            JniType = jniType;
            Member = member;
            Target = target;
            Args = args;
        }

        public string JniType { get; }
        public string Member { get; }
        public IntPtr Target { get; }
        public object[] Args { get; }

        public override string ToString() => $"{JniType}.{Member} @0x{Target.ToInt64():x} ({string.Join(", ", Args)})";
    }

    public static class JniRuntimeLog
    {
        static readonly List<JniCall> calls = new List<JniCall>();

        public static IReadOnlyList<JniCall> Calls
        {
            get { lock (calls) return calls.ToArray(); }
        }

        public static void Clear()
        {
            lock (calls) calls.Clear();
        }

        internal static void Add(string jniType, string member, IntPtr target, object[] args)
        {
            lock (calls) calls.Add(new JniCall(jniType, member, target, args));
        }

        /// <summary>Decodes an argument buffer by the parameter list of the member's JNI signature.</summary>
        internal static unsafe object[] Decode(string member, JniArgumentValue* args)
        {
            var kinds = ParameterKinds(member);
            if (args == null)
                return Array.Empty<object>();
            var result = new object[kinds.Count];
            for (int i = 0; i < kinds.Count; i++)
                result[i] = args[i].ToObject(kinds[i]);
            return result;
        }

        internal static List<char> ParameterKinds(string member)
        {
            var kinds = new List<char>();
            int start = member.IndexOf('('), end = member.IndexOf(')');
            if (start < 0 || end < start)
                return kinds;
            for (int i = start + 1; i < end; i++) {
                char c = member[i];
                if (c == '[') {
                    while (member[i] == '[') i++;
                    if (member[i] == 'L') i = member.IndexOf(';', i);
                    kinds.Add('L');
                } else if (c == 'L') {
                    i = member.IndexOf(';', i);
                    kinds.Add('L');
                } else {
                    kinds.Add(c);
                }
            }
            return kinds;
        }
    }
}
