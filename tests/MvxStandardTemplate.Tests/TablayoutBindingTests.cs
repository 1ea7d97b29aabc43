/*
 * Checks the DiyTabLayout binding from both directions. C# members are called and the JNI calls
 * logged for the layout's handle are inspected. Then the Java listener found in those calls is
 * invoked, to see the C# event fire. Java objects for the context and the pager come from Peer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using AndroidX.ViewPager2.Widget;
using Com.Lanmetor.Tablayout;
using Com.Lanmetor.Tablayout.Listener;
using Java.Interop;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    // 008 binds the Lanmetor tab layout: the TabSelect event sets one Java listener (the
    // Implementor) on the layout, and Java's onTabSelect on it raises the event; SetViewPager hands
    // the ViewPager2 and the tab list to Java.
    public class TablayoutBindingTests
    {
        const string SetListener = "setOnTabSelectListener.(Lcom/lanmetor/tablayout/listener/OnTabSelectListener;)V";

        /// <summary>
        /// Starts a Java instance of the named class with its no-argument constructor and wraps it
        /// as T, taking over the local reference.
        /// </summary>
        static T Peer<T>(string jniClass) where T : class, IJavaObject =>
            Java.Lang.Object.GetObject<T>(JNIEnv.StartCreateInstance(jniClass, "()V"), JniHandleOwnership.TransferLocalRef)!;

        [Fact]
        public void TabSelectEventSetsTheJavaListenerAndJavaSelectionRaisesIt()
        {
            var layout = new DiyTabLayout(Peer<Context>("android/content/Context"));
            var selected = new List<(object, int)>();
            // Records sender and position, so the assertion can tell exactly which callbacks
            // raised the event.
            EventHandler<TabSelectEventArgs> handler = (s, e) => selected.Add((s, e.Position));

            layout.TabSelect += handler;

            var set = JniRuntimeLog.Calls.Single(c => c.Target == layout.Handle && c.Member == SetListener);
            Assert.Equal("com/lanmetor/tablayout/DiyTabLayout", set.JniType);
            // Wraps the listener handle that was passed to Java, without taking ownership, and
            // then calls it the way Java would.
            var listener = Java.Lang.Object.GetObject<IOnTabSelectListener>((IntPtr) set.Args[0], JniHandleOwnership.DoNotTransfer)!;
            listener.OnTabSelect(2);
            // The reselect is delivered as well, but only the select at position 2 is expected in
            // the list below.
            listener.OnTabReselect(2);
            Assert.Equal(new[] { ((object) layout, 2) }, selected);

            layout.TabSelect -= handler;
            // Last picks the newest setter call. Removing the only handler passes a null handle,
            // which clears Java's listener.
            var cleared = JniRuntimeLog.Calls.Where(c => c.Target == layout.Handle && c.Member == SetListener).Last();
            Assert.Equal(new object[] { IntPtr.Zero }, cleared.Args);
        }

        [Fact]
        public void SetViewPagerPassesThePagerAndTheTabListToJava()
        {
            var layout = new DiyTabLayout(Peer<Context>("android/content/Context"));
            var pager = Peer<ViewPager2>("androidx/viewpager2/widget/ViewPager2");
            var tabs = new List<TabItemBean> { new TabItemBean("#333333", "#ff0000", "推荐", "#ff0000") };

            layout.SetViewPager(pager, tabs);

            var call = JniRuntimeLog.Calls.Single(c => c.Target == layout.Handle && c.Member.StartsWith("setViewPager."));
            Assert.Equal("setViewPager.(Landroidx/viewpager2/widget/ViewPager2;Ljava/util/List;)V", call.Member);
            Assert.Equal(pager.Handle, call.Args[0]);
            // Reads the Java list handle back as a JavaList without taking ownership. The equality
            // check compares it with the C# list item by item.
            var list = JavaList<TabItemBean>.FromJniHandle((IntPtr) call.Args[1], JniHandleOwnership.DoNotTransfer)!;
            Assert.Equal(tabs, list);
        }
    }
}
