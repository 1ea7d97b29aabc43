/*
 * Checks two paths through the image viewer binding. Giving a managed ImageLoader subclass to
 * ImageViewer.ImageLoader must reach the Java imageLoader member with that subclass's handle.
 * Calling OnItemClick on a listener wrapped from a Java handle must reach the Java onItemClick
 * member with the same arguments. In both tests, JniRuntimeLog's recorded calls are filtered by
 * target handle and member name.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using Eldarel.Solsavan.Viewer;
using Eldarel.Solsavan.Viewer.Listener;
using Java.Interop;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    // 010 binds the image viewer: the app hands it an ImageLoader subclass (as the Android head's
    // ImageLoaderHelper is), and a click listener that Java gives back is called through the
    // listener's Invoker.
    public class ImageViewerBindingTests
    {
        /// <summary>
        /// DisplayImage does nothing because only the loader's Java handle is checked, never its
        /// behaviour.
        /// </summary>
        sealed class Loader : ImageLoader
        {
            public override void DisplayImage(Java.Lang.Object p0, ImageView p1, ImageLoader.ILoadCallback p2) { }
        }

        /// <summary>
        /// Wraps a new Java instance of the class as T and gives the local reference to the
        /// wrapper, so the test holds a handle it can compare later.
        /// </summary>
        static T Peer<T>(string jniClass) where T : class, IJavaObject =>
            Java.Lang.Object.GetObject<T>(JNIEnv.StartCreateInstance(jniClass, "()V"), JniHandleOwnership.TransferLocalRef)!;

        [Fact]
        public void ImageLoaderSubclassIsPassedToTheViewersJavaImageLoader()
        {
            // Null and 0 fill the constructor's other two parameters. This test uses only the
            // context and the viewer's handle.
            var viewer = new ImageViewer(Peer<Context>("android/content/Context"), null!, 0);
            var loader = new Loader();

            viewer.ImageLoader(loader);

            var call = JniRuntimeLog.Calls.Single(c => c.Target == viewer.Handle && c.Member.StartsWith("imageLoader."));
            Assert.Equal("eldarel/solsavan/viewer/ImageViewer", call.JniType);
            // The whole member string is compared, so a change to either the Java name or its JNI
            // signature fails this test.
            Assert.Equal("imageLoader.(Lindi/solsavan/viewer/ImageLoader;)Lindi/solsavan/viewer/ImageViewer;", call.Member);
            Assert.Equal(new object[] { loader.Handle }, call.Args);
        }

        [Fact]
        public void ClickListenerFromJavaCallsItsJavaOnItemClick()
        {
            // The listener is built from a Java handle, not from a managed class, so OnItemClick
            // has to go across to Java.
            var listener = Java.Lang.Object.GetObject<IOnItemClickListener>(JNIEnv.StartCreateInstance("eldarel/solsavan/viewer/listener/OnItemClickListener", "()V"), JniHandleOwnership.TransferLocalRef)!;
            var image = Peer<ImageView>("android/widget/ImageView");

            listener.OnItemClick(3, image);

            var call = JniRuntimeLog.Calls.Single(c => c.Target == listener.Handle && c.Member.StartsWith("onItemClick."));
            Assert.Equal("onItemClick.(ILandroid/widget/ImageView;)Z", call.Member);
            // The int position goes through as the boxed value 3, while the ImageView goes through
            // as its handle.
            Assert.Equal(new object[] { 3, image.Handle }, call.Args);
        }
    }
}
