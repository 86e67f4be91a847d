/*
 * Declares in-app billing: consuming purchases, buying a product, and exposing the result and busy
 * state.
 */
using System.Threading.Tasks;

namespace WordCardGame.Core.Services.Billing
{
  public interface IBillingService
  {
    Task TryConsumeAll();
    Task<bool> PurchaseAsync(string productId, string appId);
    string BillingResult { get; }
    bool IsBusy { get; }
  }
}
