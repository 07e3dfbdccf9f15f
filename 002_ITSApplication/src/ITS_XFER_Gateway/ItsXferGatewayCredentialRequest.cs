/*
 * Holds a choice value that carries one of four alternatives (add, set, get or del) in one untyped
 * slot, with a tag that records which alternative is chosen. Assigning any alternative property
 * replaces both the slot and the tag, and each getter returns null unless its own alternative is
 * the selected one. Validation, copying, value-notation printing, PER and XER encoding and
 * decoding all switch on that tag. PER writes the tag as a 2-bit index, and XER wraps the payload
 * in an element named after the alternative. Failures have context added, first for the
 * alternative and then for this type, before being rethrown, so an alternative must be chosen
 * before Validate, Copy or either encoder is called.
 */
using System;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;
namespace ITS_Application.ITS_XFER_Gateway
{
  /// <summary>
  /// For data-contract serialization, EmitDefaultValue=false on each alternative means only the
  /// chosen one is written, because the other getters return null.
  /// </summary>
  [Serializable]
  [System.Runtime.Serialization.DataContract(Namespace="ITS-XFER-Gateway", Name="ItsXferGatewayCredentialRequest")]
  public class ItsXferGatewayCredentialRequest : Asn1.BaseType
  {
    /// <summary>
    /// Unselected (0) means no alternative is chosen. The other four values, 1 to 4, line up with
    /// PER choice indexes 0 to 3.
    /// </summary>
    public enum Id
    {
      Unselected = 0,
      addChosen = 1,
      setChosen = 2,
      getChosen = 3,
      delChosen = 4,
    }

    /// <summary>
    /// Tag for the current alternative. It starts as Unselected on a new instance and only changes
    /// through the four setters and Clear.
    /// </summary>
    private ItsXferGatewayCredentialRequest.Id _id;
    /// <summary>
    /// Payload of the chosen alternative. add, get and del share the type
    /// ItsXferGatewayCredentialGenericItem, so only _id tells them apart.
    /// </summary>
    private System.Object _contained;

    /// <summary>
    /// Read-only view of the tag, used by every switch below to choose the alternative.
    /// </summary>
    public ItsXferGatewayCredentialRequest.Id Selected { get { return _id; } }

    [System.Runtime.Serialization.DataMember(Name="add", EmitDefaultValue=false)]
    public ItsXferGatewayCredentialGenericItem add
    {
      // Returns null whenever another alternative is selected, even if the payload has the same
      // type, so after get = x this property returns null.
      get { return (_id == Id.addChosen) ? _contained as ItsXferGatewayCredentialGenericItem : null; }
      // Assigning null still selects add, but with an empty payload, which Validate then rejects
      // as a null component.
      set { _contained = value; _id = Id.addChosen; }
    }

    [System.Runtime.Serialization.DataMember(Name="set", EmitDefaultValue=false)]
    public ItsXferGatewayCredentialSetItem set
    {
      get { return (_id == Id.setChosen) ? _contained as ItsXferGatewayCredentialSetItem : null; }
      set { _contained = value; _id = Id.setChosen; }
    }

    [System.Runtime.Serialization.DataMember(Name="get", EmitDefaultValue=false)]
    public ItsXferGatewayCredentialGenericItem get
    {
      get { return (_id == Id.getChosen) ? _contained as ItsXferGatewayCredentialGenericItem : null; }
      set { _contained = value; _id = Id.getChosen; }
    }

    [System.Runtime.Serialization.DataMember(Name="del", EmitDefaultValue=false)]
    public ItsXferGatewayCredentialGenericItem del
    {
      get { return (_id == Id.delChosen) ? _contained as ItsXferGatewayCredentialGenericItem : null; }
      set { _contained = value; _id = Id.delChosen; }
    }

    /// <summary>
    /// Clearing returns the value to Unselected, after which Validate, Copy, EncodePer and
    /// EncodeXer all throw a bad-choice error.
    /// </summary>
    public void Clear()
    {
      _id = Id.Unselected;
      _contained = null;
    }
    /// <summary>
    /// Two values are equal only when both have exactly the same runtime type, the same tag and
    /// payloads that object.Equals considers equal, so one item stored under add and under get is
    /// not equal.
    /// </summary>
    public override bool Equals(object right)
    {
      if (right == null) return false;
      if (object.ReferenceEquals(this, right)) return true;
      if (base.GetType() != right.GetType()) return false;
      ItsXferGatewayCredentialRequest r = (ItsXferGatewayCredentialRequest)right;
      if (_id != r._id)
        return false;
      if (!object.Equals(_contained, r._contained))
        return false;
      return true;
    }
    public override int GetHashCode()
    {
      // Combines type, tag and payload hashes with XOR, so values that Equals treats as equal get
      // the same tag and type contribution, and a null payload contributes 0.
      return base.GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
    }
    /// <summary>
    /// The type name returned here matches the name passed to AppendContext and used as the XER
    /// outer element.
    /// </summary>
    public override string GetAsn1TypeName()
    {
      return "ItsXferGatewayCredentialRequest";
    }

    /// <summary>
    /// Cross - value validational check
    /// </summary>
    public override void Validate()
    {
      try
      {
        // Only the selected alternative is checked: its payload must be non-null and must pass its
        // own Validate.
        switch(Selected)
        {
          case(Id.addChosen):
            try
            {
              if (add == null)
                throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
              add.Validate();
            }
            catch (Exception e)
            {
              // Adds the alternative's field and type names to the exception and rethrows it, and
              // the outer catch then adds this type's name, so the error carries both levels of
              // context.
              Asn1Exception.AppendContext(e, "add", "ItsXferGatewayCredentialGenericItem", "add", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          case(Id.setChosen):
            try
            {
              if (set == null)
                throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
              set.Validate();
            }
            catch (Exception e)
            {
              Asn1Exception.AppendContext(e, "set", "ItsXferGatewayCredentialSetItem", "set", "ItsXferGatewayCredentialSetItem", false);
              throw;
            }
          break;
          case(Id.getChosen):
            try
            {
              if (get == null)
                throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
              get.Validate();
            }
            catch (Exception e)
            {
              Asn1Exception.AppendContext(e, "get", "ItsXferGatewayCredentialGenericItem", "get", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          case(Id.delChosen):
            try
            {
              if (del == null)
                throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
              del.Validate();
            }
            catch (Exception e)
            {
              Asn1Exception.AppendContext(e, "del", "ItsXferGatewayCredentialGenericItem", "del", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          default:
            // Reached when the tag is Unselected, which means no alternative was ever assigned or
            // Clear was called.
            throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._bad_choice);
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "ItsXferGatewayCredentialRequest", null, "ItsXferGatewayCredentialRequest", false);
        throw;
      }
    }
    public override object Copy()
    {
      // The copy gets a copy of the current payload made by CopyType, and assigning it through the
      // setter also sets the copy's tag.
      ItsXferGatewayCredentialRequest newVal = new ItsXferGatewayCredentialRequest();
      switch(Selected)
      {
        case (Id.addChosen):
          newVal.add = Asn1.Internal.CopyUtil.CopyType(add);
          break;
        case (Id.setChosen):
          newVal.set = Asn1.Internal.CopyUtil.CopyType(set);
          break;
        case (Id.getChosen):
          newVal.get = Asn1.Internal.CopyUtil.CopyType(get);
          break;
        case (Id.delChosen):
          newVal.del = Asn1.Internal.CopyUtil.CopyType(del);
          break;
        default:
          // An unselected value cannot be copied, and the exception is raised here instead of
          // returning an empty instance.
          throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._bad_choice);
      }
      return newVal;
    }
    /// <summary>
    /// Prints the alternative name followed by " : ", then either the payload or a null
    /// placeholder, so a null payload still prints instead of failing.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
    {
      try
      {
        switch (Selected)
        {
          case Id.delChosen:
            prt.Write("del : ");
            if (del != null)
                prt.PrintContent(del);
            else
                prt.Write("<<<NULL>>>");
          break;
          case Id.getChosen:
            prt.Write("get : ");
            if (get != null)
                prt.PrintContent(get);
            else
                prt.Write("<<<NULL>>>");
          break;
          case Id.setChosen:
           ItsXferGatewayCredentialSetItem setVal = set;
            prt.Write("set : ");
            if (setVal != null)
                prt.PrintContent(setVal);
            else
                prt.Write("<<<NULL>>>");
          break;
          case Id.addChosen:
            prt.Write("add : ");
            if (add != null)
                prt.PrintContent(add);
            else
                prt.Write("<<<NULL>>>");
          break;
          default:
            // Unlike Validate and Copy, printing an unselected value writes a placeholder instead
            // of throwing.
            prt.Write("<unknown choice>");
          break;
        }
      }
      catch (Exception)
      {
        // Resets the helper's indentation on failure so later printing does not start at a
        // leftover nesting level, and the exception is rethrown unchanged.
        prt.ResetIndent();
        throw;
      }
    }
    protected override void EncodePer(Asn1.Internal.PerEncoder enc)
    {
      try
      {
         // The choice index is the tag minus one, in 2 bits: add→0, set→1, get→2, del→3, so del is
         // written as binary 11.
         enc.Output.Write2BitInt((int)Selected - 1);
        switch(Selected)
        {
          case (Id.addChosen):
            try
            {
              // The payload follows the index directly with no tag or length, and the decoder
              // relies on the index alone to know which type comes next.
              enc.EncodeType(add);
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "add", "ItsXferGatewayCredentialGenericItem", "add", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          case (Id.setChosen):
            try
            {
              ItsXferGatewayCredentialSetItem theValue = set;
              enc.EncodeType(theValue);
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "set", "ItsXferGatewayCredentialSetItem", "set", "ItsXferGatewayCredentialSetItem", false);
              throw;
            }
          break;
          case (Id.getChosen):
            try
            {
              enc.EncodeType(get);
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "get", "ItsXferGatewayCredentialGenericItem", "get", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          case (Id.delChosen):
            try
            {
              enc.EncodeType(del);
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "del", "ItsXferGatewayCredentialGenericItem", "del", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          default:
            throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._bad_choice);
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "ItsXferGatewayCredentialRequest", null, "ItsXferGatewayCredentialRequest", false);
        throw;
      }
    }
    protected override void DecodePer(Asn1.Internal.PerDecoder dec)
    {
      try
      {
        Id tmp;
        // Reverses the encoder's mapping: a 2-bit read gives 0 to 3, and adding 1 gives a tag from
        // 1 to 4, so reading 2 selects getChosen.
        tmp = (Id)(1 + dec.Input.Read2BitInt());
        switch(tmp)
        {
          case (Id.addChosen):
            try
            {
              // The payload is decoded into a fresh instance and assigned only after DecodeType
              // returns, so if decoding fails the setter is never called and the earlier selection
              // stays as it was.
              ItsXferGatewayCredentialGenericItem theValue = new ItsXferGatewayCredentialGenericItem();
              dec.DecodeType(theValue);
              add = theValue;
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "add", "ItsXferGatewayCredentialGenericItem", "add", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          case (Id.setChosen):
            try
            {
              ItsXferGatewayCredentialSetItem theValue = new ItsXferGatewayCredentialSetItem();
              dec.DecodeType(theValue);
              set = theValue;
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "set", "ItsXferGatewayCredentialSetItem", "set", "ItsXferGatewayCredentialSetItem", false);
              throw;
            }
          break;
          case (Id.getChosen):
            try
            {
              ItsXferGatewayCredentialGenericItem theValue = new ItsXferGatewayCredentialGenericItem();
              dec.DecodeType(theValue);
              get = theValue;
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "get", "ItsXferGatewayCredentialGenericItem", "get", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          case (Id.delChosen):
            try
            {
              ItsXferGatewayCredentialGenericItem theValue = new ItsXferGatewayCredentialGenericItem();
              dec.DecodeType(theValue);
              del = theValue;
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "del", "ItsXferGatewayCredentialGenericItem", "del", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          default:
           // Decoding failures use the invalid-encoding exception, while the encode and validate
           // paths use invalid-data for the same bad-choice case.
           throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._bad_choice);
        }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "ItsXferGatewayCredentialRequest", null, "ItsXferGatewayCredentialRequest", false);
        throw;
      }
    }

    /// <summary>
    /// Encodes content into xml format
    /// </summary>
    /// <param name="enc">XerEncoder instance</param>
    /// <param name="encodeContentOnly">Specifies if only content shall be encoded, or content and element tag</param>
    protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
        // With encodeContentOnly false, the value is wrapped in an outer element named after this
        // type. The payload always sits in an inner element named after the alternative and is
        // encoded content-only inside it.
        if (!encodeContentOnly)  enc.StartTag("ItsXferGatewayCredentialRequest");
        switch(Selected)
        {
          case (Id.addChosen):
            try
            {
              enc.StartTag("add");
              enc.EncodeType(add, true);
              enc.EndTag("add");
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "add", "ItsXferGatewayCredentialGenericItem", "add", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          case (Id.setChosen):
            try
            {
              ItsXferGatewayCredentialSetItem theValue = set;
              enc.StartTag("set");
              enc.EncodeType(theValue, true);
              enc.EndTag("set");
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "set", "ItsXferGatewayCredentialSetItem", "set", "ItsXferGatewayCredentialSetItem", false);
              throw;
            }
          break;
          case (Id.getChosen):
            try
            {
              enc.StartTag("get");
              enc.EncodeType(get, true);
              enc.EndTag("get");
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "get", "ItsXferGatewayCredentialGenericItem", "get", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          case (Id.delChosen):
            try
            {
              enc.StartTag("del");
              enc.EncodeType(del, true);
              enc.EndTag("del");
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "del", "ItsXferGatewayCredentialGenericItem", "del", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          default:
            throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._bad_choice);
        }
        // The outer closing tag is written only after the alternative's closing tag, which keeps
        // the nesting matched.
        if (!encodeContentOnly)  enc.EndTag("ItsXferGatewayCredentialRequest");
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "ItsXferGatewayCredentialRequest", null, "ItsXferGatewayCredentialRequest", false);
        throw;
      }
    }

    /// <summary>
    /// Decodes content from xml format
    /// </summary>
    /// <param name="dec">XerDecoder instance</param>
    /// <param name="decodeContentOnly">Specifies if only content shall be decoded, or also element tag</param>
    protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
        // The outer element is expected only when decodeContentOnly is false. The next start tag's
        // name then selects the alternative, so the element name decides the type.
        if (!decodeContentOnly)  dec.StartTag("ItsXferGatewayCredentialRequest");
        string tmp = dec.StartTag();
        switch(tmp)
        {
          case "add":
            try
            {
              ItsXferGatewayCredentialGenericItem theValue = new ItsXferGatewayCredentialGenericItem();
              dec.DecodeType(theValue, true);
              add = theValue;
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "add", "ItsXferGatewayCredentialGenericItem", "add", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          case "set":
            try
            {
              ItsXferGatewayCredentialSetItem theValue = new ItsXferGatewayCredentialSetItem();
              dec.DecodeType(theValue, true);
              set = theValue;
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "set", "ItsXferGatewayCredentialSetItem", "set", "ItsXferGatewayCredentialSetItem", false);
              throw;
            }
          break;
          case "get":
            try
            {
              ItsXferGatewayCredentialGenericItem theValue = new ItsXferGatewayCredentialGenericItem();
              dec.DecodeType(theValue, true);
              get = theValue;
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "get", "ItsXferGatewayCredentialGenericItem", "get", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          case "del":
            try
            {
              ItsXferGatewayCredentialGenericItem theValue = new ItsXferGatewayCredentialGenericItem();
              dec.DecodeType(theValue, true);
              del = theValue;
            }
            catch (Exception e_inner)
            {
              Asn1Exception.AppendContext(e_inner, "del", "ItsXferGatewayCredentialGenericItem", "del", "ItsXferGatewayCredentialGenericItem", false);
              throw;
            }
          break;
          default:
           // An element name that is not one of the four alternatives is rejected, and the name is
           // quoted in the message, for example ": 'foo'".
           throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '"+tmp+"'");
        }
        // The closing tag must match the alternative element that was opened, followed by the
        // outer closing tag when one was read.
        dec.EndTag(tmp);
        if (!decodeContentOnly)  dec.EndTag("ItsXferGatewayCredentialRequest");
      }
      catch (Asn1Exception e)
      {
        // This catch handles only Asn1Exception, so other exception types leave DecodeXer without
        // this type's context being added, unlike the other methods here.
        Asn1Exception.AppendContext(e, "", "ItsXferGatewayCredentialRequest", null, "ItsXferGatewayCredentialRequest", false);
        throw;
      }
    }
  }
}
