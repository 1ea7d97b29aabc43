/*
 * Two counters: page loads and total viewers.
 */
namespace MvxStandardTemplate.Model
{
    public class RealTiemsModel
    {
        public int PageLoad { get; set; }
        public int TotalViewer { get; set; }
    }
}
