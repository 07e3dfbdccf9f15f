/*
 * Models three GEONETWORK data types on the Lanviria.Asn1 BaseType: a destination holding either a
 * geographic area or an 8-byte address, a source pairing a position with an 8-byte address, and a
 * position made of two integers. Each type overrides the same set of members for equality,
 * hashing, validation, copying, value-notation printing, and PER and XER encoding and decoding.
 * Nested values go to the encoder or decoder through EncodeType and DecodeType, so ItsXferGnSource
 * drives ItsXferPosition and the destination drives ItsXferGeoArea. Errors pass outward through
 * nested catch blocks, each adding the field name and then the enclosing type name before
 * rethrowing the same exception object.
 */
using System;
using System.Collections.Generic;

namespace ITS_Application.GEONETWORK
{
	///
	/// <summary>
	///	ItsXferGnDestination
	///	This is a CHOICE
	/// </summary>
	///
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(Name = "ItsXferGnDestination", Namespace = "GEONETWORK")]
	public class ItsXferGnDestination : Lanviria.Asn1.BaseType
	{

		/// <summary>
		/// Tracks which alternative the choice holds. The numeric values matter because EncodePer
		/// writes (value - 1) as a single bit, which maps the two chosen values onto 0 and 1.
		/// </summary>
		public enum Id
		{
			Unselected = 0,
			gnAreaChosen = 1,
			gnAddressChosen = 2
		}

		/// <summary>
		/// _id and _contained change together through the setters and Clear. A new instance starts
		/// unselected, and Validate, Copy and both encoders reject that state with _bad_choice.
		/// </summary>
		private Id _id = Id.Unselected;
		/// <summary>
		/// Holds either an ItsXferGeoArea or a byte[], depending on _id. The getters cast with as
		/// and return null when the other alternative is selected, so reading the unselected
		/// property does not throw.
		/// </summary>
		private object _contained;

		public Id Selected
		{
			get
			{
				return _id;
			}
		}


		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Name = "gnArea")]
		public ItsXferGeoArea gnArea
		{
			get
			{
				if (_id == Id.gnAreaChosen) return _contained as ItsXferGeoArea; else return null;
			}
			// Assigning selects this alternative even when value is null, and it replaces whatever
			// the address alternative held. A null assignment leaves the choice selected but
			// empty, which Validate reports as _null_component_element.
			set
			{
				_contained = value;
				_id = Id.gnAreaChosen;
			}
		}

		[System.Runtime.Serialization.DataMember(EmitDefaultValue = false, Name = "gnAddress")]
		public byte[] gnAddress
		{
			get
			{
				if (_id == Id.gnAddressChosen) return _contained as byte[]; else return null;
			}
			// Selects the address alternative without checking the length. The 8-byte size rule is
			// enforced later, by Validate and by the fixed size passed to the PER encoder.
			set
			{
				_contained = value;
				_id = Id.gnAddressChosen;
			}
		}

		/// <summary>
		/// Returns the instance to the same unselected state as a newly constructed object and
		/// drops the reference to any held value.
		/// </summary>
		public void Clear()
		{
			_id = Id.Unselected;
			_contained = null;
		}

		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (ReferenceEquals(this, right))
				return true;
			if (this.GetType() != right.GetType())
				return false;

			// The exact type check above guarantees this cast succeeds, so b is not null here.
			ItsXferGnDestination b = right as ItsXferGnDestination;

			if (_id != b._id) return false;
			// Byte arrays have reference equality, so the address is compared element by element.
			// When neither alternative is selected, _contained is null on both sides.
			if (_id == Id.gnAddressChosen)
				return Lanviria.Asn1.Internal.Comparer.CompareArrays<byte>(_contained as byte[], b._contained as byte[]);
			// For the area alternative, this defers to ItsXferGeoArea.Equals through
			// object.Equals, which also handles a null on either side.
			return object.Equals(_contained, b._contained);
		}

		public override int GetHashCode()
		{
			// Mixes the selection into the hash so that the two alternatives holding equal content
			// still tend to differ. A null _contained adds nothing to the hash.
			int hc = base.GetType().GetHashCode() ^ _id.GetHashCode();
			if (_id == Id.gnAddressChosen)
				hc ^= Lanviria.Asn1.Internal.Comparer.HashArray(_contained as byte[]);
			else
				hc ^= _contained == null ? 0 : _contained.GetHashCode();
			return hc;
		}

		public override string GetAsn1TypeName() { return "ItsXferGnDestination"; }

		/// <summary>
		/// Checks only the selected alternative: the area must be present and valid in itself, the
		/// address must be present and exactly 8 bytes long, and an unselected choice fails. Inner
		/// catches add the field context and the outer catch adds this type's name, so one error
		/// carries both.
		/// </summary>
		public override void Validate()
		{
			try
			{

				if (Selected == Id.gnAreaChosen)
				{
					try
					{
						if (this.gnArea == null)
							throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
						this.gnArea.Validate();
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnArea", "ItsXferGeoArea", "gnArea", "ItsXferGeoArea", false);
						throw;
					}
				}
				else if (Selected == Id.gnAddressChosen)
				{
					try
					{
						if (this.gnAddress == null)
							throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
						// For example, a 6-byte or a 16-byte array passes the null check but
						// throws a size constraint error here.
						if (this.gnAddress.Length != 8)
							throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnAddress", "byte[]", "gnAddress", "OCTET STRING", false);
						throw;
					}
				}
				else
				{
					throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferGnDestination", null, "ItsXferGnDestination", false);
				throw;
			}
		}
		/// <summary>
		/// Builds a new instance and assigns the copied value through the matching setter, which
		/// also sets the new object's selection. Copying an unselected choice throws instead of
		/// returning an empty object.
		/// </summary>
		public override object Copy()
		{
			ItsXferGnDestination newObj = new ItsXferGnDestination();

			if (Selected == Id.gnAreaChosen)
			{
				newObj.gnArea = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.gnArea);
			}
			else if (Selected == Id.gnAddressChosen)
			{
				newObj.gnAddress = Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(this.gnAddress);
			}
			else
			{
				throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
			}
			return newObj;
		}

		/// <summary>
		/// Writes "name : value" for the selected alternative. A null value prints a
		/// &lt;&lt;&lt;NULL&gt;&gt;&gt; marker, and the unselected state prints a placeholder
		/// instead of throwing as Validate does.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{

				switch (Selected)
				{
					case Id.gnAreaChosen:
						{
							ItsXferGeoArea v = this.gnArea;
							prt.Write("gnArea : ");
							if (v == null)
								prt.Write("<<<NULL>>>");
							else
								prt.PrintContent(v);
							break;
						}
					case Id.gnAddressChosen:
						{
							byte[] v = this.gnAddress;
							prt.Write("gnAddress : ");
							if (v == null)
								prt.Write("<<<NULL>>>");
							else
								prt.PrintOctetString(v);
							break;
						}
					default:
						{
							prt.Write("<unknown choice>");
							break;
						}
				}

			}
			catch (Exception)
			{
				// Resets the helper's indentation before the exception leaves, so a failure inside
				// a nested value does not leave the printer at a deeper level.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{

				// Writes the choice index as one bit: gnAreaChosen (1) becomes 0 and
				// gnAddressChosen (2) becomes 1, the mapping that DecodePer reverses.
				enc.Output.Write1BitInt((int)_id - 1);

				if (Selected == Id.gnAreaChosen)
				{
					try
					{
						ItsXferGeoArea encVal = this.gnArea;
						enc.EncodeType(encVal);
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnArea", "ItsXferGeoArea", "gnArea", "ItsXferGeoArea", false);
						throw;
					}
				}
				else if (Selected == Id.gnAddressChosen)
				{
					try
					{
						// The 8 here matches the size Validate enforces and the size DecodePer
						// reads back.
						enc.EncodeOctetString(this.gnAddress, 8);
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnAddress", "byte[]", "gnAddress", "OCTET STRING", false);
						throw;
					}
				}
				else
				{
					throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferGnDestination", null, "ItsXferGnDestination", false);
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{

				// Reverses the encoder's mapping: bit 0 gives gnAreaChosen and bit 1 gives
				// gnAddressChosen. Any other result falls through to the else branch as an invalid
				// encoding.
				ItsXferGnDestination.Id idVal = (Id)(1 + dec.Input.Read1BitInt());

				if (idVal == Id.gnAreaChosen)
				{
					try
					{
						// Decodes into a new object and assigns it only after DecodeType returns,
						// so a failure partway through leaves this choice's previous state
						// untouched.
						ItsXferGeoArea decVal = new ItsXferGeoArea();
						dec.DecodeType(decVal);
						this.gnArea = decVal;
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnArea", "ItsXferGeoArea", "gnArea", "ItsXferGeoArea", false);
						throw;
					}
				}
				else if (idVal == Id.gnAddressChosen)
				{
					try
					{
						// Reads the fixed 8-byte size that EncodePer writes.
						this.gnAddress = dec.DecodeOctetString(8);
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnAddress", "byte[]", "gnAddress", "OCTET STRING", false);
						throw;
					}
				}
				else
				{
					throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferGnDestination", null, "ItsXferGnDestination", false);
				throw;
			}
		}

		/// <summary>
		/// When encodeContentOnly is true, the outer ItsXferGnDestination element is omitted.
		/// Nested values are written that way here: inside an element named after the field, with
		/// true passed to EncodeType.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{

				if (!encodeContentOnly) enc.StartTag("ItsXferGnDestination");

				if (Selected == Id.gnAreaChosen)
				{
					try
					{
						ItsXferGeoArea encVal = this.gnArea;
						enc.StartTag("gnArea");
						enc.EncodeType(encVal, true);
						enc.EndTag("gnArea");
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnArea", "ItsXferGeoArea", "gnArea", "ItsXferGeoArea", false);
						throw;
					}
				}
				else if (Selected == Id.gnAddressChosen)
				{
					try
					{
						enc.StartTag("gnAddress");
						enc.EncodeOctetString(this.gnAddress);
						enc.EndTag("gnAddress");
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnAddress", "byte[]", "gnAddress", "OCTET STRING", false);
						throw;
					}
				}
				else
				{
					throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
				}

				if (!encodeContentOnly) enc.EndTag("ItsXferGnDestination");

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferGnDestination", null, "ItsXferGnDestination", false);
				throw;
			}
		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly) dec.StartTag("ItsXferGnDestination");

				// Reads the next element name and picks the alternative from it. That same name is
				// then closed by EndTag(tagName), so one alternative element is read.
				var tagName = dec.StartTag();
				switch (tagName)
				{
					case "gnArea":
						{
							try
							{
								ItsXferGeoArea decVal = new ItsXferGeoArea();
								dec.DecodeType(decVal, true);
								this.gnArea = decVal;
							}
							catch (Exception __lanviria_e)
							{
								global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnArea", "ItsXferGeoArea", "gnArea", "ItsXferGeoArea", false);
								throw;
							}
							break;
						}
					case "gnAddress":
						{
							try
							{
								this.gnAddress = dec.DecodeOctetString();
							}
							catch (Exception __lanviria_e)
							{
								global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnAddress", "byte[]", "gnAddress", "OCTET STRING", false);
								throw;
							}
							break;
						}
					default:
						{
							// Any element name other than the two alternatives is reported, with
							// the name appended to the message.
							throw new Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": \'" + tagName + "\'");
						}
				}
				dec.EndTag(tagName);


				if (!decodeContentOnly) dec.EndTag("ItsXferGnDestination");
			}
			catch (Lanviria.Asn1.Asn1Exception __asn1Exception)
			{
				// This catch matches only Asn1Exception, so other exception types leave DecodeXer
				// without this type's context, although the field-level catches still add theirs.
				Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Exception, "", "ItsXferGnDestination", null, "ItsXferGnDestination", false);
				throw;
			}
		}
	}


	///
	/// <summary>
	///	ItsXferGnSource
	///	This is a SEQUENCE
	/// </summary>
	///
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(Name = "ItsXferGnSource", Namespace = "GEONETWORK")]
	public class ItsXferGnSource : Lanviria.Asn1.BaseType
	{
		/// <summary>
		/// Required member. Validate rejects null, and PER and XER both encode it before gnAddress,
		/// so the member order is fixed.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "position")]
		public ItsXferPosition position { get; set; }

		/// <summary>
		/// Required 8-byte address. The setter accepts any array or null and leaves the length
		/// check to Validate.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "gnAddress")]
		public byte[] gnAddress { get; set; }


		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (ReferenceEquals(this, right))
				return true;
			if (this.GetType() != right.GetType())
				return false;

			ItsXferGnSource b = right as ItsXferGnSource;


			// Compares members null-safely: two nulls count as equal, while one null against a
			// value does not. The address is compared element by element rather than by reference.
			if (this.position != null)
			{
				if (!this.position.Equals(b.position))
					return false;
			}
			else if (b.position != null)
				return false;

			if (this.gnAddress != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareArrays(this.gnAddress, b.gnAddress))
					return false;
			}
			else if (b.gnAddress != null)
				return false;


			return true;
		}

		public override int GetHashCode()
		{
			// Starts from the runtime type's hash and XORs in each non-null member, so a null
			// member contributes nothing.
			int hc = base.GetType().GetHashCode();


			if (position != null)
				hc ^= position.GetHashCode();

			if (gnAddress != null)
				hc ^= Lanviria.Asn1.Internal.Comparer.HashArray(this.gnAddress);


			return hc;
		}

		public override string GetAsn1TypeName() { return "ItsXferGnSource"; }

		/// <summary>
		/// Checks the members in declaration order and stops at the first failure, so a null
		/// position is reported even when the address is also wrong.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (this.position == null)
						throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					this.position.Validate();
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "position", "ItsXferPosition", "position", "ItsXferPosition", false);
					throw;
				}
				try
				{
					if (this.gnAddress == null)
						throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					if (this.gnAddress.Length != 8)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnAddress", "byte[]", "gnAddress", "OCTET STRING", false);
					throw;
				}

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferGnSource", null, "ItsXferGnSource", false);
				throw;
			}
		}
		/// <summary>
		/// Copies both members through CopyUtil into a new object without calling Validate first.
		/// </summary>
		public override object Copy()
		{
			ItsXferGnSource newObj = new ItsXferGnSource();

			newObj.position = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.position);
			newObj.gnAddress = Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(this.gnAddress);

			return newObj;
		}

		/// <summary>
		/// Prints a constructed value with each member on its own line and a comma after position.
		/// Null members appear as &lt;&lt;&lt;NULL&gt;&gt;&gt;.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();

				prt.Write("position ");
				if (this.position == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintContent(this.position);
				prt.WriteLine(",");

				prt.Write("gnAddress ");
				if (this.gnAddress == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintOctetString(this.gnAddress);

				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// No flags are written before the members because both are required. Position goes first,
		/// then the fixed-size address, and DecodePer reads them in the same order.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				try
				{
					enc.EncodeType(this.position);
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "position", "ItsXferPosition", "position", "ItsXferPosition", false);
					throw;
				}
				try
				{
					enc.EncodeOctetString(this.gnAddress, 8);
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnAddress", "byte[]", "gnAddress", "OCTET STRING", false);
					throw;
				}

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferGnSource", null, "ItsXferGnSource", false);
				throw;
			}
		}

		/// <summary>
		/// Position is assigned as soon as it decodes, so if the address then fails, this instance
		/// already holds the new position next to its old address.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				try
				{
					ItsXferPosition decVal = new ItsXferPosition();
					dec.DecodeType(decVal);
					this.position = decVal;
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "position", "ItsXferPosition", "position", "ItsXferPosition", false);
					throw;
				}
				try
				{
					this.gnAddress = dec.DecodeOctetString(8);
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnAddress", "byte[]", "gnAddress", "OCTET STRING", false);
					throw;
				}

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferGnSource", null, "ItsXferGnSource", false);
				throw;
			}
		}

		/// <summary>
		/// Wraps each member in an element named after it. The nested position is encoded
		/// content-only because the position element already wraps it.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{

				if (!encodeContentOnly) enc.StartTag("ItsXferGnSource");

				try
				{
					enc.StartTag("position");
					enc.EncodeType(this.position, true);
					enc.EndTag("position");
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "position", "ItsXferPosition", "position", "ItsXferPosition", false);
					throw;
				}
				try
				{
					enc.StartTag("gnAddress");
					enc.EncodeOctetString(this.gnAddress);
					enc.EndTag("gnAddress");
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnAddress", "byte[]", "gnAddress", "OCTET STRING", false);
					throw;
				}

				if (!encodeContentOnly) enc.EndTag("ItsXferGnSource");

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferGnSource", null, "ItsXferGnSource", false);
				throw;
			}

		}

		/// <summary>
		/// Reads the members in fixed order, asking StartTag for each expected element name in
		/// turn.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly) dec.StartTag("ItsXferGnSource");

				dec.StartTag("position");
				{
					try
					{
						ItsXferPosition decVal = new ItsXferPosition();
						dec.DecodeType(decVal, true);
						this.position = decVal;
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "position", "ItsXferPosition", "position", "ItsXferPosition", false);
						throw;
					}
				}
				dec.EndTag("position");
				dec.StartTag("gnAddress");
				{
					try
					{
						this.gnAddress = dec.DecodeOctetString();
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnAddress", "byte[]", "gnAddress", "OCTET STRING", false);
						throw;
					}
				}
				dec.EndTag("gnAddress");

				// Any element left after gnAddress is an error. dec.StartTag() is called here only
				// to fetch that element's name for the message.
				if (dec.HasMoreItems())
					throw new Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
				if (!decodeContentOnly) dec.EndTag("ItsXferGnSource");

			}
			catch (Lanviria.Asn1.Asn1Exception __asn1Exception)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Exception, "", "ItsXferGnSource", null, "ItsXferGnSource", false);
				throw;
			}
		}
	}


	///
	/// <summary>
	///	ItsXferPosition
	///	This is a SEQUENCE
	/// </summary>
	///
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(Name = "ItsXferPosition", Namespace = "GEONETWORK")]
	public class ItsXferPosition : Lanviria.Asn1.BaseType
	{
		/// <summary>
		/// A plain int with no range check. Validate is empty, so every int value is accepted, and
		/// PER writes it as an unconstrained integer.
		/// </summary>
		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "gnlongitude")]
		public int gnlongitude { get; set; }

		[System.Runtime.Serialization.DataMember(IsRequired = true, Name = "gnlatitude")]
		public int gnlatitude { get; set; }


		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (ReferenceEquals(this, right))
				return true;
			if (this.GetType() != right.GetType())
				return false;

			ItsXferPosition b = right as ItsXferPosition;


			if (this.gnlongitude != b.gnlongitude)
			{
				return false;
			}
			if (this.gnlatitude != b.gnlatitude)
			{
				return false;
			}


			return true;
		}

		public override int GetHashCode()
		{
			int hc = base.GetType().GetHashCode();
			// int.GetHashCode returns the value itself, so swapping the coordinates gives the same
			// hash. Longitude 1 with latitude 2 yields 1 ^ 2 = 3, as does longitude 2 with
			// latitude 1, and Equals still tells the two apart.
			hc ^= (this.gnlongitude.GetHashCode());
			hc ^= (this.gnlatitude.GetHashCode());

			return hc;
		}

		public override string GetAsn1TypeName() { return "ItsXferPosition"; }

		/// <summary>
		/// Nothing to check: both members are value types that cannot be null, and no constraints
		/// are declared on them here.
		/// </summary>
		public override void Validate()
		{
		}
		/// <summary>
		/// Both members are ints, so assigning them copies the values and the new object shares no
		/// state with this one.
		/// </summary>
		public override object Copy()
		{
			ItsXferPosition newObj = new ItsXferPosition();

			newObj.gnlongitude = this.gnlongitude;
			newObj.gnlatitude = this.gnlatitude;

			return newObj;
		}

		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();

				prt.Write("gnlongitude ");
				prt.Write(this.gnlongitude);
				prt.WriteLine(",");
				prt.Write("gnlatitude ");
				prt.Write(this.gnlatitude);

				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				try
				{
					// With no declared range, the integer is written in unconstrained form.
					// DecodePer reads it back with DecodeUnconstrainedInteger in the same
					// longitude-then-latitude order.
					enc.EncodeUnconstrainedInteger(this.gnlongitude);
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnlongitude", "int", "gnlongitude", "INTEGER", false);
					throw;
				}
				try
				{
					enc.EncodeUnconstrainedInteger(this.gnlatitude);
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnlatitude", "int", "gnlatitude", "INTEGER", false);
					throw;
				}

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferPosition", null, "ItsXferPosition", false);
				throw;
			}
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				try
				{
					this.gnlongitude = dec.DecodeUnconstrainedInteger();
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnlongitude", "int", "gnlongitude", "INTEGER", false);
					throw;
				}
				try
				{
					this.gnlatitude = dec.DecodeUnconstrainedInteger();
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnlatitude", "int", "gnlatitude", "INTEGER", false);
					throw;
				}

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferPosition", null, "ItsXferPosition", false);
				throw;
			}
		}

		/// <summary>
		/// Writes each coordinate in its own element, inside the ItsXferPosition wrapper unless
		/// encodeContentOnly is set, using the element names DecodeXer expects.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{

				if (!encodeContentOnly) enc.StartTag("ItsXferPosition");

				try
				{
					enc.StartTag("gnlongitude");
					enc.EncodeInteger(this.gnlongitude);
					enc.EndTag("gnlongitude");
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnlongitude", "int", "gnlongitude", "INTEGER", false);
					throw;
				}
				try
				{
					enc.StartTag("gnlatitude");
					enc.EncodeInteger(this.gnlatitude);
					enc.EndTag("gnlatitude");
				}
				catch (Exception __lanviria_e)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnlatitude", "int", "gnlatitude", "INTEGER", false);
					throw;
				}

				if (!encodeContentOnly) enc.EndTag("ItsXferPosition");

			}
			catch (Exception __lanviria_e)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "", "ItsXferPosition", null, "ItsXferPosition", false);
				throw;
			}

		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly) dec.StartTag("ItsXferPosition");

				dec.StartTag("gnlongitude");
				{
					try
					{
						// DecodeInt reads this element's content into an int. Longitude must come
						// first, and the HasMoreItems check below rejects any trailing element.
						this.gnlongitude = dec.DecodeInt();
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnlongitude", "int", "gnlongitude", "INTEGER", false);
						throw;
					}
				}
				dec.EndTag("gnlongitude");
				dec.StartTag("gnlatitude");
				{
					try
					{
						this.gnlatitude = dec.DecodeInt();
					}
					catch (Exception __lanviria_e)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(__lanviria_e, "gnlatitude", "int", "gnlatitude", "INTEGER", false);
						throw;
					}
				}
				dec.EndTag("gnlatitude");

				if (dec.HasMoreItems())
					throw new Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": \'" + dec.StartTag() + "\'");
				if (!decodeContentOnly) dec.EndTag("ItsXferPosition");

			}
			catch (Lanviria.Asn1.Asn1Exception __asn1Exception)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(__asn1Exception, "", "ItsXferPosition", null, "ItsXferPosition", false);
				throw;
			}
		}
	}

}
