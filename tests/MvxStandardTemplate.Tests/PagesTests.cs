using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross;
using MvvmCross.Forms.Presenters;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>The pages of the running app (AppFixture: joined by 013's Setup, which registers the platform services).</summary>
    [Collection("App")]
    public class PagesTests
    {
        readonly AppFixture app;

        public PagesTests(AppFixture app) => this.app = app;

        /// <summary>
        /// Every page that the presenter finds for a view model (XxxViewModel -> XxxPage) is made as
        /// the presenter makes it, on the main thread: its XAML loaded, then bound to a view model built by the app's IoC.
        /// </summary>
        [Fact]
        public void EachViewModelsPageOpensBoundToItsViewModel()
        {
            var presenter = new MvxFormsPagePresenter(typeof(App).Assembly);
            var viewModelTypes = typeof(App).Assembly.GetTypes()
                .Where(t => t.Name.EndsWith("ViewModel") && !t.IsAbstract && typeof(IMvxViewModel).IsAssignableFrom(t));
            var opened = 0;
            var failures = new List<string>();
            foreach (var viewModelType in viewModelTypes)
            {
                var pageType = presenter.GetPageType(viewModelType);
                if (pageType == null)
                    continue;
                app.OnMain(() =>
                {
                    try
                    {
                        var page = (Page)Activator.CreateInstance(pageType);
                        var viewModel = (IMvxViewModel)Mvx.IoCProvider.IoCConstruct(viewModelType);
                        ((IMvxPage)page).ViewModel = viewModel;
                        Assert.Same(viewModel, page.BindingContext);
                        opened++;
                    }
                    catch (Exception e)
                    {
                        failures.Add($"{pageType.Name}: {(e.InnerException ?? e).GetType().Name}: {(e.InnerException ?? e).Message}");
                    }
                });
            }

            Assert.True(failures.Count == 0, string.Join("\n", failures));
            Assert.True(opened > 50, $"only {opened} pages opened");
        }
    }
}
