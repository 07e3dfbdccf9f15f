/*
 * Registers the DSRC message types in one static lookup set, pairing each message id with the
 * ASN.1 type used for it: 18 MapData, 19 SPAT, 29 SignalRequestMessage and 30 SignalStatusMessage.
 */
using Lanviria.Asn1;
using System;



namespace ITS_Application.DSRC
{
    public static class ObjectSets
    {
        public static FastObjectSet<Int32, MESSAGE_ID_AND_TYPE> MessageTypes
        {
            get { return _messageTypes; }
        }

        /// <summary>
        /// Built once during static initialization; MessageTypes returns this same instance, so
        /// each new message type needs another entry here.
        /// </summary>
        private static readonly FastObjectSet<Int32, MESSAGE_ID_AND_TYPE> _messageTypes = new FastObjectSet<int, MESSAGE_ID_AND_TYPE>()
        {
            new MESSAGE_ID_AND_TYPE()
            {
                id = 18,
                Type = new Asn1Type<ITS_Application.DSRC.MapData>(),
            },
            new MESSAGE_ID_AND_TYPE()
            {
                id = 19,
                Type = new Asn1Type<ITS_Application.DSRC.SPAT>(),
            },
            new MESSAGE_ID_AND_TYPE()
            {
                id = 29,
                Type = new Asn1Type<ITS_Application.DSRC.SignalRequestMessage>(),
            },
            new MESSAGE_ID_AND_TYPE()
            {
                id = 30,
                Type = new Asn1Type<ITS_Application.DSRC.SignalStatusMessage>(),
            }
        };
    }
}
