/*
 * Code-behind for a live video push page that ties the view to its LiveTXVideoViewModel and to the
 * ITXLiveService resolved from the MvvmCross container. The view model is picked up in
 * OnBindingContextChanged, and OnAppearing, OnDisappearing and the tap, back and click handlers
 * all dereference it without a null check. Size changes pick a landscape or portrait layout from
 * the width and height, rebuild the watermark rectangle and ask the service to rotate. The
 * watermark rectangle is built only after the watermark image has loaded, and it is stored as
 * fractions of the display size.
 */
using MvvmCross;

using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveTXVideoPage : BarContentPage
    {
        /// <summary>
        /// Null until OnBindingContextChanged casts ViewModel; only OnSizeAllocated and
        /// SetWaterMarkRectangle check it for null.
        /// </summary>
        LiveTXVideoViewModel viewModel;
        /// <summary>
        /// Last size handled, so OnSizeAllocated skips calls that repeat the same size; both start
        /// at 0.
        /// </summary>
        private double _width;
        private double _height;

        /// <summary>
        /// Watermark size stays 0 until the image load succeeds, and while either is 0
        /// SetWaterMarkRectangle does nothing.
        /// </summary>
        private int waterMarkHeight;
        private int waterMarkWidth;
        private string waterMarkLocalPath;

        public LiveTXVideoPage()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (Device.RuntimePlatform == Device.iOS)
            {
                // Only on iOS, and the preview is started again every time the page appears.
                Mvx.IoCProvider.Resolve<ITXLiveService>().StartPreview(liveVideoView, this.viewModel.IsTencentCloud);
            }
            // Paired with the removal in OnDisappearing so repeated appear cycles don't stack
            // handlers.
            this.viewModel.ReceiveMessageEvent += Model_GetCommentEvent;
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            this.viewModel.ReceiveMessageEvent -= Model_GetCommentEvent;
        }
        void Model_GetCommentEvent(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Scrolls to the last chat item, using BeginInvokeOnMainThread so the list is
                // touched on the UI thread.
                lstChat.ScrollTo(this.viewModel.ChatData[this.viewModel.ChatData.Count - 1], ScrollToPosition.End,false);
            });
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (width != _width || height != _height)
            {
                _width = width;
                _height = height;
                // The new size is stored before this check, so without a view model the layout
                // isn't updated for it.
                if (this.viewModel == null) return;
                // _width now equals width, so 800 by 400 takes the landscape branch and 400 by 800
                // takes portrait.
                if (_width > height)
                {
                    //横屏adjust margins
                    this.viewModel.LayoutMargin = new Thickness(0, 0, 0, 0);
                    this.viewModel.VLayoutOptions = LayoutOptions.Center;
                    if (Device.RuntimePlatform == Device.iOS)
                        this.viewModel.HLayoutOptions = LayoutOptions.Center;
                    else
                        this.viewModel.HLayoutOptions = LayoutOptions.EndAndExpand;
                }
                else // portrait orientation
                {
                    // Portrait keeps 131 units of bottom margin and pushes the layout to the end
                    // vertically.
                    this.viewModel.LayoutMargin = new Thickness(0, 0, 0, 131);
                    this.viewModel.VLayoutOptions = LayoutOptions.EndAndExpand;
                    this.viewModel.HLayoutOptions = LayoutOptions.Center;
                }
                // After an orientation change the watermark is recomputed against the new display
                // metrics, then the service is rotated.
                SetWaterMarkRectangle();
                Mvx.IoCProvider.Resolve<ITXLiveService>().SetRotationForScreen();
            }
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            this.viewModel = this.ViewModel as LiveTXVideoViewModel;
            // Rebuilds the rectangle for the new view model if the watermark has already loaded.
            SetWaterMarkRectangle();
        }

        private void SetWaterMarkRectangle()
        {
            if (this.viewModel == null) return;
            if (this.waterMarkWidth == 0 || this.waterMarkHeight == 0) return;
            if (!string.IsNullOrEmpty(this.waterMarkLocalPath))
            {
                this.viewModel.WaterMarkLocalPath = this.waterMarkLocalPath;
            }
            // The path is copied only when it is set, but the enable flag always follows it.
            this.viewModel.IsWaterMarkEnable = !string.IsNullOrEmpty(this.waterMarkLocalPath);
            // Margins are multiplied by density to get pixels, because MainDisplayInfo gives its
            // width and height in pixels; at density 3 they become 36 right and 270 top (258 in
            // landscape).
            var density = DeviceDisplay.MainDisplayInfo.Density;
            float marginTop = 90;
            float marginRight = 12;
            if (DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Landscape)
            {
                marginTop = 86;
            }
            var (normalMarginRight, normalMargingTop, width, height) = NormalizationRectangle(marginRight * density, marginTop * density);
            this.viewModel.WaterMarkRectangle = new Rectangle(normalMarginRight, normalMargingTop, width, height);
        }

        private void ImgMatermark_Success(object sender, FFImageLoading.Forms.CachedImageEvents.SuccessEventArgs e)
        {
            try
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.waterMarkHeight = e.ImageInformation.OriginalHeight;
                    this.waterMarkWidth = e.ImageInformation.OriginalWidth;
                    this.waterMarkLocalPath = e.ImageInformation.FilePath;
                    // Any positive width makes both sides a fixed 100; a zero width keeps the
                    // original size, and SetWaterMarkRectangle then returns early.
                    if (this.waterMarkWidth > 0)
                    {
                        this.waterMarkWidth = 100;
                        this.waterMarkHeight = 100;
                    }
                    SetWaterMarkRectangle();
                });
            }
            finally
            {

            }
        }

        /// <summary>
        /// Turns pixel sizes into display fractions: with pw 1080, ph 2340, marginRight 36,
        /// marginTop 270 and a 100 by 100 image, it returns about 0.967, 0.115, 0.093 and 0.043.
        /// </summary>
        private (double, double, double, double) NormalizationRectangle(double width, double height, double marginRight, double marginTop)
        {
            var mainDisplayInfo = DeviceDisplay.MainDisplayInfo;
            var ph = mainDisplayInfo.Height;
            var pw = mainDisplayInfo.Width;
            var normalMarginTop = (pw - marginRight) / pw;
            var normalMargingTop = marginTop / ph;
            var normalImgWidth = width / pw;
            var normalImgHeight = height / ph;
            return (normalMarginTop, normalMargingTop, normalImgWidth, normalImgHeight);
        }
        private (double, double, double, double) NormalizationRectangle(double marginRight, double marginTop)
        {
            // Uses the stored watermark size as the image width and height.
            return NormalizationRectangle(this.waterMarkWidth, this.waterMarkHeight, marginRight, marginTop);
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // Shows a black background in audio-only mode and the default one otherwise, then
            // passes the same flag to the service.
            if (this.viewModel.OnlyAudioPush)
            {
                liveVideoView.BackgroundColor = Color.Black;
            }
            else
            {
                liveVideoView.BackgroundColor = Color.Default;
            }
            Mvx.IoCProvider.Resolve<ITXLiveService>().SetOnlyAudioPush(liveVideoView, this.viewModel.OnlyAudioPush);
        }

        protected override bool OnBackButtonPressed()
        {
            this.viewModel.BackCommand.Execute();
            // Returning true stops the default back navigation, so the page leaves only if
            // BackCommand navigates.
            return true;
        }

        private void CheckAtMsg_Clicked(object sender, EventArgs e)
        {
            try
            {

            
            var msgId = this.viewModel.AtMsgId;
            if (string.IsNullOrWhiteSpace(msgId)) return;
            if (this.viewModel.ChatData.Count > 0)
            {
                // When several messages share the id, the first one is used.
                var msgObj = this.viewModel.ChatData.Where(x => x.MessageId == msgId).FirstOrDefault();
                if (msgObj == null) return;
                this.lstChat.ScrollTo(msgObj, ScrollToPosition.Start, false);
            }
            }
            catch { 
            
            }finally{ 
             // Runs after every path, including early returns and caught exceptions, so each
             // request to jump to a message is tried only once.
             this.viewModel.AtMsgId=null;
            }
        }
    }
}
