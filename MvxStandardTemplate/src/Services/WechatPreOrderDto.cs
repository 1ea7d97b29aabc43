/*
 * Wrapper whose Result property holds a Reault payload.
 */
namespace MvxStandardTemplate.Services
{
    public class WechatPreOrderDto
    {
        public Reault Result { get; set; }
    }
}
