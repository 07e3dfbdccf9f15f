using ITS_Application.CAM_PDU_Descriptions;
using ITS_Application.IVI;
using ITS_Application.ITS_Container;
using Lanviria.Asn1;
using static ITS_Application.Tests.Codec;
using Sign = ITS_Application.IVI.ISO14823Code.pictogramCodeType;

namespace ITS_Application.Tests;

/// <summary>
/// A CAM with its high- and low-frequency containers and an IVIM with its management container
/// and a GIC part, in PER unaligned behind the licence check.
/// </summary>
public class CamIvimTests
{
    /// <summary>
    /// One CAM with a basic, a high-frequency and a low-frequency container, checked for equality
    /// by value after a PER unaligned round trip.
    /// </summary>
    [Fact]
    public void Cam_round_trips()
    {
        var cam = new CAMContainer
        {
            header = new ItsPduHeader { protocolVersion = 2, messageID = 2, stationID = 1234567 },
            cam = new CoopAwareness
            {
                generationDeltaTime = 65535,
                camParameters = new CamParameters
                {
                    basicContainer = new BasicContainer
                    {
                        stationType = 5,
                        referencePosition = new ReferencePosition
                        {
                            latitude = 520000000, longitude = 43000000,
                            positionConfidenceEllipse = new PosConfidenceEllipse { semiMajorConfidence = 100, semiMinorConfidence = 50, semiMajorOrientation = 900 },
                            altitude = new Altitude { altitudeValue = 1200, altitudeConfidence = AltitudeConfidence.alt_001_00 },
                        },
                    },
                    highFrequencyContainer = new HighFrequencyContainer
                    {
                        basicVehicleContainerHighFrequency = new BasicVehicleContainerHighFrequency
                        {
                            heading = new Heading { headingValue = 3601, headingConfidence = 127 },
                            speed = new Speed { speedValue = 1389, speedConfidence = 1 },
                            driveDirection = DriveDirection.backward,
                            vehicleLength = new VehicleLength { vehicleLengthValue = 1023, vehicleLengthConfidenceIndication = VehicleLengthConfidenceIndication.noTrailerPresent },
                            vehicleWidth = 62,
                            longitudinalAcceleration = new LongitudinalAcceleration { longitudinalAccelerationValue = -160, longitudinalAccelerationConfidence = 102 },
                            curvature = new Curvature { curvatureValue = -1023, curvatureConfidence = CurvatureConfidence.unavailable },
                            curvatureCalculationMode = CurvatureCalculationMode.yawRateUsed,
                            yawRate = new YawRate { yawRateValue = 32767, yawRateConfidence = YawRateConfidence.unavailable },
                            performanceClass = 2,
                        },
                    },
                    lowFrequencyContainer = new LowFrequencyContainer
                    {
                        basicVehicleContainerLowFrequency = new BasicVehicleContainerLowFrequency
                        {
                            vehicleRole = VehicleRole.emergency, exteriorLights = Bits(8, 0, 7), pathHistory = new PathHistory(),
                        },
                    },
                },
            },
        };
        // Validate runs before encoding, so a field outside its constraint fails here instead of
        // inside the round trip.
        cam.Validate();
        // "uper" selects PER unaligned in Codec.RoundTrip.
        var back = Codec.RoundTrip(cam, "uper");
        // Equality covers the whole tree, including the low-frequency container and its
        // exterior-light bit string with bits 0 and 7 of 8 set.
        Assert.Equal(cam, back);
        // The CHOICE must come back with the same alternative recorded in Selected, not only with
        // equal contents.
        Assert.Equal(HighFrequencyContainer.Id.basicVehicleContainerHighFrequencyChosen, back.cam.camParameters.highFrequencyContainer.Selected);
    }

    [Fact]
    public void Ivim_round_trips()
    {
        // The pictogram code is built apart because it sits several levels deep in the IVIM below.
        var sign = new ISO14823Code
        {
            pictogramCode = new Sign
            {
                countryCode = new byte[] { 0x4E, 0x4C },
                serviceCategoryCode = new Sign.serviceCategoryCodeType { trafficSignPictogram = Sign.serviceCategoryCodeType.trafficSignPictogramType.regulatory },
                pictogramCategoryCode = new Sign.pictogramCategoryCodeType { nature = 5, serialNumber = 57 },
            },
        };
        // The provider countryCode is a 10-bit string in two octets, so the last six bits of the
        // second octet lie past its length.
        var ivim = new ITS_Application.IVIM_PDU_Descriptions.IVIM
        {
            header = new ItsPduHeader { protocolVersion = 2, messageID = 6, stationID = 99 },
            ivi = new IviStructure
            {
                mandatory = new IVIManagementContainer
                {
                    serviceProviderId = new ITS_Application.EfcDsrcApplication.Provider { countryCode = new BitString(new byte[] { 0x5E, 0x40 }, 10), providerIdentifier = 16383 },
                    iviIdentificationNumber = new IviIdentificationNumber { Value = 32767 },
                    timeStamp = 4398046511103, validTo = 1,
                    connectedIviStructures = new IVIManagementContainer.connectedIviStructuresType { new IviIdentificationNumber { Value = 1 } },
                    iviStatus = new IviStatus { Value = 7 },
                },
                optional = new IviStructure.optionalType
                {
                    new IviContainerChoice
                    {
                        // giv is a list inside a CHOICE inside a list: the optional part holds one
                        // choice, whose GIC holds one part with one road sign code.
                        giv = new GeneralIviContainer
                        {
                            new GicPart { iviType = 1, roadSignCodes = new GicPart.roadSignCodesType { new RSCode { code = new RSCode.codeType { iso14823 = sign } } } },
                        },
                    },
                },
            },
        };
        ivim.Validate();
        var back = Codec.RoundTrip(ivim, "uper");
        Assert.Equal(ivim, back);
        // serialNumber 57 is reached through optional[0], giv[0] and roadSignCodes[0], so every
        // nested list and choice must decode in order.
        Assert.Equal(57, back.ivi.optional[0].giv[0].roadSignCodes[0].code.iso14823.pictogramCode.pictogramCategoryCode.serialNumber);
    }
}
