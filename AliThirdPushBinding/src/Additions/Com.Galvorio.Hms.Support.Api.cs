// HMS support-api classes (client, entity beans, pay results) that the bound API names but that were never bound.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.client']/class[@name='PendingResult']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/client/PendingResult", DoNotGenerateAcw=true)]
	public class PendingResult : global::Java.Lang.Object {
		/// <summary>
		/// Static cache for com/galvorio/hms/support/api/client/PendingResult. It resolves the Java
		/// class once, when the type is first initialized, and every PendingResult wrapper shares
		/// it. Because the field is readonly, the cache can never be replaced afterwards.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/client/PendingResult", typeof (PendingResult));

		/// <summary>
		/// Internal, so other binding code in this assembly can pass the class handle to JNIEnv
		/// calls. It keeps no reference of its own and reads the cache on each access, so there is
		/// nothing to release.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same handle as class_ref. Java.Lang.Object pairs it with ThresholdType to decide whether
		/// the object it wraps is exactly a PendingResult.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor and it is protected, so outside code cannot create a
		/// PendingResult with new. Instances reach managed code as existing Java objects that the
		/// runtime wraps through here.
		/// </summary>
		protected PendingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.client']/class[@name='Result']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/client/Result", DoNotGenerateAcw=true)]
	public class Result : global::Java.Lang.Object {
		/// <summary>
		/// The JNI name matches the one in the Register attribute above, so the managed type and
		/// its member cache both resolve to the same Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/client/Result", typeof (Result));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the class handle through the cache rather than from a stored field, so the value
		/// never goes stale and needs no cleanup on Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is typeof(Result), the type handed to the cache. A managed subclass of
		/// Result therefore has a different runtime type, and the base class compares against this
		/// value to see whether it is wrapping exactly this bound type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Result. transfer decides whether the wrapper takes over the given
		/// reference or makes its own.
		/// </summary>
		protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.client']/class[@name='Status']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/client/Status", DoNotGenerateAcw=true)]
	public class Status : global::Java.Lang.Object {
		/// <summary>
		/// Readonly static cache for Status. It is built once, together with the type, and shared
		/// by all Status instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/client/Status", typeof (Status));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overriding this makes Java.Lang.Object use the Status cache instead of the one for
		/// java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java Status handle. transfer decides whether the wrapper takes over the given
		/// reference or makes its own.
		/// </summary>
		protected Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.client']/class[@name='SubAppInfo']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/client/SubAppInfo", DoNotGenerateAcw=true)]
	public class SubAppInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cache keyed by the SubAppInfo JNI name. Since the class declares no members of its own,
		/// the cache is reached only through class_ref, ThresholdClass and JniPeerMembers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/client/SubAppInfo", typeof (SubAppInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same handle as class_ref. Together with ThresholdType it lets the base tell
		/// a plain SubAppInfo apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only way a SubAppInfo wrapper comes into being. It just passes the Java handle and
		/// the ownership mode to Java.Lang.Object.
		/// </summary>
		protected SubAppInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hms.Support.Api.Entity.Auth {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.auth']/class[@name='PermissionInfo']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/auth/PermissionInfo", DoNotGenerateAcw=true)]
	public class PermissionInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cache for com/galvorio/hms/support/api/entity/auth/PermissionInfo. There is one per
		/// class, created with the type and never replaced.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/auth/PermissionInfo", typeof (PermissionInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reads the class handle through the shared cache on every call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No public constructor exists, so managed code gets PermissionInfo objects only as
		/// wrapped Java instances.
		/// </summary>
		protected PermissionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.auth']/class[@name='Scope']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/auth/Scope", DoNotGenerateAcw=true)]
	public class Scope : global::Java.Lang.Object {
		/// <summary>
		/// Static cache for the Java Scope class. Being static, it gives every Scope wrapper one
		/// shared class lookup.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/auth/Scope", typeof (Scope));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reads the handle through the cache each time, so this type needs no field of its own and
		/// has nothing to release on Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Scope reference under the ownership given by transfer.
		/// </summary>
		protected Scope (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hms.Support.Api.Entity.Game {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='GamePlayerInfo']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/GamePlayerInfo", DoNotGenerateAcw=true)]
	public class GamePlayerInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the game entity GamePlayerInfo, keyed by the JNI name used in the Register
		/// attribute above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/GamePlayerInfo", typeof (GamePlayerInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Yields typeof(GamePlayerInfo) through the cache. This is the managed type that threshold
		/// checks pair with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java GamePlayerInfo reference. It does nothing beyond passing both
		/// arguments to Java.Lang.Object.
		/// </summary>
		protected GamePlayerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game']/class[@name='GameUserData']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/GameUserData", DoNotGenerateAcw=true)]
	public class GameUserData : global::Java.Lang.Object {
		/// <summary>
		/// Shared static cache for GameUserData. The readonly field keeps it fixed once the type is
		/// initialized.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/GameUserData", typeof (GameUserData));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// A public override, so Java.Interop code that holds only the base type still reaches the
		/// GameUserData cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor. A subclass chaining to it must state through transfer
		/// whether it hands over the reference.
		/// </summary>
		protected GameUserData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hms.Support.Api.Entity.Game.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='PlayerInfo']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/internal/PlayerInfo", DoNotGenerateAcw=true)]
	public class PlayerInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the PlayerInfo class in the game internal package. The managed namespace
		/// mirrors that package path segment by segment.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/internal/PlayerInfo", typeof (PlayerInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle from the shared cache, paired with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor. transfer governs who owns javaReference once the wrapper
		/// exists.
		/// </summary>
		protected PlayerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hms.Support.Api.Entity.Pay {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='HwWalletInfoRequest']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/HwWalletInfoRequest", DoNotGenerateAcw=true)]
	public class HwWalletInfoRequest : global::Java.Lang.Object {
		/// <summary>
		/// The first of the pay entity wrappers. Like the others, it caches its own class,
		/// com/galvorio/hms/support/api/entity/pay/HwWalletInfoRequest, in a static readonly field.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/HwWalletInfoRequest", typeof (HwWalletInfoRequest));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reads the class handle on each call. The base pairs it with ThresholdType when deciding
		/// how to treat this instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only entry point for HwWalletInfoRequest wrappers. Outside code cannot call new on
		/// the type, so instances arrive as Java objects.
		/// </summary>
		protected HwWalletInfoRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='InternalPayRequest']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/InternalPayRequest", DoNotGenerateAcw=true)]
	public class InternalPayRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cache for InternalPayRequest. Its string and the Register attribute name the same Java
		/// class, and the two must stay identical.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/InternalPayRequest", typeof (InternalPayRequest));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java InternalPayRequest reference. The class exposes no members, so the wrapper
		/// serves only as a typed handle.
		/// </summary>
		protected InternalPayRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='OrderRequest']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/OrderRequest", DoNotGenerateAcw=true)]
	public class OrderRequest : global::Java.Lang.Object {
		/// <summary>
		/// OrderRequest keeps a cache of its own. Caches are per class and are not shared, even
		/// between classes in one package.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/OrderRequest", typeof (OrderRequest));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java OrderRequest reference. With no members declared, the wrapper is usable
		/// only as a typed handle.
		/// </summary>
		protected OrderRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='OrderResp']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/OrderResp", DoNotGenerateAcw=true)]
	public class OrderResp : global::Java.Lang.Object {
		/// <summary>
		/// Cache for OrderResp, initialized once together with the type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/OrderResp", typeof (OrderResp));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives typeof(OrderResp) through the cache. A managed subclass reports a different
		/// runtime type, so it fails the exact-type comparison the base makes.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected OrderResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='PayReq']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/PayReq", DoNotGenerateAcw=true)]
	public class PayReq : global::Java.Lang.Object {
		/// <summary>
		/// Cache for PayReq. class_ref, ThresholdClass and JniPeerMembers below all read from this
		/// one object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/PayReq", typeof (PayReq));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected constructor. A subclass would chain here with a handle and use transfer to say
		/// whether it hands that reference over or keeps it.
		/// </summary>
		protected PayReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='ProductDetail']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/ProductDetail", DoNotGenerateAcw=true)]
	public class ProductDetail : global::Java.Lang.Object {
		/// <summary>
		/// Cache for ProductDetail, keyed by its JNI name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/ProductDetail", typeof (ProductDetail));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same value as class_ref. Both come from the one cache, so the two always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ProductDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='ProductDetailRequest']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/ProductDetailRequest", DoNotGenerateAcw=true)]
	public class ProductDetailRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cache for ProductDetailRequest. Because it is readonly, the class lookup it holds stays
		/// fixed for the life of the type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/ProductDetailRequest", typeof (ProductDetailRequest));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java ProductDetailRequest handle passed in by the runtime.
		/// </summary>
		protected ProductDetailRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='ProductFailObject']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/ProductFailObject", DoNotGenerateAcw=true)]
	public class ProductFailObject : global::Java.Lang.Object {
		/// <summary>
		/// Cache for ProductFailObject, shared by all of its wrappers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/ProductFailObject", typeof (ProductFailObject));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives Java.Lang.Object the ProductFailObject cache in place of the base class's own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ProductFailObject under the ownership mode in transfer.
		/// </summary>
		protected ProductFailObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='ProductPayRequest']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/ProductPayRequest", DoNotGenerateAcw=true)]
	public class ProductPayRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cache for ProductPayRequest, built once when the type initializes.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/ProductPayRequest", typeof (ProductPayRequest));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is protected, so ProductPayRequest cannot be created with
		/// new from outside code.
		/// </summary>
		protected ProductPayRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='PurchaseInfo']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/PurchaseInfo", DoNotGenerateAcw=true)]
	public class PurchaseInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cache for PurchaseInfo. Its JNI name matches the Register attribute exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/PurchaseInfo", typeof (PurchaseInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type used for threshold checks. It is taken from the cache rather than written
		/// as a separate typeof.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PurchaseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='PurchaseInfoResp']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/PurchaseInfoResp", DoNotGenerateAcw=true)]
	public class PurchaseInfoResp : global::Java.Lang.Object {
		/// <summary>
		/// Cache for PurchaseInfoResp, static and readonly like the rest of the pay wrappers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/PurchaseInfoResp", typeof (PurchaseInfoResp));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a PurchaseInfoResp reference. transfer says who owns that reference afterwards.
		/// </summary>
		protected PurchaseInfoResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.pay']/class[@name='WithholdRequest']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/pay/WithholdRequest", DoNotGenerateAcw=true)]
	public class WithholdRequest : global::Java.Lang.Object {
		/// <summary>
		/// The last pay entity cache, for WithholdRequest. It is built with the type and shared by
		/// all of its wrappers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/WithholdRequest", typeof (WithholdRequest));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle read through the cache on every access. Nothing is stored per instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor for WithholdRequest.
		/// </summary>
		protected WithholdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hms.Support.Api.Entity.Push {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.push']/class[@name='AgreementResp']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/push/AgreementResp", DoNotGenerateAcw=true)]
	public class AgreementResp : global::Java.Lang.Object {
		/// <summary>
		/// Cache for AgreementResp in the push entity package. Since the class declares no members,
		/// only the class lookup passes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/push/AgreementResp", typeof (AgreementResp));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Java AgreementResp objects are wrapped here. Outside code cannot create one with new.
		/// </summary>
		protected AgreementResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.push']/class[@name='GetTagsResp']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/push/GetTagsResp", DoNotGenerateAcw=true)]
	public class GetTagsResp : global::Java.Lang.Object {
		/// <summary>
		/// Cache for GetTagsResp, keyed by its JNI name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/push/GetTagsResp", typeof (GetTagsResp));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass so the base can tell an exact GetTagsResp from a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GetTagsResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.push']/class[@name='TagsResp']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/push/TagsResp", DoNotGenerateAcw=true)]
	public class TagsResp : global::Java.Lang.Object {
		/// <summary>
		/// Cache for TagsResp. It is separate from the GetTagsResp cache, even though both classes
		/// sit in the same package.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/push/TagsResp", typeof (TagsResp));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a TagsResp reference under the ownership given by transfer.
		/// </summary>
		protected TagsResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hms.Support.Api.Entity.Sns {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.sns']/class[@name='Friend']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/sns/Friend", DoNotGenerateAcw=true)]
	public class Friend : global::Java.Lang.Object {
		/// <summary>
		/// Cache for Friend in the sns entity package. It is resolved once and shared by all Friend
		/// wrappers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/Friend", typeof (Friend));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Friend objects reach managed code only through this protected constructor.
		/// </summary>
		protected Friend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.sns']/class[@name='Group']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/sns/Group", DoNotGenerateAcw=true)]
	public class Group : global::Java.Lang.Object {
		/// <summary>
		/// Cache for Group. The JNI name carries the full package path, so it picks this Group
		/// class and no other class of that simple name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/Group", typeof (Group));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected constructor wrapping a Java Group handle.
		/// </summary>
		protected Group (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.sns']/class[@name='GroupMem']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/sns/GroupMem", DoNotGenerateAcw=true)]
	public class GroupMem : global::Java.Lang.Object {
		/// <summary>
		/// Cache for GroupMem, initialized together with the type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/GroupMem", typeof (GroupMem));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle from the GroupMem cache, used with ThresholdType in threshold checks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GroupMem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.sns']/class[@name='SnsMsg']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/sns/SnsMsg", DoNotGenerateAcw=true)]
	public class SnsMsg : global::Java.Lang.Object {
		/// <summary>
		/// Cache for SnsMsg, static and readonly and keyed by its JNI name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/SnsMsg", typeof (SnsMsg));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java SnsMsg reference. The class has no members beyond this plumbing.
		/// </summary>
		protected SnsMsg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.sns']/class[@name='UnreadMsg']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/sns/UnreadMsg", DoNotGenerateAcw=true)]
	public class UnreadMsg : global::Java.Lang.Object {
		/// <summary>
		/// Cache for UnreadMsg, shared by all UnreadMsg wrappers.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/UnreadMsg", typeof (UnreadMsg));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the UnreadMsg cache to Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected UnreadMsg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.sns']/class[@name='UserData']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/sns/UserData", DoNotGenerateAcw=true)]
	public class UserData : global::Java.Lang.Object {
		/// <summary>
		/// Cache for UserData in the sns package. It is distinct from GameUserData, which lives in
		/// the game package.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/sns/UserData", typeof (UserData));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor for UserData wrappers.
		/// </summary>
		protected UserData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Galvorio.Hms.Support.Api.Pay {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PayResultInfo']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/pay/PayResultInfo", DoNotGenerateAcw=true)]
	public class PayResultInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cache for PayResultInfo. As its JNI name shows, the class belongs to the pay package
		/// rather than the pay entity package.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/pay/PayResultInfo", typeof (PayResultInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java PayResultInfo. transfer decides whether the reference is taken over.
		/// </summary>
		protected PayResultInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='ProductPayResultInfo']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/pay/ProductPayResultInfo", DoNotGenerateAcw=true)]
	public class ProductPayResultInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cache for ProductPayResultInfo, keyed by its own JNI name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/pay/ProductPayResultInfo", typeof (ProductPayResultInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Read from the cache on each access, like every wrapper in this file.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected constructor wrapping an existing ProductPayResultInfo.
		/// </summary>
		protected ProductPayResultInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
