/*
 * Holds string constants used in XML encoding: the short lowercase names of control characters
 * 0..31, the hex digits, and the words for the special real values. ControlChar and
 * ValueOfControlChar convert between a code and its name in both directions. Codes 9, 10 and 13
 * have no name either way.
 */
using System;
using System.Collections.Generic;

namespace Lanviria.Asn1.Internal
{
    /// <summary>
    /// Some common string constants for the XER encoding rules.
    /// </summary>
    internal static class XERConstants
    {
		private static readonly string[] _controlChars = new string[] {
			"nul", "soh", "stx", "etx", "eot", "enq", "ack", "bel",
			"bs", null, null, "vt", "ff", null, "so", "si",
			"dle", "dc1", "dc2", "dc3", "dc4", "nak", "syn", "etb",
			"can", "em", "sub", "esc", "is4", "is3", "is2", "is1"
		};

		internal static string ControlChar (int code)
        {
            // Codes of 32 and above are not control characters here and give null, just like the
            // unnamed codes 9, 10 and 13.
            if (code >= 32)
                return null;
            return _controlChars [code];
        }

		private static readonly Dictionary<string, int> _controlCharsMap = new Dictionary<string, int>
		{
			{"nul", 0}, {"soh", 1}, {"stx", 2}, {"etx", 3}, {"eot", 4}, {"enq", 5}, {"ack", 6}, {"bel", 7},
			{"bs",  8}, {"vt", 11}, {"ff", 12}, {"so", 14}, {"si", 15}, {"dle", 16}, {"dc1", 17}, {"dc2", 18},
			{"dc3", 19}, {"dc4", 20}, {"nak", 21}, {"syn", 22}, {"etb", 23}, {"can", 24}, {"em", 25}, {"sub", 26},
			{"esc", 27}, {"is4", 28}, {"is3", 29}, {"is2", 30}, {"is1", 31}
		};

		internal static int ValueOfControlChar (String name)
		{
			int value = 0;
			// An unknown name gives -1, which no entry in the map uses.
			if (!_controlCharsMap.TryGetValue(name, out value))
				return -1;
			return value;
		}

		/// <summary>
		/// The index of each digit equals its value, so a nibble n is written as _hexDigits[n].
		/// </summary>
		internal static readonly string _hexDigits = "0123456789ABCDEF";

		internal const string _plusINF = "PLUS-INFINITY";
		internal const string _minusINF = "MINUS-INFINITY";
		internal const string _NaN    = "NOT-A-NUMBER";
    }
}
