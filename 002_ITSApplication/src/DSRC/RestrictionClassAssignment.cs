/*
 * Holds one ASN.1 constructed value that pairs an integer id with a list of user types, and gives
 * it value equality, hashing, deep copy, constraint checks, value-notation printing, and PER and
 * XER encoding and decoding. Every encoder and decoder handles id first and users second, so both
 * sides must keep that order. Each step sits in nested try/catch blocks: the inner block appends
 * the field's context to the exception, the outer block appends the type's context, and both
 * rethrow it.
 */
namespace ITS_Application.DSRC {
  using System;
  using Lanviria.Asn1;
  using System.Runtime.Serialization;
  using Lanviria.Asn1.Internal;

  [Serializable()]
  [DataContract(Namespace = "DSRC", Name = "RestrictionClassAssignment")]
  public class RestrictionClassAssignment : BaseType {
    /// <summary>
    /// Validate accepts 0 to 255, and PER writes the value as a single 8-bit field.
    /// </summary>
    [DataMember(Name = "id", IsRequired = true)]
    public System.Int32 id
    { get; set; }

    /// <summary>
    /// Required: Validate rejects null, and both encoders call methods on it directly.
    /// </summary>
    [DataMember(Name = "users", IsRequired = true)]
    public RestrictionUserTypeList users
    { get; set; }

    /// <summary>
    /// Equal only when the runtime types match, the ids match and the users lists match element by
    /// element; two null lists count as equal, and a null list never equals a non-null one.
    /// </summary>
    public override bool Equals(object right) {
      if (right == null) return false;

      if (object.ReferenceEquals(this, right)) return true;

      // Exact type check, so a subclass instance never equals a base instance even with the same
      // fields.
      if (this.GetType() != right.GetType()) return false;

      RestrictionClassAssignment o = right as RestrictionClassAssignment;

      if (this.id != o.id) {
        return false;
      }

      if (  users != null ) {
        if (! Lanviria.Asn1.Internal.Comparer.CompareSeqOf<RestrictionUserType>(this.users, o.users))
          return false;
      }
      else {
        if (o.users != null) 
          return false;
      } // if (  users != null )

      return true;
    }

    /// <summary>
    /// Combines the type hash, the id hash and the element hash of users by XOR, so values that are
    /// equal under Equals get the same hash; a null list adds nothing.
    /// </summary>
    public override int GetHashCode() {
      int ret = this.GetType().GetHashCode();

      unchecked {

        ret = ret ^ this.id.GetHashCode();

        if (  users != null ) {
          ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf<RestrictionUserType>(this.users);
        } // if (  users != null )
      }

      return ret;

    } // GetHashCode

    public override string GetAsn1TypeName() {
      return "RestrictionClassAssignment";
    } // GetAsn1TypeName

    public override void Validate() {
      try {
        try {
          // Two separate bounds give the range 0..255: -1 fails here and 256 fails at the next
          // check.
          if (id < 0) {
            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
          }

          if (id > 255) {
            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
          }
        }
        catch (Exception e) {
          Asn1Exception.AppendContext(e, "id", "int", "id", "RestrictionClassID", false);
          throw;
        }

        try {
          if (  users == null ) {
            throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
          }
          // The elements are checked before the size, so a bad element is reported even when the
          // count is also out of range.
          users.Validate();

          // The list must hold 1 to 16 entries, so an empty list fails here.
          if (users.Count < 1) {
            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
          }
          if (users.Count > 16) {
            throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
          }
        }
        catch (Exception e) {
          Asn1Exception.AppendContext(e, "users", "RestrictionUserTypeList", "users", "RestrictionUserTypeList", false);
          throw;
        }
      }
      catch (Exception e) {
        Asn1Exception.AppendContext(e, "", "RestrictionClassAssignment", null, "RestrictionClassAssignment", false);
        throw;
      }
    } // Validate

    /// <summary>
    /// Deep copy: users is copied through its own Copy and is not shared; null stays null.
    /// </summary>
    public override Object Copy() {
      RestrictionClassAssignment ret = new RestrictionClassAssignment();
      ret.id = this.id;
      ret.users = (this.users != null) ? (RestrictionUserTypeList)this.users.Copy() : null;
      return ret;
    }

    /// <summary>
    /// Prints id and users inside one constructed value. If anything throws, the indent is reset so
    /// the helper can be reused, and the exception is rethrown.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) {
      try {
        prt.BeginConstructedValue();
        prt.WriteLine();
        prt.Write("id ");
        prt.Write(id);

        // A local snapshot, so the null check and the print both see the same reference.
        RestrictionUserTypeList immutableusers = this.users;
        prt.WriteLine(",");
        prt.Write("users ");
        if (  immutableusers == null ) {
          prt.Write("<<<NULL>>>");
        }
        else {
          immutableusers.PrintAsn1ValueNotation(prt);
        }    // users

        prt.EndConstructedValue();
      }
      catch (Exception) {
        prt.ResetIndent();
        throw;
      }
    } // PrintAsn1ValueNotation

    protected override void EncodePer(PerEncoder enc) {
      try {
        try {
          // Rejects negatives and any value whose bit count is above 8, which keeps id within what
          // the 8-bit write below can hold.
          if(enc.BitCount (id) > 8 || id < 0) {
            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + id.ToString ());
          }
          // The aligned variant pads to an octet boundary before the value; DecodePer skips the
          // same padding before it reads.
          if (enc.IsAligned) {
            enc.Output.WritePadding ();
          }
          enc.Output.Write8BitInt (this.id);
        }
        catch (Exception e) {
          Asn1Exception.AppendContext(e, "id", "int", "id", "RestrictionClassID", false);
          throw;
        }

        try {
          // The list writes its own length and elements; it is not null-checked here.
          this.users.EncodePer(enc);
        }
        catch (Exception e) {
          Asn1Exception.AppendContext(e, "users", "RestrictionUserTypeList", "users", "RestrictionUserTypeList", false);
          throw;
        }
      }
      catch (Exception e) {
        Asn1Exception.AppendContext(e, "", "RestrictionClassAssignment", null, "RestrictionClassAssignment", false);
        throw;
      }
    } // Encode

    /// <summary>
    /// Reads id and then users. Users is decoded into a fresh list and assigned only after it
    /// succeeds, so a failure leaves the earlier users reference in place.
    /// </summary>
    protected override void DecodePer(PerDecoder dec) {
      try {
        try {
          if (dec.IsAligned) {
            dec.Input.SkipPadding ();
          }
          this.id = dec.Input.Read8BitInt ();
        }
        catch (Exception e) {
          Asn1Exception.AppendContext(e, "id", "int", "id", "RestrictionClassID", false);
          throw;
        }


        try {
          RestrictionUserTypeList users_tempVar = new RestrictionUserTypeList();
          users_tempVar.DecodePer(dec);
          this.users = users_tempVar;
        }
        catch (Exception e) {
          Asn1Exception.AppendContext(e, "users", "RestrictionUserTypeList", "users", "RestrictionUserTypeList", false);
          throw;
        }
      }
      catch (Exception e) {
        Asn1Exception.AppendContext(e, "", "RestrictionClassAssignment", null, "RestrictionClassAssignment", false);
        throw;
      }
    } // Decode

    /// <summary>
    /// When encodeContentOnly is true, the caller supplies the enclosing element, so only the id
    /// and users children are written.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
      try {
        if (encodeContentOnly == false) {
          enc.StartTag("RestrictionClassAssignment");
        }

        try {
          enc.StartTag("id");
          enc.EncodeInteger((long)this.id);
          enc.EndTag("id");
        }
        catch (Exception e) {
          Asn1Exception.AppendContext(e, "id", "int", "id", "RestrictionClassID", false);
          throw;
        }

        try {
          enc.StartTag("users");
          // The list writes its content only; the users element around it supplies the tag.
          this.users.EncodeXer(enc, true);
          enc.EndTag("users");
        }
        catch (Exception e) {
          Asn1Exception.AppendContext(e, "users", "RestrictionUserTypeList", "users", "RestrictionUserTypeList", false);
          throw;
        }


        if (encodeContentOnly == false) 
          enc.EndTag("RestrictionClassAssignment");
      }
      catch (Exception e) {
        Asn1Exception.AppendContext(e, "", "RestrictionClassAssignment", null, "RestrictionClassAssignment", false);
        throw;
      }
    } // Encode

    /// <summary>
    /// Expects exactly id then users, in that order, inside the optional outer element.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
      try {
        if (decodeContentOnly == false) {
          dec.StartTag("RestrictionClassAssignment");
        }

        dec.StartTag("id");
        try {
          this.id = dec.DecodeInt();
        }
        catch (Exception e) {
          Asn1Exception.AppendContext(e, "id", "int", "id", "RestrictionClassID", false);
          throw;
        }
        dec.EndTag("id");

        dec.StartTag("users");
        try {
          RestrictionUserTypeList users_tempVar = new RestrictionUserTypeList();
          users_tempVar.DecodeXer(dec, true);
          this.users = users_tempVar;
        }
        catch (Exception e) {
          Asn1Exception.AppendContext(e, "users", "RestrictionUserTypeList", "users", "RestrictionUserTypeList", false);
          throw;
        }
        dec.EndTag("users");

        // Any child left after users is rejected, and the tag name read next appears in the
        // message.
        if (dec.HasMoreItems()) {
          throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        }

        if (decodeContentOnly == false) 
          dec.EndTag("RestrictionClassAssignment");
      }
      catch (Asn1Exception e) {
        // Only Asn1Exception gets the type context here; other exception types pass through
        // without it.
        Asn1Exception.AppendContext(e, "", "RestrictionClassAssignment", null, "RestrictionClassAssignment", false);
        throw;
      }
    } // Decode

  } // RestrictionClassAssignment
} // ITS_Application.DSRC
