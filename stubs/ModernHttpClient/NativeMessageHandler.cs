// Stand-in for modernhttpclient: NativeMessageHandler is the .NET HttpClientHandler; TLSConfig's
// DangerousAcceptAnyServerCertificateValidator turns certificate checks off, as in the package.
using System.Net.Http;

namespace ModernHttpClient
{
    public class TLSConfig
    {
        public bool DangerousAcceptAnyServerCertificateValidator { get; set; }
    }

    public class NativeMessageHandler : HttpClientHandler
    {
        public NativeMessageHandler() : this(false, new TLSConfig()) { }

        public NativeMessageHandler(bool throwOnCaptiveNetwork, TLSConfig tLSConfig)
        {
            if (tLSConfig?.DangerousAcceptAnyServerCertificateValidator == true)
                ServerCertificateCustomValidationCallback = DangerousAcceptAnyServerCertificateValidator;
        }
    }
}
