/*
 * A list cell whose layout comes entirely from its compiled XAML markup.
 */
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// 搜索结果Cell
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchCell : ViewCell
    {
        public SearchCell()
        {
            // Loads the XAML view tree; named child elements stay null until this returns.
            InitializeComponent();
        }
    }
}
