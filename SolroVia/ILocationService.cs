/*
 * Declares a distance calculation between two latitude and longitude points.
 */
namespace SolroVia
{
   public interface ILocationService
    {
        float DistanceFromLonAndLat(double srcLat, double srcLng, double dstLat, double dstLng);

    }
}
