using System;

namespace ITS_Application.Tests;

/// <summary>
/// A CHOICE value with no alternative selected, as after construction or Clear, compares equal to
/// another such value and can be hashed.
/// </summary>
public class ChoiceEqualityTests
{
    [Theory]
    [InlineData(typeof(ITS_Application.DSRC.RestrictionUserType))]
    [InlineData(typeof(ITS_Application.GEONETWORK.ItsXferGnDestination))]
    [InlineData(typeof(ITS_Application.ITS_XFER.ItsXferPayload))]
    [InlineData(typeof(ITS_Application.ITS_XFER_Gateway.ItsXferGps))]
    [InlineData(typeof(ITS_Application.ITS_XFER_Gateway.ItsXferGatewayConfigurationRequest))]
    [InlineData(typeof(ITS_Application.ITS_XFER_Gateway.ItsXferGatewayCredentialRequest))]
    [InlineData(typeof(ITS_Application.ITS_XFER_Gateway.ItsXferGatewaySensorRequest))]
    [InlineData(typeof(ITS_Application.ITSaid0v0.Ext2))]
    [InlineData(typeof(ITS_Application.ITSaid0v0.VarLengthNumber))]
    public void Unselected_choices_are_equal_and_hash_alike(Type type)
    {
        object a = Activator.CreateInstance(type)!, b = Activator.CreateInstance(type)!;
        Assert.True(a.Equals(b));
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
    }
}
