/*
 * Shapes a route record whose one geo reference and one actor are built from flat constructor
 * arguments. The nested GeoReferences and Actor types use lowercase property names. The geo
 * reference type defaults to latLonPointGeoReference.
 */
using System;
using System.Collections.Generic;

namespace Priotalker.Model
{
    public class RouteModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public DateTime creationDate { get; set; }
        public DateTime lastModified { get; set; }
        public GeoReferences geoReferences { get; set; }
        public List<Actor> actors { get; set; }

        public RouteModel(string _id, string _name, DateTime _creationDate, DateTime _lastModified, double _lat, double _lon, string _uuid, string _type = "latLonPointGeoReference")
        {
            Id = _id;
            Name = _name;
            creationDate = _creationDate;
            lastModified = _lastModified;
            geoReferences = new GeoReferences(_type, _lat, _lon);
            // The list starts with a single Actor for the given uuid, which its own defaults mark
            // as a reference to a vehicle.
            actors = new List<Actor> { new Actor(_uuid) };
        }

        public class GeoReferences
        {
            public string type { get; set; }
            public double lat { get; set; }
            public double lon { get; set; }

            public GeoReferences(string _type, double _lat, double _lon)
            {
                this.type = _type;
                this.lat = _lat;
                this.lon = _lon;
            }
        }

        public class Actor
        {
            public string uuid { get; set; }
            /// <summary>
            /// These defaults apply to every Actor, because the constructor sets only the uuid.
            /// </summary>
            public string associationType { get; set; } = "reference";
            public string entityType { get; set; } = "vehicle";

            public Actor(string _uuid)
            {
                this.uuid = _uuid;
            }
        }
    }
}
