/*
 * Bindable entry holding an image URL, a title, an Id and a command taking an int, all set by
 * callers.
 */
using MvvmCross.Commands;

namespace MvxStandardTemplate.ViewModels
{
    public class ToolModel
    {
        public ToolModel()
        {
        }
        public string ImageUrl { get; set; }
        public string Title { get; set; }
        public IMvxCommand<int> SelectedCommand { get; set; }
        public int Id { get; set; }
    }

}
