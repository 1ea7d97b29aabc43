/*
 * Exposes a Java enum of predefined analytics event types to managed code through JNI, so C#
 * callers can pick constants, read each one's event name, look one up by name or list them all.
 * Every constant property reads the matching static field of the Java class on each access, and a
 * managed wrapper is produced from the returned reference. All members rely on the shared
 * `_members` table, which holds the Java class and caches field and method lookups by name and
 * signature. Instances are never created in managed code; they only arrive as wrappers around
 * objects the Java side already owns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hianalytics.Global
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hianalytics.global']/class[@name='PredefineEventType']"
	[global::Android.Runtime.Register ("com/galvorio/hianalytics/global/PredefineEventType", DoNotGenerateAcw=true)]
	public sealed class PredefineEventType : global::Java.Lang.Enum {
		/// <summary>
		/// The getter looks up the static field by its name plus JNI type signature, receives a
		/// local reference, and hands it to `GetObject` with `TransferLocalRef`. That transfers
		/// ownership of the local reference to the wrapping call, which releases it, so nothing
		/// leaks per access. The result is a managed peer for the Java constant, not a cached C#
		/// field, so each read crosses into Java again.
		/// </summary>
		[Register ("HA_ADD_PAYMENT_INFO")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaAddPaymentInfo {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_ADD_PAYMENT_INFO.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// The string key must be the exact Java field name followed by a dot and the field's type
		/// descriptor; a typo in either half only fails at run time, when the field lookup is made.
		/// </summary>
		[Register ("HA_ADD_TO_CART")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaAddToCart {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_ADD_TO_CART.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_ADD_TO_WISHLIST")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaAddToWishlist {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_ADD_TO_WISHLIST.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_APP_OPEN")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaAppOpen {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_APP_OPEN.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_BEGIN_CHECKOUT")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaBeginCheckout {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_BEGIN_CHECKOUT.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_CAMPAIGN_DETAILS")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaCampaignDetails {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_CAMPAIGN_DETAILS.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_CHECKOUT_PROGRESS")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaCheckoutProgress {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_CHECKOUT_PROGRESS.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Like every constant here, the Java field name in the key matches the name in the
		/// `Register` attribute above, and both must be changed together if the Java enum renames
		/// the constant.
		/// </summary>
		[Register ("HA_EARN_VIRTUAL_CURRENCY")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaEarnVirtualCurrency {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_EARN_VIRTUAL_CURRENCY.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_ECOMMERCE_PURCHASE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaEcommercePurchase {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_ECOMMERCE_PURCHASE.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_GENERATE_LEAD")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaGenerateLead {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_GENERATE_LEAD.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_INVITE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaInvite {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_INVITE.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_JOIN_GROUP")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaJoinGroup {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_JOIN_GROUP.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_LEVEL_END")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaLevelEnd {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_LEVEL_END.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_LEVEL_START")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaLevelStart {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_LEVEL_START.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_LEVEL_UP")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaLevelUp {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_LEVEL_UP.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_LOGIN")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaLogin {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_LOGIN.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_POST_SCORE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaPostScore {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_POST_SCORE.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_PRESENT_OFFER")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaPresentOffer {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_PRESENT_OFFER.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Java enum constants are singletons, so two reads of this property refer to the same Java
		/// object even though each read goes through a fresh JNI field lookup.
		/// </summary>
		[Register ("HA_PURCHASE_REFUND")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaPurchaseRefund {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_PURCHASE_REFUND.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_RATE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaRate {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_RATE.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_REMOVE_FROM_CART")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaRemoveFromCart {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_REMOVE_FROM_CART.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_SEARCH")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaSearch {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_SEARCH.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_SELECT_CONTENT")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaSelectContent {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_SELECT_CONTENT.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_SET_CHECKOUT_OPTION")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaSetCheckoutOption {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_SET_CHECKOUT_OPTION.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_SHARE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaShare {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_SHARE.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_SIGN_UP")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaSignUp {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_SIGN_UP.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_SPEND_VIRTUAL_CURRENCY")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaSpendVirtualCurrency {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_SPEND_VIRTUAL_CURRENCY.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_TUTORIAL_BEGIN")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaTutorialBegin {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_TUTORIAL_BEGIN.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_TUTORIAL_COMPLETE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaTutorialComplete {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_TUTORIAL_COMPLETE.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_UNLOCK_ACHIEVEMENT")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaUnlockAchievement {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_UNLOCK_ACHIEVEMENT.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_VIEW_ITEM")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaViewItem {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_VIEW_ITEM.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HA_VIEW_ITEM_LIST")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaViewItemList {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_VIEW_ITEM_LIST.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Any constant the Java enum defines without a property here is still reachable at run
		/// time through `Values` or `ValueOf`, just not by name at compile time.
		/// </summary>
		[Register ("HA_VIEW_SEARCH_RESULTS")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineEventType HaViewSearchResults {
			get { return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (_members.StaticFields.GetObjectValue ("HA_VIEW_SEARCH_RESULTS.Lcom/galvorio/hianalytics/global/PredefineEventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Returns the JNI handle of the Java class held by `_members`; `new` hides the inherited
		/// member of the same name so callers in this assembly get this enum's class rather than
		/// the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing back `_members` lets the inherited `Java.Lang.Object` machinery resolve fields
		/// and methods against this enum's Java class and share the same lookup cache as the
		/// members above.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this enum's Java class as the threshold the base class compares against when it
		/// decides how to dispatch calls for this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of `ThresholdClass`; both come from the same `_members` entry, so
		/// they always describe the same type pair.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java reference, for example by `GetObject` in the getters
		/// and methods above; `transfer` tells the base class whether it takes over the reference
		/// or must make its own. Being internal, it keeps outside code from building wrappers
		/// around arbitrary handles.
		/// </summary>
		internal PredefineEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per process when the type is first used. The class path string must match
		/// the one in the type's `Register` attribute, since every static-field read and method
		/// call in this class resolves against it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hianalytics/global/PredefineEventType", typeof (global::Com.Galvorio.Hianalytics.Global.PredefineEventType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.global']/class[@name='PredefineEventType']/method[@name='getEventName' and count(parameter)=0]"
		public unsafe string EventName {
			[Register ("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler")]
			get
			{
				// Method key in the form name-dot-JNI-signature; `()Ljava/lang/String;` means no
				// arguments and a Java string result, and it must agree with the `Register`
				// attribute on the getter.
				const string __id = "getEventName.()Ljava/lang/String;";
				try {
					// Calls the Java instance method on the object behind `this` with no arguments
					// and returns a reference to the Java string it produces.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
					// Copies the Java string into a managed string and, through
					// `TransferLocalRef`, releases the local reference, so the returned C# string
					// no longer depends on the Java object.
					return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.global']/class[@name='PredefineEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/global/PredefineEventType;", "")]
		public static unsafe global::Com.Galvorio.Hianalytics.Global.PredefineEventType ValueOf (string p0)
		{
			// Creates a Java string from the managed argument as a local reference, which stays
			// valid only in this native frame and must be freed by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot is allocated on the stack rather than the heap; the pointer is
				// only valid until the method returns, which covers the synchronous call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the Java enum's static `valueOf`, which matches the constant name exactly
				// and case-sensitively, so `ValueOf("HA_LOGIN")` yields the same constant as
				// `HaLogin`, while a name that is not a declared constant makes the Java side
				// throw `IllegalArgumentException`, surfaced here as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/galvorio/hianalytics/global/PredefineEventType;", __args);
				// The returned local reference is wrapped and released in one step, as in the
				// constant getters.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineEventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not `valueOf` threw, so the argument string's local reference is
				// freed even when the name is rejected; JNI local-reference tables are limited,
				// and repeated failures without this would fill them.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.global']/class[@name='PredefineEventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galvorio/hianalytics/global/PredefineEventType;", "")]
		public static unsafe global::Com.Galvorio.Hianalytics.Global.PredefineEventType[] Values ()
		{
			// Key for the Java enum's static `values()`, which takes no arguments and returns an
			// array of the enum type, as the `[L...;` descriptor states.
			const string __id = "values.()[Lcom/galvorio/hianalytics/global/PredefineEventType;";
			try {
				// Java's `values()` builds a fresh array on each call, in the order the constants
				// are declared in Java, so callers may modify the array without affecting later
				// calls.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed array, wrapping each element as this
				// type, and releases the array's local reference through `TransferLocalRef`; the
				// cast is needed because the conversion returns an untyped array.
				return (global::Com.Galvorio.Hianalytics.Global.PredefineEventType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Hianalytics.Global.PredefineEventType));
			} finally {
			}
		}
	}
}
