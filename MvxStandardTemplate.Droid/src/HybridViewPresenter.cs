using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Forms.Platforms.Android.Presenters;
using MvvmCross.Forms.Presenters;
using MvvmCross.ViewModels;

namespace MvxStandardTemplate.Droid
{
    /// <summary>
    /// Shows a view model whose class carries [MvxViewWithXamarinForms] as its Forms page (in
    /// MainActivity), and any other as its native activity, the MvxActivity&lt;TViewModel&gt; of this
    /// head, even where the Forms app also has a page for it (LiveDetail, VideoDetail); one with
    /// no activity here falls back to its Forms page.
    /// </summary>
    public class HybridViewPresenter : MvxFormsAndroidViewPresenter
    {
        public HybridViewPresenter(IEnumerable<Assembly> androidViewAssemblies, MvxFormsPagePresenter formsPagePresenter, Func<Xamarin.Forms.Application> formsApplication)
            : base(androidViewAssemblies, formsPagePresenter, formsApplication)
        {
        }

        /// <summary>
        /// The marker is declared twice in the Forms app (MvxStandardTemplate and
        /// MvxStandardTemplate.Helper); either counts.
        /// </summary>
        protected override bool ShowsFormsPage(MvxViewModelRequest request)
        {
            return request.ViewModelType.GetCustomAttributes(true).Any(a => a.GetType().Name == nameof(MvxViewWithXamarinFormsAttribute))
                || base.ShowsFormsPage(request);
        }
    }
}
