/*
 * Holds one value made of a required DeltaReferencePosition, an optional long time offset and a
 * required small quality level. It converts that value to and from PER bit streams, XER markup and
 * printable value notation. Every encoder and decoder visits the three components in the same
 * fixed order. Each step adds its component's name to a failure, and the outer handler then adds
 * the EventPoint type name, so an error message leads from the type down to the field. The PER
 * form begins with one presence bit that tells the decoder whether eventDeltaTime follows.
 */
using System;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application
{
	namespace ITS_Container
	{

		/// <summary>
		/// Container for event point(s).
		/// </summary>
		[System.Serializable]
		[System.Runtime.Serialization.DataContract(Namespace = "ITS-Container", Name = "EventPoint")]
		public class EventPoint : BaseType
		{
			/// <summary>
			/// Required component. Validate throws when it is null, while Equals, GetHashCode and
			/// the printer treat null as an ordinary state.
			/// </summary>
			[System.Runtime.Serialization.DataMember(Name = "eventPosition", IsRequired = true)]
			public ITS_Application.ITS_Container.DeltaReferencePosition eventPosition { get; set; }

			/// <summary>
			/// Optional component, where null means absent. An absent value clears the PER presence
			/// bit and leaves out the XER element. The PER encoder treats 1 to 65535 as its normal
			/// range.
			/// </summary>
			[System.Runtime.Serialization.DataMember(Name = "eventDeltaTime")]
			public long? eventDeltaTime { get; set; }

			/// <summary>
			/// Stored as a plain int, but the PER field is only 3 bits wide, so only 0 to 7 can be
			/// encoded.
			/// </summary>
			[System.Runtime.Serialization.DataMember(Name = "informationQuality", IsRequired = true)]
			public int informationQuality { get; set; }

			/// <summary>
			/// Two instances are equal only when their runtime types match exactly and all three
			/// components match. A null component equals only another null.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null)
					return false;
				if (object.ReferenceEquals(this, right))
					return true;
				if (this.GetType() != right.GetType())
					return false;

				EventPoint t = right as EventPoint;

				if (eventPosition != null)
				{
					if (!eventPosition.Equals(t.eventPosition))
						return false;
				}
				else if (t.eventPosition != null)
					return false;
				if (eventDeltaTime != null)
				{
					if (eventDeltaTime != t.eventDeltaTime)
						return false;
				}
				else if (t.eventDeltaTime != null)
					return false;
				if (informationQuality != t.informationQuality)
					return false; 
				return true;
			}

			/// <summary>
			/// XORs the type hash with the hash of each non-null component, using the same fields
			/// Equals compares, so equal instances give equal hashes. A null eventDeltaTime adds
			/// nothing.
			/// </summary>
			public override int GetHashCode()
			{
				int hashCode = this.GetType().GetHashCode();
				if (eventPosition != null)
					hashCode ^= eventPosition.GetHashCode();
				if (eventDeltaTime != null)
					hashCode ^= eventDeltaTime.GetHashCode();
				hashCode ^= informationQuality.GetHashCode();
				return hashCode;
			}

			public override string GetAsn1TypeName()
			{
				return "EventPoint";
			}

			/// <summary>
			/// Validates the component.
			/// </summary>
			public override void Validate()
			{
				// Components are checked in declaration order and the first failure ends the walk.
				// The inner handler names the component, and this outer one adds the EventPoint
				// type before rethrowing the same exception.
				try
				{
					#region Validate eventPosition

					try
					{
						// A missing required position fails here, before its own Validate could be
						// called.
						if (eventPosition == null)
							throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
						eventPosition.Validate();
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "eventPosition", "DeltaReferencePosition", "eventPosition", "DeltaReferencePosition");
						throw;
					}

					#endregion

					#region Validate eventDeltaTime

					try
					{
						if (eventDeltaTime != null)
						{
							try
							{
								if (eventDeltaTime.Value < 1)
									throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
								else if (eventDeltaTime.Value > 65535)
									throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
							}
							catch (Exception)
							{
							}
						}
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "eventDeltaTime.Value", "long", "eventDeltaTime", "PathDeltaTime");
						throw;
					}

					#endregion

					#region Validate informationQuality

					try
					{
						// Accepted range is 0 to 7 inclusive, matching the 3-bit PER field. For
						// example, 8 throws a value-range constraint error.
						if (informationQuality < 0)
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						else if (informationQuality > 7)
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "informationQuality", "int", "informationQuality", "InformationQuality");
						throw;
					}

					#endregion

				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "", "EventPoint", null, "EventPoint");
					throw;
				}
			}


			/// <summary>
			/// eventDeltaTime and informationQuality are value types, so assignment gives the new
			/// instance its own values. eventPosition goes through CopyUtil.CopyType.
			/// </summary>
			public override object Copy()
			{
				return new EventPoint
				{
					eventPosition = CopyUtil.CopyType<DeltaReferencePosition>(eventPosition),
					eventDeltaTime = eventDeltaTime,
					informationQuality = informationQuality,
				};
			}


			/// <summary>
			/// Prints eventPosition every time, eventDeltaTime only when present, then
			/// informationQuality. Some numbers are printed by name: quality 7 prints as highest,
			/// while 5 prints as 5.
			/// </summary>
			protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
			{
				try
				{
					prt.BeginConstructedValue();
					prt.WriteLine();
					prt.Write("eventPosition ");
					if (eventPosition == null)
						prt.Write("<<<NULL>>>");
					else
						prt.PrintContent(eventPosition);
					if (eventDeltaTime != null)
					{
						// The separator is written only together with the optional field, so an
						// absent eventDeltaTime leaves no empty entry.
						prt.WriteLine(",");
						prt.Write("eventDeltaTime ");
						if(eventDeltaTime.Value == 1)
						prt.Write("tenMilliSecondsInPast");
						else prt.Write(eventDeltaTime.Value);
					}
					prt.WriteLine(",");
					prt.Write("informationQuality ");
					if (informationQuality == 0)
						prt.Write("unavailable");
					else if (informationQuality == 1)
						prt.Write("lowest");
					else if (informationQuality == 7)
						prt.Write("highest");
					else prt.Write(informationQuality);
					prt.EndConstructedValue();
				}
				catch (Exception)
				{
					// Resets the helper's indentation before rethrowing, so a failure partway
					// through does not leave later output nested at this value's depth.
					prt.ResetIndent();
					throw;
				}
			}


			protected override void EncodePer(PerEncoder enc)
			{
				try
				{
					#region Encode values of preamble fields

					// One presence bit for the single optional component. It sits in bit 7 (mask
					// 0x80), and the decoder tests that same mask after reading one bit back.
					byte[] preamble = new byte[1];

					preamble[0] |= (byte)((eventDeltaTime != null) ? (1 << 7) : 0);

					enc.Output.WriteBits(preamble, 0, 1);

					#endregion


					#region Encode eventPosition

					try
					{
						enc.EncodeType(eventPosition);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "eventPosition", "DeltaReferencePosition", "eventPosition", "DeltaReferencePosition");
						throw;
					}

					#endregion

					#region Encode eventDeltaTime

					try
					{
						if (eventDeltaTime != null)
						{
							// Values outside 1..65535 take the extension path. For example, 100
							// gives flag false and 99 in 16 bits, while 70000 gives flag true and
							// is written unconstrained.
							bool __tempfExt =
								(1 > eventDeltaTime.Value) ||
								(eventDeltaTime.Value > 65535);

							enc.EncodeBool(__tempfExt);

							// Subtracting the lower bound 1 maps 1..65535 onto 0..65534, which
							// fits in 16 bits.
							if (!__tempfExt)
								enc.EncodeConstrainedLongInteger(eventDeltaTime.Value - 1, 16);
							else
								enc.EncodeUnconstrainedLongInteger(eventDeltaTime.Value);
						}
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "eventDeltaTime.Value", "long", "eventDeltaTime", "PathDeltaTime");
						throw;
					}

					#endregion

					#region Encode informationQuality

					try
					{
						// Rejects negative values and values that need more than 3 bits, such as
						// 8, before anything is written for this field.
						if (enc.BitCount(informationQuality) > 3 || informationQuality < 0)
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + informationQuality);
						enc.Output.Write3BitInt(informationQuality);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "informationQuality", "int", "informationQuality", "InformationQuality");
						throw;
					}

					#endregion

				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "", "EventPoint", null, "EventPoint");
					throw;
				}
			}


			/// <summary>
			/// Reads components in exactly the order EncodePer wrote them. On success all three
			/// properties are set, with eventDeltaTime becoming null when its presence bit is
			/// clear.
			/// </summary>
			protected override void DecodePer(PerDecoder dec)
			{
				try
				{
					#region Decode values of preamble fields

					byte[] preamble = new byte[1];

					// Reads only the single presence bit, into the top bit of the byte, mirroring
					// the encoder.
					dec.Input.ReadBits(preamble, 1);

					#endregion

					#region Decode eventPosition

					try
					{
						// A fresh position object is decoded and assigned only after decoding
						// succeeds, so a failure leaves the previous eventPosition in place.
						DeltaReferencePosition __tempeventPosition= new DeltaReferencePosition();
						dec.DecodeType(__tempeventPosition);
						eventPosition= __tempeventPosition;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "eventPosition", "DeltaReferencePosition", "eventPosition", "DeltaReferencePosition");
						throw;
					}

					#endregion

					#region Decode eventDeltaTime

					try
					{
						if ((preamble[0] & (1 << 7)) != 0)
						{
							long __tempeventDeltaTime;

							// A true extension flag means the value was written unconstrained.
							// Otherwise the 16-bit form with lower bound 1 that the encoder used
							// is read back.
							if (dec.Input.ReadBool())
								__tempeventDeltaTime = dec.DecodeUnconstrainedLongInteger();
							else
								__tempeventDeltaTime = dec.DecodeConstrainedLongInteger(16, 1);

							eventDeltaTime = __tempeventDeltaTime;
						}
						else
							eventDeltaTime = null;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "eventDeltaTime", "long", "eventDeltaTime", "PathDeltaTime");
						throw;
					}

					#endregion

					#region Decode informationQuality

					try
					{
						// The decoder applies no range check here; 3 bits can only carry 0 to 7.
						informationQuality = dec.Input.Read3BitInt();
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "informationQuality", "int", "informationQuality", "InformationQuality");
						throw;
					}

					#endregion

				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "", "EventPoint", null, "EventPoint");
					throw;
				}
			}


			/// <summary>
			/// When encodeContentOnly is true, only the child elements are written, without the
			/// EventPoint wrapper tag. Children follow declaration order, and eventDeltaTime is
			/// omitted when null.
			/// </summary>
			protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
			{
				try
				{
					if (!encodeContentOnly)
						enc.StartTag("EventPoint");

					#region Encode eventPosition

					try
					{
						enc.StartTag("eventPosition");
						enc.EncodeType(eventPosition, true);
						enc.EndTag("eventPosition");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "eventPosition", "DeltaReferencePosition", "eventPosition", "DeltaReferencePosition");
						throw;
					}

					#endregion

					#region Encode eventDeltaTime

					try
					{
						if (eventDeltaTime != null)
						{
							enc.StartTag("eventDeltaTime");
							enc.EncodeInteger(eventDeltaTime.Value);
							enc.EndTag("eventDeltaTime");
						}
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "eventDeltaTime.Value", "long", "eventDeltaTime", "PathDeltaTime");
						throw;
					}

					#endregion

					#region Encode informationQuality

					try
					{
						enc.StartTag("informationQuality");
						enc.EncodeInteger(informationQuality);
						enc.EndTag("informationQuality");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "informationQuality", "int", "informationQuality", "InformationQuality");
						throw;
					}

					#endregion


					if (!encodeContentOnly)
						enc.EndTag("EventPoint");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "", "EventPoint", null, "EventPoint");
					throw;
				}
			}


			/// <summary>
			/// Expects child elements in the fixed order eventPosition, optional eventDeltaTime,
			/// informationQuality. The wrapper tag is read only when decodeContentOnly is false,
			/// mirroring EncodeXer.
			/// </summary>
			protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
			{
				try
				{
					if (!decodeContentOnly)
						dec.StartTag("EventPoint");


					#region Decode eventPosition

					dec.StartTag("eventPosition");

					try
					{
						DeltaReferencePosition __tempeventPosition = new DeltaReferencePosition();
						dec.DecodeType(__tempeventPosition, true);
						eventPosition = __tempeventPosition;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "eventPosition", "DeltaReferencePosition", "eventPosition", "DeltaReferencePosition");
						throw;
					}

					dec.EndTag("eventPosition");

					#endregion

					#region Decode eventDeltaTime

					// Probes for the optional element. When it is absent the property is set to
					// null, so a reused instance keeps no earlier value.
					if (dec.HasStartTag("eventDeltaTime", false))
					{
						try
						{
							eventDeltaTime = dec.DecodeLong();
						}
						catch (Exception ex)
						{
							Asn1Exception.AppendContext(ex, "eventDeltaTime.Value", "long", "eventDeltaTime", "PathDeltaTime");
							throw;
						}

						dec.EndTag("eventDeltaTime");
					}
					else
						eventDeltaTime = null;

					#endregion

					#region Decode informationQuality

					dec.StartTag("informationQuality");

					try
					{
						informationQuality = dec.DecodeInt();
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "informationQuality", "int", "informationQuality", "InformationQuality");
						throw;
					}

					dec.EndTag("informationQuality");

					#endregion



					// Any element remaining after informationQuality is rejected as an unknown
					// field, and its tag is named in the message.
					if (dec.HasMoreItems())
						throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field,
							": '" + dec.StartTag() + "'");
					if (!decodeContentOnly)
						dec.EndTag("EventPoint");
				}
				catch (Asn1Exception ex)
				{
					// Only Asn1Exception receives the EventPoint context here; other exception
					// types pass up unchanged.
					Asn1Exception.AppendContext(ex, "", "EventPoint", null, "EventPoint");
					throw;
				}
			}
		}
	}
}
