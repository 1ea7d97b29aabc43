// Stand-in for Microsoft.AppCenter: nothing is sent anywhere; Start records the secret and services.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static string AppSecret { get; private set; }
        public static Type[] Services { get; private set; } = new Type[0];

        public static void Start(string appSecret, params Type[] services)
        {
            AppSecret = appSecret;
            Services = services;
        }
    }
}
