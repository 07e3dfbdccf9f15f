/*
 * A data type with two required members, a station type code and an ITS_Container reference
 * position, exposed for DataContract serialization. It supplies value equality, constraint
 * validation, copying, ASN.1 value-notation printing, and PER and XER encoding and decoding. The
 * encoders and decoders handle stationType first and referencePosition second, so both sides of a
 * format must keep that order. Each field step catches any exception, appends that field's name
 * and type through Asn1Exception.AppendContext, and rethrows. An outer catch then appends the
 * BasicContainer context, so one failure reports a path from the container down to the field.
 */
#pragma warning disable 219, 162

using System;
using System.Runtime.Serialization;

namespace ITS_Application.CAM_PDU_Descriptions {

	#region Types

	/// <summary>
    /// Type BasicContainer 
	/// </summary>
	[Serializable]
	[DataContract(Name="BasicContainer", Namespace="CAM-PDU-Descriptions")]
	public class BasicContainer : Lanviria.Asn1.BaseType
	{
		#region PublicProperties

        /// <summary>
        /// Local object property stationType
        /// </summary>
		[DataMember(Name="stationType", IsRequired=true)]
		public int stationType { get; set; }

		/// <summary>
        /// Local object property referencePosition
        /// </summary>
		[DataMember(Name="referencePosition", IsRequired=true)]
		public ITS_Application.ITS_Container.ReferencePosition referencePosition { get; set; }

        #endregion

        #region Equals and GetHashCode

        /// <summary>
        /// Standard override
        /// <summary>
        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            // Exact runtime types must match, so an instance of a derived type never equals a
            // plain BasicContainer, even with the same field values.
            if (this.GetType() != right.GetType())
                return false;

            var rightX = right as BasicContainer;

            if (this.stationType != rightX.stationType)
                return false;

            // Two null positions count as equal; a null on only one side makes the containers
            // unequal.
            if (this.referencePosition != null)
            {
                if (!this.referencePosition.Equals(rightX.referencePosition))
                    return false;
            }
            else if (rightX.referencePosition != null)
                return false;

            return true;
        }

        /// <summary>
        /// Standard override
        /// <summary>
        public override int GetHashCode()
        {
            // The hash starts from the runtime type's hash and XORs in each field's hash, skipping
            // a null position, so objects that Equals accepts get matching hashes when
            // ReferencePosition's own Equals and GetHashCode agree.
            var result = this.GetType().GetHashCode();

            result ^= this.stationType.GetHashCode();

            if (this.referencePosition != null)
                result ^= this.referencePosition.GetHashCode();

            return result;
        }

        #endregion

        #region Validate and GetAsn1TypeName

        /// <summary>
        /// Standard override
        /// <summary>
        public override string GetAsn1TypeName() { return "BasicContainer"; }

		/// <summary>
        /// Tests constraints on this instance and all of its contained objects
        /// </summary>
		public override void Validate()
		{
            #pragma warning disable 162

            try
            {
                try {
                    // stationType must lie in 0..255. For example, -1 or 256 throws
                    // Asn1ConstraintException, and 0 and 255 pass.
                    if (this.stationType < 0) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                    if (this.stationType > 255) throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                } catch (Exception e1) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e1, "stationType","int","stationType","StationType",false);
                    throw;
                }

                try {
                    // A null position is rejected as invalid data; otherwise validation goes down
                    // into the position's own Validate.
                    if (this.referencePosition == null) throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    this.referencePosition.Validate();
                } catch (Exception e1) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e1, "referencePosition","ITS_Container.ReferencePosition","referencePosition","ReferencePosition",false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Any exception from either field step arrives here already tagged with the field,
                // and this adds the enclosing type before rethrowing.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "BasicContainer", null, "BasicContainer", false);
                throw;
            }

            #pragma warning restore 162
        }

        #endregion

        #region Copy

        /// <summary>
        /// Standard override
        /// <summary>
        public override object Copy()
		{
			// stationType is copied as an int value, and the position goes through
			// CopyUtil.CopyType rather than being assigned directly.
			return new BasicContainer {
				stationType = this.stationType,
				referencePosition = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.referencePosition)
			};
		}

        #endregion

        #region DebugPrintAsn1Value

        /// <summary>
        /// Standard override
        /// <summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			#pragma warning disable 162

			try
			{
			prt.BeginConstructedValue();
			prt.WriteLine();

			prt.Write("stationType ");
			// Codes 0 to 11 and 15 print as names. Any other value, such as 13 or 300, falls to
			// the default branch and prints as the number.
			switch (this.stationType)
			{
                case 0 : prt.Write("unknown"); break;
                case 1 : prt.Write("pedestrian"); break;
                case 2 : prt.Write("cyclist"); break;
                case 3 : prt.Write("moped"); break;
                case 4 : prt.Write("motorcycle"); break;
                case 5 : prt.Write("passengerCar"); break;
                case 6 : prt.Write("bus"); break;
                case 7 : prt.Write("lightTruck"); break;
                case 8 : prt.Write("heavyTruck"); break;
                case 9 : prt.Write("trailer"); break;
                case 10 : prt.Write("specialVehicles"); break;
                case 11 : prt.Write("tram"); break;
                case 15 : prt.Write("roadSideUnit"); break;
				default : prt.Write(this.stationType); break;
			}
            prt.WriteLine(",");

			prt.Write("referencePosition ");
			if (this.referencePosition == null) 
                prt.Write("<<<NULL>>>");
		    else 
                prt.PrintContent(this.referencePosition);

			prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// On failure the helper's indent is reset before rethrowing, so later printing
				// does not keep the nesting depth reached here.
				prt.ResetIndent();
				throw;
			}
			#pragma warning restore 162
		}

        #endregion

        #region PER Methods

        /// <summary>
        /// Standard override
        /// <summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{

            #pragma warning disable 162

            try
            {
                bool hasExtDefaultMarkers = false;
                // The leading bit is written as false, so this encoder never emits an
                // extension-additions block; the decoder still reads this bit and handles the true
                // case.
                enc.Output.WriteBool(hasExtDefaultMarkers);

            #region encode stationType

                try {
                    // The range is checked again here because Encode does not depend on Validate
                    // having run. A negative value, or one whose BitCount exceeds 8, such as 256,
                    // throws before anything is written.
                    if (enc.BitCount(this.stationType) > 8 || stationType < 0)
                        throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.stationType.ToString());
                    // In the aligned variant, padding comes before the 8-bit value, and DecodePer
                    // skips padding under the same condition; if the two disagreed, every later
                    // bit would shift.
                    if (enc.IsAligned) enc.Output.WritePadding();
                    enc.Output.Write8BitInt(this.stationType);
                } catch (Exception e1) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e1, "stationType","int","stationType","StationType",false);
                    throw;
                }

            #endregion

            #region encode referencePosition

                try {
                    // A null position is passed to enc.EncodeType as it stands; Validate is the
                    // method that rejects null up front.
                    enc.EncodeType(this.referencePosition);
                } catch (Exception e1) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e1, "referencePosition","ITS_Container.ReferencePosition","referencePosition","ReferencePosition",false);
                    throw;
                }

            #endregion

            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "BasicContainer", null, "BasicContainer", false);
                throw;
            }

            #pragma warning restore 162
		}

		/// <summary>
		/// Standard override
        /// <summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{

            #pragma warning disable 162

            try
            {
                // The extension bit must be read first to keep the bit position in step with
                // EncodePer, but it is acted on only after all root fields are decoded.
                bool hasExtDefaultMarkers = dec.Input.ReadBool();

            #region decode stationType

                try {
                    // Read8BitInt yields at most 8 bits, so a decoded stationType always falls in
                    // the 0..255 range that Validate requires.
                    if (dec.IsAligned) dec.Input.SkipPadding();
                    this.stationType = dec.Input.Read8BitInt();
                } catch (Exception e1) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e1, "stationType","int","stationType","StationType",false);
                    throw;
                }

            #endregion

            #region decode referencePosition

                try {
                    // The position is decoded into a fresh object and assigned only after
                    // DecodeType returns, so a failure leaves the previous property value in
                    // place.
                    var referencePosition = new ITS_Application.ITS_Container.ReferencePosition();
                    dec.DecodeType(referencePosition);
                    this.referencePosition = referencePosition;
                } catch (Exception e1) {
                    Lanviria.Asn1.Asn1Exception.AppendContext(e1, "referencePosition","ITS_Container.ReferencePosition","referencePosition","ReferencePosition",false);
                    throw;
                }

            #endregion

                // When the sender set the extension bit, the extension preamble is decoded and
                // every extension it lists is skipped. Data from an encoder that adds later fields
                // can then be read, and those fields are dropped.
                if (hasExtDefaultMarkers)
                {
                    int hdrExtLength = 0;
                    byte[] extbits = dec.DecodeExtensionPreamble(out hdrExtLength);
                    dec.SkipUnknownExtensions(extbits, hdrExtLength, 0);
                }
            }
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "BasicContainer", null, "BasicContainer", false);
                throw;
            }

            #pragma warning restore 162
		}

        #endregion

        #region XER Methods

        /// <summary>
        /// Standard override
        /// <summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{

            #pragma warning disable 162

            try
            {
			// With encodeContentOnly true, only the inner elements are written, because the caller
			// supplies the surrounding tag; this method does the same when it encodes the position
			// inside its own referencePosition element.
			if (!encodeContentOnly) enc.StartTag("BasicContainer");

            #region encode stationType

            try {
			    enc.StartTag("stationType");
			    enc.EncodeInteger(this.stationType);
			    enc.EndTag("stationType");
            } catch (Exception e1) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e1, "stationType","int","stationType","StationType",false);
                throw;
            }

            #endregion

            #region encode referencePosition

            try {
			    enc.StartTag("referencePosition");
				// The true argument makes the position write only its content, so it appears
				// directly inside referencePosition with no second wrapper element.
				enc.EncodeType(this.referencePosition, true);
			    enc.EndTag("referencePosition");
            } catch (Exception e1) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e1, "referencePosition","ITS_Container.ReferencePosition","referencePosition","ReferencePosition",false);
                throw;
            }

            #endregion

		    if (!encodeContentOnly) enc.EndTag("BasicContainer");
		}
            catch (Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "BasicContainer", null, "BasicContainer", false);
                throw;
            }

            #pragma warning restore 162
    }

        /// <summary>
        /// Standard override
        /// <summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{

            #pragma warning disable 162

            try
            {
			// Elements must appear in the order stationType, then referencePosition; StartTag is
			// called with the expected name at each step.
			if (!decodeContentOnly) dec.StartTag("BasicContainer");

            #region decode stationType

			dec.StartTag("stationType");
            try {
			    // DecodeInt's result is stored with no range check here, so an XER value outside
			    // 0..255 is kept until Validate is called.
			    this.stationType = dec.DecodeInt();
            } catch (Exception e1) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e1, "stationType","int","stationType","StationType",false);
                throw;
            }
			dec.EndTag("stationType");

            #endregion

            #region decode referencePosition

			dec.StartTag("referencePosition");
            try {
                var referencePosition = new ITS_Application.ITS_Container.ReferencePosition();
				dec.DecodeType(referencePosition, true);
                this.referencePosition = referencePosition;
            } catch (Exception e1) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e1, "referencePosition","ITS_Container.ReferencePosition","referencePosition","ReferencePosition",false);
                throw;
            }
			dec.EndTag("referencePosition");

            #endregion

			// Any child elements left after the two known fields are skipped one by one, so extra
			// elements inside BasicContainer are ignored instead of blocking the closing tag.
			while (dec.HasMoreItems())
				dec.SkipElement(dec.StartTag());

		    if (!decodeContentOnly) dec.EndTag("BasicContainer");
		}
            catch (Lanviria.Asn1.Asn1Exception ex)
            {
                // Unlike the other methods, this outer handler catches only Asn1Exception. Other
                // exception types leave DecodeXer without the BasicContainer context, though
                // field-level context has already been added.
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "BasicContainer", null, "BasicContainer", false);
                throw;
            }

            #pragma warning restore 162
    }

        #endregion

    }

    #endregion
}

#pragma warning restore 219, 162
