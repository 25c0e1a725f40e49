using System;
using System.Runtime.Serialization;
using System.Device.Location;

namespace BRARIBEX.FootprintsWrapper
{
    /// <summary>
    /// Serialized as a data contract; the service and the app must agree on its shape.
    /// </summary>
    [DataContract]
    public class FootprintData
    {
        public int LandmarkID { get; set; }
        public String ID { get; set; }
        public String Name { get; set; }
        public GeoCoordinate GeoCode { get; set; }
        public String Address { get; set; }
        public String Telephone { get; set; }
        public String WebSite { get; set; }
        public String Notation { get; set; }
        public Byte[] Image { get; set; }
        /// <summary>
        /// Defaults to Home, the first member, unless assigned.
        /// </summary>
        public AddFootprintType From { get; set; }

        /// <summary>
        /// The only constructor takes the coordinate, so GeoCode is always assigned, though
        /// possibly null.
        /// </summary>
        public FootprintData(GeoCoordinate geocode)
        {
            this.GeoCode = geocode;
        }
    }

    public class CategoryData
    {
        public Int32 ID { get; set; }
        public String Name { get; set; }
        public Byte[] DefaultImage { get; set; }
    }
}
