// Stand-in for Mono.Android (Android.Runtime): wraps a Java-to-managed callback; nothing calls
// from Java here, so the delegate is handed back as it is.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            if (dlg == null)
                throw new ArgumentNullException(nameof(dlg));
            return dlg;
        }
    }
}
