using Android.Runtime;
using Java.Interop;

#pragma warning disable 8500

namespace Com.App.Bririnex.Guide.Lifecycle {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.app.bririnex.guide.lifecycle']/interface[@name='FragmentLifecycle']"
	[Register ("com/app/bririnex/guide/lifecycle/FragmentLifecycle", "", "Com.App.Bririnex.Guide.Lifecycle.IFragmentLifecycleInvoker")]
	public interface IFragmentLifecycle : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.lifecycle']/interface[@name='FragmentLifecycle']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler:Com.App.Bririnex.Guide.Lifecycle.IFragmentLifecycleInvoker, GuideBinding")]
		void OnStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.lifecycle']/interface[@name='FragmentLifecycle']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler:Com.App.Bririnex.Guide.Lifecycle.IFragmentLifecycleInvoker, GuideBinding")]
		void OnStop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.lifecycle']/interface[@name='FragmentLifecycle']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.App.Bririnex.Guide.Lifecycle.IFragmentLifecycleInvoker, GuideBinding")]
		void OnDestroy ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.lifecycle']/interface[@name='FragmentLifecycle']/method[@name='onDestroyView' and count(parameter)=0]"
		[Register ("onDestroyView", "()V", "GetOnDestroyViewHandler:Com.App.Bririnex.Guide.Lifecycle.IFragmentLifecycleInvoker, GuideBinding")]
		void OnDestroyView ();

	}
}
