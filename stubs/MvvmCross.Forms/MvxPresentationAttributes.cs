// Stand-in for MvvmCross.Forms: the presentation attributes a page carries (how the presenter shows it).
using System;

namespace MvvmCross.Forms.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public abstract class MvxPagePresentationAttribute : Attribute
    {
        public bool Animated { get; set; } = true;
        public bool WrapInNavigationPage { get; set; } = true;

        /// <summary>The page replaces the history it is pushed onto.</summary>
        public bool NoHistory { get; set; }
    }

    /// <summary>Shown as a modal page on top of everything.</summary>
    public class MvxModalPresentationAttribute : MvxPagePresentationAttribute
    {
    }

    public enum TabbedPosition
    {
        Root,
        Tab,
        Relative
    }

    /// <summary>Shown as a tab of the TabbedPage on screen.</summary>
    public class MvxTabbedPagePresentationAttribute : MvxPagePresentationAttribute
    {
        public MvxTabbedPagePresentationAttribute(TabbedPosition position = TabbedPosition.Tab) => Position = position;

        public TabbedPosition Position { get; }

        /// <summary>An existing tab of the same page type is selected instead of adding another.</summary>
        public bool Unique { get; set; }
    }
}
