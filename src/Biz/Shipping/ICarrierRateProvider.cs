/*
 * Contract that returns one carrier rate quote per request; cancellation is optional.
 */
using System.Threading;
using System.Threading.Tasks;

namespace TorroZo.Biz.Shipping;

public interface ICarrierRateProvider
{
    Task<CarrierRateQuote> GetRateAsync(CarrierRateRequest request, CancellationToken cancellationToken = default);
}
