// Stand-in for Mono.Android (Java.Interop): a Java class's members, reached by their encoded id
// ("name.(sig)ret", "(sig)V" for constructors). No Java work is done: each call is recorded in
// JniRuntimeLog; void calls return, primitive calls give 0/false, object calls give a new
// non-zero reference (for which Java.Lang.Object.GetObject<T> makes a managed peer).
using System;
using Android.Runtime;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        JniType? jniPeerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : this(jniPeerTypeName, managedPeerType, false)
        {
        }

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            IsInterface = isInterface;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public bool IsInterface { get; }
        public JniType JniPeerType => jniPeerType ??= new JniType(JniPeerTypeName);
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        static IntPtr HandleOf(IJavaPeerable? self) => self == null ? IntPtr.Zero : self.PeerReference.Handle;

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>Makes the "Java" object: a new handle, logged as a call of the constructor.</summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                // The reference is neither registered as a peer nor stored in JniHandles. The
                // class in the log comes from declaringType, not JniPeerTypeName: InputStream()
                // passes GetType(), so a managed subclass is logged under its own JNI name.
                // Mono.Android creates a real Java object of that class here, or allocates one for
                // a managed subclass.
                var r = JniHandles.NewReference();
                JniRuntimeLog.Add(JNIEnv.GetJniName(declaringType), constructorSignature, r.Handle, JniRuntimeLog.Decode(constructorSignature, parameters));
                return r;
            }

            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType) => StartCreateInstance(constructorSignature, declaringType, null);

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self) => FinishCreateInstance(constructorSignature, self, null);

            /// <summary>
            /// A null self is not rejected and is logged with handle zero, where Java.Interop
            /// throws ArgumentNullException before calling.
            /// </summary>
            unsafe void Call(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                JniRuntimeLog.Add(members.JniPeerTypeName, encodedMember, HandleOf(self), JniRuntimeLog.Decode(encodedMember, parameters));
            }

            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); }
            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self) => InvokeAbstractVoidMethod(encodedMember, self, null);
            /// <summary>
            /// Like every primitive call in this class, this gives the type's default whatever was
            /// set before: a bool property whose setter was logged with true still reads false.
            /// </summary>
            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return false; }
            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self) => InvokeAbstractBooleanMethod(encodedMember, self, null);
            public unsafe sbyte InvokeAbstractSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe sbyte InvokeAbstractSByteMethod(string encodedMember, IJavaPeerable self) => InvokeAbstractSByteMethod(encodedMember, self, null);
            public unsafe char InvokeAbstractCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return '\0'; }
            public unsafe char InvokeAbstractCharMethod(string encodedMember, IJavaPeerable self) => InvokeAbstractCharMethod(encodedMember, self, null);
            public unsafe short InvokeAbstractInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe short InvokeAbstractInt16Method(string encodedMember, IJavaPeerable self) => InvokeAbstractInt16Method(encodedMember, self, null);
            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self) => InvokeAbstractInt32Method(encodedMember, self, null);
            public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self) => InvokeAbstractInt64Method(encodedMember, self, null);
            public unsafe float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self) => InvokeAbstractSingleMethod(encodedMember, self, null);
            public unsafe double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self) => InvokeAbstractDoubleMethod(encodedMember, self, null);
            /// <summary>
            /// Object calls, here and in the virtual, nonvirtual and static methods and the field
            /// getters, give a fresh handle on each call. A Java method that could return null
            /// never does here, and JniHandles holds neither a peer nor a stored value for that
            /// handle.
            /// </summary>
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return JniHandles.NewReference(); }
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self) => InvokeAbstractObjectMethod(encodedMember, self, null);
            /// <summary>
            /// Virtual and nonvirtual calls are treated like abstract ones, with no dispatch. In
            /// Mono.Android a virtual call on an object backed by a managed subclass can run the
            /// managed override; here no managed override is ever called back.
            /// </summary>
            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); }
            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self) => InvokeVirtualVoidMethod(encodedMember, self, null);
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return false; }
            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self) => InvokeVirtualBooleanMethod(encodedMember, self, null);
            public unsafe sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self) => InvokeVirtualSByteMethod(encodedMember, self, null);
            public unsafe char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return '\0'; }
            public unsafe char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self) => InvokeVirtualCharMethod(encodedMember, self, null);
            public unsafe short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self) => InvokeVirtualInt16Method(encodedMember, self, null);
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self) => InvokeVirtualInt32Method(encodedMember, self, null);
            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self) => InvokeVirtualInt64Method(encodedMember, self, null);
            public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self) => InvokeVirtualSingleMethod(encodedMember, self, null);
            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self) => InvokeVirtualDoubleMethod(encodedMember, self, null);
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return JniHandles.NewReference(); }
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self) => InvokeVirtualObjectMethod(encodedMember, self, null);
            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); }
            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self) => InvokeNonvirtualVoidMethod(encodedMember, self, null);
            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return false; }
            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self) => InvokeNonvirtualBooleanMethod(encodedMember, self, null);
            public unsafe sbyte InvokeNonvirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe sbyte InvokeNonvirtualSByteMethod(string encodedMember, IJavaPeerable self) => InvokeNonvirtualSByteMethod(encodedMember, self, null);
            public unsafe char InvokeNonvirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return '\0'; }
            public unsafe char InvokeNonvirtualCharMethod(string encodedMember, IJavaPeerable self) => InvokeNonvirtualCharMethod(encodedMember, self, null);
            public unsafe short InvokeNonvirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe short InvokeNonvirtualInt16Method(string encodedMember, IJavaPeerable self) => InvokeNonvirtualInt16Method(encodedMember, self, null);
            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self) => InvokeNonvirtualInt32Method(encodedMember, self, null);
            public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self) => InvokeNonvirtualInt64Method(encodedMember, self, null);
            public unsafe float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self) => InvokeNonvirtualSingleMethod(encodedMember, self, null);
            public unsafe double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return 0; }
            public unsafe double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self) => InvokeNonvirtualDoubleMethod(encodedMember, self, null);
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { Call(encodedMember, self, parameters); return JniHandles.NewReference(); }
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self) => InvokeNonvirtualObjectMethod(encodedMember, self, null);
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// self is ignored, and the log gets handle zero for every static call, since a static
            /// member has no instance.
            /// </summary>
            unsafe void Call(string encodedMember, IJavaPeerable? self, JniArgumentValue* parameters)
            {
                JniRuntimeLog.Add(members.JniPeerTypeName, encodedMember, IntPtr.Zero, JniRuntimeLog.Decode(encodedMember, parameters));
            }

            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) { Call(encodedMember, null, parameters); }
            public unsafe void InvokeVoidMethod(string encodedMember) => InvokeVoidMethod(encodedMember, null);
            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) { Call(encodedMember, null, parameters); return false; }
            public unsafe bool InvokeBooleanMethod(string encodedMember) => InvokeBooleanMethod(encodedMember, null);
            public unsafe sbyte InvokeSByteMethod(string encodedMember, JniArgumentValue* parameters) { Call(encodedMember, null, parameters); return 0; }
            public unsafe sbyte InvokeSByteMethod(string encodedMember) => InvokeSByteMethod(encodedMember, null);
            public unsafe char InvokeCharMethod(string encodedMember, JniArgumentValue* parameters) { Call(encodedMember, null, parameters); return '\0'; }
            public unsafe char InvokeCharMethod(string encodedMember) => InvokeCharMethod(encodedMember, null);
            public unsafe short InvokeInt16Method(string encodedMember, JniArgumentValue* parameters) { Call(encodedMember, null, parameters); return 0; }
            public unsafe short InvokeInt16Method(string encodedMember) => InvokeInt16Method(encodedMember, null);
            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) { Call(encodedMember, null, parameters); return 0; }
            public unsafe int InvokeInt32Method(string encodedMember) => InvokeInt32Method(encodedMember, null);
            public unsafe long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) { Call(encodedMember, null, parameters); return 0; }
            public unsafe long InvokeInt64Method(string encodedMember) => InvokeInt64Method(encodedMember, null);
            public unsafe float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) { Call(encodedMember, null, parameters); return 0; }
            public unsafe float InvokeSingleMethod(string encodedMember) => InvokeSingleMethod(encodedMember, null);
            public unsafe double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) { Call(encodedMember, null, parameters); return 0; }
            public unsafe double InvokeDoubleMethod(string encodedMember) => InvokeDoubleMethod(encodedMember, null);
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) { Call(encodedMember, null, parameters); return JniHandles.NewReference(); }
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember) => InvokeObjectMethod(encodedMember, null);
        }

        public sealed class JniInstanceFields
        {
            readonly JniPeerMembers members;

            internal JniInstanceFields(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// Reads and writes are logged as "get " or "set " followed by the encoded field, with
            /// a written value as the only argument and a written object logged by its handle.
            /// Nothing is kept, so a read after a write still gives the default, unlike
            /// Mono.Android, which reads and writes the Java field.
            /// </summary>
            void Get(string encodedMember, IJavaPeerable? self) => JniRuntimeLog.Add(members.JniPeerTypeName, "get " + encodedMember, HandleOf(self), Array.Empty<object>());
            void Set(string encodedMember, IJavaPeerable? self, object value) => JniRuntimeLog.Add(members.JniPeerTypeName, "set " + encodedMember, HandleOf(self), new[] { value });
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => Set(encodedMember, self, value.Handle);

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) { Get(encodedMember, self); return false; }
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => Set(encodedMember, self, value);
            public sbyte GetSByteValue(string encodedMember, IJavaPeerable self) { Get(encodedMember, self); return 0; }
            public void SetValue(string encodedMember, IJavaPeerable self, sbyte value) => Set(encodedMember, self, value);
            public char GetCharValue(string encodedMember, IJavaPeerable self) { Get(encodedMember, self); return '\0'; }
            public void SetValue(string encodedMember, IJavaPeerable self, char value) => Set(encodedMember, self, value);
            public short GetInt16Value(string encodedMember, IJavaPeerable self) { Get(encodedMember, self); return 0; }
            public void SetValue(string encodedMember, IJavaPeerable self, short value) => Set(encodedMember, self, value);
            public int GetInt32Value(string encodedMember, IJavaPeerable self) { Get(encodedMember, self); return 0; }
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => Set(encodedMember, self, value);
            public long GetInt64Value(string encodedMember, IJavaPeerable self) { Get(encodedMember, self); return 0; }
            public void SetValue(string encodedMember, IJavaPeerable self, long value) => Set(encodedMember, self, value);
            public float GetSingleValue(string encodedMember, IJavaPeerable self) { Get(encodedMember, self); return 0; }
            public void SetValue(string encodedMember, IJavaPeerable self, float value) => Set(encodedMember, self, value);
            public double GetDoubleValue(string encodedMember, IJavaPeerable self) { Get(encodedMember, self); return 0; }
            public void SetValue(string encodedMember, IJavaPeerable self, double value) => Set(encodedMember, self, value);
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) { Get(encodedMember, self); return JniHandles.NewReference(); }
        }

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// As with instance fields, values are logged and not kept; self is ignored and the
            /// logged handle is zero.
            /// </summary>
            void Get(string encodedMember, IJavaPeerable? self) => JniRuntimeLog.Add(members.JniPeerTypeName, "get " + encodedMember, IntPtr.Zero, Array.Empty<object>());
            void Set(string encodedMember, IJavaPeerable? self, object value) => JniRuntimeLog.Add(members.JniPeerTypeName, "set " + encodedMember, IntPtr.Zero, new[] { value });
            public void SetValue(string encodedMember, JniObjectReference value) => Set(encodedMember, null, value.Handle);

            public bool GetBooleanValue(string encodedMember) { Get(encodedMember, null); return false; }
            public void SetValue(string encodedMember, bool value) => Set(encodedMember, null, value);
            public sbyte GetSByteValue(string encodedMember) { Get(encodedMember, null); return 0; }
            public void SetValue(string encodedMember, sbyte value) => Set(encodedMember, null, value);
            public char GetCharValue(string encodedMember) { Get(encodedMember, null); return '\0'; }
            public void SetValue(string encodedMember, char value) => Set(encodedMember, null, value);
            public short GetInt16Value(string encodedMember) { Get(encodedMember, null); return 0; }
            public void SetValue(string encodedMember, short value) => Set(encodedMember, null, value);
            public int GetInt32Value(string encodedMember) { Get(encodedMember, null); return 0; }
            public void SetValue(string encodedMember, int value) => Set(encodedMember, null, value);
            public long GetInt64Value(string encodedMember) { Get(encodedMember, null); return 0; }
            public void SetValue(string encodedMember, long value) => Set(encodedMember, null, value);
            public float GetSingleValue(string encodedMember) { Get(encodedMember, null); return 0; }
            public void SetValue(string encodedMember, float value) => Set(encodedMember, null, value);
            public double GetDoubleValue(string encodedMember) { Get(encodedMember, null); return 0; }
            public void SetValue(string encodedMember, double value) => Set(encodedMember, null, value);
            public JniObjectReference GetObjectValue(string encodedMember) { Get(encodedMember, null); return JniHandles.NewReference(); }
        }
    }
}
