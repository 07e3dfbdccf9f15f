/*
 * Checks values before they are used and reports failures as exceptions. For permitted-alphabet
 * strings it checks each character against the metadata, either through the inverse table or
 * through the character tree. UTF-8 strings are checked by walking them code point by code point,
 * and object identifiers are checked on their leading arcs. A null metadata argument means the
 * type has no alphabet constraint, and the method returns without looking at the value.
 */
using Lanviria.Asn1;
using System.Collections.Generic;

namespace Lanviria.Asn1.Internal
{
	public static class Validator
	{

        public static void ValidateKMCString(string value, PerStringMetadata Pa)
		{
			if (Pa == null)
				return; // no constraint
			int len = value.Length;
			for (int i = 0; i < len; ++i) {
				var ch = value[i];
				// A table entry of 255 marks a character outside the alphabet. The character code
				// indexes the table directly, so the table has to be long enough for every code
				// the string can hold.
				if (Pa.InverseTable[ch] == 255) {
					throw new Asn1ConstraintException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(ch));
				}
			}
		}


        public static void ValidateNKMCString(byte[] value)
		{
			// NK-MC does not have constraints to violate
		}


		public static void ValidateUniversalString(int[] value, PerStringMetadata Pa)
		{
			if (Pa == null) return; // no constraint
			int length = value.Length;
			// When a character tree is present, the check goes through its range search instead of
			// a table indexed by the full character code.
			if (Pa.CharTreeDataPresent) {
				for (int i = 0; i < length; ++i) {
					if (!Pa.CharTreeData.IsValidChar(value[i]))
						throw new Asn1ConstraintException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(value[i]));
				}
			}
			else {
				for (int i = 0; i < length; ++i) {
					if (Pa.InverseTable[value[i]] == 255)
						throw new Asn1ConstraintException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(value[i]));
				}
			}
		}

		public static void ValidateBmpString(string value, PerStringMetadata Pa)
		{
			if (Pa == null) return; // no constraint
			int length = value.Length;
			if (Pa.CharTreeDataPresent) {
				for (int i = 0; i < length; ++i) {
					if(!Pa.CharTreeData.IsValidChar(value[i]))
						throw new Asn1ConstraintException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(value[i]));
				}
			}
			else {
				for (int i = 0; i < length; ++i) {
					if (Pa.InverseTable[value[i]] == 255)
						throw new Asn1ConstraintException(ExceptionDescriptor._oPA_constraint, Details.BadCharacter(value[i]));
				}
			}
		}

		public static void ValidateUtf8String(string value)
		{
			int srcIdx = 0;
			// The code points returned are thrown away. The loop depends on GetUnicodeChar moving
			// srcIdx forward through the string.
			while (srcIdx < value.Length)
				MiscUtil.GetUnicodeChar(value, ref srcIdx);
		}

		public static void ValidateTime(string value) {

		}

		public static void ValidateDate(string value)
		{
			
		}

		public static void ValidateTimeOfDay(string value)
		{
			
		}

		public static void ValidateDateTime(string value)
		{

		}

		public static void ValidateDuration(string value)
		{
			
		}

		public static void ValidateOidIri(string value)
		{
			
		}

		public static void ValidateRelativeOidIri(string value)
		{
			
		}

		public static void ValidateObjectIdentifier(ObjectIdentifier value)
		{
			// An empty encoding is rejected before any arcs are read.
			if(value.Data.Length == 0) {
				throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
			}
			// The first arc must be 0, 1 or 2. Under 0 or 1 the second arc must be below 40: {1
			// 39} passes and {1 40} throws. Under 2 any second arc is accepted.
			IEnumerator<long> e = value.Arcs.GetEnumerator();
			e.MoveNext();
			long root = e.Current;
			switch (root) {
				case 0:
				case 1:
					e.MoveNext();
					if (e.Current < 40)
						break;
					goto default;
				case 2:
					break;
				default:
					throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
			}
		}

		public static void ValidateRelativeOid(RelativeOid value)
		{
			if (value.Data.Length == 0) {
				throw new Asn1InvalidDataException(ExceptionDescriptor._xml_invalid_oid);
			}
		}

		public static void ValidateUtcTime(UTCTime value, bool isCanonical)
		{
			// The checking itself, including what isCanonical changes, is left to the time value.
			value.Validate(isCanonical);
		}

		public static void ValidateGeneralizedTime(GeneralizedTime value, bool isCanonical)
		{
			value.Validate(isCanonical);
		}
	}

}
