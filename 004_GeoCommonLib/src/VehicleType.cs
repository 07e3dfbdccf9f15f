namespace Geo.Common.Lib;

/// <summary>
/// In accordance with SAEJ2735 VehicleType TC constraints  (SEQUENCE SIZE (16), [0..15])
/// </summary>
public enum VehicleType
{
	unknown = 0,
	pedestrian,
	cyclist,
	moped,
	motorCycle,
	passengerCar,
	bus,
	lightTruck,
	heavyTruck,
	trailer,
	specialVehicles,
	tram,
	roadSideUnit,
	trolleyBus,
	taxi,
	/// <summary>
	/// all is used in NodeHelper.GetNodeSegments to skip vehicle-type filtering.
	/// </summary>
	all
}
