/*
 * Wraps a Java class for managed code, with each property forwarding to one Java getter/setter
 * pair over JNI. Those methods are found by name and signature in the shared _members table. Calls
 * go both ways: managed reads and writes leave through _members.InstanceMethods, and the static
 * n_* callbacks let Java calls reach the virtual managed members, so a managed subclass can
 * override them. The runtime gets those callbacks from the Get*Handler methods named in each
 * Register attribute. Int and float values cross JNI as they are, while strings become Java String
 * local references that are released after each call. The wrapper keeps no managed field state, so
 * every value lives in the Java object.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Game {
	/// <summary>
	/// Register binds this managed type to the Java class name, and DoNotGenerateAcw means no Java
	/// callable wrapper is emitted for GameInfo itself, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/game/GameInfo", DoNotGenerateAcw=true)]
	public class GameInfo : global::Java.Lang.Object {
		/// <summary>
		/// Per-class cache of JNI class and method lookups. Every accessor and the constructor pass
		/// it an id of the form "name.signature", such as "getBattle.()I", and it resolves and
		/// keeps the matching method on first use; `new` hides the base member of the same name.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/hms/support/api/game/GameInfo", typeof (GameInfo));

		/// <summary>
		/// JNI handle of the Java class, taken from the peer type that _members resolved;
		/// ThresholdClass returns the same handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members makes the base Java.Lang.Object machinery look up
		/// members against the Java GameInfo class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds, which the runtime uses to tell an exact GameInfo from a managed subclass when it
		/// dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// wrapper takes over the incoming JNI reference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		protected GameInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-managed getBattle callback, kept after its first creation so
		/// later requests reuse it.
		/// </summary>
		static Delegate cb_getBattle;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getBattle Register attribute, so the runtime calls it
		/// when registering native methods for a managed subclass. JNINativeWrapper.CreateDelegate
		/// wraps n_GetBattle with the runtime's exception handling for JNI callbacks.
		/// </summary>
		static Delegate GetGetBattleHandler ()
		{
			if (cb_getBattle == null)
				cb_getBattle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBattle);
			return cb_getBattle;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer with DoNotTransfer, because
		/// the reference belongs to the JNI caller, then reads the virtual Battle so a subclass
		/// override supplies the value.
		/// </summary>
		static int n_GetBattle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Battle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching for the setBattle callback; the Action takes (env, this, int) to match
		/// the (I)V Java signature.
		/// </summary>
		static Delegate cb_setBattle_I;
#pragma warning disable 0169
		static Delegate GetSetBattle_IHandler ()
		{
			if (cb_setBattle_I == null)
				cb_setBattle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBattle_I);
			return cb_setBattle_I;
		}

		/// <summary>
		/// p0 already arrives as an int, so it is assigned through the virtual Battle setter with
		/// no conversion.
		/// </summary>
		static void n_SetBattle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Battle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors use InvokeVirtual*, which dispatches virtually for an exact GameInfo but
		/// calls the declared Java method for a managed subclass. Because of that, base.Battle
		/// inside an override does not loop back into the override.
		/// </summary>
		public virtual unsafe int Battle {
			[Register ("getBattle", "()I", "GetGetBattleHandler")]
			get {
				const string __id = "getBattle.()I";
				// The argument pointer is null because getBattle takes no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setBattle", "(I)V", "GetSetBattle_IHandler")]
			set {
				const string __id = "setBattle.(I)V";
				// One-slot argument array on the stack, which is why the accessor is unsafe; it
				// lives only until the call below returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Invokes setBattle with the one int argument; the Java method returns void, so
				// nothing is read back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getEffect callback delegate, filled by GetGetEffectHandler on its first
		/// request.
		/// </summary>
		static Delegate cb_getEffect;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the getEffect Register attribute; its delegate sends Java calls to
		/// n_GetEffect.
		/// </summary>
		static Delegate GetGetEffectHandler ()
		{
			if (cb_getEffect == null)
				cb_getEffect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEffect);
			return cb_getEffect;
		}

		/// <summary>
		/// Reads the managed Effect of the peer, so a managed override answers Java's getEffect.
		/// </summary>
		static int n_GetEffect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Effect;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setEffect callback delegate, with the same lazy creation as the others.
		/// </summary>
		static Delegate cb_setEffect_I;
#pragma warning disable 0169
		static Delegate GetSetEffect_IHandler ()
		{
			if (cb_setEffect_I == null)
				cb_setEffect_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetEffect_I);
			return cb_setEffect_I;
		}

		/// <summary>
		/// Writes the int from Java through the virtual Effect setter.
		/// </summary>
		static void n_SetEffect_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Effect = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property over getEffect/setEffect. Nothing is stored in managed code, so each read
		/// or write is a separate JNI call.
		/// </summary>
		public virtual unsafe int Effect {
			[Register ("getEffect", "()I", "GetGetEffectHandler")]
			get {
				const string __id = "getEffect.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setEffect", "(I)V", "GetSetEffect_IHandler")]
			set {
				const string __id = "setEffect.(I)V";
				// Holds the single int for setEffect on the stack for the length of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getFps callback; the Func returns float because the Java signature is ()F.
		/// </summary>
		static Delegate cb_getFps;
#pragma warning disable 0169
		static Delegate GetGetFpsHandler ()
		{
			if (cb_getFps == null)
				cb_getFps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetFps);
			return cb_getFps;
		}

		/// <summary>
		/// Returns the peer's Fps straight to Java as a float, since JNI passes floats by value.
		/// </summary>
		static float n_GetFps (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Fps;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setFps callback, whose Action takes a float to match (F)V.
		/// </summary>
		static Delegate cb_setFps_F;
#pragma warning disable 0169
		static Delegate GetSetFps_FHandler ()
		{
			if (cb_setFps_F == null)
				cb_setFps_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetFps_F);
			return cb_setFps_F;
		}

		/// <summary>
		/// Passes the float from Java unchanged to the virtual Fps setter.
		/// </summary>
		static void n_SetFps_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Fps = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property over getFps/setFps. It is bound to different Java methods than the int
		/// pair GettFps/SettFps further down, so the two are not the same value on the managed
		/// side.
		/// </summary>
		public virtual unsafe float Fps {
			[Register ("getFps", "()F", "GetGetFpsHandler")]
			get {
				const string __id = "getFps.()F";
				// ()F means no arguments and a float result, hence InvokeVirtualSingleMethod,
				// Single being the .NET name for float.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[Register ("setFps", "(F)V", "GetSetFps_FHandler")]
			set {
				// (F)V means one float argument and no result.
				const string __id = "setFps.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getLatency callback delegate.
		/// </summary>
		static Delegate cb_getLatency;
#pragma warning disable 0169
		static Delegate GetGetLatencyHandler ()
		{
			if (cb_getLatency == null)
				cb_getLatency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLatency);
			return cb_getLatency;
		}

		/// <summary>
		/// Answers Java's getLatency from the virtual managed Latency.
		/// </summary>
		static int n_GetLatency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Latency;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setLatency callback delegate.
		/// </summary>
		static Delegate cb_setLatency_I;
#pragma warning disable 0169
		static Delegate GetSetLatency_IHandler ()
		{
			if (cb_setLatency_I == null)
				cb_setLatency_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLatency_I);
			return cb_setLatency_I;
		}

		/// <summary>
		/// Stores the int from Java through the virtual Latency setter.
		/// </summary>
		static void n_SetLatency_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Latency = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property over getLatency/setLatency, with the same accessor and callback pattern as
		/// Battle.
		/// </summary>
		public virtual unsafe int Latency {
			[Register ("getLatency", "()I", "GetGetLatencyHandler")]
			get {
				const string __id = "getLatency.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setLatency", "(I)V", "GetSetLatency_IHandler")]
			set {
				const string __id = "setLatency.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getLevel callback delegate.
		/// </summary>
		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLevel);
			return cb_getLevel;
		}

		/// <summary>
		/// Reads the virtual Level so a managed override supplies Java's result.
		/// </summary>
		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Level;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setLevel callback delegate.
		/// </summary>
		static Delegate cb_setLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLevel_IHandler ()
		{
			if (cb_setLevel_I == null)
				cb_setLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLevel_I);
			return cb_setLevel_I;
		}

		/// <summary>
		/// Forwards the int from Java to the virtual Level setter.
		/// </summary>
		static void n_SetLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Level = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int Level {
			[Register ("getLevel", "()I", "GetGetLevelHandler")]
			get {
				const string __id = "getLevel.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setLevel", "(I)V", "GetSetLevel_IHandler")]
			set {
				const string __id = "setLevel.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getLoading callback delegate.
		/// </summary>
		static Delegate cb_getLoading;
#pragma warning disable 0169
		static Delegate GetGetLoadingHandler ()
		{
			if (cb_getLoading == null)
				cb_getLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLoading);
			return cb_getLoading;
		}

		/// <summary>
		/// Answers Java's getLoading from the virtual managed Loading.
		/// </summary>
		static int n_GetLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Loading;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setLoading callback delegate.
		/// </summary>
		static Delegate cb_setLoading_I;
#pragma warning disable 0169
		static Delegate GetSetLoading_IHandler ()
		{
			if (cb_setLoading_I == null)
				cb_setLoading_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLoading_I);
			return cb_setLoading_I;
		}

		/// <summary>
		/// Assigns the int from Java through the virtual Loading setter.
		/// </summary>
		static void n_SetLoading_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Loading = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property over getLoading/setLoading, with no managed copy of the value.
		/// </summary>
		public virtual unsafe int Loading {
			[Register ("getLoading", "()I", "GetGetLoadingHandler")]
			get {
				const string __id = "getLoading.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setLoading", "(I)V", "GetSetLoading_IHandler")]
			set {
				const string __id = "setLoading.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getObjectCount callback delegate.
		/// </summary>
		static Delegate cb_getObjectCount;
#pragma warning disable 0169
		static Delegate GetGetObjectCountHandler ()
		{
			if (cb_getObjectCount == null)
				cb_getObjectCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetObjectCount);
			return cb_getObjectCount;
		}

		/// <summary>
		/// Reads the virtual ObjectCount for Java's getObjectCount.
		/// </summary>
		static int n_GetObjectCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ObjectCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setObjectCount callback delegate.
		/// </summary>
		static Delegate cb_setObjectCount_I;
#pragma warning disable 0169
		static Delegate GetSetObjectCount_IHandler ()
		{
			if (cb_setObjectCount_I == null)
				cb_setObjectCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetObjectCount_I);
			return cb_setObjectCount_I;
		}

		/// <summary>
		/// Writes the int from Java through the virtual ObjectCount setter.
		/// </summary>
		static void n_SetObjectCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ObjectCount = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property over getObjectCount/setObjectCount. Any int, including a negative one, is
		/// passed through without a check.
		/// </summary>
		public virtual unsafe int ObjectCount {
			[Register ("getObjectCount", "()I", "GetGetObjectCountHandler")]
			get {
				const string __id = "getObjectCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setObjectCount", "(I)V", "GetSetObjectCount_IHandler")]
			set {
				const string __id = "setObjectCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getPeopleNum callback delegate.
		/// </summary>
		static Delegate cb_getPeopleNum;
#pragma warning disable 0169
		static Delegate GetGetPeopleNumHandler ()
		{
			if (cb_getPeopleNum == null)
				cb_getPeopleNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPeopleNum);
			return cb_getPeopleNum;
		}

		/// <summary>
		/// Answers Java's getPeopleNum from the virtual managed PeopleNum.
		/// </summary>
		static int n_GetPeopleNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PeopleNum;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setPeopleNum callback delegate.
		/// </summary>
		static Delegate cb_setPeopleNum_I;
#pragma warning disable 0169
		static Delegate GetSetPeopleNum_IHandler ()
		{
			if (cb_setPeopleNum_I == null)
				cb_setPeopleNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPeopleNum_I);
			return cb_setPeopleNum_I;
		}

		/// <summary>
		/// Forwards the int from Java to the virtual PeopleNum setter.
		/// </summary>
		static void n_SetPeopleNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PeopleNum = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property over getPeopleNum/setPeopleNum, with no range check on either side.
		/// </summary>
		public virtual unsafe int PeopleNum {
			[Register ("getPeopleNum", "()I", "GetGetPeopleNumHandler")]
			get {
				const string __id = "getPeopleNum.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setPeopleNum", "(I)V", "GetSetPeopleNum_IHandler")]
			set {
				const string __id = "setPeopleNum.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getQualtiy callback; the name matches the Java method exactly, as JNI
		/// lookup requires.
		/// </summary>
		static Delegate cb_getQualtiy;
#pragma warning disable 0169
		static Delegate GetGetQualtiyHandler ()
		{
			if (cb_getQualtiy == null)
				cb_getQualtiy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetQualtiy);
			return cb_getQualtiy;
		}

		/// <summary>
		/// Reads the virtual Qualtiy so a managed override answers Java.
		/// </summary>
		static int n_GetQualtiy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Qualtiy;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setQualtiy callback delegate.
		/// </summary>
		static Delegate cb_setQualtiy_I;
#pragma warning disable 0169
		static Delegate GetSetQualtiy_IHandler ()
		{
			if (cb_setQualtiy_I == null)
				cb_setQualtiy_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetQualtiy_I);
			return cb_setQualtiy_I;
		}

		/// <summary>
		/// Writes the int from Java through the virtual Qualtiy setter.
		/// </summary>
		static void n_SetQualtiy_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Qualtiy = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property over getQualtiy/setQualtiy. Renaming it would not change the JNI ids, which
		/// must keep the Java spelling.
		/// </summary>
		public virtual unsafe int Qualtiy {
			[Register ("getQualtiy", "()I", "GetGetQualtiyHandler")]
			get {
				const string __id = "getQualtiy.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setQualtiy", "(I)V", "GetSetQualtiy_IHandler")]
			set {
				const string __id = "setQualtiy.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getResolution callback delegate.
		/// </summary>
		static Delegate cb_getResolution;
#pragma warning disable 0169
		static Delegate GetGetResolutionHandler ()
		{
			if (cb_getResolution == null)
				cb_getResolution = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResolution);
			return cb_getResolution;
		}

		/// <summary>
		/// Answers Java's getResolution from the virtual managed Resolution.
		/// </summary>
		static int n_GetResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Resolution;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setResolution callback delegate.
		/// </summary>
		static Delegate cb_setResolution_I;
#pragma warning disable 0169
		static Delegate GetSetResolution_IHandler ()
		{
			if (cb_setResolution_I == null)
				cb_setResolution_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResolution_I);
			return cb_setResolution_I;
		}

		/// <summary>
		/// Assigns the int from Java through the virtual Resolution setter.
		/// </summary>
		static void n_SetResolution_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resolution = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property over getResolution/setResolution, passing the value unchanged.
		/// </summary>
		public virtual unsafe int Resolution {
			[Register ("getResolution", "()I", "GetGetResolutionHandler")]
			get {
				const string __id = "getResolution.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setResolution", "(I)V", "GetSetResolution_IHandler")]
			set {
				const string __id = "setResolution.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getSafePowerMode callback delegate.
		/// </summary>
		static Delegate cb_getSafePowerMode;
#pragma warning disable 0169
		static Delegate GetGetSafePowerModeHandler ()
		{
			if (cb_getSafePowerMode == null)
				cb_getSafePowerMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSafePowerMode);
			return cb_getSafePowerMode;
		}

		/// <summary>
		/// Reads the virtual SafePowerMode for Java's getSafePowerMode.
		/// </summary>
		static int n_GetSafePowerMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SafePowerMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setSafePowerMode callback delegate.
		/// </summary>
		static Delegate cb_setSafePowerMode_I;
#pragma warning disable 0169
		static Delegate GetSetSafePowerMode_IHandler ()
		{
			if (cb_setSafePowerMode_I == null)
				cb_setSafePowerMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSafePowerMode_I);
			return cb_setSafePowerMode_I;
		}

		/// <summary>
		/// Forwards the int from Java to the virtual SafePowerMode setter.
		/// </summary>
		static void n_SetSafePowerMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SafePowerMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property over getSafePowerMode/setSafePowerMode. It is an int, not a bool, and any
		/// value is passed through.
		/// </summary>
		public virtual unsafe int SafePowerMode {
			[Register ("getSafePowerMode", "()I", "GetGetSafePowerModeHandler")]
			get {
				const string __id = "getSafePowerMode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSafePowerMode", "(I)V", "GetSetSafePowerMode_IHandler")]
			set {
				const string __id = "setSafePowerMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getSceneId callback delegate.
		/// </summary>
		static Delegate cb_getSceneId;
#pragma warning disable 0169
		static Delegate GetGetSceneIdHandler ()
		{
			if (cb_getSceneId == null)
				cb_getSceneId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSceneId);
			return cb_getSceneId;
		}

		/// <summary>
		/// Answers Java's getSceneId from the virtual managed SceneId.
		/// </summary>
		static int n_GetSceneId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SceneId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setSceneId callback delegate.
		/// </summary>
		static Delegate cb_setSceneId_I;
#pragma warning disable 0169
		static Delegate GetSetSceneId_IHandler ()
		{
			if (cb_setSceneId_I == null)
				cb_setSceneId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSceneId_I);
			return cb_setSceneId_I;
		}

		/// <summary>
		/// Writes the int from Java through the virtual SceneId setter.
		/// </summary>
		static void n_SetSceneId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SceneId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property over getSceneId/setSceneId, with the same pattern as the other int
		/// properties.
		/// </summary>
		public virtual unsafe int SceneId {
			[Register ("getSceneId", "()I", "GetGetSceneIdHandler")]
			get {
				const string __id = "getSceneId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setSceneId", "(I)V", "GetSetSceneId_IHandler")]
			set {
				const string __id = "setSceneId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getServerIp callback; the Func returns IntPtr because a Java String
		/// crosses JNI as a reference.
		/// </summary>
		static Delegate cb_getServerIp;
#pragma warning disable 0169
		static Delegate GetGetServerIpHandler ()
		{
			if (cb_getServerIp == null)
				cb_getServerIp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerIp);
			return cb_getServerIp;
		}

		/// <summary>
		/// Turns the managed ServerIp into a new Java String local reference and returns it, so the
		/// JNI caller owns it. A null managed string gives IntPtr.Zero, which Java sees as null.
		/// </summary>
		static IntPtr n_GetServerIp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ServerIp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setServerIp callback; its IntPtr parameter is the incoming Java String
		/// reference.
		/// </summary>
		static Delegate cb_setServerIp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetServerIp_Ljava_lang_String_Handler ()
		{
			if (cb_setServerIp_Ljava_lang_String_ == null)
				cb_setServerIp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetServerIp_Ljava_lang_String_);
			return cb_setServerIp_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads native_p0 with DoNotTransfer because the argument reference stays owned by the JNI
		/// caller; a null Java String becomes a null managed string.
		/// </summary>
		static void n_SetServerIp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ServerIp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getServerIp/setServerIp. Each access creates and releases one Java
		/// String reference, and no managed copy is kept.
		/// </summary>
		public virtual unsafe string ServerIp {
			[Register ("getServerIp", "()Ljava/lang/String;", "GetGetServerIpHandler")]
			get {
				const string __id = "getServerIp.()Ljava/lang/String;";
				// TransferLocalRef lets GetString delete the returned local reference after
				// copying the text, so repeated reads do not fill the JNI local reference table.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setServerIp", "(Ljava/lang/String;)V", "GetSetServerIp_Ljava_lang_String_Handler")]
			set {
				const string __id = "setServerIp.(Ljava/lang/String;)V";
				// Creates a Java String local reference holding value, which the finally block
				// below must free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if setServerIp throws, so each set releases the reference created
					// above.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getThread1 callback, returning a Java String reference as IntPtr.
		/// </summary>
		static Delegate cb_getThread1;
#pragma warning disable 0169
		static Delegate GetGetThread1Handler ()
		{
			if (cb_getThread1 == null)
				cb_getThread1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThread1);
			return cb_getThread1;
		}

		/// <summary>
		/// Gives Java a fresh String local reference built from the managed Thread1; null maps to a
		/// Java null.
		/// </summary>
		static IntPtr n_GetThread1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Thread1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setThread1 callback delegate.
		/// </summary>
		static Delegate cb_setThread1_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetThread1_Ljava_lang_String_Handler ()
		{
			if (cb_setThread1_Ljava_lang_String_ == null)
				cb_setThread1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThread1_Ljava_lang_String_);
			return cb_setThread1_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the caller-owned Java String into a managed string without taking over its
		/// reference, then assigns the virtual Thread1.
		/// </summary>
		static void n_SetThread1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Thread1 = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getThread1/setThread1, using the same convert-and-release steps as
		/// ServerIp.
		/// </summary>
		public virtual unsafe string Thread1 {
			[Register ("getThread1", "()Ljava/lang/String;", "GetGetThread1Handler")]
			get {
				const string __id = "getThread1.()Ljava/lang/String;";
				// The local reference returned by getThread1 is handed to GetString, which deletes
				// it after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setThread1", "(Ljava/lang/String;)V", "GetSetThread1_Ljava_lang_String_Handler")]
			set {
				const string __id = "setThread1.(Ljava/lang/String;)V";
				// Local reference for the argument, released in finally whether or not the call
				// succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the getThread1Id callback delegate.
		/// </summary>
		static Delegate cb_getThread1Id;
#pragma warning disable 0169
		static Delegate GetGetThread1IdHandler ()
		{
			if (cb_getThread1Id == null)
				cb_getThread1Id = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThread1Id);
			return cb_getThread1Id;
		}

		/// <summary>
		/// Returns the managed Thread1Id to Java as a new String local reference.
		/// </summary>
		static IntPtr n_GetThread1Id (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Thread1Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setThread1Id callback delegate.
		/// </summary>
		static Delegate cb_setThread1Id_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetThread1Id_Ljava_lang_String_Handler ()
		{
			if (cb_setThread1Id_Ljava_lang_String_ == null)
				cb_setThread1Id_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThread1Id_Ljava_lang_String_);
			return cb_setThread1Id_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument with DoNotTransfer and stores it through the virtual
		/// Thread1Id setter.
		/// </summary>
		static void n_SetThread1Id_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Thread1Id = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getThread1Id/setThread1Id. Despite the name it is a string, and its
		/// text is passed as is.
		/// </summary>
		public virtual unsafe string Thread1Id {
			[Register ("getThread1Id", "()Ljava/lang/String;", "GetGetThread1IdHandler")]
			get {
				const string __id = "getThread1Id.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setThread1Id", "(Ljava/lang/String;)V", "GetSetThread1Id_Ljava_lang_String_Handler")]
			set {
				const string __id = "setThread1Id.(Ljava/lang/String;)V";
				// This local reference must be deleted after the call, which the finally block
				// does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the gettFps callback. Unlike the other pairs, gettFps/settFps are bound as
		/// methods rather than as a property.
		/// </summary>
		static Delegate cb_gettFps;
#pragma warning disable 0169
		static Delegate GetGettFpsHandler ()
		{
			if (cb_gettFps == null)
				cb_gettFps = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GettFps);
			return cb_gettFps;
		}

		/// <summary>
		/// Calls the virtual GettFps method, so a managed override answers Java.
		/// </summary>
		static int n_GettFps (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GettFps ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the settFps callback delegate.
		/// </summary>
		static Delegate cb_settFps_I;
#pragma warning disable 0169
		static Delegate GetSettFps_IHandler ()
		{
			if (cb_settFps_I == null)
				cb_settFps_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SettFps_I);
			return cb_settFps_I;
		}

		/// <summary>
		/// Passes the int from Java to the virtual SettFps method.
		/// </summary>
		static void n_SettFps_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Game.GameInfo __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Game.GameInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SettFps (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java gettFps, an int, which is a separate method from getFps behind the float Fps
		/// property.
		/// </summary>
		[Register ("gettFps", "()I", "GetGettFpsHandler")]
		public virtual unsafe int GettFps ()
		{
			const string __id = "gettFps.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Sends p0 as the single int argument of Java settFps.
		/// </summary>
		[Register ("settFps", "(I)V", "GetSettFps_IHandler")]
		public virtual unsafe void SettFps (int p0)
		{
			const string __id = "settFps.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Registered as the Java no-argument constructor ()V. The empty connector means Java gets
		/// no callback for it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GameInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime has already bound this wrapper to a Java object.
			// Returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets StartCreateInstance create the Java type registered for a
			// managed subclass when this is one, rather than always GameInfo.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes over the local reference so the handle stays valid after this call
			// returns. It is set before FinishCreateInstance so the peer is already bound when
			// construction completes.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the ()V constructor where StartCreateInstance has not
			// already run it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
