namespace MvxStandardTemplate.Common
{
    /// <summary>
    /// Which activities a list asks for.
    /// </summary>
    public enum ActivityListType
    {
        所有
    }

    /// <summary>
    /// The search mode the search screen opens in; its name is passed (see AppConstants.AllSearchMode).
    /// </summary>
    public enum SearchType
    {
        All
    }
}
