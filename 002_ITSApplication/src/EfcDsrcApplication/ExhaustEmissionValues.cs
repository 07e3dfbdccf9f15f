/*
 * Holds one exhaust-emission record, made of a unit type and four non-negative emission counts,
 * and converts it to and from the ASN.1 PER bit encoding and the XML (XER) encoding through the
 * Lanviria.Asn1 base type. Callers set the five properties, may call Validate to check their
 * ranges, and pass the object to an encoder, which calls EncodePer or EncodeXer. Decoders call
 * DecodePer or DecodeXer, which overwrite the same properties. Every codec method handles the
 * fields in the same fixed order. Failures are rethrown after the field name, and then the type
 * name, are added to the exception's context.
 */
using System;
using System.Text;
using Lanviria.Asn1;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace ITS_Application.EfcDsrcApplication
{
  /// <summary>
  /// C# type &lt;see cref="ExhaustEmissionValues"/> maps to ASN.1 type &lt;c>ExhaustEmissionValues&lt;/c>, defined in file <i>J2945-1_2016-03.asn</i> at line 793.
  /// This type has a fully-defined subset of the ASN.1 type, including all values, tags, constraints, or default settings that are relevant in current context.
  /// For more information, see the type definition header comment.
  /// </summary>
  /// <remarks>
  /// ASN.1 definition of type <c>ExhaustEmissionValues</c>:
  /// <code>
  ///  ExhaustEmissionValues ::= SEQUENCE {
  ///    unitType                     UnitType,
  ///    emissionCO                   INTEGER (0..32767),
  ///    emissionHC                   Int2 (0..65535),
  ///    emissionNOX                  Int2 (0..65535),
  ///    emissionHCNOX                Int2 (0..65535)
  ///  }
  ///  -- Metadata
  ///  --CLASS: Content
  ///  --FILE: J2945-1_2016-03.asn:793
  /// </code>
  /// </remarks>
  /// <h2/><h2>Remarks for XER encoding and decoding behavior</h2>
  /// <para><b>Default</b></para>
  /// <h3>Encoding</h3>
  /// <para>For a C# value &lt;c>val&lt;/c> of type &lt;see cref="ExhaustEmissionValues"/>:<code xml:space="preserve">
  /// Encoder enc = new XerEncoder(&lt;see href="http://msdn.microsoft.com/en-us/library/system.io.stream.aspx" target="_parent">System.IO.Stream&lt;/see> outputStream);
  /// enc.EncodeType(&lt;see href="http://msdn.microsoft.com/en-us/library/6a71f45d.aspx" target="_parent">&lt;c>bool&lt;/c>&lt;/see> encodeContentOnly, &lt;see cref="Lanviria.Asn1.BaseType"/>&lt;c>&amp;lt;&lt;/c>&lt;see cref="ITS_Application.EfcDsrcApplication.ExhaustEmissionValues"/>&lt;c>&amp;gt;&lt;/c> val);
  /// &lt;see href="http://msdn.microsoft.com/en-us/library/t1c3fbky.aspx" target="_parent">&lt;c>outputStream&lt;/c>&lt;/see>.&lt;see href="http://msdn.microsoft.com/en-us/library/db4bbez0.aspx" target="_parent">&lt;c>Flush&lt;/c>&lt;/see>();
  /// </code></para>
  /// <para>The following summarizes how &lt;see cref="ExhaustEmissionValues"/> values are encoded as XML by the XerEncoder. Note that the encoding rules can be modified using the backward compatibility setting &lt;c>XER-EIWS&lt;/c>.
  /// </para>
  /// <code>
  /// &lt;ExhaustEmissionValues>  -- encoded if 'encodeContentOnly' is false
  ///   &lt;unitType>mg-km&lt;/unitType>|&lt;unitType>mg-kWh&lt;/unitType>
  ///   &lt;emissionCO>int&lt;/emissionCO>
  ///   &lt;emissionHC>int&lt;/emissionHC>
  ///   &lt;emissionNOX>int&lt;/emissionNOX>
  ///   &lt;emissionHCNOX>int&lt;/emissionHCNOX>
  /// &lt;/ExhaustEmissionValues>  -- encoded if 'encodeContentOnly' is false
  /// </code>
  /// <h3>Decoding</h3>
  /// <para>To decode XML content to produce a C# value &lt;c>outVal&lt;/c> of type &lt;see cref="ExhaustEmissionValues"/>:<code xml:space="preserve">
  /// &lt;ITS_Application.EfcDsrcApplication.ExhaustEmissionValues> outVal;
  /// decoder.DecodeType(&lt;see href="http://msdn.microsoft.com/en-us/library/t1c3fbky.aspx" target="_parent">&lt;c>System.IO.Stream&lt;/c>&lt;/see> inputStream, &lt;see href="http://msdn.microsoft.com/en-us/library/6a71f45d.aspx" target="_parent">&lt;c>bool&lt;/c>&lt;/see> decodeContentOnly, out outVal);
  /// </code></para>
  /// <para>The following summarizes how XML decodes to a &lt;see cref="ExhaustEmissionValues"/> value. Note that the decoding rules can be modified using the backward compatibility setting &lt;c>XER-EIWS&lt;/c>.
  /// </para>
  /// <code>
  /// &lt;ExhaustEmissionValues>  -- if present, matched if 'encodeContentOnly' is false
  ///   &lt;unitType>OfEnumeration::mg-km&lt;/unitType>|&lt;unitType>OfEnumeration::mg-kWh&lt;/unitType> -- Required
  ///   &lt;emissionCO>OfInt&lt;/emissionCO> -- Required
  ///   &lt;emissionHC>OfInt&lt;/emissionHC> -- Required
  ///   &lt;emissionNOX>OfInt&lt;/emissionNOX> -- Required
  ///   &lt;emissionHCNOX>OfInt&lt;/emissionHCNOX> -- Required
  /// &lt;/ExhaustEmissionValues>  -- if present, matched if 'encodeContentOnly' is false
  /// </code>
  [Serializable()]
  [DataContract(Namespace="EfcDsrcApplication", Name="ExhaustEmissionValues")]
  public class ExhaustEmissionValues : BaseType
  {
    #region Type definition

    /// <summary>
    /// Only the two named members, mg_km and mg_kWh, are valid. Validate and EncodeXer reject any
    /// other numeric value, while PrintAsn1ValueNotation prints it as a number.
    /// </summary>
    [DataMember(Name="unitType", IsRequired=true)]
    public UnitType unitType { get; set; }

    /// <summary>
    /// Must lie in 0..32767, which fills exactly 15 bits (2^15 - 1 = 32767); the PER codec writes
    /// it in that width.
    /// </summary>
    [DataMember(Name="emissionCO", IsRequired=true)]
    public int emissionCO { get; set; }

    /// <summary>
    /// Must lie in 0..65535, the 16-bit range used by the PER codec; emissionNOX and emissionHCNOX
    /// below share this limit.
    /// </summary>
    [DataMember(Name="emissionHC", IsRequired=true)]
    public int emissionHC { get; set; }

    [DataMember(Name="emissionNOX", IsRequired=true)]
    public int emissionNOX { get; set; }

    [DataMember(Name="emissionHCNOX", IsRequired=true)]
    public int emissionHCNOX { get; set; }

    #endregion                      // Type definition
    #region Public methods

    /// <summary>
    /// Value equality: two objects are equal only when their runtime types are identical and all
    /// five properties match, so an instance of a derived class never equals a plain
    /// ExhaustEmissionValues.
    /// </summary>
    public override bool Equals(object right) {
      if (right == null) {
        return false;
      }

      if (ReferenceEquals(this, right)) {
        return true;
      }

      // Comparing exact types keeps Equals symmetric between a class and its subclasses, and it
      // guarantees that the cast below is not null.
      if (GetType() != right.GetType()) {
        return false;
      }

      ExhaustEmissionValues rightCast = right as ExhaustEmissionValues;
      if (unitType != rightCast.unitType) {
        return false;
      }

      if (emissionCO != rightCast.emissionCO) {
        return false;
      }

      if (emissionHC != rightCast.emissionHC) {
        return false;
      }

      if (emissionNOX != rightCast.emissionNOX) {
        return false;
      }

      if (emissionHCNOX != rightCast.emissionHCNOX) {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Serves as a hash function based on the ASN.1 value, that may be used in hashing algorithms. This method overrides &lt;see href="http://msdn.microsoft.com/en-us/library/system.object.gethashcode.aspx" target="_parent">&lt;c>Object.GetHashCode&lt;/c>&lt;/see>.
    /// </summary>
    /// <returns>The hash code based on the ASN.1 value.</returns>
    public override int GetHashCode() {
      // Combines the type hash with every field compared by Equals using XOR, so equal values
      // always give equal hashes. Values swapped between two fields collide; for example,
      // emissionHC 3 with emissionNOX 5 hashes the same as the reverse.
      return GetType().GetHashCode() ^
        unitType.GetHashCode()
        ^ emissionCO.GetHashCode()
        ^ emissionHC.GetHashCode()
        ^ emissionNOX.GetHashCode()
        ^ emissionHCNOX.GetHashCode();
    }

    public override string GetAsn1TypeName()
    {
      return "ExhaustEmissionValues";
    }

    #endregion                      // Public methods

    #region Validation methods

    /// <summary>
    /// Checks each field against its ASN.1 range in declaration order and stops at the first
    /// violation; it changes nothing on success.
    /// </summary>
    public override void Validate()
    {
      try
      {
        try
        {
          // Casting to uint turns negative values into huge ones, so one comparison rejects both
          // negatives and anything above 1; for example, -1 becomes 4294967295 and fails.
          if ((uint)unitType > 1) {
            throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
          }
        }
        catch (Exception exception)
        {
          // The inner handler adds the field's C# and ASN.1 names, then 'throw;' rethrows the same
          // exception with its stack trace so the outer handler can add the type name.
          Asn1Exception.AppendContext(exception, "unitType", "EfcDsrcApplication.UnitType", "unitType", "UnitType", false);
          throw;
        }

        try
        {
          if (emissionCO < 0) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          // 32767 is the upper bound of the emissionCO INTEGER, one below 2^15.
          if (emissionCO > 32767) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionCO", "int", "emissionCO", "INTEGER", false);
          throw;
        }

        try
        {
          if (emissionHC < 0) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          // Int2 fields use the 0..65535 range, the largest value that fits in 16 unsigned bits.
          if (emissionHC > 65535) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionHC", "int", "emissionHC", "Int2", false);
          throw;
        }

        try
        {
          if (emissionNOX < 0) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          if (emissionNOX > 65535) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionNOX", "int", "emissionNOX", "Int2", false);
          throw;
        }

        try
        {
          if (emissionHCNOX < 0) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          if (emissionHCNOX > 65535) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionHCNOX", "int", "emissionHCNOX", "Int2", false);
          throw;
        }

      }
      catch (Exception exception)
      {
        // The outer handler adds the enclosing type name, so a reported failure names both the
        // field and ExhaustEmissionValues.
        Asn1Exception.AppendContext(exception, "", "ExhaustEmissionValues", null, "ExhaustEmissionValues", false);
        throw;
      }
    }

    #endregion                      // Validation methods
    #region Copy methods

    /// <summary>
    /// Builds a new instance field by field; all five properties are value types, so the copy
    /// shares no state with the original.
    /// </summary>
    public override object Copy()
    {
      ExhaustEmissionValues copyObj = new ExhaustEmissionValues();
      copyObj.unitType = unitType;
      copyObj.emissionCO = emissionCO;
      copyObj.emissionHC = emissionHC;
      copyObj.emissionNOX = emissionNOX;
      copyObj.emissionHCNOX = emissionHCNOX;
      return copyObj;
    }

    #endregion                      // Copy methods
    #region ASN.1 notation representation methods

    /// <summary>
    /// Writes the value in ASN.1 value notation, with each field as its ASN.1 name, a space and its
    /// value, separated by a comma and a line break, for example unitType mg-km, then emissionCO
    /// 120.
    /// </summary>
    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try
      {
        prt.BeginConstructedValue();
        prt.WriteLine();
        prt.Write("unitType ");
        // Enum members print under their ASN.1 names, which use a hyphen where the C# names use an
        // underscore.
        switch (this.unitType) {
          case UnitType.mg_km: {
            prt.Write("mg-km");
            break;
          }
          case UnitType.mg_kWh: {
            prt.Write("mg-kWh");
            break;
          }
          // An out-of-range value prints as its number instead of failing, so invalid data can
          // still be displayed.
          default: {
            prt.Write((int)this.unitType);
            break;
          }
        }
        prt.WriteLine(",");
        prt.Write("emissionCO ");
        prt.Write(this.emissionCO);
        prt.WriteLine(",");
        prt.Write("emissionHC ");
        prt.Write(this.emissionHC);
        prt.WriteLine(",");
        prt.Write("emissionNOX ");
        prt.Write(this.emissionNOX);
        prt.WriteLine(",");
        prt.Write("emissionHCNOX ");
        prt.Write(this.emissionHCNOX);
        prt.EndConstructedValue();
      }
      catch (Exception)
      {
        // Restores the helper's indentation before rethrowing, so a failure inside this nested
        // value does not leave later output indented.
        prt.ResetIndent();
        throw;
      }
    }

    #endregion                      // ASN.1 notation representation methods
    #region Codec methods

    #region PER codec methods
    /// <summary>
    /// Writes the fields in ASN.1 order with fixed widths and no field tags, so DecodePer must read
    /// them back in exactly this order and at exactly these widths.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try
      {
        try
        {
          // The enum is written through shared metadata. DecodePer uses the same SortedEnum31
          // table, and both must refer to it for values to round-trip.
          enc.EncodeEnum( /* SEQUENCE */ (int) unitType, _InternalMetadata.PerCodecMetaData.SortedEnum31);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "unitType", "EfcDsrcApplication.UnitType", "unitType", "UnitType", false);
          throw;
        }

        try
        {
          // Rejects values that need more than 15 bits or are negative before anything is written,
          // and quotes the value in the message; for example, 32768 needs 16 bits and throws,
          // while 32767 passes.
          if ((enc.BitCount( /* SEQUENCE */ emissionCO) > 15) || ( /* SEQUENCE */ emissionCO < 0))
          {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
              ", value = " +  /* SEQUENCE */ emissionCO);
          }
          // Writes the value as a 15-bit field; this width must equal the one DecodePer passes to
          // DecodeConstrainedInteger for emissionCO.
          enc.EncodeConstrainedInteger( /* SEQUENCE */ emissionCO, 15);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionCO", "int", "emissionCO", "INTEGER", false);
          throw;
        }

        try
        {
          // The same check with a 16-bit width, matching 0..65535; 65536 needs 17 bits and is
          // rejected.
          if ((enc.BitCount( /* SEQUENCE */ emissionHC) > 16) || ( /* SEQUENCE */ emissionHC < 0))
          {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
              ", value = " +  /* SEQUENCE */ emissionHC);
          }
          enc.EncodeConstrainedInteger( /* SEQUENCE */ emissionHC, 16);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionHC", "int", "emissionHC", "Int2", false);
          throw;
        }

        try
        {
          if ((enc.BitCount( /* SEQUENCE */ emissionNOX) > 16) || ( /* SEQUENCE */ emissionNOX < 0))
          {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
              ", value = " +  /* SEQUENCE */ emissionNOX);
          }
          enc.EncodeConstrainedInteger( /* SEQUENCE */ emissionNOX, 16);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionNOX", "int", "emissionNOX", "Int2", false);
          throw;
        }

        try
        {
          if ((enc.BitCount( /* SEQUENCE */ emissionHCNOX) > 16) || ( /* SEQUENCE */ emissionHCNOX < 0))
          {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
              ", value = " +  /* SEQUENCE */ emissionHCNOX);
          }
          enc.EncodeConstrainedInteger( /* SEQUENCE */ emissionHCNOX, 16);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionHCNOX", "int", "emissionHCNOX", "Int2", false);
          throw;
        }

// No extension fields.
      }
      catch (Exception exception)
      {
        Asn1Exception.AppendContext(exception, "", "ExhaustEmissionValues", null, "ExhaustEmissionValues", false);
        throw;
      }
    }

    /// <summary>
    /// Reads the fields back in the order EncodePer wrote them, at the same widths. The properties
    /// are assigned one by one, so after a failure the earlier fields may already hold decoded
    /// values.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try
      {
        try
        {
          /* SEQUENCE */ unitType = (UnitType) dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum31);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "unitType", "EfcDsrcApplication.UnitType", "unitType", "UnitType", false);
          throw;
        }

        // Reads 15 bits, the width EncodePer uses for emissionCO; reading 16 here would shift
        // every later field by one bit.
        try
        {
          /* SEQUENCE */ emissionCO = dec.DecodeConstrainedInteger(15, 0);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionCO", "int", "emissionCO", "INTEGER", false);
          throw;
        }

        // Each of the remaining three fields takes 16 bits, matching the encoder.
        try
        {
          /* SEQUENCE */ emissionHC = dec.DecodeConstrainedInteger(16, 0);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionHC", "int", "emissionHC", "Int2", false);
          throw;
        }

        try
        {
          /* SEQUENCE */ emissionNOX = dec.DecodeConstrainedInteger(16, 0);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionNOX", "int", "emissionNOX", "Int2", false);
          throw;
        }

        try
        {
          /* SEQUENCE */ emissionHCNOX = dec.DecodeConstrainedInteger(16, 0);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionHCNOX", "int", "emissionHCNOX", "Int2", false);
          throw;
        }

// No extension fields.
      }
      catch (Exception exception)
      {
        Asn1Exception.AppendContext(exception, "", "ExhaustEmissionValues", null, "ExhaustEmissionValues", false);
        throw;
      }
    }

    #endregion                      // PER codec methods

    #region XER codec methods

    /// <summary>
    /// Writes each field as a child element named after it. The outer ExhaustEmissionValues element
    /// is left out when encodeContentOnly is true, so a caller can place the fields inside its own
    /// element.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
        if (!encodeContentOnly)
        {
          enc.StartTag("ExhaustEmissionValues");
        }

        try
        {
          enc.StartTag("unitType");
          // XER carries enums as names, so only the two named values can be encoded here; any
          // other number throws, unlike the value-notation printer.
          switch (this.unitType) {
            case UnitType.mg_km: {
              enc.EncodeEnumerated("mg-km", false);
              break;
            }
            case UnitType.mg_kWh: {
              enc.EncodeEnumerated("mg-kWh", false);
              break;
            }
            default: {
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
            }
          }
          enc.EndTag("unitType");
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "unitType", "EfcDsrcApplication.UnitType", "unitType", "UnitType", false);
          throw;
        }

        try
        {
          enc.StartTag("emissionCO");
          // Integers are written without a range check in this method; Validate applies the
          // 0..32767 and 0..65535 limits.
          enc.EncodeInteger(emissionCO);
          enc.EndTag("emissionCO");
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionCO", "int", "emissionCO", "INTEGER", false);
          throw;
        }

        try
        {
          enc.StartTag("emissionHC");
          enc.EncodeInteger(emissionHC);
          enc.EndTag("emissionHC");
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionHC", "int", "emissionHC", "Int2", false);
          throw;
        }

        try
        {
          enc.StartTag("emissionNOX");
          enc.EncodeInteger(emissionNOX);
          enc.EndTag("emissionNOX");
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionNOX", "int", "emissionNOX", "Int2", false);
          throw;
        }

        try
        {
          enc.StartTag("emissionHCNOX");
          enc.EncodeInteger(emissionHCNOX);
          enc.EndTag("emissionHCNOX");
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionHCNOX", "int", "emissionHCNOX", "Int2", false);
          throw;
        }

        // Closes the outer element only when it was opened above, which keeps the tags balanced.
        if (!encodeContentOnly)
        {
          enc.EndTag("ExhaustEmissionValues");
        }
      }
      catch (Exception exception)
      {
        Asn1Exception.AppendContext(exception, "", "ExhaustEmissionValues", null, "ExhaustEmissionValues", false);
        throw;
      }
    }

    /// <summary>
    /// Reads the elements in the exact order EncodeXer writes them. Each StartTag and EndTag call
    /// is given the element name expected at that point, and the outer element is matched only when
    /// decodeContentOnly is false.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
        if (!decodeContentOnly)
        {
          dec.StartTag("ExhaustEmissionValues");
        }

        // The opening tag is read outside the field's try block, so an error here carries only the
        // type context, not the unitType field name.
        dec.StartTag("unitType");
        try
        {
          // The enum arrives as an empty element such as <mg-km/>, whose name EmptyTag returns;
          // any other name throws and is quoted in the message.
          string enumStr = dec.EmptyTag();
          switch (enumStr) {
            case "mg-km": {
              /* SEQUENCE */ unitType = UnitType.mg_km;
              break;
            }
            case "mg-kWh": {
              /* SEQUENCE */ unitType = UnitType.mg_kWh;
              break;
            }
            default: {
              throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_not_named_value, ": '" + enumStr + "'");
            }
          }
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "unitType", "EfcDsrcApplication.UnitType", "unitType", "UnitType", false);
          throw;
        }
        dec.EndTag("unitType");

        dec.StartTag("emissionCO");
        try
        {
          /* SEQUENCE */ emissionCO = dec.DecodeInt();
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionCO", "int", "emissionCO", "INTEGER", false);
          throw;
        }
        dec.EndTag("emissionCO");

        dec.StartTag("emissionHC");
        try
        {
          /* SEQUENCE */ emissionHC = dec.DecodeInt();
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionHC", "int", "emissionHC", "Int2", false);
          throw;
        }
        dec.EndTag("emissionHC");

        dec.StartTag("emissionNOX");
        try
        {
          /* SEQUENCE */ emissionNOX = dec.DecodeInt();
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionNOX", "int", "emissionNOX", "Int2", false);
          throw;
        }
        dec.EndTag("emissionNOX");

        dec.StartTag("emissionHCNOX");
        try
        {
          /* SEQUENCE */ emissionHCNOX = dec.DecodeInt();
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "emissionHCNOX", "int", "emissionHCNOX", "Int2", false);
          throw;
        }
        dec.EndTag("emissionHCNOX");

        // Any child element after the four fields is an error; its tag name is read only to quote
        // it in the message.
        if (dec.HasMoreItems())
        {
          throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        }
        if (!decodeContentOnly)
        {
          dec.EndTag("ExhaustEmissionValues");
        }
      }
      catch (Asn1Exception exception)
      {
        // Only an Asn1Exception gets the type context here; any other exception from the decoder
        // passes through unchanged.
        Asn1Exception.AppendContext(exception, "", "ExhaustEmissionValues", null, "ExhaustEmissionValues", false);
        throw;
      }
    }

    #endregion                      // XER codec methods
    #endregion                      // Codec methods
  }
}
