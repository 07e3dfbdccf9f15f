/*
 * Checks three kinds of service output against fixed expected values: the matrix sign image path
 * built from a road configuration, the display names for maneuver directions and restriction
 * classes, and the great-circle distance between two coordinate pairs. Each theory builds its own
 * inputs and a fresh service, so no state is shared between cases.
 */
using System;
using BelbeTra.Proto3;
using Priotalker.Data;
using Priotalker.Model;
using static BelbeTra.Proto3.RoadConfiguration.Types;

namespace Priotalker.Tests;

public class ServiceTests
{
    /// <summary>
    /// The expected path adds the speed for ChangedMaxSpeed, then the red and flash suffixes in
    /// that order, and a ChangedMaxSpeed case with no speed set expects an empty string.
    /// </summary>
    [Theory]
    [InlineData(RoadConfigStatus.Open, 0, false, false, "Images/matrix/sign_open.svg")]
    [InlineData(RoadConfigStatus.UnknownRoadConfigStatus, 0, false, false, "Images/matrix/sign_unknown.svg")]
    [InlineData(RoadConfigStatus.MergeLeft, 0, false, true, "Images/matrix/sign_mergeleft_flash.svg")]
    [InlineData(RoadConfigStatus.ChangedMaxSpeed, 70, true, true, "Images/matrix/sign_changedmaxspeed_70_red_flash.svg")]
    [InlineData(RoadConfigStatus.ChangedMaxSpeed, -1, false, false, "")]
    public void MatrixSignImageNamesStatusSpeedAndSuffixes(RoadConfigStatus status, int maxSpeed, bool red, bool flash, string image)
    {
        var road = new RoadConfiguration { RoadConfigStatus = status, RedBorder = red, Flashing = flash };
        // A negative maxSpeed leaves MaxSpeed unset, which is how the last case gets a road
        // configuration with no speed.
        if (maxSpeed >= 0)
            road.MaxSpeed = new MeasurementType { Value = maxSpeed, Unit = MeasurementUnit.KilometersPerHour };
        // The road configuration sits five levels deep in the message, and each level must be
        // created for it to be present.
        var message = new FmsItsMessage { Container = new FmsItsContainer { ContentContainer = new ContentContainer { EventInfo = new EventInfo { StaticEventMetadata = new StaticEventMetadata { RoadConfiguration = road } } } } };

        Assert.Equal(image, new MatrixService().GetMatrixSignImage(new MatrixSign(), message));
    }

    /// <summary>
    /// UTurn expects an empty string, so a direction without a name gives empty, not an exception.
    /// </summary>
    [Theory]
    [InlineData(Maneuver.Types.Direction.Straight, "keep_straight")]
    [InlineData(Maneuver.Types.Direction.Left, "turn_left")]
    [InlineData(Maneuver.Types.Direction.Right, "turn_right")]
    [InlineData(Maneuver.Types.Direction.UTurn, "")]
    public void RestrictedDirectionNames(Maneuver.Types.Direction direction, string name)
    {
        Assert.Equal(name, new RestrictedAccessService().getDirection(direction));
    }

    [Theory]
    [InlineData(RestrictedZone.Types.RestrictionClass.Warning, "Warning")]
    [InlineData(RestrictedZone.Types.RestrictionClass.Prohibited, "")]
    public void RestrictionClassNames(RestrictedZone.Types.RestrictionClass restrictionClass, string name)
    {
        Assert.Equal(name, new RestrictedAccessService().getRestrictionClass(restrictionClass));
    }

    /// <summary>
    /// The second case uses the same point twice, so its expected distance is exactly zero.
    /// </summary>
    [Theory]
    [InlineData(52.3791, 4.9003, 52.0894, 5.1100, 35.237)]
    [InlineData(51.0017, 4.9003, 51.0017, 4.9003, 0)]
    public void DistanceCalculatorGreatCircle(double lat1, double lon1, double lat2, double lon2, double expected)
    {
        var distance = new DistanceCalculator(lat1, lon1).DistanceTo(new DistanceCalculator(lat2, lon2), UnitOfLength.Kilometers);

        // The range allows 0.2% either way, for example 35.167 to 35.307 km for 35.237. The added
        // 1e-9 keeps the range non-empty at zero, so the same-point case passes with a distance of
        // 0 up to 1e-9.
        Assert.InRange(distance, expected * 0.998, expected * 1.002 + 1e-9);
    }
}
