// Stand-in for Plugin.Permissions: every permission answers Granted unless a test sets another status
// in PermissionsImplementation.Statuses; no rationale is ever asked for.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission { Unknown, Camera, Microphone, Phone, Photos, Storage }

    /// <summary>
    /// Only three statuses here; the plugin's enum also has Disabled and Restricted.
    /// </summary>
    public enum PermissionStatus { Denied, Granted, Unknown }

    public interface IPermissions
    {
        Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission);
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<PermissionStatus> CheckPermissionStatusAsync<T>() where T : BasePermission, new();
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
        Task<PermissionStatus> RequestPermissionAsync<T>() where T : BasePermission, new();
    }
}

namespace Plugin.Permissions
{
    public abstract class BasePermission
    {
        protected BasePermission(Permission permission) { Permission = permission; }
        public Permission Permission { get; }
    }

    public class CameraPermission : BasePermission { public CameraPermission() : base(Permission.Camera) { } }
    public class PhotosPermission : BasePermission { public PhotosPermission() : base(Permission.Photos) { } }
    public class StoragePermission : BasePermission { public StoragePermission() : base(Permission.Storage) { } }

    public static class CrossPermissions
    {
        public static IPermissions Current { get; } = new PermissionsImplementation();
    }

    public partial class PermissionsImplementation : IPermissions
    {
        /// <summary>Statuses a test has set; a permission not listed is granted.</summary>
        public static Dictionary<Permission, PermissionStatus> Statuses { get; } = new Dictionary<Permission, PermissionStatus>();

        static PermissionStatus StatusOf(Permission permission) =>
            Statuses.TryGetValue(permission, out var status) ? status : PermissionStatus.Granted;

        /// <summary>
        /// Always false here, unlike the plugin on Android, which asks the current activity whether
        /// a rationale should be shown.
        /// </summary>
        public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission) => Task.FromResult(false);
        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission) => Task.FromResult(StatusOf(permission));
        public Task<PermissionStatus> CheckPermissionStatusAsync<T>() where T : BasePermission, new() => CheckPermissionStatusAsync(new T().Permission);
        /// <summary>
        /// No dialog is shown and no status changes here: this reports the status as stored, while
        /// the plugin asks the user through the system permission dialog.
        /// </summary>
        public Task<PermissionStatus> RequestPermissionAsync<T>() where T : BasePermission, new() => CheckPermissionStatusAsync(new T().Permission);

        /// <summary>
        /// Same as the single request: each distinct permission gets its stored status or Granted,
        /// without prompting the user as the plugin does.
        /// </summary>
        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions) =>
            Task.FromResult(permissions.Distinct().ToDictionary(p => p, StatusOf));
    }
}
