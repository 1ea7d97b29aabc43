// Stand-in for Mono.Android (Android.Runtime.Extensions): JavaCast, the checked cast of a Java
// object to another bound type: the peer already registered for its handle if it is one, else a
// new peer of that type (its Invoker for an interface).
namespace Android.Runtime
{
    public static partial class Extensions
    {
        public static TResult? JavaCast<TResult>(this IJavaObject? instance) where TResult : class, IJavaObject
            => instance == null ? null : Java.Lang.Object.GetObject<TResult>(instance.Handle, JniHandleOwnership.DoNotTransfer);
    }
}
