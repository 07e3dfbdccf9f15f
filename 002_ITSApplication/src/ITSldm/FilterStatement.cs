/*
 * Holds one filter condition with three required parts: an octet-string attribute of 0 to 65535
 * bytes, a comparison operator from eight named values, and a nested ReferenceValue. It converts
 * that condition between its in-memory, PER and XER forms. Validate checks the same limits the
 * codecs rely on, and every codec method visits the fields in one fixed order: attribute,
 * operator, refValue. Each field step sits in its own try block, whose catch adds the field's
 * names to the exception and rethrows, and an outer catch then adds the type name, so a failure
 * inside refValue reports both levels.
 */
using System;
using System.Collections.Generic;
using Lanviria.Asn1;
using Internal = Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
namespace ITS_Application.ITSldm
{
    /// <summary>
    /// The data-contract names mirror the ASN.1 component names, so the C# property operatorField
    /// is serialized under the name operator.
    /// </summary>
    [DataContract(Name="FilterStatement", Namespace="ITSldm")]
    //FilterStatement ::= SEQUENCE
    //{
    //  attribute OCTET STRING (SIZE (0..65535)),
    //  operator ComparisonOperators,
    //  refValue ReferenceValue
    //}
    [Serializable]
    public class FilterStatement : BaseType
    {
        /// <summary>
        /// Leaves attribute and refValue null, so an instance must be filled before Validate or
        /// encoding can succeed; Validate throws on either null.
        /// </summary>
        public FilterStatement()
        {
        }

        /// <summary>
        /// Compares by value: same runtime type first, then attribute contents, then operator, then
        /// refValue through its own Equals. Two null attributes or two null refValues count as
        /// equal, but null against non-null does not. The reference check skips the component walk
        /// when both sides are the same object.
        /// </summary>
        override public bool Equals(object right)
        {
            if (null == right || this.GetType() != right.GetType())
                return false;
            if (this == right)
                return true;
            FilterStatement asn1 = (FilterStatement)right;
            // On byte[] the == operator only tests references, so distinct arrays reach
            // Internal.Comparer.CompareArrays only when both are non-null.
            if (!(attribute == asn1.attribute || (null != attribute && null != asn1.attribute && Internal.Comparer.CompareArrays(attribute, asn1.attribute))))
                return false;
            if (!(operatorField == asn1.operatorField))
                return false;
            if (!(refValue == asn1.refValue || (null != refValue && null != asn1.refValue && refValue.Equals(asn1.refValue))))
                return false;
            return true;
        }

        /// <summary>
        /// XORs the type's hash with the hash of each non-null component, using
        /// Internal.Comparer.HashArray for the byte array to match the CompareArrays test in
        /// Equals; a null component adds nothing.
        /// </summary>
        override public int GetHashCode()
        {
            int ret = this.GetType().GetHashCode();
            if (null != attribute)
                ret ^= Internal.Comparer.HashArray(attribute);
            ret ^= operatorField.GetHashCode();
            if (null != refValue)
                ret ^= refValue.GetHashCode();
            return ret;

        }

        /// <summary>
        /// Required octet string; Validate and EncodePer both bound its length to 0..65535 bytes,
        /// so a 65536-byte array is rejected with a size-constraint error.
        /// </summary>
        [DataMember(Name="attribute", IsRequired=true)]
        public byte[] attribute { get; set; }

        /// <summary>
        /// Must be one of the eight named ComparisonOperators; any other integer cast to the enum
        /// fails Validate and XER encoding, while PrintAsn1ValueNotation still prints it as a
        /// number.
        /// </summary>
        [DataMember(Name="operator", IsRequired=true)]
        public ComparisonOperators operatorField { get; set; }

        /// <summary>
        /// Required nested value; Validate throws on null and otherwise passes the check on to
        /// refValue.Validate().
        /// </summary>
        [DataMember(Name="refValue", IsRequired=true)]
        public ReferenceValue refValue { get; set; }

        override public string GetAsn1TypeName()
        {
            return "FilterStatement";
        }

        /// <summary>
        /// Checks the components in declaration order and stops at the first failure, which carries
        /// the field context plus the FilterStatement context.
        /// </summary>
        override public void Validate()
        {
            try
            {
                try
                {
                    // A null attribute is reported as a missing component, not as a size error.
                    if (attribute == null)
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                    if (attribute.Length < 0)
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
                    if (attribute.Length > 65535)
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._sizeConstraint);
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "attribute", "byte[]", "attribute", "Attribute", false); throw; }
                try
                {
                    // Listing every named member, rather than testing a numeric range, rejects any
                    // integer cast to ComparisonOperators that has no named member.
                    switch (operatorField)
                    {
                        case ComparisonOperators.equal:
                        case ComparisonOperators.notequal:
                        case ComparisonOperators.gt:
                        case ComparisonOperators.lt:
                        case ComparisonOperators.gte:
                        case ComparisonOperators.lte:
                        case ComparisonOperators.like:
                        case ComparisonOperators.notlike:
                            break;
                        default:
                            throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "operatorField", "ComparisonOperators", "operator", "ComparisonOperators", false); throw; }
                try
                {
                    if (refValue == null)
                        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
                    refValue.Validate();
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "refValue", "ReferenceValue", "refValue", "ReferenceValue", false); throw; }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "FilterStatement", null, "FilterStatement", false); throw; }
        }

        /// <summary>
        /// Builds a new instance whose byte array and refValue go through the Internal.CopyUtil
        /// helpers; the enum is a value type and is assigned directly.
        /// </summary>
        override public object Copy()
        {
            return new FilterStatement
            {
                attribute = Internal.CopyUtil.CopyByteArray(attribute),
                operatorField = operatorField,
                refValue = Internal.CopyUtil.CopyType<ReferenceValue>(refValue),
            };
        }

        /// <summary>
        /// Writes the value as an ASN.1 brace block with commas between components. Null components
        /// print as a placeholder marker instead of throwing, so partly filled objects can still be
        /// dumped. On any exception the printer's indentation is reset before rethrowing, so later
        /// output does not stay indented.
        /// </summary>
        override protected void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                {
                    prt.Write("attribute ");
                    var value = attribute;
                    if (value == null)
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintOctetString(value);
                }
                prt.WriteLine(",");

                {
                    prt.Write("operator ");
                    var value = operatorField;
                    switch (value)
                    {
                        case ComparisonOperators.equal:
                            prt.Write("equal");
                            break;
                        case ComparisonOperators.notequal:
                            prt.Write("notequal");
                            break;
                        case ComparisonOperators.gt:
                            prt.Write("gt");
                            break;
                        case ComparisonOperators.lt:
                            prt.Write("lt");
                            break;
                        case ComparisonOperators.gte:
                            prt.Write("gte");
                            break;
                        case ComparisonOperators.lte:
                            prt.Write("lte");
                            break;
                        case ComparisonOperators.like:
                            prt.Write("like");
                            break;
                        case ComparisonOperators.notlike:
                            prt.Write("notlike");
                            break;
                        default:
                            // An unnamed enum value, for example 42, prints as its integer instead
                            // of throwing.
                            prt.Write((int)value);
                            break;
                    }
                }
                prt.WriteLine(",");

                {
                    prt.Write("refValue ");
                    var value = refValue;
                    if (value == null)
                        prt.Write("<<<NULL>>>");
                    else
                        prt.PrintContent(value);
                }
                prt.EndConstructedValue();
            }
            catch (Exception) { prt.ResetIndent(); throw; }
        }

        //
        // PER encoding / decoding
        //

        // FilterStatement
        override protected void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
                // The bounds 0 and 65535 here must match those in DecodePer and the SIZE limit in
                // Validate, because the PER length encoding depends on them.
                try { enc.EncodeOctetString(attribute, 0, 65535); }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "attribute", "byte[]", "attribute", "Attribute", false); throw; }
                // The enum is encoded through the SortedEnum71 metadata table, and DecodePer must
                // read it back through the same table.
                try { enc.EncodeEnum((int)operatorField, _InternalMetadata.PerCodecMetaData.SortedEnum71); }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "operatorField", "ComparisonOperators", "operator", "ComparisonOperators", false); throw; }
                try { enc.EncodeType(refValue); }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "refValue", "ReferenceValue", "refValue", "ReferenceValue", false); throw; }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "FilterStatement", null, "FilterStatement", false); throw; }
        }

        // FilterStatement
        override protected void DecodePer(Internal.PerDecoder dec)
        {
            try
            {
                // Fields must be read in exactly the order EncodePer wrote them, because PER
                // carries no field tags.
                try { attribute = dec.DecodeOctetString(0, 65535); }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "attribute", "byte[]", "attribute", "Attribute", false); throw; }
                try { operatorField = (ComparisonOperators)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum71); }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "operatorField", "ComparisonOperators", "operator", "ComparisonOperators", false); throw; }
                // Decodes into a fresh ReferenceValue and assigns it only after DecodeType
                // returns, so a failure here leaves refValue as it was before the call.
                try { var t = new ReferenceValue(); dec.DecodeType(t); refValue = t; }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "refValue", "ReferenceValue", "refValue", "ReferenceValue", false); throw; }
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "FilterStatement", null, "FilterStatement", false); throw; }
        }

        /// <summary>
        /// With encodeContentOnly true the FilterStatement wrapper element is skipped, so a
        /// containing type can write its own tag around the content. The components are written as
        /// the child elements attribute, operator and refValue.
        /// </summary>
        override protected void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly) 
        {
            try
            {
                if (!encodeContentOnly)
                    enc.StartTag("FilterStatement");
                try
                {
                    enc.StartTag("attribute");
                    enc.EncodeOctetString(attribute);
                    enc.EndTag("attribute");
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "attribute", "byte[]", "attribute", "Attribute", false); throw; }
                try
                {
                    enc.StartTag("operator");
                    // The operator is written through EncodeEnumerated under its ASN.1 name, for
                    // example gt; an unnamed value throws here instead of emitting a number.
                    switch (operatorField)
                    {
                        case ComparisonOperators.equal:
                            enc.EncodeEnumerated("equal", false);
                            break;
                        case ComparisonOperators.notequal:
                            enc.EncodeEnumerated("notequal", false);
                            break;
                        case ComparisonOperators.gt:
                            enc.EncodeEnumerated("gt", false);
                            break;
                        case ComparisonOperators.lt:
                            enc.EncodeEnumerated("lt", false);
                            break;
                        case ComparisonOperators.gte:
                            enc.EncodeEnumerated("gte", false);
                            break;
                        case ComparisonOperators.lte:
                            enc.EncodeEnumerated("lte", false);
                            break;
                        case ComparisonOperators.like:
                            enc.EncodeEnumerated("like", false);
                            break;
                        case ComparisonOperators.notlike:
                            enc.EncodeEnumerated("notlike", false);
                            break;
                        default:
                            throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("operator");
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "operatorField", "ComparisonOperators", "operator", "ComparisonOperators", false); throw; }
                try
                {
                    enc.StartTag("refValue");
                    // The true argument pairs with the DecodeType(t, true) call in DecodeXer,
                    // which reads refValue back inside the same refValue element.
                    enc.EncodeType(refValue, true);
                    enc.EndTag("refValue");
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "refValue", "ReferenceValue", "refValue", "ReferenceValue", false); throw; }
                if (!encodeContentOnly)
                    enc.EndTag("FilterStatement");
            }
            catch (Exception ex) { Asn1Exception.AppendContext(ex, "", "FilterStatement", null, "FilterStatement", false); throw; }
        }

        /// <summary>
        /// Reads the three child elements in the fixed order attribute, operator, refValue,
        /// matching the order EncodeXer writes them.
        /// </summary>
        override protected void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                    dec.StartTag("FilterStatement");
                dec.StartTag("attribute");
                try
                {
                    attribute = dec.DecodeOctetString();
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "attribute", "byte[]", "attribute", "Attribute", false); throw; }
                dec.EndTag("attribute");
                dec.StartTag("operator");
                try
                {
                    // EmptyTag yields the operator's name, which is mapped back to the enum; an
                    // unknown name such as 'between' is reported with the name quoted.
                    var tag = dec.EmptyTag();
                    switch (tag)
                    {
                        case "equal":
                            operatorField = ComparisonOperators.equal;
                            break;
                        case "notequal":
                            operatorField = ComparisonOperators.notequal;
                            break;
                        case "gt":
                            operatorField = ComparisonOperators.gt;
                            break;
                        case "lt":
                            operatorField = ComparisonOperators.lt;
                            break;
                        case "gte":
                            operatorField = ComparisonOperators.gte;
                            break;
                        case "lte":
                            operatorField = ComparisonOperators.lte;
                            break;
                        case "like":
                            operatorField = ComparisonOperators.like;
                            break;
                        case "notlike":
                            operatorField = ComparisonOperators.notlike;
                            break;
                        default:
                            throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_not_named_value, ": '" + tag + "'");
                    }
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "operatorField", "ComparisonOperators", "operator", "ComparisonOperators", false); throw; }
                dec.EndTag("operator");
                dec.StartTag("refValue");
                try
                {
                    var t =  new  ReferenceValue(); dec.DecodeType(t, true); refValue = t;
                }
                catch (Exception ex) { Asn1Exception.AppendContext(ex, "refValue", "ReferenceValue", "refValue", "ReferenceValue", false); throw; }
                dec.EndTag("refValue");
                // Any element left after refValue is rejected as an unknown field, and its tag
                // name is put in the message.
                if (dec.HasMoreItems())
                    throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly)
                    dec.EndTag("FilterStatement");
            }
            catch (Asn1Exception ex) { Asn1Exception.AppendContext(ex, "", "FilterStatement", null, "FilterStatement", false); throw; }
        }

    } // class FilterStatement
} // module ITSldm
