/*
 * Vehicle record built only through its constructor, which copies each argument into the matching
 * settable property. The priority flag sits in a separate Externalattributes object and is a
 * string rather than a bool, so checks on it compare text.
 */
using System;

namespace Priotalker.Model
{
    public class VehicleModel
    {
        public string Id { get; set; }
        public string name { get; set; }
        public Externalattributes externalAttributes { get; set; }
        public DateTime creationDate { get; set; }
        public DateTime lastModified { get; set; }
        public string vehicleType { get; set; }
        public VehicleModel(string _id, string _name, Externalattributes _externalAttributes, DateTime _creationDate, DateTime _lastModified, string _vehicleType)
        {
            this.Id = _id;
            this.name = _name;
            this.externalAttributes = _externalAttributes;
            this.creationDate = _creationDate;
            this.lastModified = _lastModified;
            this.vehicleType = _vehicleType;
        }
    }
    public class Externalattributes
    {
        public string iVRIPriorityEnabled { get; set; }
    }

}
