// Stand-in for MvvmCross.Forms: the Forms application base and a setup that joins an MvvmCross app
// to a Forms app (a platform's Forms setup derives from it).
using System;
using System.Linq;
using System.Reflection;
using MvvmCross.Core;
using MvvmCross.Forms.Presenters;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Forms.Core
{
    public class MvxFormsApplication : Application
    {
    }

    public abstract class MvxFormsSetup<TApplication, TFormsApplication> : MvxSetup<TApplication>
        where TApplication : class, IMvxApplication
        where TFormsApplication : Application, new()
    {
        private Application _formsApplication;

        /// <summary>Created on first use, which must come after Forms.Init (Device.PlatformServices).</summary>
        public virtual Application FormsApplication => _formsApplication ?? (_formsApplication = new TFormsApplication());

        /// <summary>Where pages are looked up besides the view model's own assembly.</summary>
        protected virtual Assembly[] GetViewAssemblies()
            => new[] { typeof(TFormsApplication).Assembly, typeof(TApplication).Assembly, GetType().Assembly }.Distinct().ToArray();

        protected override IMvxViewPresenter CreateViewPresenter() => new MvxFormsPagePresenter(GetViewAssemblies());
    }
}
