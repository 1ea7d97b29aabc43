// Stand-in for Xamarin.CommunityToolkit: the code imports these namespaces and uses nothing from them,
// so one class of each is only declared.
namespace Xamarin.CommunityToolkit.Extensions { public static class NavigationExtensions { } }
namespace Xamarin.CommunityToolkit.Helpers { public class LocalizationResourceManager { } }
namespace Xamarin.CommunityToolkit.ObjectModel { public class ObservableObject { } }
namespace Xamarin.CommunityToolkit.Behaviors { public class UserStoppedTypingBehavior { } }
namespace Xamarin.CommunityToolkit.Effects { public static class SafeAreaEffect { } }
namespace Xamarin.CommunityToolkit.UI.Views { public class MediaElement { } }
