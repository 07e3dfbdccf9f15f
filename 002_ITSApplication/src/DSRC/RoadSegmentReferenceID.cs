/*
 * Represents a reference made of an optional region number and a required id, each limited to
 * 0..65535, and converts it to and from PER bits, XER elements and value notation text. Validate
 * checks the ranges, and EncodePer checks them again before writing each number. In PER, one
 * preamble bit records whether region is present, and each present number is then written with
 * width 16; in XER, region is an optional element that must come before id. A missing region is a
 * null Nullable<int>, and both decoders set it to null when it is absent. Each failure is rethrown
 * after context is added, first naming the field and then this type.
 */
using Lanviria.Asn1;
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DSRC
{
	#region RoadSegmentReferenceID

	[DataContract(Namespace="DSRC", Name="RoadSegmentReferenceID"),Serializable()]
	public class RoadSegmentReferenceID:
		BaseType
	{
		/// <summary>
		/// Optional: null means absent, and that absence is what the PER preamble bit and the
		/// presence of the XER region element encode.
		/// </summary>
		[DataMember(Name="region",IsRequired=false)]
		public Nullable<int> region{ set; get; }
		/// <summary>
		/// Required and always encoded; Validate allows 0..65535.
		/// </summary>
		[DataMember(Name="id",IsRequired=true)]
		public int id{ set; get; }
		public override bool Equals( object right)
		{
			if (right == null)
				return false;
			if (object.ReferenceEquals(this, right))
				return true;
			if (this.GetType() != right.GetType())
				return false;
			RoadSegmentReferenceID asn1 = right as RoadSegmentReferenceID;

			// A present region must equal the other object's region, and an absent one matches
			// only another absent one, so null and 0 count as different values.
			if (this.region.HasValue)
			{
				if (this.region != asn1.region)
					return false;
			}
			else
			{
				if (asn1.region != null)
					return false;
			}

			if (this.id != asn1.id)
				return false;

			return true;
		}
		
		public override int GetHashCode()
		{
			int hash = this.GetType().GetHashCode();
			// Region is mixed in only when it is present. Region 0 XORs in 0, so it hashes the
			// same as an absent region even though Equals tells them apart; this is allowed,
			// because equal objects still get equal hashes.
			if(region.HasValue)
				hash ^= region.GetHashCode();
			hash ^= id.GetHashCode();
			return hash;
		}	
		
		public override string GetAsn1TypeName()
		{
			return "RoadSegmentReferenceID";
		}

        public override void Validate()
        {
            try
            {
                try
                {
                    // Region is range-checked only when it is present, while id is always checked;
                    // for example, region 70000 fails here, and an absent region passes.
                    if (region.HasValue)
                    {
                        if (region.Value < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                        if (region.Value > 65535) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    }
                }
                catch (Exception ex)
                {
                    // The context gives the field and the type name as written, and the outer
                    // catch then adds this type's name.
                    Asn1Exception.AppendContext(ex, "region.Value", "int", "region", "RoadRegulatorID", false);
                    throw;
                }
                try
                {
                    if (id < 0)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                    if (id > 65535)
                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "id", "int", "id", "RoadSegmentID", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RoadSegmentReferenceID", null, "RoadSegmentReferenceID", false);
                throw;
            }
        }

        public override object Copy() 
		{ 
			// Both members are value types, so plain assignment gives the copy its own values.
			ITS_Application.DSRC.RoadSegmentReferenceID rhs = new ITS_Application.DSRC.RoadSegmentReferenceID();
			rhs.region = this.region;
			rhs.id = this.id;
			return rhs;
		}


        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                bool firstMember = true;
                prt.BeginConstructedValue();
                // firstMember records whether region was printed, so the id line gets a leading
                // comma only when it follows region.
                if (this.region.HasValue)
                {
                    prt.WriteLine();
                    firstMember = false;
                    prt.Write("region ");
                    prt.Write(this.region.Value);
                }
                // With region 3 and id 5 this prints "region 3," and then "id 5"; without region,
                // only "id 5" is printed.
                prt.WriteLine(firstMember ? "" : ",");
                prt.Write("id ");
                prt.Write(this.id);
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // The preamble uses the top bit, 0x80, of one byte, set when region is present;
                // only 1 bit of that byte is passed to WriteBits.
                byte[] preambleBytes = new byte[1];
                preambleBytes[0] |= (byte)(region.HasValue ? 0x80 : 0);
                enc.Output.WriteBits(preambleBytes, 0, 1);
                try
                {
                    if (region.HasValue)
                    {
                        // Negative values and values whose BitCount is over 16 are rejected before
                        // the number is written; 65535 still fits in 16 bits.
                        if (enc.BitCount(region.Value) > 16 || region.Value < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + region.Value);
                        enc.EncodeConstrainedInteger(region.Value, 16);
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "region.Value", "int", "region", "RoadRegulatorID", false);
                    throw;
                }
                try
                {
                    if (enc.BitCount(id) > 16 || id < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + id);
                    // Id always follows region, so with width-16 fields an encoding with region
                    // takes 1 + 16 + 16 = 33 bits and one without region takes 17.
                    enc.EncodeConstrainedInteger(id, 16);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "id", "int", "id", "RoadSegmentID", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RoadSegmentReferenceID", null, "RoadSegmentReferenceID", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                byte[] preambleBytes = new byte[1];
                // Reads the single presence bit into the top of the byte, matching EncodePer, so
                // testing 0x80 checks it.
                dec.Input.ReadBits(preambleBytes, 1);
                if ((preambleBytes[0] & 0x80) != 0)
                {
                    try
                    {
                        this.region = dec.DecodeConstrainedInteger(16, 0);
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "region", "int", "region", "RoadRegulatorID", false);
                        throw;
                    }
                }
                else this.region = default(Nullable<int>);
                try
                {
                    // Id is read with the same width 16 that EncodePer used to write it.
                    this.id = dec.DecodeConstrainedInteger(16, 0);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "id", "int", "id", "RoadSegmentID", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RoadSegmentReferenceID", null, "RoadSegmentReferenceID", false);
                throw;
            }
        }


        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("RoadSegmentReferenceID");

                if (region.HasValue)
                {
                    try
                    {
                        enc.StartTag("region");
                        enc.EncodeInteger(region.Value);
                        enc.EndTag("region");
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "region.Value", "int", "region", "RoadRegulatorID", false);
                        throw;
                    }
                }
                try
                {
                    enc.StartTag("id");
                    enc.EncodeInteger(id);
                    enc.EndTag("id");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "id", "int", "id", "RoadSegmentID", false);
                    throw;
                }

                if (!encodeContentOnly)
                    enc.EndTag("RoadSegmentReferenceID");
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RoadSegmentReferenceID", null, "RoadSegmentReferenceID", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("RoadSegmentReferenceID");

                // Region is found by checking for its start tag, and it must come before id,
                // because id is then read unconditionally.
                if (dec.HasStartTag("region", false))
                {
                    try
                    {
                        this.region = dec.DecodeInt();
                    }
                    catch (Exception ex)
                    {
                        Asn1Exception.AppendContext(ex, "region.Value", "int", "region", "RoadRegulatorID", false);
                        throw;
                    }
                    dec.EndTag("region");
                }
                else 	this.region = default(Nullable<int>);
                dec.StartTag("id");
                try
                {
                    this.id = dec.DecodeInt();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "id", "int", "id", "RoadSegmentID", false);
                    throw;
                }
                dec.EndTag("id");
                // Any element left after id is rejected as an unknown field, with its tag name in
                // the message.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("RoadSegmentReferenceID");
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "RoadSegmentReferenceID", null, "RoadSegmentReferenceID", false);
                throw;
            }
        }
	}

	#endregion
}
