// Stand-in for Xamarin.Forms.Platform.Android: the renderers the platform makes for a page that is
// shown. The page and each of its elements (a page inside it, as in a navigation or tabbed page,
// gets its own when it is shown) get the renderer exported for their type or the nearest base type
// (Xamarin.Forms' Registrar), made with the activity as its Context and given its element
// (SetElement), parents before their children; an element added later gets its renderer when it is
// added; all are disposed when the page is removed. An element with no exported renderer gets none.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal sealed class PageRenderers
    {
        readonly Page _page;
        readonly Context _context;
        readonly List<IVisualElementRenderer> _renderers = new List<IVisualElementRenderer>();

        public PageRenderers(Page page, Context context)
        {
            _page = page;
            _context = context;
            Create(page, true);
            page.DescendantAdded += OnDescendantAdded;
        }

        void OnDescendantAdded(object sender, ElementEventArgs e)
        {
            for (var element = e.Element; element != _page; element = element.Parent)
            {
                if (element == null || element is Page)
                    return;
            }
            Create(e.Element, false);
        }

        void Create(Element element, bool withDescendants)
        {
            if (element is VisualElement visual && Platform.GetRenderer(visual) == null
                && Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(visual, _context) is IVisualElementRenderer renderer)
            {
                _renderers.Add(renderer);
                renderer.SetElement(visual);
            }
            if (withDescendants)
            {
                foreach (var child in ((IElementController)element).LogicalChildren.Where(c => !(c is Page)).ToList())
                    Create(child, true);
            }
        }

        public void Dispose()
        {
            _page.DescendantAdded -= OnDescendantAdded;
            foreach (var renderer in _renderers)
                renderer.Dispose();
            _renderers.Clear();
        }
    }
}
