/*
 * Serializes a named point-of-interest footprint inside a string-keyed dictionary with
 * DataContractSerializer, reads it back and prints its name, coordinates and source to show the
 * round trip.
 */
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using BRARIBEX.FootprintsWrapper;

public static class Program
{
    public static void Main(String[] args)
    {
        var culture = CultureInfo.InvariantCulture;
        // Latitude and longitude come from the second and third arguments, parsed invariantly so
        // "51.5" reads the same in any locale.
        var geocode = new GeoCoordinate(Double.Parse(args[1], culture), Double.Parse(args[2], culture));
        var state = new Dictionary<String, Object>();
        state[FootprintServiceConst.Key_SaveFootprint] = new FootprintData(geocode) { Name = args[0], From = AddFootprintType.POI };

        // Dictionary values are typed Object, so FootprintData must be given as a known type.
        var serializer = new DataContractSerializer(state.GetType(), new[] { typeof(FootprintData) });
        var stream = new MemoryStream();
        serializer.WriteObject(stream, state);
        stream.Position = 0;
        var read = (FootprintData)((Dictionary<String, Object>)serializer.ReadObject(stream))[FootprintServiceConst.Key_SaveFootprint];
        Console.WriteLine(String.Format(culture, "{0} {1} {2} {3}", read.Name, read.GeoCode.Latitude, read.GeoCode.Longitude, read.From));
    }
}
