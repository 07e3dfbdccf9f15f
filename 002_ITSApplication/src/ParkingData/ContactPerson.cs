/*
 * ContactPerson holds a contact record with ten optional members: two booleans, six strings and
 * two doubles. It converts the record to and from PER bit streams and XER XML, prints ASN.1 value
 * notation, validates it, copies it and compares it. A null member means "absent" everywhere: PER
 * sends a ten-bit presence map ahead of the values, XER leaves out the element, value notation
 * skips the line, and both decoders set absent members back to null. The encoders, the decoders,
 * Validate and the printer all visit the members in one fixed order, and each decoder depends on
 * that order matching its encoder. Each member step adds member context to a failure with
 * Asn1Exception.AppendContext, and an outer handler then adds the type name.
 */
using System;
namespace ITS_Application.ParkingData {
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using Lanviria.Asn1;
  /// <summary>
  /// Both a DataContract type and an Asn1 BaseType; the DataMember names are the ASN.1 component
  /// names, which the error context and XER tags below also use.
  /// </summary>
  [System.Serializable][DataContract(Namespace="ParkingData",Name="ContactPerson")] public class ContactPerson : Lanviria.Asn1.BaseType {
    [DataMember(Name="availableAllDay")]
    public System.Nullable<System.Boolean> availableAllDay { get; set; }
    [DataMember(Name="emailAddress")]
    public System.String emailAddress { get; set; }
    [DataMember(Name="faxNumber")]
    public System.String faxNumber { get; set; }
    [DataMember(Name="firstName")]
    public System.String firstName { get; set; }
    [DataMember(Name="name")]
    public System.String name { get; set; }
    [DataMember(Name="phoneNumber")]
    public System.String phoneNumber { get; set; }
    [DataMember(Name="position")]
    public System.String position { get; set; }
    /// <summary>
    /// publicField is serialized under the name "public", the same name used for its XER element
    /// and its ASN.1 error context.
    /// </summary>
    [DataMember(Name="public")]
    public System.Nullable<System.Boolean> publicField { get; set; }
    [DataMember(Name="validityStartOfPeriod")]
    public System.Nullable<System.Double> validityStartOfPeriod { get; set; }
    [DataMember(Name="validityEndOfPeriod")]
    public System.Nullable<System.Double> validityEndOfPeriod { get; set; }
    /// <summary>
    /// Value equality over all ten members: two absent members count as equal, and an absent member
    /// never equals a present one.
    /// </summary>
    public override bool Equals(object right) {
      if (right == null) return false;
      if ((object) this == right) return true;
      // Uses GetType rather than an is-check, so an instance of a derived class never equals a
      // plain ContactPerson, even when every member matches.
      if (base.GetType() != right.GetType()) return false;
      ContactPerson other = ((ContactPerson) right);
      if (this.availableAllDay.HasValue) {
        // The lifted != on bool? compares the two values; if the other side is null, it returns
        // true and the method returns false.
        if (this.availableAllDay != other.availableAllDay) return false;
      }
      else if (other.availableAllDay.HasValue) return false;
      if (this.emailAddress != null) {
        // String.Equals(string) is ordinal and case-sensitive, so "Ann" and "ann" are different
        // values here.
        if (!this.emailAddress.Equals(other.emailAddress)) return false;
      }
      else if (other.emailAddress != null) return false;
      if (this.faxNumber != null) {
        if (!this.faxNumber.Equals(other.faxNumber)) return false;
      }
      else if (other.faxNumber != null) return false;
      if (this.firstName != null) {
        if (!this.firstName.Equals(other.firstName)) return false;
      }
      else if (other.firstName != null) return false;
      if (this.name != null) {
        if (!this.name.Equals(other.name)) return false;
      }
      else if (other.name != null) return false;
      if (this.phoneNumber != null) {
        if (!this.phoneNumber.Equals(other.phoneNumber)) return false;
      }
      else if (other.phoneNumber != null) return false;
      if (this.position != null) {
        if (!this.position.Equals(other.position)) return false;
      }
      else if (other.position != null) return false;
      if (this.publicField.HasValue) {
        if (this.publicField != other.publicField) return false;
      }
      else if (other.publicField.HasValue) return false;
      if (this.validityStartOfPeriod.HasValue) {
        // The doubles are compared with Nullable.Equals, which delegates to Double.Equals, so two
        // NaN values compare equal here, whereas == would call them unequal.
        if (!this.validityStartOfPeriod.Equals(other.validityStartOfPeriod)) return false;
      }
      else if (other.validityStartOfPeriod.HasValue) return false;
      if (this.validityEndOfPeriod.HasValue) {
        if (!this.validityEndOfPeriod.Equals(other.validityEndOfPeriod)) return false;
      }
      else if (other.validityEndOfPeriod.HasValue) return false;
      return true;
    }
    /// <summary>
    /// Combines the type's hash with the hash of each present member by XOR. Objects that Equals
    /// accepts have the same type and the same present members with equal values, so they get the
    /// same hash. XOR also makes the result independent of the order in which members are combined.
    /// </summary>
    public override int GetHashCode() {
      int result = base.GetType().GetHashCode();
      if (this.availableAllDay.HasValue) result ^= this.availableAllDay.GetHashCode();
      if (this.emailAddress != null) result ^= this.emailAddress.GetHashCode();
      if (this.faxNumber != null) result ^= this.faxNumber.GetHashCode();
      if (this.firstName != null) result ^= this.firstName.GetHashCode();
      if (this.name != null) result ^= this.name.GetHashCode();
      if (this.phoneNumber != null) result ^= this.phoneNumber.GetHashCode();
      if (this.position != null) result ^= this.position.GetHashCode();
      if (this.publicField.HasValue) result ^= this.publicField.GetHashCode();
      if (this.validityStartOfPeriod.HasValue) result ^= this.validityStartOfPeriod.GetHashCode();
      if (this.validityEndOfPeriod.HasValue) result ^= this.validityEndOfPeriod.GetHashCode();
      return result;
    }
    /// <summary>
    /// Returns the ASN.1 type name, the same text used as the XER wrapper tag and in the outer
    /// error context of each method.
    /// </summary>
    public override string GetAsn1TypeName() {
      return "ContactPerson";
    }
    /// <summary>
    /// Checks each present string member with the validator and metadata S0, the same metadata the
    /// PER encoder and decoder pass for these strings. The nullable members only read HasValue and
    /// impose no constraint.
    /// </summary>
    public override void Validate() {
      try {
      {
        try 
        {
          // Gets a value indicating whether the ASN.1 bool value is present.
          _ = this.availableAllDay.HasValue;
        } 
        catch (Exception ex) {
          // Each inner handler adds the member's C# path, C# type, ASN.1 name and ASN.1 type, then
          // rethrows with a bare throw so the original stack trace is kept.
          Asn1Exception.AppendContext(ex, "availableAllDay.Value", "bool", "availableAllDay", "BOOLEAN", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Null strings are skipped because an absent optional member has no value to check.
          if (this.emailAddress != null) Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.emailAddress, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "emailAddress", "string", "emailAddress", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          if (this.faxNumber != null) Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.faxNumber, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "faxNumber", "string", "faxNumber", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          if (this.firstName != null) Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.firstName, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "firstName", "string", "firstName", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          if (this.name != null) Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          if (this.phoneNumber != null) Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.phoneNumber, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "phoneNumber", "string", "phoneNumber", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          if (this.position != null) Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.position, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "position", "string", "position", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Gets a value indicating whether the ASN.1 bool value is present.
          _ = this.publicField.HasValue;
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "publicField.Value", "bool", "public", "BOOLEAN", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Gets a value indicating whether the ASN.1 real number value is present.
          _ = this.validityStartOfPeriod.HasValue;
        } 
        catch (Exception ex) {
          // The error context gives the C# type as double and the ASN.1 type as DateTime, so
          // messages about this member show both.
          Asn1Exception.AppendContext(ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Gets a value indicating whether the ASN.1 real number value is present.
          _ = this.validityEndOfPeriod.HasValue;
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
          throw ;
        } 
      }
      } 
      catch (Exception ex) {
        // The outer handler appends the type-level context after any member context, so a failure
        // in firstName ends up carrying both the firstName entry and the ContactPerson entry.
        Asn1Exception.AppendContext(ex, "", "ContactPerson", null, "ContactPerson", false);
        throw ;
      } 
    }
    /// <summary>
    /// Member-wise copy. Every member is a string or a nullable value type, and strings are
    /// immutable, so assigning a member on the copy never changes the original.
    /// </summary>
    public override object Copy() {
      return new ContactPerson
      {
        availableAllDay = this.availableAllDay, 
        emailAddress = this.emailAddress, 
        faxNumber = this.faxNumber, 
        firstName = this.firstName, 
        name = this.name, 
        phoneNumber = this.phoneNumber, 
        position = this.position, 
        publicField = this.publicField, 
        validityStartOfPeriod = this.validityStartOfPeriod, 
        validityEndOfPeriod = this.validityEndOfPeriod
      };
    } // Copy
    /// <summary>
    /// Writes ASN.1 value notation between BeginConstructedValue and EndConstructedValue, one
    /// present member per line, skipping absent ones.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
      try {
            // first records whether any member has been written yet, so a comma goes before every
            // printed member except the first. For example, with only name and position set, name
            // starts a line with no comma, and "," is written before the line for position.
            bool first = true;
            
            prt.BeginConstructedValue();
            {
              // Each member is read into a local once, and only that local is tested and printed.
              System.Nullable<System.Boolean> value = this.availableAllDay;
              if (value.HasValue) {
                // availableAllDay is the first candidate, so when present it is always printed
                // first and never needs a comma; the first flag is not checked here.
                prt.WriteLine();
                first = false;
                
                prt.Write("availableAllDay ");
                // Booleans are printed as ASN.1's TRUE or FALSE, not as C#'s True or False.
                prt.Write(value.Value ? "TRUE" : "FALSE");
              }
            }
            {
              System.String value = this.emailAddress;
              if (value != null) {
                prt.WriteLine(first ? "" : ",");
                first = false;
                
                prt.Write("emailAddress ");
                prt.PrintString(value);
              }
            }
            {
              System.String value = this.faxNumber;
              if (value != null) {
                prt.WriteLine(first ? "" : ",");
                first = false;
                
                prt.Write("faxNumber ");
                prt.PrintString(value);
              }
            }
            {
              System.String value = this.firstName;
              if (value != null) {
                prt.WriteLine(first ? "" : ",");
                first = false;
                
                prt.Write("firstName ");
                prt.PrintString(value);
              }
            }
            {
              System.String value = this.name;
              if (value != null) {
                prt.WriteLine(first ? "" : ",");
                first = false;
                
                prt.Write("name ");
                prt.PrintString(value);
              }
            }
            {
              System.String value = this.phoneNumber;
              if (value != null) {
                prt.WriteLine(first ? "" : ",");
                first = false;
                
                prt.Write("phoneNumber ");
                prt.PrintString(value);
              }
            }
            {
              System.String value = this.position;
              if (value != null) {
                prt.WriteLine(first ? "" : ",");
                first = false;
                
                prt.Write("position ");
                prt.PrintString(value);
              }
            }
            {
              System.Nullable<System.Boolean> value = this.publicField;
              if (value.HasValue) {
                prt.WriteLine(first ? "" : ",");
                first = false;
                
                prt.Write("public ");
                prt.Write(value.Value ? "TRUE" : "FALSE");
              }
            }
            {
              System.Nullable<System.Double> value = this.validityStartOfPeriod;
              if (value.HasValue) {
                prt.WriteLine(first ? "" : ",");
                first = false;
                
                prt.Write("validityStartOfPeriod ");
                // Doubles go through PrintDouble, the same formatting used for validityEndOfPeriod
                // below.
                prt.PrintDouble(value.Value);
              }
            }
            {
              System.Nullable<System.Double> value = this.validityEndOfPeriod;
              if (value.HasValue) {
                prt.WriteLine(first ? "" : ",");
                first = false;
                
                prt.Write("validityEndOfPeriod ");
                prt.PrintDouble(value.Value);
              }
            }
            prt.EndConstructedValue();
          } // try
      catch {
        // Resets the helper's indentation before rethrowing, so a failure partway through does not
        // leave the indentation from BeginConstructedValue in effect for later output.
        prt.ResetIndent();
        throw;
      } // catch
    } // PrintAsn1ValueNotation
    /// <summary>
    /// PER layout: a ten-bit presence map, followed by the value of each present member in the same
    /// order as its bit. DecodePer reads this exact layout, so reordering members or bits here
    /// needs the same change there.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
      try {
      {
        // Two bytes hold the ten presence bits, most significant bit first. Byte 0 covers
        // availableAllDay (0x80) through publicField (0x01); byte 1 holds validityStartOfPeriod
        // (0x80) and validityEndOfPeriod (0x40), and its low six bits stay zero.
        Byte[] presenceBits = new Byte[2];
        presenceBits[0] |= (Byte) (this.availableAllDay.HasValue ? 0x80 : 0);
        presenceBits[0] |= (Byte) (this.emailAddress != null ? 0x40 : 0);
        presenceBits[0] |= (Byte) (this.faxNumber != null ? 0x20 : 0);
        presenceBits[0] |= (Byte) (this.firstName != null ? 0x10 : 0);
        presenceBits[0] |= (Byte) (this.name != null ? 0x08 : 0);
        presenceBits[0] |= (Byte) (this.phoneNumber != null ? 0x04 : 0);
        presenceBits[0] |= (Byte) (this.position != null ? 0x02 : 0);
        presenceBits[0] |= (Byte) (this.publicField.HasValue ? 0x01 : 0);
        presenceBits[1] |= (Byte) (this.validityStartOfPeriod.HasValue ? 0x80 : 0);
        presenceBits[1] |= (Byte) (this.validityEndOfPeriod.HasValue ? 0x40 : 0);
        // Writes ten of the sixteen bits, starting at offset 0. Example: with only emailAddress
        // and validityEndOfPeriod set, byte 0 is 0x40 and byte 1 is 0x40, so the bits written are
        // 0100000001.
        enc.Output.WriteBits(presenceBits, 0, 10);
      }
      { 
        try 
        {
          // Encodes bool value
          if (this.availableAllDay.HasValue) enc.EncodeBool(this.availableAllDay.Value);
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "availableAllDay.Value", "bool", "availableAllDay", "BOOLEAN", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Encodes KMC-restricted string value
          if (this.emailAddress != null) enc.EncodeKMCString(this.emailAddress, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "emailAddress", "string", "emailAddress", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Encodes KMC-restricted string value
          if (this.faxNumber != null) enc.EncodeKMCString(this.faxNumber, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "faxNumber", "string", "faxNumber", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Encodes KMC-restricted string value
          if (this.firstName != null) enc.EncodeKMCString(this.firstName, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "firstName", "string", "firstName", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Encodes KMC-restricted string value
          if (this.name != null) enc.EncodeKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Encodes KMC-restricted string value
          if (this.phoneNumber != null) enc.EncodeKMCString(this.phoneNumber, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "phoneNumber", "string", "phoneNumber", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Encodes KMC-restricted string value
          if (this.position != null) enc.EncodeKMCString(this.position, _InternalMetadata.CommonMetaData.S0);
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "position", "string", "position", "IA5String", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Encodes bool value
          if (this.publicField.HasValue) enc.EncodeBool(this.publicField.Value);
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "publicField.Value", "bool", "public", "BOOLEAN", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Encodes real number value
          if (this.validityStartOfPeriod.HasValue) enc.EncodeDouble(this.validityStartOfPeriod.Value);
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
          throw ;
        } 
      }
      { 
        try 
        {
          // Encodes real number value
          if (this.validityEndOfPeriod.HasValue) enc.EncodeDouble(this.validityEndOfPeriod.Value);
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
          throw ;
        } 
      }
      } 
      catch (Exception ex) {
        // Adds the type-level context to any failure, including one from writing the presence
        // bits, which has no member handler of its own.
        Asn1Exception.AppendContext(ex, "", "ContactPerson", null, "ContactPerson", false);
        throw ;
      } 
    } // EncodePer
    /// <summary>
    /// Reverses EncodePer: reads the ten presence bits first, then decodes each member whose bit is
    /// set, in the order the encoder wrote them.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
      try {
      {
        Byte[] presenceBits = new Byte[2];
        // Reads exactly ten bits into the two-byte array, so the masks below line up with the
        // positions EncodePer set; the low six bits of byte 1 are never tested.
        dec.Input.ReadBits(presenceBits, 10);
        // Each member is tested with the mask the encoder used. For instance, bits 0100000001
        // select only emailAddress (0x40 in byte 0) and validityEndOfPeriod (0x40 in byte 1).
        if((presenceBits[0] & 0x80) != 0) {
          try 
          {
            // Decodes bool value
            this.availableAllDay = dec.DecodeBool();
          } 
          catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "availableAllDay", "bool", "availableAllDay", "BOOLEAN", false);
            throw ;
          } 
        }
        else this.availableAllDay = null;
        if((presenceBits[0] & 0x40) != 0) {
          try 
          {
            // Decodes KMC-restricted string value
            this.emailAddress = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
          }
          catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "emailAddress", "string", "emailAddress", "IA5String", false);
            throw ;
          } 
        }
        else this.emailAddress = null;
        if((presenceBits[0] & 0x20) != 0) {
          try 
          {
            // Decodes KMC-restricted string value
            this.faxNumber = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
          }
          catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "faxNumber", "string", "faxNumber", "IA5String", false);
            throw ;
          } 
        }
        else this.faxNumber = null;
        if((presenceBits[0] & 0x10) != 0) {
          try 
          {
            // Decodes KMC-restricted string value
            this.firstName = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
          }
          catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "firstName", "string", "firstName", "IA5String", false);
            throw ;
          } 
        }
        else this.firstName = null;
        if((presenceBits[0] & 0x08) != 0) {
          try 
          {
            // Decodes KMC-restricted string value
            this.name = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
          }
          catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false);
            throw ;
          } 
        }
        else this.name = null;
        if((presenceBits[0] & 0x04) != 0) {
          try 
          {
            // Decodes KMC-restricted string value
            this.phoneNumber = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
          }
          catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "phoneNumber", "string", "phoneNumber", "IA5String", false);
            throw ;
          } 
        }
        else this.phoneNumber = null;
        if((presenceBits[0] & 0x02) != 0) {
          try 
          {
            // Decodes KMC-restricted string value
            this.position = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
          }
          catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "position", "string", "position", "IA5String", false);
            throw ;
          } 
        }
        else this.position = null;
        if((presenceBits[0] & 0x01) != 0) {
          try 
          {
            // Decodes bool value
            this.publicField = dec.DecodeBool();
          } 
          catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "publicField", "bool", "public", "BOOLEAN", false);
            throw ;
          } 
        }
        else this.publicField = null;
        if((presenceBits[1] & 0x80) != 0) {
          try 
          {
            // Decodes real number value
            this.validityStartOfPeriod = dec.DecodeDouble();
          } 
          catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "validityStartOfPeriod", "double", "validityStartOfPeriod", "DateTime", false);
            throw ;
          } 
        }
        else this.validityStartOfPeriod = null;
        if((presenceBits[1] & 0x40) != 0) {
          try 
          {
            // Decodes real number value
            this.validityEndOfPeriod = dec.DecodeDouble();
          } 
          catch (Exception ex) {
            Asn1Exception.AppendContext(ex, "validityEndOfPeriod", "double", "validityEndOfPeriod", "DateTime", false);
            throw ;
          } 
        }
        else this.validityEndOfPeriod = null;
      }
      } 
      catch (Exception ex) {
        // Adds the type-level context to any failure, including one from reading the presence
        // bits.
        Asn1Exception.AppendContext(ex, "", "ContactPerson", null, "ContactPerson", false);
        throw ;
      } 
    } // DecodePer
    /// <summary>
    /// XER encoding: each present member becomes an element named after its ASN.1 component, in the
    /// fixed member order, and absent members produce no element. When encodeContentOnly is true,
    /// the ContactPerson start and end tags are left out and only the member elements are written.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
      try {
      // Opens the wrapper element only when the caller asked for the full element.
      if(!encodeContentOnly) enc.StartTag("ContactPerson");
      if (this.availableAllDay.HasValue) {
        try 
        {
          // Encodes bool value
          enc.StartTag("availableAllDay");
          enc.EncodeBoolean(this.availableAllDay.Value, false);
          enc.EndTag("availableAllDay");
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "availableAllDay.Value", "bool", "availableAllDay", "BOOLEAN", false);
          throw ;
        } 
      }
      if (this.emailAddress != null) {
        try 
        {
          enc.StartTag("emailAddress");
          // XER strings go through EncodeString with no S0 metadata, unlike the PER path.
          enc.EncodeString(this.emailAddress);
          enc.EndTag("emailAddress");
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "emailAddress", "string", "emailAddress", "IA5String", false);
          throw ;
        } 
      }
      if (this.faxNumber != null) {
        try 
        {
          enc.StartTag("faxNumber");
          enc.EncodeString(this.faxNumber);
          enc.EndTag("faxNumber");
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "faxNumber", "string", "faxNumber", "IA5String", false);
          throw ;
        } 
      }
      if (this.firstName != null) {
        try 
        {
          enc.StartTag("firstName");
          enc.EncodeString(this.firstName);
          enc.EndTag("firstName");
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "firstName", "string", "firstName", "IA5String", false);
          throw ;
        } 
      }
      if (this.name != null) {
        try 
        {
          enc.StartTag("name");
          enc.EncodeString(this.name);
          enc.EndTag("name");
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false);
          throw ;
        } 
      }
      if (this.phoneNumber != null) {
        try 
        {
          enc.StartTag("phoneNumber");
          enc.EncodeString(this.phoneNumber);
          enc.EndTag("phoneNumber");
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "phoneNumber", "string", "phoneNumber", "IA5String", false);
          throw ;
        } 
      }
      if (this.position != null) {
        try 
        {
          enc.StartTag("position");
          enc.EncodeString(this.position);
          enc.EndTag("position");
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "position", "string", "position", "IA5String", false);
          throw ;
        } 
      }
      if (this.publicField.HasValue) {
        try 
        {
          // Encodes bool value
          enc.StartTag("public");
          enc.EncodeBoolean(this.publicField.Value, false);
          enc.EndTag("public");
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "publicField.Value", "bool", "public", "BOOLEAN", false);
          throw ;
        } 
      }
      if (this.validityStartOfPeriod.HasValue) {
        try 
        {
          enc.StartTag("validityStartOfPeriod");
          // Written with the encoder's EncodeDouble; DecodeXer reads it back with DecodeDouble.
          enc.EncodeDouble(this.validityStartOfPeriod.Value);
          enc.EndTag("validityStartOfPeriod");
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
          throw ;
        } 
      }
      if (this.validityEndOfPeriod.HasValue) {
        try 
        {
          enc.StartTag("validityEndOfPeriod");
          enc.EncodeDouble(this.validityEndOfPeriod.Value);
          enc.EndTag("validityEndOfPeriod");
        }
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
          throw ;
        } 
      }
      // Closes the wrapper only when it was opened above, so the start and end tags stay paired.
      if(!encodeContentOnly) enc.EndTag("ContactPerson");
      } 
      catch (Exception ex) {
        Asn1Exception.AppendContext(ex, "", "ContactPerson", null, "ContactPerson", false);
        throw ;
      } 
    } // EncodeXer
    /// <summary>
    /// XER decoding checks for the member elements in the same fixed order that EncodeXer writes
    /// them. A present element is decoded and its end tag consumed; an absent one resets the member
    /// to null. decodeContentOnly mirrors encodeContentOnly and skips the ContactPerson wrapper
    /// tags.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
      try {
      if(!decodeContentOnly) dec.StartTag("ContactPerson");
      if (dec.HasStartTag("availableAllDay", false)) {
        try 
        {
          // Decodes bool value
          this.availableAllDay = dec.DecodeBoolean();
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "availableAllDay.Value", "bool", "availableAllDay", "BOOLEAN", false);
          throw ;
        } 
        // The end tag is read outside the try, so a failure on it is reported without the member
        // context that the catch above would add.
        dec.EndTag("availableAllDay");
      }
      else {
        // Reset to null so a reused object does not keep a value from an earlier decode.
        this.availableAllDay = null;
      }
      if (dec.HasStartTag("emailAddress", false)) {
        try 
        {
          // Decodes an IA5/VisibleString value
          this.emailAddress = dec.DecodeString();
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "emailAddress", "string", "emailAddress", "IA5String", false);
          throw ;
        } 
        dec.EndTag("emailAddress");
      }
      else {
        this.emailAddress = null;
      }
      if (dec.HasStartTag("faxNumber", false)) {
        try 
        {
          // Decodes an IA5/VisibleString value
          this.faxNumber = dec.DecodeString();
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "faxNumber", "string", "faxNumber", "IA5String", false);
          throw ;
        } 
        dec.EndTag("faxNumber");
      }
      else {
        this.faxNumber = null;
      }
      if (dec.HasStartTag("firstName", false)) {
        try 
        {
          // Decodes an IA5/VisibleString value
          this.firstName = dec.DecodeString();
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "firstName", "string", "firstName", "IA5String", false);
          throw ;
        } 
        dec.EndTag("firstName");
      }
      else {
        this.firstName = null;
      }
      if (dec.HasStartTag("name", false)) {
        try 
        {
          // Decodes an IA5/VisibleString value
          this.name = dec.DecodeString();
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "name", "string", "name", "IA5String", false);
          throw ;
        } 
        dec.EndTag("name");
      }
      else {
        this.name = null;
      }
      if (dec.HasStartTag("phoneNumber", false)) {
        try 
        {
          // Decodes an IA5/VisibleString value
          this.phoneNumber = dec.DecodeString();
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "phoneNumber", "string", "phoneNumber", "IA5String", false);
          throw ;
        } 
        dec.EndTag("phoneNumber");
      }
      else {
        this.phoneNumber = null;
      }
      if (dec.HasStartTag("position", false)) {
        try 
        {
          // Decodes an IA5/VisibleString value
          this.position = dec.DecodeString();
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "position", "string", "position", "IA5String", false);
          throw ;
        } 
        dec.EndTag("position");
      }
      else {
        this.position = null;
      }
      // Looks for the "public" element, the ASN.1 name of publicField.
      if (dec.HasStartTag("public", false)) {
        try 
        {
          // Decodes bool value
          this.publicField = dec.DecodeBoolean();
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "publicField.Value", "bool", "public", "BOOLEAN", false);
          throw ;
        } 
        dec.EndTag("public");
      }
      else {
        this.publicField = null;
      }
      if (dec.HasStartTag("validityStartOfPeriod", false)) {
        try 
        {
          // Read with DecodeDouble, matching EncodeDouble in EncodeXer; the value is stored as is.
          this.validityStartOfPeriod = dec.DecodeDouble();
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "validityStartOfPeriod.Value", "double", "validityStartOfPeriod", "DateTime", false);
          throw ;
        } 
        dec.EndTag("validityStartOfPeriod");
      }
      else {
        this.validityStartOfPeriod = null;
      }
      if (dec.HasStartTag("validityEndOfPeriod", false)) {
        try 
        {
          this.validityEndOfPeriod = dec.DecodeDouble();
        } 
        catch (Exception ex) {
          Asn1Exception.AppendContext(ex, "validityEndOfPeriod.Value", "double", "validityEndOfPeriod", "DateTime", false);
          throw ;
        } 
        dec.EndTag("validityEndOfPeriod");
      }
      else {
        this.validityEndOfPeriod = null;
      }
      // After all ten members have been checked, any remaining item is an error. The message names
      // the unexpected tag, which is obtained by reading it with dec.StartTag().
      if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '"+dec.StartTag()+"'");
      // Consumes the wrapper end tag only when the start tag was read at the top.
      if(!decodeContentOnly) dec.EndTag("ContactPerson");
      } 
      catch (Asn1Exception asn1ex) {
        // Unlike the other methods, this handler catches only Asn1Exception, so an exception of
        // any other type leaves DecodeXer without the ContactPerson context added. The
        // member-level handlers inside still catch every Exception.
        Asn1Exception.AppendContext(asn1ex, "", "ContactPerson", null, "ContactPerson", false);
        throw ;
      } 
    } // DecodeXer
  } // ContactPerson
} // ITS_Application.ParkingData
