using ASNCoderDecoder._JsonConverters;
using ITS_Application.ParkingData;
using Newtonsoft.Json;

namespace ITS_Application.Tests;

/// <summary>
/// The area geometry JSON converter on a parking area whose geometry is absent.
/// </summary>
public class AreaGeometryTypeConverterTests
{
    [Fact]
    public void Absent_geometry_round_trips_as_null()
    {
        var settings = new JsonSerializerSettings();
        settings.Converters.Add(new AreaGeometryTypeConverter());
        string json = JsonConvert.SerializeObject(new Specifications { capacity = 12 }, settings);

        var back = JsonConvert.DeserializeObject<Specifications>(json, settings);

        Assert.Null(back.areaGeometry);
        Assert.Equal(12, back.capacity);
    }
}
