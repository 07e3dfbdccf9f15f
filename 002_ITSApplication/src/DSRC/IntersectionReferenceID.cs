namespace ITS_Application.DSRC{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;
///<summary>
///Represents the ASN.1 type  <c>IntersectionReferenceID::=</c> <br/>
///<c>&#160;&#160;&#160;&#160;SEQUENCE { </c><br/>
///<c>&#160;&#160;&#160;&#160;&#160;&#160;&#160;&#160;region RoadRegulatorID OPTIONAL, </c><br/>
///<c>&#160;&#160;&#160;&#160;&#160;&#160;&#160;&#160;id IntersectionID }</c><br/>
///From <i>ASN.1 module  'DSRC', line 126, column 1 to line 129, column 27</i>.<br/><br/>
///This class maps the SEQUENCE to the target language class. The properties are described in <see href="#properties.summary"> properties section below</see>.</summary>
	[DataContract(Namespace = "DSRC", Name="IntersectionReferenceID")]
	[Serializable()]
	public class IntersectionReferenceID : BaseType
	{
		#region Properties

		/// <summary>
		/// Property mapping ASN.1 element "region" which is defined 
		///  as Optional
		/// </summary>
		[DataMember(Name="region", IsRequired = false)]
		public System.Nullable<Int32> region { get; set; }
		


		/// <summary>
		/// Property mapping ASN.1 element "id" which is defined 
		///  as Required
		/// </summary>
		[DataMember(Name="id", IsRequired = true)]
		public Int32 id { get; set; }
		#endregion Properties

		#region Public methods
		/// <summary>
		/// Verify if given object have the same contents as instance. 
		/// </summary>
		/// <param name="right"> object to be examined.</param>
		/// <returns> true when objects have identical contents.</returns>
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
			// The type check above ensures that casted is not null here.
			IntersectionReferenceID casted = right as IntersectionReferenceID;
			/* compare 'region' of type ITS_Application.DSRC.RoadRegulatorID */
			if (!(this.region == casted.region)) {
				return false;
			}
			/* compare 'id' of type ITS_Application.DSRC.IntersectionID */
			if (!(this.id == casted.id)) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Calculate hash code of the instance.
		/// </summary>
        /// <returns>
        /// Returns int representing hash code of instance. 
        /// </returns>
        public override int GetHashCode()
        {
			int hash = GetType().GetHashCode();
			/* calculate hash for 'region' of type ITS_Application.DSRC.RoadRegulatorID (generator used default fallback) */
			if (region.HasValue) {
				hash ^= region.GetHashCode();
			}
			/* calculate hash for 'id' of type ITS_Application.DSRC.IntersectionID (generator used default fallback) */
			hash ^= id.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Name of the ASN1 type represented by this instance.
		/// </summary>
		/// <returns>
		/// String representing name of the ASN1 defined type.
		/// </returns>
		public override string GetAsn1TypeName()
		{
			return "IntersectionReferenceID";
		}
		
		/// <summary>
		/// Validates content according to ASN.1 constraints. 
        /// </summary>
        /// <exception cref="Asn1ConstraintException">In case if validation fails</exception>
		public override void Validate()
		{
			try {
				try { 
					/* validate 'region.Value' */
					if (this.region.HasValue) {
						if ((this.region.Value < 0 ) || (this.region.Value > 65535 ))
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
						}					
					}
				}
				catch (System.Exception ex) {
					Asn1Exception.AppendContext(ex, "region.Value", "int", "region", "RoadRegulatorID", false);
					throw;
				}
				try { 
					/* validate 'id' */
					if ((this.id < 0 ) || (this.id > 65535 ))
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
					}					
				}
				catch (System.Exception ex) {
					Asn1Exception.AppendContext(ex, "id", "int", "id", "IntersectionID", false);
					throw;
				}
			}
			catch (System.Exception ex) {
				Asn1Exception.AppendContext(ex, "", "IntersectionReferenceID", null, "IntersectionReferenceID", false);
				throw;
			}
		}
		
		/// <summary>
		/// Deep copy of the instance.
		/// </summary>
		/// <returns>Duplication of given object.
		/// </returns>
        public override object Copy()
        {
			// All fields are value types or nullable value types, so assigning them directly
			// produces an independent copy.
			return new IntersectionReferenceID() {
				region = this.region,
				id = this.id
			};           
        }
		
		/// <summary>
		/// Prints instance in ASN.1 equivalent notation.
        /// </summary>
        /// <param name="prt">Value notation helper object.</param>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
			try {
				// Tracks whether anything has been printed yet, so the separator before id is a
				// comma only when region came first.
				bool empty = true;
				/* IntersectionReferenceID */
				prt.BeginConstructedValue();
				/* region */
				if (this.region.HasValue) {
					prt.WriteLine();
					empty = false;
					prt.Write("region ");
					prt.Write(this.region.Value);
				}
				prt.WriteLine(empty ? "" : ",");
				/* id */
				prt.Write("id ");
				prt.Write(this.id);
				prt.EndConstructedValue();
			}
			catch (System.Exception) {
				prt.ResetIndent();
				throw;
			}
        }

		/// <summary>
		/// Applies PER encoding to the SEQUENCE and sends result to the given bit stream.
		/// </summary>
		/// <param name="enc"> instance providing binary output.
		/// </param>
        protected override void EncodePer(PerEncoder enc)
		{
			try {
				// Encode presence bits all at once.
				
				byte[] flags = new byte[1];
				flags[0] |= (byte) ((this.region.HasValue ? 128 : 0));
				enc.Output.WriteBits(flags, 0, 1);
				
				/* encode optional element "region" */
				try { 
					if (this.region.HasValue) {
						// A value is rejected when it is negative or needs more than 16 bits; for
						// example, 65536 needs 17 bits and fails, while 65535 passes.
						if (enc.BitCount(this.region.Value) > 16 || this.region.Value < 0)
						{
							throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,", value = " + this.region.Value);
						}					
						// Written as a fixed 16-bit field. This matches the 0..65535 range, whose
						// lower bound is zero, so no offset is applied.
						enc.EncodeConstrainedInteger(this.region.Value, 16);
					}
				}
				catch (System.Exception ex) {
					Asn1Exception.AppendContext(ex, "region.Value", "int", "region", "RoadRegulatorID", false);
					throw;
				}
				/* encode element "id" */
				try { 
					if (enc.BitCount(this.id) > 16 || this.id < 0)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._valueRange,", value = " + this.id);
					}					
					enc.EncodeConstrainedInteger(this.id, 16);
				}
				catch (System.Exception ex) {
					Asn1Exception.AppendContext(ex, "id", "int", "id", "IntersectionID", false);
					throw;
				}
			}
			catch (System.Exception ex) {
				Asn1Exception.AppendContext(ex, "", "IntersectionReferenceID", null, "IntersectionReferenceID", false);
				throw;
			}
		}

		/// <summary>
		/// Decodes PER encoded stream using rules specified in the constructor.
		/// </summary>
		/// <param name="dec"> instance of PER bit stream input.
		/// </param>
        protected override void DecodePer(PerDecoder dec)
        {
			try {
				byte[] flags = new byte[1];
				// Reads the 1-bit presence bitmap into the top bit of flags[0], matching the mask
				// of 128 that the encoder uses.
				dec.Input.ReadBits(flags, 1);
				
				/* preload component presence for  'region' */
				bool presentregion = ((flags[0]&128) != 0);
				
				
				/* decode optional element "region" */
				if (presentregion) {
					try { 
						// Reads 16 bits and adds the lower bound 0, which mirrors EncodePer.
						region =	dec.DecodeConstrainedInteger(16, 0);
					}
					catch (System.Exception ex) {
						Asn1Exception.AppendContext(ex, "region", "int", "region", "RoadRegulatorID", false);
						throw;
					}
				}
				else {
					// Region is cleared explicitly so that decoding into a reused instance does
					// not keep a stale value.
					region = null;
				}
				/* decode 'id' */
				try { 
					id = dec.DecodeConstrainedInteger(16, 0);
				}
				catch (System.Exception ex) {
					Asn1Exception.AppendContext(ex, "id", "int", "id", "IntersectionID", false);
					throw;
				}
			}
			catch (System.Exception ex) {
				Asn1Exception.AppendContext(ex, "", "IntersectionReferenceID", null, "IntersectionReferenceID", false);
				throw;
			}
        }
	
		/// <summary>
		/// Encodes instance to XML using XER encoding rules.
		/// </summary>
		/// <param name="enc"> XML output.</param>
		/// <param name="encodeContentOnly"> Flag set to true to encode only content which is similar to encoding of complete instance in some of ASN.1 encodings like PER.
		/// </param>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try {
				if (!encodeContentOnly) {
					enc.StartTag("IntersectionReferenceID");
				}
				/* encode optional element "region" */
				if (this.region.HasValue) {
					try { 
						enc.StartTag("region");
						enc.EncodeInteger(this.region.Value);
						enc.EndTag("region");
						}
					catch (System.Exception ex) {
						Asn1Exception.AppendContext(ex, "region.Value", "int", "region", "RoadRegulatorID", false);
						throw;
					}
				}
				/* encode element "id" */
				try { 
					enc.StartTag("id");
					enc.EncodeInteger(this.id);
					enc.EndTag("id");
				}
				catch (System.Exception ex) {
					Asn1Exception.AppendContext(ex, "id", "int", "id", "IntersectionID", false);
					throw;
				}
				if (!encodeContentOnly) {
					enc.EndTag("IntersectionReferenceID");
				}
				
			}
			catch (System.Exception ex) {
				Asn1Exception.AppendContext(ex, "", "IntersectionReferenceID", null, "IntersectionReferenceID", false);
				throw;
			}
		}
		
		/// <summary>
		/// Decodes instance from the XML stream using XER encoding rules.
		/// </summary>
		/// <param name="dec"> XML input.</param>
		/// <param name="decodeContentOnly"> Flag set to true to decode only content which is similar to encoding of complete instance in some of ASN.1 encodings like PER.
		/// </param>
        
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
			try {
				if (!decodeContentOnly) {
					dec.StartTag("IntersectionReferenceID");
				}
				/* decode element 'region' */
				if (dec.HasStartTag("region", false)) {
					try { 
						// Unlike the PER path, no range check is made while reading, so
						// out-of-range values are only caught by Validate.
						region = dec.DecodeInt();
					}
					catch (System.Exception ex) {
						Asn1Exception.AppendContext(ex, "region.Value", "int", "region", "RoadRegulatorID", false);
						throw;
					}
					dec.EndTag("region");
				}
				else {
					region = null;
				}
				
				
				/* decode element 'id' */
				dec.StartTag("id");
				try { 
					id = dec.DecodeInt();
				}
				catch (System.Exception ex) {
					Asn1Exception.AppendContext(ex, "id", "int", "id", "IntersectionID", false);
					throw;
				}
				dec.EndTag("id");
				// Any element after id is reported as an unknown field instead of being skipped.
				if (dec.HasMoreItems()) {
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if (!decodeContentOnly) {
					dec.EndTag("IntersectionReferenceID");
				}
			}
			catch (Asn1Exception ex) {
				Asn1Exception.AppendContext(ex, "", "IntersectionReferenceID", null, "IntersectionReferenceID", false);
				throw;
			}
        }
		#endregion Public methods
	}
}
