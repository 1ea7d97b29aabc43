/*
 * Declares the wallet: available cards, balance, paged transactions, creating WeChat or Apple
 * pre-orders for a card, and completing those orders. WalletService implements it with one retry
 * after a 401.
 */
using MvxStandardTemplate.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services
{
    public interface IWalletService
    {
        Task<BaseErrorDto> CompleteWechatOrder(string outTradeNo);
        Task<BaseErrorDto> CompleteiOSOrder(int popupOrderId, string receiptData);
        Task<ApiResult<List<CardDto>>> GetAvailableCards();
        Task<ApiResult<int>> GetBalance();
        Task<ApiResult<List<TransactionDto>>> GetTransactions(int pageIndex);
        Task<ApiResult<WechatPreOrderDto>> GetWechatPrepaidOrder(int cardId);
        Task<ApiResult<ApplePreOrderDto>> GetApplePrepaidOrder(int cardId);
    }
}
