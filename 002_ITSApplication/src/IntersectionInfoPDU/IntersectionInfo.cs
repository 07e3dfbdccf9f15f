/*
 * Defines two PER-visible ASN.1 message types for an intersection information exchange. The
 * request carries a pseudonym, a nested latitude/longitude pair, a vehicle type string and an
 * optional heading. The response carries a list of Intersection values. Each type overrides the
 * same base-class members: field-by-field equality with XOR hashing, presence and range
 * validation, copying, value-notation printing, and PER and XER encoding and decoding. Each
 * encoder and its decoder must visit fields in the same order, and every nested try block passes
 * its field to Asn1Exception.AppendContext before rethrowing, so an error carries the path from
 * the failing field up to the message type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

using ITS_Application.ITS_Container;

namespace ITS_Application.IntersectionInfoPDU
{
	/// <summary>
    /// Class to hold &lt;IntersectionInfoRequestData&gt;.
    /// </summary>
    /// <remarks>
    /// <b>Encoding Instructions for this class are: </b>
    /// <ul>
    /// <li>This class is PER-visible.</li>
    /// </ul>
    /// 
    /// <b>Members of this class are: </b>
    /// <ul>
    /// <li><see cref="pseudoID"/></li>
    /// <li><see cref="location"/></li>
    /// <li><see cref="type"/></li>
    /// <li><see cref="heading"/></li>
    /// </ul>
    /// </remarks>
    [global::System.Serializable,	DataContract(Namespace="IntersectionInfoPDU", Name="IntersectionInfoRequestData")]
	public class IntersectionInfoRequestData : Lanviria.Asn1.BasePdu 
    {
        #region Members

        /// <summary>
		/// Member &lt;pseudoID&gt; in ASN.1 type <b>PseudonymId</b>.
		/// </summary>
        [DataMember(IsRequired=true)]
		public System.String pseudoID { get; set; }

        /// <summary>
		/// Member &lt;location&gt; in ASN.1 type <b>Coordinate</b>.
		/// </summary>
        [DataMember(IsRequired=true)]
		public IntersectionInfoRequestData.locationType location { get; set; }

        /// <summary>
		/// Member &lt;type&gt; in ASN.1 type <b>VehicleType</b>.
		/// </summary>
        [DataMember(IsRequired=true)]
		public System.String type { get; set; }

        /// <summary>
		/// Member &lt;heading&gt; in ASN.1 type <b>Heading</b>.
		/// </summary>
        [DataMember]
		public Heading heading { get; set; }


        #endregion

        #region Functions


        /// <summary>
        /// Compares to IntersectionInfoRequestData.
        /// </summary>
        /// <param name="right">The right hand side member.</param>
        /// <returns>True if equal, otherwise false.</returns>
        public override bool Equals(Object right) 
        {
			// Equality is structural. After the null, identity and exact-type checks, each of the
			// four properties must match, and two nulls count as equal. The first mismatch returns
			// false.
			if (right == null)
			{
				return false;
			}

			if (Object.ReferenceEquals(this, right))
			{
				return true;
			}

			// Comparing GetType values means a subclass instance never equals a base instance, and
			// it also guarantees that the cast to rec below is not null.
			if (this.GetType() != right.GetType()) 
			{
				return false;
			}

            IntersectionInfoRequestData rec = right as IntersectionInfoRequestData;
      		
			// Equals is called on this side's value only after the null check, so a null on either
			// side is handled by the branches rather than by a call on null.
			if (this.pseudoID != null) 
			{
				if (!this.pseudoID.Equals(rec.pseudoID))
				{
					return false;
				}
			}
			else if (rec.pseudoID != null) 
			{
				return false;
			}

			if (this.location != null) 
			{
				if (!this.location.Equals(rec.location))
				{
					return false;
				}
			}
			else if (rec.location != null) 
			{
				return false;
			}

			if (this.type != null) 
			{
				if (!this.type.Equals(rec.type))
				{
					return false;
				}
			}
			else if (rec.type != null) 
			{
				return false;
			}

			// heading is optional, so a request without a heading equals only another request
			// without a heading.
			if (this.heading != null) 
			{
				if (!this.heading.Equals(rec.heading))
				{
					return false;
				}
			}
			else if (rec.heading != null) 
			{
				return false;
			}


			return true;
        }
    
    
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current IntersectionInfoRequestData.</returns>
        public override int GetHashCode() 
        {
			// Starts from the type's hash and XORs in each non-null property. A null property
			// contributes nothing, which matches Equals treating two nulls as equal. XOR ignores
			// order, so equal objects give equal hashes whenever each property's own Equals and
			// GetHashCode agree.
			int result = GetType().GetHashCode();
			if (this.pseudoID != null) 
			{
				result ^= this.pseudoID.GetHashCode();
			}
			if (this.location != null) 
			{
				result ^= this.location.GetHashCode();
			}
			if (this.type != null) 
			{
				result ^= this.type.GetHashCode();
			}
			if (this.heading != null) 
			{
				result ^= this.heading.GetHashCode();
			}
			return result;
        }

        #endregion
        #region Overridden virtual functions
        /// <summary>
        /// Gets ASN.1 type name.
        /// </summary>
		/// <returns>The ASN.1 type name.</returns>
        public override System.String GetAsn1TypeName()
        {
			// The returned name is the same one used in the DataContract attribute and as the
			// outermost context string in every error path of this class.
			return "IntersectionInfoRequestData";
        }
        
        /// <summary>
        /// Validates the CLR value.
        /// </summary>
        public override void Validate() 
        {
            // The outer try adds the type name after any field-level context. An error on latitude
            // therefore collects latitude, then location, then IntersectionInfoRequestData, in
            // that order. Checks run in field order and stop at the first failure.
            try
            {
			try 
			{
				// pseudoID is required, so null throws an invalid-data exception. Otherwise the
				// string is checked by ValidateKMCString against the S0 metadata, which is the
				// same metadata the PER encoder and decoder pass for this field.
				if (this.pseudoID == null) 
				{
					throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
				}
				Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.pseudoID, _InternalMetadata.CommonMetaData.S0);
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "pseudoID", "string", "pseudoID", "IA5String", false);
				throw;
			}
			try 
			{
				// location is required. Its two long members are then range-checked separately,
				// each under its own context.
				if (this.location == null) 
				{
					throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
				}
				try 
				{
					// latitude must lie in -900000000..900000001 inclusive. The top value is one
					// above the symmetric bound, and it is the value PrintAsn1ValueNotation shows
					// as unavailable.
					if (this.location.latitude < -900000000L) 
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.location.latitude > 900000001L) 
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try 
				{
					// longitude follows the same scheme with -1800000000..1800000001, where
					// 1800000001 is the value printed as unavailable.
					if (this.location.longitude < -1800000000L) 
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
					if (this.location.longitude > 1800000001L) 
					{
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					}
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "location", "locationType", "location", "SEQUENCE", false);
				throw;
			}
			try 
			{
				// type is required and is checked in the same way as pseudoID, with the same S0
				// metadata.
				if (this.type == null) 
				{
					throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
				}
				Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.type, _InternalMetadata.CommonMetaData.S0);
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "type", "string", "type", "IA5String", false);
				throw;
			}
			try 
			{
				// heading is optional, so null passes. Otherwise its own Validate runs, and any
				// failure is tagged with heading context before it reaches the outer handler.
				if (this.heading != null) 
				{
					this.heading.Validate();
				}
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "heading", "ITS_Container.Heading", "heading", "Heading", false);
				throw;
			}
            }
            catch (Exception _e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "", "IntersectionInfoRequestData", null, "IntersectionInfoRequestData", false);
                throw;
            }
        }


        /// <summary>
        /// Creates a new instance of <see cref="IntersectionInfoRequestData"/< and copies value to it.
        /// </summary>
        /// <returns>Returns the copy.</returns>
        public override System.Object Copy()
        {
            // copy the nested location value
            locationType _location = null;
            // locationType has no Copy of its own, so its two longs are copied into a fresh
            // instance here, and the copy never shares the location object with the source. A null
            // location stays null.
            if (this.location != null)
            {
                _location = new locationType();
                _location.latitude = this.location.latitude;
                _location.longitude = this.location.longitude;
            }

            // create a new instance of the current type
            IntersectionInfoRequestData _temp = new IntersectionInfoRequestData
            {
			pseudoID = this.pseudoID,
			location = _location,
			type = this.type,
			heading = Lanviria.Asn1.Internal.CopyUtil.CopyType<Heading>(this.heading),

            };
            // The string properties are assigned by reference. .NET strings are immutable, so
            // reassigning a string on the source does not affect the copy. heading is passed
            // through CopyUtil.CopyType.
            return _temp;
        }


            #endregion

        #region ASN.1 value notation functions
        /// <summary>
        /// Writes the value in ASN.1 value notation as a braced list of name-value pairs separated
        /// by commas. A null required field is printed as the &lt;&lt;&lt;NULL&gt;&gt;&gt; marker
        /// instead of throwing, and heading appears only when present.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
            prt.BeginConstructedValue();
			prt.WriteLine();


			prt.Write("pseudoID ");
			if (this.pseudoID == null) {
				prt.Write("<<<NULL>>>");
			}
			else {
				prt.PrintString(this.pseudoID);
			}

			IntersectionInfoRequestData.locationType t1 = this.location;
			

			prt.WriteLine(",");
			prt.Write("location ");
			if (t1 == null) {
				prt.Write("<<<NULL>>>");
			}
			else {
				prt.BeginConstructedValue();
				prt.WriteLine();

				prt.Write("latitude ");
				long t2;
				
				t2 = t1.latitude;
				// Some latitude values are printed by name instead of as numbers: 900000001 as
				// unavailable, and 10 and -10 as one microdegree north and south. For example,
				// latitude 10 prints as latitude oneMicrodegreeNorth, while 11 prints as latitude
				// 11.
				if (t2 == (900000001L))
				{
					prt.Write("unavailable");
				}
				else if (t2 == (10L))
				{
					prt.Write("oneMicrodegreeNorth");
				}
				else if (t2 == (-10L))
				{
					prt.Write("oneMicrodegreeSouth");
				}
				else {
					prt.Write(t1.latitude);
				}

				prt.WriteLine(",");
				prt.Write("longitude ");
				
				// t2 is reused for longitude, which has its own named values: 1800000001 as
				// unavailable, 10 as east and -10 as west.
				t2 = t1.longitude;
				if (t2 == (1800000001L))
				{
					prt.Write("unavailable");
				}
				else if (t2 == (10L))
				{
					prt.Write("oneMicrodegreeEast");
				}
				else if (t2 == (-10L))
				{
					prt.Write("oneMicrodegreeWest");
				}
				else {
					prt.Write(t1.longitude);
				}
				prt.EndConstructedValue();
			}

			prt.WriteLine(",");
			prt.Write("type ");
			if (this.type == null) {
				prt.Write("<<<NULL>>>");
			}
			else {
				prt.PrintString(this.type);
			}

			Heading t3 = this.heading;
			
			// The comma before heading is written only when heading is present, so an absent
			// heading leaves no trailing comma after type.
			if (t3 != null)
			{
				prt.WriteLine(",");
				prt.Write("heading ");
				prt.PrintContent(t3);
			}

            
			prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // ResetIndent runs before the exception propagates, because a failure can occur
                // between a BeginConstructedValue call and its matching EndConstructedValue.
                prt.ResetIndent();
                throw;
            }
        }
        
        #endregion
        #region PER functions

        /// <summary>
        /// Encodes the CLR value to PER bit stream.
        /// </summary>
        /// <param name="enc">The PER encoder.</param>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
            // extension mark
			bool hasExtension = false;
			// The first bit is the extension marker. This encoder never writes extension
			// additions, so the bit is always false.
			enc.Output.WriteBool(hasExtension);


			// encoding preamble
			byte[] _preamble_ = new byte[1];
			// One preamble bit records whether the optional heading is present. It is placed in
			// the high bit 0x80 of the byte and written as a single bit, and DecodePer tests the
			// same mask. Required fields get no preamble bit.
			_preamble_[0] |= (this.heading != null ? (byte)(0x80) : (byte)(0));
			enc.Output.WriteBits(_preamble_, 0, 1);


			try {
				// Fields are written in declaration order, and DecodePer reads them back in
				// exactly that order, so reordering either side breaks round trips.
				enc.EncodeKMCString(this.pseudoID, _InternalMetadata.CommonMetaData.S0);
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "pseudoID", "string", "pseudoID", "IA5String", false);
				throw;
			}
			try 
			{
				// extension mark
				bool _pvr_hasExtension = false;
				// The nested location sequence carries its own extension bit, which is also always
				// false here.
				enc.Output.WriteBool(_pvr_hasExtension);

				try {
					// Latitude is sent as an offset from the lower bound in a fixed 31-bit field.
					// For example, latitude 0 becomes 900000000, and 900000001 becomes 1800000001,
					// which fits in 31 bits. A value below the bound, or one whose offset needs
					// more than 31 bits, throws with the value in the message. A null location
					// raises its exception here and gets location context.
					if (enc.BitCount(this.location.latitude - -900000000L) > 31 || this.location.latitude < -900000000L) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.location.latitude.ToString());
					}
					enc.EncodeConstrainedLongInteger(this.location.latitude - -900000000L, 31);
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try {
					// Longitude uses a 32-bit field offset by 1800000000. For example, 0 becomes
					// 1800000000, and 1800000001 becomes 3600000001, which is still below 2^32.
					if (enc.BitCount(this.location.longitude - -1800000000L) > 32 || this.location.longitude < -1800000000L) {
						throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.location.longitude.ToString());
					}
					enc.EncodeConstrainedLongInteger(this.location.longitude - -1800000000L, 32);
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "location", "locationType", "location", "SEQUENCE", false);
				throw;
			}
			try {
				// type is encoded with the same S0 metadata as pseudoID, and DecodePer reads it
				// back with that metadata too.
				enc.EncodeKMCString(this.type, _InternalMetadata.CommonMetaData.S0);
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "type", "string", "type", "IA5String", false);
				throw;
			}
			try {
				// heading is written only when present, which keeps the encoding in agreement with
				// the preamble bit set above.
				if (this.heading != null) {
					enc.EncodeType(this.heading);
				}
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "heading", "ITS_Container.Heading", "heading", "Heading", false);
				throw;
			}
            }
            catch (Exception _e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "", "IntersectionInfoRequestData", null, "IntersectionInfoRequestData", false);
                throw;
            }
        }


        /// <summary>
        /// Decodes PER bit stream to CLR type.
        /// </summary>
        /// <param name="dec">The PER decoder.</param>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
            // extension mark
			bool hasExtension = dec.Input.ReadBool();


			// encoding preamble
			byte[] _preamble_ = new byte[1];
			// Reads the single preamble bit into the high bit of the byte, where the 0x80 test
			// further down expects it.
			dec.Input.ReadBits(_preamble_, 1);


			try {
				// pseudoID is assigned at once, so a failure later in decoding leaves this
				// instance partly updated.
				this.pseudoID = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "pseudoID", "string", "pseudoID", "IA5String", false);
				throw;
			}
			try 
			{
				// location is built in a local and assigned only after both members and any
				// extensions are read. Each member is decoded with the same bit width and lower
				// bound that EncodePer subtracted, so the offset is added back.
				locationType V1 = new locationType();

				// extension mark
				bool _pvr_hasExtension = dec.Input.ReadBool();

				try {
					V1.latitude = (long) dec.DecodeConstrainedLongInteger(31, -900000000L);
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try {
					V1.longitude = (long) dec.DecodeConstrainedLongInteger(32, -1800000000L);
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
				// If the nested extension bit is set, the extension additions of location are read
				// past and discarded, so the stream stays aligned for the type field that follows.
				if (_pvr_hasExtension) {
					int _extLen_ = 0;
					byte[] _extMap_ = dec.DecodeExtensionPreamble(out _extLen_);

					dec.SkipUnknownExtensions(_extMap_, _extLen_, 0);
				}

				this.location = V1;
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "location", "locationType", "location", "SEQUENCE", false);
				throw;
			}
			try {
				this.type = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "type", "string", "type", "IA5String", false);
				throw;
			}
			// Tests the preamble bit. When it is clear, heading is set to null explicitly, so an
			// instance reused for decoding does not keep a heading from earlier data.
			if ((_preamble_[0] & 0x80) != 0) {
				try {
					Heading V2 = new Heading();
					dec.DecodeType(V2);

					this.heading = V2;
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "heading", "ITS_Container.Heading", "heading", "Heading", false);
					throw;
				}
			}
			else {
				this.heading = null;
			}


			// skip unknown extensions
			if (hasExtension) {
				// Message-level extension additions are skipped only after all root fields have
				// been read, in the same way as inside location.
				int extLen = 0;
				byte[] extMap = dec.DecodeExtensionPreamble(out extLen);

				dec.SkipUnknownExtensions(extMap, extLen, 0);

			}
            }
            catch (Exception _e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "", "IntersectionInfoRequestData", null, "IntersectionInfoRequestData", false);
                throw;
            }
        }
        #endregion
        #region XER functions

        /// <summary>
        /// Encodes the CLR value to XER stream.
        /// </summary>
        /// <param name="enc">The XER encoder.</param>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
            // opening tag
			if (!encodeContentOnly) {
				// encodeContentOnly omits the outer element so a caller that has already written
				// its own wrapper tag can embed the content, as this method does for heading
				// below.
				enc.StartTag("IntersectionInfoRequestData");
			}


			try {
				enc.StartTag("pseudoID");
				enc.EncodeString(this.pseudoID);
				enc.EndTag("pseudoID");
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "pseudoID", "string", "pseudoID", "IA5String", false);
				throw;
			}
			try {
				enc.StartTag("location");
				try {
					enc.StartTag("latitude");
					// Latitude and longitude are written as plain integers, with no offset, unlike
					// the PER form.
					enc.EncodeInteger(this.location.latitude);
					enc.EndTag("latitude");
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				try {
					enc.StartTag("longitude");
					enc.EncodeInteger(this.location.longitude);
					enc.EndTag("longitude");
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
				enc.EndTag("location");
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "location", "locationType", "location", "SEQUENCE", false);
				throw;
			}
			try {
				enc.StartTag("type");
				enc.EncodeString(this.type);
				enc.EndTag("type");
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "type", "string", "type", "IA5String", false);
				throw;
			}
			// heading is wrapped in its own tag and encoded content-only, and it is left out
			// entirely when null.
			if (this.heading != null) {
				try {
					enc.StartTag("heading");
					enc.EncodeType(this.heading, true);
					enc.EndTag("heading");
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "heading", "ITS_Container.Heading", "heading", "Heading", false);
					throw;
				}
			}


			// closing tag
			if (!encodeContentOnly) {
				enc.EndTag("IntersectionInfoRequestData");
			}
            }
            catch (Exception _e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "", "IntersectionInfoRequestData", null, "IntersectionInfoRequestData", false);
                throw;
            }
        }

        


        /// <summary>
        /// Decodes XER stream to CLR type.
        /// </summary>
        /// <param name="dec">The XER decoder.</param>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
            // skip opening tag
			if (!decodeContentOnly)
				dec.StartTag("IntersectionInfoRequestData");


			// Elements are read in the order pseudoID, location, type, heading, and StartTag is
			// called with each expected name in that sequence.
			dec.StartTag("pseudoID");
			try {
				this.pseudoID = dec.DecodeString();
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "pseudoID", "string", "pseudoID", "IA5String", false);
				throw;
			}
			dec.EndTag("pseudoID");
			dec.StartTag("location");
			try 
			{
				locationType V1 = new locationType();

				dec.StartTag("latitude");
				try {
					V1.latitude = (long) dec.DecodeLong();
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "latitude", "long", "latitude", "Latitude", false);
					throw;
				}
				dec.EndTag("latitude");
				dec.StartTag("longitude");
				try {
					V1.longitude = (long) dec.DecodeLong();
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "longitude", "long", "longitude", "Longitude", false);
					throw;
				}
				dec.EndTag("longitude");

				// skip unknown elements
				while (dec.HasMoreItems()) {
					// Any elements after longitude inside location are skipped one by one, so
					// extra children do not stop decoding.
					dec.SkipElement(dec.StartTag());
				}

				this.location = V1;
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "location", "locationType", "location", "SEQUENCE", false);
				throw;
			}
			dec.EndTag("location");
			dec.StartTag("type");
			try {
				this.type = dec.DecodeString();
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "type", "string", "type", "IA5String", false);
				throw;
			}
			dec.EndTag("type");
			// heading is optional. HasStartTag with false probes for the tag without requiring it,
			// and an absent heading sets the property to null.
			if (dec.HasStartTag("heading", false)) {
				try {
					Heading V2 = new Heading();
					dec.DecodeType(V2, true);

					this.heading = V2;
				}
				catch (Exception _e_)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "heading", "ITS_Container.Heading", "heading", "Heading", false);
					throw;
				}
				dec.EndTag("heading");
			}
			else {
				this.heading = null;
			}


			// skip unknown elements
			while (dec.HasMoreItems()) {
				// Unknown trailing elements of the message are skipped before the closing tag is
				// consumed.
				dec.SkipElement(dec.StartTag());
			}


			// skip closing tag
			if (!decodeContentOnly)
				dec.EndTag("IntersectionInfoRequestData");

            }
            catch (Lanviria.Asn1.Asn1Exception _e_)
            {
                // Only Asn1Exception instances get the type-level context here. Other exception
                // types leave this method as thrown.
                Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "", "IntersectionInfoRequestData", null, "IntersectionInfoRequestData", false);
                throw;
            }
        }
        #endregion

		/// <summary>
		/// Class to hold &lt;IntersectionInfoRequestData.locationType&gt;.
		/// </summary>
		/// <remarks>
		/// <b>Members of this class are: </b>
		/// <ul>
		/// <li><see cref="latitude"/></li>
		/// <li><see cref="longitude"/></li>
		/// </ul>
		/// </remarks>
		[global::System.Serializable,	DataContract(Namespace="IntersectionInfoPDU")]
		public class locationType 
		{
	

	#region Initialize

			/// <summary>
			/// Public constructor of <see cref="locationType"/>.
			/// </summary>
			/// <remarks>
			/// Initializes a new instance of the <see cref="locationType"/> class.
			/// </remarks>
			public locationType()
			{
			}
	#endregion

	#region Members

			/// <summary>
			/// Member &lt;latitude&gt; in ASN.1 type <b>Latitude</b>::
			/// <code>
			/// latitude Latitude
			/// </code>
			/// </summary>
			[DataMember(IsRequired=true)]
			public long latitude { get; set; }

			/// <summary>
			/// Member &lt;longitude&gt; in ASN.1 type <b>Longitude</b>::
			/// <code>
			/// longitude Longitude
			/// </code>
			/// </summary>
			[DataMember(IsRequired=true)]
			public long longitude { get; set; }

			#endregion

			#region Functions


			/// <summary>
			/// Compares to locationType.
			/// </summary>
			/// <param name="right">The right hand side member.</param>
			/// <returns>True if equal, otherwise false.</returns>
			public override bool Equals(Object right) 
			{
				// Two locations are equal only when latitude and longitude both match exactly.
				if (right == null)
				{
					return false;
				}

				if (Object.ReferenceEquals(this, right))
				{
					return true;
				}
        
				if (this.GetType() != right.GetType()) 
				{
					return false;
				}
        
				locationType rec = right as locationType;
      		

				if (this.latitude != rec.latitude) 
				{
					return false;
				}

				if (this.longitude != rec.longitude) 
				{
					return false;
				}


				return true;
			}
    
    
			/// <summary>
			/// Serves as a hash function for a particular type.
			/// </summary>
			/// <returns>A hash code for the current locationType.</returns>
			public override int GetHashCode() 
			{
				// XORs the type hash with both member hashes. Swapping the latitude and longitude
				// values gives the same hash, which affects only hash spread and not Equals.
				return GetType().GetHashCode()
					^ latitude.GetHashCode()
					^ longitude.GetHashCode();
			}
	
	#endregion
		}

    }


    /// <summary>
    /// Class to hold &lt;IntersectionInfoResponseData&gt;.
    /// </summary>
    /// <remarks>
    /// <b>Encoding Instructions for this class are: </b>
    /// <ul>
    /// <li>This class is PER-visible.</li>
    /// </ul>
    /// 
    /// <b>Members of this class are: </b>
    /// <ul>
    /// <li><see cref="intersections"/></li>
    /// </ul>
    /// </remarks>
    [global::System.Serializable,	DataContract(Namespace="IntersectionInfoPDU", Name="IntersectionInfoResponseData")]
	public class IntersectionInfoResponseData : Lanviria.Asn1.BasePdu 
    {
        #region Members

        /// <summary>
		/// Member &lt;intersections&gt; in ASN.1 type <b>Intersections</b>.
		/// </summary>
        [DataMember(IsRequired=true)]
		public IntersectionInfoResponseData.intersectionsType intersections { get; set; }


        #endregion

        #region Functions


        /// <summary>
        /// Compares to IntersectionInfoResponseData.
        /// </summary>
        /// <param name="right">The right hand side member.</param>
        /// <returns>True if equal, otherwise false.</returns>
        public override bool Equals(Object right) 
        {
			// Two responses are equal when both lists are null, or when Comparer.CompareSeqOf
			// accepts the pair of lists.
			if (right == null)
			{
				return false;
			}

			if (Object.ReferenceEquals(this, right))
			{
				return true;
			}

			if (this.GetType() != right.GetType()) 
			{
				return false;
			}

            IntersectionInfoResponseData rec = right as IntersectionInfoResponseData;
      		
			if (this.intersections != null) 
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.intersections, rec.intersections))
				{
					return false;
				}
			}
			else if (rec.intersections != null) 
			{
				return false;
			}


			return true;
        }
    
    
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current IntersectionInfoResponseData.</returns>
        public override int GetHashCode() 
        {
			// A null list leaves only the type hash, which matches Equals treating two null lists
			// as equal.
			int result = GetType().GetHashCode();
			if (this.intersections != null) 
			{
				result ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.intersections);
			}
			return result;
        }

        #endregion
        #region Overridden virtual functions

        /// <summary>
        /// Gets ASN.1 type name.
        /// </summary>
		/// <returns>The ASN.1 type name.</returns>
        public override System.String GetAsn1TypeName()
        {
			return "IntersectionInfoResponseData";
        }
        
        /// <summary>
        /// Validates the CLR value.
        /// </summary>
        public override void Validate() 
        {
            try
            {
			try 
			{
				// The list is required, but an empty list passes. Elements are validated in order,
				// and a failure is tagged with its index; for example, the third element gives [2]
				// and #2.
				if (this.intersections == null) 
				{
					throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
				}
				for (int i0 = 0; i0 < this.intersections.Count; i0++) 
				{
					try 
					{
						this.intersections[i0].Validate();
					}
					catch (Exception _e_)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "[" + i0.ToString() + "]", "Intersection", "#" + i0.ToString(), "Intersection", false);
						throw;
					}
				}
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "intersections", "intersectionsType", "intersections", "SEQUENCE OF", false);
				throw;
			}
            }
            catch (Exception _e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "", "IntersectionInfoResponseData", null, "IntersectionInfoResponseData", false);
                throw;
            }
        }


        /// <summary>
        /// Creates a new instance of <see cref="IntersectionInfoResponseData"/< and copies value to it.
        /// </summary>
        /// <returns>Returns the copy.</returns>
        public override System.Object Copy()
        {
            // copy the list of intersections
            IntersectionInfoResponseData.intersectionsType _intersections = null;
            if (this.intersections != null)
            {
                // Builds a new list and copies each element through CopyUtil.CopyType, so the
                // result never shares its list object with the source. A null list stays null.
                _intersections = new IntersectionInfoResponseData.intersectionsType();
                for (int i0 = 0; i0 < this.intersections.Count; i0++)
                {
                    _intersections.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType<Intersection>(this.intersections[i0]));
                }
            }

            // create a new instance of the current type
            IntersectionInfoResponseData _temp = new IntersectionInfoResponseData
            {
			intersections = _intersections,

            };
            return _temp;
        }


            #endregion

        #region ASN.1 value notation functions

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
            prt.BeginConstructedValue();

			IntersectionInfoResponseData.intersectionsType t1 = this.intersections;
			
			prt.WriteLine();
			prt.Write("intersections ");
			if (t1 == null) {
				prt.Write("<<<NULL>>>");
			}
			else {
				prt.BeginConstructedValue();
				// Commas are written only between items, so an empty list prints as an empty
				// constructed value. A null element prints as the marker instead of failing.
				for (int i0 = 0; i0 < t1.Count; i0++) {
					if (i0 != 0) {
						prt.Write(",");
					}

					if (t1[i0] == null) {
						prt.Write("<<<NULL>>>");
					}
					else {
						prt.PrintContent(t1[i0]);
					}

				}
				prt.EndConstructedValue();
			}


            
			prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
        
        #endregion
        #region PER functions

        /// <summary>
        /// Encodes the CLR value to PER bit stream.
        /// </summary>
        /// <param name="enc">The PER encoder.</param>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
            // extension mark
			bool hasExtension = false;
			// The extension marker is always false, because the encoder writes no extension
			// additions after the list.
			enc.Output.WriteBool(hasExtension);


			try {
				// intersections is read without a null check. A null list fails at V1.Count, and
				// the exception is tagged with intersections context.
				IntersectionInfoResponseData.intersectionsType V1 = this.intersections;

				int _len_ = 0;
				int _done_ = 0;
				int _consumed_ = 0;
				int _remaining_ = V1.Count;

				// Each EncodeLength call writes a length for as many remaining items as one
				// fragment holds and returns that count. Those items are encoded, and the loop
				// repeats until none remain. For example, 5 items are covered in one pass. An
				// empty list still makes one call with 0.
				do {
					_consumed_ = enc.EncodeLength(_remaining_);
					for (_len_ = _done_; _len_ < _done_ + _consumed_; _len_++) 
					{
						try 
						{
							enc.EncodeType(V1[_len_]);
						}
						catch (Exception _e_)
						{
							Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "[" + _len_.ToString() + "]", "Intersection", "#" + _len_.ToString(), "Intersection", false);
							throw;
						}
	  
					}
					_done_ += _consumed_;
				} while ((_remaining_ -= _consumed_) > 0);

				// When the last fragment held at least 0x4000 (16384) items and nothing is left, a
				// zero length octet is appended to end the sequence. For example, exactly 16384
				// items give one full fragment followed by 0x00.
				if (_consumed_ >= 0x4000 && _remaining_ == 0) {
					enc.Output.Write8BitInt(0x00);
				}
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "intersections", "intersectionsType", "intersections", "SEQUENCE OF", false);
				throw;
			}
            }
            catch (Exception _e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "", "IntersectionInfoResponseData", null, "IntersectionInfoResponseData", false);
                throw;
            }
        }


        /// <summary>
        /// Decodes PER bit stream to CLR type.
        /// </summary>
        /// <param name="dec">The PER decoder.</param>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
            // extension mark
			bool hasExtension = dec.Input.ReadBool();


			try {
				IntersectionInfoResponseData.intersectionsType V1 = new IntersectionInfoResponseData.intersectionsType();

				int _len_ = 0;
				int _done_ = 0;
				bool _lastFragment_ = false;
				do {
					// DecodeLength returns the item count of the next fragment and flags the last
					// one. Items are appended fragment by fragment until the last one, which
					// mirrors the encoder's loop. The index in the error context counts from zero
					// within each fragment.
					_done_ = dec.DecodeLength(out _lastFragment_);
					for (_len_ = 0; _len_ < _done_; _len_++) 
					{
						try 
						{
							Intersection V2 = new Intersection();
							dec.DecodeType(V2);

							V1.Add(V2);
						}
						catch (Exception _e_)
						{
							Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "[" + _len_.ToString() + "]", "Intersection", "#" + _len_.ToString(), "Intersection", false);
							throw;
						}
	  
					}
				} while (!_lastFragment_);

				// The list is assigned only after every fragment decodes, so a failure leaves the
				// previous value of intersections in place.
				this.intersections = V1;
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "intersections", "intersectionsType", "intersections", "SEQUENCE OF", false);
				throw;
			}


			// skip unknown extensions
			if (hasExtension) {
				int extLen = 0;
				byte[] extMap = dec.DecodeExtensionPreamble(out extLen);

				// Message-level extension additions, if flagged, are skipped after the list so the
				// stream position is correct for whatever follows.
				dec.SkipUnknownExtensions(extMap, extLen, 0);

			}
            }
            catch (Exception _e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "", "IntersectionInfoResponseData", null, "IntersectionInfoResponseData", false);
                throw;
            }
        }
        #endregion
        #region XER functions

        /// <summary>
        /// Encodes the CLR value to XER stream.
        /// </summary>
        /// <param name="enc">The XER encoder.</param>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
            // opening tag
			if (!encodeContentOnly) {
				enc.StartTag("IntersectionInfoResponseData");
			}


			try {
				IntersectionInfoResponseData.intersectionsType V1 = this.intersections;

				// _cnt_ advances only after an element is fully written, so the error context
				// names the index of the element that failed.
				int _count_ = V1.Count;
				int _cnt_ = 0;

				enc.StartTag("intersections");
				while (_cnt_ < _count_) {
					try {
						// Each element is wrapped in its own Intersection tag inside the
						// intersections element, and its content is encoded without a further
						// outer tag.
						enc.StartTag("Intersection");
						enc.EncodeType(V1[_cnt_], true);
						enc.EndTag("Intersection");

  						_cnt_++;   
					}
					catch (Exception _e_)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "[" + _cnt_.ToString() + "]", "Intersection", "#" + _cnt_.ToString(), "Intersection", false);
						throw;
					}
				}
				enc.EndTag("intersections");

			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "intersections", "intersectionsType", "intersections", "SEQUENCE OF", false);
				throw;
			}


			// closing tag
			if (!encodeContentOnly) {
				enc.EndTag("IntersectionInfoResponseData");
			}
            }
            catch (Exception _e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "", "IntersectionInfoResponseData", null, "IntersectionInfoResponseData", false);
                throw;
            }
        }


        /// <summary>
        /// Decodes XER stream to CLR type.
        /// </summary>
        /// <param name="dec">The XER decoder.</param>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
            // skip opening tag
			if (!decodeContentOnly)
				dec.StartTag("IntersectionInfoResponseData");


			dec.StartTag("intersections");
			try {
				IntersectionInfoResponseData.intersectionsType V1 = new IntersectionInfoResponseData.intersectionsType();

				try {
					// Reads Intersection elements until the intersections element has no more
					// children, so an empty element yields an empty list.
					while (dec.HasMoreItems()) {
						Intersection V2 = new Intersection();
						dec.StartTag("Intersection");
						dec.DecodeType(V2, true);
						V1.Add(V2);

						dec.EndTag("Intersection");
					}
				}
				catch (Exception _e_)
				{
					// V1.Count equals the index of the element being decoded, since an element is
					// added only after it decodes. A failure on the third element reports [2],
					// while a failure in EndTag after the Add reports the next index.
					Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "[" + V1.Count.ToString() + "]", "Intersection", "#" + V1.Count.ToString(), "Intersection", false);
					throw;
				}

				this.intersections = V1;
			}
			catch (Exception _e_)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "intersections", "intersectionsType", "intersections", "SEQUENCE OF", false);
				throw;
			}
			dec.EndTag("intersections");

			// skip unknown elements
			while (dec.HasMoreItems()) {
				// Unknown elements after intersections are skipped before the closing tag is
				// consumed.
				dec.SkipElement(dec.StartTag());
			}


			// skip closing tag
			if (!decodeContentOnly)
				dec.EndTag("IntersectionInfoResponseData");

            }
            catch (Lanviria.Asn1.Asn1Exception _e_)
            {
                // As in the request type, only Asn1Exception instances get the type-level context.
                Lanviria.Asn1.Asn1Exception.AppendContext(_e_, "", "IntersectionInfoResponseData", null, "IntersectionInfoResponseData", false);
                throw;
            }
        }
        #endregion

		/// <summary>
		/// Class to hold &lt;IntersectionInfoResponseData.intersectionsType&gt;.
		/// </summary>
		[global::System.Serializable]
		[CollectionDataContract(Namespace="IntersectionInfoPDU")]
		public class intersectionsType : global::System.Collections.Generic.List<Intersection> 
		{
	
	#region Initialize
	        /// <summary>
            /// Public constructor of <see cref="intersectionsType"/>.
            /// </summary>
            /// <remarks>
            /// Initializes a new instance of the <see cref="intersectionsType"/> class.
            /// </remarks>
			public intersectionsType() {
			}
	
	        /// <summary>
            /// Public constructor initialize instance with the specified collection of elements.
            /// </summary>
            /// <param name="collection">The specified collection of elements.</param>
			/// <remarks>
            /// Initializes a new instance of the <see cref="intersectionsType"/> class
			/// that contains all elements copied from the <paramref name="collection"/>.
            /// </remarks>
			public intersectionsType(global::System.Collections.Generic.IEnumerable<Intersection> collection) : base(collection) {
			}

	        /// <summary>
            /// Public constructor initialize instance with the specified capacity.
            /// </summary>
            /// <param name="capacity">The specified capacity.</param>
			/// <remarks>
            /// Initializes a new instance of the <see cref="intersectionsType"/> class
			/// that is empty and has the specified initial <paramref name="capacity"/>.
            /// </remarks>
			public intersectionsType(int capacity) : base(capacity) {
			}
	#endregion

	#region Functions


		    /// <summary>
        /// Compares to IntersectionInfoResponseData.intersectionsType.
        /// </summary>
        /// <param name="right">The right hand side member.</param>
        /// <returns>True if equal, otherwise false.</returns>
        public override bool Equals(Object right) 
        {
			if (right == null)
			{
				return false;
			}

			if (Object.ReferenceEquals(this, right))
			{
				return true;
			}

			if (this.GetType() != right.GetType()) 
			{
				return false;
			}

            IntersectionInfoResponseData.intersectionsType rec = right as IntersectionInfoResponseData.intersectionsType;
      
			// List equality is by content through Comparer.CompareSeqOf rather than the reference
			// equality List inherits. It follows the same null, identity and exact-type checks as
			// the other types.
			if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rec)) 
			{
				return false;
			}

			return true;
        }
    
    
        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current IntersectionInfoResponseData.intersectionsType.</returns>
        public override int GetHashCode() 
        {
			// Combines the type hash with Comparer.HashSeqOf over the elements, pairing with the
			// CompareSeqOf call in Equals. Two distinct list instances can therefore hash alike.
			return GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
        }
	
		#endregion
		}



    }

}
