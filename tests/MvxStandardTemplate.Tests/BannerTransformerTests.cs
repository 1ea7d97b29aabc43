/*
 * Checks that the managed page-transformer binding forwards TransformPage to Java. The test builds
 * a transformer from an effect and calls it with a native view and a position. It then finds two
 * calls in JniRuntimeLog: the factory call that received the effect, and the transformPage call on
 * the transformer's handle.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using AndroidX.ViewPager.Widget;
using CN.Evbevia.Bgabanner.Transformer;
using Java.Interop;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    // 003 binds the BGABanner page transformers: a ViewPager calls TransformPage(page, position) on
    // them, and the binding hands each call to the Java transformer it wraps.
    public class BannerTransformerTests
    {
        /// <summary>
        /// JNI member name and signature: a View and a float in, void out.
        /// </summary>
        const string TransformPage = "transformPage.(Landroid/view/View;F)V";

        [Fact]
        public void TransformerFromEffectPassesPageAndPositionToJavaTransformPage()
        {
            var effect = TransitionEffect.Alpha;
            ViewPager.IPageTransformer transformer = BGAPageTransformer.GetPageTransformer(effect);
            // TransferLocalRef hands the new local reference to the managed wrapper.
            var page = Java.Lang.Object.GetObject<View>(JNIEnv.StartCreateInstance("android/view/View", "()V"), JniHandleOwnership.TransferLocalRef);

            transformer.TransformPage(page, -0.25f);

            var factory = JniRuntimeLog.Calls.Single(c => c.Member.StartsWith("getPageTransformer.") && (IntPtr) c.Args[0] == effect.Handle);
            Assert.Equal("cn/evbevia/bgabanner/transformer/BGAPageTransformer", factory.JniType);
            var call = JniRuntimeLog.Calls.Single(c => c.Target == transformer.Handle && c.Member == TransformPage);
            // The view's handle and the float arrive unchanged as the call's arguments.
            Assert.Equal(new object[] { page.Handle, -0.25f }, call.Args);
        }
    }
}
