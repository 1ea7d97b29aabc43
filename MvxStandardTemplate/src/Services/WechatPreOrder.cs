/*
 * Shapes of a WeChat pre-order result: Reault pairs the signed payment parameters with the
 * merchant, app and trade identifiers of the request.
 */
namespace MvxStandardTemplate.Services
{
    public class Reault
    {
        public WechatPreOrder Parameter { get; set; }
        public WechatRequest Request { get; set; }
    }

    public class WechatPreOrder
    {
        public string Appid { get; set; }
        public string Noncestr { get; set; }
        public string Package { get; set; }
        public string Partnerid { get; set; }
        public string Prepayid { get; set; }
        public string Sign { get; set; }
        /// <summary>
        /// Timestamp is held as a string, like every other field here, so no numeric conversion
        /// happens when it is deserialised.
        /// </summary>
        public string Timestamp { get; set; }
    }

    public class WechatRequest
    {
        public string SubMchId { get; set; }
        public string SubAppId { get; set; }
        public string OutTradeNo { get; set; }
    }
}
