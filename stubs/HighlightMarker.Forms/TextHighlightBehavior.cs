// Stand-in for HighlightMarker.Forms: attached properties that show FullText in a Label with each
// occurrence of HighlightedText (ignoring case) in the Foreground colour, as Label.FormattedText spans.
using System;
using Xamarin.Forms;

namespace HighlightMarker.Forms
{
    public static class TextHighlightBehavior
    {
        public static readonly BindableProperty FullTextProperty = BindableProperty.CreateAttached(
            "FullText", typeof(string), typeof(TextHighlightBehavior), null, propertyChanged: Update);
        public static readonly BindableProperty HighlightedTextProperty = BindableProperty.CreateAttached(
            "HighlightedText", typeof(string), typeof(TextHighlightBehavior), null, propertyChanged: Update);
        public static readonly BindableProperty ForegroundProperty = BindableProperty.CreateAttached(
            "Foreground", typeof(Color), typeof(TextHighlightBehavior), Color.Default, propertyChanged: Update);

        public static string GetFullText(BindableObject view) => (string)view.GetValue(FullTextProperty);
        public static void SetFullText(BindableObject view, string value) => view.SetValue(FullTextProperty, value);
        public static string GetHighlightedText(BindableObject view) => (string)view.GetValue(HighlightedTextProperty);
        public static void SetHighlightedText(BindableObject view, string value) => view.SetValue(HighlightedTextProperty, value);
        public static Color GetForeground(BindableObject view) => (Color)view.GetValue(ForegroundProperty);
        public static void SetForeground(BindableObject view, Color value) => view.SetValue(ForegroundProperty, value);

        static void Update(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is Label label)) return;
            var text = GetFullText(label) ?? "";
            var marked = GetHighlightedText(label);
            var formatted = new FormattedString();
            var start = 0;
            while (!string.IsNullOrEmpty(marked) && start < text.Length)
            {
                var at = text.IndexOf(marked, start, StringComparison.OrdinalIgnoreCase);
                if (at < 0) break;
                if (at > start) formatted.Spans.Add(new Span { Text = text.Substring(start, at - start) });
                formatted.Spans.Add(new Span { Text = text.Substring(at, marked.Length), TextColor = GetForeground(label) });
                start = at + marked.Length;
            }
            if (start < text.Length) formatted.Spans.Add(new Span { Text = text.Substring(start) });
            label.FormattedText = formatted;
        }
    }
}
