// Stands in for System.Device.Location.GeoCoordinate of .NET Framework's System.Device.dll (absent
// under Mono): a WGS84 point and the great-circle distance to another one, in metres.
using System;
using System.Reflection;

[assembly: AssemblyVersion("4.0.0.0")]

namespace System.Device.Location
{
    public class GeoCoordinate
    {
        private const double EarthRadiusMeters = 6376500.0;

        public GeoCoordinate(double latitude, double longitude)
        {
            if (latitude < -90.0 || latitude > 90.0) throw new ArgumentOutOfRangeException(nameof(latitude));
            if (longitude < -180.0 || longitude > 180.0) throw new ArgumentOutOfRangeException(nameof(longitude));
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        /// <summary>
        /// A NaN coordinate passes the constructor and gives NaN here, whereas .NET Framework's
        /// GetDistanceTo throws ArgumentException for it.
        /// </summary>
        public double GetDistanceTo(GeoCoordinate other)
        {
            double lat1 = Latitude * Math.PI / 180.0, lat2 = other.Latitude * Math.PI / 180.0;
            double dLat = lat2 - lat1, dLon = (other.Longitude - Longitude) * Math.PI / 180.0;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return EarthRadiusMeters * 2.0 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1.0 - a));
        }
    }
}
