// Stand-in for the .NET Framework's System.Device, which Mono lacks: only what FootprintData uses.
using System;

namespace System.Device.Location
{
    public class GeoCoordinate
    {
        public Double Latitude { get; set; }
        public Double Longitude { get; set; }

        public GeoCoordinate()
        {
        }

        public GeoCoordinate(Double latitude, Double longitude)
        {
            this.Latitude = latitude;
            this.Longitude = longitude;
        }
    }
}
