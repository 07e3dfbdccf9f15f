/*
 * Carries three message types for the ITSldm module on the Lanviria.Asn1 runtime: Circle holds one
 * bounded integer, DataContainer is an extensible choice between a CAM container and a DENM
 * container, and DeleteProviderdataProviderResp is a PDU with an application id, an object id and
 * a result enumeration. Each type supplies equality and hashing, a Validate pass, a Copy,
 * value-notation printing, and paired PER and XER encode and decode methods that the runtime's
 * encoders and decoders call back into. Every field step sits inside nested try/catch blocks that
 * append field context and then type context to an exception before rethrowing it. Encode and
 * decode methods of one type must visit fields in the same order for a round trip to work.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.ITSldm {
  [System.Runtime.Serialization.DataContractAttribute(Name="Circle", Namespace="ITSldm")]
  [Serializable]
  public class Circle : BaseType {
    [System.Runtime.Serialization.DataMember(Name="radius", IsRequired=true)]
    public int radius {
      get; set;
    }

    /// <summary>
    /// Two Circles are equal only when they are the same runtime type and carry the same radius; a
    /// subclass instance never equals a Circle because of the exact GetType comparison.
    /// </summary>
    public override bool Equals(object right) {
      if (right == null) {
        return false;
      }

      if (System.Object.ReferenceEquals(this, right)) {
        return true;
      }
      if (this.GetType() != right.GetType()) {
        return false;
      }

      Circle tmp = (Circle)right;

      if (this.radius != tmp.radius) {
        return false;
      }

      return true;
    }

    public override int GetHashCode() {
      // Mixing the type's hash into the radius hash keeps the result consistent with Equals: equal
      // radius and equal runtime type give equal hashes, e.g. two Circles with radius 10 both
      // yield typeHash ^ 10.
      return this.GetType().GetHashCode() ^ this.radius.GetHashCode();
    }

    public override string GetAsn1TypeName() {
      return "Circle";
    }

    /// <summary>
    /// The inner try labels a failure with the radius field and its Distance type, and the outer
    /// try then adds the Circle level, so one exception carries both levels of context.
    /// </summary>
    public override void Validate() {
      try {
        try {
          // A radius of -1 or 65536 fails here; 0 and 65535 both pass.
          if (radius < 0) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          if (radius > 65535) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "radius", "int", "radius", "Distance", false);
          throw;
        }
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "Circle", null, "Circle", false);
        throw;
      }
    }

    /// <summary>
    ///  Copy method
    /// </summary>
    /// <returns>copied BaseType instance</returns>
    public override object Copy() {
      // radius is a value type, so copying the field is enough for an independent instance.
      Circle __jtemp39 = new Circle();
      __jtemp39.radius = radius;
      return __jtemp39;
    }

    /// <summary>
    ///  Internal ASN.1 value notation printing method
    /// </summary>
    /// <param name="prt">ValueNotationHelper instance</param>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
      // On failure the helper's indent is reset before rethrowing, so an exception partway through
      // a constructed value does not leave the printer nested.
      try {
        prt.BeginConstructedValue();
        prt.WriteLine();
        prt.Write("radius ");
        prt.Write(radius);
        prt.EndConstructedValue();
      } catch (Exception) {
        prt.ResetIndent();
        throw;
      }
    }

    /// <summary>
    ///  Encode unaligned PER of a type.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
      try {
        try {
          // Repeats the Validate range check at encode time, so an unvalidated object with an
          // out-of-range radius still cannot be written; the message includes the offending value.
          if (enc.BitCount(this.radius) > 16 || this.radius < 0) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.radius.ToString());
          }
          // The width of 16 here must match the 16 passed to DecodeConstrainedInteger in
          // DecodePer, or the decoder would read the wrong number of bits and misalign every field
          // after it.
          enc.EncodeConstrainedInteger(this.radius, 16);
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "radius", "int", "radius", "Distance", false);
          throw;
        }
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "Circle", null, "Circle", false);
        throw;
      }
    }

    /// <summary>
    ///  Decode PER of a type.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
      try {
        try {
          // Reads back the field written by EncodePer with the same width; the decoded value is
          // assigned without calling Validate.
          this.radius = dec.DecodeConstrainedInteger(16, 0);
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "radius", "int", "radius", "Distance", false);
          throw;
        }
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "Circle", null, "Circle", false);
        throw;
      }
    }

    /// <summary>
    ///  Encode XER of a type.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
      try {
        // When encodeContentOnly is true the caller has already written the enclosing element, so
        // only the radius child is emitted.
        if(!encodeContentOnly) enc.StartTag("Circle");
        try {
          enc.StartTag("radius");
          enc.EncodeInteger((Int64) radius);
          enc.EndTag("radius");
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "radius", "int", "radius", "Distance", false);
          throw;
        }
        if(!encodeContentOnly) enc.EndTag("Circle");
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "Circle", null, "Circle", false);
        throw;
      }
    }

    /// <summary>
    ///  Decode XER of a type.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
      try {
        if(!decodeContentOnly) dec.StartTag("Circle");
        dec.StartTag("radius");
        try {
          // DecodeInt returns any int, so a radius outside 0..65535 in XML is accepted here and
          // only rejected if Validate is called later.
          radius = dec.DecodeInt();
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "radius", "int", "radius", "Distance", false);
          throw;
        }
        dec.EndTag("radius");
        // Any element left after radius is treated as an unknown field and rejected, with its tag
        // name in the message.
        if(dec.HasMoreItems()) {
          throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        }
        if(!decodeContentOnly) dec.EndTag("Circle");
      } catch (Asn1Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "Circle", null, "Circle", false);
        throw;
      }
    }

    /// <summary>
    ///  Constructor
    /// </summary>
    public Circle() {
    }
  }
}
namespace ITS_Application.ITSldm {
  [System.Runtime.Serialization.DataContractAttribute(Name="DataContainer", Namespace="ITSldm")]
  [Serializable]
  public class DataContainer : BaseType {
    /// <summary>
    ///  Available choices
    /// </summary>
    public new enum Id {
      /// <summary>
      /// The numeric values matter to PER: camChosen is 1 and denmChosen is 2, and the codec writes
      /// and reads the index as Selected - 1 for root alternatives.
      /// </summary>
      Unselected = 0, camChosen, denmChosen, 
    }

    public Id Selected {
      get { return _id; }
    }

    /// <summary>
    /// Starts as Unselected in a new instance and returns there after Clear; the setters of cam and
    /// denm are the only other writers.
    /// </summary>
    private Id _id;

    [System.Runtime.Serialization.DataMemberAttribute(Name="cam", EmitDefaultValue=false)]
    public ITS_Application.CAM_PDU_Descriptions.CAMContainer cam {
      get {
        // Returns null whenever another alternative is selected, so a caller can read both
        // properties and get at most one non-null result.
        return _id == Id.camChosen ? _contained as ITS_Application.CAM_PDU_Descriptions.CAMContainer : null;
      }
      set {
        // Setting an alternative replaces whatever was held before and switches the selection;
        // assigning null still marks the alternative as chosen, which Validate later rejects as a
        // null element.
        _contained = value;
        _id = Id.camChosen;
      }
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name="denm", EmitDefaultValue=false)]
    public ITS_Application.DENM_PDU_Descriptions.DENMContainer denm {
      get {
        return _id == Id.denmChosen ? _contained as ITS_Application.DENM_PDU_Descriptions.DENMContainer : null;
      }
      set {
        _contained = value;
        _id = Id.denmChosen;
      }
    }

    /// <summary>
    /// Holds the chosen alternative's value; its runtime type is only meaningful together with _id.
    /// </summary>
    private Object _contained;

    /// <summary>
    /// Returns the choice to the unselected state; DecodePer also uses this when it skips an
    /// alternative it does not know.
    /// </summary>
    public void Clear() {
      _id = Id.Unselected;
      _contained = null;
    }

    public override bool Equals(object right) {
      if (right == null) {
        return false;
      }

      if (System.Object.ReferenceEquals(this, right)) {
        return true;
      }
      if (this.GetType() != right.GetType()) {
        return false;
      }

      DataContainer tmp = (DataContainer)right;

      // Differing selections make the objects unequal before the contents are looked at, so a CAM
      // and a DENM value never compare equal.
      if (_id != tmp.Selected) {
        return false;
      }

      // When both sides are unselected, _contained is null on both and they compare equal.
      return System.Object.Equals(_contained, tmp._contained);
    }

    public override int GetHashCode() {
      // Like Equals, this accepts a null _contained, as after Clear or in a new instance.
      return this.GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
    }

    public override string GetAsn1TypeName() {
      return "DataContainer";
    }

    /// <summary>
    /// Requires a selected alternative with a non-null value and then validates that value; an
    /// Unselected choice reaches the default branch and throws a bad-choice error.
    /// </summary>
    public override void Validate() {
      try {
        switch (Selected) {
          case Id.camChosen:
            try {
              var __tmp9 = cam;
              if(__tmp9 == null) {
                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
              }
              __tmp9.Validate();
            } catch (Exception __ex) {
              Asn1Exception.AppendContext(__ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
              throw;
            }
            break;
          case Id.denmChosen:
            try {
              var __tmp10 = denm;
              if(__tmp10 == null) {
                throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
              }
              __tmp10.Validate();
            } catch (Exception __ex) {
              Asn1Exception.AppendContext(__ex, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
              throw;
            }
            break;
          default:
            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
        }
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "DataContainer", null, "DataContainer", false);
        throw;
      }
    }

    /// <summary>
    ///  Copy method
    /// </summary>
    /// <returns>copied BaseType instance</returns>
    public override object Copy() {
      DataContainer __jtemp40 = new DataContainer();
      // Copy only works on a selected choice: an Unselected instance throws instead of returning
      // an empty copy.
      switch (Selected) {
        case DataContainer.Id.camChosen:
          // Assigning through the cam setter also sets the copy's selection, so no separate _id
          // copy is needed.
          __jtemp40.cam = (ITS_Application.CAM_PDU_Descriptions.CAMContainer)Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.CAM_PDU_Descriptions.CAMContainer>(cam);
          break;
        case DataContainer.Id.denmChosen:
          __jtemp40.denm = (ITS_Application.DENM_PDU_Descriptions.DENMContainer)Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.DENM_PDU_Descriptions.DENMContainer>(denm);
          break;
        default:
          throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
      }
      return __jtemp40;
    }

    /// <summary>
    ///  Internal ASN.1 value notation printing method
    /// </summary>
    /// <param name="prt">ValueNotationHelper instance</param>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
      try {
        // Printing never throws for an unselected choice; it writes a placeholder instead, unlike
        // Validate, Copy and the encoders.
        switch (Selected) {
          case Id.camChosen: {
              prt.Write("cam : ");
              var __tmp11 = cam;
              if (__tmp11 == null) {
                prt.Write("<<<NULL>>>");
              }
              else {
                prt.PrintContent(__tmp11);
              }
              break;
            }
          case Id.denmChosen: {
              prt.Write("denm : ");
              var __tmp12 = denm;
              if (__tmp12 == null) {
                prt.Write("<<<NULL>>>");
              }
              else {
                prt.PrintContent(__tmp12);
              }
              break;
            }
          default: {
              prt.Write("<unknown choice>");
              break;
            }
        }
      } catch (Exception) {
        prt.ResetIndent();
        throw;
      }
    }

    /// <summary>
    ///  Encode unaligned PER of a type.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
      // Writes an extension bit, then the alternative index, then the alternative itself;
      // extension alternatives are written as a length-prefixed octet string built in a separate
      // buffer.
      try {
        bool IsExtended;
        // Scratch output used only for extension alternatives, whose encoding must be wrapped as
        // an octet string after it is complete.
        Lanviria.Asn1.Internal.ArrayBitOutput __sequenceOfOctetsOutput = new Lanviria.Asn1.Internal.ArrayBitOutput();
        // Saved so the encoder's real output can be restored after an extension alternative was
        // written into the scratch buffer.
        Lanviria.Asn1.Internal.IBitOutput __originalOutput = enc.Output;
        // Only indexes above denmChosen count as extensions; the two root alternatives always take
        // the non-extended path.
        if((int)Selected > 2) {
          IsExtended = true;
        }
        else {
          IsExtended = false;
        }
        enc.EncodeBool(IsExtended);
        if(IsExtended) {
          // Extension alternatives are numbered from 0, so the first value after denmChosen (index
          // 3) would be written as 0.
          enc.EncodeNormSmallNonNegativeInteger((int)Selected - 3);
        }
        else {
          // One bit is enough for the two root alternatives: camChosen writes 0 and denmChosen
          // writes 1.
          enc.Output.Write1BitInt((int)Selected - 1);
        }
        if(IsExtended) {
          // From here on the alternative's bits go into the scratch buffer rather than the real
          // output.
          enc.Output = __sequenceOfOctetsOutput;
        }
        switch (Selected) {
          case Id.camChosen:
            try {
              enc.EncodeType(cam);
            } catch (Exception __ex) {
              Asn1Exception.AppendContext(__ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
              throw;
            }
            break;
          case Id.denmChosen:
            try {
              enc.EncodeType(denm);
            } catch (Exception __ex) {
              Asn1Exception.AppendContext(__ex, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
              throw;
            }
            break;
          default:
            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
        }
        if(IsExtended) {
          // Completes the alternative's encoding in the scratch buffer, switches back to the saved
          // output and only then writes the buffer as an octet string; writing before the switch
          // would put the string into the scratch buffer itself.
          enc.CompleteEncoding();
          enc.Output = __originalOutput;
          enc.EncodeOctetString(__sequenceOfOctetsOutput.Consolidate());
        }
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "DataContainer", null, "DataContainer", false);
        throw;
      }
    }

    /// <summary>
    ///  Decode PER of a type.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
      // Mirrors EncodePer: reads the extension bit and index, and for an extension alternative
      // also reads its octet length so that an alternative this code does not recognise can be
      // skipped.
      try {
        var selector = default(Id);
        var IsExtended = dec.DecodeBool();
        var isLastFragment = true;
        // Octet length of an extension alternative; stays 0 for root alternatives, which have no
        // length prefix.
        var SEQUENCE_EXTENSION_LENGTH = 0;
        Lanviria.Asn1.Internal.IBitInput __originalInput;
        if(IsExtended) {
          selector = (Id)(dec.DecodeNormSmallNonNegativeInteger() + 3);
        }
        else {
          // Adds 1 to undo the encoder's Selected - 1, so bit 0 becomes camChosen and bit 1
          // becomes denmChosen.
          selector = (Id)(dec.Input.Read1BitInt() + 1);
          if ((int)selector > 2) {
            throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
          }
        }

        if(IsExtended) {
          // isLastFragment is set false by the decoder when the length announces a fragmented
          // octet string.
          SEQUENCE_EXTENSION_LENGTH = dec.DecodeLength(out isLastFragment);
        }
        // Saved before any swap so the decoder's input can be restored after the alternative is
        // read.
        __originalInput = dec.Input;
        
        if(!isLastFragment) {
          // A fragmented extension is first collected whole and then decoded from a separate
          // in-memory input.
          dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(SEQUENCE_EXTENSION_LENGTH));
          isLastFragment = false;
        }
        // Bit position before the alternative is decoded, used below to work out how many bits of
        // the extension were consumed.
        var __tmp13 = dec.Input.BitsRead();
        switch (selector) {
          case Id.camChosen:
            try {
              ITS_Application.CAM_PDU_Descriptions.CAMContainer __tmp15 = new ITS_Application.CAM_PDU_Descriptions.CAMContainer();
              dec.DecodeType(__tmp15);
              cam = __tmp15;
            } catch (Exception __ex) {
              Asn1Exception.AppendContext(__ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
              throw;
            }
            break;
          case Id.denmChosen:
            try {
              ITS_Application.DENM_PDU_Descriptions.DENMContainer __tmp16 = new ITS_Application.DENM_PDU_Descriptions.DENMContainer();
              dec.DecodeType(__tmp16);
              denm = __tmp16;
            } catch (Exception __ex) {
              Asn1Exception.AppendContext(__ex, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
              throw;
            }
            break;
          default:
            // An unknown index is an error for a root alternative but tolerated for an extension:
            // the choice is cleared and its bytes are skipped below, leaving Selected as
            // Unselected.
            if(!IsExtended) {
              throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            Clear();
            break;
        }
        if (isLastFragment && IsExtended) {
          // Skips whatever part of the extension octets the alternative did not consume, e.g. a
          // 5-octet unknown extension consumed 0 bits, so 5 * 8 - 0 = 40 bits are skipped and
          // decoding resumes at the next field.
          dec.Input.SkipBits(SEQUENCE_EXTENSION_LENGTH * 8 - (dec.Input.BitsRead() - __tmp13));
        }
        // Restores the input saved earlier, which undoes the swap made for a fragmented extension.
        dec.Input = __originalInput;
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "DataContainer", null, "DataContainer", false);
        throw;
      }
    }

    /// <summary>
    ///  Encode XER of a type.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
      try {
        // The element name of the chosen alternative is written as a child tag, and the
        // alternative's content is encoded with its own wrapper suppressed.
        if(!encodeContentOnly) enc.StartTag("DataContainer");
        switch (Selected) {
          case Id.camChosen:
            try {
              enc.StartTag("cam");
              enc.EncodeType(cam, true);
              enc.EndTag("cam");
            } catch (Exception __ex) {
              Asn1Exception.AppendContext(__ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
              throw;
            }
            break;
          case Id.denmChosen:
            try {
              enc.StartTag("denm");
              enc.EncodeType(denm, true);
              enc.EndTag("denm");
            } catch (Exception __ex) {
              Asn1Exception.AppendContext(__ex, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
              throw;
            }
            break;
          default:
            // An unselected choice has no element to write and throws instead.
            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
        }
        if(!encodeContentOnly) enc.EndTag("DataContainer");
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "DataContainer", null, "DataContainer", false);
        throw;
      }
    }

    /// <summary>
    ///  Decode XER of a type.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
      try {
        if(!decodeContentOnly) dec.StartTag("DataContainer");
        // Reads the next start tag and uses its name to pick the alternative.
        var sel = dec.StartTag();
        switch (sel) {
          case "cam":
            try {
              ITS_Application.CAM_PDU_Descriptions.CAMContainer __tmp21 = new ITS_Application.CAM_PDU_Descriptions.CAMContainer();
              dec.DecodeType(__tmp21, true);
              cam = __tmp21;
            } catch (Exception __ex) {
              Asn1Exception.AppendContext(__ex, "cam", "CAM_PDU_Descriptions.CAMContainer", "cam", "CAM", false);
              throw;
            }
            break;
          case "denm":
            try {
              ITS_Application.DENM_PDU_Descriptions.DENMContainer __tmp22 = new ITS_Application.DENM_PDU_Descriptions.DENMContainer();
              dec.DecodeType(__tmp22, true);
              denm = __tmp22;
            } catch (Exception __ex) {
              Asn1Exception.AppendContext(__ex, "denm", "DENM_PDU_Descriptions.DENMContainer", "denm", "DENM", false);
              throw;
            }
            break;
          default:
            // An unknown element is skipped whole and sel is cleared, so the closing-tag check
            // below is not run for it and the choice keeps its previous selection.
            dec.SkipElement(sel);
            sel = null;
            break;
        }
        if(sel != null)
        dec.EndTag(sel);
        if(!decodeContentOnly) dec.EndTag("DataContainer");
      } catch (Asn1Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "DataContainer", null, "DataContainer", false);
        throw;
      }
    }

    /// <summary>
    ///  Constructor
    /// </summary>
    public DataContainer() {
    }
  }
}
namespace ITS_Application.ITSldm {
  [System.Runtime.Serialization.DataContractAttribute(Name="DeleteProviderdataProviderResp", Namespace="ITSldm")]
  [Serializable]
  public class DeleteProviderdataProviderResp : global::Lanviria.Asn1.BasePdu {
    [System.Runtime.Serialization.DataMemberAttribute(Name="applicationId", IsRequired=true)]
    public ITS_Application.ITSaid0v0.VarLengthNumber applicationId {
      get; set;
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name="dataObjectID", IsRequired=true)]
    public int dataObjectID {
      get; set;
    }

    [System.Runtime.Serialization.DataMemberAttribute(Name="result", IsRequired=true)]
    public DeleteDataProviderResult result {
      get; set;
    }

    public override bool Equals(object right) {
      if (right == null) {
        return false;
      }

      if (System.Object.ReferenceEquals(this, right)) {
        return true;
      }
      if (this.GetType() != right.GetType()) {
        return false;
      }

      DeleteProviderdataProviderResp tmp = (DeleteProviderdataProviderResp)right;

      // Two null applicationIds count as equal; one null and one non-null count as different.
      if (this.applicationId != null) {
        if (!this.applicationId.Equals(tmp.applicationId)) {
          return false;
        }
      }
      else if (tmp.applicationId != null) {
        return false;
      }
      if (this.dataObjectID != tmp.dataObjectID) {
        return false;
      }
      if (this.result != tmp.result) {
        return false;
      }

      return true;
    }

    public override int GetHashCode() {
      int hash = this.GetType().GetHashCode();

      // A null applicationId contributes nothing, which keeps the hash consistent with Equals
      // treating two nulls as equal.
      if (this.applicationId != null) {
        hash ^= this.applicationId.GetHashCode();
      }
      hash ^= this.dataObjectID.GetHashCode();
      hash ^= this.result.GetHashCode();

      return hash;
    }

    public override string GetAsn1TypeName() {
      return "DeleteProviderdataProviderResp";
    }

    /// <summary>
    /// Checks that applicationId is present and valid and that result holds one of the two named
    /// values; dataObjectID has no constraint to check.
    /// </summary>
    public override void Validate() {
      try {
        try {
          var __tmp17 = applicationId;
          if(__tmp17 == null) {
            throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
          }
          __tmp17.Validate();
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try {
          var __tmp18 = result;
          // Catches enum values produced by casting an arbitrary int, since C# enums accept values
          // outside their named members.
          switch(__tmp18) {
            case DeleteDataProviderResult.succeed:
            case DeleteDataProviderResult.failed:
              break;
            default:
              throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
          }
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "result", "DeleteDataProviderResult", "result", "DeleteDataProviderResult", false);
          throw;
        }
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "DeleteProviderdataProviderResp", null, "DeleteProviderdataProviderResp", false);
        throw;
      }
    }

    /// <summary>
    ///  Copy method
    /// </summary>
    /// <returns>copied BaseType instance</returns>
    public override object Copy() {
      DeleteProviderdataProviderResp __jtemp41 = new DeleteProviderdataProviderResp();
      // applicationId is copied through the runtime's copy helper, while the int and enum fields
      // copy by value.
      __jtemp41.applicationId = (ITS_Application.ITSaid0v0.VarLengthNumber)Lanviria.Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITSaid0v0.VarLengthNumber>(applicationId);
      __jtemp41.dataObjectID = dataObjectID;
      __jtemp41.result = result;
      return __jtemp41;
    }

    /// <summary>
    ///  Internal ASN.1 value notation printing method
    /// </summary>
    /// <param name="prt">ValueNotationHelper instance</param>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
      try {
        prt.BeginConstructedValue();
        {
          var element = applicationId;
          prt.WriteLine();
          prt.Write("applicationId ");
          if(element == null) {
            prt.Write("<<<NULL>>>");
          }
          else {
              prt.PrintContent(element);
          }
          prt.WriteLine(",");
        }
        {
          var element = dataObjectID;
          prt.Write("dataObjectID ");
          prt.Write(element);
          prt.WriteLine(",");
        }
        {
          var element = result;
          prt.Write("result ");
          switch(element) {
            case DeleteDataProviderResult.succeed:
              prt.Write("succeed");
              break;
            case DeleteDataProviderResult.failed:
              prt.Write("failed");
              break;
            default:
              // An unnamed enum value is printed as its number, so printing still succeeds for
              // data that Validate would reject.
              prt.Write((int)element);
              break;
          }
        }
        prt.EndConstructedValue();
      } catch (Exception) {
        prt.ResetIndent();
        throw;
      }
    }

    /// <summary>
    ///  Encode unaligned PER of a type.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
      try {
        try {
          // The field order here is applicationId, dataObjectID, result; DecodePer reads them in
          // the same order, and changing one without the other would misread the stream.
          enc.EncodeType(applicationId);
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try {
          enc.EncodeUnconstrainedInteger(dataObjectID);
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
          throw;
        }
        try {
          // The enum is written using a metadata table that DecodePer also uses; both sides must
          // use the same table for the values to map back correctly.
          enc.EncodeEnum((int)result, _InternalMetadata.PerCodecMetaData.SortedEnum66);
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "result", "DeleteDataProviderResult", "result", "DeleteDataProviderResult", false);
          throw;
        }
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "DeleteProviderdataProviderResp", null, "DeleteProviderdataProviderResp", false);
        throw;
      }
    }

    /// <summary>
    ///  Decode PER of a type.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
      try {
        try {
          // A fresh instance is filled by the decoder and only assigned once decoding succeeds, so
          // a failure leaves the previous applicationId in place.
          ITS_Application.ITSaid0v0.VarLengthNumber __tmp19 = new ITS_Application.ITSaid0v0.VarLengthNumber();
          dec.DecodeType(__tmp19);
          applicationId = __tmp19;
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try {
          dataObjectID = dec.DecodeUnconstrainedInteger();
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
          throw;
        }
        try {
          // Converts the index read through the shared metadata table back to the enum.
          result = (DeleteDataProviderResult)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum66);
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "result", "DeleteDataProviderResult", "result", "DeleteDataProviderResult", false);
          throw;
        }
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "DeleteProviderdataProviderResp", null, "DeleteProviderdataProviderResp", false);
        throw;
      }
    }

    /// <summary>
    ///  Encode XER of a type.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
      try {
        if(!encodeContentOnly) enc.StartTag("DeleteProviderdataProviderResp");
        try {
          enc.StartTag("applicationId");
          // Passing true suppresses the inner type's own wrapper, since the applicationId element
          // has just been written.
          enc.EncodeType(applicationId, true);
          enc.EndTag("applicationId");
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        try {
          enc.StartTag("dataObjectID");
          enc.EncodeInteger((Int64) dataObjectID);
          enc.EndTag("dataObjectID");
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
          throw;
        }
        try {
          enc.StartTag("result");
          // Named values are written by name, so an unnamed numeric value cannot be expressed in
          // XML and throws here.
          switch (result) {
            case DeleteDataProviderResult.succeed:
              enc.EncodeEnumerated("succeed", false);
                break;
            case DeleteDataProviderResult.failed:
              enc.EncodeEnumerated("failed", false);
                break;
            default:
              throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
          }
          enc.EndTag("result");
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "result", "DeleteDataProviderResult", "result", "DeleteDataProviderResult", false);
          throw;
        }
        if(!encodeContentOnly) enc.EndTag("DeleteProviderdataProviderResp");
      } catch (Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "DeleteProviderdataProviderResp", null, "DeleteProviderdataProviderResp", false);
        throw;
      }
    }

    /// <summary>
    ///  Decode XER of a type.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
      try {
        if(!decodeContentOnly) dec.StartTag("DeleteProviderdataProviderResp");
        dec.StartTag("applicationId");
        try {
          ITS_Application.ITSaid0v0.VarLengthNumber __tmp20 = new ITS_Application.ITSaid0v0.VarLengthNumber();
          dec.DecodeType(__tmp20, true);
          applicationId = __tmp20;
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid", false);
          throw;
        }
        dec.EndTag("applicationId");
        dec.StartTag("dataObjectID");
        try {
          dataObjectID = dec.DecodeInt();
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "dataObjectID", "int", "dataObjectID", "DataObjectID", false);
          throw;
        }
        dec.EndTag("dataObjectID");
        dec.StartTag("result");
        try {
          // The enum value arrives as the name of an empty element, e.g. an empty succeed element
          // inside result sets result to succeed.
          var value = dec.EmptyTag();
          switch(value) {
            case "succeed":
              result = DeleteDataProviderResult.succeed;
              break;
            case "failed":
              result = DeleteDataProviderResult.failed;
              break;
            default:
              // Any other name is rejected with the name included in the message.
              throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + value + "'");
          }
        } catch (Exception __ex) {
          Asn1Exception.AppendContext(__ex, "result", "DeleteDataProviderResult", "result", "DeleteDataProviderResult", false);
          throw;
        }
        dec.EndTag("result");
        // Elements are read in a fixed order and anything left after result is rejected as an
        // unknown field.
        if(dec.HasMoreItems()) {
          throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        }
        if(!decodeContentOnly) dec.EndTag("DeleteProviderdataProviderResp");
      } catch (Asn1Exception __ex) {
        Asn1Exception.AppendContext(__ex, "", "DeleteProviderdataProviderResp", null, "DeleteProviderdataProviderResp", false);
        throw;
      }
    }

    /// <summary>
    ///  Constructor
    /// </summary>
    public DeleteProviderdataProviderResp() {
    }
  }
}
