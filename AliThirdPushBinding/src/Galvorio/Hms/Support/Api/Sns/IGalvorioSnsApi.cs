using System;
using Android.Runtime;
namespace Com.Galvorio.Hms.Support.Api.Sns {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']"
	[Register ("com/galvorio/hms/support/api/sns/GalvorioSnsApi", "", "Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker")]
	public interface IGalvorioSnsApi : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='addFriend' and count(parameter)=3 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[Register ("addFriend", "(Lcom/galvorio/hms/api/GalvorioApiClient;JLjava/lang/String;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetAddFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_Handler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult AddFriend (Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getContactSelectorIntent' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='boolean']]"
		[Register ("getContactSelectorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Z)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ZHandler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetContactSelectorIntent (Com.Galvorio.Hms.Api.GalvorioApiClient p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getFriendList' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("getFriendList", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetFriendList (Com.Galvorio.Hms.Api.GalvorioApiClient p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getFriendSelectorIntent' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='boolean']]"
		[Register ("getFriendSelectorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Z)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ZHandler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetFriendSelectorIntent (Com.Galvorio.Hms.Api.GalvorioApiClient p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getGroupCreatorIntent' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("getGroupCreatorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupCreatorIntent (Com.Galvorio.Hms.Api.GalvorioApiClient p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getGroupList' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='int']]"
		[Register ("getGroupList", "(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupList (Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getGroupMemList' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='long']]"
		[Register ("getGroupMemList", "(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupMemList (Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getGroupSelectorIntent' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='int']]"
		[Register ("getGroupSelectorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupSelectorIntent (Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getIMStatus' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("getIMStatus", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetIMStatus (Com.Galvorio.Hms.Api.GalvorioApiClient p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getMsgSendIntent' and count(parameter)=3 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.sns.SnsMsg'] and parameter[3][@type='boolean']]"
		[Register ("getMsgSendIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;Z)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_ZHandler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetMsgSendIntent (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getMsgSendIntent' and count(parameter)=4 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.sns.SnsMsg'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("getMsgSendIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;IZ)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZHandler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetMsgSendIntent (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg p1, int p2, bool p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getUiIntent' and count(parameter)=3 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register ("getUiIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;IJ)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJHandler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUiIntent (Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getUnreadMsgCount' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("getUnreadMsgCount", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUnreadMsgCount (Com.Galvorio.Hms.Api.GalvorioApiClient p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getUserCount' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='long']]"
		[Register ("getUserCount", "(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUserCount (Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='getUserData' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='long']]"
		[Register ("getUserData", "(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetUserData_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUserData (Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']/method[@name='searchUser' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='java.lang.String']]"
		[Register ("searchUser", "(Lcom/galvorio/hms/api/GalvorioApiClient;Ljava/lang/String;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSearchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_Handler:Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult SearchUser (Com.Galvorio.Hms.Api.GalvorioApiClient p0, string p1);

	}
}
