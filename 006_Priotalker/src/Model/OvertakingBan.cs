/*
 * Records whether an overtaking ban is active and whom it applies to.
 */
namespace Priotalker.Model
{
    public class OvertakingBan
    {
        public bool Active { get; set; }
        public string applicableFor { get; set; }

    }
}
