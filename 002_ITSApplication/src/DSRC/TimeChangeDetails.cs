/*
 * Holds one required integer field and five optional ones, checks their ranges, and converts them
 * between objects and two wire forms: a packed bit encoding (PER) and tagged XML (XER). Each
 * optional field is a nullable int, and null means the field is absent. Absence decides what
 * Equals and GetHashCode compare, what the value-notation printer writes and which flag bits the
 * PER encoder sets. Every encoder and decoder walks the fields in the same fixed order (startTime,
 * minEndTime, maxEndTime, likelyTime, confidence, nextTime), so changing the order in one place
 * breaks round-tripping. Errors are rethrown after field and type context has been appended.
 */
using System;
using System.Runtime.Serialization;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC
{
	[Serializable]
	[DataContract(Namespace="DSRC", Name="TimeChangeDetails")]
	public class TimeChangeDetails : BaseType
	{
		/// <summary>
		/// Optional; null means absent. Validate limits it to 0..36001 under the TimeMark context
		/// label, like the other time fields below.
		/// </summary>
		[DataMember(Name="startTime", IsRequired=false)]
		public Nullable<int> startTime { get; set; }

		/// <summary>
		/// The only required member: a plain int that every encoder writes and every decoder reads
		/// unconditionally. A default-constructed object therefore carries 0 here.
		/// </summary>
		[DataMember(Name="minEndTime", IsRequired=true)]
		public int minEndTime { get; set; }

		[DataMember(Name="maxEndTime", IsRequired=false)]
		public Nullable<int> maxEndTime { get; set; }

		[DataMember(Name="likelyTime", IsRequired=false)]
		public Nullable<int> likelyTime { get; set; }

		/// <summary>
		/// Optional; Validate limits it to 0..15, and PER writes it in 4 bits rather than 16.
		/// </summary>
		[DataMember(Name="confidence", IsRequired=false)]
		public Nullable<int> confidence { get; set; }

		[DataMember(Name="nextTime", IsRequired=false)]
		public Nullable<int> nextTime { get; set; }

		/// <summary>
		/// Compares field by field and returns at the first difference. A field absent on both
		/// sides counts as equal; absent on one side only counts as unequal. The GetType test
		/// rejects subclasses, so the later cast never yields null.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (object.ReferenceEquals(this, right))
			{
				return true;
			}
			if (GetType() != right.GetType())
			{
				return false;
			}
			TimeChangeDetails casted = right as TimeChangeDetails;
			// int.Equals(object) receives the other side's nullable boxed: a null box fails the
			// match, and a boxed int is compared by value. For example, 5 against 5 matches, and 5
			// against null returns false.
			if (startTime.HasValue)
			{
				if (!startTime.Value.Equals(casted.startTime))
				{
					return false;
				}
			}
			else if (casted.startTime != null)
			{
				return false;
			}
			if (!minEndTime.Equals(casted.minEndTime))
			{
				return false;
			}
			if (maxEndTime.HasValue)
			{
				if (!maxEndTime.Value.Equals(casted.maxEndTime))
				{
					return false;
				}
			}
			else if (casted.maxEndTime != null)
			{
				return false;
			}
			if (likelyTime.HasValue)
			{
				if (!likelyTime.Value.Equals(casted.likelyTime))
				{
					return false;
				}
			}
			else if (casted.likelyTime != null)
			{
				return false;
			}
			if (confidence.HasValue)
			{
				if (!confidence.Value.Equals(casted.confidence))
				{
					return false;
				}
			}
			else if (casted.confidence != null)
			{
				return false;
			}
			if (nextTime.HasValue)
			{
				if (!nextTime.Value.Equals(casted.nextTime))
				{
					return false;
				}
			}
			else if (casted.nextTime != null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Starts from the type's hash and XORs in each present field. Absent fields add nothing,
		/// so equal objects always hash equal. Because XOR cancels, startTime 5 with maxEndTime 5
		/// hashes the same as both absent.
		/// </summary>
		public override int GetHashCode()
		{
			int result = GetType().GetHashCode();
			if (startTime.HasValue)
			{
				result ^= startTime.GetHashCode();
			}
			result ^= minEndTime.GetHashCode();
			if (maxEndTime.HasValue)
			{
				result ^= maxEndTime.GetHashCode();
			}
			if (likelyTime.HasValue)
			{
				result ^= likelyTime.GetHashCode();
			}
			if (confidence.HasValue)
			{
				result ^= confidence.GetHashCode();
			}
			if (nextTime.HasValue)
			{
				result ^= nextTime.GetHashCode();
			}

			return result;
		}

		/// <summary>
		/// Gives the name used in error contexts and tags.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return("TimeChangeDetails");
		}

		/// <summary>
		/// Checks each present field against its inclusive range, then minEndTime unconditionally.
		/// It throws Asn1ConstraintException at the first violation. The inner catch blocks add the
		/// field's context and the outer catch adds the type's, so an error carries both, innermost
		/// first.
		/// </summary>
		public override void Validate()
			
		{
			try
			{
				
				if (startTime.HasValue)
				{
					try
					{
						// Both bounds are inclusive: 0 and 36001 pass, while -1 and 36002 throw.
						if (startTime.Value < (Int32)0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (startTime.Value > (Int32)36001)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_,"startTime.Value", "int", "startTime", "TimeMark");
						throw;
					}
				}

				try
				{
					if (minEndTime < (Int32)0)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (minEndTime > (Int32)36001)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_,"minEndTime", "int", "minEndTime", "TimeMark");
					throw;
				}

				if (maxEndTime.HasValue)
				{
					try
					{
						if (maxEndTime.Value < (Int32)0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (maxEndTime.Value > (Int32)36001)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_,"maxEndTime.Value", "int", "maxEndTime", "TimeMark");
						throw;
					}
				}

				if (likelyTime.HasValue)
				{
					try
					{
						if (likelyTime.Value < (Int32)0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (likelyTime.Value > (Int32)36001)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_,"likelyTime.Value", "int", "likelyTime", "TimeMark");
						throw;
					}
				}

				if (confidence.HasValue)
				{
					try
					{
						if (confidence.Value < (Int32)0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						// confidence uses a narrower range than the time fields, 0..15, to match
						// its 4-bit PER form.
						if (confidence.Value > (Int32)15)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_,"confidence.Value", "int", "confidence", "TimeIntervalConfidence");
						throw;
					}
				}

				if (nextTime.HasValue)
				{
					try
					{
						if (nextTime.Value < (Int32)0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (nextTime.Value > (Int32)36001)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_,"nextTime.Value", "int", "nextTime", "TimeMark");
						throw;
					}
				}

			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "TimeChangeDetails", null, "TimeChangeDetails");
				throw;
			}
			return;
		}

		/// <summary>
		/// The new object shares no state with this one, since every member is an int or a nullable
		/// int. Later changes to either object do not affect the other.
		/// </summary>
		public override object Copy()
		{
			TimeChangeDetails cpy = new TimeChangeDetails();
			cpy.startTime = startTime;
			cpy.minEndTime = minEndTime;
			cpy.maxEndTime = maxEndTime;
			cpy.likelyTime = likelyTime;
			cpy.confidence = confidence;
			cpy.nextTime = nextTime;
			return(cpy);
		}

		/// <summary>
		/// Writes "{ name value, ... }" style output and omits absent fields.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				// Tracks whether a comma is owed before minEndTime; the comma is owed only when
				// startTime was printed.
				bool first_comp_ = true;

				prt.BeginConstructedValue();
				if (startTime.HasValue)
				{
					prt.WriteLine();
					first_comp_  = false;
					prt.Write("startTime ");
					prt.Write(startTime.Value);
				}
				// Once minEndTime is out, at least one component precedes every later field, so
				// those fields always open with ",".
				prt.WriteLine(first_comp_ ? "" : ",");
				prt.Write("minEndTime ");
				prt.Write(minEndTime);
				if (maxEndTime.HasValue)
				{
					prt.WriteLine(",");
					prt.Write("maxEndTime ");
					prt.Write(maxEndTime.Value);
				}
				if (likelyTime.HasValue)
				{
					prt.WriteLine(",");
					prt.Write("likelyTime ");
					prt.Write(likelyTime.Value);
				}
				if (confidence.HasValue)
				{
					prt.WriteLine(",");
					prt.Write("confidence ");
					prt.Write(confidence.Value);
				}
				if (nextTime.HasValue)
				{
					prt.WriteLine(",");
					prt.Write("nextTime ");
					prt.Write(nextTime.Value);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Restores the printer's indentation so a failed print does not skew later output.
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// Writes a 5-bit presence map, then each present field in declaration order. DecodePer
		/// reads in exactly this order, so the two methods must change together.
		/// </summary>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// Flags occupy the top five bits of one byte, from 0x80 down to 0x08. For example,
				// with only startTime and confidence present, 0x80|0x10 = 0x90, so the bits
				// written are 10010.
				byte[] presence_flags_ = new byte[1];
				presence_flags_[0] |= (byte)(((startTime.HasValue)?(byte)0x80:(byte)0x00));
				presence_flags_[0] |= (byte)(((maxEndTime.HasValue)?(byte)0x40:(byte)0x00));
				presence_flags_[0] |= (byte)(((likelyTime.HasValue)?(byte)0x20:(byte)0x00));
				presence_flags_[0] |= (byte)(((confidence.HasValue)?(byte)0x10:(byte)0x00));
				presence_flags_[0] |= (byte)(((nextTime.HasValue)?(byte)0x08:(byte)0x00));
				// Only the first 5 bits of the byte go out; minEndTime gets no flag because it is
				// always present.
				enc.Output.WriteBits(presence_flags_, 0, 5);
				if (startTime.HasValue)
				{
					try
					{
						// The check here rejects negative values and values needing more than 16
						// bits. It does not apply the 36001 limit, which only Validate enforces.
						if(enc.BitCount(startTime.Value) > 16 || startTime.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + startTime.Value);						}
						enc.EncodeConstrainedInteger(startTime.Value, 16);
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "startTime.Value", "int", "startTime", "TimeMark");
						throw;
					}
				}

				try
				{
					if(enc.BitCount(minEndTime) > 16 || minEndTime < 0)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + minEndTime);					}
					enc.EncodeConstrainedInteger(minEndTime, 16);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "minEndTime", "int", "minEndTime", "TimeMark");
					throw;
				}

				if (maxEndTime.HasValue)
				{
					try
					{
						if(enc.BitCount(maxEndTime.Value) > 16 || maxEndTime.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + maxEndTime.Value);						}
						enc.EncodeConstrainedInteger(maxEndTime.Value, 16);
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "maxEndTime.Value", "int", "maxEndTime", "TimeMark");
						throw;
					}
				}

				if (likelyTime.HasValue)
				{
					try
					{
						if(enc.BitCount(likelyTime.Value) > 16 || likelyTime.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + likelyTime.Value);						}
						enc.EncodeConstrainedInteger(likelyTime.Value, 16);
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "likelyTime.Value", "int", "likelyTime", "TimeMark");
						throw;
					}
				}

				if (confidence.HasValue)
				{
					try
					{
						// The 4-bit limit matches Write4BitInt, so any value from 0 to 15 fits.
						if(enc.BitCount(confidence.Value) > 4 || confidence.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + confidence.Value);						}
						enc.Output.Write4BitInt(confidence.Value);
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "confidence.Value", "int", "confidence", "TimeIntervalConfidence");
						throw;
					}
				}

				if (nextTime.HasValue)
				{
					try
					{
						if(enc.BitCount(nextTime.Value) > 16 || nextTime.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + nextTime.Value);						}
						enc.EncodeConstrainedInteger(nextTime.Value, 16);
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "nextTime.Value", "int", "nextTime", "TimeMark");
						throw;
					}
				}

			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "TimeChangeDetails", null, "TimeChangeDetails");
				throw;
			}
			return;
		}

		/// <summary>
		/// Mirrors EncodePer: it reads the 5 presence bits, then each flagged field in the same
		/// order and widths. Decoded values get no range check here.
		/// </summary>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				byte[] presence_flags_ = new byte[1];
				dec.Input.ReadBits(presence_flags_, 5);
				// Flag masks must match the encoder's bit positions; a mismatch would shift every
				// following field.
				if ((presence_flags_[0] & 0x80) != 0)
				{
					try
					{
						startTime = (Int32)dec.DecodeConstrainedInteger(16, 0);
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "startTime", "int", "startTime", "TimeMark");
						throw;
					}
				}
				else
				{
					// Absent fields are set to null explicitly, so reusing an object for decoding
					// leaves no stale values.
					startTime = null;
				}

				try
				{
					minEndTime = (Int32)dec.DecodeConstrainedInteger(16, 0);
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "minEndTime", "int", "minEndTime", "TimeMark");
					throw;
				}

				if ((presence_flags_[0] & 0x40) != 0)
				{
					try
					{
						maxEndTime = (Int32)dec.DecodeConstrainedInteger(16, 0);
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "maxEndTime", "int", "maxEndTime", "TimeMark");
						throw;
					}
				}
				else
				{
					maxEndTime = null;
				}

				if ((presence_flags_[0] & 0x20) != 0)
				{
					try
					{
						likelyTime = (Int32)dec.DecodeConstrainedInteger(16, 0);
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "likelyTime", "int", "likelyTime", "TimeMark");
						throw;
					}
				}
				else
				{
					likelyTime = null;
				}

				if ((presence_flags_[0] & 0x10) != 0)
				{
					try
					{
						// Reads exactly the 4 bits Write4BitInt produced.
						confidence = (Int32)dec.Input.Read4BitInt();
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "confidence", "int", "confidence", "TimeIntervalConfidence");
						throw;
					}
				}
				else
				{
					confidence = null;
				}

				if ((presence_flags_[0] & 0x08) != 0)
				{
					try
					{
						nextTime = (Int32)dec.DecodeConstrainedInteger(16, 0);
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "nextTime", "int", "nextTime", "TimeMark");
						throw;
					}
				}
				else
				{
					nextTime = null;
				}

			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "TimeChangeDetails", null, "TimeChangeDetails");
				throw;
			}
			return;
		}

		/// <summary>
		/// When encodeContentOnly is true, the caller supplies the enclosing element, so only the
		/// child elements are written. Absent fields produce no element at all.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly) 
				{
					enc.StartTag("TimeChangeDetails");
				}
				if (startTime.HasValue)
				{
					try
					{
						enc.StartTag("startTime");
						enc.EncodeInteger((Int32)startTime.Value);
						enc.EndTag("startTime");
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "startTime.Value", "int", "startTime", "TimeMark");
						throw;
					}
				}
				try
				{
					enc.StartTag("minEndTime");
					enc.EncodeInteger((Int32)minEndTime);
					enc.EndTag("minEndTime");
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "minEndTime", "int", "minEndTime", "TimeMark");
					throw;
				}
				if (maxEndTime.HasValue)
				{
					try
					{
						enc.StartTag("maxEndTime");
						enc.EncodeInteger((Int32)maxEndTime.Value);
						enc.EndTag("maxEndTime");
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "maxEndTime.Value", "int", "maxEndTime", "TimeMark");
						throw;
					}
				}
				if (likelyTime.HasValue)
				{
					try
					{
						enc.StartTag("likelyTime");
						enc.EncodeInteger((Int32)likelyTime.Value);
						enc.EndTag("likelyTime");
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "likelyTime.Value", "int", "likelyTime", "TimeMark");
						throw;
					}
				}
				if (confidence.HasValue)
				{
					try
					{
						enc.StartTag("confidence");
						enc.EncodeInteger((Int32)confidence.Value);
						enc.EndTag("confidence");
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "confidence.Value", "int", "confidence", "TimeIntervalConfidence");
						throw;
					}
				}
				if (nextTime.HasValue)
				{
					try
					{
						enc.StartTag("nextTime");
						enc.EncodeInteger((Int32)nextTime.Value);
						enc.EndTag("nextTime");
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "nextTime.Value", "int", "nextTime", "TimeMark");
						throw;
					}
				}
				if (!encodeContentOnly) 
				{
					enc.EndTag("TimeChangeDetails");
				}
			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "TimeChangeDetails", null, "TimeChangeDetails");
				throw;
			}
			return;
		}

		/// <summary>
		/// Reads child elements in the fixed order: each optional one is taken only if its start
		/// tag comes next, otherwise the field is set to null. Elements out of order are not
		/// matched by their HasStartTag test.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("TimeChangeDetails");
				}
				if (dec.HasStartTag("startTime"))
				{
					try
					{
						startTime = dec.DecodeInt();
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "startTime.Value", "int", "startTime", "TimeMark");
						throw;
					}
					dec.EndTag("startTime");
				}
				else
				{
					startTime = null;
				}

				// minEndTime is read with no HasStartTag test, because the element is required.
				dec.StartTag("minEndTime");
				try
				{
					minEndTime = dec.DecodeInt();
				}
				catch (Exception e_)
				{
					Asn1Exception.AppendContext(e_, "minEndTime", "int", "minEndTime", "TimeMark");
					throw;
				}
				dec.EndTag("minEndTime");

				if (dec.HasStartTag("maxEndTime"))
				{
					try
					{
						maxEndTime = dec.DecodeInt();
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "maxEndTime.Value", "int", "maxEndTime", "TimeMark");
						throw;
					}
					dec.EndTag("maxEndTime");
				}
				else
				{
					maxEndTime = null;
				}

				if (dec.HasStartTag("likelyTime"))
				{
					try
					{
						likelyTime = dec.DecodeInt();
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "likelyTime.Value", "int", "likelyTime", "TimeMark");
						throw;
					}
					dec.EndTag("likelyTime");
				}
				else
				{
					likelyTime = null;
				}

				if (dec.HasStartTag("confidence"))
				{
					try
					{
						// Unlike PER decoding, this accepts any int, so a value above 15 survives
						// until Validate runs.
						confidence = dec.DecodeInt();
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "confidence.Value", "int", "confidence", "TimeIntervalConfidence");
						throw;
					}
					dec.EndTag("confidence");
				}
				else
				{
					confidence = null;
				}

				if (dec.HasStartTag("nextTime"))
				{
					try
					{
						nextTime = dec.DecodeInt();
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "nextTime.Value", "int", "nextTime", "TimeMark");
						throw;
					}
					dec.EndTag("nextTime");
				}
				else
				{
					nextTime = null;
				}

				// Any element still left after nextTime is rejected, and the error names the tag
				// read.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("TimeChangeDetails");
				}
			}
			catch (Asn1Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "TimeChangeDetails", null, "TimeChangeDetails");
				throw;
			}
			return;
		}
	}
}
