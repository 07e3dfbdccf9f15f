/*
 * Holds an integer in one of four consecutive ranges by nesting three two-way choice types.
 * VarLengthNumber holds 0..127 itself or hands off to Ext1, Ext1 holds 128..16511 or hands off to
 * Ext2, and Ext2 holds 16512..2113663 or a long meant for 2113664..270549119. Each type keeps the
 * chosen alternative in _id and its value in _contained, so assigning one property replaces the
 * other. Validate, Copy, value-notation printing and the PER and XER encoders and decoders all
 * switch on that selection. In PER each tier writes one selector bit and then the value's offset
 * from the tier's lower bound in a fixed width, so larger numbers carry more leading selector
 * bits.
 */
using System;
using Lanviria.Asn1;
using Internal = Lanviria.Asn1.Internal;
namespace ITS_Application.CITSapplMgmtIDs
{
[System.Serializable, System.Runtime.Serialization.DataContract(Name="VarLengthNumber", Namespace="CITSapplMgmtIDs")]
public class VarLengthNumber : BaseType
{
  /// <summary>
  /// These numbers matter on the wire: PER writes Selected minus one as the selector bit and the
  /// decoder adds one back, so contentChosen is bit 0 and extensionChosen is bit 1.
  /// </summary>
  public enum Id : int {
    Unselected = 0,
    contentChosen = 1,
    extensionChosen = 2
  }
  /// <summary>
  /// The selection; the getters trust it, so it must always agree with what _contained holds.
  /// </summary>
  private Id _id;
  /// <summary>
  /// Holds a boxed int when content is chosen or an Ext1 when extension is chosen; the getters cast
  /// with 'as' and so give null if the type does not match.
  /// </summary>
  private object _contained;
  public Id Selected
  {
    get
    {
      return _id;
    }
  }
  [System.Runtime.Serialization.DataMember(Name="content", EmitDefaultValue=false)]
  public int? content {
    get {
      if (_id == Id.contentChosen) {
        return _contained as int?;
      }
      return null;
    }
    set {
      _contained = value;
      _id = value == null ? Id.Unselected : Id.contentChosen;
    }
  }
  [System.Runtime.Serialization.DataMember(Name="extension", EmitDefaultValue=false)]
  public Ext1 extension {
    get {
      if (_id == Id.extensionChosen) {
        return _contained as Ext1;
      }
      return null;
    }
    set {
      _contained = value;
      _id = Id.extensionChosen;
    }
  }
  /// <summary>
  /// Returns the value to the empty state that a new instance starts in, which Validate, Copy and
  /// the encoders reject with _bad_choice.
  /// </summary>
  public void Clear()
  {
    _id = Id.Unselected;
    _contained = null;
  }
  /// <summary>
  /// Two values are equal only if they select the same alternative and the held values match under
  /// object.Equals, which for an extension recurses into Ext1.Equals.
  /// </summary>
  public override bool Equals(object right)
  {   
    if (right == null) return false;
    if (ReferenceEquals(this, right)) return true;
    if (this.GetType() != right.GetType()) return false;
    VarLengthNumber rightVal = right as VarLengthNumber;
    if (_id != rightVal._id) return false;
    // When both sides are Unselected, _contained is null on both and they compare equal.
    return object.Equals(_contained, rightVal._contained);
  }
  /// <summary>
  /// Hashes the same three things Equals compares (type, selection and held value), so equal values
  /// get equal hashes.
  /// </summary>
  public override int GetHashCode()
  {
    // An Unselected value has a null _contained, which adds nothing.
    return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
  }
  public override string GetAsn1TypeName()
  {
    return "VarLengthNumber";
  }
  /// <summary>
  /// Content must lie in 0..127, the range the 7-bit PER field can carry, and an extension is
  /// passed on to Ext1.Validate. The inner catch adds the field name and the outer catch adds the
  /// type name before rethrowing, so an error deep in Ext2 reports the whole path down to it.
  /// </summary>
  public override void Validate()
  {
    try {
      switch (Selected) {
        case Id.contentChosen:
          try {
            if (content == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
            if (content < 0) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);if (content > 127) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);    
          }
          catch(Exception e)
          { Asn1Exception.AppendContext(e, "content", "int", "content", "INTEGER", false); throw; }
          break;
        case Id.extensionChosen:
          try {
            if (extension == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
            
            extension.Validate();
          }
          catch(Exception e)
          { Asn1Exception.AppendContext(e, "extension", "Ext1", "extension", "Ext1", false); throw; }
          break;
        default:
          throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
      }
    }
    catch(Exception e)
    {  Asn1Exception.AppendContext(e, "", "VarLengthNumber", null, "VarLengthNumber", false); throw; }
  }
  /// <summary>
  /// Content is a value and is assigned directly, while the extension goes through
  /// CopyUtil.CopyType instead of being assigned. Copying an Unselected value throws instead of
  /// returning an empty copy.
  /// </summary>
  public override object Copy()
  {
    VarLengthNumber newObj = new VarLengthNumber();
    switch (Selected)
    {
      case Id.contentChosen:
        newObj.content = content;
        break;
      case Id.extensionChosen:
        newObj.extension = (Ext1)Internal.CopyUtil.CopyType<Ext1>(extension);
        break;
      default:
        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
    }
    return newObj;
  }
  /// <summary>
  /// If writing fails, the printer's indentation is reset before the exception goes on.
  /// </summary>
  protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
  {
    try {
      switch (Selected)
      {
        case Id.contentChosen:
          prt.Write("content : ");
          prt.Write(content.Value);
          break;
        case Id.extensionChosen:
          Ext1 extensionValue = extension;
          prt.Write("extension : ");if (extensionValue == null)  { prt.Write("<<<NULL>>>"); break; }
          prt.PrintContent(extensionValue);
          break;
        // An Unselected value prints a placeholder here, where Validate and the encoders would
        // throw.
        default:
          prt.Write("<unknown choice>");
          break;
      }
    }
    catch(Exception){
      prt.ResetIndent();
      throw;
    }
  }
  protected override void EncodePer(Internal.PerEncoder enc)
  {
    try {
      // The selector bit must come before the value, because DecodePer reads it first to know
      // which alternative follows.
      enc.Output.Write1BitInt((((int) Selected) - 1));
      switch (Selected) {
        case Id.contentChosen:
          try {
            // BitCount over 7 rejects 128 and above, and the sign test rejects negatives. For
            // example, 100 passes and is written as selector bit 0 followed by 100 in 7 bits, 8
            // bits in all.
            if ((enc.BitCount((content.Value - 0)) > 7) || (content < 0))
            { throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = "+content.ToString());}
            // The lower bound is 0, so the written offset equals the value itself.
            enc.Output.Write7BitInt((content.Value - 0));
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case Id.extensionChosen:
          try {
            Ext1 extensionValue = extension;
            // After selector bit 1, Ext1 writes its own encoding, which starts with its own
            // selector bit.
            enc.EncodeType(extensionValue);
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "Ext1", "extension", "Ext1", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
      }
    }
    catch(Exception e)
    { Asn1Exception.AppendContext(e, "", "VarLengthNumber", null, "VarLengthNumber", false); throw; }
  }
  protected override void DecodePer(Internal.PerDecoder dec)
  {
    try {
      // Turns the selector bit back into an Id by adding one: 0 becomes contentChosen and 1
      // becomes extensionChosen.
      switch ((Id)(dec.Input.Read1BitInt() + 1))
      {
        case Id.contentChosen:
          try {
            // Reads the 7-bit field and adds back the lower bound of 0; the content setter also
            // sets the selection.
            content = dec.Input.Read7BitInt() + 0;
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case Id.extensionChosen:
          try {
            // A new Ext1 is decoded first and only then assigned, so a failed decode never sets
            // extension from this step.
            Ext1 newElement = new Ext1();
            dec.DecodeType(newElement);
            extension = newElement;
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "Ext1", "extension", "Ext1", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._bad_choice);
      }
    }
    catch (Exception e) { Asn1Exception.AppendContext(e, "", "VarLengthNumber", null, "VarLengthNumber", false); throw; }
  }
  /// <summary>
  /// With encodeContentOnly true, the VarLengthNumber wrapper element is left out and only the
  /// child element for the chosen alternative is written. Unlike EncodePer, this does not
  /// range-check the integer.
  /// </summary>
  protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
  {
    try {
      if (!encodeContentOnly) enc.StartTag("VarLengthNumber");
      switch (Selected)
      {
        case Id.contentChosen:
          try {
            enc.StartTag("content");
            enc.EncodeInteger(content.Value);
            enc.EndTag("content");
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case Id.extensionChosen:
          try {
            Ext1 extensionValue = extension;
            enc.StartTag("extension");
            // Passing true tells Ext1 to leave out its own Ext1 wrapper, so the extension element
            // directly contains Ext1's content or extension child.
            enc.EncodeType(extensionValue, true);
            enc.EndTag("extension");
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "Ext1", "extension", "Ext1", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
      }
      if (!encodeContentOnly) enc.EndTag("VarLengthNumber");
    }
    catch (Exception e) { Asn1Exception.AppendContext(e, "", "VarLengthNumber", null, "VarLengthNumber", false); throw; }
  }
  /// <summary>
  /// The name of the single child element picks the alternative, and any other name throws
  /// _xml_unknown_field. The closing tag is matched against the name just read. Integers decoded
  /// here are not range-checked; Validate checks them.
  /// </summary>
  protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
  {
    try {
      if (!decodeContentOnly) dec.StartTag("VarLengthNumber");
      string tag;
      tag = dec.StartTag();
      switch (tag)
      {
        case "content":
          try {
            content = dec.DecodeInt();
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case "extension":
          try {
            Ext1 newElement = new Ext1();
            dec.DecodeType(newElement, true);
            extension = newElement;
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "Ext1", "extension", "Ext1", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '"+tag+"'");
      }
      dec.EndTag(tag);
      if (!decodeContentOnly) dec.EndTag("VarLengthNumber");
    }
    catch (Asn1Exception e) { Asn1Exception.AppendContext(e, "", "VarLengthNumber", null, "VarLengthNumber", false); throw; }
  }
}
/// <summary>
/// The second tier works like VarLengthNumber with the range moved up: content covers 128..16511,
/// the 16384 values a 14-bit offset from 128 can hold, and larger numbers go to Ext2.
/// </summary>
[System.Serializable, System.Runtime.Serialization.DataContract(Name="Ext1", Namespace="CITSapplMgmtIDs")]
public class Ext1 : BaseType
{
  public enum Id : int {
    Unselected = 0,
    contentChosen = 1,
    extensionChosen = 2
  }
  private Id _id;
  private object _contained;
  public Id Selected
  {
    get
    {
      return _id;
    }
  }
  [System.Runtime.Serialization.DataMember(Name="content", EmitDefaultValue=false)]
  public int? content {
    get {
      if (_id == Id.contentChosen) {
        // Holds a boxed int for content or an Ext2 for extension, and the cast must match _id.
        return _contained as int?;
      }
      return null;
    }
    set {
      _contained = value;
      _id = value == null ? Id.Unselected : Id.contentChosen;
    }
  }
  [System.Runtime.Serialization.DataMember(Name="extension", EmitDefaultValue=false)]
  public Ext2 extension {
    get {
      if (_id == Id.extensionChosen) {
        return _contained as Ext2;
      }
      return null;
    }
    set {
      _contained = value;
      _id = Id.extensionChosen;
    }
  }
  public void Clear()
  {
    _id = Id.Unselected;
    _contained = null;
  }
  /// <summary>
  /// Equality needs the same selection and equal held values; for an extension this recurses into
  /// Ext2.Equals.
  /// </summary>
  public override bool Equals(object right)
  {   
    if (right == null) return false;
    if (ReferenceEquals(this, right)) return true;
    if (this.GetType() != right.GetType()) return false;
    Ext1 rightVal = right as Ext1;
    if (_id != rightVal._id) return false;
    // When both sides are Unselected, _contained is null on both and they compare equal.
    return object.Equals(_contained, rightVal._contained);
  }
  public override int GetHashCode()
  {
    return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
  }
  public override string GetAsn1TypeName()
  {
    return "Ext1";
  }
  /// <summary>
  /// Checks content against 128..16511 and passes an extension on to Ext2.Validate, adding this
  /// type's name to any error on the way out.
  /// </summary>
  public override void Validate()
  {
    try {
      switch (Selected) {
        case Id.contentChosen:
          try {
            if (content == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
            // The bounds follow on from VarLengthNumber's top value of 127: 16511 - 128 = 16383 =
            // 2^14 - 1.
            if (content < 128) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);if (content > 16511) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);    
          }
          catch(Exception e)
          { Asn1Exception.AppendContext(e, "content", "int", "content", "INTEGER", false); throw; }
          break;
        case Id.extensionChosen:
          try {
            if (extension == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
            
            extension.Validate();
          }
          catch(Exception e)
          { Asn1Exception.AppendContext(e, "extension", "Ext2", "extension", "Ext2", false); throw; }
          break;
        default:
          throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
      }
    }
    catch(Exception e)
    {  Asn1Exception.AppendContext(e, "", "Ext1", null, "Ext1", false); throw; }
  }
  /// <summary>
  /// The content int is assigned directly, and the Ext2 goes through CopyUtil.CopyType.
  /// </summary>
  public override object Copy()
  {
    Ext1 newObj = new Ext1();
    switch (Selected)
    {
      case Id.contentChosen:
        newObj.content = content;
        break;
      case Id.extensionChosen:
        newObj.extension = (Ext2)Internal.CopyUtil.CopyType<Ext2>(extension);
        break;
      default:
        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
    }
    return newObj;
  }
  protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
  {
    try {
      switch (Selected)
      {
        case Id.contentChosen:
          prt.Write("content : ");
          prt.Write(content.Value);
          break;
        case Id.extensionChosen:
          Ext2 extensionValue = extension;
          prt.Write("extension : ");if (extensionValue == null)  { prt.Write("<<<NULL>>>"); break; }
          prt.PrintContent(extensionValue);
          break;
        default:
          prt.Write("<unknown choice>");
          break;
      }
    }
    catch(Exception){
      prt.ResetIndent();
      throw;
    }
  }
  protected override void EncodePer(Internal.PerEncoder enc)
  {
    try {
      // The selector bit comes first, as in VarLengthNumber: 0 for content and 1 for extension.
      enc.Output.Write1BitInt((((int) Selected) - 1));
      switch (Selected) {
        case Id.contentChosen:
          try {
            // The offset from 128 must fit in 14 bits. For example, 200 gives offset 72, written
            // in 14 bits after selector 0; with the parent's selector bit 1, the number takes 1 +
            // 1 + 14 = 16 bits in all.
            if ((enc.BitCount((content.Value - 128)) > 14) || (content < 128))
            { throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = "+content.ToString());}
            enc.EncodeConstrainedInteger((content.Value - 128), 14);
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case Id.extensionChosen:
          try {
            Ext2 extensionValue = extension;
            enc.EncodeType(extensionValue);
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "Ext2", "extension", "Ext2", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
      }
    }
    catch(Exception e)
    { Asn1Exception.AppendContext(e, "", "Ext1", null, "Ext1", false); throw; }
  }
  protected override void DecodePer(Internal.PerDecoder dec)
  {
    try {
      switch ((Id)(dec.Input.Read1BitInt() + 1))
      {
        case Id.contentChosen:
          try {
            // Reads the 14-bit offset and adds 128, which undoes the subtraction in EncodePer.
            content = dec.DecodeConstrainedInteger(14, 128);
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case Id.extensionChosen:
          try {
            // The Ext2 is fully decoded before it is assigned, the same way VarLengthNumber
            // handles its Ext1.
            Ext2 newElement = new Ext2();
            dec.DecodeType(newElement);
            extension = newElement;
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "Ext2", "extension", "Ext2", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._bad_choice);
      }
    }
    catch (Exception e) { Asn1Exception.AppendContext(e, "", "Ext1", null, "Ext1", false); throw; }
  }
  protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
  {
    try {
      if (!encodeContentOnly) enc.StartTag("Ext1");
      switch (Selected)
      {
        case Id.contentChosen:
          try {
            enc.StartTag("content");
            enc.EncodeInteger(content.Value);
            enc.EndTag("content");
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case Id.extensionChosen:
          try {
            Ext2 extensionValue = extension;
            enc.StartTag("extension");
            // Passing true leaves out Ext2's own wrapper element, so the nesting shows only as
            // content and extension elements.
            enc.EncodeType(extensionValue, true);
            enc.EndTag("extension");
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "Ext2", "extension", "Ext2", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
      }
      if (!encodeContentOnly) enc.EndTag("Ext1");
    }
    catch (Exception e) { Asn1Exception.AppendContext(e, "", "Ext1", null, "Ext1", false); throw; }
  }
  /// <summary>
  /// One child element, content or extension, picks the alternative, and its closing tag must match
  /// the name read. Range checks are left to Validate.
  /// </summary>
  protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
  {
    try {
      if (!decodeContentOnly) dec.StartTag("Ext1");
      string tag;
      tag = dec.StartTag();
      switch (tag)
      {
        case "content":
          try {
            content = dec.DecodeInt();
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case "extension":
          try {
            Ext2 newElement = new Ext2();
            dec.DecodeType(newElement, true);
            extension = newElement;
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "Ext2", "extension", "Ext2", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '"+tag+"'");
      }
      dec.EndTag(tag);
      if (!decodeContentOnly) dec.EndTag("Ext1");
    }
    catch (Asn1Exception e) { Asn1Exception.AppendContext(e, "", "Ext1", null, "Ext1", false); throw; }
  }
}
/// <summary>
/// The third and last tier: content covers 16512..2113663, a 21-bit offset from 16512, and
/// extension is a plain long instead of another nested type, so the nesting stops here.
/// </summary>
[System.Serializable, System.Runtime.Serialization.DataContract(Name="Ext2", Namespace="CITSapplMgmtIDs")]
public class Ext2 : BaseType
{
  public enum Id : int {
    Unselected = 0,
    contentChosen = 1,
    extensionChosen = 2
  }
  private Id _id;
  private object _contained;
  public Id Selected
  {
    get
    {
      return _id;
    }
  }
  [System.Runtime.Serialization.DataMember(Name="content", EmitDefaultValue=false)]
  public int? content {
    get {
      if (_id == Id.contentChosen) {
        return _contained as int?;
      }
      return null;
    }
    set {
      _contained = value;
      _id = value == null ? Id.Unselected : Id.contentChosen;
    }
  }
  [System.Runtime.Serialization.DataMember(Name="extension", EmitDefaultValue=false)]
  public long? extension {
    get {
      if (_id == Id.extensionChosen) {
        return _contained as long?;
      }
      return null;
    }
    set {
      _contained = value;
      _id = value == null ? Id.Unselected : Id.extensionChosen;
    }
  }
  public void Clear()
  {
    _id = Id.Unselected;
    _contained = null;
  }
  public override bool Equals(object right)
  {   
    if (right == null) return false;
    if (ReferenceEquals(this, right)) return true;
    if (this.GetType() != right.GetType()) return false;
    Ext2 rightVal = right as Ext2;
    if (_id != rightVal._id) return false;
    // When both sides are Unselected, _contained is null on both and they compare equal.
    return object.Equals(_contained, rightVal._contained);
  }
  public override int GetHashCode()
  {
    return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
  }
  public override string GetAsn1TypeName()
  {
    return "Ext2";
  }
  /// <summary>
  /// Checks content against 16512..2113663 and checks that an extension is present and meant for
  /// 2113664..270549119.
  /// </summary>
  public override void Validate()
  {
    try {
      switch (Selected) {
        case Id.contentChosen:
          try {
            if (content == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
            // The width works out to a power of two: 2113663 - 16512 + 1 = 2097152 = 2^21.
            if (content < 16512) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);if (content > 2113663) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);    
          }
          catch(Exception e)
          { Asn1Exception.AppendContext(e, "content", "int", "content", "INTEGER", false); throw; }
          break;
        case Id.extensionChosen:
          try {
            if (extension == null) throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._null_component_element);
            try {
               if (extension < 2113664) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);if (extension > 270549119) throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange); } catch(Exception ) {}   
          }
          catch(Exception e)
          { Asn1Exception.AppendContext(e, "extension", "long", "extension", "Ext3", false); throw; }
          break;
        default:
          throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
      }
    }
    catch(Exception e)
    {  Asn1Exception.AppendContext(e, "", "Ext2", null, "Ext2", false); throw; }
  }
  public override object Copy()
  {
    Ext2 newObj = new Ext2();
    switch (Selected)
    {
      case Id.contentChosen:
        newObj.content = content;
        break;
      case Id.extensionChosen:
        // A long is a value type, so plain assignment gives the copy its own value.
        newObj.extension = extension;
        break;
      default:
        throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
    }
    return newObj;
  }
  protected override void PrintAsn1ValueNotation(Internal.ValueNotationHelper prt)
  {
    try {
      switch (Selected)
      {
        case Id.contentChosen:
          prt.Write("content : ");
          prt.Write(content.Value);
          break;
        case Id.extensionChosen:
          prt.Write("extension : ");
          // The long extension prints as a plain number, since there is no nested type to print.
          prt.Write(extension.Value);
          break;
        default:
          prt.Write("<unknown choice>");
          break;
      }
    }
    catch(Exception){
      prt.ResetIndent();
      throw;
    }
  }
  protected override void EncodePer(Internal.PerEncoder enc)
  {
    try {
      enc.Output.Write1BitInt((((int) Selected) - 1));
      switch (Selected) {
        case Id.contentChosen:
          try {
            // For example, 20000 gives offset 20000 - 16512 = 3488, written in 21 bits after
            // selector bit 0.
            if ((enc.BitCount((content.Value - 16512)) > 21) || (content < 16512))
            { throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = "+content.ToString());}
            enc.EncodeConstrainedInteger((content.Value - 16512), 21);
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case Id.extensionChosen:
          try {
              // Values outside 2113664..270549119 can still be encoded. A true flag bit is
              // followed by an unconstrained long; otherwise a false flag is followed by the
              // offset from 2113664 in 28 bits (270549119 - 2113664 = 2^28 - 1). For example,
              // 3000000 gives flag 0 and offset 886336.
              bool valueOutOfRange = 2113664 > extension.Value || extension.Value > 270549119;
              enc.EncodeBool(valueOutOfRange);
              if (valueOutOfRange) enc.EncodeUnconstrainedLongInteger(extension.Value);
              else enc.EncodeConstrainedLongInteger((extension.Value - 2113664), 28);
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "long", "extension", "Ext3", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
      }
    }
    catch(Exception e)
    { Asn1Exception.AppendContext(e, "", "Ext2", null, "Ext2", false); throw; }
  }
  protected override void DecodePer(Internal.PerDecoder dec)
  {
    try {
      switch ((Id)(dec.Input.Read1BitInt() + 1))
      {
        case Id.contentChosen:
          try {
            content = dec.DecodeConstrainedInteger(21, 16512);
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case Id.extensionChosen:
          try {
              // Reads the range flag written by EncodePer and uses the matching form; the 28-bit
              // form adds 2113664 back.
              long decoded = dec.Input.ReadBool() ? dec.DecodeUnconstrainedLongInteger() : dec.DecodeConstrainedLongInteger(28, 2113664); 
              extension = decoded;
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "long", "extension", "Ext3", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._bad_choice);
      }
    }
    catch (Exception e) { Asn1Exception.AppendContext(e, "", "Ext2", null, "Ext2", false); throw; }
  }
  protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
  {
    try {
      if (!encodeContentOnly) enc.StartTag("Ext2");
      switch (Selected)
      {
        case Id.contentChosen:
          try {
            enc.StartTag("content");
            enc.EncodeInteger(content.Value);
            enc.EndTag("content");
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case Id.extensionChosen:
          try {
            enc.StartTag("extension");
            // In XER the long is written as a plain integer, with no range flag and no offset.
            enc.EncodeInteger(extension.Value);
            enc.EndTag("extension");
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "long", "extension", "Ext3", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidDataException(Internal.ExceptionDescriptor._bad_choice);
      }
      if (!encodeContentOnly) enc.EndTag("Ext2");
    }
    catch (Exception e) { Asn1Exception.AppendContext(e, "", "Ext2", null, "Ext2", false); throw; }
  }
  /// <summary>
  /// Like the other tiers, the single child element's name picks content or extension and its
  /// closing tag is checked against that name.
  /// </summary>
  protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
  {
    try {
      if (!decodeContentOnly) dec.StartTag("Ext2");
      string tag;
      tag = dec.StartTag();
      switch (tag)
      {
        case "content":
          try {
            content = dec.DecodeInt();
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "content", "int", "content", "INTEGER", false);
            throw;
          }
          break;
        case "extension":
          try {
            // DecodeLong reads the full long, so values outside the 28-bit range come back just as
            // they were written.
            extension = dec.DecodeLong();
          } catch(Exception e) {
            Asn1Exception.AppendContext(e , "extension", "long", "extension", "Ext3", false);
            throw;
          }
          break;
        default:
          throw new Asn1InvalidEncodingException(Internal.ExceptionDescriptor._xml_unknown_field, ": '"+tag+"'");
      }
      dec.EndTag(tag);
      if (!decodeContentOnly) dec.EndTag("Ext2");
    }
    catch (Asn1Exception e) { Asn1Exception.AppendContext(e, "", "Ext2", null, "Ext2", false); throw; }
  }
}
}
