/*
 * Holds one ComputedLane value and converts it to and from PER bits and XER text, with range
 * checks, copying, value equality and value-notation printing. The two offset fields are nested
 * CHOICE classes that keep a selector and one shared integer. The outer class drives them through
 * the encoder's EncodeType and DecodeType and calls their Validate from its own. Optional parts
 * are nullable ints or a null list, and PER marks each with a presence bit in a preamble sent
 * ahead of every field. Regional extensions are a list of id and open-type pairs, and validating
 * and decoding both look their ids up in the Reg_ComputedLane object set.
 */
namespace ITS_Application.DSRC
{
	using System;
	using System.Runtime.Serialization;
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;

	/// <summary>
	/// ComputedLane ::= SEQUENCE { referenceLaneId LaneID, offsetXaxis CHOICE {...},
	/// offsetYaxis CHOICE {...}, rotateXY Angle OPTIONAL, scaleXaxis Scale-B12 OPTIONAL,
	/// scaleYaxis Scale-B12 OPTIONAL, regional SEQUENCE (SIZE(1..4)) OF RegionalExtension
	/// {{Reg-ComputedLane}} OPTIONAL, ... }: a lane drawn from a reference lane's nodes, shifted,
	/// turned and scaled.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="DSRC", Name="ComputedLane")]
	public class ComputedLane : BaseType
	{
		/// <summary>
		/// Required lane number. Validate and EncodePer hold it to 0..255, and PER carries it as
		/// one 8-bit field, so a decoded value is always within that range.
		/// </summary>
		[DataMember(Name="referenceLaneId", IsRequired=true)]
		public int referenceLaneId { get; set; }

		/// <summary>
		/// <para>Clause ASN.1 definition:</para>
		/// <para>CHOICE { small DrivenLineOffsetSm, large DrivenLineOffsetLg }</para>
		/// small is -2047..2047 and large -32767..32767, in cm; two alternatives and no extension
		/// marker, so the index is one bit.
		/// </summary>
		[Serializable]
		[DataContract(Namespace="DSRC")]
		public class offsetXaxisType : BaseType
		{
			/// <summary>
			/// Selector for the two alternatives. Unselected (0) is the state of a fresh instance
			/// and the state after Clear. Validate, EncodePer and EncodeXer reject it with a
			/// bad-choice error; printing writes a marker instead.
			/// </summary>
			public enum Id
			{
				Unselected = 0,
				smallChosen = 1,
				largeChosen = 2,
			}
			/// <summary>
			/// _id and _contained are the whole state. Both alternatives share the one integer, so
			/// what it means depends only on _id.
			/// </summary>
			private Id _id;
			private int _contained;

			public Id Selected
			{
				get { return _id; }
			}

			[DataMember(Name="small", EmitDefaultValue=false)]
			public int? small
			{
				// Returns null unless small is the selected alternative, so at most one of small
				// and large is non-null at any time.
				get { return (_id == Id.smallChosen) ? _contained : (int?)null; }
				set
				{
					// Setting null clears the choice, as for an unselected one.
					if (value == null)
					{
						Clear();
						return;
					}
					// Assigning a value switches the selection. For example, setting small = 5
					// after large = 900 drops the 900, and large then reads null.
					_contained = value.Value;
					_id = Id.smallChosen;
				}
			}

			[DataMember(Name="large", EmitDefaultValue=false)]
			public int? large
			{
				// Mirrors small: it is non-null only while large is selected.
				get { return (_id == Id.largeChosen) ? _contained : (int?)null; }
				set
				{
					if (value == null)
					{
						Clear();
						return;
					}
					_contained = value.Value;
					_id = Id.largeChosen;
				}
			}

			/// <summary>
			/// Resets an ASN.1 CHOICE to the unused state
			/// </summary>
			public void Clear()
			{
				// Zeroing _contained as well keeps Equals and GetHashCode consistent for every
				// cleared instance.
				_id = Id.Unselected;
				_contained = 0;
			}

			/// <summary>
			/// Two choices match only when the same alternative holds the same value. Small 5 and
			/// large 5 differ because _id differs. The exact runtime type is compared, so a
			/// subclass instance never equals a base instance.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null)
				{
					return false;
				}
				else if ((object)this == right)
				{
					return true;
				}
				else if (this.GetType() != right.GetType())
				{
					return false;
				}
				offsetXaxisType rightCasted = (offsetXaxisType)right;
				return this._id == rightCasted._id && this._contained == rightCasted._contained;
			}

			/// <summary>
			/// Combines the type, the selector and the value by XOR, so instances that Equals calls
			/// equal get equal hashes.
			/// </summary>
			public override int GetHashCode()
			{
				return this.GetType().GetHashCode() ^ this._id.GetHashCode() ^ (this._contained == null ? 0 : this._contained.GetHashCode());
			}

			public override string GetAsn1TypeName()
			{
				return "CHOICE";
			}

			/// <summary>
			/// Checks the selected value's range without any encoder: small must be -2047..2047 and
			/// large -32767..32767, and Unselected is an error. The inner catch tags the error with
			/// the alternative and the outer one with the CHOICE, so the message reads as a path
			/// from this choice down to the field.
			/// </summary>
			public override void Validate()
			{
				try
				{
					switch (_id)
					{
						case Id.smallChosen:
							try
							{
								if (_contained < -2047 || _contained > 2047)
								{
									throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
								}
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "small", "int", "small", "DrivenLineOffsetSm");
								throw;
							}
							break;
						case Id.largeChosen:
							try
							{
								if (_contained < -32767 || _contained > 32767)
								{
									throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
								}
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "large", "int", "large", "DrivenLineOffsetLg");
								throw;
							}
							break;
						default:
							throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "", "offsetXaxisType", null, "CHOICE");
					throw;
				}
			}

			/// <summary>
			/// The state is two value fields, so copying them gives a fully independent instance.
			/// </summary>
			public override object Copy()
			{
				offsetXaxisType result = new offsetXaxisType();
				result._id = this._id;
				result._contained = this._contained;
				return result;
			}

			/// <summary>
			/// Writes text such as "small : -100" or "large : 900". An unselected choice prints a
			/// marker rather than throwing, so a half-built value can still be shown.
			/// </summary>
			protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
			{
				switch (_id)
				{
					case Id.smallChosen:
						prt.Write("small : ");
						prt.Write(_contained);
						break;
					case Id.largeChosen:
						prt.Write("large : ");
						prt.Write(_contained);
						break;
					default:
						prt.Write("<unknown choice>");
						break;
				}
			}

			/// <summary>
			/// Writes the one-bit alternative index, 0 for small and 1 for large, then the value as
			/// a constrained integer shifted to start at zero. Example: small -100 gives bit 0,
			/// then 1947 (-100 + 2047) in 12 bits. Large 1000 gives bit 1, then 33767 in 16 bits.
			/// </summary>
			protected override void EncodePer(PerEncoder enc)
			{
				try
				{
					switch (_id)
					{
						case Id.smallChosen:
							enc.Output.Write1BitInt(0);
							try
							{
								// Shifted by 2047, so -2047..2047 becomes 0..4094 in 12 bits.
								if (enc.BitCount(_contained + 2047) > 12 || _contained < -2047)
								{
									throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + _contained);
								}
								enc.EncodeConstrainedInteger(_contained + 2047, 12);
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "small", "int", "small", "DrivenLineOffsetSm");
								throw;
							}
							break;
						case Id.largeChosen:
							enc.Output.Write1BitInt(1);
							try
							{
								// Shifted by 32767, so -32767..32767 becomes 0..65534 in 16 bits.
								if (enc.BitCount(_contained + 32767) > 16 || _contained < -32767)
								{
									throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + _contained);
								}
								enc.EncodeConstrainedInteger(_contained + 32767, 16);
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "large", "int", "large", "DrivenLineOffsetLg");
								throw;
							}
							break;
						default:
							throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "", "offsetXaxisType", null, "CHOICE");
					throw;
				}
			}

			/// <summary>
			/// Reads the index bit first: 0 selects small and 1 selects large.
			/// DecodeConstrainedInteger gets the bit width and the lower bound, so 12 bits holding
			/// 1947 come back as -100. Values go in through the properties, which also set _id.
			/// </summary>
			protected override void DecodePer(PerDecoder dec)
			{
				try
				{
					if (dec.Input.Read1BitInt() == 0)
					{
						try
						{
							this.small = dec.DecodeConstrainedInteger(12, -2047);
						}
						catch (Exception eX)
						{
							Asn1Exception.AppendContext(eX, "small", "int", "small", "DrivenLineOffsetSm");
							throw;
						}
					}
					else
					{
						try
						{
							this.large = dec.DecodeConstrainedInteger(16, -32767);
						}
						catch (Exception eX)
						{
							Asn1Exception.AppendContext(eX, "large", "int", "large", "DrivenLineOffsetLg");
							throw;
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "", "offsetXaxisType", null, "CHOICE");
					throw;
				}
			}

			/// <summary>
			/// Emits only the alternative's element, such as &lt;small&gt;-100&lt;/small&gt;. The
			/// enclosing offsetXaxis tags are written by ComputedLane.EncodeXer, and
			/// encodeContentOnly is not consulted here.
			/// </summary>
			protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
			{
				try
				{
					switch (_id)
					{
						case Id.smallChosen:
							enc.StartTag("small");
							enc.EncodeInteger(_contained);
							enc.EndTag("small");
							break;
						case Id.largeChosen:
							enc.StartTag("large");
							enc.EncodeInteger(_contained);
							enc.EndTag("large");
							break;
						default:
							throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "", "offsetXaxisType", null, "CHOICE");
					throw;
				}
			}

			/// <summary>
			/// The element name read by StartTag picks the alternative, and EndTag must close the
			/// same name. Any other name is a bad-choice encoding error. Ranges are not checked
			/// while decoding; Validate does that.
			/// </summary>
			protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
			{
				try
				{
					string element = dec.StartTag();
					switch (element)
					{
						case "small":
							this.small = dec.DecodeInt();
							break;
						case "large":
							this.large = dec.DecodeInt();
							break;
						default:
							throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
					}
					dec.EndTag(element);
				}
				catch (Asn1Exception eX)
				{
					Asn1Exception.AppendContext(eX, "", "offsetXaxisType", null, "CHOICE");
					throw;
				}
			}
		}

		/// <summary>
		/// Required. The property accepts null, but Validate rejects it, and both decoders always
		/// install a fresh instance.
		/// </summary>
		[DataMember(Name="offsetXaxis", IsRequired=true)]
		public offsetXaxisType offsetXaxis { get; set; }

		/// <summary>
		/// <para>Clause ASN.1 definition:</para>
		/// <para>CHOICE { small DrivenLineOffsetSm, large DrivenLineOffsetLg }</para>
		/// small is -2047..2047 and large -32767..32767, in cm; two alternatives and no extension
		/// marker, so the index is one bit.
		/// </summary>
		[Serializable]
		[DataContract(Namespace="DSRC")]
		public class offsetYaxisType : BaseType
		{
			/// <summary>
			/// Same selector, storage and bit layout as offsetXaxisType, with its own copy of every
			/// method. Keeping the two classes alike keeps both axes coded identically.
			/// </summary>
			public enum Id
			{
				Unselected = 0,
				smallChosen = 1,
				largeChosen = 2,
			}
			private Id _id;
			private int _contained;

			/// <summary>
			/// Which alternative is held, or Unselected; used together with the small and large
			/// properties, which return null for the other alternative.
			/// </summary>
			public Id Selected
			{
				get { return _id; }
			}

			[DataMember(Name="small", EmitDefaultValue=false)]
			public int? small
			{
				get { return (_id == Id.smallChosen) ? _contained : (int?)null; }
				set
				{
					// Setting null clears the choice, as for an unselected one.
					if (value == null)
					{
						Clear();
						return;
					}
					// As with the X offset, setting one alternative replaces the other, because
					// both share _contained.
					_contained = value.Value;
					_id = Id.smallChosen;
				}
			}

			[DataMember(Name="large", EmitDefaultValue=false)]
			public int? large
			{
				get { return (_id == Id.largeChosen) ? _contained : (int?)null; }
				set
				{
					if (value == null)
					{
						Clear();
						return;
					}
					_contained = value.Value;
					_id = Id.largeChosen;
				}
			}

			/// <summary>
			/// Resets an ASN.1 CHOICE to the unused state
			/// </summary>
			public void Clear()
			{
				// Resets the selector and value together, so a cleared instance equals a freshly
				// constructed one.
				_id = Id.Unselected;
				_contained = 0;
			}

			public override bool Equals(object right)
			{
				if (right == null)
				{
					return false;
				}
				else if ((object)this == right)
				{
					return true;
				}
				else if (this.GetType() != right.GetType())
				{
					return false;
				}
				offsetYaxisType rightCasted = (offsetYaxisType)right;
				// Equal only when selector and value both match.
				return this._id == rightCasted._id && this._contained == rightCasted._contained;
			}

			public override int GetHashCode()
			{
				return this.GetType().GetHashCode() ^ this._id.GetHashCode() ^ (this._contained == null ? 0 : this._contained.GetHashCode());
			}

			public override string GetAsn1TypeName()
			{
				return "CHOICE";
			}

			/// <summary>
			/// Same ranges as the X offset: -2047..2047 for small and -32767..32767 for large. An
			/// unselected choice fails with _bad_choice.
			/// </summary>
			public override void Validate()
			{
				try
				{
					switch (_id)
					{
						case Id.smallChosen:
							try
							{
								if (_contained < -2047 || _contained > 2047)
								{
									throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
								}
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "small", "int", "small", "DrivenLineOffsetSm");
								throw;
							}
							break;
						case Id.largeChosen:
							try
							{
								if (_contained < -32767 || _contained > 32767)
								{
									throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
								}
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "large", "int", "large", "DrivenLineOffsetLg");
								throw;
							}
							break;
						default:
							throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "", "offsetYaxisType", null, "CHOICE");
					throw;
				}
			}

			public override object Copy()
			{
				// Copies the two value fields, so the copy shares nothing with this instance.
				offsetYaxisType result = new offsetYaxisType();
				result._id = this._id;
				result._contained = this._contained;
				return result;
			}

			protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
			{
				switch (_id)
				{
					case Id.smallChosen:
						prt.Write("small : ");
						prt.Write(_contained);
						break;
					case Id.largeChosen:
						prt.Write("large : ");
						prt.Write(_contained);
						break;
					default:
						prt.Write("<unknown choice>");
						break;
				}
			}

			/// <summary>
			/// Bit 0 with 12 bits of value + 2047, or bit 1 with 16 bits of value + 32767. Example:
			/// large -32767 goes out as bit 1, then 0.
			/// </summary>
			protected override void EncodePer(PerEncoder enc)
			{
				try
				{
					switch (_id)
					{
						case Id.smallChosen:
							enc.Output.Write1BitInt(0);
							try
							{
								// Shifted by 2047, so -2047..2047 becomes 0..4094 in 12 bits.
								if (enc.BitCount(_contained + 2047) > 12 || _contained < -2047)
								{
									throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + _contained);
								}
								enc.EncodeConstrainedInteger(_contained + 2047, 12);
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "small", "int", "small", "DrivenLineOffsetSm");
								throw;
							}
							break;
						case Id.largeChosen:
							enc.Output.Write1BitInt(1);
							try
							{
								// Shifted by 32767, so -32767..32767 becomes 0..65534 in 16 bits.
								if (enc.BitCount(_contained + 32767) > 16 || _contained < -32767)
								{
									throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + _contained);
								}
								enc.EncodeConstrainedInteger(_contained + 32767, 16);
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "large", "int", "large", "DrivenLineOffsetLg");
								throw;
							}
							break;
						default:
							throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "", "offsetYaxisType", null, "CHOICE");
					throw;
				}
			}

			/// <summary>
			/// Inverse of EncodePer: the index bit chooses the width and lower bound used to
			/// rebuild the signed value.
			/// </summary>
			protected override void DecodePer(PerDecoder dec)
			{
				try
				{
					if (dec.Input.Read1BitInt() == 0)
					{
						try
						{
							this.small = dec.DecodeConstrainedInteger(12, -2047);
						}
						catch (Exception eX)
						{
							Asn1Exception.AppendContext(eX, "small", "int", "small", "DrivenLineOffsetSm");
							throw;
						}
					}
					else
					{
						try
						{
							this.large = dec.DecodeConstrainedInteger(16, -32767);
						}
						catch (Exception eX)
						{
							Asn1Exception.AppendContext(eX, "large", "int", "large", "DrivenLineOffsetLg");
							throw;
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "", "offsetYaxisType", null, "CHOICE");
					throw;
				}
			}

			/// <summary>
			/// Writes a &lt;small&gt; or &lt;large&gt; element holding the value; any other state
			/// throws _bad_choice.
			/// </summary>
			protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
			{
				try
				{
					switch (_id)
					{
						case Id.smallChosen:
							enc.StartTag("small");
							enc.EncodeInteger(_contained);
							enc.EndTag("small");
							break;
						case Id.largeChosen:
							enc.StartTag("large");
							enc.EncodeInteger(_contained);
							enc.EndTag("large");
							break;
						default:
							throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "", "offsetYaxisType", null, "CHOICE");
					throw;
				}
			}

			/// <summary>
			/// The child element's name decides the alternative, and the matching end tag must
			/// follow the value.
			/// </summary>
			protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
			{
				try
				{
					string element = dec.StartTag();
					switch (element)
					{
						case "small":
							this.small = dec.DecodeInt();
							break;
						case "large":
							this.large = dec.DecodeInt();
							break;
						default:
							throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
					}
					dec.EndTag(element);
				}
				catch (Asn1Exception eX)
				{
					Asn1Exception.AppendContext(eX, "", "offsetYaxisType", null, "CHOICE");
					throw;
				}
			}
		}

		/// <summary>
		/// Required like offsetXaxis, and checked the same way in Validate and the encoders.
		/// </summary>
		[DataMember(Name="offsetYaxis", IsRequired=true)]
		public offsetYaxisType offsetYaxis { get; set; }

		/// <summary>
		/// Optional; null means absent. Validate allows 0..28800, and PER writes the value in 15
		/// bits with no offset, which fits because 2^15 is 32768.
		/// </summary>
		[DataMember(Name="rotateXY", IsRequired=false)]
		public int? rotateXY { get; set; }

		/// <summary>
		/// Optional; range -2048..2047. PER sends it in 12 bits after adding 2048.
		/// </summary>
		[DataMember(Name="scaleXaxis", IsRequired=false)]
		public int? scaleXaxis { get; set; }

		/// <summary>
		/// Same range and coding as scaleXaxis, with its own presence bit (32 instead of 64).
		/// </summary>
		[DataMember(Name="scaleYaxis", IsRequired=false)]
		public int? scaleYaxis { get; set; }

		/// <summary>
		/// <para>Clause ASN.1 definition:</para>
		/// <para>SEQUENCE (SIZE (1..4)) OF SEQUENCE { }</para>
		/// </summary>
		[CollectionDataContract(Namespace="DSRC")]
		[Serializable]
		public class regionalType : System.Collections.Generic.List<ComputedLane.regionalType.Element>
		{
			/// <summary>
			/// One regional extension: an id, which Validate requires to be registered in the
			/// Reg_ComputedLane object set, and a value held as an open type that may carry raw
			/// octets, a decoded object or both.
			/// </summary>
			[Serializable]
			[DataContract(Namespace="DSRC")]
			public class Element
			{
				[DataMember(Name="regionId", IsRequired=true)]
				public int regionId { get; set; }

				[DataMember(Name="regExtValue", IsRequired=true)]
				public Lanviria.Asn1.OpenType regExtValue { get; set; }

				/// <summary>
				/// Matches on regionId, then on regExtValue, where two null values count as equal.
				/// </summary>
				public override bool Equals(object right)
				{
					if (right == null)
					{
						return false;
					}
					else if ((object)this == right)
					{
						return true;
					}
					else if (this.GetType() != right.GetType())
					{
						return false;
					}
					ComputedLane.regionalType.Element rightCasted = (ComputedLane.regionalType.Element)right;
					if (this.regionId != rightCasted.regionId)
					{
						return false;
					}
					if (this.regExtValue != null)
					{
						return this.regExtValue.Equals(rightCasted.regExtValue);
					}
					return rightCasted.regExtValue == null;
				}

				/// <summary>
				/// XOR of the type, the id and, when present, the value's hash. This agrees with
				/// Equals, since equal elements share all three parts.
				/// </summary>
				public override int GetHashCode()
				{
					int hash = this.GetType().GetHashCode();
					hash ^= this.regionId.GetHashCode();
					if (this.regExtValue != null)
					{
						hash ^= this.regExtValue.GetHashCode();
					}
					return hash;
				}
			}

			/// <summary>
			/// A new list is empty, which Validate and EncodePer reject because the size must be
			/// 1..4. To omit the field, set regional to null instead.
			/// </summary>
			public regionalType()
			{
			}

			/// <summary>
			/// Element-wise comparison through CompareSeqOf, after the same null, reference and
			/// exact-type checks the other Equals methods use.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null)
				{
					return false;
				}
				else if ((object)this == right)
				{
					return true;
				}
				else if (this.GetType() != right.GetType())
				{
					return false;
				}
				return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, (ComputedLane.regionalType)right);
			}

			public override int GetHashCode()
			{
				return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
			}
		}

		/// <summary>
		/// Null means absent. A non-null list must hold 1 to 4 elements.
		/// </summary>
		[DataMember(Name="regional", IsRequired=false)]
		public regionalType regional { get; set; }

		/// <summary>
		/// Initializes a new instance of the ComputedLane class.
		/// </summary>
		public ComputedLane()
		{
		}

		/// <summary>
		/// Determines whether two object instances are equal.
		/// </summary>
		/// <returns>Returns true if the object to compare is of type
		/// DSRC.ComputedLane, and both instances have the same value.</returns>
		public override bool Equals(object right)
		{
			// Compares every field in declaration order and stops at the first difference. The
			// offsets go through object.Equals, so two null offsets match and a null never matches
			// a set one.
			if (right == null)
			{
				return false;
			}
			else if ((object)this == right)
			{
				return true;
			}
			else if (this.GetType() != right.GetType())
			{
				return false;
			}

			ComputedLane rightCasted = (ComputedLane)right;
			if (this.referenceLaneId != rightCasted.referenceLaneId)
			{
				return false;
			}
			if (!object.Equals(this.offsetXaxis, rightCasted.offsetXaxis))
			{
				return false;
			}
			if (!object.Equals(this.offsetYaxis, rightCasted.offsetYaxis))
			{
				return false;
			}
			// Lifted comparison of nullable ints: null equals null, and null differs from any
			// value, so an absent field never equals a present 0.
			if (this.rotateXY != rightCasted.rotateXY || this.scaleXaxis != rightCasted.scaleXaxis || this.scaleYaxis != rightCasted.scaleYaxis)
			{
				return false;
			}
			// A null list equals only another null list; an empty list and null are different
			// values here.
			if (this.regional != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.regional, rightCasted.regional))
				{
					return false;
				}
			}
			else if (rightCasted.regional != null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Generates hashcode of an instance of the ComputedLane class.
		/// (Based on the value of the instance)
		/// </summary>
		/// <returns>The hashcode of the instance</returns>
		public override int GetHashCode()
		{
			// Starts from the type's hash and XORs in each present field. Null fields add nothing,
			// so a value with only required fields hashes from the type, the lane id and the
			// offsets.
			int hash = this.GetType().GetHashCode();
			hash ^= this.referenceLaneId.GetHashCode();
			if (this.offsetXaxis != null)
			{
				hash ^= this.offsetXaxis.GetHashCode();
			}
			if (this.offsetYaxis != null)
			{
				hash ^= this.offsetYaxis.GetHashCode();
			}
			if (this.rotateXY != null)
			{
				hash ^= this.rotateXY.GetHashCode();
			}
			if (this.scaleXaxis != null)
			{
				hash ^= this.scaleXaxis.GetHashCode();
			}
			if (this.scaleYaxis != null)
			{
				hash ^= this.scaleYaxis.GetHashCode();
			}
			if (this.regional != null)
			{
				hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.regional);
			}
			return hash;
		}

		public override string GetAsn1TypeName()
		{
			return "ComputedLane";
		}

		/// <summary>
		/// Validates the values of the members of the DSRC.ComputedLane instance.
		/// </summary>
		public override void Validate()
		{
			// Checks fields in declaration order and throws at the first failure. Each nested
			// catch adds the failing field's name, so the error carries its path, such as
			// regional, then [2], then regionId.
			try
			{
				try
				{
					// LaneID range 0..255, the same bound EncodePer enforces through its 8-bit
					// count.
					if (this.referenceLaneId < 0)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
					if (this.referenceLaneId > 255)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "referenceLaneId", "int", "referenceLaneId", "LaneID");
					throw;
				}
				try
				{
					// A missing required offset is a null-component error, raised before the
					// choice's own range check.
					if (this.offsetXaxis == null)
					{
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					this.offsetXaxis.Validate();
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "offsetXaxis", "offsetXaxisType", "offsetXaxis", "CHOICE");
					throw;
				}
				try
				{
					if (this.offsetYaxis == null)
					{
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					}
					this.offsetYaxis.Validate();
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "offsetYaxis", "offsetYaxisType", "offsetYaxis", "CHOICE");
					throw;
				}
				try
				{
					// Only a present value is range-checked; null passes, as the field is
					// optional.
					if (this.rotateXY != null)
					{
						if (this.rotateXY.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (this.rotateXY.Value > 28800)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "rotateXY.Value", "int", "rotateXY", "Angle");
					throw;
				}
				try
				{
					// -2048..2047 is exactly what 12 bits hold after the +2048 shift used by
					// EncodePer.
					if (this.scaleXaxis != null)
					{
						if (this.scaleXaxis.Value < -2048)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (this.scaleXaxis.Value > 2047)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "scaleXaxis.Value", "int", "scaleXaxis", "Scale-B12");
					throw;
				}
				try
				{
					if (this.scaleYaxis != null)
					{
						if (this.scaleYaxis.Value < -2048)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
						if (this.scaleYaxis.Value > 2047)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "scaleYaxis.Value", "int", "scaleYaxis", "Scale-B12");
					throw;
				}
				try
				{
					// Each element is checked in turn, and a null list skips every check, as the
					// field is optional.
					if (this.regional != null)
					{
						for (int listIndex = 0; listIndex < this.regional.Count; listIndex++)
						{
							try
							{
								try
								{
									// RegionId range 0..255, checked before the object-set lookup
									// below.
									if (this.regional[listIndex].regionId < 0)
									{
										throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
									}
									if (this.regional[listIndex].regionId > 255)
									{
										throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
									}
									// The regionId must also appear in the Reg_ComputedLane object set.
									bool found = false;
									foreach (object objectSetElt in ITS_Application.REGION.ObjectSets.Reg_ComputedLane)
									{
										if (((REG_EXT_ID_AND_TYPE)objectSetElt).id == this.regional[listIndex].regionId)
										{
											found = true;
											break;
										}
									}
									if (!found)
									{
										// Raised when no object-set entry carries this id, even
										// though the id is within range.
										throw new Asn1ConstraintException(ExceptionDescriptor._tableConstraint);
									}
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regionId", "int", "regionId", "RegionId");
									throw;
								}
								try
								{
									if (this.regional[listIndex].regExtValue == null)
									{
										throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
									}
									// An open type with neither raw octets nor a decoded value has
									// nothing to check or send.
									if ((this.regional[listIndex].regExtValue.Encoded == null) && (this.regional[listIndex].regExtValue.Decoded == null))
									{
										throw new Asn1InvalidDataException(ExceptionDescriptor._bad_pointer, Details.InvalidOpenTypeFields());
									}
									// Raw-only values are accepted as they are. A decoded value is
									// validated, and its runtime type must equal the type
									// registered under the same regionId, or a component-relation
									// error is raised.
									if (this.regional[listIndex].regExtValue.Decoded != null)
									{
										this.regional[listIndex].regExtValue.Decoded.Validate();
										bool found = false;
										foreach (object objectSetElt in ITS_Application.REGION.ObjectSets.Reg_ComputedLane)
										{
											if (this.regional[listIndex].regExtValue.Decoded.GetType() == ((REG_EXT_ID_AND_TYPE)objectSetElt).Type.GetInstanceType() && ((REG_EXT_ID_AND_TYPE)objectSetElt).id == this.regional[listIndex].regionId)
											{
												found = true;
												break;
											}
										}
										if (!found)
										{
											throw new Asn1ConstraintException(ExceptionDescriptor._componentRelation);
										}
									}
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
							}
							catch (Exception eX)
							{
								// Tags the error with the element position, for example [2] and
								// #2, so the failing item can be found in the list.
								Asn1Exception.AppendContext(eX, "["+listIndex+"]", "regionalType.Element", "#" + listIndex, "SEQUENCE");
								throw;
							}
						}
						// The size is checked after the elements, so a bad element in a five-item
						// list is reported before the size error.
						if (this.regional.Count < 1)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
						if (this.regional.Count > 4)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "ComputedLane", null, "ComputedLane");
				throw;
			}
		}

		/// <summary>
		/// Creates a copy of the DSRC.ComputedLane instance.
		/// </summary>
		/// <returns>The copy of the instance.</returns>
		public override object Copy()
		{
			// Builds a detached copy: the offsets are copied through CopyUtil, nullable ints are
			// copied by value, and the regional list is rebuilt element by element.
			DSRC.ComputedLane result = new DSRC.ComputedLane();
			result.referenceLaneId = this.referenceLaneId;
			result.offsetXaxis = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.offsetXaxis);
			result.offsetYaxis = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.offsetYaxis);
			result.rotateXY = this.rotateXY;
			result.scaleXaxis = this.scaleXaxis;
			result.scaleYaxis = this.scaleYaxis;
			ComputedLane.regionalType delimTmp = null;
			if (this.regional != null)
			{
				delimTmp = new DSRC.ComputedLane.regionalType();
				for (int i = 0; i < this.regional.Count; i++)
				{
					ComputedLane.regionalType.Element elt = null;
					// A null element stays null in the copy rather than throwing, so the copy
					// keeps the list's count and order.
					if (this.regional[i] != null)
					{
						elt = new DSRC.ComputedLane.regionalType.Element();
						elt.regionId = this.regional[i].regionId;
						elt.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(this.regional[i].regExtValue);
					}
					delimTmp.Add(elt);
				}
			}
			result.regional = delimTmp;
			return result;
		}

		/// <summary>
		/// Prints the contents of the DSRC.ComputedLane instance.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			// Prints a braced value with one field per line, for example referenceLaneId 3,
			// offsetXaxis small : -100, offsetYaxis large : 900. A missing required offset prints
			// a NULL marker instead of failing.
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("referenceLaneId ");
				prt.Write(this.referenceLaneId);
				prt.WriteLine(",");
				prt.Write("offsetXaxis ");
				if (this.offsetXaxis != null)
				{
					prt.PrintContent(this.offsetXaxis);
				}
				else
				{
					prt.Write("<<<NULL>>>");
				}
				prt.WriteLine(",");
				prt.Write("offsetYaxis ");
				if (this.offsetYaxis != null)
				{
					prt.PrintContent(this.offsetYaxis);
				}
				else
				{
					prt.Write("<<<NULL>>>");
				}
				// Each optional field writes its leading comma only when present, so the output
				// never ends with a stray comma whichever fields are absent.
				if (this.rotateXY != null)
				{
					prt.WriteLine(",");
					prt.Write("rotateXY ");
					prt.Write(this.rotateXY.Value);
				}
				if (this.scaleXaxis != null)
				{
					prt.WriteLine(",");
					prt.Write("scaleXaxis ");
					prt.Write(this.scaleXaxis.Value);
				}
				if (this.scaleYaxis != null)
				{
					prt.WriteLine(",");
					prt.Write("scaleYaxis ");
					prt.Write(this.scaleYaxis.Value);
				}
				ComputedLane.regionalType tmp_regional = this.regional;
				if (tmp_regional != null)
				{
					prt.WriteLine(",");
					prt.Write("regional ");
					prt.BeginConstructedValue();
					for (int i = 0; i < tmp_regional.Count; i++)
					{
						if (i != 0)
						{
							prt.Write(",");
						}
						if (tmp_regional[i] == null)
						{
							prt.Write("<<<NULL>>>");
						}
						else
						{
							prt.BeginConstructedValue();
							prt.WriteLine();
							prt.Write("regionId ");
							prt.Write(tmp_regional[i].regionId);
							prt.WriteLine(",");
							prt.Write("regExtValue ");
							if (tmp_regional[i].regExtValue != null)
							{
								prt.PrintOpenType(tmp_regional[i].regExtValue);
							}
							else
							{
								prt.Write("<<<NULL>>>");
							}
							prt.EndConstructedValue();
						}
					}
					prt.EndConstructedValue();
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Resets the indentation before rethrowing, so a later print through the same
				// helper does not start inside this value's nesting.
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// Encodes a value of the DSRC.ComputedLane class.
		/// </summary>
		/// <param name="enc">The coder to be used.</param>
		/// <remarks>SEQUENCE is encoded. The instance is encoded according to 
		/// the PER.
		/// </remarks>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// Field order is fixed: extension bit, presence bits, referenceLaneId, both
				// offsets, then each present optional field in declaration order. DecodePer reads
				// in exactly this order, so the two must change together.
				bool extensionAdditionPresent = false;
				byte[] preamble = new byte[1];
				// The extension bit is always written as false, then the four presence bits:
				// rotateXY 128, scaleXaxis 64, scaleYaxis 32, regional 16.
				enc.Output.WriteBool(extensionAdditionPresent);
				preamble[0] |= (byte)((this.rotateXY != null) ? 128 : 0);
				preamble[0] |= (byte)((this.scaleXaxis != null) ? 64 : 0);
				preamble[0] |= (byte)((this.scaleYaxis != null) ? 32 : 0);
				preamble[0] |= (byte)((this.regional != null) ? 16 : 0);
				// The flags sit in the four high bits of the byte. Example: rotateXY and regional
				// present with both scales absent gives 128 | 16 = 144, so the bits written are 1
				// 0 0 1.
				enc.Output.WriteBits(preamble, 0, 4);

				// Encoding element "referenceLaneId", INTEGER (0 .. 255)
				try
				{
					// A bit count above 8 catches values over 255, and the separate test catches
					// negatives, whose bit count says nothing about range.
					if (enc.BitCount(this.referenceLaneId) > 8 || this.referenceLaneId < 0)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.referenceLaneId);
					}
					// In the aligned variant the 8-bit value starts on an octet boundary, so
					// padding bits are written first. The decoder skips the same padding.
					if (enc.IsAligned)
					{
						enc.Output.WritePadding();
					}
					enc.Output.Write8BitInt(this.referenceLaneId);
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "referenceLaneId", "int", "referenceLaneId", "LaneID");
					throw;
				}

				// Encoding element "offsetXaxis", CHOICE
				try
				{
					// Hands the choice to the encoder, which runs the nested class's EncodePer, so
					// the index bit and value follow directly after the lane id.
					enc.EncodeType(this.offsetXaxis);
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "offsetXaxis", "offsetXaxisType", "offsetXaxis", "CHOICE");
					throw;
				}

				// Encoding element "offsetYaxis", CHOICE
				try
				{
					enc.EncodeType(this.offsetYaxis);
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "offsetYaxis", "offsetYaxisType", "offsetYaxis", "CHOICE");
					throw;
				}

				// Encoding element "rotateXY", Angle OPTIONAL
				try
				{
					if (this.rotateXY != null)
					{
						// With a lower bound of 0 the value goes out unshifted. For example, 28800
						// fits in 15 bits, while 40000 needs 16 and is rejected.
						if (enc.BitCount(this.rotateXY.Value) > 15 || this.rotateXY.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.rotateXY.Value);
						}
						enc.EncodeConstrainedInteger(this.rotateXY.Value, 15);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "rotateXY.Value", "int", "rotateXY", "Angle");
					throw;
				}

				// Encoding element "scaleXaxis", Scale-B12 OPTIONAL
				try
				{
					if (this.scaleXaxis != null)
					{
						// Subtracting -2048 adds 2048: -2048 goes out as 0, 0 as 2048 and 2047 as
						// 4095, the largest 12-bit number.
						if (enc.BitCount(this.scaleXaxis.Value - -2048) > 12 || this.scaleXaxis.Value < -2048)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.scaleXaxis.Value);
						}
						enc.EncodeConstrainedInteger(this.scaleXaxis.Value - -2048, 12);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "scaleXaxis.Value", "int", "scaleXaxis", "Scale-B12");
					throw;
				}

				// Encoding element "scaleYaxis", Scale-B12 OPTIONAL
				try
				{
					if (this.scaleYaxis != null)
					{
						// Same 12-bit shifted coding as scaleXaxis.
						if (enc.BitCount(this.scaleYaxis.Value - -2048) > 12 || this.scaleYaxis.Value < -2048)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.scaleYaxis.Value);
						}
						enc.EncodeConstrainedInteger(this.scaleYaxis.Value - -2048, 12);
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "scaleYaxis.Value", "int", "scaleYaxis", "Scale-B12");
					throw;
				}

				// Encoding element "regional", regionalType OPTIONAL
				try
				{
					if (this.regional != null)
					{
						int listIndex = 0;
						// Checked here as well as in Validate, so an out-of-size list never
						// reaches the length field, whose bounds 1..4 EncodeConstrainedLength also
						// receives.
						if (this.regional.Count < 1 || this.regional.Count > 4)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.regional.Count);
						}
						enc.EncodeConstrainedLength(this.regional.Count, 1, 4);
						for (listIndex = 0; listIndex < this.regional.Count; listIndex++)
						{
							try
							{
								try
								{
									// Each regionId is written as an 8-bit field, with alignment
									// padding first when aligned, as for the lane id.
									if (enc.BitCount(this.regional[listIndex].regionId) > 8 || this.regional[listIndex].regionId < 0)
									{
										throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + this.regional[listIndex].regionId);
									}
									if (enc.IsAligned)
									{
										enc.Output.WritePadding();
									}
									enc.Output.Write8BitInt(this.regional[listIndex].regionId);
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regionId", "int", "regionId", "RegionId");
									throw;
								}
								try
								{
									// The encoder writes the open type's value; DecodePer reads it
									// back as an octet string.
									enc.EncodeOpenType(this.regional[listIndex].regExtValue);
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "["+listIndex+"]", "regionalType.Element", "#" + listIndex, "SEQUENCE");
								throw;
							}
						}
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "ComputedLane", null, "ComputedLane");
				throw;
			}
		}

		/// <summary>
		/// Decodes a value of the DSRC.ComputedLane class.
		/// </summary>
		/// <param name="dec">The coder to be used.</param>
		/// <remarks>SEQUENCE is decoded. The instance is decoded according to 
		/// the PER.
		/// </remarks>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				// Reads the extension bit, then the four presence bits into the high bits of
				// preamble, so the masks below test the same positions EncodePer set.
				bool extensionAdditionPresent = dec.Input.ReadBool();
				byte[] preamble = new byte[1];
				dec.Input.ReadBits(preamble, 4);

				// Decoding element "referenceLaneId", INTEGER (0 .. 255)
				try
				{
					if (dec.IsAligned)
					{
						dec.Input.SkipPadding();
					}
					// Eight bits cannot exceed 255, so no range check is needed after reading.
					this.referenceLaneId = dec.Input.Read8BitInt();
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "referenceLaneId", "int", "referenceLaneId", "LaneID");
					throw;
				}

				// Decoding element "offsetXaxis", CHOICE
				try
				{
					// The decoded choice is stored only after DecodeType returns, so a failure
					// leaves the property as it was before the call.
					offsetXaxisType var_offsetXaxis = new offsetXaxisType();
					dec.DecodeType(var_offsetXaxis);
					this.offsetXaxis = var_offsetXaxis;
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "offsetXaxis", "offsetXaxisType", "offsetXaxis", "CHOICE");
					throw;
				}

				// Decoding element "offsetYaxis", CHOICE
				try
				{
					offsetYaxisType var_offsetYaxis = new offsetYaxisType();
					dec.DecodeType(var_offsetYaxis);
					this.offsetYaxis = var_offsetYaxis;
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "offsetYaxis", "offsetYaxisType", "offsetYaxis", "CHOICE");
					throw;
				}

				// Decoding optional element "rotateXY", Angle
				try
				{
					// Bit 128 is rotateXY's presence flag. The decoder adds the lower bound 0 back
					// to the 15-bit field.
					if ((preamble[0] & 128) != 0)
					{
						this.rotateXY = dec.DecodeConstrainedInteger(15, 0);
					}
					else
					{
						// Absent fields are reset to null, so decoding into a reused instance
						// never keeps an old value.
						this.rotateXY = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "rotateXY.Value", "int", "rotateXY", "Angle");
					throw;
				}

				// Decoding optional element "scaleXaxis", Scale-B12
				try
				{
					if ((preamble[0] & 64) != 0)
					{
						// Lower bound -2048 is added back, so a received 0 becomes -2048 and 4095
						// becomes 2047.
						this.scaleXaxis = dec.DecodeConstrainedInteger(12, -2048);
					}
					else
					{
						this.scaleXaxis = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "scaleXaxis.Value", "int", "scaleXaxis", "Scale-B12");
					throw;
				}

				// Decoding optional element "scaleYaxis", Scale-B12
				try
				{
					if ((preamble[0] & 32) != 0)
					{
						this.scaleYaxis = dec.DecodeConstrainedInteger(12, -2048);
					}
					else
					{
						this.scaleYaxis = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "scaleYaxis.Value", "int", "scaleYaxis", "Scale-B12");
					throw;
				}

				// Decoding optional element "regional", regionalType
				try
				{
					if ((preamble[0] & 16) != 0)
					{
						DSRC.ComputedLane.regionalType var_regional = new DSRC.ComputedLane.regionalType();
						int elementIndex = 0;
						int length = 0;
						bool isLastFragment = false;
						do
						{
							// Reads a count within 1..4. The outer loop repeats until the decoder
							// reports the last fragment, and the elements of every round are
							// appended to the same list.
							length = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
							for (elementIndex = 0; elementIndex < length; elementIndex++)
							{
								try
								{
									ComputedLane.regionalType.Element tmp = new DSRC.ComputedLane.regionalType.Element();
									try
									{
										if (dec.IsAligned)
										{
											dec.Input.SkipPadding();
										}
										// Read after optional padding, mirroring how EncodePer
										// writes the id.
										tmp.regionId = dec.Input.Read8BitInt();
									}
									catch (Exception eX)
									{
										Asn1Exception.AppendContext(eX, "regionId", "int", "regionId", "RegionId");
										throw;
									}
									try
									{
										// The extension value arrives as an octet string, so it
										// can be kept or decoded without knowing its type in
										// advance.
										byte[] res = dec.DecodeOctetString();
										// The value is decoded into the type registered for this
										// regionId; an unregistered id keeps the raw octets.
										REG_EXT_ID_AND_TYPE type = ITS_Application.REGION.ObjectSets.Reg_ComputedLane[tmp.regionId];
										if (type == null || !dec.Options.AutoDecode)
										{
											tmp.regExtValue = new Lanviria.Asn1.OpenType(res);
										}
										else
										{
											// Temporarily points the decoder at the extracted
											// octets so the registered type decodes from them. The
											// original input is restored afterwards, and reading
											// continues after the octet string.
											IBitInput orig = dec.Input;
											dec.Input = new ArrayBitInput(res);
											tmp.regExtValue = dec.DecodeOpenType(type.Type.CreateInstance());
											dec.Input = orig;
										}
									}
									catch (Exception eX)
									{
										Asn1Exception.AppendContext(eX, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
										throw;
									}
									var_regional.Add(tmp);
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "["+elementIndex+"]", "regionalType.Element", "#" + elementIndex, "SEQUENCE");
									throw;
								}
							}
						} while (!isLastFragment);
						// The list is assigned only once every element has decoded.
						this.regional = var_regional;
					}
					else
					{
						this.regional = null;
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}

				// Extension additions sent by a newer peer are read past and dropped.
				if (extensionAdditionPresent)
				{
					int numberOfExtensionAdditions = 0;
					byte[] extensionAdditionPresenceBitField = dec.DecodeExtensionPreamble(out numberOfExtensionAdditions);
					dec.SkipUnknownExtensions(extensionAdditionPresenceBitField, numberOfExtensionAdditions, 0);
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "ComputedLane", null, "ComputedLane");
				throw;
			}
		}

		/// <summary>
		/// XER encodes a value of the DSRC.ComputedLane class.
		/// </summary>
		/// <param name="enc">The coder to be used.</param>
		/// <param name="encodeContentOnly">Only the contents should be encoded</param>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			// Produces nested elements, for example
			// <ComputedLane><referenceLaneId>3</referenceLaneId><offsetXaxis><small>-100</small></offsetXaxis>…</ComputedLane>.
			// The outer tag is left out when only the content is requested.
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("ComputedLane");
				}

				try
				{
					enc.StartTag("referenceLaneId");
					enc.EncodeInteger(this.referenceLaneId);
					enc.EndTag("referenceLaneId");
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "referenceLaneId", "int", "referenceLaneId", "LaneID");
					throw;
				}

				try
				{
					enc.StartTag("offsetXaxis");
					// Content-only mode lets the choice write just its alternative element inside
					// the offsetXaxis tag opened here.
					enc.EncodeType(this.offsetXaxis, true);
					enc.EndTag("offsetXaxis");
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "offsetXaxis", "offsetXaxisType", "offsetXaxis", "CHOICE");
					throw;
				}

				try
				{
					enc.StartTag("offsetYaxis");
					enc.EncodeType(this.offsetYaxis, true);
					enc.EndTag("offsetYaxis");
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "offsetYaxis", "offsetYaxisType", "offsetYaxis", "CHOICE");
					throw;
				}

				try
				{
					// Absent optional fields produce no element at all; DecodeXer relies on this
					// to tell presence.
					if (this.rotateXY != null)
					{
						enc.StartTag("rotateXY");
						enc.EncodeInteger(this.rotateXY.Value);
						enc.EndTag("rotateXY");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "rotateXY.Value", "int", "rotateXY", "Angle");
					throw;
				}

				try
				{
					if (this.scaleXaxis != null)
					{
						enc.StartTag("scaleXaxis");
						enc.EncodeInteger(this.scaleXaxis.Value);
						enc.EndTag("scaleXaxis");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "scaleXaxis.Value", "int", "scaleXaxis", "Scale-B12");
					throw;
				}

				try
				{
					if (this.scaleYaxis != null)
					{
						enc.StartTag("scaleYaxis");
						enc.EncodeInteger(this.scaleYaxis.Value);
						enc.EndTag("scaleYaxis");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "scaleYaxis.Value", "int", "scaleYaxis", "Scale-B12");
					throw;
				}

				try
				{
					ComputedLane.regionalType var_regional = this.regional;
					if (var_regional != null)
					{
						int listIndex = 0;
						// List items are written one after another inside a single regional
						// element.
						enc.StartTag("regional");
						while (listIndex < var_regional.Count)
						{
							try
							{
								// Each list item is wrapped in a SEQUENCE element holding regionId
								// and regExtValue.
								enc.StartTag("SEQUENCE");
								try
								{
									enc.StartTag("regionId");
									enc.EncodeInteger(var_regional[listIndex].regionId);
									enc.EndTag("regionId");
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regionId", "int", "regionId", "RegionId");
									throw;
								}
								try
								{
									enc.StartTag("regExtValue");
									enc.EncodeOpenType(var_regional[listIndex].regExtValue);
									enc.EndTag("regExtValue");
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
								enc.EndTag("SEQUENCE");
								// The index advances only after a full item is written, so the
								// error context names the item that failed.
								listIndex++;
							}
							catch (Exception eX)
							{
								Asn1Exception.AppendContext(eX, "["+listIndex+"]", "regionalType.Element", "#" + listIndex, "SEQUENCE");
								throw;
							}
						}
						enc.EndTag("regional");
					}
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "regional", "regionalType", "regional", "SEQUENCE OF");
					throw;
				}

				if (!encodeContentOnly)
				{
					enc.EndTag("ComputedLane");
				}
			}
			catch (Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "ComputedLane", null, "ComputedLane");
				throw;
			}
		}

		/// <summary>
		/// Decodes an XML value of the DSRC.ComputedLane class.
		/// </summary>
		/// <param name="dec">The decoder instance.</param>
		/// <param name="decodeContentOnly">Indicates if only the content of the type should be decoded without the tags</param>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			// Elements must come in declaration order. Required ones are read with StartTag, which
			// expects that exact name, and optional ones are tested with HasStartTag.
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("ComputedLane");
				}

				dec.StartTag("referenceLaneId");
				try
				{
					this.referenceLaneId = dec.DecodeInt();
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "referenceLaneId", "int", "referenceLaneId", "LaneID");
					throw;
				}
				dec.EndTag("referenceLaneId");

				dec.StartTag("offsetXaxis");
				try
				{
					offsetXaxisType var_offsetXaxis = new offsetXaxisType();
					// Content-only decoding lets the choice read just its alternative element
					// inside the offsetXaxis tag.
					dec.DecodeType(var_offsetXaxis, true);
					this.offsetXaxis = var_offsetXaxis;
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "offsetXaxis", "offsetXaxisType", "offsetXaxis", "CHOICE");
					throw;
				}
				dec.EndTag("offsetXaxis");

				dec.StartTag("offsetYaxis");
				try
				{
					offsetYaxisType var_offsetYaxis = new offsetYaxisType();
					dec.DecodeType(var_offsetYaxis, true);
					this.offsetYaxis = var_offsetYaxis;
				}
				catch (Exception eX)
				{
					Asn1Exception.AppendContext(eX, "offsetYaxis", "offsetYaxisType", "offsetYaxis", "CHOICE");
					throw;
				}
				dec.EndTag("offsetYaxis");

				// If the next element is not rotateXY, the field is taken as absent and the
				// following optional element is tried.
				if (dec.HasStartTag("rotateXY", false))
				{
					try
					{
						this.rotateXY = dec.DecodeInt();
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "rotateXY.Value", "int", "rotateXY", "Angle");
						throw;
					}
					dec.EndTag("rotateXY");
				}
				else
				{
					this.rotateXY = null;
				}

				// Same presence test for scaleXaxis; the value is not range-checked here.
				if (dec.HasStartTag("scaleXaxis", false))
				{
					try
					{
						this.scaleXaxis = dec.DecodeInt();
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "scaleXaxis.Value", "int", "scaleXaxis", "Scale-B12");
						throw;
					}
					dec.EndTag("scaleXaxis");
				}
				else
				{
					this.scaleXaxis = null;
				}

				if (dec.HasStartTag("scaleYaxis", false))
				{
					try
					{
						this.scaleYaxis = dec.DecodeInt();
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "scaleYaxis.Value", "int", "scaleYaxis", "Scale-B12");
						throw;
					}
					dec.EndTag("scaleYaxis");
				}
				else
				{
					this.scaleYaxis = null;
				}

				// A missing regional element sets the field to null, which is different from an
				// empty list.
				if (dec.HasStartTag("regional", false))
				{
					try
					{
						DSRC.ComputedLane.regionalType var_regional = new DSRC.ComputedLane.regionalType();
						try
						{
							// Reads SEQUENCE items until the regional element has no more
							// children, so any count is accepted here, including zero. The 1..4
							// size rule is left to Validate.
							while (dec.HasMoreItems())
							{
								dec.StartTag("SEQUENCE");
								ComputedLane.regionalType.Element tmp = new DSRC.ComputedLane.regionalType.Element();
								dec.StartTag("regionId");
								try
								{
									tmp.regionId = dec.DecodeInt();
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regionId", "int", "regionId", "RegionId");
									throw;
								}
								dec.EndTag("regionId");
								dec.StartTag("regExtValue");
								try
								{
									// A registered id with AutoDecode on yields a typed value.
									// Otherwise the raw content is kept in an OpenType.
									REG_EXT_ID_AND_TYPE type = ITS_Application.REGION.ObjectSets.Reg_ComputedLane[tmp.regionId];
									if (type == null || !dec.Options.AutoDecode)
									{
										tmp.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
									}
									else
									{
										tmp.regExtValue = dec.DecodeOpenType(type.Type.CreateInstance());
									}
								}
								catch (Exception eX)
								{
									Asn1Exception.AppendContext(eX, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
									throw;
								}
								dec.EndTag("regExtValue");
								// Each item must end after regExtValue. Any further child is
								// reported by name as an unknown field.
								if (dec.HasMoreItems())
								{
									throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
								}
								var_regional.Add(tmp);
								dec.EndTag("SEQUENCE");
							}
						}
						catch (Exception eX)
						{
							// At this point Count is the index of the item being decoded, because
							// an item is added only after it succeeds.
							Asn1Exception.AppendContext(eX, "["+var_regional.Count+"]", "regionalType.Element", "#" + var_regional.Count, "SEQUENCE");
							throw;
						}
						this.regional = var_regional;
					}
					catch (Exception eX)
					{
						Asn1Exception.AppendContext(eX, "regional", "regionalType", "regional", "SEQUENCE OF");
						throw;
					}
					dec.EndTag("regional");
				}
				else
				{
					this.regional = null;
				}

				//Skipping unknown elements or attributes
				while (dec.HasMoreItems())
				{
					// Unknown elements after the known fields are skipped whole, so text carrying
					// later additions still decodes.
					dec.SkipElement(dec.StartTag());
				}

				if (!decodeContentOnly)
				{
					dec.EndTag("ComputedLane");
				}
			}
			catch (Asn1Exception eX)
			{
				Asn1Exception.AppendContext(eX, "", "ComputedLane", null, "ComputedLane");
				throw;
			}
		}
	}
}
