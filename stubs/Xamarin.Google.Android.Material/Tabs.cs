// Stand-in for Xamarin.Google.Android.Material (Google.Android.Material.Tabs): the tab bar. Plain:
// nothing is drawn; the bar keeps its tabs (text, custom view, position) and which one is selected,
// and selecting another tab (Tab.Select, or adding a tab as selected) raises TabSelected, as the
// Material TabLayout does.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using J = Java.Interop.JniStandIn;

namespace Google.Android.Material.Tabs
{
    [Register("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
    public partial class TabLayout : HorizontalScrollView
    {
        readonly List<Tab> tabs = new List<Tab>();
        Tab? selected;

        protected TabLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public TabLayout(Context context) : base(context) { }

        public event EventHandler<TabSelectedEventArgs>? TabSelected;

        public int TabCount => tabs.Count;

        public Tab NewTab()
        {
            var tab = J.Obj<Tab>(this, "newTab");
            tab.Parent = this;
            return tab;
        }

        public void AddTab(Tab tab) => AddTab(tab, tabs.Count, tabs.Count == 0);

        public void AddTab(Tab tab, bool setSelected) => AddTab(tab, tabs.Count, setSelected);

        public void AddTab(Tab tab, int position) => AddTab(tab, position, tabs.Count == 0);

        public void AddTab(Tab tab, int position, bool setSelected)
        {
            J.Void(this, "addTab", tab, position, setSelected);
            tab.Parent = this;
            tabs.Insert(position, tab);
            if (setSelected)
                SelectTab(tab);
        }

        public Tab? GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;

        public void RemoveTabAt(int position)
        {
            J.Void(this, "removeTabAt", position);
            // Removing the selected tab leaves none selected here; Material's TabLayout selects
            // the tab before it (or the first) instead.
            if (tabs[position] == selected)
                selected = null;
            tabs.RemoveAt(position);
        }

        public int SelectedTabPosition => selected == null ? -1 : tabs.IndexOf(selected);

        public void SelectTab(Tab? tab)
        {
            // Here reselecting does nothing and null is ignored; Material reports a reselection
            // and clears the selection on null.
            if (tab == null || tab == selected)
                return;
            selected = tab;
            TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
        }

        [Register("com/google/android/material/tabs/TabLayout$Tab", DoNotGenerateAcw = true)]
        public partial class Tab : Java.Lang.Object
        {
            protected Tab(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            internal TabLayout? Parent;

            public string? Text { get; private set; }

            public View? CustomView { get; private set; }

            public int Position => Parent == null ? -1 : Parent.tabs.IndexOf(this);

            public bool IsSelected => Parent != null && Parent.selected == this;

            public Tab SetText(string? text) { Text = text; J.Void(this, "setText", text); return this; }

            public Tab SetCustomView(View? view) { CustomView = view; J.Void(this, "setCustomView", view); return this; }

            /// <summary>
            /// An unattached tab is silently not selected here; Material's select throws
            /// IllegalArgumentException.
            /// </summary>
            public void Select() { J.Void(this, "select"); Parent?.SelectTab(this); }
        }

        public partial class TabSelectedEventArgs : EventArgs
        {
            public TabSelectedEventArgs(Tab tab) { Tab = tab; }

            public Tab Tab { get; }
        }
    }
}
