/*
 * Stores a list of entries that each pair an integer its_aid with a byte array ssp, and converts
 * the list to and from ASN.1 PER and XER and value notation. The class is itself a List, so
 * callers add and remove entries directly. Every conversion walks the list in index order and
 * handles each entry's two fields inline. PER encoding splits the item count into length
 * fragments, and decoding reads fragments until the last one is signalled. Errors are rethrown
 * with the index of the element and then the list name as context.
 */
namespace ITS_Application.App_Rsu_CommunicationPDU
{
	using System;
	using Lanviria.Asn1;
	using System.Collections.Generic;

	/// <summary>
	/// Inherits List behaviour, so it may hold null entries. Copy and value notation keep or print
	/// them.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.CollectionDataContract(Namespace="App-Rsu-CommunicationPDU", Name="Permissions")]
	public class Permissions : System.Collections.Generic.List<Permissions.Element>
	{
		public Permissions()
		{
		}

		public Permissions(System.Collections.Generic.IEnumerable<Permissions.Element> collection) : base(collection)
		{
		}

		public Permissions(int capacity) : base(capacity)
		{
		}

		/// <summary>
		/// Neither field is range-checked. Validate only requires ssp to be non-null.
		/// </summary>
		[Serializable]
		[System.Runtime.Serialization.DataContract(Namespace="App-Rsu-CommunicationPDU")]
		public class Element
		{
			[System.Runtime.Serialization.DataMember(Name="its-aid", IsRequired=true)]
			 public int its_aid { get; set; }
			[System.Runtime.Serialization.DataMember(Name="ssp", IsRequired=true)]
			 public byte[] ssp { get; set; }

			/// <summary>
			/// Matching its_aid values and content-equal ssp arrays make two entries equal. Two
			/// null ssp arrays count as equal.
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
				if (this.GetType() != right.GetType())
				{
					return false;
				}
				Element obj = right as Element;
				// its_aid
				if (this.its_aid != obj.its_aid)
				{
					return false;
				}
				// ssp - OCTET STRING
				if (this.ssp != null)
				{
					if (!Lanviria.Asn1.Internal.Comparer.CompareArrays<byte>(this.ssp, obj.ssp))
					{
						return false;
					}
				}
				else if (obj.ssp != null)
				{
					return false;
				}
				return true;
			}


			public override int GetHashCode()
			{
				int hash = this.GetType().GetHashCode();
				hash = hash ^ this.its_aid.GetHashCode();			// its_aid
				// ssp - OCTET STRING
				if (this.ssp != null)
				{
					hash = hash ^ Lanviria.Asn1.Internal.Comparer.HashArray<byte>(this.ssp);
				}

				return hash;
			}
		}

		/// <summary>
		/// The exact types must match. Element comparison is done by CompareSeqOf.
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
			if (this.GetType() != right.GetType())
			{
				return false;
			}
			Permissions obj = right as Permissions;
			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<Permissions.Element>(this, obj);
		}


		public override int GetHashCode()
		{
			// Mixes the list type's hash with the library's hash of the elements.
			return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<Permissions.Element>(this);
		}


		public override string ToString()
		{
			// Builds the text from PrintAsn1ValueNotation.
			return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
		}

		/// <summary>
		/// Rejects the first element whose ssp is null, and reports its index as "[i]".
		/// </summary>
		public void Validate()
		{
			try
			{
				for (int i_0 = 0; i_0 < this.Count; i_0++)
				{
					try
					{
						// ssp - OCTET STRING
						try
						{
							if (this[i_0].ssp == null)
							{
								throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
							}
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "ssp", "byte[]", "ssp", "OCTET STRING");
							throw;
						}
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "[" + i_0 + "]", "Element" , "#" + i_0.ToString(), "SEQUENCE");
						throw;
					}
				}
			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "Permissions", null, "Permissions");
				throw;
			}
		}

		/// <summary>
		/// Copies each element in order, with ssp arrays copied through CopyByteArray. Null entries
		/// stay null, so indexes line up with the source.
		/// </summary>
		public object Copy()
		{
			Permissions new_ = new Permissions();
			for (int i = 0; i < this.Count; i++)
			{
				Permissions.Element Element = null;
				if (this[i] != null)
				{
					Element = new Permissions.Element();
					Element.its_aid = this[i].its_aid;
					// ssp - OCTET STRING
					Element.ssp = Lanviria.Asn1.Internal.CopyUtil.CopyByteArray(this[i].ssp);
				}
				new_.Add(Element);
			}
			return new_;
		}

		/// <summary>
		/// Writes the elements comma-separated inside one pair of braces. An empty list prints just
		/// the open and close of the constructed value.
		/// </summary>
		public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				const string itemSeparator = ",";

				prt.BeginConstructedValue();
				for (int i_0 = 0; i_0 < this.Count; i_0++)
				{
					// The separator goes before every element except the first, so there is no
					// trailing comma.
					if (i_0 > 0)
					{
						prt.Write(itemSeparator);
					}
					if (this[i_0] == null)
					{
						prt.Write("<<<NULL>>>");
					}
					else
					{
						prt.BeginConstructedValue();
						prt.WriteLine();
						prt.Write("its-aid ");
						// its_aid
						prt.Write(this[i_0].its_aid);
						prt.WriteLine(",");

						prt.Write("ssp ");
						// ssp - OCTET STRING
						if (this[i_0].ssp == null)
						{
							prt.Write("<<<NULL>>>");
						}
						else
						{
							prt.PrintOctetString(this[i_0].ssp);
						}
						prt.EndConstructedValue();
					}
				}
				prt.EndConstructedValue();
			}
			catch (System.Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}



		/// <summary>
		/// Writes the elements as a PER length-prefixed sequence. EncodeLength returns how many
		/// items the current length fragment covers, and the loop encodes exactly that many before
		/// moving on. An empty list still makes one EncodeLength(0) call, and the do-while runs
		/// once.
		/// </summary>
		public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				int i_0 = 0;
				int idx_0 = 0;
				int remaining_length_0 = 0;
				int num_items = this.Count;
				do
				{
					// remaining_length_0 may be less than num_items when the count is split into
					// fragments. idx_0 tracks where the next fragment starts.
					remaining_length_0 = enc.EncodeLength(num_items);
					for (i_0 = idx_0; i_0 < idx_0 + remaining_length_0; i_0++)
					{
						try
						{
							// its_aid
							try
							{
								enc.EncodeUnconstrainedInteger(this[i_0].its_aid);
							}
							catch (Exception e_)
							{
								Asn1Exception.AppendContext(e_, "its_aid", "int", "its-aid", "INTEGER");
								throw;
							}
							// ssp - OCTET STRING
							try
							{
								enc.EncodeOctetString(this[i_0].ssp);
							}
							catch (Exception e_)
							{
								Asn1Exception.AppendContext(e_, "ssp", "byte[]", "ssp", "OCTET STRING");
								throw;
							}
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "[" + i_0 + "]", "Element" , "#" + i_0.ToString(), "SEQUENCE");
							throw;
						}
					}
					idx_0 = idx_0 + remaining_length_0;
					num_items = num_items - (int)remaining_length_0;
				}
				while (num_items > 0);
				// If the last fragment held 16384 or more items and used them all up, a zero byte
				// is written as a closing empty length. For example, a final call returning 16384
				// with nothing left adds the byte.
				if ((remaining_length_0 >= 16384) && (num_items == 0))
				{
					enc.Output.Write8BitInt(0);
				}
			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "Permissions", null, "Permissions");
				throw;
			}
		}


		/// <summary>
		/// Appends decoded elements to the existing contents without clearing first, so decoding
		/// into a non-empty list keeps the old items in front.
		/// </summary>
		public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				int i_0 = 0;
				int total_length = 0;
				bool isLastFragment = false;
				do
				{
					// The loop repeats while isLastFragment is false, so this decoder's end signal
					// must be read from DecodeLength's out value as it is given.
					total_length = dec.DecodeLength(out isLastFragment);
					// i_0 restarts at 0 for each fragment, so an index in an error message counts
					// from the start of its fragment, not from the whole list.
					for (i_0 = 0; i_0 < total_length; i_0++)
					{
						try
						{
							Element Element = new Element();
							// its_aid
							try
							{
								Element.its_aid = dec.DecodeUnconstrainedInteger();
							}
							catch (Exception e_)
							{
								Asn1Exception.AppendContext(e_, "its_aid", "int", "its-aid", "INTEGER");
								throw;
							}
							// ssp - OCTET STRING
							try
							{
								Element.ssp = dec.DecodeOctetString();
							}
							catch (Exception e_)
							{
								Asn1Exception.AppendContext(e_, "ssp", "byte[]", "ssp", "OCTET STRING");
								throw;
							}
	
							this.Add(Element);
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "[" + i_0 + "]", "Element" , "#" + i_0.ToString(), "SEQUENCE");
							throw;
						}
					}
				}
				while (!isLastFragment);
			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "Permissions", null, "Permissions");
				throw;
			}
		}



		//  XER Encoding. 
		public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			// Each element is wrapped in its own SEQUENCE tag, holding its-aid and ssp in that
			// order.
			try
			{
				int i_0 = 0;
				int count_0 = this.Count;
				if (!encodeContentOnly)
				{
					enc.StartTag("Permissions");
				}
				while (i_0 < count_0)
				{
					try
					{
						// i_0 is incremented only after the element's closing tag, so an error
						// reports the index of the element being written.
						enc.StartTag("SEQUENCE");
						// its_aid
						try
						{
							enc.StartTag("its-aid");
							enc.EncodeInteger(this[i_0].its_aid);
							enc.EndTag("its-aid");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "its_aid", "int", "its-aid", "INTEGER");
							throw;
						}
						// ssp - OCTET STRING
						try
						{
							enc.StartTag("ssp");
							enc.EncodeOctetString(this[i_0].ssp);
							enc.EndTag("ssp");
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "ssp", "byte[]", "ssp", "OCTET STRING");
							throw;
						}

						enc.EndTag("SEQUENCE");
						i_0++;
					}
					catch (Exception e_)
					{
						Asn1Exception.AppendContext(e_, "[" + i_0 + "]", "Element" , "#" + i_0.ToString(), "SEQUENCE");
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("Permissions");
				}
			}
			catch (Exception e_)
			{
				Asn1Exception.AppendContext(e_, "", "Permissions", null, "Permissions");
				throw;
			}
		}

		//  XER Decoding. 
		public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			// Reads SEQUENCE elements until the decoder reports no more items, and appends each
			// one to the list.
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("Permissions");
				}
				try
				{
					while (dec.HasMoreItems())
					{
						dec.StartTag("SEQUENCE");
						Element Element = new Element();

						// its_aid
						dec.StartTag("its-aid");
						try
						{
							Element.its_aid = dec.DecodeInt();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "its_aid", "int", "its-aid", "INTEGER");
							throw;
						}
						dec.EndTag("its-aid");
						// ssp - OCTET STRING
						dec.StartTag("ssp");
						try
						{
							Element.ssp = dec.DecodeOctetString();
						}
						catch (Exception e_)
						{
							Asn1Exception.AppendContext(e_, "ssp", "byte[]", "ssp", "OCTET STRING");
							throw;
						}
						dec.EndTag("ssp");
						// An element holding anything after ssp is rejected as an unknown field.
						if (dec.HasMoreItems())
						{
							throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '"+ dec.StartTag() +"'");
						}
						// The entry is added before its closing SEQUENCE tag is read. If that tag
						// then fails, the entry stays in the list.
						this.Add(Element);
						dec.EndTag("SEQUENCE");
					}
				}
				catch (Exception e_)
				{
					// this.Count is used as the index, so it counts pre-existing entries and any
					// entry already added above.
					Asn1Exception.AppendContext(e_, "[" + this.Count + "]", "Element" , "#" + this.Count.ToString(), "SEQUENCE");
					throw;
				}

				if (!decodeContentOnly)
				{
					dec.EndTag("Permissions");
				}
			}
			catch (Asn1Exception e_)
			{
				// Only Asn1Exception gets the list-level context here. Other exception types pass
				// through with only the element context.
				Asn1Exception.AppendContext(e_, "", "Permissions", null, "Permissions");
				throw;
			}
		}
	}
}
