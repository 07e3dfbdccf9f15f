/*
 * Checks a byte table passed to the constructor in a fixed chain of stages and leaves the outcome
 * in three fields that Attach later reads. The stages are a lead-byte check, a per-column XOR
 * check against the last 8 bytes, a match between a hash of the runtime type's full name and two
 * values unmasked from the table, a match of local network-interface identifiers (lead byte 32
 * only), and a final selector. The selector accepts outright, compares a stored time with the
 * clock, or rejects. A failing stage stops the chain and stores its own code in mLocalContext.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text;

namespace Lanviria.Asn1.Internal
{
    public abstract class SchemaMetadata
    {
        /// <summary>
        /// Null through every early failure; set to this instance only by the identifier and
        /// selector stages.
        /// </summary>
        private object mGlobalContext;
        /// <summary>
        /// Stays 0 unless the selector stage sets 1 or 2; Attach branches on whether it is
        /// non-zero.
        /// </summary>
        private int mState;
        /// <summary>
        /// Code of the stage that stopped the chain; code 2 also carries the lead byte in bits
        /// 8-15.
        /// </summary>
        private int mLocalContext;

        protected SchemaMetadata(byte[] controlTable)
        {
            Init(controlTable);
        }

        /// <summary>
        /// Outcomes: mGlobalContext set with non-zero mState returns mGlobalContext; non-zero
        /// mState alone returns peer; neither returns the boxed mLocalContext; mGlobalContext set
        /// with mState 0 returns boxed -1.
        /// </summary>
        internal object Attach(object peer)
        {
            // attached only to the global context
            if ((mGlobalContext != null) && (mState != 0)) return mGlobalContext;

            // if not attached to the global context, attach to the peer
            if (mState != 0) return peer;

            // attached to no context
            if (mGlobalContext == null) return mLocalContext;

            // attached only to the global context with the state error
            return -1;
        }

        private void Init(byte[] controlTable)
        {
            if (controlTable == null || controlTable.Length < 1)
            {
                mLocalContext = 1;
                return;
            }

            // A lead byte other than 31 or 32 gives code 2 with the byte shifted up, so lead byte
            // 5 gives 0x0502.
            if ((controlTable[0] != 31) && (controlTable[0] != 32))
            {
                mLocalContext = 0x02 | (controlTable[0] << 8);
                return;
            }

            int length = controlTable.Length;

            if (length < 8)
            {
                mLocalContext = 3;
                return;
            }

            // The last 8 bytes are column checks: byte length-8+i must equal the XOR of bytes i,
            // i+8, i+16 and so on before them. For length 24, column 0 compares bytes 0 ^ 8 with
            // byte 16, and any mismatch gives code 4.
            for (int i = 0; i < 8; i++)
            {
                int w = 0;

                for (int j = i; j < length - 8 + i; j += 8)
                    w = w ^ controlTable[j];

                if (((w ^ controlTable[length - 8 + i]) & 0xFF) != 0)
                {
                    mLocalContext = 4;
                    return;
                }
            }

            Init(controlTable, length);
        }

        private void Init(byte[] c, int length)
        {
            int offset = 13;
            int l = length;

            // Lead byte 32 adds a block whose entry count n is unmasked from bytes 13 and
            // length-9. It needs length over 35 (else 12), n at least 1 (else 10) and length at
            // least 37 + 8n (else 11). The offset then skips 4n + 1 bytes and the working length
            // shrinks by the same amount, so n 2 gives offset 22.
            if (c[0] == 32)
            {
                if (l > 35)
                {
                    int n = c[offset] ^ c[l - 9];

                    if (n < 1)
                    {
                        mLocalContext = 10;
                        return;
                    }

                    if (l < 37 + (n << 3))
                    {
                        mLocalContext = 11;
                        return;
                    }

                    int m = (4 * n) + 1;

                    offset += m;
                    l -= m;
                }
                else
                {
                    mLocalContext = 12;
                    return;
                }
            }

            if (l < 35)
            {
                mLocalContext = 5;
                return;
            }

            // Each value is four XOR-unmasked bytes packed by CLSID with the first argument
            // lowest: clsid1 from bytes 1-4 against 5-8, clsid2 and clsid3 from one index walking
            // forward from offset and one backward from the working end, with clsid3's low byte
            // fixed.
            int clsid1 = CLSID(c[5] ^ c[1], c[6] ^ c[2], c[7] ^ c[3], c[8] ^ c[4]);
            int clsid2 = CLSID(c[offset + 6] ^ c[l - 15], c[offset + 4] ^ c[l - 13], c[offset + 2] ^ c[l - 11], c[offset] ^ c[l - 9]);
            int clsid3 = CLSID(0xA5, c[offset + 1] ^ c[l - 10], c[offset + 3] ^ c[l - 12], c[offset + 5] ^ c[l - 14]);

            // GetType is the runtime type, so each subclass needs its own table; a mismatch with
            // either value gives code 6.
            int clsid = CLSID(GetType().FullName);

            if ((clsid != clsid1) || (clsid != clsid2))
            {
                mState = 0;
                mLocalContext = 6;
                return;
            }

            Init(c, offset, l, clsid3);
        }

        /// <summary>
        /// n is clsid3 and acts as the selector. For lead byte 32 the local identifiers are
        /// compared first: a null MUID result gives code 13 and fewer than 4 bytes gives code 14.
        /// </summary>
        private void Init(byte[] c, int offset, int length, int n)
        {
            if (c[0] == 32)
            {
                byte[] b = MUID();

                if (b == null)
                {
                    mLocalContext = 13;
                    return;
                }

                int m = (int)(b.Length / 4);

                if (m < 1)
                {
                    mLocalContext = 14;
                    return;
                }

                // ls recomputes the entry count from the full table. Stored byte q of entry j is
                // c[p2 + q] ^ c[p1 - q].
                int ls = c[c.Length - 9] ^ c[13];
                int p1 = 13 + (ls << 2);
                int p2 = c.Length - 9 - (ls << 2);

                int i;

                for (i = 0; i < m; i++)
                {
                    int j;

                    for (j = 0; j < ls; j++)
                    {
                        int k;

                        for (k = 0; k < 4; k++)
                        {
                            int p = (i << 2) + k;
                            int q = (j << 2) + k;

                            if (b[p] != (c[p2 + q] ^ c[p1 - q]))
                                break;
                        }

                        // k above 3 means all four bytes matched entry j; j below ls then also
                        // ends the outer loop.
                        if (k > 3)
                            break;
                    }

                    if (j < ls) break;
                }

                // When no local identifier matched any entry, mState is 0 with mGlobalContext set,
                // which Attach reports as -1.
                if (i == m)
                {
                    mState = 0;
                    mGlobalContext = this;
                    return;
                }
            }

            // One selector value gives mState 1 directly and a second goes to the time check with
            // current Unix-epoch milliseconds. Any other value gives code 7.
            if (n == 0x5A5A5AA5)
            {
                mState = 1;
                mGlobalContext = this;
            }
            else if (n == unchecked((int)0xA5A5A5A5))
            {
                long tm = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
                Init(c, offset, length, tm);
            }
            else
            {
                mState = 0;
                mLocalContext = 7;
            }
        }

        /// <summary>
        /// c1 counts stored time bytes; they are read big-endian as c[length-17-i] ^ c[offset+8+i]
        /// and scaled by 1000. Example: c1 2 with bytes 0x01 and 0x00 gives 256, so t is 256000. A
        /// table that is too short gives code 9 or 8.
        /// </summary>
        private void Init(byte[] c, int offset, int length, long n)
        {
            if (length > 35)
            {
                int c1 = (c[length - 16] ^ c[offset + 7]) & 0xFF;

                if (length > 35 + c1)
                {
                    long timestamp = 0;

                    for (int i = 0; i < c1; i++)
                    {
                        long k = c[length - 17 - i] ^ c[offset + 8 + i];
                        timestamp = (timestamp << 8) | (k & 0xFF);
                    }

                    long t = timestamp * 1000;

                    mState = 2;
                    // mState becomes 2 either way, but mGlobalContext is set only while now is at
                    // most t. Otherwise it stays null and Attach returns peer.
                    mGlobalContext = (n <= t) ? this : mGlobalContext;
                }
                else
                {
                    mLocalContext = 8;
                }
            }
            else
            {
                mLocalContext = 9;
            }
        }

        /// <summary>
        /// Characters outside 32-126 are skipped; each other character is added and the 32-bit sum
        /// is rotated left by 4. Example: "AB" gives 65 &lt;&lt; 4 = 1040, then (1040 + 66)
        /// &lt;&lt; 4 = 17696.
        /// </summary>
        private int CLSID(string name)
        {
            long res = 0;

            for (int i = 0; i < name.Length; i++)
            {
                int ch = name[i];

                if (ch > 31 && ch < 127)
                {
                    long tmp = res + ch;
                    res = ((tmp << 4) & 0xFFFFFFF0) | ((tmp >> 28) & 0xF);
                }
            }

            return (int)(res & 0xFFFFFFFF);
        }

        /// <summary>
        /// (1, 2, 3, 4) gives 0x04030201.
        /// </summary>
        private int CLSID(int b1, int b2, int b3, int b4)
        {
            return ((b4 & 0xFF) << 24) | ((b3 & 0xFF) << 16) | ((b2 & 0xFF) << 8) | (b1 & 0xFF);
        }

        /// <summary>
        /// Yields 4 bytes for each network interface of the listed types, an empty array when there
        /// are none, and null if anything throws.
        /// </summary>
        private byte[] MUID()
        {
            try
            {
                List<byte[]> aMac = new List<byte[]>();
                byte[] midData = Encoding.Default.GetBytes(System.Environment.MachineName);

                foreach (NetworkInterface networkInterface in NetworkInterface.GetAllNetworkInterfaces())
                {
                    switch (networkInterface.NetworkInterfaceType)
                    {
                        case NetworkInterfaceType.Ethernet:
                        case NetworkInterfaceType.Ethernet3Megabit:
                        case NetworkInterfaceType.FastEthernetT:
                        case NetworkInterfaceType.FastEthernetFx:
                        case NetworkInterfaceType.Wireless80211:
                        case NetworkInterfaceType.GigabitEthernet:
                            aMac.Add(networkInterface.GetPhysicalAddress().GetAddressBytes());
                            break;
                        default:
                            continue;
                    }
                }

                // calculate Mid

                byte[] mid = new byte[aMac.Count * 4];
                int index = 0;

                foreach (var macdata in aMac)
                {
                    // calculate CRC-32 for each MAC address
                    long crc = ~0x4C11DB7L;

                    // Address bits enter the register most significant bit first; when its top bit
                    // shifts out, the register is XORed with 0x4C11DB7 and kept to 32 bits.
                    foreach (var b in macdata)
                    {
                        byte inbyte = b;

                        for (int k = 0; k < 8; k++)
                        {
                            bool msb = ((crc & 0x80000000) != 0);
                            long tc = (crc << 1);

                            if ((inbyte & 0x80) != 0)
                                tc++;

                            inbyte <<= 1;

                            if (msb) tc ^= 0x4C11DB7;
                            crc = tc & 0xFFFFFFFF;
                        }
                    }

                    long r = 0;

                    // Same rotating sum as CLSID(string), but every byte counts and bytes up to
                    // 0x7F are upper-cased first.
                    foreach (var b in midData)
                    {
                        byte c = (b > 0x7F) ? b : (byte)Char.ToUpper((char)b);
                        long tm = r + c;
                        r = ((tm << 4) & 0xFFFFFFF0) | ((tm >> 28) & 0x0F);
                    }

                    // The register is added, rotated once more and stored big-endian.
                    long tr = r + (crc & 0xFFFFFFFF);
                    long rc = ((tr << 4) & 0xFFFFFFF0) | ((tr >> 28) & 0x0F);

                    mid[index++] = (byte)((rc >> 24) & 0xFF);
                    mid[index++] = (byte)((rc >> 16) & 0xFF);
                    mid[index++] = (byte)((rc >> 8) & 0xFF);
                    mid[index++] = (byte)(rc & 0xFF);
                }

                return mid;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
