/*
 * Holds one signal request message as properties and converts it between objects and two
 * encodings: PER bits (aligned or not) and XER elements, through overrides of the
 * Lanviria.Asn1.BasePdu hooks. Validate checks value ranges, list sizes and the regional table
 * constraints. Copy builds a deep copy, and Equals and GetHashCode compare and hash all six
 * members, treating a null optional member as absent. Every encode, decode and print method walks
 * the fields in one fixed order: timeStamp, second, sequenceNumber, requests, requestor, regional.
 * Each nested catch adds its own level through Asn1Exception.AppendContext, so a failure names its
 * field path. In each regional element, regionId selects an entry of
 * REGION.ObjectSets.Reg_SignalRequestMessage, and that entry decides how regExtValue is decoded
 * and checked.
 */
using System; 

#pragma warning disable 1591 // CS1591: No Xml comments 
#pragma warning disable 1572 // CS1572: No Xml param comments 
#pragma warning disable 1573 // CS1573: No Xml return comments 

namespace ITS_Application.DSRC // asnNamespace
{ 
	/// <summary>
	/// The data contract names map each property to its ASN.1 component name. IsRequired marks
	/// second and requestor, the two components that have no presence bit in PER and must appear as
	/// elements in XER.
	/// </summary>
	[System.Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace = "DSRC", Name = "SignalRequestMessage")]
	public class SignalRequestMessage : Lanviria.Asn1.BasePdu
	{ 
		//DataContract Properties
		[System.Runtime.Serialization.DataMemberAttribute(Name = "timeStamp", IsRequired = false)] 
		public int? timeStamp
		{ 
			// Null means absent: PER clears its presence bit, XER omits the element, and Validate
			// skips the range check.
			get; 
			set; 
		}

		/// <summary>
		/// Always present; Validate limits it to 0..65535, and PER writes it as a fixed 16-bit
		/// field.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "second", IsRequired = true)] 
		public int second
		{ 
			get; 
			set; 
		}

		/// <summary>
		/// Optional; when set, Validate allows 0..127, which is exactly the 128 values PER can
		/// write in 7 bits.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "sequenceNumber", IsRequired = false)] 
		public int? sequenceNumber
		{ 
			get; 
			set; 
		}

		/// <summary>
		/// Optional list; when present it must hold 1 to 32 packages, and it validates, copies and
		/// encodes itself through SignalRequestList's own methods.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "requests", IsRequired = false)] 
		public SignalRequestList requests
		{ 
			get; 
			set; 
		}

		/// <summary>
		/// Required: Validate throws if it is null, while Equals, GetHashCode and the value printer
		/// still accept null.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "requestor", IsRequired = true)] 
		public RequestorDescription requestor
		{ 
			get; 
			set; 
		}

		// Nested SEQUENCE OF Type: regionalType
		[System.Serializable()]
		[System.Runtime.Serialization.CollectionDataContractAttribute(Namespace = "DSRC")]
		public class regionalType : System.Collections.Generic.List<regionalType.Element>
		{
			// Default constructor
			public regionalType(){}
			public regionalType(System.Collections.Generic.IEnumerable<Element> collection) : base(collection){}
			public regionalType(int capacity) : base(capacity){}

			/// <summary>
			/// Equal only to another regionalType of the exact same runtime type, so an instance of
			/// a subclass never matches; the comparison of the elements themselves is left to
			/// CompareSeqOf.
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

				var val = right as regionalType;
				return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, val);
			}

			public override int GetHashCode()
			{
				// Combines the type's hash with the library's list hash, so two lists that Equals
				// accepts produce the same value.
				return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
			}


			/// <summary>
			/// One regional extension: regionId picks an entry of Reg_SignalRequestMessage, and
			/// regExtValue carries that entry's value as an OpenType, which may hold raw encoded
			/// bytes or a decoded object.
			/// </summary>
			[System.Serializable()]
			[System.Runtime.Serialization.DataContractAttribute(Namespace = "DSRC")]
			public class Element
			{
				//DataContract Properties
				[System.Runtime.Serialization.DataMemberAttribute(Name = "regionId", IsRequired = true)]
				public int regionId
				{
					get; 
					set; 
				}

				[System.Runtime.Serialization.DataMemberAttribute(Name = "regExtValue", IsRequired = true)]
				public Lanviria.Asn1.OpenType regExtValue
				{
					get; 
					set; 
				}

				/// <summary>
				/// Two elements match when their regionIds are equal and their regExtValues are
				/// either both null or equal by OpenType.Equals.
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

					var val = right as Element;
					if (regionId != val.regionId)
					{
						return false;
					}

					if (regExtValue != null)
					{
						if (!regExtValue.Equals(val.regExtValue))
						{
							return false;
						}
					}
					else if (val.regExtValue != null)
					{
						return false;
					}

					return true;
				}

				public override int GetHashCode()
				{
					// XORs the type hash, regionId and regExtValue when present; a null
					// regExtValue adds nothing, which agrees with Equals treating two nulls as
					// equal.
					int comp = this.GetType().GetHashCode();
					comp ^= regionId.GetHashCode();
					if (regExtValue != null)
					{
						comp ^= regExtValue.GetHashCode();
					}

					return comp;
				}

			} // Nested SEQUENCE: Element
		}

		/// <summary>
		/// Optional list of 1 to 4 regional extensions. Null means absent, while an empty list
		/// fails both Validate and PER encoding.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute(Name = "regional", IsRequired = false)] 
		public regionalType regional
		{ 
			get; 
			set; 
		}

		/// <summary>
		/// Compares member by member in declaration order and returns false at the first
		/// difference; a member that is null on one side must be null on the other.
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

			var val = right as SignalRequestMessage;
			if (timeStamp.HasValue)
			{
				// The HasValue flags are compared too, because GetValueOrDefault alone would treat
				// a stored 0 as equal to an absent value on the other side.
				if (timeStamp.GetValueOrDefault() != val.timeStamp.GetValueOrDefault() || timeStamp.HasValue != val.timeStamp.HasValue)
				{
					return false;
				}
			}
			else if (val.timeStamp != null)
			{
				return false;
			}

			if (second != val.second)
			{
				return false;
			}

			if (sequenceNumber.HasValue)
			{
				if (sequenceNumber.GetValueOrDefault() != val.sequenceNumber.GetValueOrDefault() || sequenceNumber.HasValue != val.sequenceNumber.HasValue)
				{
					return false;
				}
			}
			else if (val.sequenceNumber != null)
			{
				return false;
			}

			if (requests != null)
			{
				// Both requests lists are cast to their List<SignalRequestPackage> base so that
				// the shared list comparison from the library can be applied.
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf((System.Collections.Generic.List<SignalRequestPackage>)requests, (System.Collections.Generic.List<SignalRequestPackage>)val.requests))
				{
					return false;
				}
			}
			else if (val.requests != null)
			{
				return false;
			}

			if (requestor != null)
			{
				if (!requestor.Equals(val.requestor))
				{
					return false;
				}
			}
			else if (val.requestor != null)
			{
				return false;
			}

			if (regional != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(regional, val.regional))
				{
					return false;
				}
			}
			else if (val.regional != null)
			{
				return false;
			}

			return true;
		}

		public override int GetHashCode()
		{
			// Starts from the runtime type's hash and XORs in each present member, skipping absent
			// optional ones, so objects that Equals accepts end with the same value.
			int comp = this.GetType().GetHashCode();
			if (timeStamp.HasValue)
			{
				comp ^= timeStamp.GetHashCode();
			}

			comp ^= second.GetHashCode();
			if (sequenceNumber.HasValue)
			{
				comp ^= sequenceNumber.GetHashCode();
			}

			if (requests != null)
			{
				comp ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf((System.Collections.Generic.List<SignalRequestPackage>)requests);
			}

			if (requestor != null)
			{
				comp ^= requestor.GetHashCode();
			}

			if (regional != null)
			{
				comp ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(regional);
			}

			return comp;
		}


		/// <summary>
		/// Returns the ASN.1 type name of this PDU.
		/// </summary>
		public override string GetAsn1TypeName()
		{ 
			return "SignalRequestMessage"; 
		} 


		/// <summary>
		/// Checks every constraint without changing the object. The first violation throws, and
		/// each enclosing catch appends its field name, then the message name, before rethrowing.
		/// </summary>
		public override void Validate()
		{ 
			try
			{
			try { // timeStamp
				if (timeStamp.HasValue)
				{
					if (timeStamp.Value < 0)
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}

					// This upper bound is tighter than the 20-bit width that EncodePer checks. For
					// example, 600000 fits in 20 bits (2^20 = 1048576) and passes the encoder's
					// check, but it fails here.
					if (timeStamp.Value > 527040)
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}

				}

			} catch(Exception ex_timeStamp) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_timeStamp, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false); throw; } 

			try { // second
				if (second < 0)
				{
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}

				if (second > 65535)
				{
					throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}

			} catch(Exception ex_second) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_second, "second", "int", "second", "DSecond", false); throw; } 

			try { // sequenceNumber
				if (sequenceNumber.HasValue)
				{
					if (sequenceNumber.Value < 0)
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}

					if (sequenceNumber.Value > 127)
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}

				}

			} catch(Exception ex_sequenceNumber) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_sequenceNumber, "sequenceNumber.Value", "int", "sequenceNumber", "MsgCount", false); throw; } 

			try { // requests
				if (requests != null)
				{
					// The list validates its own packages first; the 1..32 size bounds are applied
					// afterwards, here.
					requests.Validate();
					if (requests.Count < 1)
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}

					if (requests.Count > 32)
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}

				}

			} catch(Exception ex_requests) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_requests, "requests", "SignalRequestList", "requests", "SignalRequestList", false); throw; } 

			try { // requestor
				// requestor has no presence bit, so a null value cannot be represented and is
				// rejected as invalid data.
				if (requestor == null)
				{
					throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
				}

				((Lanviria.Asn1.BaseType)requestor).Validate();
			} catch(Exception ex_requestor) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_requestor, "requestor", "RequestorDescription", "requestor", "RequestorDescription", false); throw; } 

			try { // regional
				if (regional != null)
				{
					// Elements are checked in turn. The catch around each one adds its index to
					// the context, so a failure in the second element is reported as [1].
					for (int item_regional=0; item_regional < regional.Count; item_regional++)
					{
						try {
							try { // regionId
								if (regional[item_regional].regionId < 0)
								{
									throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
								}

								if (regional[item_regional].regionId > 255)
								{
									throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
								}

								// Table constraint: regionId, already known to be in 0..255, must
								// also equal the id of some entry in Reg_SignalRequestMessage,
								// found by a linear scan.
								bool tableConstraintSatisfied = false;
								foreach (var obj in (System.Collections.IEnumerable)ITS_Application.REGION.ObjectSets.Reg_SignalRequestMessage)
								{
									if (((REG_EXT_ID_AND_TYPE)obj).id == regional[item_regional].regionId)
									{
										tableConstraintSatisfied = true;
										break;
									}

								}

								if (!tableConstraintSatisfied)
								{
									throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
								}

							} catch(Exception ex_regionId) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regionId, "regionId", "int", "regionId", "RegionId", false); throw; } 

							try { // regExtValue
								if (regional[item_regional].regExtValue == null)
								{
									throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
								}

								// An open type must carry at least one form, either the encoded
								// bytes or a decoded object; with neither, there is nothing to
								// encode.
								if((regional[item_regional].regExtValue.Encoded == null) && (regional[item_regional].regExtValue.Decoded == null))
								{
									throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
								}

								// Only a decoded value can be checked further; an OpenType holding
								// just raw bytes is accepted as it is.
								if (regional[item_regional].regExtValue.Decoded != null)
								{
									((Lanviria.Asn1.BaseType)regional[item_regional].regExtValue.Decoded).Validate();
									// Component relation: the decoded object's runtime type must
									// equal the type registered under this element's regionId. A
									// value that is valid for a different id is still rejected.
									bool objectSetConstraint_regExtValue = false;
									foreach (REG_EXT_ID_AND_TYPE classObj in (System.Collections.IEnumerable)ITS_Application.REGION.ObjectSets.Reg_SignalRequestMessage)
									{
										if ((regional[item_regional].regExtValue.Decoded.GetType() == classObj.Type.GetInstanceType()) && (classObj.id == regional[item_regional].regionId))
										{
											objectSetConstraint_regExtValue = true;
											break;
										}
									}

									if (!objectSetConstraint_regExtValue)
									{
										throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
									}

								}

							} catch(Exception ex_regExtValue) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regExtValue, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true); throw; } 

						} catch(Exception ex_item_regional) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_item_regional, string.Format("[{0}]",item_regional), "regionalType.Element", "#"+item_regional.ToString(), "SEQUENCE", false); throw; } 
					}

					// The size bounds are checked after the elements, so a list of five valid
					// elements passes every element check and then fails here.
					if (regional.Count < 1)
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}

					if (regional.Count > 4)
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
					}

				}

			} catch(Exception ex_regional) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regional, "regional", "regionalType", "regional", "SEQUENCE OF", false); throw; } 

			}
			catch (Exception ex) { Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalRequestMessage", null, "SignalRequestMessage", false); throw; }
		} // End of Validate method


		/// <summary>
		/// Builds an independent copy. Value fields are assigned directly, requests uses its own
		/// Copy, requestor and each regExtValue go through CopyUtil, and the regional list and its
		/// elements are rebuilt.
		/// </summary>
		public override object Copy()
		{
			var copy = new SignalRequestMessage();
			copy.timeStamp = timeStamp;
			copy.second = second;
			copy.sequenceNumber = sequenceNumber;
			copy.requests = (requests == null) ? null : (SignalRequestList)requests.Copy();
			copy.requestor = Lanviria.Asn1.Internal.CopyUtil.CopyType<RequestorDescription>(requestor);
			{
				var source_regional = regional;
				regionalType dst_regional = null;
				if (source_regional != null)
				{
					dst_regional = new regionalType();
					for(int item_regional=0; item_regional < source_regional.Count; item_regional++)
					{
						regionalType.Element tempItem_regional = null;
						// A null element stays null at the same index, so the copy keeps the count
						// and order even for lists that Validate would reject.
						if (source_regional[item_regional] != null)
						{
							tempItem_regional = new regionalType.Element();
							tempItem_regional.regionId = source_regional[item_regional].regionId;
							tempItem_regional.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(source_regional[item_regional].regExtValue);
						}
						dst_regional.Add(tempItem_regional);
					}
				}
				copy.regional = dst_regional;
			}
			return copy;
		} 


		/// <summary>
		/// Writes the value in ASN.1 value notation. Optional fields appear only when present, and
		/// null required parts print as &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of throwing.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{ 
			// On any failure the indent is reset before rethrowing, so a partly written nested
			// value does not leave later output indented.
			try
			{ 
				// Tracks whether anything has been written yet. Only timeStamp can come before
				// second, and second must not get a leading comma when timeStamp is absent.
				bool isFirst = true;
				prt.BeginConstructedValue();
				{
					var value = timeStamp;
					if (value.HasValue)
					{
						prt.WriteLine();
						isFirst = false;
						prt.Write("timeStamp ");
						prt.Write(value.Value);
					}

				}

				// With timeStamp absent this writes an empty line and then second; with timeStamp
				// present, the comma ends the timeStamp entry.
				prt.WriteLine(isFirst ? "" : ",");
				prt.Write("second ");
				prt.Write(second);
				{
					var value = sequenceNumber;
					if (value.HasValue)
					{
						prt.WriteLine(",");
						prt.Write("sequenceNumber ");
						prt.Write(value.Value);
					}

				}

				{
					var value = requests;
					if (value != null)
					{
						prt.WriteLine(",");
						prt.Write("requests ");
						value.PrintAsn1ValueNotation(prt);
					}

				}

				{
					var value = requestor;
					// requestor is always printed, even when null, because it is a required
					// component.
					prt.WriteLine(",");
					prt.Write("requestor ");
					if (value == null)
					{
						prt.Write("<<<NULL>>>");
					}
					else
					{
						prt.PrintContent(value);
					}

				}

				{
					var value = regional;
					if (value != null)
					{
						prt.WriteLine(",");
						prt.Write("regional ");
						prt.BeginConstructedValue();
						for (int item_regional=0; item_regional < value.Count; item_regional++)
						{
							// Commas go between elements only, so n elements get n-1 commas.
							if (item_regional != 0)
							{
								prt.Write(",");
							}

							if (value[item_regional] == null)
							{
								prt.Write("<<<NULL>>>");
							}
							else
							{
								prt.BeginConstructedValue();
								prt.WriteLine();
								prt.Write("regionId ");
								prt.Write(value[item_regional].regionId);
								prt.WriteLine(",");
								prt.Write("regExtValue ");
								if (value[item_regional].regExtValue == null)
								{
									prt.Write("<<<NULL>>>");
								}
								else
								{
									prt.PrintOpenType(value[item_regional].regExtValue);
								}

								prt.EndConstructedValue();
							}
						}

						prt.EndConstructedValue();
					}

				}

				prt.EndConstructedValue();
			}
			catch (Exception) { prt.ResetIndent(); throw; }
		}


		/// <summary>
		/// Writes the PER form: one extension bit, four presence bits, then each present field in
		/// declaration order. The field widths here must match what DecodePer reads, bit for bit.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try // "Encode in PER"
			{
				// The extension bit is always written as false, so only root components are ever
				// encoded.
				bool first_extension_flag = false;
				byte[] preamble = new byte[1];
				enc.Output.WriteBool(first_extension_flag);
				// Presence bits occupy the high four bits of one byte, in the order timeStamp,
				// sequenceNumber, requests, regional, and WriteBits emits those four. For example,
				// timeStamp plus regional gives 0x80 | 0x10 = 0x90, written as 1001.
				preamble[0] |= (byte)(timeStamp.HasValue ? 0x80 : 0x00);
				preamble[0] |= (byte)(sequenceNumber.HasValue ? 0x40 : 0x00);
				preamble[0] |= (byte)(requests != null ? 0x20 : 0x00);
				preamble[0] |= (byte)(regional != null ? 0x10 : 0x00);
				enc.Output.WriteBits(preamble, 0, 4);
				try 
				{ 
					if (timeStamp.HasValue)
					{
						// This checks only that the value is non-negative and fits 20 bits. 527040
						// needs all 20 bits, since 2^19 = 524288 is smaller.
						if ((enc.BitCount(timeStamp.Value) > 20) || (timeStamp.Value < 0))
						{
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = "+timeStamp.Value.ToString());
						}

						enc.EncodeConstrainedInteger(timeStamp.Value, 20);
					}

				} catch(Exception ex_timeStamp) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_timeStamp, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false); throw; } 

				try 
				{ 
					// second has no presence bit and is written as a fixed 16-bit field, matching
					// its 0..65535 range.
					if ((enc.BitCount(second) > 16) || (second < 0))
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = "+second.ToString());
					}

					enc.EncodeConstrainedInteger(second, 16);
				} catch(Exception ex_second) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_second, "second", "int", "second", "DSecond", false); throw; } 

				try 
				{ 
					if (sequenceNumber.HasValue)
					{
						if ((enc.BitCount(sequenceNumber.Value) > 7) || (sequenceNumber.Value < 0))
						{
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = "+sequenceNumber.Value.ToString());
						}

						// Written as exactly 7 bits, covering 0..127; DecodePer reads it back with
						// Read7BitInt.
						enc.Output.Write7BitInt(sequenceNumber.Value);
					}

				} catch(Exception ex_sequenceNumber) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_sequenceNumber, "sequenceNumber.Value", "int", "sequenceNumber", "MsgCount", false); throw; } 

				try 
				{ 
					var enc_requests = requests;
					if (enc_requests != null)
					{
						// The list encodes its own length and packages; its 1..32 size rule is not
						// checked in this method.
						enc_requests.EncodePer(enc);
					}

				} catch(Exception ex_requests) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_requests, "requests", "SignalRequestList", "requests", "SignalRequestList", false); throw; } 

				try 
				{ 
					// Written on every call with no presence bit, which is why DecodePer reads it
					// unconditionally.
					enc.EncodeType(requestor);
				} catch(Exception ex_requestor) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_requestor, "requestor", "RequestorDescription", "requestor", "RequestorDescription", false); throw; } 

				try 
				{ 
					var enc_regional = regional;
					if (enc_regional != null)
					{
						int item_regional = 0;
						// The count is checked before any part of the list is written, so an
						// out-of-range count fails with a size error that reports the length.
						if (enc_regional.Count < 1 || enc_regional.Count > 4)
						{
							throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + enc_regional.Count.ToString());
						}

						enc.EncodeConstrainedLength(enc_regional.Count, 1, 4);
						for (item_regional = 0; item_regional < enc_regional.Count; item_regional++)
						{
							try {
								try 
								{ 
									if ((enc.BitCount(enc_regional[item_regional].regionId) > 8) || (enc_regional[item_regional].regionId < 0))
									{
										throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = "+enc_regional[item_regional].regionId.ToString());
									}

									// In aligned mode, padding moves the 8-bit regionId onto a
									// byte boundary; unaligned mode writes it straight after the
									// previous bit.
									if (enc.IsAligned) enc.Output.WritePadding();
									enc.Output.Write8BitInt(enc_regional[item_regional].regionId);
								} catch(Exception ex_regionId) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regionId, "regionId", "int", "regionId", "RegionId", false); throw; } 

								try 
								{ 
									// The extension value is written by EncodeOpenType, and
									// DecodePer reads it back as an octet string.
									enc.EncodeOpenType(enc_regional[item_regional].regExtValue);
								} catch(Exception ex_regExtValue) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regExtValue, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true); throw; } 

							} catch(Exception ex_item_regional) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_item_regional, string.Format("[{0}]",item_regional), "regionalType.Element", "#"+item_regional.ToString(), "SEQUENCE", false); throw; } 
						}

					}

				} catch(Exception ex_regional) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regional, "regional", "regionalType", "regional", "SEQUENCE OF", false); throw; } 

			} 
			catch (Exception ex) 
			{
				// The outermost context names the message itself, after each field level has added
				// its own.
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalRequestMessage", null, "SignalRequestMessage", false);
				throw;
			}
		}


		/// <summary>
		/// Reads fields in the order EncodePer writes them and assigns every property, setting
		/// absent optional ones to null, so an instance reused for decoding keeps no old values.
		/// Nothing here calls Validate.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try // "Decode from PER"
			{
				bool first_extension_flag = dec.Input.ReadBool();
				byte[] preamble = new byte[1];
				// Fills the high four bits of preamble[0], so the masks 0x80, 0x40, 0x20 and 0x10
				// from EncodePer test each field's presence.
				dec.Input.ReadBits(preamble, 4);
				if ((preamble[0] & 0x80) != 0)
				{
					try 
					{ 
						timeStamp = dec.DecodeConstrainedInteger(20, 0);
					} catch(Exception ex_timeStamp) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_timeStamp, "timeStamp", "int", "timeStamp", "MinuteOfTheYear", false); throw; } 

				}
				else
				{
					timeStamp = null;
				}

				try 
				{ 
					// Read with no presence check, because second is always encoded.
					second = dec.DecodeConstrainedInteger(16, 0);
				} catch(Exception ex_second) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_second, "second", "int", "second", "DSecond", false); throw; } 

				if ((preamble[0] & 0x40) != 0)
				{
					try 
					{ 
						sequenceNumber = dec.Input.Read7BitInt();
					} catch(Exception ex_sequenceNumber) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_sequenceNumber, "sequenceNumber", "int", "sequenceNumber", "MsgCount", false); throw; } 

				}
				else
				{
					sequenceNumber = null;
				}

				if ((preamble[0] & 0x20) != 0)
				{
					try 
					{ 
						var val = new SignalRequestList();
						val.DecodePer(dec);
						requests = val;
					} catch(Exception ex_requests) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_requests, "requests", "SignalRequestList", "requests", "SignalRequestList", false); throw; } 

				}
				else
				{
					requests = null;
				}

				try 
				{ 
					// Required component, decoded on every call since it has no presence bit.
					var val = new RequestorDescription();
					dec.DecodeType(val);
					requestor = val;
				} catch(Exception ex_requestor) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_requestor, "requestor", "RequestorDescription", "requestor", "RequestorDescription", false); throw; } 

				if ((preamble[0] & 0x10) != 0)
				{
					try 
					{ 
						var val = new regionalType();
						int item_regional = 0;
						int dec_len_regional = 0;
						bool isLastFragment;
						// The length may arrive in fragments. Each pass reads one count of 1 to 4
						// and then that many elements, appending to the same list until the
						// decoder marks the last fragment.
						do  
						{
							dec_len_regional = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
							for(item_regional = 0; item_regional < dec_len_regional; item_regional++)
							{
								try {
									var tempItem_regional = new regionalType.Element();
									try 
									{ 
										// Skips the padding that EncodePer writes before regionId
										// in aligned mode.
										if (dec.IsAligned) dec.Input.SkipPadding();
										tempItem_regional.regionId = dec.Input.Read8BitInt();
									} catch(Exception ex_regionId) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regionId, "regionId", "int", "regionId", "RegionId", false); throw; } 

									try 
									{ 
										// The extension value is read as an octet string first, so
										// its bytes are consumed whether or not their type is
										// known.
										byte[] encodedOpenType_regExtValue = dec.DecodeOctetString();
										// Looks up the entry for this regionId. If there is no
										// entry, or AutoDecode is off, the bytes are kept
										// undecoded in an OpenType.
										var classObj = ITS_Application.REGION.ObjectSets.Reg_SignalRequestMessage[tempItem_regional.regionId];
										if (classObj == null || !dec.Options.AutoDecode)
										{
											tempItem_regional.regExtValue = new Lanviria.Asn1.OpenType(encodedOpenType_regExtValue);
										}
										else
										{
											// The decoder's input is switched to a reader over
											// just the extracted bytes, so the inner type is
											// decoded from them alone. It is then restored so
											// reading continues after the octet string.
											var tempInput_regExtValue = dec.Input;
											dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(encodedOpenType_regExtValue);
											tempItem_regional.regExtValue = dec.DecodeOpenType(classObj.Type.CreateInstance());
											dec.Input = tempInput_regExtValue;
										}
									} catch(Exception ex_regExtValue) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regExtValue, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true); throw; } 

									val.Add(tempItem_regional);
								} catch(Exception ex_item_regional) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_item_regional, string.Format("[{0}]",item_regional), "regionalType.Element", "#"+item_regional.ToString(), "SEQUENCE", false); throw; } 
							}

						} while(!isLastFragment);
						regional = val;
					} catch(Exception ex_regional) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regional, "regional", "regionalType", "regional", "SEQUENCE OF", false); throw; } 

				}
				else
				{
					regional = null;
				}

				// An extended message carries additions after the root fields. They are located
				// through the extension preamble and skipped, since this type defines none.
				if (first_extension_flag)
				{ 
					int unkn_item_position = 0;
					byte[] unknownItems = dec.DecodeExtensionPreamble(out unkn_item_position);
					dec.SkipUnknownExtensions(unknownItems, unkn_item_position, 0);
				}

			} 
			catch (Exception ex) 
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalRequestMessage", null, "SignalRequestMessage", false);
				throw;
			}
		}


		/// <summary>
		/// Writes XML elements in the same field order. encodeContentOnly leaves out the outer
		/// SignalRequestMessage tags so a caller can wrap the content in its own element.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{ 
			try // "Encode in XER"
			{ 
				if (!encodeContentOnly)
				{
					enc.StartTag("SignalRequestMessage");
				}

				if (timeStamp.HasValue)
				{
					try 
					{ 
						enc.StartTag("timeStamp");
						enc.EncodeInteger(timeStamp.Value);
						enc.EndTag("timeStamp");
					} catch(Exception ex_timeStamp) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_timeStamp, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false); throw; } 

				}

				try 
				{ 
					enc.StartTag("second");
					enc.EncodeInteger(second);
					enc.EndTag("second");
				} catch(Exception ex_second) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_second, "second", "int", "second", "DSecond", false); throw; } 

				if (sequenceNumber.HasValue)
				{
					try 
					{ 
						enc.StartTag("sequenceNumber");
						enc.EncodeInteger(sequenceNumber.Value);
						enc.EndTag("sequenceNumber");
					} catch(Exception ex_sequenceNumber) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_sequenceNumber, "sequenceNumber.Value", "int", "sequenceNumber", "MsgCount", false); throw; } 

				}

				if (requests != null)
				{
					try 
					{ 
						var val = requests;
						enc.StartTag("requests");
						// Passing true writes only the list's content, inside the requests element
						// opened here.
						val.EncodeXer(enc, true);
						enc.EndTag("requests");
					} catch(Exception ex_requests) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_requests, "requests", "SignalRequestList", "requests", "SignalRequestList", false); throw; } 

				}

				try 
				{ 
					enc.StartTag("requestor");
					enc.EncodeType(requestor, true);
					enc.EndTag("requestor");
				} catch(Exception ex_requestor) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_requestor, "requestor", "RequestorDescription", "requestor", "RequestorDescription", false); throw; } 

				if (regional != null)
				{
					try 
					{ 
						var val = regional;
						int val_len = val.Count;
						int item_regional = 0;
						enc.StartTag("regional");
						while (item_regional < val_len)
						{
							try {
								// Each regional element is wrapped in its own SEQUENCE tag that
								// holds regionId and then regExtValue.
								enc.StartTag("SEQUENCE");
								try 
								{ 
									enc.StartTag("regionId");
									enc.EncodeInteger(val[item_regional].regionId);
									enc.EndTag("regionId");
								} catch(Exception ex_regionId) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regionId, "regionId", "int", "regionId", "RegionId", false); throw; } 

								try 
								{ 
									enc.StartTag("regExtValue");
									enc.EncodeOpenType(val[item_regional].regExtValue);
									enc.EndTag("regExtValue");
								} catch(Exception ex_regExtValue) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regExtValue, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true); throw; } 

								enc.EndTag("SEQUENCE");
								// The index advances inside the try, so a failure while encoding
								// element n is reported with index n.
								item_regional++;
							} catch(Exception ex_item_regional) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_item_regional, string.Format("[{0}]",item_regional), "regionalType.Element", "#"+item_regional.ToString(), "SEQUENCE", false); throw; } 
						}

						enc.EndTag("regional");
					} catch(Exception ex_regional) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regional, "regional", "regionalType", "regional", "SEQUENCE OF", false); throw; } 

				}

				if (!encodeContentOnly)
				{
					enc.EndTag("SignalRequestMessage");
				}

			} catch (Exception ex) { Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalRequestMessage", null, "SignalRequestMessage", false); throw; }
		}
		/// <summary>
		/// Reads the XML that EncodeXer writes. Optional elements are detected with HasStartTag and
		/// otherwise set to null, required ones are demanded with StartTag, and unknown trailing
		/// elements are skipped.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{ 
			// Only an Asn1Exception gets this message's context appended; other exception types
			// pass through without it.
			try // "Decode from XER"
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("SignalRequestMessage");
				}

				// timeStamp is optional, so its tag is tested rather than required; when it is not
				// found the property is cleared.
				if (dec.HasStartTag("timeStamp", false))
				{
					try 
					{ 
						timeStamp = dec.DecodeInt();
					} catch(Exception ex_timeStamp) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_timeStamp, "timeStamp.Value", "int", "timeStamp", "MinuteOfTheYear", false); throw; } 

					dec.EndTag("timeStamp");
				}
				else
				{
					timeStamp = null;
				}

				dec.StartTag("second");
				try 
				{ 
					second = dec.DecodeInt();
				} catch(Exception ex_second) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_second, "second", "int", "second", "DSecond", false); throw; } 

				dec.EndTag("second");
				if (dec.HasStartTag("sequenceNumber", false))
				{
					try 
					{ 
						sequenceNumber = dec.DecodeInt();
					} catch(Exception ex_sequenceNumber) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_sequenceNumber, "sequenceNumber.Value", "int", "sequenceNumber", "MsgCount", false); throw; } 

					dec.EndTag("sequenceNumber");
				}
				else
				{
					sequenceNumber = null;
				}

				if (dec.HasStartTag("requests", false))
				{
					try 
					{ 
						var val = new SignalRequestList();
						val.DecodeXer(dec, true);
						requests = val;
					} catch(Exception ex_requests) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_requests, "requests", "SignalRequestList", "requests", "SignalRequestList", false); throw; } 

					dec.EndTag("requests");
				}
				else
				{
					requests = null;
				}

				dec.StartTag("requestor");
				try 
				{ 
					var val = new RequestorDescription();
					dec.DecodeType(val, true);
					requestor = val;
				} catch(Exception ex_requestor) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_requestor, "requestor", "RequestorDescription", "requestor", "RequestorDescription", false); throw; } 

				dec.EndTag("requestor");
				if (dec.HasStartTag("regional", false))
				{
					try 
					{ 
						var decList_regional = new regionalType();
						try 
						{ 
							// On failure the context index is decList_regional.Count, the number
							// of elements already added; a failure in the third element therefore
							// reports [2].
							while (dec.HasMoreItems())
							{
								dec.StartTag("SEQUENCE");
								var val = new regionalType.Element();
								dec.StartTag("regionId");
								try 
								{ 
									val.regionId = dec.DecodeInt();
								} catch(Exception ex_regionId) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regionId, "regionId", "int", "regionId", "RegionId", false); throw; } 

								dec.EndTag("regionId");
								dec.StartTag("regExtValue");
								try 
								{ 
									// Same choice as in PER: with a matching entry and AutoDecode
									// on, the content is decoded into a new instance of the
									// registered type; otherwise it is kept as an undecoded
									// OpenType.
									var classObj = ITS_Application.REGION.ObjectSets.Reg_SignalRequestMessage[val.regionId];
									if (classObj == null || !dec.Options.AutoDecode)
									{
										val.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
									}
									else
									{
										val.regExtValue = dec.DecodeOpenType(classObj.Type.CreateInstance());
									}
								} catch(Exception ex_regExtValue) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regExtValue, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true); throw; } 

								dec.EndTag("regExtValue");
								// An element must contain exactly regionId and regExtValue;
								// anything more inside the SEQUENCE is reported as an unknown
								// field, naming its tag.
								if (dec.HasMoreItems())
								{
									throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,": '"+dec.StartTag()+"'");
								}

								decList_regional.Add(val);
								dec.EndTag("SEQUENCE");
							}

						} catch(Exception ex_item_regional) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_item_regional, string.Format("[{0}]",decList_regional.Count), "regionalType.Element", "#"+decList_regional.Count.ToString(), "SEQUENCE", false); throw; } 

						regional = decList_regional;
					} catch(Exception ex_regional) { Lanviria.Asn1.Asn1Exception.AppendContext(ex_regional, "regional", "regionalType", "regional", "SEQUENCE OF", false); throw; } 

					dec.EndTag("regional");
				}
				else
				{
					regional = null;
				}

				// Elements left after the known fields are skipped instead of rejected, so content
				// this type does not define is tolerated.
				while (dec.HasMoreItems())
				{
					dec.SkipElement(dec.StartTag());
				}

				if (!decodeContentOnly)
				{
					dec.EndTag("SignalRequestMessage");
				}

			}
			catch (Lanviria.Asn1.Asn1Exception ex) { Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "SignalRequestMessage", null, "SignalRequestMessage", false); throw;}
		}

	} // End of SEQUENCE "SignalRequestMessage"
} // End of Asn1 Namespace
namespace ITS_Application.DSRC // asnNamespace
{
} // End of namespace
#pragma warning restore 1591 
#pragma warning restore 1572 
#pragma warning restore 1573
