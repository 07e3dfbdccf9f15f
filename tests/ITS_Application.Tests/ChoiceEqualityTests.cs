using System;

namespace ITS_Application.Tests;

/// <summary>
/// A CHOICE value with no alternative selected, as after construction or Clear, compares equal to
/// another such value and can be hashed.
/// </summary>
public class ChoiceEqualityTests
{
    /// <summary>
    /// Activator.CreateInstance needs a public parameterless constructor, so every type listed here
    /// must keep one.
    /// </summary>
    [Theory]
    [InlineData(typeof(ITS_Application.App_Rsu_CommunicationPDU.LocationArea))]
    [InlineData(typeof(ITS_Application.App_TLC_FIQ_CommunicationPDU.NameValuePair.valueType))]
    [InlineData(typeof(ITS_Application.App_TLC_FIQ_CommunicationPDU.RequestData.requestType))]
    [InlineData(typeof(ITS_Application.ClientDispatcher.DataRequest.dataTypeType))]
    [InlineData(typeof(ITS_Application.DSRC.IntersectionAccessPoint))]
    [InlineData(typeof(ITS_Application.DSRC.LaneDataAttribute))]
    [InlineData(typeof(ITS_Application.DSRC.NodeListXY))]
    [InlineData(typeof(ITS_Application.DSRC.RestrictionUserType))]
    [InlineData(typeof(ITS_Application.GEONETWORK.ItsXferGnDestination))]
    [InlineData(typeof(ITS_Application.ITS_XFER.ItsXferPayload))]
    [InlineData(typeof(ITS_Application.ITS_XFER_Gateway.ItsXferGps))]
    [InlineData(typeof(ITS_Application.ITS_XFER_Gateway.ItsXferGatewayConfigurationRequest))]
    [InlineData(typeof(ITS_Application.ITS_XFER_Gateway.ItsXferGatewayCredentialRequest))]
    [InlineData(typeof(ITS_Application.ITS_XFER_Gateway.ItsXferGatewaySensorRequest))]
    [InlineData(typeof(ITS_Application.ITSaid0v0.Ext2))]
    [InlineData(typeof(ITS_Application.ITSaid0v0.VarLengthNumber))]
    [InlineData(typeof(ITS_Application.ITSldm.DataContainer))]
    [InlineData(typeof(ITS_Application.ITSldm.GeometricArea))]
    [InlineData(typeof(ITS_Application.ITSldm.ReferenceValue))]
    [InlineData(typeof(ITS_Application.IVI.VehicleCharacteristicsFixValues))]
    [InlineData(typeof(ITS_Application.IVI.VehicleCharacteristicsRanges.limitsType))]
    [InlineData(typeof(ITS_Application.ReportingAndMonitoring.Location))]
    public void Unselected_choices_are_equal_and_hash_alike(Type type)
    {
        // Two fresh instances have no alternative selected; Equals and GetHashCode must handle
        // that without throwing.
        object a = Activator.CreateInstance(type)!, b = Activator.CreateInstance(type)!;
        Assert.True(a.Equals(b));
        // Equal values must hash alike, or dictionaries and sets would treat two empty choices as
        // different keys.
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
    }
}
