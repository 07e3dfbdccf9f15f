/*
 * Models a pair of a byte-string attribute and an ordering direction, with value equality,
 * validation, copying, printing and PER and XER coding. The attribute must be non-null and at most
 * 65535 bytes long. The direction must be ascending or descending. Validate checks both, and PER
 * encoding passes the same bounds of 0 and 65535 to the encoder. Both codecs write and read the
 * two members in declaration order, attribute first. Each failure is rethrown with the member
 * name, and then the OrderTuple name, as context.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
namespace ITS_Application.ITSldm
{
    [Serializable()]
    [DataContract(Name = "OrderTuple", Namespace = "ITSldm")]
    public class OrderTuple : BaseType
    {
        /// <summary>
        /// Required member: Validate rejects null and any length above 65535.
        /// </summary>
        [DataMember(Name = "attribute", IsRequired = true)]
        public byte[] attribute { get; set; }
        [DataMember(Name = "orderingDirection", IsRequired = true)]
        public ITS_Application.ITSldm.OrderingDirection orderingDirection { get; set; }

        public override bool Equals(object right)
        {
            if (right == null)
                return false;

            if (object.ReferenceEquals(this, right))
                return true;

            if (this.GetType() != right.GetType())
                return false;

            // Arrays are compared by content through Comparer.CompareArrays, and a null attribute
            // equals only another null.
            OrderTuple casted = (OrderTuple)right;
            // compare octetstrings
            if (this.attribute != null)
            {
                if (!Comparer.CompareArrays(this.attribute, casted.attribute))
                return false;

            }
            else if (casted.attribute != null)
            return false;
            // compare enumerateds
            if (this.orderingDirection != casted.orderingDirection)
                return false;

            return true;
        }
        public override int GetHashCode()
        {
            int hashCode = this.GetType().GetHashCode();
            // A null attribute adds nothing to the hash, which keeps two instances with null
            // attributes, which Equals treats as equal, at the same hash.
            if (this.attribute != null)
            {
                hashCode ^= Comparer.HashArray(this.attribute);
            }
            hashCode ^= this.orderingDirection.GetHashCode();
            return hashCode;
        }

        public override string GetAsn1TypeName()
        {
            return "OrderTuple";
        }
        public override void Validate()
        {
            try
            {
                try
                {
                    // Null is checked first so that the length checks below can read Length.
                    if (this.attribute == null)
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);

                    // type sequence
                    if (this.attribute.Length < (0))
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);

                    // The bound is inclusive: 65535 bytes pass and 65536 fail with
                    // _sizeConstraint, the same limit the PER codec uses.
                    if (this.attribute.Length > (65535))
                        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);

                }
                catch (Exception _ex)
                {

                    Asn1Exception.AppendContext(_ex, "attribute", "byte[]", "attribute", "Attribute", false);
                    throw;


                }
                try
                {

                    // type sequence
                    switch (this.orderingDirection)
                    {
                        case OrderingDirection.ascending:
                        case OrderingDirection.descending:
                            break;

                        // Any other value, such as an arbitrary int cast to OrderingDirection,
                        // fails with _not_enumerated.
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }

                }
                catch (Exception _ex)
                {

                    Asn1Exception.AppendContext(_ex, "orderingDirection", "ITSldm.OrderingDirection", "orderingDirection", "OrderingDirection", false);
                    throw;


                }

            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "OrderTuple", null, "OrderTuple", false);
                throw;
            }
        }
        public override object Copy()
        {
            ITS_Application.ITSldm.OrderTuple objCopy = new ITS_Application.ITSldm.OrderTuple();
            // The attribute goes through CopyUtil.CopyByteArray, and the enum is a value type that
            // is copied by assignment.
            objCopy.attribute = CopyUtil.CopyByteArray(this.attribute);
            objCopy.orderingDirection = (ITS_Application.ITSldm.OrderingDirection)this.orderingDirection;

            return objCopy;

        }
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();

                prt.Write("attribute ");
                if (this.attribute == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintOctetString(this.attribute);
                prt.WriteLine(",");

                prt.Write("orderingDirection ");
                switch (orderingDirection)
                {
                    case OrderingDirection.ascending:
                        prt.Write("ascending");
                        break;
                    case OrderingDirection.descending:
                        prt.Write("descending");
                        break;
                    // A value outside the two named cases prints as its number rather than
                    // throwing, so invalid instances can still be printed.
                    default:
                        prt.Write((int)orderingDirection);
                        break;
                }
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
                // PER carries no member tags, so members must be written in this order and
                // DecodePer must read them in the same order. The bounds of 0 and 65535 match
                // Validate.
                try
                {

                    // encode SEQ members
                    enc.EncodeOctetString(this.attribute, 0, 65535);

                }
                catch (Exception _ex)
                {

                    Asn1Exception.AppendContext(_ex, "attribute", "byte[]", "attribute", "Attribute", false);
                    throw;


                }
                try
                {

                    // Both this encoder and DecodePer use the metadata table SortedEnum73, so the
                    // two sides map enum values the same way.
                    enc.EncodeEnum((int)this.orderingDirection, _InternalMetadata.PerCodecMetaData.SortedEnum73);

                }
                catch (Exception _ex)
                {

                    Asn1Exception.AppendContext(_ex, "orderingDirection", "ITSldm.OrderingDirection", "orderingDirection", "OrderingDirection", false);
                    throw;


                }

            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "OrderTuple", null, "OrderTuple", false);
                throw;
            }
        }
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                try
                {
                    // Members are assigned directly, so a failure while decoding the direction
                    // leaves the attribute already replaced.
                    this.attribute= dec.DecodeOctetString(0, 65535);
                }
                catch (Exception _ex)
                {

                    Asn1Exception.AppendContext(_ex, "attribute", "byte[]", "attribute", "Attribute", false);
                    throw;


                }
                try
                {
                    this.orderingDirection= (ITS_Application.ITSldm.OrderingDirection)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum73);
                }
                catch (Exception _ex)
                {

                    Asn1Exception.AppendContext(_ex, "orderingDirection", "ITSldm.OrderingDirection", "orderingDirection", "OrderingDirection", false);
                    throw;


                }

            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "OrderTuple", null, "OrderTuple", false);
                throw;
            }
        }
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("OrderTuple");

                }

                try
                {
                    enc.StartTag("attribute");


                    enc.EncodeOctetString(this.attribute);
                    enc.EndTag("attribute");

                }
                catch (Exception _ex)
                {

                    Asn1Exception.AppendContext(_ex, "attribute", "byte[]", "attribute", "Attribute", false);
                    throw;


                }
                try
                {
                    enc.StartTag("orderingDirection");


                    switch (this.orderingDirection)
                    {
                        case OrderingDirection.ascending:
                            enc.EncodeEnumerated("ascending", false);
                            break;
                        case OrderingDirection.descending:
                            enc.EncodeEnumerated("descending", false);
                            break;
                        // Unlike printing, the XER encoder refuses a direction outside the two
                        // named values.
                        default:
                            throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("orderingDirection");

                }
                catch (Exception _ex)
                {

                    Asn1Exception.AppendContext(_ex, "orderingDirection", "ITSldm.OrderingDirection", "orderingDirection", "OrderingDirection", false);
                    throw;


                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("OrderTuple");

                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "OrderTuple", null, "OrderTuple", false);
                throw;
            }
        }
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("OrderTuple");

                }
                // XER members are expected in a fixed order, attribute and then orderingDirection,
                // and each is checked by its tag name.
                dec.StartTag("attribute");

                try
                {
                    this.attribute= dec.DecodeOctetString();
                }
                catch (Exception _ex)
                {

                    Asn1Exception.AppendContext(_ex, "attribute", "byte[]", "attribute", "Attribute", false);
                    throw;


                }
                dec.EndTag("attribute");

                dec.StartTag("orderingDirection");

                try
                {
                    // The direction arrives as an empty element whose name is the value, such as
                    // ascending. Any other name is reported, quoted, in the message.
                    string val = dec.EmptyTag();
                    switch (val)
                    {
                        case "ascending":
                            orderingDirection = ITS_Application.ITSldm.OrderingDirection.ascending;
                            break;
                        case "descending":
                            orderingDirection = ITS_Application.ITSldm.OrderingDirection.descending;
                            break;
                        default:
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + val + "'");
                    }
                }
                catch (Exception _ex)
                {

                    Asn1Exception.AppendContext(_ex, "orderingDirection", "ITSldm.OrderingDirection", "orderingDirection", "OrderingDirection", false);
                    throw;


                }
                dec.EndTag("orderingDirection");

                // Any element left after the two members is an error; its tag is read only to
                // quote its name in the message.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");

                if (!decodeContentOnly)
                {
                    dec.EndTag("OrderTuple");

                }
            }
            catch (Asn1Exception _ex)
            {
                Asn1Exception.AppendContext(_ex, "", "OrderTuple", null, "OrderTuple", false);
                throw;
            }
        }
    }
}
