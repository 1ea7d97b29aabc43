/*
 * Empty view model with only a parameterless constructor; it holds no state or commands.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using Xamarin.Essentials;

namespace MvxStandardTemplate.ViewModels
{
    public class MineUpdateAppViewModel : MvxViewModel
    {
        public MineUpdateAppViewModel()
        {
        }
    }
}
