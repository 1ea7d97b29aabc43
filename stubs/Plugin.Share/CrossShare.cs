// Stand-in for Plugin.Share: the code imports Plugin.Share and Plugin.Share.Abstractions and uses nothing
// from them, so the classes are only declared.
namespace Plugin.Share
{
    public static class CrossShare { }
}

namespace Plugin.Share.Abstractions
{
    public class ShareMessage { }
}
