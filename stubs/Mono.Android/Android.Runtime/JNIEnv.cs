// Stand-in for Mono.Android (Android.Runtime): the classic JNI entry points. No Java work is done:
// every method call and field access is recorded in Java.Interop.JniRuntimeLog (class, "name.(sig)ret"
// from the method id, receiver, decoded arguments); void calls return, primitive calls give
// 0/false, object calls give a new non-zero handle. Strings and arrays that managed code passes in
// are kept under their handle, so GetString/GetArray of that handle give them back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        static unsafe void Call(IntPtr target, IntPtr jmethod, JValue* parms)
        {
            var (type, member) = JniHandles.MemberName(jmethod);
            JniRuntimeLog.Add(type, member, target, JniRuntimeLog.Decode(member, (JniArgumentValue*) parms));
        }

        static void Field(IntPtr target, IntPtr jfieldID, string access, object? value)
        {
            var (type, member) = JniHandles.MemberName(jfieldID);
            JniRuntimeLog.Add(type, access + member, target, value == null ? Array.Empty<object>() : new[] { value });
        }

        public static IntPtr FindClass(string classname) => JniHandles.Class(classname);

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr FindClass(Type type) => FindClass(GetJniName(type));

        public static IntPtr GetObjectClass(IntPtr jobject) => JniHandles.Class(JniHandles.ClassNameOf(jobject));

        public static string GetClassNameFromInstance(IntPtr jobject) => JniHandles.ClassNameOf(jobject).Replace('/', '.');

        /// <summary>No class hierarchy exists here, so a non-null reference is taken to be of the
        /// class asked for.</summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero;

        public static bool IsSameObject(IntPtr ref1, IntPtr ref2) => ref1 == ref2;

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JniHandles.Member(kls, name, signature);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JniHandles.Member(kls, name, signature);
        public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => JniHandles.Member(kls, name, signature);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JniHandles.Member(kls, name, signature);

        /// <summary>
        /// Unlike JNI, where NewGlobalRef and NewLocalRef give a new reference that must later be
        /// deleted, these return the same handle and the Delete methods do nothing, so any number
        /// of deletes leaves a handle usable and IsSameObject stays a plain handle comparison.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static IntPtr NewLocalRef(IntPtr jobject) => jobject;
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static void DeleteWeakGlobalRef(IntPtr jobject) { }

        /// <summary>The Java name of a bound type: its [Register] name, else its full name with '/'.</summary>
        public static string GetJniName(Type type)
        {
            // Mono.Android names a managed type without [Register] by its own generated Java name.
            // This loop instead returns the nearest [Register] name on the type or its base types,
            // stopping after the first base from another assembly. A plain subclass of
            // Java.Lang.Object therefore gets its base's name if that base carries one.
            for (var t = type; t != null; t = t.BaseType) {
                var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                if (reg != null)
                    return reg.Name;
                if (t.Assembly != type.Assembly && t != type)
                    break;
            }
            return (type.FullName ?? type.Name).Replace('.', '/').Replace('+', '$');
        }

        // Constructors: Start makes the object (a new handle) and logs the constructor call.
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => Create(GetJniName(type), jniCtorSignature, constructorParameters);
        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) return StartCreateInstance(type, jniCtorSignature, p); }
        public static unsafe IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, JValue* constructorParameters) => Create(jniClassName, jniCtorSignature, constructorParameters);
        public static unsafe IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) return StartCreateInstance(jniClassName, jniCtorSignature, p); }
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            var (_, member) = JniHandles.MemberName(constructorId);
            return Create(JniHandles.ClassName(jclass), member, constructorParameters);
        }
        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { fixed (JValue* p = constructorParameters) return StartCreateInstance(jclass, constructorId, p); }

        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }

        static unsafe IntPtr Create(string className, string signature, JValue* parms)
        {
            var h = JniHandles.NewHandle();
            JniRuntimeLog.Add(className, signature, h, JniRuntimeLog.Decode(signature, (JniArgumentValue*) parms));
            return h;
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); }
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => CallVoidMethod(jobject, jmethod, (JValue*) null);
        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallVoidMethod(jobject, jmethod, p); }
        /// <summary>
        /// The jclass argument is ignored. A nonvirtual call is logged like a virtual one, with the
        /// class taken from the method id, whereas JNI uses jclass to pick which implementation
        /// runs.
        /// </summary>
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); }
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod(jobject, jclass, jmethod, (JValue*) null);
        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallNonvirtualVoidMethod(jobject, jclass, jmethod, p); }
        /// <summary>
        /// Static calls ignore jclass and log IntPtr.Zero as the receiver. The class in the log
        /// comes from the method id.
        /// </summary>
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(IntPtr.Zero, jmethod, parms); }
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) => CallStaticVoidMethod(jclass, jmethod, (JValue*) null);
        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallStaticVoidMethod(jclass, jmethod, p); }
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return false; }
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => CallBooleanMethod(jobject, jmethod, (JValue*) null);
        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallBooleanMethod(jobject, jmethod, p); }
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return false; }
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualBooleanMethod(jobject, jclass, jmethod, (JValue*) null);
        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualBooleanMethod(jobject, jclass, jmethod, p); }
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(IntPtr.Zero, jmethod, parms); return false; }
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) => CallStaticBooleanMethod(jclass, jmethod, (JValue*) null);
        public static unsafe bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticBooleanMethod(jclass, jmethod, p); }
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod) => CallByteMethod(jobject, jmethod, (JValue*) null);
        public static unsafe sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallByteMethod(jobject, jmethod, p); }
        public static unsafe sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualByteMethod(jobject, jclass, jmethod, (JValue*) null);
        public static unsafe sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualByteMethod(jobject, jclass, jmethod, p); }
        public static unsafe sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(IntPtr.Zero, jmethod, parms); return 0; }
        public static unsafe sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod) => CallStaticByteMethod(jclass, jmethod, (JValue*) null);
        public static unsafe sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticByteMethod(jclass, jmethod, p); }
        public static unsafe char CallCharMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return '\0'; }
        public static unsafe char CallCharMethod(IntPtr jobject, IntPtr jmethod) => CallCharMethod(jobject, jmethod, (JValue*) null);
        public static unsafe char CallCharMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallCharMethod(jobject, jmethod, p); }
        public static unsafe char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return '\0'; }
        public static unsafe char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualCharMethod(jobject, jclass, jmethod, (JValue*) null);
        public static unsafe char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualCharMethod(jobject, jclass, jmethod, p); }
        public static unsafe char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(IntPtr.Zero, jmethod, parms); return '\0'; }
        public static unsafe char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod) => CallStaticCharMethod(jclass, jmethod, (JValue*) null);
        public static unsafe char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticCharMethod(jclass, jmethod, p); }
        public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod) => CallShortMethod(jobject, jmethod, (JValue*) null);
        public static unsafe short CallShortMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallShortMethod(jobject, jmethod, p); }
        public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualShortMethod(jobject, jclass, jmethod, (JValue*) null);
        public static unsafe short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualShortMethod(jobject, jclass, jmethod, p); }
        public static unsafe short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(IntPtr.Zero, jmethod, parms); return 0; }
        public static unsafe short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod) => CallStaticShortMethod(jclass, jmethod, (JValue*) null);
        public static unsafe short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticShortMethod(jclass, jmethod, p); }
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => CallIntMethod(jobject, jmethod, (JValue*) null);
        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallIntMethod(jobject, jmethod, p); }
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualIntMethod(jobject, jclass, jmethod, (JValue*) null);
        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualIntMethod(jobject, jclass, jmethod, p); }
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(IntPtr.Zero, jmethod, parms); return 0; }
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) => CallStaticIntMethod(jclass, jmethod, (JValue*) null);
        public static unsafe int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticIntMethod(jclass, jmethod, p); }
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod) => CallLongMethod(jobject, jmethod, (JValue*) null);
        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallLongMethod(jobject, jmethod, p); }
        public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualLongMethod(jobject, jclass, jmethod, (JValue*) null);
        public static unsafe long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualLongMethod(jobject, jclass, jmethod, p); }
        public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(IntPtr.Zero, jmethod, parms); return 0; }
        public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod) => CallStaticLongMethod(jclass, jmethod, (JValue*) null);
        public static unsafe long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticLongMethod(jclass, jmethod, p); }
        public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => CallFloatMethod(jobject, jmethod, (JValue*) null);
        public static unsafe float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallFloatMethod(jobject, jmethod, p); }
        public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualFloatMethod(jobject, jclass, jmethod, (JValue*) null);
        public static unsafe float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualFloatMethod(jobject, jclass, jmethod, p); }
        public static unsafe float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(IntPtr.Zero, jmethod, parms); return 0; }
        public static unsafe float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod) => CallStaticFloatMethod(jclass, jmethod, (JValue*) null);
        public static unsafe float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticFloatMethod(jclass, jmethod, p); }
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => CallDoubleMethod(jobject, jmethod, (JValue*) null);
        public static unsafe double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallDoubleMethod(jobject, jmethod, p); }
        public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return 0; }
        public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualDoubleMethod(jobject, jclass, jmethod, (JValue*) null);
        public static unsafe double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualDoubleMethod(jobject, jclass, jmethod, p); }
        public static unsafe double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(IntPtr.Zero, jmethod, parms); return 0; }
        public static unsafe double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod) => CallStaticDoubleMethod(jclass, jmethod, (JValue*) null);
        public static unsafe double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticDoubleMethod(jclass, jmethod, p); }
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return JniHandles.NewHandle(); }
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => CallObjectMethod(jobject, jmethod, (JValue*) null);
        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallObjectMethod(jobject, jmethod, p); }
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(jobject, jmethod, parms); return JniHandles.NewHandle(); }
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualObjectMethod(jobject, jclass, jmethod, (JValue*) null);
        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallNonvirtualObjectMethod(jobject, jclass, jmethod, p); }
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { Call(IntPtr.Zero, jmethod, parms); return JniHandles.NewHandle(); }
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod(jclass, jmethod, (JValue*) null);
        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticObjectMethod(jclass, jmethod, p); }

        /// <summary>
        /// Field writes are only logged, never stored. Reading a field after SetField gives 0,
        /// false, '\0' or a fresh handle, not the value set, which JNI would return. Each object
        /// get also gives a different handle.
        /// </summary>
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) { Field(jobject, jfieldID, "get ", null); return JniHandles.NewHandle(); }
        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) { Field(IntPtr.Zero, jfieldID, "get ", null); return JniHandles.NewHandle(); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => Field(jobject, jfieldID, "set ", val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, IntPtr val) => Field(IntPtr.Zero, jfieldID, "set ", val);
        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) { Field(jobject, jfieldID, "get ", null); return false; }
        public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) { Field(IntPtr.Zero, jfieldID, "get ", null); return false; }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => Field(jobject, jfieldID, "set ", val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) => Field(IntPtr.Zero, jfieldID, "set ", val);
        public static sbyte GetByteField(IntPtr jobject, IntPtr jfieldID) { Field(jobject, jfieldID, "get ", null); return 0; }
        public static sbyte GetStaticByteField(IntPtr jclass, IntPtr jfieldID) { Field(IntPtr.Zero, jfieldID, "get ", null); return 0; }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, sbyte val) => Field(jobject, jfieldID, "set ", val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, sbyte val) => Field(IntPtr.Zero, jfieldID, "set ", val);
        public static char GetCharField(IntPtr jobject, IntPtr jfieldID) { Field(jobject, jfieldID, "get ", null); return '\0'; }
        public static char GetStaticCharField(IntPtr jclass, IntPtr jfieldID) { Field(IntPtr.Zero, jfieldID, "get ", null); return '\0'; }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, char val) => Field(jobject, jfieldID, "set ", val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, char val) => Field(IntPtr.Zero, jfieldID, "set ", val);
        public static short GetShortField(IntPtr jobject, IntPtr jfieldID) { Field(jobject, jfieldID, "get ", null); return 0; }
        public static short GetStaticShortField(IntPtr jclass, IntPtr jfieldID) { Field(IntPtr.Zero, jfieldID, "get ", null); return 0; }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, short val) => Field(jobject, jfieldID, "set ", val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, short val) => Field(IntPtr.Zero, jfieldID, "set ", val);
        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) { Field(jobject, jfieldID, "get ", null); return 0; }
        public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) { Field(IntPtr.Zero, jfieldID, "get ", null); return 0; }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => Field(jobject, jfieldID, "set ", val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) => Field(IntPtr.Zero, jfieldID, "set ", val);
        public static long GetLongField(IntPtr jobject, IntPtr jfieldID) { Field(jobject, jfieldID, "get ", null); return 0; }
        public static long GetStaticLongField(IntPtr jclass, IntPtr jfieldID) { Field(IntPtr.Zero, jfieldID, "get ", null); return 0; }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, long val) => Field(jobject, jfieldID, "set ", val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, long val) => Field(IntPtr.Zero, jfieldID, "set ", val);
        public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) { Field(jobject, jfieldID, "get ", null); return 0; }
        public static float GetStaticFloatField(IntPtr jclass, IntPtr jfieldID) { Field(IntPtr.Zero, jfieldID, "get ", null); return 0; }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) => Field(jobject, jfieldID, "set ", val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, float val) => Field(IntPtr.Zero, jfieldID, "set ", val);
        public static double GetDoubleField(IntPtr jobject, IntPtr jfieldID) { Field(jobject, jfieldID, "get ", null); return 0; }
        public static double GetStaticDoubleField(IntPtr jclass, IntPtr jfieldID) { Field(IntPtr.Zero, jfieldID, "get ", null); return 0; }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, double val) => Field(jobject, jfieldID, "set ", val);
        public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, double val) => Field(IntPtr.Zero, jfieldID, "set ", val);

        // Strings and arrays
        public static IntPtr NewString(string? text) => text == null ? IntPtr.Zero : JniHandles.Store(text);

        /// <summary>A string this side made gives its text; any other string reference (from a Java
        /// call) is a string with no content known here, so "".</summary>
        public static string? GetString(IntPtr value, JniHandleOwnership transfer)
        {
            // The transfer argument is ignored here and in GetArray. Mono.Android deletes the
            // passed reference after reading when ownership is transferred, while this stub keeps
            // the handle and its stored value.
            if (value == IntPtr.Zero)
                return null;
            return JniHandles.Value(value) as string ?? string.Empty;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

        public static IntPtr NewArray<T>(T[]? array) => array == null ? IntPtr.Zero : JniHandles.Store(array.Clone());

        /// <summary>An array this side made gives its elements; any other array reference gives an
        /// empty array of the element type.</summary>
        public static Array? GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            return JniHandles.Value(array_ptr) is Array a ? (Array) a.Clone() : Array.CreateInstance(element_type, 0);
        }

        public static T[]? GetArray<T>(IntPtr array_ptr) => (T[]?) GetArray(array_ptr, JniHandleOwnership.DoNotTransfer, typeof(T));

        /// <summary>
        /// Gives 0 for a zero handle and for any array not stored by NewArray, whereas JNI reports
        /// the Java array's real length. This matches GetArray returning an empty array for such
        /// handles.
        /// </summary>
        public static int GetArrayLength(IntPtr array_ptr) => (JniHandles.Value(array_ptr) as Array)?.Length ?? 0;

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            // Only a T[] stored under the handle is copied, up to the shorter length. For example,
            // a stored int[3] copied into an int[5] fills dest[0..2] and leaves dest[3..4]. An
            // array from a Java call copies nothing, where JNI would copy its elements.
            if (JniHandles.Value(src) is T[] a)
                Array.Copy(a, dest, Math.Min(a.Length, dest.Length));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            // Writes into the array kept under dest, so a later GetArray or CopyArray from that
            // handle sees the new elements. A handle not stored here is left untouched and the
            // call does nothing, where JNI would write the Java array.
            if (JniHandles.Value(dest) is T[] a)
                Array.Copy(src, a, Math.Min(a.Length, src.Length));
        }
    }
}
