/*
 * Shows a document in a Tencent X5 TbsReaderView for a PdfViewer element. It opens the file when
 * the element is attached and again each time PdfFilePath changes. OpenFile is the single entry
 * point: if the shared AppConstants.InstallTBSX5Finish flag is not set, it starts X5
 * initialization instead. PreInitCallback then calls OpenFile again once the X5 view reports
 * success. TbsListener clears the same flag while the core downloads and restarts the download
 * when a download ends with any code other than 100.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Tencent.Smtt.Sdk;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Droid.Renderer;
using MvxStandardTemplate.Helper;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class PdfViewerRenderer : ViewRenderer
    {
        /// <summary>
        /// Created on the first successful open and reused for later files; stopped in Dispose.
        /// </summary>
        TbsReaderView pdfView;
        readonly Context _context;
        public PdfViewerRenderer(Context context) : base(context)
        {
            _context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            if (Element == null || e.NewElement == null)
            {
                return;
            }         

            OpenFile();
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (PdfViewer.PdfFilePathProperty.PropertyName == e.PropertyName)
            {
                OpenFile();
            }
        }

        /// <summary>
        /// Blank paths are ignored. Any exception thrown while opening is caught and discarded,
        /// which leaves the view unchanged.
        /// </summary>
        public void OpenFile()
        {
            try
            {
                string filePath = ((PdfViewer)Element).PdfFilePath;

                if (string.IsNullOrWhiteSpace(filePath))
                {
                    return;
                }

                if (!AppConstants.InstallTBSX5Finish)
                {
                    InitX5Environment();
                    return;
                }

                if (pdfView == null)
                {
                    pdfView = new TbsReaderView(_context, new ReaderCallbac());
                    SetNativeControl(pdfView);
                }

                // The reader receives the file path and the app's external cache directory as its
                // temporary folder.
                var bundle = new Bundle();
                bundle.PutString("filePath", filePath);
                bundle.PutString("tempPath", Android.App.Application.Context.ExternalCacheDir.Path);

                // PreOpen is given the file extension as the format. When it returns false, a
                // confirm dialog is shown instead of the document.
                var openFileResult = pdfView.PreOpen(ParseFormat(filePath), false);
                if (openFileResult)
                {
                    pdfView.OpenFile(bundle);
                }
                else
                {
                    UserDialogsHelper.ShowConfirmAsync("组件加载失败，请关闭并重新打开APP", "登录", "取消");
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Applies the X5 loader settings, allows downloads on any network and registers both
        /// listeners before starting initialization. The loading indicator shown here is hidden
        /// later by PreInitCallback.
        /// </summary>
        void InitX5Environment()
        {
            try
            {
                var map = new Dictionary<string, Java.Lang.Object>();
                map.Add("use_speedy_classloader", Java.Lang.Boolean.True);
                map.Add("use_dexloader_service", Java.Lang.Boolean.True);
                QbSdk.InitTbsSettings(map);
                QbSdk.DownloadWithoutWifi = true;
                QbSdk.SetTbsListener(new Droid.Renderer.PdfViewerRenderer.TbsListener());
                QbSdk.InitX5Environment(Android.App.Application.Context, new Droid.Renderer.PdfViewerRenderer.PreInitCallback(OpenFile));
                Device.BeginInvokeOnMainThread(UserDialogsHelper.ShowLoading);
            }
            catch (Exception ex)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            this.pdfView?.OnStop();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the text after the last dot, so "docs/report.pdf" gives "pdf". A name with no
        /// dot gives the whole string, because LastIndexOf returns -1 and the substring then starts
        /// at 0.
        /// </summary>
        private string ParseFormat(string fileName)
        {
            return fileName.Substring(fileName.LastIndexOf(".") + 1);
        }

        public class TbsListener : Java.Lang.Object, ITbsListener
        {
            public void OnDownloadFinish(int p0)
            {
                // Any finish code other than 100 marks X5 as not ready and starts the download
                // again.
                if (p0 != 100)
                {
                    AppConstants.InstallTBSX5Finish = false;
                    TbsDownloader.StartDownload(Android.App.Application.Context);
                }
            }

            public void OnDownloadProgress(int p0)
            {
                AppConstants.InstallTBSX5Finish = false;
            }

            public void OnInstallFinish(int p0)
            {
            }
        }

        public class PreInitCallback : Java.Lang.Object, QbSdk.IPreInitCallback
        {
            System.Action OpenFile;
            public PreInitCallback(System.Action openFile)
            {
                OpenFile = openFile;
            }
            public void OnCoreInitFinished()
            {

            }

            /// <summary>
            /// Stores the result in the shared flag. On success it hides the loading indicator and
            /// reopens the file. On failure it hides the indicator on the main thread and resets
            /// the X5 SDK state.
            /// </summary>
            public void OnViewInitFinished(bool p0)
            {
                AppConstants.InstallTBSX5Finish = p0;
                if (p0)
                {
                    UserDialogsHelper.HideLoading();
                    OpenFile();
                }
                else
                {
                    Device.BeginInvokeOnMainThread(UserDialogsHelper.HideLoading);
                    QbSdk.Reset(Android.App.Application.Context);
                }
            }
        }

        public class ReaderCallbac : Java.Lang.Object, TbsReaderView.IReaderCallback
        {
            public void OnCallBackAction(Java.Lang.Integer p0, Java.Lang.Object p1, Java.Lang.Object p2)
            {
            }
        }
    }
}
