/*
 * Holds a pair of latitude and longitude offsets and converts them between objects, ASN.1 PER and
 * XER encodings, and a value-notation text form. Both offsets share one range, -131071 to 131072,
 * which Validate checks and which the PER encoder enforces as an 18-bit offset from the lower
 * bound. Each codec method handles the fields in a fixed order, latitude then longitude, and the
 * decoder must read them in that same order. Each method wraps a failure first with the field name
 * and then with the type name, and then rethrows it. The XER decoder accepts any long, so only a
 * later call to Validate checks the range of XER input.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System;
using System.Runtime.Serialization;
using System.Numerics;

namespace ITS_Application.IVI
{
	[Serializable, DataContract(Namespace="IVI", Name="DeltaPosition")]
    // ITS_Application.IVI.DeltaPosition
    public class DeltaPosition : BasePdu
	{
		#region Component Variables
		/// <summary>
		/// Both fields start at 0, so a new instance already lies inside the valid range and can be
		/// encoded without being set.
		/// </summary>
		private long _deltaLatitude = 0;
		private long _deltaLongitude = 0;
		#endregion

		#region Component Properties
		[DataMember(Name="deltaLatitude", IsRequired=true)]
		public long deltaLatitude
		{
			get { return (_deltaLatitude); }
			set { _deltaLatitude = value; }
		}
		[DataMember(Name="deltaLongitude", IsRequired=true)]
		public long deltaLongitude
		{
			get { return (_deltaLongitude); }
			set { _deltaLongitude = value; }
		}
		#endregion
		#region Cloning
		/// <summary>
		/// Two instances are equal only if they have the exact same runtime type and both offsets
		/// match, so a subclass instance never equals a base instance.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (ReferenceEquals(this, right))
				return true;
			if (GetType() != right.GetType())
				return false;
			DeltaPosition t = (DeltaPosition)right;
			if (_deltaLatitude != t._deltaLatitude)
				return false;
			if (_deltaLongitude != t._deltaLongitude)
				return false;
			return true;
		}
		/// <summary>
		/// XORs the type hash with both offset hashes, using the same fields that Equals compares,
		/// so equal instances hash alike; swapping the two offset values gives the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			var hashCode = base.GetType().GetHashCode();
			hashCode ^= _deltaLatitude.GetHashCode();
			hashCode ^= _deltaLongitude.GetHashCode();
			return hashCode;
		}
		#endregion
		#region Base Overrides

		#region GetAsn1TypeName
		public override string GetAsn1TypeName()
		{
			return("DeltaPosition");
		}
		#endregion

		#region Validate
		/// <summary>
		/// The range is -131071 to 131072 inclusive for each offset; for example, -131072 fails the
		/// first test and 131073 fails the second.
		/// </summary>
		public override void Validate()
		{
			try
			{
				// deltaLatitude : long
				try
				{
					if (_deltaLatitude < -131071L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					if (_deltaLatitude > 131072L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch (Exception e)
				{
					// The inner catch adds the field context and the outer catch then adds the
					// type context, so an error names the full path down to the failing field.
					Asn1Exception.AppendContext(e, "deltaLatitude", "long", "deltaLatitude", "DeltaLatitude");
					throw;
				}
				// deltaLongitude : long
				try
				{
					if (_deltaLongitude < -131071L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					if (_deltaLongitude > 131072L) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLongitude", "long", "deltaLongitude", "DeltaLongitude");
					throw;
				}
			}
			catch (Exception e)
			{
			    Asn1Exception.AppendContext(e, "", "DeltaPosition", null, "DeltaPosition", false);
			    throw;
			}
		}
		#endregion
		#region Copy
		/// <summary>
		/// Both members are longs, so the new instance shares no state with this one.
		/// </summary>
		public override object Copy()
		{
			return new DeltaPosition
			{
				_deltaLatitude = _deltaLatitude,
				_deltaLongitude = _deltaLongitude,
			};
		}
		#endregion
		#region PrintAsn1ValueNotation
		/// <summary>
		/// Writes a braced value with one line per field and a comma between them; on failure it
		/// resets the helper's indent before rethrowing, so later printing is not left indented.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("deltaLatitude ");
				// Only -10, 10 and the upper bound 131072 have names; every other value is printed
				// as a plain number.
				switch (_deltaLatitude)
				{
					case -10 : prt.Write("oneMicrodegreeSouth"); break;
					case 10 : prt.Write("oneMicrodegreeNorth"); break;
					case 131072 : prt.Write("unavailable"); break;
					default : prt.Write(_deltaLatitude); break;
				}
				prt.WriteLine(",");
				prt.Write("deltaLongitude ");
				switch (_deltaLongitude)
				{
					case -10 : prt.Write("oneMicrodegreeWest"); break;
					case 10 : prt.Write("oneMicrodegreeEast"); break;
					case 131072 : prt.Write("unavailable"); break;
					default : prt.Write(_deltaLongitude); break;
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}
		#endregion
		#region EncodePer
		/// <summary>
		/// Encodes each offset as a constrained whole number: the value minus the lower bound,
		/// written in 18 bits.
		/// </summary>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// deltaLatitude : long
				try
				{
					// A value below the lower bound gives a negative offset, which the second test
					// rejects; any offset that needs more than 18 bits is also rejected.
					if (enc.BitCount(_deltaLatitude - -131071L) > 18 || _deltaLatitude < -131071L)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,
						    ", value = " + _deltaLatitude);
				    // For example, 10 becomes 10 + 131071 = 131081, and the upper bound 131072
				    // becomes 262143, which is the largest number that fits in 18 bits.
				    enc.EncodeConstrainedLongInteger(_deltaLatitude - -131071L, 18);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLatitude", "long", "deltaLatitude", "DeltaLatitude");
					throw;
				}
				// deltaLongitude : long
				try
				{
					if (enc.BitCount(_deltaLongitude - -131071L) > 18 || _deltaLongitude < -131071L)
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,
						    ", value = " + _deltaLongitude);
				    enc.EncodeConstrainedLongInteger(_deltaLongitude - -131071L, 18);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLongitude", "long", "deltaLongitude", "DeltaLongitude");
					throw;
				}
			}
			catch (Exception e)
			{
			    Asn1Exception.AppendContext(e, "", "DeltaPosition", null, "DeltaPosition", false);
			    throw;
			}
		}
		#endregion
		#region DecodePer
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				// deltaLatitude : long
				try
				{
					// Mirrors the encoder: reads 18 bits and is given the same lower bound,
					// -131071, so the two must change together.
					deltaLatitude = dec.DecodeConstrainedLongInteger(18, -131071L);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLatitude", "long", "deltaLatitude", "DeltaLatitude");
					throw;
				}
				// deltaLongitude : long
				try
				{
					deltaLongitude = dec.DecodeConstrainedLongInteger(18, -131071L);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLongitude", "long", "deltaLongitude", "DeltaLongitude");
					throw;
				}
			}
			catch (Exception e)
			{
			    Asn1Exception.AppendContext(e, "", "DeltaPosition", null, "DeltaPosition", false);
			    throw;
			}
		}
		#endregion
		#region EncodeXer
		/// <summary>
		/// When encodeContentOnly is set, the caller supplies the enclosing element, so only the
		/// two child elements are written.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
					enc.StartTag("DeltaPosition");
				// deltaLatitude : long
				try
				{
					enc.StartTag("deltaLatitude");
					enc.EncodeInteger(_deltaLatitude);
					enc.EndTag("deltaLatitude");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLatitude", "long", "deltaLatitude", "DeltaLatitude");
					throw;
				}
				// deltaLongitude : long
				try
				{
					enc.StartTag("deltaLongitude");
					enc.EncodeInteger(_deltaLongitude);
					enc.EndTag("deltaLongitude");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLongitude", "long", "deltaLongitude", "DeltaLongitude");
					throw;
				}
				if (!encodeContentOnly)
					enc.EndTag("DeltaPosition");
			}
			catch (Exception e)
			{
			    Asn1Exception.AppendContext(e, "", "DeltaPosition", null, "DeltaPosition", false);
			    throw;
			}
		}
		#endregion
		#region DecodeXer
		/// <summary>
		/// Expects deltaLatitude and then deltaLongitude, in that order; the field tags are opened
		/// outside the inner try blocks, so a tag error there carries only the type context.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("DeltaPosition");
				// deltaLatitude : long
				dec.StartTag("deltaLatitude");
				try
				{
					deltaLatitude = dec.DecodeLong();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLatitude", "long", "deltaLatitude", "DeltaLatitude");
					throw;
				}
				dec.EndTag("deltaLatitude");
				// deltaLongitude : long
				dec.StartTag("deltaLongitude");
				try
				{
					deltaLongitude = dec.DecodeLong();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "deltaLongitude", "long", "deltaLongitude", "DeltaLongitude");
					throw;
				}
				dec.EndTag("deltaLongitude");
				// Any element left over before the closing tag is reported by its name as an
				// unknown field, rather than being skipped.
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field,
					    ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly)
					dec.EndTag("DeltaPosition");
			}
			catch (Asn1Exception e)
			{
			    // This outer catch adds the type context only to Asn1Exception; other exception
			    // types pass up without it.
			    Asn1Exception.AppendContext(e, "", "DeltaPosition", null, "DeltaPosition", false);
			    throw;
			}
		}
		#endregion

		#endregion

	} // End DeltaPosition.

} // End namespace ITS_Application.IVI
