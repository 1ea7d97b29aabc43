/*
 * Signup form schema: SignupJsonDto holds a body of SignupItemDto entries, which can nest further
 * entries through Items and offer ChoicesItemDto options with a title and value, plus an optional
 * SelectAction URL.
 */
namespace MvxStandardTemplate.Model
{
    using System.Collections.Generic;
    using System.Linq;

    public class SignupJsonDto
    {
        public List<SignupItemDto> Body { get; set; }
    }
    public class SignupItemDto
    {
        public string Spacing { get; set; }
        public string Id { get; set; }
        public bool IsRequired { get; set; }
        public string Text { get; set; }
        public SelectAction SelectAction { get; set; }
        public List<SignupItemDto> Items { get; set; }
        public List<ChoicesItemDto> Choices { get; set; }
        public List<string> ChoicesDisplay
        {
            get
            {
                // Returns a new empty list when Choices is null or empty; otherwise returns a
                // fresh list of the choice titles in their original order on every read.
                if (Choices == null || Choices.Count == 0)
                    return new List<string>();

                return Choices.Select(x => x.Title)?.ToList();
            }
        }
        public bool IsMultiSelect { get; set; }
        public bool IsMultiline { get; set; }
        public string Placeholder { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// 显示的Title
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 输入的内容
        /// </summary>
        public string Value { get; set; }
    }
    public class ChoicesItemDto
    {
        public string Title { get; set; }
        public string Value { get; set; }
    }
    public class SelectAction
    {
        public string Url { get; set; }
    }
}
