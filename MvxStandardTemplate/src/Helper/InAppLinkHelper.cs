/*
 * Turns in-app link strings into navigation, and maps MvvmCross view model requests to
 * Xamarin.Forms pages. A link starting with the app's in-app prefix is cut after the prefix into
 * slash-separated segments: the first names a StartType and the rest carry ids. OpenAppLink
 * navigates straight to a view model, while NavigationWithAppLink builds an AppStartModel and
 * hands it to the registered app start. CreatePage resolves or registers a page loader, which
 * finds the page type for a view model and instantiates it.
 */
using System;
using MvvmCross;
using MvvmCross.Navigation;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    public static class InAppLinkHelper
    {
        public static void OpenAppLink(string inAppURL)
        {
            // The prefix test lowercases the URL, but the segments are cut from the original
            // string, so they keep their case, and Enum.TryParse below matches member names
            // case-sensitively.
            if (!string.IsNullOrWhiteSpace(inAppURL) && inAppURL.ToLower().StartsWith(AppConstants.AppTemplate.InAppLink))
            {
                // Example: the prefix followed by "Live/12" leaves code "Live/12", split into
                // ["Live", "12"], which opens LiveDetailViewModel with Id 12.
                var code = inAppURL.Substring(AppConstants.AppTemplate.InAppLink.Length, inAppURL.Length - AppConstants.AppTemplate.InAppLink.Length);

                var args = code.Split('/');
                // Every case reads args[1], so links with fewer than two segments are ignored.
                if (args == null || args.Length < 2)
                    return;

                Model.StartType startType = Model.StartType.Open;
                Enum.TryParse(args[0], out startType);

                switch (startType)
                {

                    case Model.StartType.Live:
                        // Convert.ToInt32 throws FormatException on a non-numeric id segment, so
                        // ids must be plain integers.
                        AppConstants.NavigationService.Navigate<ViewModels.LiveDetailViewModel, Model.LiveListModel>(new Model.LiveListModel { Id = Convert.ToInt32(args[1]) });

                        break;
                    case Model.StartType.Play: //點播或影片
                    case Model.StartType.Unit: //点播
                        AppConstants.NavigationService.Navigate<ViewModels.VideoDetailViewModel, Model.VideoListModel>(new Model.VideoListModel { Id = Convert.ToInt32(args[1]) });

                        break;
                    case Model.StartType.Activity: //活動
                        AppConstants.NavigationService.Navigate<ViewModels.ActivityDetailViewModel, Model.ActivityListModel>(new Model.ActivityListModel { Id = Convert.ToInt32(args[1]), IsActivity = true });

                        break;
                    case Model.StartType.AzureSchool://微學院
                        // AzureSchool and Notification open list screens and ignore the id, though
                        // the length check above still demands a second segment.
                        AppConstants.NavigationService.Navigate<ViewModels.AzureSchoolListViewModel>();

                        break;
                    case Model.StartType.Notification:
                        AppConstants.NavigationService.Navigate<ViewModels.MineMessageViewModel>();
                        break;
                    case Model.StartType.QA: // 問卷
                        // QA links need four segments: kind, target type, target id, question id.
                        // Example: "QA/Live/5/9" opens LiveDetailViewModel for Id 5 with question
                        // 9; any target type other than Live opens VideoDetailViewModel.
                        if (args.Length < 4)
                            break;
                        Model.StartType qaType = Model.StartType.Open;
                        Enum.TryParse(args[1], out qaType);
                        if (qaType == Model.StartType.Live)
                        {
                            AppConstants.NavigationService.Navigate<ViewModels.LiveDetailViewModel, Model.LiveListModel>(new Model.LiveListModel { Id = int.Parse(args[2]), Question = new Model.QuestionModel { Id = int.Parse(args[3]) } });
                        }
                        else
                        {
                            AppConstants.NavigationService.Navigate<ViewModels.VideoDetailViewModel, Model.VideoListModel>(new Model.VideoListModel { Id = Convert.ToInt32(args[2]), Question = new Model.QuestionModel { Id = int.Parse(args[3]) } });
                        }
                        break;
                    case Model.StartType.News:
                        AppConstants.NavigationService.Navigate<ViewModels.NewsDetailViewModel, Model.NewsListModel>(new Model.NewsListModel { Id = Convert.ToInt32(args[1]) });

                        break;
                    case Model.StartType.File://檔案
                        AppConstants.NavigationService.Navigate<ViewModels.WebContentViewModel, ViewModels.WebContentModel>(new ViewModels.WebContentModel { FileId = Convert.ToInt32(args[1]) });
                        break;
                    case Model.StartType.Conference://會議
                        AppConstants.NavigationService.Navigate<ViewModels.ConferenceDetailViewModel, Model.Conference.ConferenceListModel>(new Model.Conference.ConferenceListModel { Id = Convert.ToInt32(args[1]) });
                        break;
                }
            }
            else if (!string.IsNullOrEmpty(inAppURL) && inAppURL.StartsWith("http"))
            {
                WebViewHelper.OpenLink(inAppURL);
            }
        }


        /// <summary>
        /// Builds an AppStartModel without navigating: null when the URL lacks the prefix,
        /// StartType Open when the remainder has no slash. Ids stay strings, so "News/7" gives
        /// StartType News and ID "7".
        /// </summary>
        static Model.AppStartModel GetStartModel(string url)
        {
            if (url != null && url.ToLower().StartsWith(AppConstants.AppTemplate.InAppLink))
            {
                var code = url.Substring(AppConstants.AppTemplate.InAppLink.Length, url.Length - AppConstants.AppTemplate.InAppLink.Length);
                var startmodel = new Model.AppStartModel();
                if (code.Contains("/"))
                {
                    // A remainder containing a slash always splits into at least two segments, so
                    // args[1] exists in both branches below.
                    var args = code.Split('/');

                    Model.StartType startType = Model.StartType.Open;
                    Enum.TryParse(args[0], out startType);
                    startmodel.StartType = startType;

                    if (Model.StartType.QA == startmodel.StartType)
                    {
                        Model.StartType qaType = Model.StartType.Open;
                        Enum.TryParse(args[1], out qaType);
                        // ID and QAId are set only when their segments exist; "QA/Live" sets
                        // QAType Live and leaves both untouched.
                        if (args.Count() > 2)
                            startmodel.ID = args[2];
                        if (args.Count() > 3)
                            startmodel.QAId = args[3];

                        startmodel.QAType = qaType;
                    }
                    else
                        startmodel.ID = args[1];
                }
                else
                {
                    startmodel.StartType = Model.StartType.Open;
                }
                return startmodel;
            }
            return null;
        }

        public static void NavigationWithAppLink(string url)
        {
            // When no IMvxAppStart is registered the link is dropped; otherwise Start receives the
            // model, which is null for a URL without the prefix.
            if (Mvx.IoCProvider.TryResolve<IMvxAppStart>(out IMvxAppStart service))
            {
                service.Start(GetStartModel(url));
            }
        }


        #region Extension
        /// <summary>
        /// Default page loader used by CreatePage; the views container it needs is resolved on
        /// first use and cached in _viewFinder.
        /// </summary>
        public class MvxFormsPageLoader : IMvxFormsPageLoader
        {
            private IMvxViewsContainer _viewFinder;

            public MvxFormsPageLoader()
            {
            }

            public Page LoadPage(MvxViewModelRequest request)
            {
                var pageType = GetPageType(request);
                if (pageType == null)
                {
                    return null;
                }
                // Activator.CreateInstance needs a public parameterless constructor; a found type
                // that is not a Page yields null through the as cast, as does an unmatched type
                // above.
                var view = Activator.CreateInstance(pageType) as Page;
                return view;
            }

            protected virtual string GetPageName(MvxViewModelRequest request)
            {
                var name = request.ViewModelType.Name;
                // Example: "LiveDetailViewModel" becomes "LiveDetailPage"; Replace changes every
                // occurrence of "ViewModel" in the name.
                return name.Replace("ViewModel", "Page");
            }

            protected virtual System.Type GetPageType(MvxViewModelRequest request)
            {
                if (_viewFinder == null)
                    _viewFinder = Mvx.IoCProvider.Resolve<IMvxViewsContainer>();

                Type pageType;
                try
                {
                    pageType = _viewFinder.GetViewType(request.ViewModelType);
                }
                catch (KeyNotFoundException)
                {
                    // The views container throws KeyNotFoundException when it has no mapping; the
                    // page is then looked up by derived name among the creatable types of the view
                    // model's own assembly, and FirstOrDefault gives null if none matches.
                    var pageName = GetPageName(request);
                    pageType = request.ViewModelType.GetTypeInfo().Assembly.CreatableTypes().FirstOrDefault(t => t.Name == pageName);
                }
                return pageType;
            }
        }

        public static class MvxPresenterHelpers
        {
            /// <summary>
            /// An instance request already carries its view model and returns it as is; otherwise
            /// the registered loader creates one, with null passed for its two further arguments.
            /// </summary>
            public static IMvxViewModel LoadViewModel(
                    MvxViewModelRequest request)
            {
                // Note - stripped of navigation callbacks - which would be required if using this code in production...
                var viewModelInstanceRequest = request as MvxViewModelInstanceRequest;
                if (viewModelInstanceRequest != null)
                    return viewModelInstanceRequest.ViewModelInstance;

                var viewModelLoader = Mvx.IoCProvider.Resolve<IMvxViewModelLoader>();
                var viewModel = viewModelLoader.LoadViewModel(request, null, null);
                return viewModel;
            }

            public static Xamarin.Forms.Page CreatePage(
                    MvxViewModelRequest request)
            {
                // get the plugin
                Mvx.IoCProvider.TryResolve<IMvxFormsPageLoader>(out IMvxFormsPageLoader pageLoader);

                // The first call without a registered loader creates the default one and registers
                // it as a singleton, so later calls resolve that same instance.
                if (pageLoader == null)
                {
                    pageLoader = new MvxFormsPageLoader();
                    Mvx.IoCProvider.RegisterSingleton(pageLoader);
                }

                var page = pageLoader.LoadPage(request);
                return page;
            }
        }

        /// <summary>
        /// Contract that CreatePage resolves from the IoC container; registering another
        /// implementation before the first call replaces the name-based default.
        /// </summary>
        public interface IMvxFormsPageLoader
        {
            Page LoadPage(MvxViewModelRequest request);
        }


        #endregion
    }
}
