/*
 * Builds a search box from an inflated Android layout for an ELREBEXSearchBar element, then
 * focuses its text field and raises the keyboard as soon as it appears. Depending on the element's
 * PlaceHolder, the field either shows that value as its hint, or it passes the typed text to the
 * element's ReturnCommand when the keyboard's search key is pressed and then hides the keyboard.
 */
using System;
using Android.Content;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Droid.Renderer;
using Plugin.CurrentActivity;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class ELREBEXSearchBarRenderer : ViewRenderer
    {
        /// <summary>
        /// The context passed in by the platform, used as the source of the layout inflater for the
        /// native view.
        /// </summary>
        readonly Context appContext;
        public ELREBEXSearchBarRenderer(Context context) : base(context)
        {
            this.appContext = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // The native view is built only once, while no control exists yet. An element that
                // is not an ELREBEXSearchBar gets no native control at all.
                if (Control == null)
                {
                    ELREBEXSearchBar formSearchBar = Element as ELREBEXSearchBar;
                    if (formSearchBar is { })
                    {
                        Android.Views.View nativeView = Android.Views.LayoutInflater.From(appContext).Inflate(Resource.Layout.elrebex_search_bar, null);

                        SetNativeControl(nativeView);

                        EditText editSearch = nativeView.FindViewById<EditText>(Resource.Id.edit_search);
                        editSearch.Focusable = true;
                        editSearch.FocusableInTouchMode = true;
                        editSearch.RequestFocus();
                        AppConstants.DeviceService.ShowSoftInput();
                        // Only a PlaceHolder equal to this exact literal is shown as the hint, and
                        // in that case no search handler is attached. Any other value keeps the
                        // hint from the layout and wires the search action instead.
                        if (formSearchBar.PlaceHolder == "评论")
                        {
                            editSearch.Hint = formSearchBar.PlaceHolder;
                        }
                        else
                        {
                            editSearch.EditorAction += delegate (object sender, TextView.EditorActionEventArgs editorAction)
                            {
                                if (editorAction.ActionId == Android.Views.InputMethods.ImeAction.Search)
                                {
                                    formSearchBar.ReturnCommand.Execute(editSearch.Text);
                                    // Hiding the keyboard uses the current activity's focused
                                    // view. If that lookup or the call throws, for example because
                                    // no view has focus, the exception is caught and ignored, and
                                    // ReturnCommand has already run.
                                    try
                                    {
                                        Android.Views.InputMethods.InputMethodManager inputManager = (Android.Views.InputMethods.InputMethodManager)Android.App.Application.Context.GetSystemService(Context.InputMethodService);
                                        inputManager.HideSoftInputFromWindow(CrossCurrentActivity.Current.Activity.CurrentFocus.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.NotAlways);
                                    }
                                    catch (Exception ex)
                                    {
                                    }
                                }
                            };
                        }

                    }
                }
            }
        }
    }
}
