/*
 * Pairs an integer id with an Asn1Type value; GetUnique returns id as the IUnique<int> key.
 */
using System;
using Lanviria.Asn1.Internal;
using Lanviria.Asn1;
using System.Runtime.Serialization;

namespace ITS_Application.DSRC
{
    #pragma warning disable 1591

    [Serializable]
    [DataContract(Name="REG-EXT-ID-AND-TYPE", Namespace = "DSRC")]
    public class REG_EXT_ID_AND_TYPE : IUnique<int>
    {
        [DataMember(Name="id", IsRequired=true)]
        public int id { get; set; }
        [DataMember(Name="Type", IsRequired=true)]
        public Asn1Type Type { get; set; }

        /// <summary>
        /// The key ignores Type, so two instances with the same id share a key.
        /// </summary>
        public int GetUnique()
        {
            return id;
        }
    }
    #pragma warning restore 1591
}
