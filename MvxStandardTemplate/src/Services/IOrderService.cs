using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services
{
    /// <summary>
    /// Implemented by Order.OrderService; its callers import only this namespace.
    /// </summary>
    public interface IOrderService
    {
        Task<ApiResult<OrderStatusDto>> GetOrderStatusAsync(int skuId);
        Task<ApiResult<PlaceOrderDto>> PlaceOrder(int skuId);
        Task<ApiResult<List<OrderDto>>> GetMyOrdersAsync(int pageIndex);
        Task<BaseErrorDto> PayOrder(int orderId);
    }
}
