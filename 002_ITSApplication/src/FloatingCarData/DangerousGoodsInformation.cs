/*
 * Holds one dangerous-goods classification and converts it between the in-memory enumerated value
 * and three external forms: ASN.1 value notation for printing, PER through PerEncoder and
 * PerDecoder, and XML through XerEncoder and XerDecoder. Validate range-checks the stored number.
 * The PER methods pass the raw integer to the codec together with the SortedEnum10 metadata. The
 * XER methods map each of the 20 named values to its identifier and reject anything else. Validate
 * and the four codec methods wrap the field step in an inner try and the whole type in an outer
 * one, so a failure in the field step gets the field's names and then the type's names before it
 * is rethrown.
 */
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using ITS_Application.ITS_Container;
using System;
using System.Runtime.Serialization;

namespace ITS_Application.FloatingCarData 
{
    /// <summary>
    /// The type has a single required member, so equality, hashing, copying and every encoding come
    /// down to handling that one enumerated value.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="FloatingCarData", Name="DangerousGoodsInformation")]
    public class DangerousGoodsInformation : BaseType
    {
        /// <summary>
        /// Marked IsRequired for data-contract serialization. As an enumerated value it always
        /// holds some number, including numbers that match none of the 20 named items, which is why
        /// Validate and the XER encoder check it.
        /// </summary>
        [DataMember(Name="dangerousGoodsBasic", IsRequired=true)]
        public ITS_Application.ITS_Container.DangerousGoodsBasic dangerousGoodsBasic { get; set; }

        /// <summary>
        /// Equality goes by runtime type and field value. Null gives false, the same reference
        /// gives true, and an instance of a different runtime type, including a subclass, gives
        /// false before any cast is tried.
        /// </summary>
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
            // Comparing GetType() instead of using 'is' keeps Equals symmetric between this class
            // and any derived class, and it guarantees that the cast below cannot fail.
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            ITS_Application.FloatingCarData.DangerousGoodsInformation value = (ITS_Application.FloatingCarData.DangerousGoodsInformation)right;

            // Enumerated values compare by their underlying number, so two instances holding the
            // same unnamed number are also equal.
            if (this.dangerousGoodsBasic != value.dangerousGoodsBasic)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Combines the runtime type's hash with the value's hash by XOR, so two instances that
            // Equals treats as equal (same type, same value) always produce the same hash code.
            return GetType().GetHashCode() ^ dangerousGoodsBasic.GetHashCode();
        }

        /// <summary>
        /// Returns the ASN.1 type name as a fixed string. It is the same name passed as type-level
        /// context in the exception handlers below.
        /// </summary>
        public override string GetAsn1TypeName()
        {
            return "DangerousGoodsInformation";
        }

        /// <summary>
        /// Throws when the stored number is outside the accepted range. On success nothing is
        /// changed.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try 
                {
                    // Casting through int to uint folds both limits into one test. 19 passes and
                    // 20 fails, and a negative value such as -1 becomes 4294967295 and also fails,
                    // so only 0 through 19 are accepted.
                    if ((uint)(int)dangerousGoodsBasic >= 20u)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                }
                catch (Exception ex)
                {
                    // The field-level context is added first, and the outer handler then adds the
                    // type-level context on top of it. The bare throw keeps the original stack
                    // trace.
                    Asn1Exception.AppendContext(ex, "dangerousGoodsBasic", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsBasic", "DangerousGoodsBasic", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Reached for any exception, including one the inner handler has already
                // annotated, and adds the enclosing type name before rethrowing.
                Asn1Exception.AppendContext(ex, "", "DangerousGoodsInformation", null, "DangerousGoodsInformation", false);
                throw;
            }
        }

        /// <summary>
        /// The new instance shares nothing mutable with this one, because the only member is an
        /// enumerated value and is copied as a value.
        /// </summary>
        public override object Copy()
        {
            return new DangerousGoodsInformation
            {
                dangerousGoodsBasic = dangerousGoodsBasic,
            };
        }

        /// <summary>
        /// Writes a constructed value with one named member. BeginConstructedValue and
        /// EndConstructedValue are paired on success; on failure the catch below resets the
        /// indentation instead.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("dangerousGoodsBasic ");
                // Each of the 20 named values is written by its identifier, in the same order as
                // the cases in the XER methods.
                switch (dangerousGoodsBasic)
                {
                    #region Enumerated Items
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives1:
                        {
                            prt.Write("explosives1");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives2:
                        {
                            prt.Write("explosives2");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives3:
                        {
                            prt.Write("explosives3");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives4:
                        {
                            prt.Write("explosives4");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives5:
                        {
                            prt.Write("explosives5");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives6:
                        {
                            prt.Write("explosives6");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableGases:
                        {
                            prt.Write("flammableGases");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.nonFlammableGases:
                        {
                            prt.Write("nonFlammableGases");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicGases:
                        {
                            prt.Write("toxicGases");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableLiquids:
                        {
                            prt.Write("flammableLiquids");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableSolids:
                        {
                            prt.Write("flammableSolids");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesLiableToSpontaneousCombustion:
                        {
                            prt.Write("substancesLiableToSpontaneousCombustion");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater:
                        {
                            prt.Write("substancesEmittingFlammableGasesUponContactWithWater");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.oxidizingSubstances:
                        {
                            prt.Write("oxidizingSubstances");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.organicPeroxides:
                        {
                            prt.Write("organicPeroxides");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicSubstances:
                        {
                            prt.Write("toxicSubstances");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.infectiousSubstances:
                        {
                            prt.Write("infectiousSubstances");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.radioactiveMaterial:
                        {
                            prt.Write("radioactiveMaterial");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.corrosiveSubstances:
                        {
                            prt.Write("corrosiveSubstances");
                            break;
                        }
                    case ITS_Application.ITS_Container.DangerousGoodsBasic.miscellaneousDangerousSubstances:
                        {
                            prt.Write("miscellaneousDangerousSubstances");
                            break;
                        }
                    #endregion
                    // Unlike the XER encoder, printing does not reject a number that matches no
                    // case. Such a number is written as its integer value, so an unnamed value can
                    // still be displayed.
                    default:
                        {
                            prt.Write((int)this.dangerousGoodsBasic);
                            break;
                        }
                }
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the indentation before rethrowing. Without this, a failure after
                // BeginConstructedValue but before EndConstructedValue would leave the printer
                // nested for later output.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Passes the raw integer and the SortedEnum10 metadata to EncodeEnum. This method does not
        /// check the range itself.
        /// </summary>
        protected override void EncodePer( PerEncoder enc )
        {
            try
            {
                try 
                {
                    enc.EncodeEnum((int)dangerousGoodsBasic, _InternalMetadata.PerCodecMetaData.SortedEnum10);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "dangerousGoodsBasic", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsBasic", "DangerousGoodsBasic", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DangerousGoodsInformation", null, "DangerousGoodsInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Fills this instance in place rather than returning a new one. Because the assignment
        /// comes after DecodeEnum, a decoding failure leaves the field at its previous value.
        /// </summary>
        protected override void DecodePer( PerDecoder dec )
        {
            try
            {
                try 
                {
                    // The decoded integer is cast straight to the enumerated type. This must use
                    // the same SortedEnum10 metadata as EncodePer, so that a value encoded there
                    // decodes back to the same number.
                    dangerousGoodsBasic = (ITS_Application.ITS_Container.DangerousGoodsBasic)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum10);
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "dangerousGoodsBasic", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsBasic", "DangerousGoodsBasic", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DangerousGoodsInformation", null, "DangerousGoodsInformation", false);
                throw;
            }
        }

        /// <summary>
        /// When encodeContentOnly is true, the outer DangerousGoodsInformation element is left out
        /// and only the inner dangerousGoodsBasic element is written.
        /// </summary>
        protected override void EncodeXer( XerEncoder enc, bool encodeContentOnly )
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("DangerousGoodsInformation");
                }
                try 
                {
                    enc.StartTag("dangerousGoodsBasic");
                    // Each named value is written through EncodeEnumerated as its identifier,
                    // inside the dangerousGoodsBasic element opened just above.
                    switch (dangerousGoodsBasic)
                    {
                        #region Enumerated Items
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives1:
                        {
                            enc.EncodeEnumerated("explosives1", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives2:
                        {
                            enc.EncodeEnumerated("explosives2", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives3:
                        {
                            enc.EncodeEnumerated("explosives3", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives4:
                        {
                            enc.EncodeEnumerated("explosives4", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives5:
                        {
                            enc.EncodeEnumerated("explosives5", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.explosives6:
                        {
                            enc.EncodeEnumerated("explosives6", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableGases:
                        {
                            enc.EncodeEnumerated("flammableGases", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.nonFlammableGases:
                        {
                            enc.EncodeEnumerated("nonFlammableGases", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicGases:
                        {
                            enc.EncodeEnumerated("toxicGases", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableLiquids:
                        {
                            enc.EncodeEnumerated("flammableLiquids", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.flammableSolids:
                        {
                            enc.EncodeEnumerated("flammableSolids", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesLiableToSpontaneousCombustion:
                        {
                            enc.EncodeEnumerated("substancesLiableToSpontaneousCombustion", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater:
                        {
                            enc.EncodeEnumerated("substancesEmittingFlammableGasesUponContactWithWater", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.oxidizingSubstances:
                        {
                            enc.EncodeEnumerated("oxidizingSubstances", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.organicPeroxides:
                        {
                            enc.EncodeEnumerated("organicPeroxides", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.toxicSubstances:
                        {
                            enc.EncodeEnumerated("toxicSubstances", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.infectiousSubstances:
                        {
                            enc.EncodeEnumerated("infectiousSubstances", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.radioactiveMaterial:
                        {
                            enc.EncodeEnumerated("radioactiveMaterial", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.corrosiveSubstances:
                        {
                            enc.EncodeEnumerated("corrosiveSubstances", false);
                            break;
                        }
                        case ITS_Application.ITS_Container.DangerousGoodsBasic.miscellaneousDangerousSubstances:
                        {
                            enc.EncodeEnumerated("miscellaneousDangerousSubstances", false);
                            break;
                        }
                        #endregion
                        // A number that matches no case throws here, after the field's start tag
                        // has already been written. This method does not roll back the partial
                        // output written so far.
                        default: throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("dangerousGoodsBasic");
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "dangerousGoodsBasic", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsBasic", "DangerousGoodsBasic", false);
                    throw;
                }
                // The closing wrapper tag is controlled by the same flag as the opening one, which
                // keeps the element nesting balanced.
                if (!encodeContentOnly)
                {
                    enc.EndTag("DangerousGoodsInformation");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DangerousGoodsInformation", null, "DangerousGoodsInformation", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the XML form that EncodeXer writes. decodeContentOnly has to match the flag used
        /// when encoding, because it decides whether the DangerousGoodsInformation wrapper is
        /// expected.
        /// </summary>
        protected override void DecodeXer( XerDecoder dec, bool decodeContentOnly )
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("DangerousGoodsInformation");
                }
                // This start tag is read outside the inner try. An error here therefore gets no
                // field context, only the type-level context from the outer handler, and only if
                // it is an Asn1Exception.
                dec.StartTag("dangerousGoodsBasic");
                try 
                {
                    // The identifier text returned by EmptyTag is matched case-sensitively against
                    // the 20 names, the reverse of the mapping in EncodeXer.
                    string enumText = dec.EmptyTag();
                    switch (enumText)
                    {
                        #region Enumerated Items
                        case "explosives1":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives1;
                            break;
                        }
                        case "explosives2":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives2;
                            break;
                        }
                        case "explosives3":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives3;
                            break;
                        }
                        case "explosives4":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives4;
                            break;
                        }
                        case "explosives5":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives5;
                            break;
                        }
                        case "explosives6":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.explosives6;
                            break;
                        }
                        case "flammableGases":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.flammableGases;
                            break;
                        }
                        case "nonFlammableGases":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.nonFlammableGases;
                            break;
                        }
                        case "toxicGases":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.toxicGases;
                            break;
                        }
                        case "flammableLiquids":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.flammableLiquids;
                            break;
                        }
                        case "flammableSolids":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.flammableSolids;
                            break;
                        }
                        case "substancesLiableToSpontaneousCombustion":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.substancesLiableToSpontaneousCombustion;
                            break;
                        }
                        case "substancesEmittingFlammableGasesUponContactWithWater":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.substancesEmittingFlammableGasesUponContactWithWater;
                            break;
                        }
                        case "oxidizingSubstances":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.oxidizingSubstances;
                            break;
                        }
                        case "organicPeroxides":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.organicPeroxides;
                            break;
                        }
                        case "toxicSubstances":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.toxicSubstances;
                            break;
                        }
                        case "infectiousSubstances":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.infectiousSubstances;
                            break;
                        }
                        case "radioactiveMaterial":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.radioactiveMaterial;
                            break;
                        }
                        case "corrosiveSubstances":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.corrosiveSubstances;
                            break;
                        }
                        case "miscellaneousDangerousSubstances":
                        {
                            this.dangerousGoodsBasic = ITS_Application.ITS_Container.DangerousGoodsBasic.miscellaneousDangerousSubstances;
                            break;
                        }
                        #endregion
                        // An unknown identifier throws with the offending text quoted after the
                        // message descriptor. No assignment has happened, so the field keeps its
                        // previous value.
                        default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + enumText + "'");
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "dangerousGoodsBasic", "ITS_Container.DangerousGoodsBasic", "dangerousGoodsBasic", "DangerousGoodsBasic", false);
                    throw;
                }
                dec.EndTag("dangerousGoodsBasic");
                // Only one child element is allowed. Any further element after dangerousGoodsBasic
                // causes a throw, and its start tag is read so the error can name the unexpected
                // element.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                // Reached only after the field and the end-of-content check have succeeded, so the
                // wrapper's end tag is consumed last.
                if (!decodeContentOnly)
                {
                    dec.EndTag("DangerousGoodsInformation");
                }
            }
            catch (Asn1Exception ex)
            {
                // This handler catches only Asn1Exception. Other exception types leave the method
                // without the type-level context that the other codec methods add.
                Asn1Exception.AppendContext(ex, "", "DangerousGoodsInformation", null, "DangerousGoodsInformation", false);
                throw;
            }
        }
    }
}
