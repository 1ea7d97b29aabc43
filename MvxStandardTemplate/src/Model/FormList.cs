/*
 * Form definition as a list of FormDto questions, each with a type, choice items and slots for the
 * user's answer. DisplayItems rebuilds the item texts on each read; SelectIndex starts at -1 for
 * no single choice, and SelectIndexs starts empty for multiple choice.
 */
namespace MvxStandardTemplate.Model
{
    using System.Collections.Generic;
    using System.Linq;

    public class FormList
    {
        public List<FormDto> Fileds { get; set; }
    }
    public class FormDto
    {
        public string Question { get; set; }
        public string Description { get; set; }
        public FormType Type { get; set; }
        public bool Required { get; set; }
        public bool IsMultiChoice { get; set; }
        public List<FormItem> Items { get; set; }
        public List<string> DisplayItems => Items.Select(x => x.Item)?.ToList();
        public int SelectIndex { get; set; } = -1;
        public List<int> SelectIndexs { get; set; } = new List<int>();
        public string TextValue { get; set; }
    }
    public class FormItem
    {
        public string Item { get; set; }
    }
}
