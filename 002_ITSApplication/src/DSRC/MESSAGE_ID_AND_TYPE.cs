/*
 * Pairs a message id with the ASN.1 type of its payload, exposing the id as the entry's unique key
 * for the ObjectSets.MessageTypes lookups that MessageFrame performs.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.DSRC
{
    [Serializable] [DataContract(Namespace = "DSRC", Name = "MESSAGE-ID-AND-TYPE")]
    public class MESSAGE_ID_AND_TYPE : IUnique<int>
    {
        /// <summary>
        /// Matched against MessageFrame.messageId when validating and decoding.
        /// </summary>
        [DataMember(Name = "id", IsRequired = true)]
        public int id { get; set; }
        /// <summary>
        /// Its CreateInstance result is the object MessageFrame decodes the open-type value into.
        /// </summary>
        [DataMember(Name = "Type", IsRequired = true)]
        public Asn1Type Type { get; set; }

        #region Support methods

        /// <summary>
        /// Returns this instance's unique identifier
        /// </summary>
        public int GetUnique()
        {
            return this.id;
        }

        #endregion Support methods

    }
}
