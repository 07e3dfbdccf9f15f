/*
 * Defines an ASN.1 SEQUENCE type that holds one request kind, ptvRequest, taken from an extensible
 * enumeration. The type encodes and decodes the enum in PER through shared sorted metadata tables,
 * and in XER by its five value names. It also supports value equality, copy and printing in value
 * notation. Decoding is lenient: in XER, names it does not know become a placeholder value taken
 * from the metadata instead of an error. XER encoding is strict and rejects any value outside the
 * five names. As in the related generated types, errors get the field context and then the type
 * context.
 */
using System;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.AddGrpC
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract(Namespace = "AddGrpC", Name = "Control-addGrpC")]
    public class Control_addGrpC : BasePdu
    {

        /// <summary>
        /// This is an enum, so it always holds a value; the members below therefore have no null
        /// handling for it.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "ptvRequest", IsRequired = true)]
        public PtvRequestType ptvRequest
        {
            get;

            set;
        }

        #region Overrides

        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (object.ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;

            Control_addGrpC comp = right as Control_addGrpC;

            // The enum is compared by its underlying value, so a placeholder value from decoding
            // compares equal only to the same placeholder.
            if (ptvRequest != comp.ptvRequest)
                return false;

            return true;
        }

        public override int GetHashCode()
        {
            // Equal values give equal hashes because both parts depend only on the type and the
            // enum value.
            return GetType().GetHashCode() ^ ptvRequest.GetHashCode();
        }
        #endregion

        #region ASN.1 Operational Methods

        //return the ASN.1 type name, as it exists in the ASN.1 definition
        public override string GetAsn1TypeName()
        {
            return "Control-addGrpC";
        }


        public override void Validate()
        {
            
        }
        #endregion


        public override object Copy()
        {
            // A plain assignment is enough here, because the enum is a value type.
            return new Control_addGrpC
            {
				ptvRequest = ptvRequest
            };
        }


        #region Print ASN.1 value notation

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("ptvRequest ");
                // Known values print by name; any other number, such as a decoded placeholder,
                // prints as its integer value instead of failing.
                switch (ptvRequest)
                {
                    case PtvRequestType.preRequest:
                        prt.Write("preRequest");
                        break;
                    case PtvRequestType.mainRequest:
                        prt.Write("mainRequest");
                        break;
                    case PtvRequestType.doorCloseRequest:
                        prt.Write("doorCloseRequest");
                        break;
                    case PtvRequestType.cancelRequest:
                        prt.Write("cancelRequest");
                        break;
                    case PtvRequestType.emergencyRequest:
                        prt.Write("emergencyRequest");
                        break;
                    default:
                        prt.Write((int)ptvRequest);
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

        #endregion


        #region Encode/Decode



        protected override void EncodePer(PerEncoder enc)
        {
            try
            {

                // Write the extension bit of the sequence.
                bool hasExtMarker = false;
                // The extension bit is always false, so the encoder never writes sequence
                // extensions.
                enc.Output.WriteBool(hasExtMarker);

                // Encode field:ptvRequest
                try
                {
            		// The root and extension tables used here must be the same pair that DecodePer
            		// reads with, or values would map to different indexes.
            		enc.EncodeEnumWithExtension((int)ptvRequest,_InternalMetadata.PerCodecMetaData.SortedEnum43,_InternalMetadata.PerCodecMetaData.SortedExtensionEnum43);
                }
                catch (Exception ex)
                {Asn1Exception.AppendContext(ex, "ptvRequest", "PtvRequestType", "ptvRequest", "PtvRequestType", false);
                    throw;
                }
            }
            catch (Exception ex)
            {Asn1Exception.AppendContext(ex, "", "Control_addGrpC", null, "Control-addGrpC", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {

                // Decode the extension bit of the sequence.
                bool hasExtMarker = dec.Input.ReadBool();


                // Decode field: ptvRequest
    		    try
    		    {
                    // The third table passed here supplies the value stored for unknown extension
                    // entries, the same one that DecodeXer falls back on.
                    long val = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum43, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum43,_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum43);
                    // The decoded number is cast to the enum without a range check, so the field
                    // can hold a value that has no name.
                    ptvRequest = (PtvRequestType)val;
    		    }
    		    catch (Exception ex)
    		    {Asn1Exception.AppendContext(ex, "ptvRequest", "PtvRequestType", "ptvRequest", "PtvRequestType", false);
                    throw;
    		    }


                // When the extension bit is set, the preamble is read and every listed addition is
                // skipped.
                if (hasExtMarker)
                {
                    // Skip over any unknown sequence extensions that may be present.
                    int numberOfExtensions;
                    byte[] extensionBits = dec.DecodeExtensionPreamble(out numberOfExtensions);
                    dec.SkipUnknownExtensions(extensionBits, numberOfExtensions, 0);
                }
            }
            catch (Exception ex)
            {Asn1Exception.AppendContext(ex, "", "Control_addGrpC", null, "Control-addGrpC", false);
                throw;
            }
        }


        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("Control-addGrpC");
                }

                // Encode component: ptvRequest
                try
                {
                    enc.StartTag("ptvRequest");
                	// Each value is written as an empty element named after the enum member inside
                	// the ptvRequest tag.
                	switch (ptvRequest)
					{
						case PtvRequestType.preRequest:
							enc.EncodeEnumerated("preRequest", false);
							break;
						case PtvRequestType.mainRequest:
							enc.EncodeEnumerated("mainRequest", false);
							break;
						case PtvRequestType.doorCloseRequest:
							enc.EncodeEnumerated("doorCloseRequest", false);
							break;
						case PtvRequestType.cancelRequest:
							enc.EncodeEnumerated("cancelRequest", false);
							break;
						case PtvRequestType.emergencyRequest:
							enc.EncodeEnumerated("emergencyRequest", false);
							break;
						default:
							// Any value outside the five named cases fails here, even though
							// Validate accepts it.
							throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
					}
                    enc.EndTag("ptvRequest");
                }
                catch (Exception ex)
                {Asn1Exception.AppendContext(ex, "ptvRequest", "PtvRequestType", "ptvRequest", "PtvRequestType", false);
                    throw;
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("Control-addGrpC");
                }
            }
            catch (Exception ex)
            {Asn1Exception.AppendContext(ex, "", "Control_addGrpC", null, "Control-addGrpC", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("Control-addGrpC");
                }

                dec.StartTag("ptvRequest");
                	
    		    try
    		    {
                    // EmptyTag returns the name of the empty child element, which selects the enum
                    // value.
                    switch (dec.EmptyTag())
                    {
                        case "preRequest":
							ptvRequest = PtvRequestType.preRequest;
						    break;
						case "mainRequest":
							ptvRequest = PtvRequestType.mainRequest;
						    break;
						case "doorCloseRequest":
							ptvRequest = PtvRequestType.doorCloseRequest;
						    break;
						case "cancelRequest":
							ptvRequest = PtvRequestType.cancelRequest;
						    break;
						case "emergencyRequest":
							ptvRequest = PtvRequestType.emergencyRequest;
						    break;
                        default:
                            // A name that matches no case does not throw; it stores the
                            // placeholder value from the metadata.
                            ptvRequest = (PtvRequestType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum43;
						    break;
                    }
                }
                catch (Exception ex)
    		    {Asn1Exception.AppendContext(ex, "ptvRequest", "PtvRequestType", "ptvRequest", "PtvRequestType", false);
                    throw;
    		    }
                dec.EndTag("ptvRequest");
                // Any further child elements are skipped, so unexpected content after ptvRequest
                // does not stop decoding.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("Control-addGrpC");
                }
            }
            catch (Asn1Exception ex)
            {Asn1Exception.AppendContext(ex, "", "Control_addGrpC", null, "Control-addGrpC", false);
                throw;
            }
        }

        #endregion


    }

}
