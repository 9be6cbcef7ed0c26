/*
 * Declares asynchronous lookups, each given a complete URL, returning prediction or address
 * results.
 */
using System.Threading.Tasks;

namespace SolroVia
{
    public interface IWebClientService
    {
        Task<LocationPredictionClass> GetPredictionLocation(string fullUrl);
        Task<Address> GetLatLngFromAddr(string fullUrl);
    }
}
