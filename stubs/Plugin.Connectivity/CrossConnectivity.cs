// Stand-in for Xam.Plugin.Connectivity: the code imports the namespace and uses nothing from it (its own
// ConnectivityHelper answers instead), so the class is only declared.
namespace Plugin.Connectivity
{
    public static class CrossConnectivity { }
}
