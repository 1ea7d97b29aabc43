/*
 * Adds the four constants of the Java HighLight.Shape enum as static properties on HighLightShape.
 * Each property reads the matching static field of the Java class through the _members table
 * declared in HighLight.Shape.cs.
 */
using System;
using Android.Runtime;
using Com.App.Bririnex.Guide.Model;

namespace Com.App.Bririnex.Guide.Model {
	public sealed partial class HighLightShape {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighLight.Shape']/field[@name='CIRCLE']"
		[Register ("CIRCLE")]
		public static Com.App.Bririnex.Guide.Model.HighLightShape Circle {
			get {
				// Each read fetches the static CIRCLE field over JNI again; the field name and
				// type descriptor must match the Java declaration for the lookup to succeed, and
				// TransferLocalRef gives the local reference to the wrapper.
				return Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (_members.StaticFields.GetObjectValue ("CIRCLE.Lcom/app/bririnex/guide/model/HighLight$Shape;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighLight.Shape']/field[@name='OVAL']"
		[Register ("OVAL")]
		public static Com.App.Bririnex.Guide.Model.HighLightShape Oval {
			get {
				// Same lookup for OVAL; nothing is cached on the managed side, so every read costs
				// one JNI field access.
				return Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (_members.StaticFields.GetObjectValue ("OVAL.Lcom/app/bririnex/guide/model/HighLight$Shape;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighLight.Shape']/field[@name='RECTANGLE']"
		[Register ("RECTANGLE")]
		public static Com.App.Bririnex.Guide.Model.HighLightShape Rectangle {
			get {
				return Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (_members.StaticFields.GetObjectValue ("RECTANGLE.Lcom/app/bririnex/guide/model/HighLight$Shape;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighLight.Shape']/field[@name='ROUND_RECTANGLE']"
		[Register ("ROUND_RECTANGLE")]
		public static Com.App.Bririnex.Guide.Model.HighLightShape RoundRectangle {
			get {
				// The Java field name ROUND_RECTANGLE keeps its underscore only in the lookup
				// string, while the property uses the PascalCase RoundRectangle.
				return Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (_members.StaticFields.GetObjectValue ("ROUND_RECTANGLE.Lcom/app/bririnex/guide/model/HighLight$Shape;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
