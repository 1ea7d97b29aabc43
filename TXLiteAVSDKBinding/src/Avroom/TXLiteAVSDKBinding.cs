/*
 * Declares C# interfaces bound to two Java callback types so that C# objects can receive calls
 * from Java. Each Register attribute names the Java type or method, its JNI signature, and the
 * invoker type and handler that route Java calls into C# implementations.
 */
using Java.Interop;
using Android.Runtime;
using Android.OS;

namespace Com.Tencent.Avroom
{
	[Android.Runtime.Register("com/tencent/avroom/TXCAVRoomCallback", "", "Com.Tencent.Avroom.ITXCAVRoomCallbackInvoker")]
	public interface ITXCAVRoomCallback : IJavaObject
	{
		[Android.Runtime.Register("onComplete", "(I)V", "GetOnComplete_IHandler:Com.Tencent.Avroom.ITXCAVRoomCallbackInvoker, TXLiteAVSDKBinding")]
		void OnComplete(int p0);
	}

	[Android.Runtime.Register("com/tencent/avroom/TXCAVRoomLisenter", "", "Com.Tencent.Avroom.ITXCAVRoomLisenterInvoker")]
	public interface ITXCAVRoomLisenter : IJavaObject
	{

		/// <summary>
		/// The JNI signature (JILandroid/os/Bundle;)V takes a Java long, int and Bundle and returns
		/// void, matching p0, p1 and p2.
		/// </summary>
		[Android.Runtime.Register("onAVRoomEvent", "(JILandroid/os/Bundle;)V", "GetOnAVRoomEvent_JILandroid_os_Bundle_Handler:Com.Tencent.Avroom.ITXCAVRoomLisenterInvoker, TXLiteAVSDKBinding")]
		void OnAVRoomEvent(long p0, int p1, Bundle p2);

		[Android.Runtime.Register("onAVRoomStatus", "(JLandroid/os/Bundle;)V", "GetOnAVRoomStatus_JLandroid_os_Bundle_Handler:Com.Tencent.Avroom.ITXCAVRoomLisenterInvoker, TXLiteAVSDKBinding")]
		void OnAVRoomStatus(long p0, Bundle p1);

		/// <summary>
		/// (JZ)V maps a Java long and boolean to C# long and bool; OnVideoStateChange uses the same
		/// signature.
		/// </summary>
		[Android.Runtime.Register("onMemberChange", "(JZ)V", "GetOnMemberChange_JZHandler:Com.Tencent.Avroom.ITXCAVRoomLisenterInvoker, TXLiteAVSDKBinding")]
		void OnMemberChange(long p0, bool p1);

		[Android.Runtime.Register("onVideoStateChange", "(JZ)V", "GetOnVideoStateChange_JZHandler:Com.Tencent.Avroom.ITXCAVRoomLisenterInvoker, TXLiteAVSDKBinding")]
		void OnVideoStateChange(long p0, bool p1);
	}
}
