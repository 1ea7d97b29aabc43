/*
 * A page, with its XAML compiled at build time, whose constructor only builds the view tree
 * declared in its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate;

using FFImageLoading.Transformations;
using System.IO;

namespace MvxStandardTemplate.Pages.File
{	
	/// <summary>
    /// 标签文件列表
    /// </summary>
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class TagFileListPage : BarContentPage
	{	
		public TagFileListPage ()
		{
			// Controls named in the XAML stay null until this call creates them.
			InitializeComponent ();
		}
	}
}
