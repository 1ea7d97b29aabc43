/*
 * Value converters for bindings that turn a bool, a result-type code or a DownloadStatus into
 * fixed display text or a bool, and that turn message HTML into a FormattedString. Each class is
 * stateless and independent of the others. Bindings call Convert on every source change. Every
 * ConvertBack throws NotSupportedException, so these converters work only in one-way bindings.
 */
using System;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;

namespace MvxStandardTemplate.Converters
{
    /// <summary>
    /// Converters from states and codes to display text.
    /// </summary>
    public class LiveQuizTextConverter : IValueConverter
    {
        /// <summary>
        /// Only a boxed true gives the first label. False, null and any non-bool value all give the
        /// second label.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? "已作答" : "未作答";

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// A search result's type code (ResultType) as the name shown on its badge.
    /// </summary>
    public class SearchTypeToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Matches on the value's ToString, so an enum member and a plain string with the same
            // name map alike. Codes not listed pass through unchanged, and null stays null.
            switch (value?.ToString())
            {
                case "Unit": return "视频";
                case "Playlist": return "专辑";
                case "Panel": return "直播";
                case "News": return "资讯";
                case "Document": return "文档";
                case "Question": return "问题";
                case "Answer": return "回答";
                default: return value?.ToString();
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class DownloadStatusTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Constant patterns match only a boxed DownloadStatus. None, any other status, null or
            // a value of another type all fall through to the default label.
            switch (value)
            {
                case DownloadStatus.Waiting: return "等待下载";
                case DownloadStatus.Downloading: return "下载中";
                case DownloadStatus.Paused: return "已暂停";
                case DownloadStatus.Downloaded: return "已下载";
                case DownloadStatus.Error: return "下载失败";
                default: return "下载";
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class DownloadStatusNoneToTrueBoolConverter : IValueConverter
    {
        /// <summary>
        /// True only for a DownloadStatus equal to None; null or a value of another type gives
        /// false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is DownloadStatus status && status == DownloadStatus.None;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public class DownloadStatusNoneToFalseBoolConverter : IValueConverter
    {
        /// <summary>
        /// The exact negation of the converter above, so null or a non-status value gives true
        /// here.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is DownloadStatus status && status == DownloadStatus.None);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    /// <summary>
    /// A message's HTML as formatted text: line and paragraph breaks kept, other tags dropped,
    /// entities decoded.
    /// </summary>
    public class HtmlLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null becomes an empty string, which yields a FormattedString with one empty span
            // rather than null.
            var html = value?.ToString() ?? string.Empty;
            // Break tags (<br>, <br/>, <br />) and closing paragraph tags become newlines before
            // any tag is stripped, so line structure survives. Matching ignores case.
            var text = Regex.Replace(html, @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
            // Entities are decoded after tag removal, so an encoded &lt;b&gt; stays as visible
            // text instead of being stripped as a tag. Trim drops the newline a final </p> leaves.
            // Example: "<p>A &amp; B</p><p>C</p>" becomes "A & B\nC".
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", string.Empty)).Trim();
            var formatted = new FormattedString();
            // A single span carries all the text, so no bold, link or other styling from the HTML
            // survives.
            formatted.Spans.Add(new Span { Text = text });
            return formatted;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
