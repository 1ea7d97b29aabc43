/*
 * Sets up the Forms application. After loading its XAML it initializes the Material library and
 * publishes itself through AppInstance. It then makes JSON dates default to UTC and routes Flurl
 * HTTP calls through ModernHttpClientFactory.
 */
using MvvmCross.Forms.Core;
using Newtonsoft.Json;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : MvxFormsApplication
	{
		public static App AppInstance { get; private set; }
        public App()
		{
			InitializeComponent();
			XF.Material.Forms.Material.Init(this);
			AppInstance = this;

			JsonConvert.DefaultSettings = () => new JsonSerializerSettings {
				DateTimeZoneHandling = DateTimeZoneHandling.Utc
			}; 

			Flurl.Http.FlurlHttp.Configure(c => c.HttpClientFactory = new ModernHttpClientFactory());
        }
    }
}
