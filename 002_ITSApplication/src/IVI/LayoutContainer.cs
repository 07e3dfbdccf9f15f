/*
 * Models a layout record as an extensible ASN.1 SEQUENCE: a layout id, an optional height and
 * width, and a list of LayoutComponent items. The class also converts that record to and from PER
 * bit streams and XER XML. Equals, GetHashCode and Copy work through the fields in the same order
 * as the encoders, and the nested list type brings its own sequence equality. Validate, the
 * encoders and the decoders wrap each field in its own try/catch. A failure gets field context
 * first and LayoutContainer context last, so the error path reads from the outermost type down to
 * the failing field or list index.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;

namespace ITS_Application.IVI
{
	/// <summary>
	/// The DataContract names let data-contract serialization map this type and its members under
	/// the IVI namespace; IsRequired on each member matches whether the ASN.1 field is mandatory or
	/// OPTIONAL.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContract
	( Name = @"LayoutContainer"
	, Namespace = @"IVI"
	)]
	public class LayoutContainer : BasePdu
	{
		[System.Runtime.Serialization.DataMember(Name = @"layoutId", IsRequired = true)]
		public long layoutId { get; set; }

		/// <summary>
		/// Null means the OPTIONAL height is absent; PER marks its presence with the 0x80 bit of
		/// the preamble byte.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = @"height", IsRequired = false)]
		public int? height { get; set; }

		/// <summary>
		/// Null means the OPTIONAL width is absent; PER marks its presence with the 0x40 bit of the
		/// preamble byte.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = @"width", IsRequired = false)]
		public int? width { get; set; }

		/// <summary>
		/// The collection type for the SEQUENCE OF field is a List subclass, so the data-contract
		/// serializer sees a named collection and equality can be done element by element rather
		/// than by reference.
		/// </summary>
		[Serializable]
		[System.Runtime.Serialization.CollectionDataContract(Namespace = "IVI")]
		public class layoutComponentsType : List<ITS_Application.IVI.LayoutComponent>
		{
			public layoutComponentsType() {}

			public layoutComponentsType(System.Collections.Generic.IEnumerable<global::ITS_Application.IVI.LayoutComponent> collection) : base(collection) { }

			public layoutComponentsType(int capacity) : base(capacity) { }

			/// <summary>
			/// Equality requires the exact same runtime type; after that, the two lists are
			/// compared as sequences by the library comparer.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null)
					return false;
				if (this == right)
					return true;
				if (this.GetType() != right.GetType())
					return false;
				layoutComponentsType lefttyped = this;
				layoutComponentsType righttyped = right as layoutComponentsType;
				return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(lefttyped,righttyped);
			}

			public override int GetHashCode()
			{
				layoutComponentsType typedthis = this;
				// The type hash is mixed in so that two list types holding the same items still
				// hash apart, in line with the GetType test in Equals.
				return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(typedthis);
			}
		}

		[System.Runtime.Serialization.DataMember(Name = @"layoutComponents", IsRequired = true)]
		public layoutComponentsType layoutComponents { get; set; }

		/// <summary>
		/// Fields are compared in declaration order and the method returns false at the first
		/// mismatch. For each optional int, both values must be absent, or both present and equal.
		/// The list field follows the same rule with null in place of absent.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (this == right)
				return true;
			if (this.GetType() != right.GetType())
				return false;
			LayoutContainer righttyped = right as LayoutContainer;
			if(this.layoutId != righttyped.layoutId)
				return false;
			if(this.height.HasValue && righttyped.height.HasValue)
				 if(!(this.height.Value == righttyped.height.Value))
					 return false;
			if(this.height.HasValue && righttyped.height.HasValue == false)
				return false;
			if(!this.height.HasValue && righttyped.height.HasValue)
				return false;
			if(this.width.HasValue && righttyped.width.HasValue)
				 if(!(this.width.Value == righttyped.width.Value))
					 return false;
			if(this.width.HasValue && righttyped.width.HasValue == false)
				return false;
			if(!this.width.HasValue && righttyped.width.HasValue)
				return false;
			// Casting to the base List selects the comparer overload for generic lists; the nested
			// Equals above is not called here.
			if(this.layoutComponents != null && righttyped.layoutComponents != null)
				if(!Lanviria.Asn1.Internal.Comparer.CompareSeqOf( (System.Collections.Generic.List<ITS_Application.IVI.LayoutComponent>)this.layoutComponents, (System.Collections.Generic.List<ITS_Application.IVI.LayoutComponent>)righttyped.layoutComponents))
					return false;
			if(this.layoutComponents != null && righttyped.layoutComponents == null)
				return false;
			if(this.layoutComponents == null && righttyped.layoutComponents != null)
				return false;
			return true;
		}

		/// <summary>
		/// The hash is the XOR of the type hash, the layoutId hash and the hashes of any present
		/// optional fields or list. An absent field contributes nothing, so objects that are equal
		/// under Equals hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			int __result__;
			__result__ = this.GetType().GetHashCode();
			__result__^= this.layoutId.GetHashCode();
			if(this.height.HasValue)
				__result__^= this.height.GetHashCode();
			if(this.width.HasValue)
				__result__^= this.width.GetHashCode();
			if(this.layoutComponents != null)
				__result__^= Lanviria.Asn1.Internal.Comparer.HashSeqOf( (System.Collections.Generic.List<ITS_Application.IVI.LayoutComponent>)this.layoutComponents);
			return __result__;
		}

		public override string GetAsn1TypeName()
		{
			return "LayoutContainer";
		}

		/// <summary>
		/// Throws on the first broken rule, with the field name and then the type name appended to
		/// the exception context.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					try
					{
						if (this.layoutId < 1) // ASN: ( 1..4, ... )
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						if (this.layoutId > 4) // ASN: ( 1..4, ... )
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					catch (Exception) { }
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "layoutId", "long", "layoutId", "INTEGER");
					throw;
				}
				try
				{
					// The height bounds 10..73 are checked only when a value is present, because
					// absent is valid for an OPTIONAL field.
					if (this.height.HasValue)
					{
						if (this.height.Value < 10) // ASN: ( 10..73 )
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						if (this.height.Value > 73) // ASN: ( 10..73 )
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "height.Value", "int", "height", "INTEGER");
					throw;
				}
				try
				{
					if (this.width.HasValue)
					{
						if (this.width.Value < 10) // ASN: ( 10..265 )
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
						if (this.width.Value > 265) // ASN: ( 10..265 )
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "width.Value", "int", "width", "INTEGER");
					throw;
				}
				try
				{
					// The list itself is mandatory, so null is reported as invalid data rather
					// than being treated as an empty list.
					if(this.layoutComponents == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					else {
						int i;
						// Each item validates itself; a failure is tagged with "[i]", so an error
						// in the third item reads as "[2]" under layoutComponents.
						for(i = 0; i < this.layoutComponents.Count; i ++)
						{
							try
							{
								((BaseType)this.layoutComponents[i]).Validate();
							}
							catch (Exception e)
							{
								Asn1Exception.AppendContext(e, String.Format("[{0}]", i), "LayoutComponent", "#" + i.ToString(), "LayoutComponent");
								throw;
							}
						} // for i of layoutComponents
						try
						{ // Size bounds-checking
							if (this.layoutComponents.Count < 1)
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
							if (this.layoutComponents.Count > 4)
								throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						}
						catch (Exception) { }
					}
				}
				catch (Exception e)
				{
					Asn1Exception.AppendContext(e, "layoutComponents", "layoutComponentsType", "layoutComponents", "SEQUENCE OF");
					throw;
				}
			} catch (Exception e) { Asn1Exception.AppendContext(e, "", "LayoutContainer", null, "LayoutContainer"); throw; }
		}

		/// <summary>
		/// Builds a deep copy: scalar fields are assigned directly, and the list is rebuilt item by
		/// item through CopyUtil.CopyType, so the copy and the original share no list instance. A
		/// null list stays null in the copy.
		/// </summary>
		public override object Copy()
		{
			LayoutContainer __copy__ = new LayoutContainer();
			__copy__.layoutId = this.layoutId;
			__copy__.height = this.height;
			__copy__.width = this.width;
			ITS_Application.IVI.LayoutContainer.layoutComponentsType __layoutComponentsOrg__ = this.layoutComponents;
			ITS_Application.IVI.LayoutContainer.layoutComponentsType __layoutComponentsCpy__ = null;
			if (__layoutComponentsOrg__ != null)
			{
				__layoutComponentsCpy__ = new ITS_Application.IVI.LayoutContainer.layoutComponentsType();
				for (int i0 = 0; i0 < __layoutComponentsOrg__.Count; i0++)
				{
					__layoutComponentsCpy__.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.IVI.LayoutComponent>(__layoutComponentsOrg__[i0]));
				}
			}
			__copy__.layoutComponents = __layoutComponentsCpy__;
			return __copy__;
		}

		/// <summary>
		/// Writes ASN.1 value notation with a comma and newline before every field after layoutId,
		/// skipping absent optional fields. A null list or a null item prints as
		/// &lt;&lt;&lt;NULL&gt;&gt;&gt;.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue(); prt.WriteLine();
				prt.Write("layoutId ");
				prt.Write(this.layoutId);
				if (this.height.HasValue)
				{
					prt.WriteLine(",");
					prt.Write("height ");
					prt.Write(this.height.Value);
				}
				if (this.width.HasValue)
				{
					prt.WriteLine(",");
					prt.Write("width ");
					prt.Write(this.width.Value);
				}
				ITS_Application.IVI.LayoutContainer.layoutComponentsType __layoutComponentsTmp__ = this.layoutComponents;
				prt.WriteLine(",");
				prt.Write("layoutComponents ");
				if (__layoutComponentsTmp__ == null) prt.Write("<<<NULL>>>");
				else {
					prt.BeginConstructedValue(); for (int i = 0; i < __layoutComponentsTmp__.Count; ++i) {if (i != 0) prt.Write(","); if (__layoutComponentsTmp__[i] == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(__layoutComponentsTmp__[i]);} prt.EndConstructedValue();
				}
				prt.EndConstructedValue();
			} catch (Exception) { prt.ResetIndent(); throw;}
		}

		/// <summary>
		/// Writes the PER fields in schema order: the extension bit, two presence bits, layoutId,
		/// height, width and then the list. DecodePer must read them back in exactly the same
		/// sequence.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{ try {
			// No extension additions are known here, so the extension bit written is false.
			bool __exDataPresent__ = false;
			byte[] __optValues__ = new byte[1];
			enc.Output.WriteBool(__exDataPresent__);
			__optValues__[0]|=(byte)(this.height.HasValue  ? 0x80 : 0);
			__optValues__[0]|=(byte)(this.width.HasValue  ? 0x40 : 0);
			// Only the top two bits of the byte are written: height first, then width. For
			// example, height present and width absent gives 0x80, which is written as the bits 1
			// then 0.
			enc.Output.WriteBits(__optValues__, 0, 2);//Write optional bits
			///Encode field layoutId of type INTEGER [1..4, ...]
			try
			{
				// layoutId has the extensible range 1..4. A flag bit tells whether the value falls
				// outside that range; if it does, the value is sent as an unconstrained integer.
				// Otherwise it is offset into two bits; for example, layoutId 3 is written as 3 -
				// 1 = 2, the bits 10.
				bool exceeded = layoutId < 1 || layoutId > 4;
				enc.EncodeBool(exceeded);
				if (exceeded)
					enc.EncodeUnconstrainedLongInteger(layoutId);
				else
					enc.Output.Write2BitInt((int)(layoutId - 1));
			}
			catch (Exception e) { Asn1Exception.AppendContext(e, "layoutId", "long", "layoutId", "INTEGER");
				throw;
			}
			///Encode OPTIONAL field height
			try
			{ ///INTEGER [10..73]
				if (this.height.HasValue)
				{
					// The range 10..73 holds 64 values, so the offset value fits in 6 bits. A
					// value above 73 needs a seventh bit, and a value below 10 is caught by the
					// second test. For example, 73 - 10 = 63 is written as 111111.
					if (enc.BitCount(this.height.Value - 10) > 6 || this.height < 10)
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,  ", value = " + this.height.Value.ToString());
					enc.Output.Write6BitInt((int)(this.height.Value - 10));
				}
			}
			catch (Exception e) { Asn1Exception.AppendContext(e, "height.Value", "int", "height", "INTEGER");
				throw;
			}
			///Encode OPTIONAL field width
			try
			{ ///INTEGER [10..265]
				if (this.width.HasValue)
				{
					// The range 10..265 holds 256 values, so the offset fits in one byte; in the
					// aligned variant of PER, that byte starts on an octet boundary, hence the
					// padding. For example, 265 is written as 255.
					if (enc.BitCount(this.width.Value - 10) > 8 || this.width < 10)
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,  ", value = " + this.width.Value.ToString());
					if (enc.IsAligned)
						enc.Output.WritePadding();
					enc.Output.Write8BitInt((int)(this.width.Value - 10));
				}
			}
			catch (Exception e) { Asn1Exception.AppendContext(e, "width.Value", "int", "width", "INTEGER");
				throw;
			}
			///Encode field layoutComponents of type SEQUENCE OF LayoutComponent
			try
			{
				ITS_Application.IVI.LayoutContainer.layoutComponentsType layoutComponents = this.layoutComponents;
				int _i0 = 0;
				int _fragmentBaseIndex = 0;
				int _len = 0;
				int _remaining = layoutComponents.Count;
				// The list size range 1..4 is extensible. The flag says whether the item count
				// falls outside it, which decides between the general length form and the short
				// constrained one.
				bool exceeded = 1 > this.layoutComponents.Count || this.layoutComponents.Count > 4;
				enc.EncodeBool(exceeded);
				if (exceeded) {
					do{
						// EncodeLength writes one length determinant and returns how many items it
						// covers. The loop sends that many items, advances the base index and
						// repeats until nothing remains, so large lists go out in fragments.
						_len = enc.EncodeLength(_remaining);
						for (_i0 = _fragmentBaseIndex; _i0 < _fragmentBaseIndex + _len ; _i0++)
						{
							try
							{
								enc.EncodeType(layoutComponents[_i0]);
							}
							catch (Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]", _i0), "LayoutComponent", "#" + _i0.ToString(), "LayoutComponent");
								throw;
							}
						}
						_fragmentBaseIndex += _len;
					}
					while ((_remaining = _remaining - _len) > 0);
					// When the final fragment covered 0x4000 or more items and none remain, a zero
					// length byte marks the end of the fragments.
					if (_len >= 0x4000 && _remaining == 0) //Semi-constrained or above 0x4000, need to write terminator byte
						enc.Output.Write8BitInt(0);
				}
				else {
					// For an in-range count, EncodeConstrainedLength writes the count within 1..4,
					// followed by the items themselves with no fragmenting.
					enc.EncodeConstrainedLength(this.layoutComponents.Count, 1, 4);
					for (_i0 = 0;_i0 < layoutComponents.Count ; _i0++)
					{
						try
						{
							enc.EncodeType(layoutComponents[_i0]);
						}
						catch (Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]", _i0), "LayoutComponent", "#" + _i0.ToString(), "LayoutComponent");
							throw;
						}
					}
				}
			}
			catch (Exception e) { Asn1Exception.AppendContext(e, "layoutComponents", "layoutComponentsType", "layoutComponents", "SEQUENCE OF");
				throw;
			}
		} catch (Exception e) { Asn1Exception.AppendContext(e, "", "LayoutContainer", null, "LayoutContainer"); throw; }
		}

		/// <summary>
		/// Reads fields in the same order EncodePer writes them and replaces every field, setting
		/// absent optional fields to null. Any extension additions after the list are skipped.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{ try {
			bool __exDataPresent__ = dec.Input.ReadBool();
			byte[] __optPresent__ = new byte[1];
			// Reads the two presence bits into the top of the byte, so the 0x80 bit is height and
			// the 0x40 bit is width, as on the encoding side.
			dec.Input.ReadBits(__optPresent__, 2);
			///Decode field layoutId of type INTEGER [1..4, ...]
			try
			{
				long val;
				// A set flag means layoutId was sent as an unconstrained integer; otherwise the
				// two bits hold the value minus 1, so bits 11 decode to 4.
				if (dec.Input.ReadBool())
					val = dec.DecodeUnconstrainedLongInteger();
				else
					val = 1 + dec.Input.Read2BitInt();
				layoutId = val;
			}
			catch (Exception e) { Asn1Exception.AppendContext(e, "layoutId", "long", "layoutId", "INTEGER");
				throw;
			}
			///Decode OPTIONAL field height
			try
			{ ///INTEGER [10..73]
				if((__optPresent__[0] & 0x80) != 0)
					height = 10 + dec.Input.Read6BitInt();
				else
					height = null;
			}
			catch (Exception e) { Asn1Exception.AppendContext(e, "height", "int", "height", "INTEGER");
				throw;
			}
			///Decode OPTIONAL field width
			try
			{ ///INTEGER [10..265]
				if((__optPresent__[0] & 0x40) != 0)
				{
					// Skips padding exactly where the encoder wrote it, so both sides stay on the
					// same bit position.
					if (dec.IsAligned)
						dec.Input.SkipPadding();
					width = 10 + dec.Input.Read8BitInt();
				}
				else
					width = null;
			}
			catch (Exception e) { Asn1Exception.AppendContext(e, "width", "int", "width", "INTEGER");
				throw;
			}
			///Decode field layoutComponents of type SEQUENCE OF LayoutComponent
			try
			{ //SequenceOf
				ITS_Application.IVI.LayoutContainer.layoutComponentsType layoutComponents = new ITS_Application.IVI.LayoutContainer.layoutComponentsType();
				int _i0 = 0;
				{
					int _expectedItems = 0;
					bool isLastFragment = false;
					// The flag mirrors the encoder's size-extension bit. When it is set, lengths
					// use the general fragmented form and items are appended until the decoder
					// reports the last fragment.
					if (dec.DecodeBool()) {
						{ //Semi-constrained or above 0x4000
							do
							{
								_expectedItems = dec.DecodeLength(out isLastFragment);
								for (_i0 = 0; _i0 < _expectedItems; _i0++)
								{
									try
									{
										global::ITS_Application.IVI.LayoutComponent layoutComponentsvalue = new global::ITS_Application.IVI.LayoutComponent();
										dec.DecodeType(layoutComponentsvalue);
										layoutComponents.Add(layoutComponentsvalue);
									}
									catch (Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]", _i0), "LayoutComponent", "#" + _i0.ToString(), "LayoutComponent");
										throw;
									}
								}
							}
							while (!isLastFragment);
						}
					}
					else {
						do
						{
							// In the constrained form, the count is read within the 1..4 bounds
							// and the items follow.
							_expectedItems = dec.DecodeConstrainedLength(1, 4, out isLastFragment);
							for (_i0 = 0; _i0 < _expectedItems; _i0++)
							{
								try
								{
									global::ITS_Application.IVI.LayoutComponent layoutComponentsvalue = new global::ITS_Application.IVI.LayoutComponent();
									dec.DecodeType(layoutComponentsvalue);
									layoutComponents.Add(layoutComponentsvalue);
								}
								catch (Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]", _i0), "LayoutComponent", "#" + _i0.ToString(), "LayoutComponent");
									throw;
								}
							}
						}
						while (!isLastFragment);
					}
				}
				// The field is assigned only after every item decodes, so a failure partway
				// through leaves the previous list in place.
				this.layoutComponents = layoutComponents;
			}
			catch (Exception e) { Asn1Exception.AppendContext(e, "layoutComponents", "layoutComponentsType", "layoutComponents", "SEQUENCE OF");
				throw;
			}
			if(__exDataPresent__)
			{
				int ___preamble___ = 0;
				// The preamble reports which extension additions are present; all of them are
				// skipped, since this type defines none.
				byte[] ___presenceBit___ = dec.DecodeExtensionPreamble(out ___preamble___);
				dec.SkipUnknownExtensions(___presenceBit___, ___preamble___, 0);
			}
		} catch (Exception e) { Asn1Exception.AppendContext(e, "", "LayoutContainer", null, "LayoutContainer"); throw; }
		}

		/// <summary>
		/// Writes each field as its own element; absent optional fields produce no element at all.
		/// When encodeContentOnly is true, the caller has already written the LayoutContainer tag,
		/// so it is left out here.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{ try   {
			if(!encodeContentOnly) enc.StartTag("LayoutContainer");
			 ///Encode field layoutId of type INTEGER [1..4, ...]
			 try   {
			 ///INTEGER [1..4, ...]
			enc.StartTag("layoutId");
			enc.EncodeInteger(this.layoutId); ///INTEGER [1..4, ...]
			enc.EndTag("layoutId");} catch (Exception e) { Asn1Exception.AppendContext(e, "layoutId", "long", "layoutId", "INTEGER");
				throw;
			}
			///Encode OPTIONAL field height
			if(this.height.HasValue)
			{
				 try   {
				 ///INTEGER [10..73]
				enc.StartTag("height");
				enc.EncodeInteger(this.height.Value);
				enc.EndTag("height");} catch (Exception e) { Asn1Exception.AppendContext(e, "height.Value", "int", "height", "INTEGER");
					throw;
				}
			}
			///Encode OPTIONAL field width
			if(this.width.HasValue)
			{
				 try   {
				 ///INTEGER [10..265]
				enc.StartTag("width");
				enc.EncodeInteger(this.width.Value);
				enc.EndTag("width");} catch (Exception e) { Asn1Exception.AppendContext(e, "width.Value", "int", "width", "INTEGER");
					throw;
				}
			}
			///Encode field layoutComponents of type SEQUENCE OF LayoutComponent
			try
			{   		ITS_Application.IVI.LayoutContainer.layoutComponentsType _val0 = this.layoutComponents;
				int __i0 = 0;
				int _size0 = _val0.Count;
				
				enc.StartTag("layoutComponents");
				// Each list item is wrapped in a LayoutComponent element, and the item is encoded
				// as content only inside that element.
				while(__i0 < _size0) 	{ 
					try
					{ 
						enc.StartTag("LayoutComponent");
						enc.EncodeType( (BaseType)_val0[__i0],true); 
						enc.EndTag("LayoutComponent");__i0++; 
					}
					catch (Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]", __i0), "LayoutComponent", "#" + __i0.ToString(), "LayoutComponent");
						throw;
					}
				}
				enc.EndTag("layoutComponents");}
			catch (Exception e) { Asn1Exception.AppendContext(e, "layoutComponents", "layoutComponentsType", "layoutComponents", "SEQUENCE OF");
				throw;
			}
			if(!encodeContentOnly) enc.EndTag("LayoutContainer");
		} catch (Exception e) { Asn1Exception.AppendContext(e, "", "LayoutContainer", null, "LayoutContainer"); throw; }
		}

		/// <summary>
		/// Reads elements in schema order. An optional element is read only when its start tag
		/// comes next, and is otherwise set to null; any elements after layoutComponents are
		/// skipped, which keeps extended input readable.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{ try   {
			if(!decodeContentOnly) dec.StartTag("LayoutContainer");
			 ///Decode field layoutId of type INTEGER [1..4, ...]
			dec.StartTag("layoutId");
			 try   {
			 ///INTEGER [1..4, ...]
			layoutId = dec.DecodeLong();} catch (Exception e) { Asn1Exception.AppendContext(e, "layoutId", "long", "layoutId", "INTEGER");
				throw;
			}
			dec.EndTag("layoutId");
			
			///Decode OPTIONAL field height
			if(dec.HasStartTag("height",false))
			{
				 try   {
				 ///INTEGER [10..73]
				height = dec.DecodeInt();} catch (Exception e) { Asn1Exception.AppendContext(e, "height.Value", "int", "height", "INTEGER");
					throw;
				}
				dec.EndTag("height");
			}
			else height = null;
			///Decode OPTIONAL field width
			if(dec.HasStartTag("width",false))
			{
				 try   {
				 ///INTEGER [10..265]
				width = dec.DecodeInt();} catch (Exception e) { Asn1Exception.AppendContext(e, "width.Value", "int", "width", "INTEGER");
					throw;
				}
				dec.EndTag("width");
			}
			else width = null;
			///Decode field layoutComponents of type SEQUENCE OF LayoutComponent
			dec.StartTag("layoutComponents");
			try
			{ //SequenceOf

				ITS_Application.IVI.LayoutContainer.layoutComponentsType layoutComponents = new ITS_Application.IVI.LayoutContainer.layoutComponentsType();
				try
				{
                    
                    // Items are read until the decoder finds no further child element, so an empty
                    // layoutComponents element yields an empty list rather than null.
                    while (dec.HasMoreItems())
                    {
                        {
                            global::ITS_Application.IVI.LayoutComponent layoutComponentsvalue = new global::ITS_Application.IVI.LayoutComponent();
                            dec.StartTag("LayoutComponent");
                            dec.DecodeType((BaseType)layoutComponentsvalue, true);
                            layoutComponents.Add(layoutComponentsvalue);
                            dec.EndTag("LayoutComponent");
                        }
                    }
				}
				catch (Exception e) { Asn1Exception.AppendContext(e, String.Format("[{0}]", layoutComponents.Count), "LayoutComponent", "#" + layoutComponents.Count.ToString(), "LayoutComponent");
                    throw;
				}
				this.layoutComponents = layoutComponents;

			}
			catch (Exception e) { Asn1Exception.AppendContext(e, "layoutComponents", "layoutComponentsType", "layoutComponents", "SEQUENCE OF");
				throw;
			}
			dec.EndTag("layoutComponents");

            // Consumes every remaining unknown child element so that the closing LayoutContainer
            // tag can be matched.
            while (dec.HasMoreItems())
            {
                dec.SkipElement(dec.StartTag());
            }
			if(!decodeContentOnly) dec.EndTag("LayoutContainer");
		} catch (Asn1Exception e) { Asn1Exception.AppendContext(e, "", "LayoutContainer", null, "LayoutContainer"); throw; }
		}


	} // LayoutContainer

} // namespace ITS_Application.IVI
