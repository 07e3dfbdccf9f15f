/*
 * Holds a device identifier string paired with a whole-number distance value.
 */
namespace Priotalker.Model
{
    public class DistanceDeviceModel
    {
        public string Device { get; set; }
        public int Distance { get; set; }
    }
}
