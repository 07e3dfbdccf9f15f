/*
 * Holds a parking-data Operator record and moves it between its in-memory form and ASN.1
 * encodings. The record has one mandatory name string and five optional members: a url, a list of
 * administrative addresses, a postal address, and two nullable period bounds. It can be checked
 * with Validate, compared, hashed, copied and printed as value notation. It can also be encoded
 * and decoded in PER and in XER. In every path the members are handled in the same fixed order:
 * name, url, administrativeAddresses, postalAddress, validityStartOfPeriod, validityEndOfPeriod.
 * Each PER decoder or XER decoder depends on reading them in exactly the order its encoder wrote
 * them.
 */
using System;

using System.Runtime.Serialization;

using System.Collections.Generic;

using Lanviria.Asn1;

using Lanviria.Asn1.Internal;



namespace ITS_Application.ParkingData
{
	/// <summary>
	/// Serializable data contract whose members map one-to-one onto ASN.1 components; a null member
	/// means the optional component is absent, and the codecs below rely on that null test.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="ParkingData", Name="Operator")]
	public class Operator : BaseType
	{
		#region Public/internal properties

		/// <summary>
		/// Mandatory component: Validate throws when it is null, and PER always encodes it with no
		/// presence bit.
		/// </summary>
		[DataMember(Name="name", IsRequired=true)]
		public string name
		{
			set;
			get;
		}

		/// <summary>
		/// Optional string; PER marks its presence with bit 0x80 of the preamble.
		/// </summary>
		[DataMember(Name="url")]
		public string url
		{
			set;
			get;
		}

		/// <summary>
		/// Optional SEQUENCE OF Address; presence bit 0x40. A non-null but empty list still counts
		/// as present and is encoded with a zero length.
		/// </summary>
		[DataMember(Name="administrativeAddresses")]
		public administrativeAddressesType administrativeAddresses
		{
			set;
			get;
		}

		/// <summary>
		/// Optional nested Address; presence bit 0x20.
		/// </summary>
		[DataMember(Name="postalAddress")]
		public Address postalAddress
		{
			set;
			get;
		}

		/// <summary>
		/// Optional value carried as a double, labelled DateTime in error contexts; presence bit
		/// 0x10.
		/// </summary>
		[DataMember(Name="validityStartOfPeriod")]
		public double? validityStartOfPeriod
		{
			set;
			get;
		}

		/// <summary>
		/// Optional value carried as a double, labelled DateTime in error contexts; presence bit
		/// 0x08.
		/// </summary>
		[DataMember(Name="validityEndOfPeriod")]
		public double? validityEndOfPeriod
		{
			set;
			get;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Value equality, checked member by member. Two nulls match, but null against a value does
		/// not. The list is compared through Comparer.CompareSeqOf and the nested address through
		/// Address.Equals. A subclass instance never equals an Operator because the runtime types
		/// must match.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}

			if (ReferenceEquals(this, right))
			{
				return true;
			}

			if (GetType() != right.GetType())
			{
				return false;
			}

			var src = right as Operator;

			if (name != null)
			{
				if(!name.Equals(src.name))
				{
					return false;
				}
			}
			else if (src.name != null)
			{
				return false;
			}

			if (url != null)
			{
				if(!url.Equals(src.url))
				{
					return false;
				}
			}
			else if (src.url != null)
			{
				return false;
			}

			// The list comparison runs only when this side is non-null; a null list on this side
			// matches only a null list on the other side.
			if (administrativeAddresses != null)
			{
				if(!Comparer.CompareSeqOf(administrativeAddresses, src.administrativeAddresses))
				{
					return false;
				}
			}
			else if (src.administrativeAddresses != null)
			{
				return false;
			}

			if (postalAddress != null)
			{
				if(!postalAddress.Equals(src.postalAddress))
				{
					return false;
				}
			}
			else if (src.postalAddress != null)
			{
				return false;
			}

			// Nullable<double>.Equals is true when both hold the same value, so 2.0 and 2.0 match
			// while 2.0 and null do not.
			if (validityStartOfPeriod == null)
			{
				if (src.validityStartOfPeriod != null)
				{
					return false;
				}
			}
			else
			{
				if(!validityStartOfPeriod.Equals(src.validityStartOfPeriod))
				{
					return false;
				}
			}

			if (validityEndOfPeriod == null)
			{
				if (src.validityEndOfPeriod != null)
				{
					return false;
				}
			}
			else
			{
				if(!validityEndOfPeriod.Equals(src.validityEndOfPeriod))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Starts from the type hash and XORs in the hash of each non-null member. Null members
		/// contribute nothing, which keeps objects that Equals treats as equal on the same hash.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = GetType().GetHashCode();

			if (name != null)
			{
				hash = hash ^ name.GetHashCode();
			}

			if (url != null)
			{
				hash = hash ^ url.GetHashCode();
			}

			if (administrativeAddresses != null)
			{
				hash = hash ^ Comparer.HashSeqOf(administrativeAddresses);
			}

			if (postalAddress != null)
			{
				hash = hash ^ postalAddress.GetHashCode();
			}

			if (validityStartOfPeriod != null)
			{
				hash = hash ^ validityStartOfPeriod.GetHashCode();
			}

			if (validityEndOfPeriod != null)
			{
				hash = hash ^ validityEndOfPeriod.GetHashCode();
			}

			return hash;
		}

		/// <summary>
		/// Name used for this type in ASN.1 contexts.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return "Operator";
		}

		/// <summary>
		/// Checks the record and throws on the first bad component. Each member's try/catch adds
		/// that member's context and rethrows. The outer catch then adds the Operator context, so
		/// the error carries the whole path from the record down to the failing field.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					// name is required, so a null value fails here before any string-constraint
					// check runs.
					if (name == null)
					{
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}

					Validator.ValidateKMCString(name, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"name", typeName:"string", fieldName:"name", fieldTypeName:"IA5String", isChoice:false);
					throw;
				}

				try
				{
					if (url != null)
					{
						Validator.ValidateKMCString(url, _InternalMetadata.CommonMetaData.S0);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"url", typeName:"string", fieldName:"url", fieldTypeName:"IA5String", isChoice:false);
					throw;
				}

				try
				{
					if (administrativeAddresses != null)
					{
						// Elements are validated in index order. A failure at index 2 gets "[2]"
						// and "#2" as context before the list-level context is added.
						for (int i=0; i<administrativeAddresses.Count; i++)
						{
							try
							{
								administrativeAddresses[i].Validate();
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, varName:string.Format("[{0}]", i), typeName:"Address", fieldName:$"#{i}", fieldTypeName:"Address", isChoice:false);
								throw;
							}
						}

						int size = administrativeAddresses.Count;

						if (size < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"administrativeAddresses", typeName:"administrativeAddressesType", fieldName:"administrativeAddresses", fieldTypeName:"SEQUENCE OF", isChoice:false);
					throw;
				}

				// postalAddress validates itself only when present; an absent optional member is
				// always valid.
				try
				{
					if (postalAddress != null)
					{
						postalAddress.Validate();
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"postalAddress", typeName:"Address", fieldName:"postalAddress", fieldTypeName:"Address", isChoice:false);
					throw;
				}

				try
				{
					if (validityStartOfPeriod != null)
					{
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"validityStartOfPeriod.Value", typeName:"double", fieldName:"validityStartOfPeriod", fieldTypeName:"DateTime", isChoice:false);
					throw;
				}

				try
				{
					if (validityEndOfPeriod != null)
					{
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"validityEndOfPeriod.Value", typeName:"double", fieldName:"validityEndOfPeriod", fieldTypeName:"DateTime", isChoice:false);
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, varName:"", typeName:"Operator", fieldName:null, fieldTypeName:"Operator", isChoice:false);
				throw;
			}
		}

		/// <summary>
		/// Builds a new Operator. Strings and nullable doubles are assigned directly. A new list is
		/// built, and each address goes through CopyUtil.CopyType, so the copy and the source never
		/// share the same list object.
		/// </summary>
		public override object Copy()
		{
			var dst = new Operator();

			dst.name = name;

			dst.url = url;

			administrativeAddressesType administrativeAddressesSrcValues = this.administrativeAddresses;
			administrativeAddressesType administrativeAddressesDstValues = null;

			if (administrativeAddressesSrcValues != null)
			{
				// A null source list stays null in the copy, which keeps the member absent rather
				// than turning it into an empty list.
				administrativeAddressesDstValues = new administrativeAddressesType();

				for (int i = 0; i < administrativeAddressesSrcValues.Count; i++)
				{
					administrativeAddressesDstValues.Add(CopyUtil.CopyType(administrativeAddressesSrcValues[i]));
				}
			}
			dst.administrativeAddresses = administrativeAddressesDstValues;

			// The single nested address is passed through CopyUtil.CopyType, the same helper used
			// for list elements.
			dst.postalAddress = CopyUtil.CopyType(postalAddress);

			dst.validityStartOfPeriod = validityStartOfPeriod;

			dst.validityEndOfPeriod = validityEndOfPeriod;

			return dst;
		}

		#endregion

		#region Protected and internal methods

		/// <summary>
		/// Writes the record as a braced, comma-separated list of "member value" pairs. name is
		/// always printed, and only the optional members that are set follow it.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();

				prt.WriteLine();

				prt.Write("name ");

				// A null mandatory name is printed as a marker instead of failing, so a half-built
				// record can still be shown.
				if (name == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintString(name);
				}

				if (url != null)
				{
					prt.WriteLine(",");

					prt.Write("url ");

					prt.PrintString(url);
				}

				if (administrativeAddresses != null)
				{
					prt.WriteLine(",");

					prt.Write("administrativeAddresses ");

					prt.BeginConstructedValue();

					// Elements are joined by commas within the inner braces; null elements print
					// as the same marker as a null name.
					for (int i = 0; i < administrativeAddresses.Count; i++)
					{
						if (i != 0)
						{
							prt.Write(",");
						}

						if (administrativeAddresses[i] == null)
						{
							prt.Write("<<<NULL>>>");
						}
						else
						{
							prt.PrintContent(administrativeAddresses[i]);
						}
					}

					prt.EndConstructedValue();
				}

				if (postalAddress != null)
				{
					prt.WriteLine(",");

					prt.Write("postalAddress ");

					prt.PrintContent(postalAddress);
				}

				if (validityStartOfPeriod != null)
				{
					prt.WriteLine(",");

					prt.Write("validityStartOfPeriod ");

					prt.PrintDouble((double)validityStartOfPeriod);
				}

				if (validityEndOfPeriod != null)
				{
					prt.WriteLine(",");

					prt.Write("validityEndOfPeriod ");

					prt.PrintDouble((double)validityEndOfPeriod);
				}

				prt.EndConstructedValue();
			}
			catch
			{
				// Resets the printer's indentation before rethrowing, so a failure partway through
				// does not leave the shared helper at a nested indent level.
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// PER encoding starts with a 5-bit presence bitmap for the optional members, followed by
		/// the present components in declaration order. Absent members take no space beyond their
		/// bit.
		/// </summary>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// Builds the bitmap in the top bits of one byte. Example: with url and
				// postalAddress set, the byte is 0x80|0x20 = 0xA0, and the five bits written are
				// 10100.
				var preamble = new byte[1];
				preamble[0] |= (byte)((this.url != null) ? 0x80:0);
				preamble[0] |= (byte)((this.administrativeAddresses != null) ? 0x40:0);
				preamble[0] |= (byte)((this.postalAddress != null) ? 0x20:0);
				preamble[0] |= (byte)((this.validityStartOfPeriod != null) ? 0x10:0);
				preamble[0] |= (byte)((this.validityEndOfPeriod != null) ? 0x8:0);

				// Only the first 5 bits go out, one per optional member; the other 3 bits of the
				// byte are never written.
				enc.Output.WriteBits(preamble, 0, 5);

				try
				{
					// name has no presence bit; the decoder always reads it right after the
					// bitmap.
					enc.EncodeKMCString(name, _InternalMetadata.CommonMetaData.S0);

				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"name", typeName:"string", fieldName:"name", fieldTypeName:"IA5String", isChoice:false);
					throw;
				}

				try
				{
					if (url != null)
					{
						enc.EncodeKMCString(url, _InternalMetadata.CommonMetaData.S0);

					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"url", typeName:"string", fieldName:"url", fieldTypeName:"IA5String", isChoice:false);
					throw;
				}

				try
				{
					if (administrativeAddresses != null)
					{
						// Writes the list as a length followed by the elements, possibly in
						// several length-prefixed blocks. offset tracks the next element to write
						// and originalCount tracks how many remain.
						int originalCount = administrativeAddresses.Count;
						int index = 0;
						int offset = 0;
						int blockSize = 0;

						do
						{
							// EncodeLength writes a length for the remaining count and returns how
							// many elements this block carries. The loop then writes exactly that
							// many elements and repeats until none remain.
							blockSize = enc.EncodeLength(originalCount);

							for (index = offset; index < (offset + blockSize); index++)
							{
								try
								{
									enc.EncodeType(administrativeAddresses[index]);
								}
								catch (Exception e)
								{
									Asn1Exception.AppendContext(e, varName:string.Format("[{0}]", index), typeName:"Address", fieldName:$"#{index}", fieldTypeName:"Address", isChoice:false);
									throw;
								}
							}

							offset += blockSize;
							originalCount = originalCount - blockSize;

						} while (originalCount > 0);

						// Follows the PER fragmentation rule: when the last block was a full
						// fragment of 16384 or more and it used up the list, a zero length octet
						// is written to close the sequence.
						if ((blockSize >= 16384) && (originalCount == 0))
						{
							enc.Output.Write8BitInt(0);
						}
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"administrativeAddresses", typeName:"administrativeAddressesType", fieldName:"administrativeAddresses", fieldTypeName:"SEQUENCE OF", isChoice:false);
					throw;
				}

				try
				{
					if (postalAddress != null)
					{
						enc.EncodeType(postalAddress);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"postalAddress", typeName:"Address", fieldName:"postalAddress", fieldTypeName:"Address", isChoice:false);
					throw;
				}

				try
				{
					if (validityStartOfPeriod != null)
					{
						enc.EncodeDouble((double)validityStartOfPeriod);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"validityStartOfPeriod.Value", typeName:"double", fieldName:"validityStartOfPeriod", fieldTypeName:"DateTime", isChoice:false);
					throw;
				}

				try
				{
					if (validityEndOfPeriod != null)
					{
						enc.EncodeDouble((double)validityEndOfPeriod);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"validityEndOfPeriod.Value", typeName:"double", fieldName:"validityEndOfPeriod", fieldTypeName:"DateTime", isChoice:false);
					throw;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, varName:"", typeName:"Operator", fieldName:null, fieldTypeName:"Operator", isChoice:false);
				throw;
			}
		}

		/// <summary>
		/// Reads the same layout that EncodePer writes. Every optional member is either decoded or
		/// reset to null, so decoding into a reused instance leaves no values behind from an
		/// earlier record.
		/// </summary>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				var preamble = new byte[1];
				// Reads the 5 presence bits into the top of preamble[0], so the same masks as the
				// encoder (0x80 down to 0x08) test each optional member.
				dec.Input.ReadBits(preamble, 5);

				try
				{
					name = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"name", typeName:"string", fieldName:"name", fieldTypeName:"IA5String", isChoice:false);
					throw;
				}

				// The url string follows in the stream only when its presence bit is set.
				if ((preamble[0] & 0x80) != 0)
				{
					try
					{
						url = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"url", typeName:"string", fieldName:"url", fieldTypeName:"IA5String", isChoice:false);
						throw;
					}
				}
				else
				{
					url = null;
				}

				if ((preamble[0] & 0x40) != 0)
				{
					try
					{
						administrativeAddressesType administrativeAddressesValues = new administrativeAddressesType();

						int index = 0;
						int blockSize = 0;
						bool lastFragment = false;

						// Reads length-prefixed blocks and appends each block's elements to a
						// fresh list until the decoder reports the last fragment. The member is
						// assigned only after every block has been read.
						do
						{
							// The returned count is the number of elements in this block;
							// lastFragment tells the loop whether another length follows.
							blockSize = dec.DecodeLength(out lastFragment);

							for (index = 0; index < blockSize; index++)
							{
								try
								{
									var administrativeAddressesValue = new Address();
									dec.DecodeType(administrativeAddressesValue);
									administrativeAddressesValues.Add(administrativeAddressesValue);
								}
								catch (Exception e)
								{
									Asn1Exception.AppendContext(e, varName:string.Format("[{0}]", index), typeName:"Address", fieldName:$"#{index}", fieldTypeName:"Address", isChoice:false);
									throw;
								}
							}

						} while (!lastFragment);

						administrativeAddresses = administrativeAddressesValues;
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"administrativeAddresses", typeName:"administrativeAddressesType", fieldName:"administrativeAddresses", fieldTypeName:"SEQUENCE OF", isChoice:false);
						throw;
					}
				}
				else
				{
					administrativeAddresses = null;
				}

				if ((preamble[0] & 0x20) != 0)
				{
					try
					{
						var postalAddressValue = new Address();
						dec.DecodeType(postalAddressValue);
						postalAddress = postalAddressValue;
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"postalAddress", typeName:"Address", fieldName:"postalAddress", fieldTypeName:"Address", isChoice:false);
						throw;
					}
				}
				else
				{
					postalAddress = null;
				}

				if ((preamble[0] & 0x10) != 0)
				{
					try
					{
						validityStartOfPeriod = dec.DecodeDouble();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"validityStartOfPeriod", typeName:"double", fieldName:"validityStartOfPeriod", fieldTypeName:"DateTime", isChoice:false);
						throw;
					}
				}
				else
				{
					validityStartOfPeriod = null;
				}

				if ((preamble[0] & 0x8) != 0)
				{
					try
					{
						validityEndOfPeriod = dec.DecodeDouble();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"validityEndOfPeriod", typeName:"double", fieldName:"validityEndOfPeriod", fieldTypeName:"DateTime", isChoice:false);
						throw;
					}
				}
				else
				{
					validityEndOfPeriod = null;
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, varName:"", typeName:"Operator", fieldName:null, fieldTypeName:"Operator", isChoice:false);
				throw;
			}
		}

		/// <summary>
		/// Writes each present member as an element named after it, inside an Operator element.
		/// When encodeContentOnly is set, the outer Operator tag is left off, so a caller can
		/// supply its own enclosing tag, as this method does for postalAddress.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// The outer tag is written only for top-level use; nested calls pass true and wrap
				// the content themselves.
				if (!encodeContentOnly)
				{
					enc.StartTag("Operator");
				}

				try
				{
					enc.StartTag("name");

					enc.EncodeString(name);

					enc.EndTag("name");
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"name", typeName:"string", fieldName:"name", fieldTypeName:"IA5String", isChoice:false);
					throw;
				}

				if (url != null)
				{
					try
					{
						enc.StartTag("url");

						enc.EncodeString(url);

						enc.EndTag("url");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"url", typeName:"string", fieldName:"url", fieldTypeName:"IA5String", isChoice:false);
						throw;
					}
				}

				if (administrativeAddresses != null)
				{
					int index = 0;

					try
					{
						administrativeAddressesType administrativeAddressesValues = this.administrativeAddresses;

						int originalCount = administrativeAddressesValues.Count;

						enc.StartTag("administrativeAddresses");

						while (index < originalCount)
						{
							try
							{
								// Each list element is wrapped in its own Address tag, and its
								// content is encoded with the content-only flag so that no second
								// type tag is added.
								enc.StartTag("Address");

								enc.EncodeType(administrativeAddressesValues[index], true);

								enc.EndTag("Address");

								index += 1;
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, varName:string.Format("[{0}]", index), typeName:"Address", fieldName:$"#{index}", fieldTypeName:"Address", isChoice:false);
								throw;
							}
						}

						enc.EndTag("administrativeAddresses");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"administrativeAddresses", typeName:"administrativeAddressesType", fieldName:"administrativeAddresses", fieldTypeName:"SEQUENCE OF", isChoice:false);
						throw;
					}
				}

				if (postalAddress != null)
				{
					try
					{
						enc.StartTag("postalAddress");

						enc.EncodeType(postalAddress, true);

						enc.EndTag("postalAddress");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"postalAddress", typeName:"Address", fieldName:"postalAddress", fieldTypeName:"Address", isChoice:false);
						throw;
					}
				}

				if (validityStartOfPeriod != null)
				{
					try
					{
						enc.StartTag("validityStartOfPeriod");

						enc.EncodeDouble((double)validityStartOfPeriod);

						enc.EndTag("validityStartOfPeriod");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"validityStartOfPeriod.Value", typeName:"double", fieldName:"validityStartOfPeriod", fieldTypeName:"DateTime", isChoice:false);
						throw;
					}
				}

				if (validityEndOfPeriod != null)
				{
					try
					{
						enc.StartTag("validityEndOfPeriod");

						enc.EncodeDouble((double)validityEndOfPeriod);

						enc.EndTag("validityEndOfPeriod");
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"validityEndOfPeriod.Value", typeName:"double", fieldName:"validityEndOfPeriod", fieldTypeName:"DateTime", isChoice:false);
						throw;
					}
				}

				if (!encodeContentOnly)
				{
					enc.EndTag("Operator");
				}
			}
			catch (Exception e)
			{
				Asn1Exception.AppendContext(e, varName:"", typeName:"Operator", fieldName:null, fieldTypeName:"Operator", isChoice:false);
				throw;
			}
		}

		/// <summary>
		/// Reads the XER form that EncodeXer writes. Members must appear in declaration order,
		/// because each optional tag is tested only once, at its own position in the sequence.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("Operator");
				}

				// name is mandatory, so its start tag is required and not probed; a missing name
				// fails here.
				dec.StartTag("name");

				try
				{
					name = dec.DecodeString();
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, varName:"name", typeName:"string", fieldName:"name", fieldTypeName:"IA5String", isChoice:false);
					throw;
				}

				dec.EndTag("name");

				// An optional member is read only when its tag comes next. Otherwise it is set to
				// null and the next member is tried.
				if (dec.HasStartTag("url", false))
				{
					try
					{
						url = dec.DecodeString();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"url", typeName:"string", fieldName:"url", fieldTypeName:"IA5String", isChoice:false);
						throw;
					}
					dec.EndTag("url");
				}
				else
				{
					url = null;
				}

				if (dec.HasStartTag("administrativeAddresses", false))
				{
					try
					{
						administrativeAddressesType administrativeAddressesValues = new administrativeAddressesType();

						try
						{
							// Reads Address elements until the container has no more items; an
							// empty container gives an empty list, not null.
							while (dec.HasMoreItems())
							{
								var administrativeAddressesValue = new Address();

								dec.StartTag("Address");

								dec.DecodeType(administrativeAddressesValue, true);

								administrativeAddressesValues.Add(administrativeAddressesValue);

								dec.EndTag("Address");
							}
						}
						catch (Exception e)
						{
							Asn1Exception.AppendContext(e, varName:string.Format("[{0}]", administrativeAddressesValues.Count), typeName:"Address", fieldName:$"#{administrativeAddressesValues.Count}", fieldTypeName:"Address", isChoice:false);
							throw;
						}

						administrativeAddresses = administrativeAddressesValues;
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"administrativeAddresses", typeName:"administrativeAddressesType", fieldName:"administrativeAddresses", fieldTypeName:"SEQUENCE OF", isChoice:false);
						throw;
					}
					dec.EndTag("administrativeAddresses");
				}
				else
				{
					administrativeAddresses = null;
				}

				if (dec.HasStartTag("postalAddress", false))
				{
					try
					{
						var postalAddressValue = new Address();

						dec.DecodeType(postalAddressValue, true);

						postalAddress = postalAddressValue;
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"postalAddress", typeName:"Address", fieldName:"postalAddress", fieldTypeName:"Address", isChoice:false);
						throw;
					}
					dec.EndTag("postalAddress");
				}
				else
				{
					postalAddress = null;
				}

				if (dec.HasStartTag("validityStartOfPeriod", false))
				{
					try
					{
						validityStartOfPeriod = dec.DecodeDouble();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"validityStartOfPeriod.Value", typeName:"double", fieldName:"validityStartOfPeriod", fieldTypeName:"DateTime", isChoice:false);
						throw;
					}
					dec.EndTag("validityStartOfPeriod");
				}
				else
				{
					validityStartOfPeriod = null;
				}

				if (dec.HasStartTag("validityEndOfPeriod", false))
				{
					try
					{
						validityEndOfPeriod = dec.DecodeDouble();
					}
					catch (Exception e)
					{
						Asn1Exception.AppendContext(e, varName:"validityEndOfPeriod.Value", typeName:"double", fieldName:"validityEndOfPeriod", fieldTypeName:"DateTime", isChoice:false);
						throw;
					}
					dec.EndTag("validityEndOfPeriod");
				}
				else
				{
					validityEndOfPeriod = null;
				}

				// Any element still left after the last known member is reported as an unknown
				// field, with the offending tag name in the message.
				if (dec.HasMoreItems())
				{
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, $": '{dec.StartTag()}'");
				}

				if (!decodeContentOnly)
				{
					dec.EndTag("Operator");
				}
			}
			catch (Asn1Exception e)
			{
				// Only Asn1Exception gets the Operator context here; other exception types pass up
				// without it, unlike in the other codec methods.
				Asn1Exception.AppendContext(e, varName:"", typeName:"Operator", fieldName:null, fieldTypeName:"Operator", isChoice:false);
				throw;
			}
		}

		#endregion

		#region Public nested classes

		/// <summary>
		/// List type for the administrativeAddresses member, with value equality in place of List's
		/// reference equality.
		/// </summary>
		[Serializable]
		[CollectionDataContract(Namespace = "ParkingData")]
		public class administrativeAddressesType : List<Address>
		{
			public administrativeAddressesType()
			{
			}

			public administrativeAddressesType(int capacity) : base(capacity)
			{
			}

			public administrativeAddressesType(IEnumerable<Address> collection) : base(collection)
			{
			}

			/// <summary>
			/// Two lists are equal when they have the same runtime type and Comparer.CompareSeqOf
			/// accepts their contents; null is never equal.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null)
				{
					return false;
				}

				if (ReferenceEquals(this, right))
				{
					return true;
				}

				if (this.GetType() != right.GetType())
				{
					return false;
				}

				var src = right as administrativeAddressesType;

				return Comparer.CompareSeqOf(this, src);
			}

			/// <summary>
			/// Combines the type hash with Comparer.HashSeqOf of the contents, which follows the
			/// content-based Equals above.
			/// </summary>
			public override int GetHashCode()
			{
				return this.GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
			}
		}

		#endregion
	}
}
