/*
 * A top-level message record is defined that holds a required header of type ItsPduHeader and a
 * required body of type MapData. Equality, hashing, copying, validation, printing and PER and XER
 * coding all handle the header first and then the map. Each component does its own work through
 * its nested Validate, EncodeType, DecodeType and PrintContent calls, and this record supplies the
 * order and error context. Each field's failure is tagged with that field and then with the MAPEM
 * type before it is rethrown.
 */
using Lanviria.Asn1;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Lanviria.Asn1.Internal;
using System.Numerics;
using Asn1 = Lanviria.Asn1;

namespace ITS_Application.MAPEM_PDU_Descriptions
{
    /// <summary>
    /// Record with two reference fields and no fields of its own value type. Its wire form is the
    /// header encoding followed directly by the map encoding.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "MAPEM-PDU-Descriptions", Name = "MAPEM")]
    public class MAPEM : BasePdu
    {
        [DataMember(Name = "header", IsRequired = true)]
        public ITS_Application.ITS_Container.ItsPduHeader header { get; set; }

        [DataMember(Name = "map", IsRequired = true)]
        public ITS_Application.DSRC.MapData map { get; set; }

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

            MAPEM recordType = right as MAPEM;

            // Null-aware comparison: both null counts as equal, and a non-null value defers to the
            // component's Equals. The same rule is applied to map.
            if (this.header != null)
            {
                if (!this.header.Equals(recordType.header))
                {
                    return false;
                }
            }
            else if (recordType.header != null)
            {
                return false;
            }

            if (this.map != null)
            {
                if (!this.map.Equals(recordType.map))
                {
                    return false;
                }
            }
            else if (recordType.map != null)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Starts from the type hash and XORs in each non-null component. Null components leave
            // the hash unchanged.
            int result = this.GetType().GetHashCode() ;

            if (this.header != null)
            {
                result ^= this.header.GetHashCode();
            }

            if (this.map != null)
            {
                result ^= this.map.GetHashCode();
            }

            return result;
        }

        public override string GetAsn1TypeName() { return "MAPEM";}

        public override void Validate()
        {
            try
            {
                try
                {
                    // Validation stops at the first failure. A null or invalid header is reported
                    // before the map is checked.
                    if (null == header)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    header.Validate();
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }
                try
                {
                    if (null == map)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    map.Validate();
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "map", "DSRC.MapData", "map", "MapData", false);
                    throw;
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "MAPEM", null, "MAPEM", false);
                throw;
            }
        }

        /// <summary>
        /// Each component is passed through CopyUtil.CopyType, so both are handled the same way
        /// when the record is copied.
        /// </summary>
        public override object Copy()
        {
            return new MAPEM
            {
                header = Lanviria.Asn1.Internal.CopyUtil.CopyType(header),
                map = Lanviria.Asn1.Internal.CopyUtil.CopyType(map),
            };
        }

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("header ");
                // A null component prints "<<<NULL>>>" instead of throwing.
                if(null == header)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(header);
                }
                prt.WriteLine(",");
                prt.Write("map ");
                if(null == map)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(map);
                }
                prt.EndConstructedValue();
            }
            catch(System.Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the header and then the map, each through its own PER encoding, with no extra
        /// length or tag between them. DecodePer must read them in this same order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                try
                {
                    // If the header fails, the map is not written, and the error carries both the
                    // header and MAPEM context.
                    enc.EncodeType(header);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }
                try
                {
                    enc.EncodeType(map);
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "map", "DSRC.MapData", "map", "MapData", false);
                    throw;
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "MAPEM", null, "MAPEM", false); 
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                try
                {
                    // Each component is decoded into a new instance and stored only on success. If
                    // the map fails, the newly decoded header has already been stored.
                    ITS_Application.ITS_Container.ItsPduHeader tmp0 = new ITS_Application.ITS_Container.ItsPduHeader ();
                    dec.DecodeType(tmp0);
                    header = tmp0;
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }
                try
                {
                    ITS_Application.DSRC.MapData tmp1 = new ITS_Application.DSRC.MapData ();
                    dec.DecodeType(tmp1);
                    map = tmp1;
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "map", "DSRC.MapData", "map", "MapData", false);
                    throw;
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "MAPEM", null, "MAPEM", false); 
                throw;
            }
        }

        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if(!encodeContentOnly)
                {
                    enc.StartTag("MAPEM");
                }
                try
                {
                    enc.StartTag("header");
                    // Content-only mode, because the "header" element written around it replaces
                    // the header's own type element. The map is written the same way.
                    enc.EncodeType(header, true);
                    enc.EndTag("header");
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }
                try
                {
                    enc.StartTag("map");
                    enc.EncodeType(map, true);
                    enc.EndTag("map");
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "map", "DSRC.MapData", "map", "MapData", false);
                    throw;
                }
                if(!encodeContentOnly)
                {
                    enc.EndTag("MAPEM");
                }
            }
            catch(System.Exception e2)
            {
                Asn1.Asn1Exception.AppendContext(e2, "", "MAPEM", null, "MAPEM", false);  
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if(!decodeContentOnly)
                {
                    dec.StartTag("MAPEM");
                }
                // XER input must contain "header" before "map". The tag reads happen outside the
                // field try blocks, so tag errors get only the MAPEM context.
                dec.StartTag("header");
                try
                {
                    ITS_Application.ITS_Container.ItsPduHeader tmp5 = new ITS_Application.ITS_Container.ItsPduHeader ();
                    dec.DecodeType(tmp5, true);
                    header = tmp5;
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
                    throw;
                }
                dec.EndTag("header");
                dec.StartTag("map");
                try
                {
                    ITS_Application.DSRC.MapData tmp6 = new ITS_Application.DSRC.MapData ();
                    dec.DecodeType(tmp6, true);
                    map = tmp6;
                }
                catch(System.Exception e)
                {
                    Asn1.Asn1Exception.AppendContext(e, "map", "DSRC.MapData", "map", "MapData", false);
                    throw;
                }
                dec.EndTag("map");
                // Any element after map is rejected, and its tag name is put in the error message.
                if(dec.HasMoreItems())
                {
                    throw new Asn1.Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, (": \'") + (dec.StartTag() + "\'"));
                }
                if(!decodeContentOnly)
                {
                    dec.EndTag("MAPEM");
                }
            }
            catch(Asn1.Asn1Exception e)
            {
                // Only Asn1Exception is caught here. Other exceptions pass up without the MAPEM
                // context.
                Asn1.Asn1Exception.AppendContext(e, "", "MAPEM", null, "MAPEM", false); 
                throw;
            }
        }
    }
}
