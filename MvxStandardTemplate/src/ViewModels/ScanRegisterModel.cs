/*
 * Holds four settable strings for scan registration: an auth value, a domain, a tenancy name and
 * placeholder text. Each is null until set.
 */
using System.Net.Http;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Resources;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    public class ScanRegisterModel
    {
        public string Auth { get; set; }
        public string Domain { get; set; }
        public string TenancyName { get; set; }

        public string Placeholder { get; set; }
    }
}
