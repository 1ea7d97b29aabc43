/*
 * Declares the managed side of a Java highlight interface. Round, Radius, Shape and Options map to
 * Java getters, and GetRectF maps to a Java method that takes a View and returns a RectF. Each
 * Register attribute pairs the Java method with its JNI signature and with a handler in
 * IHighLightInvoker, which is used when Java calls a managed implementation.
 */
using Android.Runtime;
using Java.Interop;

#pragma warning disable 8500

namespace Com.App.Bririnex.Guide.Model {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']"
	[Register ("com/app/bririnex/guide/model/HighLight", "", "Com.App.Bririnex.Guide.Model.IHighLightInvoker")]
	public interface IHighLight : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Maps to getRound with signature ()I, so it returns a Java int. Only a getter is
		/// declared, so implementers supply no setter.
		/// </summary>
		int Round {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']/method[@name='getRound' and count(parameter)=0]"
			[Register ("getRound", "()I", "GetGetRoundHandler:Com.App.Bririnex.Guide.Model.IHighLightInvoker, GuideBinding")]
			get;
		}

		/// <summary>
		/// Maps to getRadius with signature ()F, a Java float.
		/// </summary>
		float Radius {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']/method[@name='getRadius' and count(parameter)=0]"
			[Register ("getRadius", "()F", "GetGetRadiusHandler:Com.App.Bririnex.Guide.Model.IHighLightInvoker, GuideBinding")]
			get;
		}

		/// <summary>
		/// The signature's return type is Java's nested HighLight$Shape, which appears on the
		/// managed side as HighLightShape.
		/// </summary>
		global::Com.App.Bririnex.Guide.Model.HighLightShape Shape {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']/method[@name='getShape' and count(parameter)=0]"
			[Register ("getShape", "()Lcom/app/bririnex/guide/model/HighLight$Shape;", "GetGetShapeHandler:Com.App.Bririnex.Guide.Model.IHighLightInvoker, GuideBinding")]
			get;
		}


		/// <summary>
		/// Maps to getOptions, which returns a HighlightOptions object.
		/// </summary>
		HighlightOptions Options {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']/method[@name='getOptions' and count(parameter)=0]"
			[Register ("getOptions", "()Lcom/app/bririnex/guide/model/HighlightOptions;", "GetGetOptionsHandler:Com.App.Bririnex.Guide.Model.IHighLightInvoker, GuideBinding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']/method[@name='getRectF' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getRectF", "(Landroid/view/View;)Landroid/graphics/RectF;", "GetGetRectF_Landroid_view_View_Handler:Com.App.Bririnex.Guide.Model.IHighLightInvoker, GuideBinding")]
		global::Android.Graphics.RectF GetRectF (global::Android.Views.View p0);
	}
}
