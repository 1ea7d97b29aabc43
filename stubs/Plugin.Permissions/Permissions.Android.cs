// Stand-in for Plugin.Permissions (Android): the microphone and phone permissions, and the hand-over of
// Android's permission results (the stand-in answers from Statuses, so it keeps none).
using Android.Content.PM;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions
{
    public class MicrophonePermission : BasePermission { public MicrophonePermission() : base(Abstractions.Permission.Microphone) { } }
    public class PhonePermission : BasePermission { public PhonePermission() : base(Abstractions.Permission.Phone) { } }

    public partial class PermissionsImplementation
    {
        public static PermissionsImplementation Current => (PermissionsImplementation)CrossPermissions.Current;

        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }
}
