/*
 * Checks that FootprintData keeps its values across a DataContractSerializer write and read: one
 * test sets every member and compares each afterwards, the other checks what a null coordinate and
 * an unset source become.
 */
using System;
using System.Device.Location;
using System.IO;
using System.Runtime.Serialization;
using BRARIBEX.FootprintsWrapper;
using Xunit;

public class FootprintDataTests
{
    /// <summary>
    /// Writes to an in-memory stream and reads a fresh instance back, so each assertion sees only
    /// what the data contract preserved.
    /// </summary>
    private static FootprintData RoundTrip(FootprintData data)
    {
        var serializer = new DataContractSerializer(typeof(FootprintData));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, data);
        // Rewinds before reading; otherwise the reader would start at the end of the written data.
        stream.Position = 0;
        return (FootprintData)serializer.ReadObject(stream);
    }

    [Fact]
    public void EveryMemberSurvivesTheContract()
    {
        var read = RoundTrip(new FootprintData(new GeoCoordinate(51.5, -0.12))
        {
            LandmarkID = 7, ID = "id", Name = "Home", Address = "1 High St", Telephone = "0123",
            WebSite = "http://example.org", Notation = "note", Image = new Byte[] { 1, 2, 3 },
            From = AddFootprintType.CarMode
        });
        Assert.Equal(7, read.LandmarkID);
        Assert.Equal("id", read.ID);
        Assert.Equal("Home", read.Name);
        Assert.Equal(51.5, read.GeoCode.Latitude);
        Assert.Equal(-0.12, read.GeoCode.Longitude);
        Assert.Equal("1 High St", read.Address);
        Assert.Equal("0123", read.Telephone);
        Assert.Equal("http://example.org", read.WebSite);
        Assert.Equal("note", read.Notation);
        Assert.Equal(new Byte[] { 1, 2, 3 }, read.Image);
        Assert.Equal(AddFootprintType.CarMode, read.From);
    }

    [Fact]
    public void NullCoordinateAndUnsetFromComeBackNullAndHome()
    {
        // From is never set here, so the test expects Home for an unset source and a null GeoCode
        // to stay null.
        var read = RoundTrip(new FootprintData(null));
        Assert.Null(read.GeoCode);
        Assert.Equal(AddFootprintType.Home, read.From);
    }
}
