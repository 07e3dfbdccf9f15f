/*
 * Two ASN.1 SEQUENCE value types from the CAM PDU descriptions. Each holds its components as
 * properties and implements the runtime base type's equality, hashing, validation, deep copy,
 * value-notation printing, and PER and XER encoding and decoding. An optional component is absent
 * when its reference is null or its nullable value is empty, and every codec emits a presence bit
 * or element only for set components, so each encoder and its decoder must walk the components in
 * the same order. Errors raised inside a component are tagged first with that component's context
 * and then with the enclosing type's context before being rethrown. The XER decoders assign values
 * without range checks; only Validate enforces the size and value constraints.
 */
using System;
using System.Runtime.Serialization;
using static ITS_Application._InternalMetadata;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.CAM_PDU_Descriptions
{
	/// <summary>
	/// Holds a single optional sequence-of component. Validate restricts its element count to 1
	/// through 16. The PER form begins with an extension bit, and XER decoding skips unknown child
	/// elements, so extension data from a peer is consumed rather than rejected.
	/// </summary>
	[DataContract(Namespace = "CAM-PDU-Descriptions", Name = "RSUContainerHighFrequency")]
	[Serializable]
	public class RSUContainerHighFrequency : BaseType
	{
		/// <summary>
		/// Null means the component is absent; encoders then write a clear presence bit or omit the
		/// element entirely.
		/// </summary>
		[DataMember(Name = "protectedCommunicationZonesRSU")]
		public ITS_Application.ITS_Container.ProtectedCommunicationZonesRSU protectedCommunicationZonesRSU
		{
			get;
			set;
		}

		/// <summary>
		/// Two instances are equal when both lack the component or both hold sequences that
		/// Comparer.CompareSeqOf accepts; the runtime types must match exactly, so a derived
		/// instance never equals a base one.
		/// </summary>
		public override bool Equals(Object right)
		{
			if (right == null)
			{
				return false;
			}
			if (this == right)
			{
				return true;
			}
			if (base.GetType() != right.GetType())
			{
				return false;
			}
			RSUContainerHighFrequency rSUContainerHighFrequency = right as RSUContainerHighFrequency;
			if (protectedCommunicationZonesRSU != null)
			{
				if (!Comparer.CompareSeqOf(protectedCommunicationZonesRSU, rSUContainerHighFrequency.protectedCommunicationZonesRSU))
				{
					return false;
				}
			}
			else if (rSUContainerHighFrequency.protectedCommunicationZonesRSU != null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Starts from the type's hash and XORs in the sequence hash only when present, using the
		/// same null rule as Equals, so equal instances hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			int num = GetType().GetHashCode();
			if (protectedCommunicationZonesRSU != null)
			{
				num ^= Comparer.HashSeqOf(protectedCommunicationZonesRSU);
			}
			return num;
		}

		public override string GetAsn1TypeName()
		{
			return "RSUContainerHighFrequency";
		}

		/// <summary>
		/// An absent component passes. A present one first validates its own elements, then its
		/// count must lie in 1..16, so an empty list fails with a size-constraint error and a list
		/// of 17 fails the same way.
		/// </summary>
		public override void Validate()
		{
			try
			{
				if (protectedCommunicationZonesRSU != null)
				{
					try
					{
						protectedCommunicationZonesRSU.Validate();
						if (protectedCommunicationZonesRSU.Count < 1)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
						if (protectedCommunicationZonesRSU.Count > 16)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
					catch (Exception ex)
					{
						// The inner catch adds the field's context and the outer catch adds this
						// type's, so the final message leads from this type down to the failing
						// field.
						Asn1Exception.AppendContext(ex, "protectedCommunicationZonesRSU", "ITS_Container.ProtectedCommunicationZonesRSU", "protectedCommunicationZonesRSU", "ProtectedCommunicationZonesRSU");
						throw;
					}
				}
			}
			catch (Exception ex2)
			{
				Asn1Exception.AppendContext(ex2, "", "RSUContainerHighFrequency", null, "RSUContainerHighFrequency");
				throw;
			}
		}

		/// <summary>
		/// Deep copy: the component's own Copy duplicates the sequence, and a null component stays
		/// null in the copy.
		/// </summary>
		public override object Copy()
		{
			return new RSUContainerHighFrequency
			{
				protectedCommunicationZonesRSU = ((protectedCommunicationZonesRSU != null) ? ((ITS_Application.ITS_Container.ProtectedCommunicationZonesRSU)protectedCommunicationZonesRSU.Copy()) : null)
			};
		}

		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				// Output is opened and closed as a constructed value even when the component is
				// absent, giving an empty value in that case.
				prt.BeginConstructedValue();
				ITS_Application.ITS_Container.ProtectedCommunicationZonesRSU protectedCommunicationZonesRSU = this.protectedCommunicationZonesRSU;
				if (protectedCommunicationZonesRSU != null)
				{
					prt.WriteLine();
					prt.Write("protectedCommunicationZonesRSU ");
					protectedCommunicationZonesRSU.PrintAsn1ValueNotation(prt);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Indentation is reset before rethrowing, so a failure midway does not leave the
				// helper nested for later printing.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// The extension marker bit is written as false, so no extension preamble follows
				// the root components.
				bool flag = false;
				byte[] array = new byte[1];
				enc.Output.WriteBool(flag);
				// The presence bitmap lives in the high bit of a one-byte buffer; only one bit is
				// written, so 0x80 is the field's presence flag.
				array[0] |= (byte)((this.protectedCommunicationZonesRSU != null) ? 128 : 0);
				enc.Output.WriteBits(array, 0, 1);
				try
				{
					ITS_Application.ITS_Container.ProtectedCommunicationZonesRSU protectedCommunicationZonesRSU = this.protectedCommunicationZonesRSU;
					if (protectedCommunicationZonesRSU != null)
					{
						protectedCommunicationZonesRSU.EncodePer(enc);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "protectedCommunicationZonesRSU", "ITS_Container.ProtectedCommunicationZonesRSU", "protectedCommunicationZonesRSU", "ProtectedCommunicationZonesRSU");
					throw;
				}
			}
			catch (Exception ex2)
			{
				Asn1Exception.AppendContext(ex2, "", "RSUContainerHighFrequency", null, "RSUContainerHighFrequency");
				throw;
			}
		}

		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				// Reads in the same order EncodePer writes: extension bit, one presence bit, then
				// the component if that bit is set.
				bool flag = dec.Input.ReadBool();
				byte[] array = new byte[1];
				dec.Input.ReadBits(array, 1);
				if ((array[0] & 128) != 0)
				{
					try
					{
						ITS_Application.ITS_Container.ProtectedCommunicationZonesRSU protectedCommunicationZonesRSU = new ITS_Application.ITS_Container.ProtectedCommunicationZonesRSU();
						protectedCommunicationZonesRSU.DecodePer(dec);
						this.protectedCommunicationZonesRSU = protectedCommunicationZonesRSU;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "protectedCommunicationZonesRSU", "ITS_Container.ProtectedCommunicationZonesRSU", "protectedCommunicationZonesRSU", "ProtectedCommunicationZonesRSU");
						throw;
					}
				}
				else
				{
					// Cleared explicitly so decoding into a reused instance does not keep a value
					// from an earlier decode.
					this.protectedCommunicationZonesRSU = null;
				}
				// When the sender set the extension bit, the extension preamble is read and passed
				// to SkipUnknownExtensions, so decoding continues past extension data this type
				// does not model.
				if (flag)
				{
					int length;
					byte[] array2 = dec.DecodeExtensionPreamble(out length);
					dec.SkipUnknownExtensions(array2, length, 0);
				}
			}
			catch (Exception ex2)
			{
				Asn1Exception.AppendContext(ex2, "", "RSUContainerHighFrequency", null, "RSUContainerHighFrequency");
				throw;
			}
		}

		/// <summary>
		/// When encodeContentOnly is true, the caller has already written the enclosing tag. The
		/// component is always encoded content-only because this method writes its field tag
		/// itself.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("RSUContainerHighFrequency");
				}
				if (protectedCommunicationZonesRSU != null)
				{
					try
					{
						ITS_Application.ITS_Container.ProtectedCommunicationZonesRSU protectedCommunicationZonesRSU = this.protectedCommunicationZonesRSU;
						enc.StartTag("protectedCommunicationZonesRSU");
						protectedCommunicationZonesRSU.EncodeXer(enc, encodeContentOnly: true);
						enc.EndTag("protectedCommunicationZonesRSU");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "protectedCommunicationZonesRSU", "ITS_Container.ProtectedCommunicationZonesRSU", "protectedCommunicationZonesRSU", "ProtectedCommunicationZonesRSU");
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("RSUContainerHighFrequency");
				}
			}
			catch (Exception ex2)
			{
				Asn1Exception.AppendContext(ex2, "", "RSUContainerHighFrequency", null, "RSUContainerHighFrequency");
				throw;
			}
		}

		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("RSUContainerHighFrequency");
				}
				// A missing field element means the component is absent.
				if (dec.HasStartTag("protectedCommunicationZonesRSU"))
				{
					try
					{
						ITS_Application.ITS_Container.ProtectedCommunicationZonesRSU protectedCommunicationZonesRSU = new ITS_Application.ITS_Container.ProtectedCommunicationZonesRSU();
						protectedCommunicationZonesRSU.DecodeXer(dec, decodeContentOnly: true);
						this.protectedCommunicationZonesRSU = protectedCommunicationZonesRSU;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "protectedCommunicationZonesRSU", "ITS_Container.ProtectedCommunicationZonesRSU", "protectedCommunicationZonesRSU", "ProtectedCommunicationZonesRSU");
						throw;
					}
					dec.EndTag("protectedCommunicationZonesRSU");
				}
				else
				{
					protectedCommunicationZonesRSU = null;
				}
				// Any remaining child elements are skipped one by one, matching the extensible
				// treatment in DecodePer.
				while (dec.HasMoreItems())
				{
					dec.SkipElement(dec.StartTag());
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("RSUContainerHighFrequency");
				}
			}
			catch (Asn1Exception ex2)
			{
				// Only Asn1Exception receives this type's context here; any other exception type
				// propagates without it.
				Asn1Exception.AppendContext(ex2, "", "RSUContainerHighFrequency", null, "RSUContainerHighFrequency");
				throw;
			}
		}
	}
	/// <summary>
	/// One mandatory two-bit flag string plus three optional components. Unlike the type above, its
	/// PER form starts directly with a three-bit presence bitmap with no extension bit, and its XER
	/// decoder rejects unexpected child elements.
	/// </summary>
	[DataContract(Namespace = "CAM-PDU-Descriptions", Name = "SafetyCarContainer")]
	[Serializable]
	public class SafetyCarContainer : BaseType
	{
		/// <summary>
		/// Mandatory: Validate throws when it is null or when its length is not exactly 2. The
		/// printer names bit 0 and bit 1.
		/// </summary>
		[DataMember(Name = "lightBarSirenInUse", IsRequired = true)]
		public BitStringWithNamedBits lightBarSirenInUse
		{
			get;
			set;
		}

		[DataMember(Name = "incidentIndication")]
		public ITS_Application.ITS_Container.CauseCodeContainer incidentIndication
		{
			get;
			set;
		}

		/// <summary>
		/// A nullable enum; null means absent. Only four named values can be written to XER, while
		/// the printer and PER decoding also handle other integers.
		/// </summary>
		[DataMember(Name = "trafficRule")]
		public ITS_Application.ITS_Container.TrafficRule? trafficRule
		{
			get;
			set;
		}

		/// <summary>
		/// Absent when null. Validate accepts 1 through 255, PER carries it offset by one, and XER
		/// carries it as the plain value.
		/// </summary>
		[DataMember(Name = "speedLimit")]
		public int? speedLimit
		{
			get;
			set;
		}

		public override bool Equals(Object right)
		{
			if (right == null)
			{
				return false;
			}
			if (this == right)
			{
				return true;
			}
			if (base.GetType() != right.GetType())
			{
				return false;
			}
			SafetyCarContainer safetyCarContainer = right as SafetyCarContainer;
			if (lightBarSirenInUse != null)
			{
				if (!lightBarSirenInUse.Equals(safetyCarContainer.lightBarSirenInUse))
				{
					return false;
				}
			}
			else if (safetyCarContainer.lightBarSirenInUse != null)
			{
				return false;
			}
			if (incidentIndication != null)
			{
				if (!incidentIndication.Equals(safetyCarContainer.incidentIndication))
				{
					return false;
				}
			}
			else if (safetyCarContainer.incidentIndication != null)
			{
				return false;
			}
			// Nullable components match only when their HasValue flags agree and their values
			// agree. For example, an absent trafficRule against one holding the enum's default
			// value compares equal by GetValueOrDefault but fails on HasValue, so Equals returns
			// false.
			if ((trafficRule.GetValueOrDefault() == safetyCarContainer.trafficRule.GetValueOrDefault()) & trafficRule.HasValue == safetyCarContainer.trafficRule.HasValue)
			{
				if ((speedLimit.GetValueOrDefault() == safetyCarContainer.speedLimit.GetValueOrDefault()) & speedLimit.HasValue == safetyCarContainer.speedLimit.HasValue)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Each present component's hash is XORed into the type hash; absent components contribute
		/// nothing, consistent with Equals treating two absent values as equal.
		/// </summary>
		public override int GetHashCode()
		{
			int num = GetType().GetHashCode();
			if (lightBarSirenInUse != null)
			{
				num ^= lightBarSirenInUse.GetHashCode();
			}
			if (incidentIndication != null)
			{
				num ^= incidentIndication.GetHashCode();
			}
			if (trafficRule.HasValue)
			{
				num ^= trafficRule.GetHashCode();
			}
			if (speedLimit.HasValue)
			{
				num ^= speedLimit.GetHashCode();
			}
			return num;
		}

		public override string GetAsn1TypeName()
		{
			return "SafetyCarContainer";
		}

		/// <summary>
		/// The mandatory string must be present and exactly two bits long, incidentIndication is
		/// validated recursively when set, and speedLimit must lie in 1..255 when set; for example,
		/// 0 and 256 both fail with a value-range error.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (lightBarSirenInUse == null)
					{
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					if (lightBarSirenInUse.Count != 2)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse");
					throw;
				}
				try
				{
					if (incidentIndication != null)
					{
						incidentIndication.Validate();
					}
				}
				catch (Exception ex3)
				{
					Asn1Exception.AppendContext(ex3, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode");
					throw;
				}
				try
				{
					_ = trafficRule.HasValue;
				}
				catch (Exception ex4)
				{
					Asn1Exception.AppendContext(ex4, "trafficRule.Value", "ITS_Container.TrafficRule", "trafficRule", "TrafficRule");
					throw;
				}
				try
				{
					if (speedLimit.HasValue)
					{
						if (speedLimit < 1)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (speedLimit > 255)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception ex5)
				{
					Asn1Exception.AppendContext(ex5, "speedLimit.Value", "int", "speedLimit", "SpeedLimit");
					throw;
				}
			}
			catch (Exception ex6)
			{
				Asn1Exception.AppendContext(ex6, "", "SafetyCarContainer", null, "SafetyCarContainer");
				throw;
			}
		}

		/// <summary>
		/// Reference components are duplicated through CopyUtil, while the nullable enum and
		/// integer are value types, so assignment already copies them.
		/// </summary>
		public override object Copy()
		{
			return new SafetyCarContainer
			{
				lightBarSirenInUse = CopyUtil.CopyBitString(lightBarSirenInUse),
				incidentIndication = CopyUtil.CopyType(incidentIndication),
				trafficRule = trafficRule,
				speedLimit = speedLimit
			};
		}

		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				// The mandatory component is printed first without a leading comma; each later
				// present component is preceded by "," so the separators stay correct whichever
				// optional fields are absent.
				prt.WriteLine();
				prt.Write("lightBarSirenInUse ");
				if (lightBarSirenInUse == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					// Bit positions 0 and 1 print with their names; any other index returns no
					// name.
					prt.PrintBitString(lightBarSirenInUse, (int index) => (index) switch
					{
						0 => "lightBarActivated", 
						1 => "sirenActivated", 
						_ => null, 
					});
				}
				ITS_Application.ITS_Container.CauseCodeContainer item = incidentIndication;
				if (item != null)
				{
					prt.WriteLine(",");
					prt.Write("incidentIndication ");
					prt.PrintContent(item);
				}
				ITS_Application.ITS_Container.TrafficRule? trafficRule = this.trafficRule;
				if (trafficRule.HasValue)
				{
					prt.WriteLine(",");
					prt.Write("trafficRule ");
					switch (trafficRule.Value)
					{
					case ITS_Application.ITS_Container.TrafficRule.noPassing:
						prt.Write("noPassing");
						break;
					case ITS_Application.ITS_Container.TrafficRule.noPassingForTrucks:
						prt.Write("noPassingForTrucks");
						break;
					case ITS_Application.ITS_Container.TrafficRule.passToRight:
						prt.Write("passToRight");
						break;
					case ITS_Application.ITS_Container.TrafficRule.passToLeft:
						prt.Write("passToLeft");
						break;
					// Values outside the four named ones print as their integer, so an
					// unrecognized value held after PER decoding can still be printed.
					default:
						prt.Write((int)trafficRule.Value);
						break;
					}
				}
				int? num = speedLimit;
				if (num.HasValue)
				{
					prt.WriteLine(",");
					prt.Write("speedLimit ");
					// The value 1 prints as its named number; every other value prints as a plain
					// integer.
					if (num.Value == 1)
					{
						prt.Write("oneKmPerHour");
					}
					else
					{
						prt.Write(num.Value);
					}
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// The presence bitmap is written first as three bits: 0x80 for incidentIndication, 0x40
		/// for trafficRule, 0x20 for speedLimit. For example, with only speedLimit set the bits are
		/// 001. The mandatory bit string needs no presence bit.
		/// </summary>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				byte[] array = new byte[1];
				array[0] |= (byte)((incidentIndication != null) ? 128 : 0);
				array[0] |= (byte)(trafficRule.HasValue ? 64 : 0);
				array[0] |= (byte)(speedLimit.HasValue ? 32 : 0);
				enc.Output.WriteBits(array, 0, 3);
				try
				{
					// Encoded as a fixed two-bit string, matching the size that Validate requires.
					enc.EncodeBitStringWithNamedBits(lightBarSirenInUse, 2);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse");
					throw;
				}
				try
				{
					if (incidentIndication != null)
					{
						enc.EncodeType(incidentIndication);
					}
				}
				catch (Exception ex3)
				{
					Asn1Exception.AppendContext(ex3, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode");
					throw;
				}
				try
				{
					if (trafficRule.HasValue)
					{
						// The enum uses extensible enumeration encoding, driven by the sorted root
						// and extension tables in the codec metadata.
						enc.EncodeEnumWithExtension((int)trafficRule.Value, PerCodecMetaData.SortedEnum7, PerCodecMetaData.SortedExtensionEnum7);
					}
				}
				catch (Exception ex4)
				{
					Asn1Exception.AppendContext(ex4, "trafficRule.Value", "ITS_Container.TrafficRule", "trafficRule", "TrafficRule");
					throw;
				}
				try
				{
					if (speedLimit.HasValue)
					{
						// Encoded as an offset from the lower bound 1 in eight bits: a speedLimit
						// of 50 writes 49, and 1 writes 0. The check rejects values below 1 and
						// values whose offset needs more than eight bits.
						if (enc.BitCount(speedLimit.Value - 1) > 8 || speedLimit < 1)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + speedLimit);
						}
						enc.Output.Write8BitInt(speedLimit.Value - 1);
					}
				}
				catch (Exception ex5)
				{
					Asn1Exception.AppendContext(ex5, "speedLimit.Value", "int", "speedLimit", "SpeedLimit");
					throw;
				}
			}
			catch (Exception ex6)
			{
				Asn1Exception.AppendContext(ex6, "", "SafetyCarContainer", null, "SafetyCarContainer");
				throw;
			}
		}

		/// <summary>
		/// Reads the three presence bits before anything else, then decodes the mandatory string
		/// and each flagged component in the same order EncodePer wrote them.
		/// </summary>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				byte[] array = new byte[1];
				dec.Input.ReadBits(array, 3);
				try
				{
					lightBarSirenInUse = dec.DecodeBitStringWithNamedBits(2);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse");
					throw;
				}
				// Each optional component is decoded only when its bitmap bit is set; otherwise it
				// is set to null so a reused instance does not keep stale data.
				if ((array[0] & 0x80) != 0)
				{
					try
					{
						ITS_Application.ITS_Container.CauseCodeContainer causeCodeContainer = new ITS_Application.ITS_Container.CauseCodeContainer();
						dec.DecodeType(causeCodeContainer);
						incidentIndication = causeCodeContainer;
					}
					catch (Exception ex3)
					{
						Asn1Exception.AppendContext(ex3, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode");
						throw;
					}
				}
				else
				{
					incidentIndication = null;
				}
				if ((array[0] & 0x40) != 0)
				{
					try
					{
						// Uses the same metadata tables as the encoder, plus
						// UnknownExtensionEnum7, which the XER decoder also uses for names it does
						// not recognize.
						long num = dec.DecodeEnumWithExtension(PerCodecMetaData.SortedEnum7, PerCodecMetaData.SortedExtensionEnum7, PerCodecMetaData.UnknownExtensionEnum7);
						trafficRule = (ITS_Application.ITS_Container.TrafficRule)num;
					}
					catch (Exception ex4)
					{
						Asn1Exception.AppendContext(ex4, "trafficRule", "ITS_Container.TrafficRule", "trafficRule", "TrafficRule");
						throw;
					}
				}
				else
				{
					trafficRule = null;
				}
				if ((array[0] & 0x20) != 0)
				{
					try
					{
						// Reverses the offset from EncodePer: a raw value of 49 yields 50, and the
						// 8-bit range 0..255 maps to 1..256.
						speedLimit = 1 + dec.Input.Read8BitInt();
					}
					catch (Exception ex5)
					{
						Asn1Exception.AppendContext(ex5, "speedLimit", "int", "speedLimit", "SpeedLimit");
						throw;
					}
				}
				else
				{
					speedLimit = null;
				}
			}
			catch (Exception ex6)
			{
				Asn1Exception.AppendContext(ex6, "", "SafetyCarContainer", null, "SafetyCarContainer");
				throw;
			}
		}

		/// <summary>
		/// The mandatory string's element is always written; the optional components are written
		/// only when set, in declaration order.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("SafetyCarContainer");
				}
				try
				{
					enc.StartTag("lightBarSirenInUse");
					enc.EncodeBitString(lightBarSirenInUse);
					enc.EndTag("lightBarSirenInUse");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse");
					throw;
				}
				if (incidentIndication != null)
				{
					try
					{
						enc.StartTag("incidentIndication");
						enc.EncodeType(incidentIndication, encodeContentOnly: true);
						enc.EndTag("incidentIndication");
					}
					catch (Exception ex3)
					{
						Asn1Exception.AppendContext(ex3, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode");
						throw;
					}
				}
				if (trafficRule.HasValue)
				{
					try
					{
						enc.StartTag("trafficRule");
						switch (trafficRule)
						{
						case ITS_Application.ITS_Container.TrafficRule.noPassing:
							enc.EncodeEnumerated("noPassing");
							break;
						case ITS_Application.ITS_Container.TrafficRule.noPassingForTrucks:
							enc.EncodeEnumerated("noPassingForTrucks");
							break;
						case ITS_Application.ITS_Container.TrafficRule.passToRight:
							enc.EncodeEnumerated("passToRight");
							break;
						case ITS_Application.ITS_Container.TrafficRule.passToLeft:
							enc.EncodeEnumerated("passToLeft");
							break;
						default:
							// Unlike the printer, an unnamed enum value is not written as a
							// number; it raises an invalid-data error.
							throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
						}
						enc.EndTag("trafficRule");
					}
					catch (Exception ex4)
					{
						Asn1Exception.AppendContext(ex4, "trafficRule.Value", "ITS_Container.TrafficRule", "trafficRule", "TrafficRule");
						throw;
					}
				}
				if (speedLimit.HasValue)
				{
					try
					{
						enc.StartTag("speedLimit");
						// XER carries the real value without the PER offset, so 50 is written as
						// 50.
						enc.EncodeInteger(speedLimit.Value);
						enc.EndTag("speedLimit");
					}
					catch (Exception ex5)
					{
						Asn1Exception.AppendContext(ex5, "speedLimit.Value", "int", "speedLimit", "SpeedLimit");
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("SafetyCarContainer");
				}
			}
			catch (Exception ex6)
			{
				Asn1Exception.AppendContext(ex6, "", "SafetyCarContainer", null, "SafetyCarContainer");
				throw;
			}
		}

		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("SafetyCarContainer");
				}
				// The mandatory element is read as the first child, before any presence test, in
				// the same order EncodeXer writes it.
				dec.StartTag("lightBarSirenInUse");
				try
				{
					lightBarSirenInUse = dec.DecodeBitStringWithNamedBits();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "lightBarSirenInUse", "Lanviria.Asn1.BitStringWithNamedBits", "lightBarSirenInUse", "LightBarSirenInUse");
					throw;
				}
				dec.EndTag("lightBarSirenInUse");
				if (dec.HasStartTag("incidentIndication"))
				{
					try
					{
						ITS_Application.ITS_Container.CauseCodeContainer causeCodeContainer = new ITS_Application.ITS_Container.CauseCodeContainer();
						dec.DecodeType(causeCodeContainer, decodeContentOnly: true);
						incidentIndication = causeCodeContainer;
					}
					catch (Exception ex3)
					{
						Asn1Exception.AppendContext(ex3, "incidentIndication", "ITS_Container.CauseCodeContainer", "incidentIndication", "CauseCode");
						throw;
					}
					dec.EndTag("incidentIndication");
				}
				else
				{
					incidentIndication = null;
				}
				if (dec.HasStartTag("trafficRule"))
				{
					try
					{
						// Enumerated values appear as empty elements named after the value; any
						// unrecognized name becomes UnknownExtensionEnum7 cast to TrafficRule.
						trafficRule = dec.EmptyTag() switch
						{
							"noPassing" => ITS_Application.ITS_Container.TrafficRule.noPassing, 
							"noPassingForTrucks" => ITS_Application.ITS_Container.TrafficRule.noPassingForTrucks, 
							"passToRight" => ITS_Application.ITS_Container.TrafficRule.passToRight, 
							"passToLeft" => ITS_Application.ITS_Container.TrafficRule.passToLeft, 
							_ => (ITS_Application.ITS_Container.TrafficRule)PerCodecMetaData.UnknownExtensionEnum7, 
						};
					}
					catch (Exception ex4)
					{
						Asn1Exception.AppendContext(ex4, "trafficRule.Value", "ITS_Container.TrafficRule", "trafficRule", "TrafficRule");
						throw;
					}
					dec.EndTag("trafficRule");
				}
				else
				{
					trafficRule = null;
				}
				if (dec.HasStartTag("speedLimit"))
				{
					try
					{
						// No range check happens here, so an out-of-range value is caught only by
						// a later Validate call.
						speedLimit = dec.DecodeInt();
					}
					catch (Exception ex5)
					{
						Asn1Exception.AppendContext(ex5, "speedLimit.Value", "int", "speedLimit", "SpeedLimit");
						throw;
					}
					dec.EndTag("speedLimit");
				}
				else
				{
					speedLimit = null;
				}
				// Unlike RSUContainerHighFrequency, a leftover child element is an error, and its
				// tag name is included in the message.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("SafetyCarContainer");
				}
			}
			catch (Asn1Exception ex6)
			{
				// As in the type above, only Asn1Exception is caught, so other exception types
				// leave without this type's context.
				Asn1Exception.AppendContext(ex6, "", "SafetyCarContainer", null, "SafetyCarContainer");
				throw;
			}
		}
	}
}
