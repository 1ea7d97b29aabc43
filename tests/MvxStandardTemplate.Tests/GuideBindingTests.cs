/*
 * Builds a newbie guide the way the player does, then checks the binding through JniRuntimeLog.
 * Each builder call must appear exactly once, with its expected member signature, on the handle of
 * the object it was made on. Each step is checked against the object returned by the step before
 * it, so the chain's receivers are traced. Arguments are compared as handles for Java objects and
 * as raw values for strings and ints.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Com.App.Bririnex.Guide;
using Com.App.Bririnex.Guide.Core;
using Com.App.Bririnex.Guide.Listener;
using Com.App.Bririnex.Guide.Model;
using Java.Interop;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    // 009 binds the newbie guide: the player builds a guide as
    // NewbieGuide.With(activity).SetLabel(..).SetShowCounts(..).SetOnGuideChangedListener(..),
    // adds pages highlighting its buttons and shows it; each step reaches the Java member it names.
    public class GuideBindingTests
    {
        /// <summary>
        /// A Java.Lang.Object subclass, so the listener has a handle that can be passed to Java;
        /// the callbacks do nothing because only the handle's arrival is checked.
        /// </summary>
        sealed class GuideListener : Java.Lang.Object, IOnGuideChangedListener
        {
            public void OnRemoved(Controller p0) { }
            public void OnShowed(Controller p0) { }
        }

        /// <summary>
        /// Single makes the lookup itself an assertion: it fails if the member was called on that
        /// receiver zero times or more than once.
        /// </summary>
        static JniCall On(Java.Lang.Object receiver, string member) =>
            JniRuntimeLog.Calls.Single(c => c.Target == receiver.Handle && c.Member == member);

        [Fact]
        public void GuideChainAsThePlayerBuildsItReachesTheJavaMembers()
        {
            var activity = new Android.App.Activity();
            var listener = new GuideListener();
            var button = Java.Lang.Object.GetObject<View>(JNIEnv.StartCreateInstance("android/view/View", "()V"), JniHandleOwnership.TransferLocalRef)!;

            var guide = NewbieGuide.With(activity)!;
            var labelled = guide.SetLabel("guide")!;
            var counted = labelled.SetShowCounts(1)!;
            var builder = counted.SetOnGuideChangedListener(listener)!;
            var page = GuidePage.NewInstance().AddHighLight(button).SetLayoutRes(0x7f0b0042);
            builder.AddGuidePage(page);
            builder.Show();

            // With is static, so its call is found by JNI type and argument rather than by
            // receiver, and its Target is IntPtr.Zero.
            var with = JniRuntimeLog.Calls.Single(c => c.JniType == "com/app/bririnex/guide/NewbieGuide" && c.Args.SequenceEqual(new object[] { activity.Handle }));
            Assert.Equal("with.(Landroid/app/Activity;)Lcom/app/bririnex/guide/core/Builder;", with.Member);
            Assert.Equal(IntPtr.Zero, with.Target);
            var label = On(guide, "setLabel.(Ljava/lang/String;)Lcom/app/bririnex/guide/core/Builder;");
            Assert.Equal("guide", JNIEnv.GetString((IntPtr) label.Args[0], JniHandleOwnership.DoNotTransfer));
            Assert.Equal(new object[] { 1 }, On(labelled, "setShowCounts.(I)Lcom/app/bririnex/guide/core/Builder;").Args);
            Assert.Equal(new object[] { listener.Handle }, On(counted, "setOnGuideChangedListener.(Lcom/app/bririnex/guide/listener/OnGuideChangedListener;)Lcom/app/bririnex/guide/core/Builder;").Args);
            Assert.Equal(new object[] { page.Handle }, On(builder, "addGuidePage.(Lcom/app/bririnex/guide/model/GuidePage;)Lcom/app/bririnex/guide/core/Builder;").Args);
            // Show takes no arguments, so finding exactly one call on the last builder is the
            // whole check.
            On(builder, "show.()Lcom/app/bririnex/guide/core/Controller;");
        }
    }
}
