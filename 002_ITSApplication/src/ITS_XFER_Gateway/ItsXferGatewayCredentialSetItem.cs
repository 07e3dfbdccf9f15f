/*
 * Holds an ASN.1 SEQUENCE of two required fields, ca and ps, each a list of ItsXferCaPs. It gives
 * that value equality, hashing, validation, copying, value-notation printing, and PER and XER
 * encoding and decoding. Every operation handles ca before ps, and each decoder reads the fields
 * in the order its encoder writes them. A failure in any element is rethrown after context is
 * added at element, field and type level, which builds a path to the failing item. Validate
 * rejects a null list, and the encoders read Count directly, so both lists must be set before
 * encoding.
 */
namespace ITS_Application.ITS_XFER_Gateway
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using Lanviria.Asn1;
	
	/// <summary>
	/// Data-contract serialization marks both ca and ps as required members.
	/// </summary>
	[DataContract(Namespace = "ITS-XFER-Gateway", Name = "ItsXferGatewayCredentialSetItem", IsReference = false)]
	[Serializable()]
	public class ItsXferGatewayCredentialSetItem : Lanviria.Asn1.BaseType // SEQUENCE
	{
		[DataMember(Name = "ca", IsRequired = true)]
		public caType ca { get; set; }
		
		[DataMember(Name = "ps", IsRequired = true)]
		public psType ps { get; set; }
		
		
		/// <summary>
		/// A list type for the ca field; its Equals and GetHashCode compare contents rather than
		/// list identity.
		/// </summary>
		[System.Runtime.Serialization.CollectionDataContract(Namespace = "ITS-XFER-Gateway", IsReference = false)]
		[Serializable()]
		public class caType : List<ItsXferCaPs> // SEQUENCE OF
		{
			public caType() {}
			
			public caType(IEnumerable<ItsXferCaPs> collection) : base(collection) {}
			
			public caType(int capacity) : base(capacity) {}
			
			public override bool Equals(object right)
			{
				if (right == null)
			      return false;
			  
				if (ReferenceEquals(this, right))
			      return true;
			  
				// The exact-type check means a caType never equals a psType that holds the same
				// items, and never equals a subclass instance.
				if (GetType() != right.GetType())
					return false;
				
				caType r = right as caType;
				// The element-by-element comparison is done by Comparer.CompareSeqOf; r cannot be
				// null here because the type check above passed.
				return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ItsXferCaPs>(this, r);
			}
			
			
			public override int GetHashCode()
			{
				// XORing the type hash with the content hash keeps the hash consistent with
				// Equals, which also requires the same type and the same contents.
				return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<ItsXferCaPs>(this);
			}
		}
		
		
		/// <summary>
		/// Same shape as caType, kept as a separate type so the ps field has its own list class and
		/// its own XML collection contract.
		/// </summary>
		[System.Runtime.Serialization.CollectionDataContract(Namespace = "ITS-XFER-Gateway", IsReference = false)]
		[Serializable()]
		public class psType : List<ItsXferCaPs> // SEQUENCE OF
		{
			public psType() {}
			
			public psType(IEnumerable<ItsXferCaPs> collection) : base(collection) {}
			
			public psType(int capacity) : base(capacity) {}
			
			public override bool Equals(object right)
			{
				if (right == null)
			      return false;
			  
				if (ReferenceEquals(this, right))
			      return true;
			  
				if (GetType() != right.GetType())
					return false;
				
				psType r = right as psType;
				return Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ItsXferCaPs>(this, r);
			}
			
			
			public override int GetHashCode()
			{
				return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<ItsXferCaPs>(this);
			}
		}
		
		
		public override bool Equals(object right)
		{
			if (right == null)
		      return false;
		  
			if (ReferenceEquals(this, right))
		      return true;
		  
			if (GetType() != right.GetType())
				return false;
			
			ItsXferGatewayCredentialSetItem r = right as ItsXferGatewayCredentialSetItem;
			// A null list on both sides counts as a match; a null on only one side makes the two
			// values unequal.
			if (this.ca != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ItsXferCaPs>(this.ca, r.ca)) return false;
			}
			else if (r.ca != null) return false;
			
			if (this.ps != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ItsXferCaPs>(this.ps, r.ps)) return false;
			}
			else if (r.ps != null) return false;
			
			return true;
		}
		
		
		public override int GetHashCode()
		{
			// Starts from the type hash and XORs in each non-null list's content hash, so a null
			// list adds nothing; values with equal lists therefore hash alike.
			int result = GetType().GetHashCode();
			if (this.ca != null)
			{
				result ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<ItsXferCaPs>(this.ca);
			}
			if (this.ps != null)
			{
				result ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<ItsXferCaPs>(this.ps);
			}
			return result;
		}
		
		
		public override string GetAsn1TypeName()
		{
			return "ItsXferGatewayCredentialSetItem";
		}
		
		
		/// <summary>
		/// Checks ca and then ps. A null list throws, while an empty list passes because its loop
		/// body never runs. Context is appended from the inside out: a failure in ca[2] is tagged
		/// "[2]", then "ca", then with this type's name.
		/// </summary>
		public override void Validate()
		{
			try
			{
				#region Validate ca
				try
				{
					if (this.ca == null)
					{
						throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					
					for (int cntr = 0; cntr < this.ca.Count; cntr++)
					{
						try
						{
							// Each element validates itself, so a rule inside an ItsXferCaPs is
							// enforced here only through that call.
							this.ca[cntr].Validate();
						}
						catch(Exception caValidateException)
						{
							Asn1Exception.AppendContext(caValidateException, "[" + cntr + "]", "ItsXferCaPs", "#" + cntr, "ItsXferCaPs", false);
							throw;
						}
					}
				}
				catch(Exception caValidateException)
				{
					Asn1Exception.AppendContext(caValidateException, "ca", "caType", "ca", "SEQUENCE OF", false);
					throw;
				}
				#endregion
				
				#region Validate ps
				try
				{
					if (this.ps == null)
					{
						throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					
					for (int cntr = 0; cntr < this.ps.Count; cntr++)
					{
						try
						{
							this.ps[cntr].Validate();
						}
						catch(Exception psValidateException)
						{
							Asn1Exception.AppendContext(psValidateException, "[" + cntr + "]", "ItsXferCaPs", "#" + cntr, "ItsXferCaPs", false);
							throw;
						}
					}
				}
				catch(Exception psValidateException)
				{
					Asn1Exception.AppendContext(psValidateException, "ps", "psType", "ps", "SEQUENCE OF", false);
					throw;
				}
				#endregion
			}
			catch(Exception ie)
			{
				Asn1Exception.AppendContext(ie, "", "ItsXferGatewayCredentialSetItem", null , "ItsXferGatewayCredentialSetItem", false);
				throw;
			}
		}
		
		
		/// <summary>
		/// Builds new caType and psType lists and passes each element through CopyUtil.CopyType, so
		/// adding or removing items in the copy leaves this value's lists unchanged; a null list
		/// stays null in the copy.
		/// </summary>
		public override object Copy()
		{
			ItsXferGatewayCredentialSetItem copy = new ItsXferGatewayCredentialSetItem();
			
			caType val_ca = this.ca ;
			caType copy_ca = null;
			if (val_ca != null)
			{
				copy_ca = new caType();
				for (int cntr = 0; cntr < val_ca.Count; cntr++)
				{
					copy_ca.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<ItsXferCaPs>(val_ca[cntr]));
				}
			}
			copy.ca = copy_ca;
			
			psType val_ps = this.ps ;
			psType copy_ps = null;
			if (val_ps != null)
			{
				copy_ps = new psType();
				for (int cntr = 0; cntr < val_ps.Count; cntr++)
				{
					copy_ps.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<ItsXferCaPs>(val_ps[cntr]));
				}
			}
			copy.ps = copy_ps;
			
			return copy;
		}
		
		
		/// <summary>
		/// Writes the braced form "ca { a, b }, ps { ... }" through the helper. A null list or null
		/// element prints as &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of throwing, so invalid values
		/// can still be shown.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				
				caType val_ca = this.ca ;
				prt.WriteLine();
				prt.Write("ca ");
				if (val_ca == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.BeginConstructedValue();
					for (int cntr = 0; cntr < val_ca.Count; cntr++)
					{
						if (cntr != 0)
						{
							prt.Write(",");
						}
						if (val_ca[cntr] == null)
						{
							prt.Write("<<<NULL>>>");
						}
						else
						{
							prt.PrintContent(val_ca[cntr]);
						}
					}
					prt.EndConstructedValue();
				}
				
				psType val_ps = this.ps ;
				// The comma ends the ca field before ps begins; there is no comma after ps, as it
				// is the last field.
				prt.WriteLine(",");
				prt.Write("ps ");
				if (val_ps == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.BeginConstructedValue();
					for (int cntr = 0; cntr < val_ps.Count; cntr++)
					{
						if (cntr != 0)
						{
							prt.Write(",");
						}
						if (val_ps[cntr] == null)
						{
							prt.Write("<<<NULL>>>");
						}
						else
						{
							prt.PrintContent(val_ps[cntr]);
						}
					}
					prt.EndConstructedValue();
				}
				
				prt.EndConstructedValue();
			}
			catch(System.Exception)
			{
				// Resets the indentation on failure, because an exception can leave
				// Begin/EndConstructedValue calls unbalanced and would otherwise skew later output
				// from the same helper.
				prt.ResetIndent();
				throw;
			}
		}
		
		
		#region PER methods
		/// <summary>
		/// Writes each list as a length determinant followed by its items, repeating in chunks when
		/// the count is too large for a single length.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				#region Encode ca
				try
				{
					caType v = this.ca;
					int startIndex = 0, endIndex = 0, seqLen = 0;
					// j is the number of items still to write; a count of 0 still enters the loop
					// once, so an empty list is written as a zero length.
					int j = v.Count;
					do
					{
						// EncodeLength writes the length for the remaining j items and returns how
						// many items that length covers. Under X.691 fragmentation, a count of
						// 20000 would give a first fragment of 16384 and then a second pass for
						// 3616.
						seqLen = enc.EncodeLength(j);
						startIndex = endIndex;
						endIndex = startIndex + seqLen;
						
						for (int cntr = startIndex; cntr < endIndex; cntr++)
						{
							try
							{
								enc.EncodeType((Lanviria.Asn1.BaseType)v[cntr]);
							}
							catch(Exception listInternal)
							{
								Asn1Exception.AppendContext(listInternal, "[" + cntr + "]", "ItsXferCaPs", "#" + cntr, "ItsXferCaPs", false);
								throw;
							}
						}
						j -= seqLen;
					} while (j > 0);
					// Under X.691, when the last fragment is a full 16K multiple and nothing
					// remains, a zero length octet must follow to end the list. For example, a
					// count of 16384 leaves seqLen 16384 and j 0, so the 0 is written.
					if (seqLen >= 16384 && j == 0)
					{
						enc.Output.Write8BitInt(0);
					}
				}
				catch(Exception listInternal)
				{
					Asn1Exception.AppendContext(listInternal, "ca", "caType", "ca", "SEQUENCE OF", false);
					throw;
				}
				#endregion
				
				#region Encode ps
				try
				{
					psType v = this.ps;
					int startIndex = 0, endIndex = 0, seqLen = 0;
					int j = v.Count;
					do
					{
						seqLen = enc.EncodeLength(j);
						startIndex = endIndex;
						endIndex = startIndex + seqLen;
						
						for (int cntr = startIndex; cntr < endIndex; cntr++)
						{
							try
							{
								enc.EncodeType((Lanviria.Asn1.BaseType)v[cntr]);
							}
							catch(Exception listInternal)
							{
								Asn1Exception.AppendContext(listInternal, "[" + cntr + "]", "ItsXferCaPs", "#" + cntr, "ItsXferCaPs", false);
								throw;
							}
						}
						j -= seqLen;
					} while (j > 0);
					if (seqLen >= 16384 && j == 0)
					{
						enc.Output.Write8BitInt(0);
					}
				}
				catch(Exception listInternal)
				{
					Asn1Exception.AppendContext(listInternal, "ps", "psType", "ps", "SEQUENCE OF", false);
					throw;
				}
				#endregion
			}
			catch(Exception ie)
			{
				Asn1Exception.AppendContext(ie, "", "ItsXferGatewayCredentialSetItem", null , "ItsXferGatewayCredentialSetItem", false);
				throw;
			}
		}
		
		
		/// <summary>
		/// Reads length determinants until the decoder reports the last fragment, appending each
		/// decoded item, first for ca and then for ps.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				#region Decode ca
				try
				{
					caType v = new caType();
					int sequenceLength = 0;
					bool isLastFragment = false;
					
					do
					{
						// DecodeLength returns the item count for this fragment and sets
						// isLastFragment, which ends the loop; a zero count adds no items.
						sequenceLength = dec.DecodeLength(out isLastFragment);
						for (int cntr = 0; cntr < sequenceLength; cntr++)
						{
							try
							{
								ItsXferCaPs decoded_value = new ItsXferCaPs();
								dec.DecodeType(decoded_value);
								v.Add(decoded_value);
							}
							catch(Exception listInternal)
							{
								Asn1Exception.AppendContext(listInternal, "[" + cntr + "]", "ItsXferCaPs", "#" + cntr, "ItsXferCaPs", false);
								throw;
							}
						}
					}
					while (!isLastFragment);
					
					// The field is assigned only after its whole list has decoded, so a failure
					// partway through leaves the previous ca value in place.
					this.ca = v;
				}
				catch(Exception listInternal)
				{
					Asn1Exception.AppendContext(listInternal, "ca", "caType", "ca", "SEQUENCE OF", false);
					throw;
				}
				#endregion
				
				#region Decode ps
				try
				{
					psType v = new psType();
					int sequenceLength = 0;
					bool isLastFragment = false;
					
					do
					{
						sequenceLength = dec.DecodeLength(out isLastFragment);
						for (int cntr = 0; cntr < sequenceLength; cntr++)
						{
							try
							{
								ItsXferCaPs decoded_value = new ItsXferCaPs();
								dec.DecodeType(decoded_value);
								v.Add(decoded_value);
							}
							catch(Exception listInternal)
							{
								Asn1Exception.AppendContext(listInternal, "[" + cntr + "]", "ItsXferCaPs", "#" + cntr, "ItsXferCaPs", false);
								throw;
							}
						}
					}
					while (!isLastFragment);
					
					this.ps = v;
				}
				catch(Exception listInternal)
				{
					Asn1Exception.AppendContext(listInternal, "ps", "psType", "ps", "SEQUENCE OF", false);
					throw;
				}
				#endregion
			}
			catch(Exception ie)
			{
				Asn1Exception.AppendContext(ie, "", "ItsXferGatewayCredentialSetItem", null , "ItsXferGatewayCredentialSetItem", false);
				throw;
			}
		}
		#endregion

		
		
		#region XER methods
		/// <summary>
		/// With encodeContentOnly set, the outer ItsXferGatewayCredentialSetItem tag is left to the
		/// caller, and only the ca and ps elements are written.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if(!encodeContentOnly)
				{
					enc.StartTag("ItsXferGatewayCredentialSetItem");
				}
				
				#region Encode ca
				try
				{
					caType v = this.ca;
					int length = v.Count;
					int i = 0;
					// An empty list writes only the ca start and end tags, and the decoder reads
					// that back as an empty list.
					enc.StartTag("ca");
					while (i < length)
					{
						try
						{
							// Each item gets its own ItsXferCaPs wrapper tag, and EncodeType is
							// called with true so that the item writes only its content inside
							// that tag.
							enc.StartTag("ItsXferCaPs");
							enc.EncodeType(v[i], true);
							enc.EndTag("ItsXferCaPs");
							i++;
						}
						catch(Exception listInternal)
						{
							Asn1Exception.AppendContext(listInternal, "[" + i + "]", "ItsXferCaPs", "#" + i, "ItsXferCaPs", false);
							throw;
						}
					}
					enc.EndTag("ca");
					
				}
				catch(Exception listInternal)
				{
					Asn1Exception.AppendContext(listInternal, "ca", "caType", "ca", "SEQUENCE OF", false);
					throw;
				}
				#endregion
				
				#region Encode ps
				try
				{
					psType v = this.ps;
					int length = v.Count;
					int i = 0;
					enc.StartTag("ps");
					while (i < length)
					{
						try
						{
							enc.StartTag("ItsXferCaPs");
							enc.EncodeType(v[i], true);
							enc.EndTag("ItsXferCaPs");
							i++;
						}
						catch(Exception listInternal)
						{
							Asn1Exception.AppendContext(listInternal, "[" + i + "]", "ItsXferCaPs", "#" + i, "ItsXferCaPs", false);
							throw;
						}
					}
					enc.EndTag("ps");
					
				}
				catch(Exception listInternal)
				{
					Asn1Exception.AppendContext(listInternal, "ps", "psType", "ps", "SEQUENCE OF", false);
					throw;
				}
				#endregion
				if(!encodeContentOnly)
				{
					enc.EndTag("ItsXferGatewayCredentialSetItem");
				}
				
			}
			catch(Exception ie)
			{
				Asn1Exception.AppendContext(ie, "", "ItsXferGatewayCredentialSetItem", null , "ItsXferGatewayCredentialSetItem", false);
				throw;
			}
		}
		
		
		/// <summary>
		/// Expects ca and then ps in that order, each holding zero or more ItsXferCaPs elements,
		/// then rejects anything left over. decodeContentOnly mirrors the encoder flag for the
		/// outer tag.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if(!decodeContentOnly)
				{
					dec.StartTag("ItsXferGatewayCredentialSetItem");
				}
				
				#region Decode ca
				dec.StartTag("ca");
				try
				{
					caType v = new caType();
					try
					{
						// Items are read while the decoder reports more content inside ca; the
						// loop stops at the closing ca tag.
						while (dec.HasMoreItems())
						{
							ItsXferCaPs decoded_value = new ItsXferCaPs() ;
							dec.StartTag("ItsXferCaPs");
							dec.DecodeType(decoded_value, true);
							v.Add(decoded_value);
							dec.EndTag("ItsXferCaPs");
						}
					}
					catch(Exception listInternal)
					{
						// v.Count is the number of items added so far, so it gives the failing
						// item's position: two good items followed by a bad one is reported as
						// "[2]".
						Asn1Exception.AppendContext(listInternal, "[" + v.Count + "]", "ItsXferCaPs", "#" + v.Count, "ItsXferCaPs", false);
						throw;
					}
					this.ca = v;
				}
				catch(Exception listInternal)
				{
					Asn1Exception.AppendContext(listInternal, "ca", "caType", "ca", "SEQUENCE OF", false);
					throw;
				}
				dec.EndTag("ca");
				#endregion
				
				#region Decode ps
				dec.StartTag("ps");
				try
				{
					psType v = new psType();
					try
					{
						while (dec.HasMoreItems())
						{
							ItsXferCaPs decoded_value = new ItsXferCaPs() ;
							dec.StartTag("ItsXferCaPs");
							dec.DecodeType(decoded_value, true);
							v.Add(decoded_value);
							dec.EndTag("ItsXferCaPs");
						}
					}
					catch(Exception listInternal)
					{
						Asn1Exception.AppendContext(listInternal, "[" + v.Count + "]", "ItsXferCaPs", "#" + v.Count, "ItsXferCaPs", false);
						throw;
					}
					this.ps = v;
				}
				catch(Exception listInternal)
				{
					Asn1Exception.AppendContext(listInternal, "ps", "psType", "ps", "SEQUENCE OF", false);
					throw;
				}
				dec.EndTag("ps");
				#endregion
				// Any element left after ps is an unknown field; the decoder reads its tag so the
				// error can name it.
				if (dec.HasMoreItems())
				{
					throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if(!decodeContentOnly)
				{
					dec.EndTag("ItsXferGatewayCredentialSetItem");
				}
				
			}
			catch(Lanviria.Asn1.Asn1Exception ie)
			{
				// Only Asn1Exception receives type-level context here; other exceptions from the
				// XER decoder pass through without it.
				Asn1Exception.AppendContext(ie, "", "ItsXferGatewayCredentialSetItem", null , "ItsXferGatewayCredentialSetItem", false);
				throw;
			}
		}
		#endregion
	}
}
