/*
 * A plain data holder with a single integer TableId and no logic.
 */
namespace MvxStandardTemplate.Services.Me
{
    public class OnBoardOutputModel
    {
        public int TableId { get; set; }
    }
}
