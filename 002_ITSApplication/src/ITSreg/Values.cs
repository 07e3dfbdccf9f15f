/*
 * Exposes six fixed object identifiers as read-only static properties; each is built once from a
 * byte array when the class is initialized, and every read returns that same instance.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITSreg {
    public static class Values {
        private static readonly ObjectIdentifier _oidITS = OidUtils.CreateObjectIdentifier(new byte[]{4, 0, 5});

        public static ObjectIdentifier oidITS {
            get { return _oidITS; }
        }

        /// <summary>
        /// Each of the five later arrays repeats the three bytes of the oidITS array and appends
        /// one more byte, from 1 through 5.
        /// </summary>
        private static readonly ObjectIdentifier _oidITSwg1 = OidUtils.CreateObjectIdentifier(new byte[]{4, 0, 5, 1});

        public static ObjectIdentifier oidITSwg1 {
            get { return _oidITSwg1; }
        }

        private static readonly ObjectIdentifier _oidITSwg2 = OidUtils.CreateObjectIdentifier(new byte[]{4, 0, 5, 2});

        public static ObjectIdentifier oidITSwg2 {
            get { return _oidITSwg2; }
        }

        private static readonly ObjectIdentifier _oidITSwg3 = OidUtils.CreateObjectIdentifier(new byte[]{4, 0, 5, 3});

        public static ObjectIdentifier oidITSwg3 {
            get { return _oidITSwg3; }
        }

        private static readonly ObjectIdentifier _oidITSwg4 = OidUtils.CreateObjectIdentifier(new byte[]{4, 0, 5, 4});

        public static ObjectIdentifier oidITSwg4 {
            get { return _oidITSwg4; }
        }

        private static readonly ObjectIdentifier _oidITSwg5 = OidUtils.CreateObjectIdentifier(new byte[]{4, 0, 5, 5});

        public static ObjectIdentifier oidITSwg5 {
            get { return _oidITSwg5; }
        }
    }
}
