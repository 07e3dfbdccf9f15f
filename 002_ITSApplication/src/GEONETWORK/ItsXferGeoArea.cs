using System;
using Lanviria.Asn1;

namespace ITS_Application.GEONETWORK
{
	/// <summary>
	///  Defines a geo-area 
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract(Namespace="GEONETWORK", Name="ItsXferGeoArea")]
	public class ItsXferGeoArea : BaseType
	{
		#region Properties
		/// <summary>
		/// Shape type for the geo-area (mandatory) 
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="shape", IsRequired=true)]
		public ItsXferAreaShape shape
		{
			get;
			set;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Geo-position of the center position of the geo-area (mandatory) 
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="center", IsRequired=true)]
		public ItsXferPosition center
		{
			get;
			set;
		}
		#endregion

		#region Properties
		/// <summary>
		/// distance parameter a in meters (mandatory) 
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="distA", IsRequired=true)]
		public int distA
		{
			get;
			set;
		}
		#endregion

		#region Properties
		/// <summary>
		/// distance parameter b in meters (optional) 
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="distB", IsRequired=false)]
		public int? distB
		{
			get;
			set;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Angle for the geo-area (optional) 
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="angle", IsRequired=false)]
		public int? angle
		{
			get;
			set;
		}
		#endregion

		/// <summary>
		/// Determines whether the current <see cref="ITS_Application.GEONETWORK.ItsXferGeoArea"/> is equal to the specified <see cref="System.Object"/>.
		/// </summary>
		/// <returns><c>true</c> if the current <see cref="ITS_Application.GEONETWORK.ItsXferGeoArea"/> is equal to the specified <see cref="System.Object"/>; otherwise, <c>false</c>.</returns>
		/// <param name="right">
		/// The <see cref="System.Object"/> to compare to the current <see cref="ITS_Application.GEONETWORK.ItsXferGeoArea"/>.
		/// </param>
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
			if (this.GetType() != right.GetType())
			{
				return false;
			}
			ItsXferGeoArea rightTyped = right as ItsXferGeoArea;

			if (this.shape != rightTyped.shape)
			{
				return false;
			}

			// center compares by value through its own Equals, with both-null counting as equal.
			if (!object.ReferenceEquals(this.center, null))
			{
				if (!this.center.Equals(rightTyped.center))
				{
					return false;
				}
			}
			else if (!object.ReferenceEquals(rightTyped.center, null))
			{
				return false;
			}

			if (this.distA != rightTyped.distA)
			{
				return false;
			}

			// Optional ints follow the same rule as srcPort: absent equals only absent.
			if(this.distB != null)
			{
				if (this.distB != rightTyped.distB)
				{
					return false;
				}
			}
			else if (rightTyped.distB != null)
			{
				return false;
			}

			if(this.angle != null)
			{
				if (this.angle != rightTyped.angle)
				{
					return false;
				}
			}
			else if (rightTyped.angle != null)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Serves as a hash function for a <see cref="ITS_Application.GEONETWORK.ItsXferGeoArea"/> object.
		/// </summary>
		/// <returns>A hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.</returns>
		public override int GetHashCode()
		{
			// Absent optional fields and a null center add nothing to the hash, matching how
			// Equals treats them.
			int hash = GetType().GetHashCode();
			hash ^= shape.GetHashCode();
			if (!object.ReferenceEquals(center, null))
			{
				hash ^= center.GetHashCode();
			}
			hash ^= distA.GetHashCode();
			if(distB != null)
			{
				hash ^= distB.GetHashCode();
			}
			if(angle != null)
			{
				hash ^= angle.GetHashCode();
			}
			return hash;
		}

		/// <summary>
		/// Gets the original ASN.1 type name.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return "ItsXferGeoArea";
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					// Casting to uint folds negative enum values into large ones, so one
					// comparison rejects anything outside 0..2.
					if ((uint)this.shape > 2)
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "shape", "ItsXferAreaShape", "shape", "ItsXferAreaShape", false);
					throw;
				}
				// distA, distB and angle carry no range limits, so only shape and center are
				// checked.
				try
				{
					// center is mandatory; null fails validation here, before its own Validate is
					// called.
					if (object.ReferenceEquals(this.center, null))
					{
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					this.center.Validate();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "center", "ItsXferPosition", "center", "ItsXferPosition", false);
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferGeoArea", null, "ItsXferGeoArea", false);
				throw;
			}
		}

		/// <summary>
		/// Creates a new copy of this instance.
		/// </summary>
		/// <returns>The copy of this instance.</returns>
		public override object Copy()
		{
			ItsXferGeoArea otherInstance = new ItsXferGeoArea();

			// Primitive assignments:
			otherInstance.shape = this.shape;  // Enumerated
			otherInstance.distA = this.distA;

			if (this.distB != null)
			{
				otherInstance.distB = this.distB;
			}

			if (this.angle != null)
			{
				otherInstance.angle = this.angle;
			}

			// Specific type copy:
			otherInstance.center = Lanviria.Asn1.Internal.CopyUtil.CopyType<ItsXferPosition>(this.center);

			return otherInstance;
		}

		/// <summary>
		/// Prints the value in ASN.1 Value Notation.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				
				prt.WriteLine();
				prt.Write("shape ");
				switch (shape)
				{
				case ItsXferAreaShape.circle:
					prt.Write("circle");
					break;
				case ItsXferAreaShape.rectangle:
					prt.Write("rectangle");
					break;
				case ItsXferAreaShape.ellipsis:
					prt.Write("ellipsis");
					break;
				default:
					// An undefined enum value prints as its number instead of failing, unlike the
					// XML encoder.
					prt.Write((int)this.shape);
					break;
				}
				
				prt.WriteLine(",");
				prt.Write("center ");
				if (object.ReferenceEquals(center, null))
				{
					// Printing tolerates a null center with a marker, so a half-built value can
					// still be shown.
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintContent(center);
				}
				
				prt.WriteLine(",");
				prt.Write("distA ");
				prt.Write(this.distA);
				
				if (this.distB != null)
				{
					prt.WriteLine(",");
					prt.Write("distB ");
					prt.Write(this.distB.Value);
				}
				
				if (this.angle != null)
				{
					prt.WriteLine(",");
					prt.Write("angle ");
					prt.Write(this.angle.Value);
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
		/// Encodes the type into <paramref name="enc"/>
		/// </summary>
		/// <param name='enc'>
		/// The output encoder used for encoding value
		/// </param>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// Encode the PER presence bitmap.
				{
					// Two presence bits, one per optional field in declaration order: 128 for
					// distB, 64 for angle, written as the top two bits.
					byte[]	extBit = new byte[1];

					extBit[0] |= (byte)(this.distB != null ? 128 : 0);  // presence bit for distB
					extBit[0] |= (byte)(this.angle != null ? 64 : 0);  // presence bit for angle
					enc.Output.WriteBits(extBit, 0, 2);
				}
				try
				{
					// shape is encoded by index in a sorted enum table rather than as its raw
					// number; the decoder must use the same table.
					enc.EncodeEnum((int)shape, _InternalMetadata.PerCodecMetaData.SortedEnum48);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "shape", "ItsXferAreaShape", "shape", "ItsXferAreaShape", false);
					throw;
				}
				try
				{
					// center is encoded with no null check here; Validate is where a missing
					// center is reported.
					enc.EncodeType(center);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "center", "ItsXferPosition", "center", "ItsXferPosition", false);
					throw;
				}
				try
				{
					// Distances and angle are unconstrained integers, each written with its own
					// length so any int fits.
					enc.EncodeUnconstrainedInteger(distA);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "distA", "int", "distA", "INTEGER", false);
					throw;
				}
				try
				{
					if (this.distB != null)
					{
						enc.EncodeUnconstrainedInteger(distB.Value);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "distB.Value", "int", "distB", "INTEGER", false);
					throw;
				}
				try
				{
					if (this.angle != null)
					{
						enc.EncodeUnconstrainedInteger(angle.Value);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "angle.Value", "int", "angle", "INTEGER", false);
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferGeoArea", null, "ItsXferGeoArea", false);
				throw;
			}
		}

		/// <summary>
		/// Decodes the type from <paramref name="dec"/>
		/// </summary>
		/// <param name='dec'>
		/// The input decoder used for decoding value
		/// </param>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				// Decode the PER presence bitmap.
				byte[]	extBit = new byte[1];
				// Reads both presence bits at once; bit 128 governs distB and bit 64 angle,
				// matching the encoder.
				dec.Input.ReadBits(extBit, 2);

				try
				{
					// Decoding through the same sorted enum table restores the value the encoder
					// mapped.
					this.shape = (ItsXferAreaShape)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum48);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "shape", "ItsXferAreaShape", "shape", "ItsXferAreaShape", false);
					throw;
				}
				try
				{
					// A fresh instance is decoded and assigned only on success, so a failure never
					// leaves a partly filled center.
					ItsXferPosition	tmpInstance = new ItsXferPosition();
						
					dec.DecodeType(tmpInstance);
					this.center = tmpInstance;
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "center", "ItsXferPosition", "center", "ItsXferPosition", false);
					throw;
				}
				try
				{
					this.distA = dec.DecodeUnconstrainedInteger();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "distA", "int", "distA", "INTEGER", false);
					throw;
				}
				try
				{
					if ((extBit[0] & 128) != 0)  // presence bit for distB
					{
						this.distB = dec.DecodeUnconstrainedInteger();
					}
					else
					{
						// Absent optional fields are reset to null so a reused instance keeps no
						// stale values.
						this.distB = null;
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "distB", "int", "distB", "INTEGER", false);
					throw;
				}
				try
				{
					if ((extBit[0] & 64) != 0)  // presence bit for angle
					{
						this.angle = dec.DecodeUnconstrainedInteger();
					}
					else
					{
						this.angle = null;
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "angle", "int", "angle", "INTEGER", false);
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferGeoArea", null, "ItsXferGeoArea", false);
				throw;
			}
		}

		/// <summary>
		/// Encodes the type into <paramref name="enc"/> using XER
		/// </summary>
		/// <param name='enc'>
		/// The output encoder used for encoding value
		/// </param>
		/// <param name='encodeContentOnly'>
		/// Whether only contents should be encoded or whole XML element with tags
		/// </param>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("ItsXferGeoArea");
				}
				try
				{
					enc.StartTag("shape");
					switch (shape)
					{
					case ItsXferAreaShape.circle:
						enc.EncodeEnumerated("circle", false);
						break;
					case ItsXferAreaShape.rectangle:
						enc.EncodeEnumerated("rectangle", false);
						break;
					case ItsXferAreaShape.ellipsis:
						enc.EncodeEnumerated("ellipsis", false);
						break;
					default:
						// Only the three named shapes can be written to XML; any other value
						// throws instead of writing a number.
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("shape");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "shape", "ItsXferAreaShape", "shape", "ItsXferAreaShape", false);
					throw;
				}
				try
				{
					enc.StartTag("center");
					// true writes only center's content, because the surrounding center tag is
					// written here.
					enc.EncodeType(center, true);
					enc.EndTag("center");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "center", "ItsXferPosition", "center", "ItsXferPosition", false);
					throw;
				}
				try
				{
					enc.StartTag("distA");
					enc.EncodeInteger(distA);
					enc.EndTag("distA");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "distA", "int", "distA", "INTEGER", false);
					throw;
				}
				if (this.distB != null)
				{
					try
					{
						enc.StartTag("distB");
						enc.EncodeInteger(this.distB.Value);
						enc.EndTag("distB");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "distB.Value", "int", "distB", "INTEGER", false);
						throw;
					}
				}
				if (this.angle != null)
				{
					try
					{
						enc.StartTag("angle");
						enc.EncodeInteger(this.angle.Value);
						enc.EndTag("angle");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "angle.Value", "int", "angle", "INTEGER", false);
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("ItsXferGeoArea");
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferGeoArea", null, "ItsXferGeoArea", false);
				throw;
			}
		}

		/// <summary>
		/// Decodes the type from <paramref name="dec"/> using XER
		/// </summary>
		/// <param name='dec'>
		/// The input decoder used for decoding value
		/// </param>
		/// <param name='decodeContentOnly'>
		/// Whether only contents should be decoded or whole XML element with tags
		/// </param>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("ItsXferGeoArea");
				}
				dec.StartTag("shape");
				try
				{
					// shape arrives as an empty element whose tag name is the enumerator, such as
					// circle.
					string	value = dec.EmptyTag();

					switch (value)
					{
					case "circle":
						this.shape = ItsXferAreaShape.circle;
						break;
					case "rectangle":
						this.shape = ItsXferAreaShape.rectangle;
						break;
					case "ellipsis":
						this.shape = ItsXferAreaShape.ellipsis;
						break;
					default:
						// An unknown name is rejected rather than mapped to a default shape.
						throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + value + "'");
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "shape", "ItsXferAreaShape", "shape", "ItsXferAreaShape", false);
					throw;
				}
				dec.EndTag("shape");
				dec.StartTag("center");
				try
				{
					ItsXferPosition	tmpInstance = new ItsXferPosition();
						
					// Content-only decode pairs with the explicit center tags read around it.
					dec.DecodeType(tmpInstance, true);
					this.center = tmpInstance;
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "center", "ItsXferPosition", "center", "ItsXferPosition", false);
					throw;
				}
				dec.EndTag("center");
				dec.StartTag("distA");
				try
				{
					this.distA = dec.DecodeInt();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "distA", "int", "distA", "INTEGER", false);
					throw;
				}
				dec.EndTag("distA");
				// Optional elements must appear in order: distB, then angle; the presence of each
				// is tested once.
				if (dec.HasStartTag("distB", false))
				{
					try
					{
						this.distB = dec.DecodeInt();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "distB.Value", "int", "distB", "INTEGER", false);
						throw;
					}
					dec.EndTag("distB");
				}
				else
				{
					this.distB = null;
				}
				if (dec.HasStartTag("angle", false))
				{
					try
					{
						this.angle = dec.DecodeInt();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, "angle.Value", "int", "angle", "INTEGER", false);
						throw;
					}
					dec.EndTag("angle");
				}
				else
				{
					this.angle = null;
				}
				// Any unexpected trailing element fails decoding rather than being skipped.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("ItsXferGeoArea");
				}
			}
			catch (Asn1Exception e)
			{
				Asn1Exception.AppendContext(e, "", "ItsXferGeoArea", null, "ItsXferGeoArea", false);
				throw;
			}
		}
	}
}
