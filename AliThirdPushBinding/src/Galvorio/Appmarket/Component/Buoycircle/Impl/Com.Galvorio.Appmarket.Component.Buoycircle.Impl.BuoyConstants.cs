/*
 * Mirrors a Java class of fixed values as C# constants: intent action strings, package names,
 * record keys, network flags, download and install codes, message codes and version thresholds. No
 * logic runs here. The values matter only when they are compared against data coming back from
 * Java or placed into outgoing intents, so each one must match the Java side exactly. The class
 * can still be wrapped or instantiated through the JNI table in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/BuoyConstants", DoNotGenerateAcw=true)]
	public class BuoyConstants : global::Java.Lang.Object {

		/// <summary>
		/// Android matches intent action strings exactly and case-sensitively, so changing one
		/// character stops a sender and a receiver from meeting.
		/// </summary>
		[global::Android.Runtime.Register ("ACTION_GAME_SERVICE_BUOY_AIDL")]
		public const string ActionGameServiceBuoyAidl = "com.galvorio.gamebox.GAME_BUOY_SERVICE";

		[global::Android.Runtime.Register ("ACTION_NAME_HIAPP_SILENT_DOWNLOAD")]
		public const string ActionNameHiappSilentDownload = "com.galvorio.appmarket.intent.action.ThirdUpdateAction";

		[global::Android.Runtime.Register ("ACTION_OPEN_VIEW")]
		public const string ActionOpenView = "com.galvorio.gamebox.ACTION_OPEN_VIEW";

		[global::Android.Runtime.Register ("ACTION_TRANSFER_GAME_BOX")]
		public const string ActionTransferGameBox = "com.galvorio.gamebox.transferactivity";

		[global::Android.Runtime.Register ("APPID_APP_MARKET")]
		public const string AppidAppMarket = "YOUR_APP_MARKET_APP_ID";

		[global::Android.Runtime.Register ("APPID_GAME_BOX")]
		public const string AppidGameBox = "YOUR_GAME_BOX_APP_ID";

		/// <summary>
		/// Each BiKey value is the literal key used in a key/value record. BiKeyResust keeps that
		/// name, and its value is "result".
		/// </summary>
		[global::Android.Runtime.Register ("BI_KEY_APP_ID")]
		public const string BiKeyAppId = "app_id";

		[global::Android.Runtime.Register ("BI_KEY_NET_TYPE")]
		public const string BiKeyNetType = "net_type";

		[global::Android.Runtime.Register ("BI_KEY_PACKAGE")]
		public const string BiKeyPackage = "package";

		[global::Android.Runtime.Register ("BI_KEY_RESUST")]
		public const string BiKeyResust = "result";

		[global::Android.Runtime.Register ("BI_KEY_SDK_VER")]
		public const string BiKeySdkVer = "sdk_ver";

		[global::Android.Runtime.Register ("BI_KEY_TARGET_PACKAGE")]
		public const string BiKeyTargetPackage = "target_package";

		[global::Android.Runtime.Register ("BI_KEY_TARGET_VER")]
		public const string BiKeyTargetVer = "target_ver";

		[global::Android.Runtime.Register ("BI_KEY_TRIGGER_API")]
		public const string BiKeyTriggerApi = "trigger_api";

		[global::Android.Runtime.Register ("BI_KEY_UPDATE_TYPE")]
		public const string BiKeyUpdateType = "update_type";

		[global::Android.Runtime.Register ("CUTOUT_KEY")]
		public const string CutoutKey = "cutout";

		[global::Android.Runtime.Register ("DOWNLOAD_PROGRESS_ACTION")]
		public const string DownloadProgressAction = "com.galvorio.appmarket.service.downloadservice.progress.Receiver";

		[global::Android.Runtime.Register ("DOWNLOAD_STATUS_ACTION")]
		public const string DownloadStatusAction = "com.galvorio.appmarket.service.downloadservice.Receiver";

		[global::Android.Runtime.Register ("GAMESERVICE_SDK_VERSION_CODE")]
		public const string GameserviceSdkVersionCode = "70301300";

		[global::Android.Runtime.Register ("GAMESERVICE_SDK_VERSION_NAME")]
		public const string GameserviceSdkVersionName = "7.3.1.300";

		/// <summary>
		/// HasNetwork and NoNetwork are strings with a leading zero, so "01" equals neither the
		/// integer 1 nor the string "1".
		/// </summary>
		[global::Android.Runtime.Register ("HAS_NETWORK")]
		public const string HasNetwork = "01";

		/// <summary>
		/// Install outcomes use -1 and -2 for the two failure values and 2 for silent-install
		/// success. These are kept apart from the download codes that follow.
		/// </summary>
		[global::Android.Runtime.Register ("HIAPP_INSTALL_STATUS_FAILD")]
		public const int HiappInstallStatusFaild = -1;

		/// <summary>
		/// Download result codes (0 ok, 4 cancel, 7 not agreed) and download status codes (3, 4, 5,
		/// 6, 8) are separate sets. The value 4 means Cancel as a result but Success as a status,
		/// so you must know which set a value came from before interpreting it.
		/// </summary>
		[global::Android.Runtime.Register ("HIAPP_SILENT_DOWNLOAD_RESULT_CANCEL")]
		public const int HiappSilentDownloadResultCancel = 4;

		[global::Android.Runtime.Register ("HIAPP_SILENT_DOWNLOAD_RESULT_NOT_AGREE_PROTOCOL")]
		public const int HiappSilentDownloadResultNotAgreeProtocol = 7;

		[global::Android.Runtime.Register ("HIAPP_SILENT_DOWNLOAD_RESULT_OK")]
		public const int HiappSilentDownloadResultOk = 0;

		[global::Android.Runtime.Register ("HIAPP_SILENT_DOWNLOAD_STATUS_BREAK")]
		public const int HiappSilentDownloadStatusBreak = 8;

		[global::Android.Runtime.Register ("HIAPP_SILENT_DOWNLOAD_STATUS_CANCEL")]
		public const int HiappSilentDownloadStatusCancel = 3;

		[global::Android.Runtime.Register ("HIAPP_SILENT_DOWNLOAD_STATUS_FAILD")]
		public const int HiappSilentDownloadStatusFaild = 5;

		[global::Android.Runtime.Register ("HIAPP_SILENT_DOWNLOAD_STATUS_PAUSE")]
		public const int HiappSilentDownloadStatusPause = 6;

		[global::Android.Runtime.Register ("HIAPP_SILENT_DOWNLOAD_STATUS_SUCCESS")]
		public const int HiappSilentDownloadStatusSuccess = 4;

		[global::Android.Runtime.Register ("HIAPP_SILENT_INSTALL_STATUS_FAILD")]
		public const int HiappSilentInstallStatusFaild = -2;

		[global::Android.Runtime.Register ("HIAPP_SILENT_INSTALL_STATUS_SUCCESS")]
		public const int HiappSilentInstallStatusSuccess = 2;

		/// <summary>
		/// HiappVersionCode900 is an int while SilentInstallVersionHiapp is a long. Comparing an
		/// int version code with the long one widens the int to long first, so the comparison
		/// cannot overflow.
		/// </summary>
		[global::Android.Runtime.Register ("HIAPP_VERSION_CODE_9_0_0")]
		public const int HiappVersionCode900 = 90000000;

		[global::Android.Runtime.Register ("HMS_TRIGGER_UPDATE")]
		public const string HmsTriggerUpdate = "hms.buoycircle";

		[global::Android.Runtime.Register ("INSTALL_ACTION")]
		public const string InstallAction = "com.galvorio.appmarket.service.installerservice.Receiver";

		/// <summary>
		/// The value 1 is Android's LAYOUT_IN_DISPLAY_CUTOUT_MODE_SHORT_EDGES window setting.
		/// </summary>
		[global::Android.Runtime.Register ("LAYOUT_IN_DISPLAY_CUTOUT_MODE_SHORT_EDGES")]
		public const int LayoutInDisplayCutoutModeShortEdges = 1;

		/// <summary>
		/// LocalApkFile includes the leading dot, so it can be appended to a base file name without
		/// adding a separator.
		/// </summary>
		[global::Android.Runtime.Register ("LOCAL_APK_FILE")]
		public const string LocalApkFile = ".apk";

		/// <summary>
		/// The three message codes 101, 102 and 103 are distinct, so a single handler can switch on
		/// them for status, progress and install messages.
		/// </summary>
		[global::Android.Runtime.Register ("MSG_MARKET_DOWNLOAD_PROGRESS")]
		public const int MsgMarketDownloadProgress = 102;

		[global::Android.Runtime.Register ("MSG_MARKET_DOWNLOAD_STATUS")]
		public const int MsgMarketDownloadStatus = 101;

		[global::Android.Runtime.Register ("MSG_MARKET_INSTALL_STATUS")]
		public const int MsgMarketInstallStatus = 103;

		[global::Android.Runtime.Register ("NO_NETWORK")]
		public const string NoNetwork = "02";

		[global::Android.Runtime.Register ("PACKAGE_NAME_APP_MARKET")]
		public const string PackageNameAppMarket = "com.galvorio.appmarket";

		[global::Android.Runtime.Register ("PACKAGE_NAME_GAME_BOX")]
		public const string PackageNameGameBox = "com.galvorio.gamebox";

		[global::Android.Runtime.Register ("PACKAGE_NAME_HW_ID")]
		public const string PackageNameHwId = "com.galvorio.hwid";

		/// <summary>
		/// HmsTriggerUpdate and SdkTriggerUpdate are compared as exact literals, so their text must
		/// stay identical to what the Java side sends.
		/// </summary>
		[global::Android.Runtime.Register ("SDK_TRIGGER_UPDATE")]
		public const string SdkTriggerUpdate = "core.connnect";

		[global::Android.Runtime.Register ("SILENT_INSTALL_VERSION_HIAPP")]
		public const long SilentInstallVersionHiapp = 70203000L;

		[global::Android.Runtime.Register ("WINDOW_PARAM_TITLE_BUOY")]
		public const string WindowParamTitleBuoy = "com.galvorio.hms.game.circle";

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java object that already exists. The
		/// transfer value says whether the wrapper takes over the given reference.
		/// </summary>
		protected BuoyConstants (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl']/class[@name='BuoyConstants']/constructor[@name='BuoyConstants' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BuoyConstants () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object and the runtime is only
			// activating this managed peer, so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Setting the handle before the Java constructor runs means any callback made during
			// construction reaches this instance.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// _members caches this class's JNI class reference and method IDs, keyed by signature. The
		/// class_ref property, the overrides above and the constructor all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/BuoyConstants", typeof (BuoyConstants));
	}
}
