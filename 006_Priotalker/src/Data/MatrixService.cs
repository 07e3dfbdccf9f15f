/*
 * Builds the relative path of a matrix-sign SVG from the road configuration in an FmsItsMessage's
 * static event metadata. The file name joins the lower-cased road-config status, then the max
 * speed when that status is changedmaxspeed, then red and flash suffixes, then .svg. The
 * MatrixSign argument is not read.
 */
using BelbeTra.Proto3;
using Priotalker.Model;
using System;
using System.ComponentModel;

namespace Priotalker.Data
{
    public class MatrixService
    {
        public MatrixService()
        {

        }
        public string GetMatrixSignImage(MatrixSign matrixSigns, FmsItsMessage message)
        {
            string result = "Images/matrix/sign";

            try
            {
                var eventmetadata = message.Container.ContentContainer.EventInfo.StaticEventMetadata;
                var meldingString = eventmetadata.RoadConfiguration.RoadConfigStatus.ToString().ToLower();
                // Example: ChangedMaxSpeed with speed 80, a red border and flashing gives
                // Images/matrix/sign_changedmaxspeed_80_red_flash.svg.
                meldingString = meldingString == "unknownroadconfigstatus" ? "unknown" : meldingString;
                if (eventmetadata.RoadConfiguration.MaxSpeed != null)
                {
                    var maxSpeed = eventmetadata.RoadConfiguration.MaxSpeed.Value.ToString();
                }
                result = result + "_" + meldingString;
                if(meldingString == "changedmaxspeed")
                {
                    result = result + "_" + eventmetadata.RoadConfiguration.MaxSpeed.Value.ToString();
                }
                if(eventmetadata.RoadConfiguration.RedBorder == true)
                {
                    result = result + "_red";
                }
                if (eventmetadata.RoadConfiguration.Flashing == true)
                {
                    result = result + "_flash";
                }
                result = result + ".svg";

                return result;
            }
            catch (Exception e)
            {
                // Any exception, such as a missing container along the metadata path, returns an
                // empty string rather than a partial path.
                return "";
            }
        }
    }
}
