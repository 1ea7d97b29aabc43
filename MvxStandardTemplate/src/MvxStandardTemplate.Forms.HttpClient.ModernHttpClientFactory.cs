/*
 * Supplies Flurl with native message handlers. iOS gets a default NativeMessageHandler. Every
 * other platform gets one built with false and a TLS configuration whose any-certificate validator
 * is turned off.
 */
using System.Net.Http;
using Flurl.Http.Configuration;
using ModernHttpClient;
using Xamarin.Forms;

namespace MvxStandardTemplate
{
    public class ModernHttpClientFactory : DefaultHttpClientFactory
    {
        public override HttpMessageHandler CreateMessageHandler()
        {
            if (Device.RuntimePlatform == "iOS")
            {
                return new NativeMessageHandler();
            }

            return new NativeMessageHandler(false, new TLSConfig()
            {
                DangerousAcceptAnyServerCertificateValidator = false
            });
        }
    }
    
}
