using System;
using System.Text;
using Lanviria.Asn1;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace ITS_Application.EfcDsrcApplication
{
  /// <summary>
  /// C# type &lt;see cref="PassengerCapacity"/> maps to ASN.1 type &lt;c>PassengerCapacity&lt;/c>, defined in file <i>J2945-1_2016-03.asn</i> at line 812.
  /// This type has a fully-defined subset of the ASN.1 type, including all values, tags, constraints, or default settings that are relevant in current context.
  /// For more information, see the type definition header comment.
  /// </summary>
  /// <remarks>
  /// ASN.1 definition of type <c>PassengerCapacity</c>:
  /// <code>
  ///  PassengerCapacity ::= SEQUENCE {
  ///    numberOfSeats                Int1 (0..255),
  ///    numberOfStandingPlaces       Int1 (0..255)
  ///  }
  ///  -- Metadata
  ///  --CLASS: Content
  ///  --FILE: J2945-1_2016-03.asn:812
  /// </code>
  /// </remarks>
  /// <h2/><h2>Remarks for XER encoding and decoding behavior</h2>
  /// <para><b>Default</b></para>
  /// <h3>Encoding</h3>
  /// <para>For a C# value &lt;c>val&lt;/c> of type &lt;see cref="PassengerCapacity"/>:<code xml:space="preserve">
  /// Encoder enc = new XerEncoder(&lt;see href="http://msdn.microsoft.com/en-us/library/system.io.stream.aspx" target="_parent">System.IO.Stream&lt;/see> outputStream);
  /// enc.EncodeType(&lt;see href="http://msdn.microsoft.com/en-us/library/6a71f45d.aspx" target="_parent">&lt;c>bool&lt;/c>&lt;/see> encodeContentOnly, &lt;see cref="Lanviria.Asn1.BaseType"/>&lt;c>&amp;lt;&lt;/c>&lt;see cref="ITS_Application.EfcDsrcApplication.PassengerCapacity"/>&lt;c>&amp;gt;&lt;/c> val);
  /// &lt;see href="http://msdn.microsoft.com/en-us/library/t1c3fbky.aspx" target="_parent">&lt;c>outputStream&lt;/c>&lt;/see>.&lt;see href="http://msdn.microsoft.com/en-us/library/db4bbez0.aspx" target="_parent">&lt;c>Flush&lt;/c>&lt;/see>();
  /// </code></para>
  /// <para>The following summarizes how &lt;see cref="PassengerCapacity"/> values are encoded as XML by the XerEncoder. Note that the encoding rules can be modified using the backward compatibility setting &lt;c>XER-EIWS&lt;/c>.
  /// </para>
  /// <code>
  /// &lt;PassengerCapacity>  -- encoded if 'encodeContentOnly' is false
  ///   &lt;numberOfSeats>int&lt;/numberOfSeats>
  ///   &lt;numberOfStandingPlaces>int&lt;/numberOfStandingPlaces>
  /// &lt;/PassengerCapacity>  -- encoded if 'encodeContentOnly' is false
  /// </code>
  /// <h3>Decoding</h3>
  /// <para>To decode XML content to produce a C# value &lt;c>outVal&lt;/c> of type &lt;see cref="PassengerCapacity"/>:<code xml:space="preserve">
  /// &lt;ITS_Application.EfcDsrcApplication.PassengerCapacity> outVal;
  /// decoder.DecodeType(&lt;see href="http://msdn.microsoft.com/en-us/library/t1c3fbky.aspx" target="_parent">&lt;c>System.IO.Stream&lt;/c>&lt;/see> inputStream, &lt;see href="http://msdn.microsoft.com/en-us/library/6a71f45d.aspx" target="_parent">&lt;c>bool&lt;/c>&lt;/see> decodeContentOnly, out outVal);
  /// </code></para>
  /// <para>The following summarizes how XML decodes to a &lt;see cref="PassengerCapacity"/> value. Note that the decoding rules can be modified using the backward compatibility setting &lt;c>XER-EIWS&lt;/c>.
  /// </para>
  /// <code>
  /// &lt;PassengerCapacity>  -- if present, matched if 'encodeContentOnly' is false
  ///   &lt;numberOfSeats>OfInt&lt;/numberOfSeats> -- Required
  ///   &lt;numberOfStandingPlaces>OfInt&lt;/numberOfStandingPlaces> -- Required
  /// &lt;/PassengerCapacity>  -- if present, matched if 'encodeContentOnly' is false
  /// </code>
  [Serializable()]
  [DataContract(Namespace="EfcDsrcApplication", Name="PassengerCapacity")]
  public class PassengerCapacity : BaseType
  {
    #region Type definition

    /// <summary>
    /// Valid range is 0..255; PER writes it as one octet.
    /// </summary>
    [DataMember(Name="numberOfSeats", IsRequired=true)]
    public int numberOfSeats { get; set; }

    [DataMember(Name="numberOfStandingPlaces", IsRequired=true)]
    public int numberOfStandingPlaces { get; set; }

    #endregion                      // Type definition
    #region Public methods

    /// <summary>
    /// Same rules as the other message types: equality requires the exact same runtime type and
    /// equal counts.
    /// </summary>
    public override bool Equals(object right) {
      if (right == null) {
        return false;
      }

      if (ReferenceEquals(this, right)) {
        return true;
      }

      if (GetType() != right.GetType()) {
        return false;
      }

      PassengerCapacity rightCast = right as PassengerCapacity;
      if (numberOfSeats != rightCast.numberOfSeats) {
        return false;
      }

      if (numberOfStandingPlaces != rightCast.numberOfStandingPlaces) {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Serves as a hash function based on the ASN.1 value, that may be used in hashing algorithms. This method overrides &lt;see href="http://msdn.microsoft.com/en-us/library/system.object.gethashcode.aspx" target="_parent">&lt;c>Object.GetHashCode&lt;/c>&lt;/see>.
    /// </summary>
    /// <returns>The hash code based on the ASN.1 value.</returns>
    public override int GetHashCode() {
      // Because XOR is symmetric, swapping seats and standing places, such as 10/40 versus 40/10,
      // gives the same hash; Equals still tells them apart.
      return GetType().GetHashCode()
        ^ numberOfSeats.GetHashCode()
        ^ numberOfStandingPlaces.GetHashCode();
    }

    public override string GetAsn1TypeName()
    {
      return "PassengerCapacity";
    }

    #endregion                      // Public methods

    #region Validation methods

    /// <summary>
    /// Rejects either count outside 0..255 and reports the first failing field, in declaration
    /// order.
    /// </summary>
    public override void Validate()
    {
      try
      {
        try
        {
          if (numberOfSeats < 0) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          if (numberOfSeats > 255) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "numberOfSeats", "int", "numberOfSeats", "Int1", false);
          throw;
        }

        try
        {
          if (numberOfStandingPlaces < 0) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          if (numberOfStandingPlaces > 255) {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "numberOfStandingPlaces", "int", "numberOfStandingPlaces", "Int1", false);
          throw;
        }

      }
      catch (Exception exception)
      {
        Asn1Exception.AppendContext(exception, "", "PassengerCapacity", null, "PassengerCapacity", false);
        throw;
      }
    }

    #endregion                      // Validation methods
    #region Copy methods

    public override object Copy()
    {
      PassengerCapacity copyObj = new PassengerCapacity();
      copyObj.numberOfSeats = numberOfSeats;
      copyObj.numberOfStandingPlaces = numberOfStandingPlaces;
      return copyObj;
    }

    #endregion                      // Copy methods
    #region ASN.1 notation representation methods

    protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
    {
      try
      {
        prt.BeginConstructedValue();
        prt.WriteLine();
        prt.Write("numberOfSeats ");
        prt.Write(this.numberOfSeats);
        prt.WriteLine(",");
        prt.Write("numberOfStandingPlaces ");
        prt.Write(this.numberOfStandingPlaces);
        prt.EndConstructedValue();
      }
      catch (Exception)
      {
        prt.ResetIndent();
        throw;
      }
    }

    #endregion                      // ASN.1 notation representation methods
    #region Codec methods

    #region PER codec methods
    /// <summary>
    /// Each count is written as one whole octet. In aligned PER, padding to the next octet boundary
    /// comes first. Unaligned PER writes the 8 bits directly.
    /// </summary>
    protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
    {
      try
      {
        try
        {
          // A BitCount above 8 means the value exceeds 255; for example, 256 needs 9 bits and is
          // refused. Negative values are refused separately.
          if ((enc.BitCount( /* SEQUENCE */ numberOfSeats) > 8) || ( /* SEQUENCE */ numberOfSeats < 0))
          {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
              ", value = " +  /* SEQUENCE */ numberOfSeats);
          }
          // The padding decision must mirror DecodePer, or the reader and writer lose octet
          // alignment.
          if (enc.IsAligned)
          {
            enc.Output.WritePadding();
          }
          // The range check above guarantees the value fits in 8 bits.
          enc.Output.Write8BitInt( /* SEQUENCE */ numberOfSeats);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "numberOfSeats", "int", "numberOfSeats", "Int1", false);
          throw;
        }

        try
        {
          if ((enc.BitCount( /* SEQUENCE */ numberOfStandingPlaces) > 8) || ( /* SEQUENCE */ numberOfStandingPlaces < 0))
          {
            throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange,
              ", value = " +  /* SEQUENCE */ numberOfStandingPlaces);
          }
          if (enc.IsAligned)
          {
            enc.Output.WritePadding();
          }
          enc.Output.Write8BitInt( /* SEQUENCE */ numberOfStandingPlaces);
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "numberOfStandingPlaces", "int", "numberOfStandingPlaces", "Int1", false);
          throw;
        }

// No extension fields.
      }
      catch (Exception exception)
      {
        Asn1Exception.AppendContext(exception, "", "PassengerCapacity", null, "PassengerCapacity", false);
        throw;
      }
    }

    /// <summary>
    /// Reads seats, then standing places, skipping padding only in aligned mode, exactly as
    /// EncodePer writes them.
    /// </summary>
    protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
    {
      try
      {
        try
        {
          if (dec.IsAligned)
          {
            dec.Input.SkipPadding();
          }
          /* SEQUENCE */ numberOfSeats = dec.Input.Read8BitInt();
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "numberOfSeats", "int", "numberOfSeats", "Int1", false);
          throw;
        }

        try
        {
          if (dec.IsAligned)
          {
            dec.Input.SkipPadding();
          }
          /* SEQUENCE */ numberOfStandingPlaces = dec.Input.Read8BitInt();
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "numberOfStandingPlaces", "int", "numberOfStandingPlaces", "Int1", false);
          throw;
        }

// No extension fields.
      }
      catch (Exception exception)
      {
        Asn1Exception.AppendContext(exception, "", "PassengerCapacity", null, "PassengerCapacity", false);
        throw;
      }
    }

    #endregion                      // PER codec methods

    #region XER codec methods

    /// <summary>
    /// Counts are written as plain integers without the 0..255 check, so Validate should be called
    /// first if out-of-range values must not be emitted.
    /// </summary>
    protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
        if (!encodeContentOnly)
        {
          enc.StartTag("PassengerCapacity");
        }

        try
        {
          enc.StartTag("numberOfSeats");
          enc.EncodeInteger(numberOfSeats);
          enc.EndTag("numberOfSeats");
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "numberOfSeats", "int", "numberOfSeats", "Int1", false);
          throw;
        }

        try
        {
          enc.StartTag("numberOfStandingPlaces");
          enc.EncodeInteger(numberOfStandingPlaces);
          enc.EndTag("numberOfStandingPlaces");
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "numberOfStandingPlaces", "int", "numberOfStandingPlaces", "Int1", false);
          throw;
        }

        if (!encodeContentOnly)
        {
          enc.EndTag("PassengerCapacity");
        }
      }
      catch (Exception exception)
      {
        Asn1Exception.AppendContext(exception, "", "PassengerCapacity", null, "PassengerCapacity", false);
        throw;
      }
    }

    /// <summary>
    /// Both elements are required and must come in order. DecodeInt accepts any int, so values
    /// outside 0..255 pass until Validate is called.
    /// </summary>
    protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
        if (!decodeContentOnly)
        {
          dec.StartTag("PassengerCapacity");
        }

        dec.StartTag("numberOfSeats");
        try
        {
          /* SEQUENCE */ numberOfSeats = dec.DecodeInt();
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "numberOfSeats", "int", "numberOfSeats", "Int1", false);
          throw;
        }
        dec.EndTag("numberOfSeats");

        dec.StartTag("numberOfStandingPlaces");
        try
        {
          /* SEQUENCE */ numberOfStandingPlaces = dec.DecodeInt();
        }
        catch (Exception exception)
        {
          Asn1Exception.AppendContext(exception, "numberOfStandingPlaces", "int", "numberOfStandingPlaces", "Int1", false);
          throw;
        }
        dec.EndTag("numberOfStandingPlaces");

        // Any additional child element makes decoding fail instead of being ignored.
        if (dec.HasMoreItems())
        {
          throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
        }
        if (!decodeContentOnly)
        {
          dec.EndTag("PassengerCapacity");
        }
      }
      catch (Asn1Exception exception)
      {
        Asn1Exception.AppendContext(exception, "", "PassengerCapacity", null, "PassengerCapacity", false);
        throw;
      }
    }

    #endregion                      // XER codec methods
    #endregion                      // Codec methods
  }
}
