using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.Model
{
    /// <summary>
    /// Settings for a text input page.
    /// </summary>
    public class InputModel
    {
        /// <summary>
        /// 输入文本的类型
        /// </summary>
        public InputType InputType { get; set; }
        /// <summary>
        /// Label 的默认内容
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 当前是否正在编辑或修改内容
        /// </summary>
        public bool IsEditQuestion { get; set; }
    }
}
