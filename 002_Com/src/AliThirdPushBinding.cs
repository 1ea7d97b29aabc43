using Android.Runtime;

[assembly:UsesLibrary ("android.ext.shared" , Required=false)]
