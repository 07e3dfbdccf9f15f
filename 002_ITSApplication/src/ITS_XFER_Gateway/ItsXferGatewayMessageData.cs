/*
 * Holds one gateway message and converts it between .NET objects and two ASN.1 wire forms, PER and
 * XER, plus a readable value-notation text. Seven properties are the only state, and every method
 * reads or writes them. encoding, btp and payload are mandatory. gn, seqno, code and details are
 * optional and count as absent when null. Validate checks the mandatory fields and the nested
 * values. Each encode/decode pair must walk the fields in the same order, and PER must agree on a
 * four-bit presence map. Each codec step catches a failure, appends the field and type names, and
 * rethrows, so the error shows where it happened.
 */
namespace ITS_Application.ITS_XFER_Gateway
{
   using System;
   using Lanviria.Asn1;
   using Lanviria.Asn1.Internal;

   #region ItsXferGatewayMessageData

   /// <summary>
   /// Also marked for binary and data-contract serialization under the ITS-XFER-Gateway namespace.
   /// The DataMember IsRequired flags match the fields the ASN.1 code treats as mandatory:
   /// encoding, btp and payload.
   /// </summary>
   [global::System.Serializable]
   [global::System.Runtime.Serialization.DataContract(Namespace = "ITS-XFER-Gateway",Name="ItsXferGatewayMessageData")]
   public class ItsXferGatewayMessageData : BaseType
   {
      /// <summary>
      /// Only uper and xer are accepted by Validate and EncodeXer. Any other number cast into the
      /// enum is rejected there, and prints as its number in value notation.
      /// </summary>
      [global::System.Runtime.Serialization.DataMember(Name="encoding", IsRequired = true)]
      public ItsEnconding encoding {get;set;}

      /// <summary>
      /// Mandatory nested value with no presence bit. Validate rejects null, and value notation
      /// shows null as &lt;&lt;&lt;NULL&gt;&gt;&gt;.
      /// </summary>
      [global::System.Runtime.Serialization.DataMember(Name="btp", IsRequired = true)]
      public ItsXferBtp btp {get;set;}

      /// <summary>
      /// Optional nested value. Null means absent: bit 7 of the PER presence byte is cleared, and
      /// the gn element is left out of XER and value notation.
      /// </summary>
      [global::System.Runtime.Serialization.DataMember(Name="gn", IsRequired = false)]
      public ItsXferGn gn {get;set;}

      /// <summary>
      /// Mandatory raw bytes. Validate rejects only null; none of the checks here reject an empty
      /// array.
      /// </summary>
      [global::System.Runtime.Serialization.DataMember(Name="payload", IsRequired = true)]
      public byte[] payload {get;set;}

      /// <summary>
      /// Optional integer. Null means absent (PER presence bit 6). PER writes it as an
      /// unconstrained integer, so no range is checked for any int value.
      /// </summary>
      [global::System.Runtime.Serialization.DataMember(Name="seqno", IsRequired = false)]
      public int? seqno {get;set;}

      /// <summary>
      /// Follows the same rules as seqno but uses PER presence bit 5.
      /// </summary>
      [global::System.Runtime.Serialization.DataMember(Name="code", IsRequired = false)]
      public int? code {get;set;}

      /// <summary>
      /// Optional text. Null means absent (presence bit 4). When set, Validate and PER encoding
      /// both check it against the S0 character metadata.
      /// </summary>
      [global::System.Runtime.Serialization.DataMember(Name="details", IsRequired = false)]
      public string details {get;set;}

      #region IBaseType Members

      /// <summary>
      /// Determines whether the specified instance is equal to another instance.
      /// </summary>
      /// <param name="right">The instance to compare to this instance.</param>
      /// <returns>true if the right parameter is the same type and has the same value 
      /// as this instance; otherwise, false.</returns>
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

         // The exact runtime types must match, so a derived-type instance never equals a base
         // instance. This check also guarantees the cast below is not null.
         if (GetType() != right.GetType())
         {
            return false;
         }

         ItsXferGatewayMessageData valueOfRight = right as ItsXferGatewayMessageData;

         // Fields are compared in declaration order, and the first difference returns false. For
         // reference and nullable fields, both sides null counts as equal.
         if (encoding != valueOfRight.encoding)
         {
            return false;
         }
         if (btp != null)
         {
            if (!btp.Equals(valueOfRight.btp))
            {
               return false;
            }
         }
         else if (valueOfRight.btp != null)
         {
            return false;
         }
         if (gn != null)
         {
            if (!gn.Equals(valueOfRight.gn))
            {
               return false;
            }
         }
         else if (valueOfRight.gn != null)
         {
            return false;
         }
         // The arrays go through Comparer.CompareArrays rather than a reference comparison with
         // ==.
         if (payload != null)
         {
            if (!Comparer.CompareArrays(payload, valueOfRight.payload))
            {
               return false;
            }
         }
         else if (valueOfRight.payload != null)
         {
            return false;
         }
         // Nullable<int>.Equals compares the values, so 5 matches 5, and a set value on this side
         // never matches a null on the right.
         if (seqno.HasValue)
         {
             if (!seqno.Equals(valueOfRight.seqno))
             {
                return false;
             }
         }
         else if (valueOfRight.seqno != null)
         {
            return false;
         }
         if (code.HasValue)
         {
             if (!code.Equals(valueOfRight.code))
             {
                return false;
             }
         }
         else if (valueOfRight.code != null)
         {
            return false;
         }
         if (details != null)
         {
            if (!details.Equals(valueOfRight.details))
            {
               return false;
            }
         }
         else if (valueOfRight.details != null)
         {
            return false;
         }

         // Reached only when every one of the seven fields matched.
         return true;
      }

      /// <summary>
      /// Returns a hash code for this instance.
      /// </summary>
      /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
      public override int GetHashCode()
      {
         // Starts from the runtime type's hash and XORs in the hash of each present field. Absent
         // fields add nothing, which mirrors how Equals treats both-null as equal.
         int result = GetType().GetHashCode();

         result ^= encoding.GetHashCode();
         if (btp != null)
         {
            result ^= btp.GetHashCode();
         }
         if (gn != null)
         {
            result ^= gn.GetHashCode();
         }
         if (payload != null)
         {
            // Uses Comparer.HashArray, the same helper family that Equals uses for payload.
            result ^= Comparer.HashArray(payload);
         }
         if (seqno.HasValue)
         {
            result ^= seqno.GetHashCode();
         }
         if (code.HasValue)
         {
            result ^= code.GetHashCode();
         }
         if (details != null)
         {
            result ^= details.GetHashCode();
         }

         return result;
      }

      public override string GetAsn1TypeName()
      {
         return "ItsXferGatewayMessageData";
      }

      /// <summary>
      /// Checks the fields in declaration order and stops at the first failure. Each inner catch
      /// appends that field's context and rethrows, and the outer catch adds this type's name. The
      /// exception therefore carries the path from this type down to the failing field.
      /// </summary>
      public override void Validate()
      {
         try
         {
            try
            {
               // Any value other than the two named enumerators throws not-enumerated, for example
               // one cast from an arbitrary int.
               switch (encoding)
               {
                  case ItsEnconding.uper:
                     break;
                  case ItsEnconding.xer:
                     break;
                  default:
                     throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "encoding", "ItsEnconding", "encoding", "ItsEnconding", false);
               throw;
            }
            try
            {
               // A null btp throws here before its own Validate runs. When it is present, its
               // Validate checks its nested fields.
               if (btp == null)
               {
                  throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
               }
               btp.Validate();
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "btp", "ItsXferBtp", "btp", "ItsXferBtp", false);
               throw;
            }
            try
            {
               // Being optional, gn is validated only when present.
               if (gn != null)
               {
                  gn.Validate();
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "gn", "ItsXferGn", "gn", "ItsXferGn", false);
               throw;
            }
            try
            {
               // Only null is rejected here; the bytes themselves are not inspected.
               if (payload == null)
               {
                  throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "payload", "byte[]", "payload", "OCTET STRING", false);
               throw;
            }
            try
            {
               if (seqno.HasValue)
               {
                  int temp = seqno.Value;
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "seqno.Value", "int", "seqno", "INTEGER", false);
               throw;
            }
            try
            {
               if (code.HasValue)
               {
                  int temp = code.Value;
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "code.Value", "int", "code", "INTEGER", false);
               throw;
            }
            try
            {
               // Uses the same S0 metadata that EncodePer passes to EncodeKMCString.
               if (details != null)
               {
                  Validator.ValidateKMCString(details, _InternalMetadata.CommonMetaData.S0);
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "details", "string", "details", "IA5String", false);
               throw;
            }
         }
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "", "ItsXferGatewayMessageData", null, "ItsXferGatewayMessageData", false);
            throw;
         }
      }

      /// <summary>
      /// Builds a new instance field by field. The enum and nullable ints are value types and are
      /// assigned directly. The nested values go through CopyUtil.CopyType, and the payload through
      /// CopyUtil.CopyByteArray.
      /// </summary>
      public override object Copy()
      {
         ItsXferGatewayMessageData theCopy = new ItsXferGatewayMessageData();

         theCopy.encoding = encoding;
         theCopy.btp = CopyUtil.CopyType(btp);
         theCopy.gn = CopyUtil.CopyType(gn);
         theCopy.payload = CopyUtil.CopyByteArray(payload);
         theCopy.seqno = seqno;
         theCopy.code = code;
         // .NET strings are immutable, so sharing the reference cannot let one instance change the
         // other.
         theCopy.details = details;

         return theCopy;
      }

      /// <summary>
      /// Writes the fields in declaration order. Mandatory fields always appear, with null shown as
      /// &lt;&lt;&lt;NULL&gt;&gt;&gt;. Optional fields appear only when set. The comma and line
      /// break are written before each following field, so no trailing comma appears.
      /// </summary>
      protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
      {
         try
         {
            prt.BeginConstructedValue();
            prt.WriteLine();

            prt.Write("encoding ");
            switch (encoding)
            {
               case ItsEnconding.uper:
                  prt.Write("uper");
                  break;
               case ItsEnconding.xer:
                  prt.Write("xer");
                  break;
               default:
                  // An enum value outside the two names prints as its number instead of throwing.
                  // A value that Validate would reject can still be displayed.
                  prt.Write((int)encoding);
                  break;
            }

            ItsXferBtp tmp0 = btp;
            prt.WriteLine(",");
            prt.Write("btp ");
            if (tmp0 == null)
            {
               prt.Write("<<<NULL>>>");
            }
            else
            {
               prt.PrintContent(tmp0);
            }
            ItsXferGn tmp1 = gn;
            if (tmp1 != null)
            {
               prt.WriteLine(",");
               prt.Write("gn ");
               prt.PrintContent(tmp1);
            }
            prt.WriteLine(",");
            prt.Write("payload ");
            if (payload == null)
            {
               prt.Write("<<<NULL>>>");
            }
            else
            {
               prt.PrintOctetString(payload);
            }
            int? tmp2 = seqno;
            if (tmp2.HasValue)
            {
               prt.WriteLine(",");
               prt.Write("seqno ");
               prt.Write(tmp2.Value);
            }
            int? tmp3 = code;
            if (tmp3.HasValue)
            {
               prt.WriteLine(",");
               prt.Write("code ");
               prt.Write(tmp3.Value);
            }
            string tmp4 = details;
            if (tmp4 != null)
            {
               prt.WriteLine(",");
               prt.Write("details ");
               prt.PrintString(tmp4);
            }

            prt.EndConstructedValue();
         }
         catch (Exception)
         {
            // The indentation is reset before the exception is rethrown, so the helper is not left
            // at the depth entered by BeginConstructedValue.
            prt.ResetIndent();
            throw;
         }
      }

      /// <summary>
      /// Writes a four-bit presence map for the optional fields, then the fields in declaration
      /// order. PER carries no field names, so this layout must match DecodePer exactly.
      /// </summary>
      protected override void EncodePer(PerEncoder enc)
      {
         try
         {
            // Bits 7 to 4 of one byte flag gn, seqno, code and details. Example: with only seqno
            // and details set, the byte is 0101 0000 (0x50), and its first four bits, 0101, are
            // written.
            byte[] presenceBits = new byte[1];
            presenceBits[0] |= (byte)((gn != null) ? (0x1 << 7) : 0);
            presenceBits[0] |= (byte)((seqno.HasValue) ? (0x1 << 6) : 0);
            presenceBits[0] |= (byte)((code.HasValue) ? (0x1 << 5) : 0);
            presenceBits[0] |= (byte)((details != null) ? (0x1 << 4) : 0);

            // DecodePer reads four bits and tests bits 7 to 4 in the same order, so both sides
            // must keep this assignment.
            enc.Output.WriteBits(presenceBits, 0, 4);

            try
            {
               // The SortedEnum51 table maps the enum to its PER index. DecodePer uses the same
               // table, so the numbers map back to the same enumerators.
               enc.EncodeEnum((int)encoding, _InternalMetadata.PerCodecMetaData.SortedEnum51);
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "encoding", "ItsEnconding", "encoding", "ItsEnconding", false);
               throw;
            }

            try
            {
               // Mandatory, so it is written with no presence bit. Validate is the step that
               // reports a null btp.
               enc.EncodeType(btp);
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "btp", "ItsXferBtp", "btp", "ItsXferBtp", false);
               throw;
            }

            try
            {
               ItsXferGn tmp = gn;
               // Written only when present, which matches bit 7 being set above.
               if (tmp != null)
               {
                  enc.EncodeType(tmp);
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "gn", "ItsXferGn", "gn", "ItsXferGn", false);
               throw;
            }

            try
            {
               // Mandatory octet string, always written after btp and any gn.
               enc.EncodeOctetString(payload);
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "payload", "byte[]", "payload", "OCTET STRING", false);
               throw;
            }

            try
            {
               if (seqno.HasValue)
               {
                  // Written in unconstrained PER integer form, where the encoded length depends on
                  // the value.
                  enc.EncodeUnconstrainedInteger(seqno.Value);
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "seqno.Value", "int", "seqno", "INTEGER", false);
               throw;
            }

            try
            {
               if (code.HasValue)
               {
                  enc.EncodeUnconstrainedInteger(code.Value);
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "code.Value", "int", "code", "INTEGER", false);
               throw;
            }

            try
            {
               if (details != null)
               {
                  // details is checked against the same S0 metadata that Validate and DecodePer
                  // use.
                  enc.EncodeKMCString(details, _InternalMetadata.CommonMetaData.S0);
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "details", "string", "details", "IA5String", false);
               throw;
            }
         }
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "", "ItsXferGatewayMessageData", null, "ItsXferGatewayMessageData", false);
            throw;
         }
      }

      /// <summary>
      /// Reads the fields back in the order EncodePer wrote them and assigns every property. Each
      /// optional field whose presence bit is clear is set to null, so decoding into a reused
      /// instance leaves no old values behind.
      /// </summary>
      protected override void DecodePer(PerDecoder dec)
      {
         try
         {
            byte[] presenceBits = new byte[1];
            // The tests below check masks 0x80, 0x40, 0x20 and 0x10, the positions EncodePer set
            // for gn, seqno, code and details.
            dec.Input.ReadBits(presenceBits, 4);

            try
            {
               encoding = (ItsEnconding)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum51);
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "encoding", "ItsEnconding", "encoding", "ItsEnconding", false);
               throw;
            }

            try
            {
               // A fresh object is decoded and assigned only after success. If decoding fails, btp
               // keeps its previous value, though encoding may already have changed.
               ItsXferBtp tmp = new ItsXferBtp();
               dec.DecodeType(tmp);
               btp = tmp;
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "btp", "ItsXferBtp", "btp", "ItsXferBtp", false);
               throw;
            }

            // Example: a map of 0101 leaves bit 7 clear, so gn becomes null and no gn bytes are
            // read before payload.
            if ((presenceBits[0] & (0x1 << 7)) != 0)
            {
               try
               {
                  ItsXferGn tmp = new ItsXferGn();
                  dec.DecodeType(tmp);
                  gn = tmp;
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "gn", "ItsXferGn", "gn", "ItsXferGn", false);
                  throw;
               }
            }
            else
            {
               gn = null;
            }
            try
            {
               payload = dec.DecodeOctetString();
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "payload", "byte[]", "payload", "OCTET STRING", false);
               throw;
            }

            if ((presenceBits[0] & (0x1 << 6)) != 0)
            {
               try
               {
                  // The presence bit decides whether any integer bytes exist to read at this
                  // point.
                  seqno = dec.DecodeUnconstrainedInteger();
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "seqno", "int", "seqno", "INTEGER", false);
                  throw;
               }
            }
            else
            {
               seqno = null;
            }
            if ((presenceBits[0] & (0x1 << 5)) != 0)
            {
               try
               {
                  code = dec.DecodeUnconstrainedInteger();
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "code", "int", "code", "INTEGER", false);
                  throw;
               }
            }
            else
            {
               code = null;
            }
            if ((presenceBits[0] & (0x1 << 4)) != 0)
            {
               try
               {
                  details = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "details", "string", "details", "IA5String", false);
                  throw;
               }
            }
            else
            {
               details = null;
            }
         }
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "", "ItsXferGatewayMessageData", null, "ItsXferGatewayMessageData", false);
            throw;
         }
      }

      /// <summary>
      /// When encodeContentOnly is true, the outer ItsXferGatewayMessageData element is left out
      /// and only the child elements are written. The caller is then expected to supply its own
      /// surrounding tag.
      /// </summary>
      protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
      {
         try
         {
            if (!encodeContentOnly)
            {
               enc.StartTag("ItsXferGatewayMessageData");
            }

            try
            {
               enc.StartTag("encoding");
               // XER writes the enumerator by name, so here a value other than uper or xer throws
               // instead of being written as a number.
               switch (encoding)
               {
               case ItsEnconding.uper:
                  enc.EncodeEnumerated("uper", false);
                  break;
               case ItsEnconding.xer:
                  enc.EncodeEnumerated("xer", false);
                  break;
               default:
                  throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
               }
               enc.EndTag("encoding");
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "encoding", "ItsEnconding", "encoding", "ItsEnconding", false);
               throw;
            }

            try
            {
               enc.StartTag("btp");
               // Passing true writes only the nested content, so its children sit directly inside
               // the btp element.
               enc.EncodeType(btp, true);
               enc.EndTag("btp");
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "btp", "ItsXferBtp", "btp", "ItsXferBtp", false);
               throw;
            }

            // Optional elements are written only when present. A reader tells that a field is
            // absent only by the missing tag.
            ItsXferGn tmp1;
            if ((tmp1 = gn) != null)
            {
               try
               {
                  enc.StartTag("gn");
                  enc.EncodeType(tmp1, true);
                  enc.EndTag("gn");
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "gn", "ItsXferGn", "gn", "ItsXferGn", false);
                  throw;
               }
            }
            try
            {
               enc.StartTag("payload");
               // The payload is always written, even if null. Validate is the step that rejects a
               // null payload.
               enc.EncodeOctetString(payload);
               enc.EndTag("payload");
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "payload", "byte[]", "payload", "OCTET STRING", false);
               throw;
            }

            if (seqno.HasValue)
            {
               try
               {
                  enc.StartTag("seqno");
                  enc.EncodeInteger(seqno.Value);
                  enc.EndTag("seqno");
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "seqno.Value", "int", "seqno", "INTEGER", false);
                  throw;
               }
            }
            if (code.HasValue)
            {
               try
               {
                  enc.StartTag("code");
                  enc.EncodeInteger(code.Value);
                  enc.EndTag("code");
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "code.Value", "int", "code", "INTEGER", false);
                  throw;
               }
            }
            if (details != null)
            {
               try
               {
                  enc.StartTag("details");
                  enc.EncodeString(details);
                  enc.EndTag("details");
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "details", "string", "details", "IA5String", false);
                  throw;
               }
            }

            if (!encodeContentOnly)
            {
               enc.EndTag("ItsXferGatewayMessageData");
            }
         }
         catch (Exception e)
         {
            Asn1Exception.AppendContext(e, "", "ItsXferGatewayMessageData", null, "ItsXferGatewayMessageData", false);
            throw;
         }
      }

      /// <summary>
      /// Expects the child elements in declaration order. Mandatory elements are required through
      /// StartTag. Optional ones are probed with HasStartTag and set to null when missing, so a
      /// reused instance loses any old values.
      /// </summary>
      protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
      {
         try
         {

            if (!decodeContentOnly)
            {
               dec.StartTag("ItsXferGatewayMessageData");
            }

            dec.StartTag("encoding");
            try
            {
               // EmptyTag yields the enumerator name, which must be uper or xer. Any other text
               // throws, with the name quoted in the message.
               var tmp = dec.EmptyTag();
               switch (tmp)
               {
               case "uper":
                  encoding = ItsEnconding.uper;
                  break;
               case "xer":
                  encoding = ItsEnconding.xer;
                  break;
               default:
                  throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + tmp + "'");
               }
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "encoding", "ItsEnconding", "encoding", "ItsEnconding", false);
               throw;
            }

            dec.EndTag("encoding");

            dec.StartTag("btp");
            try
            {
               ItsXferBtp tmp = new ItsXferBtp();
               // Passing true decodes only the content, matching EncodeXer, which writes btp's
               // children directly inside the btp element.
               dec.DecodeType(tmp, true);
               btp = tmp;
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "btp", "ItsXferBtp", "btp", "ItsXferBtp", false);
               throw;
            }

            dec.EndTag("btp");

            // HasStartTag probes for the optional element. When it is missing, decoding continues
            // straight to payload.
            if (dec.HasStartTag("gn", false))
            {
               try
               {
                  ItsXferGn tmp = new ItsXferGn();
                  dec.DecodeType(tmp, true);
                  gn = tmp;
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "gn", "ItsXferGn", "gn", "ItsXferGn", false);
                  throw;
               }
               dec.EndTag("gn");
            }
            else
            {
               gn = null;
            }
            // payload is mandatory, so a missing payload element fails at StartTag.
            dec.StartTag("payload");
            try
            {
               payload = dec.DecodeOctetString();
            }
            catch (Exception e)
            {
               Asn1Exception.AppendContext(e, "payload", "byte[]", "payload", "OCTET STRING", false);
               throw;
            }

            dec.EndTag("payload");
            if (dec.HasStartTag("seqno", false))
            {
               try
               {
                  // DecodeInt reads the element text as an int, matching EncodeInteger on the
                  // writing side.
                  seqno = dec.DecodeInt();
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "seqno.Value", "int", "seqno", "INTEGER", false);
                  throw;
               }
               dec.EndTag("seqno");
            }
            else
            {
               seqno = null;
            }
            if (dec.HasStartTag("code", false))
            {
               try
               {
                  code = dec.DecodeInt();
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "code.Value", "int", "code", "INTEGER", false);
                  throw;
               }
               dec.EndTag("code");
            }
            else
            {
               code = null;
            }
            if (dec.HasStartTag("details", false))
            {
               try
               {
                  details = dec.DecodeString();
               }
               catch (Exception e)
               {
                  Asn1Exception.AppendContext(e, "details", "string", "details", "IA5String", false);
                  throw;
               }
               dec.EndTag("details");
            }
            else
            {
               details = null;
            }

            // Any element left after the known fields is rejected, and its tag name appears in the
            // error.
            if (dec.HasMoreItems())
            {
               throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
            }

            if (!decodeContentOnly)
            {
               dec.EndTag("ItsXferGatewayMessageData");
            }
         }
         catch (Asn1Exception e)
         {
            Asn1Exception.AppendContext(e, "", "ItsXferGatewayMessageData", null, "ItsXferGatewayMessageData", false);
            throw;
         }
      }

      #endregion

   }


   #endregion

}
