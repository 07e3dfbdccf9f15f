/*
 * Holds only a flag saying whether a wildlife crossing is active.
 */
namespace Priotalker.Model
{
    public class WildlifeCrossingModel
    {
        public bool Active { get; set; }
    }
}
