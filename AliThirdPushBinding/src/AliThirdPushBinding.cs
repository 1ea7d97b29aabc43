using Android.Runtime;
using Android.App;

[assembly:UsesLibrary ("android.ext.shared" , Required=false)]
