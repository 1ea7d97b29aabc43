 /*
  * Declares a Xamarin.Forms view whose only state is a bindable PDF file path string.
  */
 using Xamarin.Forms;
 
 namespace MvxStandardTemplate.CustomViews
 {
     public class PdfViewer : View
     {
         /// <summary>
         /// Defaults to null and binds one way, so the source's path flows into the view but not
         /// back.
         /// </summary>
         public static readonly BindableProperty PdfFilePathProperty = BindableProperty.Create("PdfFilePath", typeof(string), typeof(PdfViewer), null, BindingMode.OneWay);
 
         public string PdfFilePath
         {
             get { return (string)GetValue(PdfFilePathProperty); }
             set { SetValue(PdfFilePathProperty, value); }
         }
     }
 }
