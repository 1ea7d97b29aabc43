// Stand-in for Mono.Android: not in the real assembly. What a phone's layout inflater reads from the
// app's compiled layouts: the class of the parent of each view that has an id in a layout, added by
// the Resource class that build/android_resources.py makes from Resources/layout. A view found in an
// inflated layout or an activity's content (FindViewById) is the one the inflater made: a peer of the
// type asked for, or an app view class made with its (Context, IAttributeSet) constructor where it has
// no peer constructor; it gets LayoutParameters of its parent's type, as Android's
// ViewGroup.generateLayoutParams gives them: the LayoutParams of the nearest class up from the parent
// that declares its own. Two projects' layouts may share a number: where they disagree, the view keeps
// plain parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Android.Views
{
    public static class CompiledLayouts
    {
        static readonly Dictionary<(int Layout, int Id), string?> parents = new Dictionary<(int, int), string?>();
        static readonly Dictionary<string, Type?> paramsTypes = new Dictionary<string, Type?>();

        public static void Add(int layout, int id, string parent)
        {
            lock (parents)
                parents[(layout, id)] = parents.TryGetValue((layout, id), out var known) && known != parent ? null : parent;
        }

        /// <summary>The view with the id in the layout that owner (a view or an activity) shows.</summary>
        internal static T Find<T>(IJavaObject owner, int layout, int id) where T : View
        {
            T view;
            if (typeof(T).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null) == null
                && typeof(T).GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) }) is ConstructorInfo made)
            {
                JniStandIn.Void(owner, "findViewById", id);
                view = (T) made.Invoke(new object?[] { owner as Context ?? (owner as View)?.Context, null });
            }
            else
                view = JniStandIn.Obj<T>(owner, "findViewById", id);
            (view.layout, view.layoutParameters) = (layout, For(layout, id));
            return view;
        }

        /// <summary>New parameters of the type the view's parent gives, or null when the layout does not say.</summary>
        static ViewGroup.LayoutParams? For(int layout, int id)
        {
            string? parent;
            Type? type;
            lock (parents)
            {
                if (!parents.TryGetValue((layout, id), out parent) || parent == null)
                    return null;
                if (!paramsTypes.TryGetValue(parent, out type))
                    paramsTypes[parent] = type = ParamsType(parent);
            }
            return type == null ? null : (ViewGroup.LayoutParams) JniHandles.CreatePeer(JniHandles.NewHandle(), JniHandleOwnership.TransferLocalRef, type);
        }

        /// <summary>The parent's class as the inflater finds it (a bare name in android.widget, android.view or
        /// android.webkit; else the Java or managed name), then the LayoutParams it or its nearest base declares.</summary>
        static Type? ParamsType(string parent)
        {
            var names = parent.Contains('.') ? new[] { parent.Replace('.', '/'), parent }
                : new[] { "android/widget/" + parent, "android/view/" + parent, "android/webkit/" + parent };
            var view = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a == typeof(View).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == typeof(View).Assembly.GetName().Name))
                .SelectMany(Types)
                .FirstOrDefault(t => typeof(ViewGroup).IsAssignableFrom(t) && (names.Contains(t.GetCustomAttribute<RegisterAttribute>(false)?.Name) || t.FullName == parent));
            for (var t = view; t != null && typeof(ViewGroup).IsAssignableFrom(t); t = t.BaseType)
                if (t.GetNestedType("LayoutParams") is Type p && typeof(ViewGroup.LayoutParams).IsAssignableFrom(p))
                    return p;
            return null;
        }

        static IEnumerable<Type> Types(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.OfType<Type>();
            }
        }
    }
}
