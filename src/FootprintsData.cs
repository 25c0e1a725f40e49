/*
 * Defines the records that describe saved places. FootprintData is a data-contract type, so each
 * marked member is serialized with it, and it is built from a coordinate. CategoryData is a plain
 * record of a category's id, name and default image.
 */
using System;
using System.Runtime.Serialization;
using System.Device.Location;

namespace BRARIBEX.FootprintsWrapper
{
    [DataContract]
    public class FootprintData
    {
        [DataMember]
        public int LandmarkID { get; set; }
        [DataMember]
        public String ID { get; set; }
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public GeoCoordinate GeoCode { get; set; }
        [DataMember]
        public String Address { get; set; }
        [DataMember]
        public String Telephone { get; set; }
        [DataMember]
        public String WebSite { get; set; }
        [DataMember]
        public String Notation { get; set; }
        [DataMember]
        public Byte[] Image { get; set; }
        /// <summary>
        /// Records which add flow produced the footprint, as one of the AddFootprintType values.
        /// </summary>
        [DataMember]
        public AddFootprintType From { get; set; }

        /// <summary>
        /// This is the only constructor, so a coordinate must be supplied; every other member keeps
        /// its default until it is set.
        /// </summary>
        public FootprintData(GeoCoordinate geocode)
        {
            this.GeoCode = geocode;
        }
    }

    /// <summary>
    /// Has no data-contract attributes, unlike FootprintData.
    /// </summary>
    public class CategoryData
    {
        public Int32 ID { get; set; }
        public String Name { get; set; }
        public Byte[] DefaultImage { get; set; }
    }
}
