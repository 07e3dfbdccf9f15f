/*
 * Marks where a position lies relative to a conflict area; Egress is 2.
 */
namespace Geo.Common.Lib;

public enum ApproachType
{
	Ingress = 0,
	ConflictArea = 1,
	Egress
}
