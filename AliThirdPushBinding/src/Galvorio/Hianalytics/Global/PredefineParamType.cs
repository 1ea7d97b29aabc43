/*
 * Wraps a Java enum class so C# code can read its constants, list them, look one up by name and
 * read each constant's event name. Each constant is a static property. On every get it reads the
 * matching Java static field through the shared _members table and wraps the returned local
 * reference as a PredefineParamType. ValueOf and Values call the Java enum's static methods of the
 * same names, and EventName invokes getEventName on the Java constant. The type is sealed and its
 * only constructor is internal, so code outside this assembly gets instances only from these
 * Java-side lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hianalytics.Global
{

	/// <summary>
	/// Ties this type to its Java enum class; DoNotGenerateAcw means no Java-side callable wrapper
	/// is produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/galvorio/hianalytics/global/PredefineParamType", DoNotGenerateAcw=true)]
	public sealed class PredefineParamType : global::Java.Lang.Enum {


		/// <summary>
		/// Each property below maps one Java enum constant; the Register name must match the Java
		/// constant exactly, including case and underscores.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_ACHIEVEMENT_ID")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaAchievementId {
			get {
				// The id is the Java field name, a dot, then the field's type descriptor, which
				// here is the enum's own class.
				const string __id = "HA_ACHIEVEMENT_ID.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
				// so it is released there instead of piling up in the JNI local reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java HA_ACLID becomes HaAclid: each underscore-separated word is capitalised and the
		/// underscores are dropped.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_ACLID")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaAclid {
			get {
				const string __id = "HA_ACLID.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Nothing is cached in this class, so every read of this property repeats the JNI static
		/// field lookup; keep the result in a local when using it in a loop.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_AFFILIATION")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaAffiliation {
			get {
				const string __id = "HA_AFFILIATION.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Members are listed in alphabetical order of their Java constant names.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_CAMPAIGN")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaCampaign {
			get {
				const string __id = "HA_CAMPAIGN.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter is static, so no PredefineParamType instance is needed to reach a constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_CHARACTER")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaCharacter {
			get {
				// Because the id is a const, building it costs nothing per call; only the JNI
				// lookup has a cost.
				const string __id = "HA_CHARACTER.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HA_CHECKOUT_OPTION and HA_CHECKOUT_STEP are separate Java fields with separate ids, so a
		/// typo in either id string fails only when that property is read.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_CHECKOUT_OPTION")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaCheckoutOption {
			get {
				const string __id = "HA_CHECKOUT_OPTION.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_CHECKOUT_STEP")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaCheckoutStep {
			get {
				// The descriptor after the dot starts with L and ends with a semicolon, as JNI
				// requires for object types.
				const string __id = "HA_CHECKOUT_STEP.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaContent and HaContentType differ only by a suffix; each reads its own Java field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_CONTENT")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaContent {
			get {
				const string __id = "HA_CONTENT.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_CONTENT_TYPE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaContentType {
			get {
				const string __id = "HA_CONTENT_TYPE.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// GetObject&lt;T&gt; types the returned wrapper as PredefineParamType, matching the
		/// field's declared Java type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_COUPON")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaCoupon {
			get {
				const string __id = "HA_COUPON.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java HA_CP1 maps to HaCp1: the digit stays attached to the word it follows.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_CP1")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaCp1 {
			get {
				const string __id = "HA_CP1.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each getter's id hard-codes both the field name and the full class path, so moving the
		/// Java class means editing every id in this file.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_CREATIVE_NAME")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaCreativeName {
			get {
				const string __id = "HA_CREATIVE_NAME.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaCreativeSlot shares the CREATIVE_ prefix with HaCreativeName, but its id names
		/// HA_CREATIVE_SLOT only.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_CREATIVE_SLOT")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaCreativeSlot {
			get {
				const string __id = "HA_CREATIVE_SLOT.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java side returns the same enum object on every read, because a Java enum has
		/// exactly one instance per constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_CURRENCY")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaCurrency {
			get {
				const string __id = "HA_CURRENCY.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaDestination and HaOrigin are two distinct constants read through separate field ids.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_DESTINATION")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaDestination {
			get {
				const string __id = "HA_DESTINATION.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaEndDate pairs with HaStartDate further down; each reads only its own Java field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_END_DATE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaEndDate {
			get {
				const string __id = "HA_END_DATE.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like every getter here, this one creates no argument references to release, so it needs
		/// no try/finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_FLIGHT_NUMBER")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaFlightNumber {
			get {
				const string __id = "HA_FLIGHT_NUMBER.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field id is passed to _members.StaticFields, which resolves it against the class
		/// named in _members.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_GROUP_ID")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaGroupId {
			get {
				const string __id = "HA_GROUP_ID.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// If the Java constant is renamed, this id string and the Register name must both change
		/// together, or the lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_INDEX")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaIndex {
			get {
				const string __id = "HA_INDEX.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The seven HA_ITEM_* constants, from HaItemBrand to HaItemVariant, each have their own
		/// property and field id.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_ITEM_BRAND")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaItemBrand {
			get {
				const string __id = "HA_ITEM_BRAND.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_ITEM_CATEGORY")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaItemCategory {
			get {
				const string __id = "HA_ITEM_CATEGORY.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaItemId and HaItemLocationId read different fields; their id strings differ only by the
		/// LOCATION_ part.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_ITEM_ID")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaItemId {
			get {
				const string __id = "HA_ITEM_ID.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The result is a wrapper around a Java enum constant, not a string; read EventName on it
		/// to get text.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_ITEM_LIST")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaItemList {
			get {
				const string __id = "HA_ITEM_LIST.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_ITEM_LOCATION_ID")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaItemLocationId {
			get {
				const string __id = "HA_ITEM_LOCATION_ID.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Because TransferLocalRef is passed, the caller must not delete the returned handle
		/// itself.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_ITEM_NAME")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaItemName {
			get {
				const string __id = "HA_ITEM_NAME.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_ITEM_VARIANT")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaItemVariant {
			get {
				const string __id = "HA_ITEM_VARIANT.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaLevel and HaLevelName are separate constants: JNI matches HA_LEVEL exactly and never
		/// resolves it to HA_LEVEL_NAME.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_LEVEL")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaLevel {
			get {
				const string __id = "HA_LEVEL.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_LEVEL_NAME")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaLevelName {
			get {
				const string __id = "HA_LEVEL_NAME.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaLocation has no link to HaItemLocationId; each id is matched in full.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_LOCATION")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaLocation {
			get {
				const string __id = "HA_LOCATION.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaMaxRatingValue and the later HaRatingValue are two constants; MAX_ is part of this
		/// Java field name.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_MAX_RATING_VALUE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaMaxRatingValue {
			get {
				const string __id = "HA_MAX_RATING_VALUE.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every getter in this type follows the same three steps: build the id, read the static
		/// field, then wrap the local reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_MEDIUM")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaMedium {
			get {
				const string __id = "HA_MEDIUM.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HA_METHOD is an ordinary enum constant name here; it is read as a field, not invoked.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_METHOD")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaMethod {
			get {
				const string __id = "HA_METHOD.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The three HA_NUMBER_OF_* constants each need their full name in the id, for example
		/// HA_NUMBER_OF_NIGHTS.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_NUMBER_OF_NIGHTS")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaNumberOfNights {
			get {
				const string __id = "HA_NUMBER_OF_NIGHTS.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_NUMBER_OF_PASSENGERS")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaNumberOfPassengers {
			get {
				const string __id = "HA_NUMBER_OF_PASSENGERS.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The same name conversion applies: HA_NUMBER_OF_ROOMS becomes HaNumberOfRooms.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_NUMBER_OF_ROOMS")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaNumberOfRooms {
			get {
				const string __id = "HA_NUMBER_OF_ROOMS.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_ORIGIN")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaOrigin {
			get {
				const string __id = "HA_ORIGIN.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_PRICE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaPrice {
			get {
				const string __id = "HA_PRICE.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_QUANTITY")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaQuantity {
			get {
				const string __id = "HA_QUANTITY.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaRatingValue is the unprefixed partner of HaMaxRatingValue and reads HA_RATING_VALUE.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_RATING_VALUE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaRatingValue {
			get {
				const string __id = "HA_RATING_VALUE.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_SCORE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaScore {
			get {
				const string __id = "HA_SCORE.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaSearchTerm and HaTerm are different constants; an exact match on HA_TERM never finds
		/// HA_SEARCH_TERM.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_SEARCH_TERM")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaSearchTerm {
			get {
				const string __id = "HA_SEARCH_TERM.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_SHIPPING")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaShipping {
			get {
				const string __id = "HA_SHIPPING.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_SOURCE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaSource {
			get {
				const string __id = "HA_SOURCE.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaStartDate reads HA_START_DATE; with HaEndDate it forms the only _DATE pair in this
		/// type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_START_DATE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaStartDate {
			get {
				const string __id = "HA_START_DATE.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_SUCCESS")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaSuccess {
			get {
				const string __id = "HA_SUCCESS.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_TAX")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaTax {
			get {
				const string __id = "HA_TAX.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute("HA_TERM")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaTerm {
			get {
				const string __id = "HA_TERM.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads are not synchronised here; concurrent gets each make their own JNI lookup on the
		/// calling thread.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_TRANSACTION_ID")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaTransactionId {
			get {
				const string __id = "HA_TRANSACTION_ID.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HaTravelClass reads HA_TRAVEL_CLASS; the word CLASS is part of the field name, not a
		/// type reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_TRAVEL_CLASS")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaTravelClass {
			get {
				const string __id = "HA_TRAVEL_CLASS.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// HA_VALUE is matched exactly, so this property never returns HA_RATING_VALUE or
		/// HA_MAX_RATING_VALUE.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_VALUE")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaValue {
			get {
				const string __id = "HA_VALUE.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Last constant in the list; a new Java constant needs its own property with a matching
		/// Register name and id string.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("HA_VIRTUAL_CURRENCY_NAME")]
		public static global::Com.Galvorio.Hianalytics.Global.PredefineParamType HaVirtualCurrencyName {
			get {
				const string __id = "HA_VIRTUAL_CURRENCY_NAME.Lcom/galvorio/hianalytics/global/PredefineParamType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle of the Java enum class, resolved through _members; it is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}



		/// <summary>
		/// Returning the shared table lets base-class member calls resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this binding's managed type to the base Object; since ThresholdClass and
		/// ThresholdType both come from _members, they cannot disagree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared lookup table for every static field and method id in this file; the class path
		/// string must match the Java enum class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hianalytics/global/PredefineParamType", typeof (PredefineParamType));

		/// <summary>
		/// Wraps an existing Java enum constant; the getters, ValueOf and Values reach it through
		/// GetObject.
		/// </summary>
		internal PredefineParamType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Invokes Java getEventName on this constant; the call dispatches on the Java object, so
		/// the constant's own implementation supplies the text.
		/// </summary>
		public unsafe string EventName {
			[global::Android.Runtime.RegisterAttribute ("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler")]
			get  {
				const string __id = "getEventName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString builds a C# string and releases the returned local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/hianalytics/global/PredefineParamType;", "")]
		public static unsafe global::Com.Galvorio.Hianalytics.Global.PredefineParamType ValueOf (string p0)
		{
			// The name becomes a temporary Java string; the finally block frees it even when the
			// lookup throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java valueOf matches the constant name exactly, so "HA_PRICE" works and
				// "HaPrice" does not; an unknown name throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/galvorio/hianalytics/global/PredefineParamType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hianalytics.Global.PredefineParamType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/galvorio/hianalytics/global/PredefineParamType;", "")]
		public static unsafe global::Com.Galvorio.Hianalytics.Global.PredefineParamType[] Values ()
		{
			// Returns every constant in Java declaration order; the Java side builds a new array
			// on each call.
			const string __id = "values.()[Lcom/galvorio/hianalytics/global/PredefineParamType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the Java array into a managed array of wrappers and, through
			// TransferLocalRef, releases the array's local reference.
			return (global::Com.Galvorio.Hianalytics.Global.PredefineParamType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Hianalytics.Global.PredefineParamType));
		}

	}
}
