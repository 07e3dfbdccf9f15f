/*
 * Holds one GeoNetworking transfer-metadata record as an ASN.1 SEQUENCE value and converts it to
 * and from two wire forms: packed PER bits and XML (XER). It can also print the record as ASN.1
 * value text. Seven mandatory scalar or enum fields come first, then the optional destination and
 * source objects, then the mandatory security enum. The printer, both encoders and both decoders
 * walk the fields in that same order, and each decoder must mirror its encoder exactly, because
 * neither wire form carries field positions beyond that order. Validate checks the declared ranges
 * on its own, while the PER encoder checks only the bit widths it writes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

#region Used Types
#pragma warning disable 0105 // disable warning if a type is listed multiple times

using ITS_Application.GEONETWORK;
#pragma warning restore 0105
#endregion


#pragma warning disable CA1707 // Identifiers should not contain underscores

#pragma warning disable CA1034 // Nested types should not be visible

#pragma warning disable CA1720 // Identifier contains type name
#nullable enable
#pragma warning disable CA1812 //  avoid uninstantiated class
namespace ITS_Application.GEONETWORK
{
  /// <summary>
  /// The class ItsXferGnData holds the metadata that is needed for every GeoNetworking service provider.
  /// </summary>
  ////   ItsXferGnData ::= SEQUENCE
  ///   {
  ///     transport         ItsXferTransportType (gn-shb | gn-tsb | gn-gbc | gn-gac | gn-guc),   -- mandatory
  ///     chan              ItsXferGnChannel     (chan-cch | chan-sch1 | chan-sch2 |
  ///                                             chan-sch3 | chan-sch4 | chan-sch5 |
  ///                                             chan-sch6),                                       -- mand
  ///     scf               BOOLEAN,                                                                 -- mand
  ///     chanOffload       BOOLEAN,                                                                 -- mand
  ///     tc                INTEGER(0..63)                                                           -- mand
  ///     maxhl             INTEGER(0..100),                                                         -- mand
  ///     lifetime          INTEGER(0..600000),                                                      -- mand in ms
  ///     destination       ItsXferGnDestination                              OPTIONAL,
  ///     source            ItsXferGnSource                                   OPTIONAL,
  ///     security          ItsXferSecurityData    (sec-none | sec-cam | sec-denm | sec-general)  -- mandatory
  ///   }

  [System.Serializable]
  [DataContract(Namespace="GEONETWORK", Name="ItsXferGnData")]
  public class ItsXferGnData : Lanviria.Asn1.BaseType
  {
    #region Data Members

    /// <summary>
    /// transport ItsXferTransportType(gn - shb | gn - tsb | gn - gbc | gn - gac | gn - guc)    mandatory   -- The transport protocol to be used
    /// </summary>
    [DataMember(Name = "transport", IsRequired = true)]
    public ItsXferTransportType transport { get; set;}
    /// <summary>
    /// chan ItsXferGnChannel(chan - cch | chan - sch1 | chan - sch2 |
    /// chan - sch3 | chan - sch4 | chan - sch5 |
    /// chan - sch6)    mand   -- The requeste d transmission chanel
    /// </summary>
    [DataMember(Name = "chan", IsRequired = true)]
    public ItsXferGnChannel chan { get; set;}
    /// <summary>
    /// scf BOOLEAN                                                               mand   -- Store carry forward required
    /// </summary>
    [DataMember(Name = "scf", IsRequired = true)]
    public bool scf { get; set;}
    /// <summary>
    /// chanOffload BOOLEAN                                                                 mand   -- Between GN - Service providers a particular GN service provider may delegate the forwarding
    /// to another GN service provider. This parameter signals whether or not this channel offload action is to be used
    /// </summary>
    [DataMember(Name = "chanOffload", IsRequired = true)]
    public bool chanOffload { get; set;}
    /// <summary>
    /// tc INTEGER(0..63)                                                            mand   -- source Traffic Class to be used, given in decimal values. The Traffic class is a 6-bit field that combines CCH/SCH bit with requested
    /// transmission priority ( this class may be modified by the source GN_SAP before transmission )
    /// </summary>
    [DataMember(Name = "tc", IsRequired = true)]
    public int tc
    {
      get
      {
        return fieldtc;
      }
      set
      {
        fieldtc = value;
      }
    }
    private int fieldtc;
    /// <summary>
    /// maxhl INTEGER(0..100),                                                         mand   -- the maximum supported hop limit
    /// </summary>
    [DataMember(Name = "maxhl", IsRequired = true)]
    public int maxhl
    {
      get
      {
        return fieldmaxhl;
      }
      set
      {
        fieldmaxhl = value;
      }
    }
    private int fieldmaxhl;
    /// <summary>
    /// lifetime INTEGER(0..600000),   mand in ms   -- The LifeTime of the packet.for repeated unbounce, single hop proadcast , topological boascast,
    /// the lifetime is set to zero
    /// </summary>
    [DataMember(Name = "lifetime", IsRequired = true)]
    public int lifetime
    {
      get
      {
        return fieldlifetime;
      }
      set
      {
        fieldlifetime = value;
      }
    }
    private int fieldlifetime;
    /// <summary>
    /// destination ItsXferGnDestination                              OPTIONAL,
    /// </summary>
    [DataMember(Name = "destination", IsRequired = false)]
    public ItsXferGnDestination? destination { get; set;}
    /// <summary>
    /// source ItsXferGnSource                                   OPTIONAL,
    /// </summary>
    [DataMember(Name = "source", IsRequired = false)]
    public ItsXferGnSource? source { get; set;}
    /// <summary>
    /// security ItsXferSecurityData    (sec-none | sec-cam | sec-denm | sec-general)   -- mandatory
    /// </summary>
    [DataMember(Name = "security", IsRequired = true)]
    public ItsXferSecurityData security { get; set;}
    #endregion

    #region Common Methods
    /// <summary>
    /// Two records are equal only when they have the same runtime type and every field matches. The
    /// optional nested objects compare through their own Equals, and two nulls count as a match.
    /// </summary>
    public override bool Equals(object? right)
    {
      if (right == null)
      {
        return false;
      }

      // Same instance: skips the field-by-field comparison.
      if (ReferenceEquals(this, right))
      {
        return true;
      }

      // Requiring the exact runtime type means a subclass instance never equals a plain
      // ItsXferGnData, even when all fields match.
      if (GetType() != right.GetType())
      {
        return false;
      }

      // The cast cannot fail here, because the type check above already proved that right has this
      // exact type.
      var right2 = (ItsXferGnData)right; 

      if (transport != right2.transport) {return false;}
      if (chan != right2.chan) {return false;}
      if (scf != right2.scf) {return false;}
      if (chanOffload != right2.chanOffload) {return false;}
      if (tc != right2.tc) {return false;}
      if (maxhl != right2.maxhl) {return false;}
      if (lifetime != right2.lifetime) {return false;}
      // When destination is set, its own Equals decides, and a null on the other side makes that
      // call return false. When destination is null, the other side must be null as well. This
      // avoids calling Equals on a null reference.
      if (destination != null)
      {
        if (!destination.Equals(right2.destination))
        {
          return false;
        }
      }
      else
      {
        if (right2.destination != null)
        {
          return false;
        }
      }
      if (source != null)
      {
        if (!source.Equals(right2.source))
        {
          return false;
        }
      }
      else
      {
        if (right2.source != null)
        {
          return false;
        }
      }
      // Security is the last field compared, so reaching the return below means all ten fields
      // matched.
      if (security != right2.security) {return false;}
      return true;
    }
    /// <summary>
    /// Starts from the type's hash and XORs in each field, so records that Equals calls equal get
    /// the same hash. The unchecked block keeps any overflow from throwing.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        int hash = GetType().GetHashCode();
        hash = hash ^ transport.GetHashCode();
        hash = hash ^ chan.GetHashCode();
        hash = hash ^ scf.GetHashCode();
        hash = hash ^ chanOffload.GetHashCode();
        hash = hash ^ tc.GetHashCode();
        hash = hash ^ maxhl.GetHashCode();
        hash = hash ^ lifetime.GetHashCode();
        // An absent optional object adds nothing to the hash, which matches Equals treating two
        // nulls as equal.
        if (destination != null)
        {
          hash ^= destination.GetHashCode();
        }
        if (source != null)
        {
          hash ^= source.GetHashCode();
        }
        hash = hash ^ security.GetHashCode();
        return hash;
      }
    }

    /// <summary>
    /// Name used by the ASN.1 runtime when it reports this type, and also the root element name the
    /// XER methods write and expect.
    /// </summary>
    public override string GetAsn1TypeName()
    {
      return "ItsXferGnData";
    }

    /// <summary>
    /// Checks that the values of the fields of this object are valid with respect to their ASN.1 constraints.
    /// </summary>
    public override void Validate()
    {
      // The outer try labels any failure with the enclosing type, and each inner try first adds
      // the name of the field that failed. A range error on tc therefore carries the field context
      // first and the ItsXferGnData context after it.
      try
      {
        try
        {
          {
            var val = transport;
            // The value is rejected if it falls below gn_shb or above gn_guc. A raw integer cast
            // into the enum outside that span fails here.
            if (val < ItsXferTransportType.gn_shb || val > ItsXferTransportType.gn_guc)
            {
              throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
            }
          };
        }
        catch (Exception ex)
        {
          // The last argument, false, is passed unchanged in every AppendContext call in this
          // class. The scf and chanOffload booleans are skipped by Validate, because every bool
          // value is allowed.
          Asn1Exception.AppendContext(ex, "transport", "ItsXferTransportType", "transport", "ItsXferTransportType", false);
          throw;
        }
        try
        {
          {
            var val = chan;
            if (val < ItsXferGnChannel.chan_cch || val > ItsXferGnChannel.chan_sch6)
            {
              throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
            }
          };
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "chan", "ItsXferGnChannel", "chan", "ItsXferGnChannel", false);
          throw;
        }
        try
        {
          {
            var val = tc;
            // Enforces the declared INTEGER(0..63) on tc. For example, -1 and 64 both throw a
            // range constraint exception.
            if (val < 0)
            {
              throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
            if (val > 63)
            {
              throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
          };
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "tc", "int", "tc", "INTEGER", false);
          throw;
        }
        try
        {
          {
            var val = maxhl;
            if (val < 0)
            {
              throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
            // The upper bound of 100 comes from INTEGER(0..100). The PER encoder below checks only
            // that maxhl fits in 7 bits, so this is the check that holds the record to 100.
            if (val > 100)
            {
              throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
          };
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "maxhl", "int", "maxhl", "INTEGER", false);
          throw;
        }
        try
        {
          {
            var val = lifetime;
            if (val < 0)
            {
              throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
            // lifetime is bounded by INTEGER(0..600000), a value in milliseconds according to the
            // type's definition.
            if (val > 600000)
            {
              throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
            }
          };
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lifetime", "int", "lifetime", "INTEGER", false);
          throw;
        }
        try
        {
          // Null optional fields are skipped. A present nested object validates itself, and any
          // failure is tagged with the field name here before the outer context is added.
          var val = destination;
          val?.Validate();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "destination", "ItsXferGnDestination", "destination", "ItsXferGnDestination", false);
          throw;
        }
        try
        {
          var val = source;
          val?.Validate();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "source", "ItsXferGnSource", "source", "ItsXferGnSource", false);
          throw;
        }
        try
        {
          {
            // Security is range-checked the same way as transport, from sec_none to sec_general.
            var val = security;
            if (val < ItsXferSecurityData.sec_none || val > ItsXferSecurityData.sec_general)
            {
              throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
            }
          };
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "security", "ItsXferSecurityData", "security", "ItsXferSecurityData", false);
          throw;
        }
      }
      catch (Exception ex)
      {
        // An empty field name together with the type name marks this catch as the record-level
        // context around any field-level context already added.
        Asn1Exception.AppendContext(ex, "", "ItsXferGnData", null, "ItsXferGnData", false);
        throw;
      }
    }

    /// <summary>
    /// Performs a deep copy of this object.
    /// </summary>
    /// <returns>A deep copy of this object.</returns>
    public override object Copy()
    {
      // The enum, bool and int fields are plain values, so assigning them copies them. Only the
      // two optional reference fields go through CopyUtil.
      var clone = new ItsXferGnData();

      clone.transport = transport;
      clone.chan = chan;
      clone.scf = scf;
      clone.chanOffload = chanOffload;
      clone.tc = tc;
      clone.maxhl = maxhl;
      clone.lifetime = lifetime;
      // destination and source are copied through CopyUtil.CopyType, so the clone does not share
      // these nested objects with the source record.
      clone.destination = CopyUtil.CopyType<ItsXferGnDestination>(destination);
      clone.source = CopyUtil.CopyType<ItsXferGnSource>(source);
      clone.security = security;
      return clone;
    }
    #endregion

        #region ToString/Print Methods

    /// <summary>
    /// Writes the record as ASN.1 value notation, one "name value" pair per line. Enum members are
    /// printed with their hyphenated ASN.1 names, and booleans as TRUE or FALSE.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
      try
      {
      prt.BeginConstructedValue();
      prt.WriteLine();
      prt.Write("transport ");

      // The property is read into a local once, so the switch and the default branch see the same
      // value.
      var temp_transport = transport;
      switch(temp_transport)
      {
        case ItsXferTransportType.gn_shb:
          prt.Write("gn-shb");
          break;
        case ItsXferTransportType.gn_tsb:
          prt.Write("gn-tsb");
          break;
        case ItsXferTransportType.gn_gbc:
          prt.Write("gn-gbc");
          break;
        case ItsXferTransportType.gn_gac:
          prt.Write("gn-gac");
          break;
        case ItsXferTransportType.gn_guc:
          prt.Write("gn-guc");
          break;
        // An enum value that has no named member is printed as its integer rather than throwing,
        // so diagnostics can still show a bad value. The XER encoder throws in the same case.
        default:
          prt.Write((int)temp_transport);
          break;
      }
      prt.WriteLine(",");

      prt.Write("chan ");

      var temp_chan = chan;
      switch(temp_chan)
      {
        case ItsXferGnChannel.chan_cch:
          prt.Write("chan-cch");
          break;
        case ItsXferGnChannel.chan_sch1:
          prt.Write("chan-sch1");
          break;
        case ItsXferGnChannel.chan_sch2:
          prt.Write("chan-sch2");
          break;
        case ItsXferGnChannel.chan_sch3:
          prt.Write("chan-sch3");
          break;
        case ItsXferGnChannel.chan_sch4:
          prt.Write("chan-sch4");
          break;
        case ItsXferGnChannel.chan_sch5:
          prt.Write("chan-sch5");
          break;
        case ItsXferGnChannel.chan_sch6:
          prt.Write("chan-sch6");
          break;
        default:
          prt.Write((int)temp_chan);
          break;
      }
      prt.WriteLine(",");

      prt.Write("scf ");

      var temp_scf = scf ;
      prt.Write(temp_scf ? "TRUE" : "FALSE");

      prt.WriteLine(",");

      prt.Write("chanOffload ");

      var temp_chanOffload = chanOffload ;
      prt.Write(temp_chanOffload ? "TRUE" : "FALSE");

      prt.WriteLine(",");

      prt.Write("tc ");

      var temp_tc = tc;
      prt.Write(temp_tc);

      prt.WriteLine(",");

      prt.Write("maxhl ");

      var temp_maxhl = maxhl;
      prt.Write(temp_maxhl);

      prt.WriteLine(",");

      prt.Write("lifetime ");

      var temp_lifetime = lifetime;
      prt.Write(temp_lifetime);
      // No comma follows lifetime yet. The next separator depends on which optional fields are
      // present, so each present field writes the comma that comes before it.
      var temp_destination = destination;

      // Example: if destination is present and source is null, the output reads lifetime,
      // destination, and then the comma before security, with no empty source entry.
      if (temp_destination != null)
      {
        prt.WriteLine(",");

        prt.Write("destination ");
        prt.PrintContent(temp_destination);
      }
      var temp_source = source;

      if (temp_source != null)
      {
        prt.WriteLine(",");

        prt.Write("source ");
        prt.PrintContent(temp_source);
      }
      // Security is always present, so its leading comma is written unconditionally. This closes
      // off whatever field came last, whether lifetime, destination or source.
      prt.WriteLine(",");

      prt.Write("security ");

      var temp_security = security ;
      switch(temp_security)
      {
        case ItsXferSecurityData.sec_none:
          prt.Write("sec-none");
          break;
        case ItsXferSecurityData.sec_cam:
          prt.Write("sec-cam");
          break;
        case ItsXferSecurityData.sec_denm:
          prt.Write("sec-denm");
          break;
        case ItsXferSecurityData.sec_general:
          prt.Write("sec-general");
          break;
        default:
          prt.Write((int)temp_security);
          break;
      }
      prt.EndConstructedValue();
      }
      catch (Exception)
      {
        // Resets the helper's indentation before rethrowing, so a failure partway through does not
        // leave the shared printer nested inside this record's braces.
        prt.ResetIndent();
        throw;
      }
    }
    #endregion
    #region Codec Methods


    #pragma warning disable CA1502 // avoid excessive complexity

    #pragma warning disable CA1505 // avoid unmaintainable code

    #region PER Codec Methods
    /// <summary>
    /// Writes the PER bit stream in a fixed order: a 2-bit presence preamble for the optional
    /// fields, then transport, chan, scf, chanOffload, tc, maxhl and lifetime, then any present
    /// optional fields, then security. DecodePer reads exactly this sequence.
    /// </summary>
    protected override void EncodePer(PerEncoder enc)
    {
      try
      {
        {
          // The presence flags are gathered in the two highest bits of one byte, destination as
          // 0x80 and source as 0x40. These are the same masks DecodePer tests after reading the 2
          // bits back.
          var preambleBits = new byte[1];
          preambleBits[0] |= (byte)(destination != null ? 0x80 : 0);
          preambleBits[0] |= (byte)(source != null ? 0x40 : 0);
          // Example: destination set and source null gives the byte 0x80, so the two bits written
          // are 1 then 0.
          enc.Output.WriteBits(preambleBits, 0, 2);
        }
        try
        {
            // The enum goes out through the shared sorted-enum metadata. DecodeEnum must be given
            // the same SortedEnum46 table to map the value back.
            enc.EncodeEnum((int)transport, _InternalMetadata.PerCodecMetaData.SortedEnum46);
            
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "transport", "ItsXferTransportType", "transport", "ItsXferTransportType", false);
          throw;
        }
        try
        {
            enc.EncodeEnum((int)chan, _InternalMetadata.PerCodecMetaData.SortedEnum47);
            
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "chan", "ItsXferGnChannel", "chan", "ItsXferGnChannel", false);
          throw;
        }
        try
        {
        enc.EncodeBool(scf);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "scf", "bool", "scf", "BOOLEAN", false);
          throw;
        }
        try
        {
        enc.EncodeBool(chanOffload);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "chanOffload", "bool", "chanOffload", "BOOLEAN", false);
          throw;
        }
        try
        {
          // tc is written as a raw 6-bit field, and 6 bits hold exactly 0..63. A negative value or
          // one needing more than 6 bits throws before anything is written, and the message
          // includes the value. Example: tc = 40 is written as 101000.
          if ((enc.BitCount(tc) > 6) || (tc < 0))
          {
            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, @", value = " + tc.ToString());
          }
          // Write6BitInt writes exactly 6 bits, and Read6BitInt in DecodePer reads the same width
          // at the same position.
          enc.Output.Write6BitInt(tc);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "tc", "int", "tc", "INTEGER", false);
          throw;
        }
        try
        {
          // maxhl is written as a raw 7-bit field. 100 is 1100100 in binary, which needs 7 bits,
          // so every value in 0..100 passes this width check.
          if ((enc.BitCount(maxhl) > 7) || (maxhl < 0))
          {
            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, @", value = " + maxhl.ToString());
          }
          enc.Output.Write7BitInt(maxhl);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "maxhl", "int", "maxhl", "INTEGER", false);
          throw;
        }
        try
        {
          // lifetime is written in 20 bits, because 600000 is below 2^20 = 1048576 while 2^19 =
          // 524288 is too small. The negative check is needed because the bit count alone would
          // not catch a negative value.
          if ((enc.BitCount(lifetime) > 20) || (lifetime < 0))
          {
            throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, @", value = " + lifetime.ToString());
          }
          // The 20 passed here must match the 20 that DecodePer passes to
          // DecodeConstrainedInteger. Otherwise every field after lifetime would be misaligned.
          enc.EncodeConstrainedInteger(lifetime, 20);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lifetime", "int", "lifetime", "INTEGER", false);
          throw;
        }
        // An absent optional field writes no bits at all. Its absence is carried only by the
        // preamble bit written at the start.
        try
        {
          var val = destination;
          if (val != null)
          {
            enc.EncodeType(val);
          }
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "destination", "ItsXferGnDestination", "destination", "ItsXferGnDestination", false);
          throw;
        }
        try
        {
          var val = source;
          if (val != null)
          {
            enc.EncodeType(val);
          }
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "source", "ItsXferGnSource", "source", "ItsXferGnSource", false);
          throw;
        }
        try
        {
            // Security is encoded last with its own sorted-enum table, and DecodePer reads it back
            // with the same table.
            enc.EncodeEnum((int)security, _InternalMetadata.PerCodecMetaData.SortedEnum49);
            
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "security", "ItsXferSecurityData", "security", "ItsXferSecurityData", false);
          throw;
        }
      }
      catch (Exception ex)
      {
        // Encoding stops at the first failing field. Anything already written to enc.Output stays
        // there when the exception propagates.
        Asn1Exception.AppendContext(ex, "", "ItsXferGnData", null, "ItsXferGnData", false);
        throw;
      }
    }

    /// <summary>
    /// Reads fields in the same order EncodePer writes them and assigns them directly to this
    /// instance's properties. The record is only fully populated if every read succeeds.
    /// </summary>
    protected override void DecodePer(PerDecoder dec)
    {
      try
      {
        var preambleBits = new byte[1];
        // The two presence bits must be read first, because they decide whether destination and
        // source bits appear later in the stream.
        dec.Input.ReadBits(preambleBits, 2);
        try
        {
          // The decoded integer is cast straight to the enum, and no range check is applied here.
          // Validate can be called afterward to check the result.
          transport = (ItsXferTransportType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum46);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "transport", "ItsXferTransportType", "transport", "ItsXferTransportType", false);
          throw;
        }
        try
        {
          chan = (ItsXferGnChannel)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum47);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "chan", "ItsXferGnChannel", "chan", "ItsXferGnChannel", false);
          throw;
        }
        try
        {
          scf = dec.DecodeBool();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "scf", "bool", "scf", "BOOLEAN", false);
          throw;
        }
        try
        {
          chanOffload = dec.DecodeBool();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "chanOffload", "bool", "chanOffload", "BOOLEAN", false);
          throw;
        }
        try
        {
          // Reads the 6-bit tc field that Write6BitInt produced. Together with the 7-bit maxhl
          // read that follows, these raw widths must stay in step with the encoder.
          tc = dec.Input.Read6BitInt();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "tc", "int", "tc", "INTEGER", false);
          throw;
        }
        try
        {
          maxhl = dec.Input.Read7BitInt();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "maxhl", "int", "maxhl", "INTEGER", false);
          throw;
        }
        try
        {
          // Reads lifetime as a 20-bit constrained integer to mirror
          // EncodeConstrainedInteger(lifetime, 20). The result is narrowed to int.
          lifetime = (int)dec.DecodeConstrainedInteger(20,0);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lifetime", "int", "lifetime", "INTEGER", false);
          throw;
        }
        // This tests the same 0x80 mask EncodePer set for destination. A fresh object is decoded
        // and assigned only after decoding succeeds, so a failure leaves the property unchanged.
        if ((preambleBits[0] & 0x80) != 0)
        {

          try
          {
            var val = new ItsXferGnDestination();
            dec.DecodeType(val);
            destination = val;

          }
          catch (Exception ex)
          {
            Asn1Exception.AppendContext(ex, "destination", "ItsXferGnDestination", "destination", "ItsXferGnDestination", false);
            throw;
          }
        }
        else
        {
          // The field is cleared explicitly, so an instance reused for decoding does not keep a
          // destination from an earlier message.
          destination = null;
        }
        if ((preambleBits[0] & 0x40) != 0)
        {

          try
          {
            var val = new ItsXferGnSource();
            dec.DecodeType(val);
            source = val;

          }
          catch (Exception ex)
          {
            Asn1Exception.AppendContext(ex, "source", "ItsXferGnSource", "source", "ItsXferGnSource", false);
            throw;
          }
        }
        else
        {
          // Source is cleared for the same reason as destination when its presence bit, 0x40, is
          // zero.
          source = null;
        }
        try
        {
          // Security comes after the optional fields in the stream, so it is read only once they
          // have been consumed.
          security = (ItsXferSecurityData)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum49);
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "security", "ItsXferSecurityData", "security", "ItsXferSecurityData", false);
          throw;
        }
      }
      catch (Exception ex)
      {
        Asn1Exception.AppendContext(ex, "", "ItsXferGnData", null, "ItsXferGnData", false);
        throw;
      }
    }
    #endregion PER Codec Methods

    #pragma warning restore CA1505 // avoid unmaintainable code

    #pragma warning restore CA1502 // avoid excessive complexity

    #region XER Codec Methods

    #pragma warning disable CA1502 // avoid excessive complexity
    #pragma warning disable CA1505 // avoid unmaintainable code

    /// <summary>
    /// Writes the record as XML, with one element per field in declaration order. When
    /// encodeContentOnly is true, the ItsXferGnData wrapper element is left out so that the
    /// caller's own element can wrap the content.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
        if (!encodeContentOnly)
        {
          enc.StartTag("ItsXferGnData");
        }
        try
        {
          enc.StartTag("transport");
          switch(transport)
          {
            case ItsXferTransportType.gn_shb:
              enc.EncodeEnumerated("gn-shb", false);
              break;
            case ItsXferTransportType.gn_tsb:
              enc.EncodeEnumerated("gn-tsb", false);
              break;
            case ItsXferTransportType.gn_gbc:
              enc.EncodeEnumerated("gn-gbc", false);
              break;
            case ItsXferTransportType.gn_gac:
              enc.EncodeEnumerated("gn-gac", false);
              break;
            case ItsXferTransportType.gn_guc:
              enc.EncodeEnumerated("gn-guc", false);
              break;
            // Unlike the value-notation printer, an enum value with no named member cannot be
            // written as XML and throws instead.
            default:
              throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
          }
          enc.EndTag("transport");
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "transport", "ItsXferTransportType", "transport", "ItsXferTransportType", false);
          throw;
        }
        try
        {
          enc.StartTag("chan");
          switch(chan)
          {
            case ItsXferGnChannel.chan_cch:
              enc.EncodeEnumerated("chan-cch", false);
              break;
            case ItsXferGnChannel.chan_sch1:
              enc.EncodeEnumerated("chan-sch1", false);
              break;
            case ItsXferGnChannel.chan_sch2:
              enc.EncodeEnumerated("chan-sch2", false);
              break;
            case ItsXferGnChannel.chan_sch3:
              enc.EncodeEnumerated("chan-sch3", false);
              break;
            case ItsXferGnChannel.chan_sch4:
              enc.EncodeEnumerated("chan-sch4", false);
              break;
            case ItsXferGnChannel.chan_sch5:
              enc.EncodeEnumerated("chan-sch5", false);
              break;
            case ItsXferGnChannel.chan_sch6:
              enc.EncodeEnumerated("chan-sch6", false);
              break;
            default:
              throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
          }
          enc.EndTag("chan");
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "chan", "ItsXferGnChannel", "chan", "ItsXferGnChannel", false);
          throw;
        }
        try
        {
          enc.StartTag("scf");
          // Booleans and integers are written inside the field's own start and end tags. DecodeXer
          // expects the same nesting for each field.
          enc.EncodeBoolean(scf, false);
          enc.EndTag("scf");
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "scf", "bool", "scf", "BOOLEAN", false);
          throw;
        }
        try
        {
          enc.StartTag("chanOffload");
          enc.EncodeBoolean(chanOffload, false);
          enc.EndTag("chanOffload");
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "chanOffload", "bool", "chanOffload", "BOOLEAN", false);
          throw;
        }
        try
        {
          enc.StartTag("tc");
          // The value is widened to long for EncodeInteger, and no range check is applied. Only
          // Validate enforces 0..63 for the XML form.
          enc.EncodeInteger((long)tc);
          enc.EndTag("tc");
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "tc", "int", "tc", "INTEGER", false);
          throw;
        }
        try
        {
          enc.StartTag("maxhl");
          enc.EncodeInteger((long)maxhl);
          enc.EndTag("maxhl");
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "maxhl", "int", "maxhl", "INTEGER", false);
          throw;
        }
        try
        {
          enc.StartTag("lifetime");
          enc.EncodeInteger((long)lifetime);
          enc.EndTag("lifetime");
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lifetime", "int", "lifetime", "INTEGER", false);
          throw;
        }
        {
          var val = destination;
          // A null optional field produces no element at all. DecodeXer detects whether it is
          // present with HasStartTag.
          if (val != null)
          {
            try
            {
              enc.StartTag("destination");
              // The true argument writes only the nested object's content, so the field's
              // destination element stands in for that type's own root element.
              enc.EncodeType(val, true);
              enc.EndTag("destination");
            }
            catch (Exception ex)
            {
              Asn1Exception.AppendContext(ex, "destination", "ItsXferGnDestination", "destination", "ItsXferGnDestination", false);
              throw;
            }
          }
        }
        {
          var val = source;
          if (val != null)
          {
            try
            {
              enc.StartTag("source");
              enc.EncodeType(val, true);
              enc.EndTag("source");
            }
            catch (Exception ex)
            {
              Asn1Exception.AppendContext(ex, "source", "ItsXferGnSource", "source", "ItsXferGnSource", false);
              throw;
            }
          }
        }
        try
        {
          enc.StartTag("security");
          switch(security)
          {
            case ItsXferSecurityData.sec_none:
              enc.EncodeEnumerated("sec-none", false);
              break;
            case ItsXferSecurityData.sec_cam:
              enc.EncodeEnumerated("sec-cam", false);
              break;
            case ItsXferSecurityData.sec_denm:
              enc.EncodeEnumerated("sec-denm", false);
              break;
            case ItsXferSecurityData.sec_general:
              enc.EncodeEnumerated("sec-general", false);
              break;
            default:
              throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
          }
          enc.EndTag("security");
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "security", "ItsXferSecurityData", "security", "ItsXferSecurityData", false);
          throw;
        }
        if (!encodeContentOnly)
        {
          enc.EndTag("ItsXferGnData");
        }
      }
      catch (Exception ex)
      {
        Asn1Exception.AppendContext(ex, "", "ItsXferGnData", null, "ItsXferGnData", false);
        throw;
      }
    }

    /// <summary>
    /// Reads XML written in the EncodeXer layout: mandatory elements in fixed order, optional
    /// destination and source elements detected by name, and no extra elements allowed after
    /// security.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
      try
      {
        // When decodeContentOnly is true, the caller has already consumed the enclosing element.
        // This matches how nested fields are decoded with DecodeType(val, true).
        if (!decodeContentOnly)
        {
          dec.StartTag("ItsXferGnData");
        }
        // The field's start tag is consumed outside the try, so a missing or misnamed tag fails
        // without this field's context being added.
        dec.StartTag("transport");
        try
        {
        {
          // The enumerated value comes back as a name via EmptyTag and is matched against the same
          // hyphenated strings the encoder writes. For example, "gn-gbc" maps to gn_gbc.
          var temp_transport = dec.EmptyTag();
          switch(temp_transport)
          {
            case "gn-shb":
              transport = ItsXferTransportType.gn_shb;
              break;
            case "gn-tsb":
              transport = ItsXferTransportType.gn_tsb;
              break;
            case "gn-gbc":
              transport = ItsXferTransportType.gn_gbc;
              break;
            case "gn-gac":
              transport = ItsXferTransportType.gn_gac;
              break;
            case "gn-guc":
              transport = ItsXferTransportType.gn_guc;
              break;
            default:
              // An unrecognised name throws an encoding exception that quotes the offending text.
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, @": '" + temp_transport + @"'");
          }
        }
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "transport", "ItsXferTransportType", "transport", "ItsXferTransportType", false);
          throw;
        }
        dec.EndTag("transport");
        dec.StartTag("chan");
        try
        {
        {
          var temp_chan = dec.EmptyTag();
          switch(temp_chan)
          {
            case "chan-cch":
              chan = ItsXferGnChannel.chan_cch;
              break;
            case "chan-sch1":
              chan = ItsXferGnChannel.chan_sch1;
              break;
            case "chan-sch2":
              chan = ItsXferGnChannel.chan_sch2;
              break;
            case "chan-sch3":
              chan = ItsXferGnChannel.chan_sch3;
              break;
            case "chan-sch4":
              chan = ItsXferGnChannel.chan_sch4;
              break;
            case "chan-sch5":
              chan = ItsXferGnChannel.chan_sch5;
              break;
            case "chan-sch6":
              chan = ItsXferGnChannel.chan_sch6;
              break;
            default:
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, @": '" + temp_chan + @"'");
          }
        }
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "chan", "ItsXferGnChannel", "chan", "ItsXferGnChannel", false);
          throw;
        }
        dec.EndTag("chan");
        dec.StartTag("scf");
        try
        {
          // The DecodeBoolean and DecodeInt reads that follow use no bounds. A tc, maxhl or
          // lifetime outside its declared range is accepted here and is caught only by Validate.
          scf = dec.DecodeBoolean();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "scf", "bool", "scf", "BOOLEAN", false);
          throw;
        }
        dec.EndTag("scf");
        dec.StartTag("chanOffload");
        try
        {
          chanOffload = dec.DecodeBoolean();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "chanOffload", "bool", "chanOffload", "BOOLEAN", false);
          throw;
        }
        dec.EndTag("chanOffload");
        dec.StartTag("tc");
        try
        {
          tc = dec.DecodeInt();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "tc", "int", "tc", "INTEGER", false);
          throw;
        }
        dec.EndTag("tc");
        dec.StartTag("maxhl");
        try
        {
          maxhl = dec.DecodeInt();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "maxhl", "int", "maxhl", "INTEGER", false);
          throw;
        }
        dec.EndTag("maxhl");
        dec.StartTag("lifetime");
        try
        {
          lifetime = dec.DecodeInt();
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "lifetime", "int", "lifetime", "INTEGER", false);
          throw;
        }
        dec.EndTag("lifetime");
        // Optional elements are recognised only by name at this position. If source appeared
        // before destination, destination would be taken as absent and the source element would
        // then be read in its place.
        if (dec.HasStartTag("destination", false))
        {

          try
          {
            var val = new ItsXferGnDestination();
            // The nested object is decoded content-only inside the destination element, and that
            // element's end tag is consumed afterward.
            dec.DecodeType(val, true);
            destination = val;

          }
          catch (Exception ex)
          {
            Asn1Exception.AppendContext(ex, "destination", "ItsXferGnDestination", "destination", "ItsXferGnDestination", false);
            throw;
          }
          dec.EndTag("destination");
        }
        else
        {
          // The property is cleared when the element is missing, so a reused instance does not
          // keep an earlier destination.
          destination = null;
        }
        if (dec.HasStartTag("source", false))
        {

          try
          {
            var val = new ItsXferGnSource();
            dec.DecodeType(val, true);
            source = val;

          }
          catch (Exception ex)
          {
            Asn1Exception.AppendContext(ex, "source", "ItsXferGnSource", "source", "ItsXferGnSource", false);
            throw;
          }
          dec.EndTag("source");
        }
        else
        {
          source = null;
        }
        dec.StartTag("security");
        try
        {
        {
          var temp_security = dec.EmptyTag();
          switch(temp_security)
          {
            case "sec-none":
              security = ItsXferSecurityData.sec_none;
              break;
            case "sec-cam":
              security = ItsXferSecurityData.sec_cam;
              break;
            case "sec-denm":
              security = ItsXferSecurityData.sec_denm;
              break;
            case "sec-general":
              security = ItsXferSecurityData.sec_general;
              break;
            default:
              throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, @": '" + temp_security + @"'");
          }
        }
        }
        catch (Exception ex)
        {
          Asn1Exception.AppendContext(ex, "security", "ItsXferSecurityData", "security", "ItsXferSecurityData", false);
          throw;
        }
        dec.EndTag("security");
        // Any element left after security is unknown to this SEQUENCE. The error message names the
        // unexpected tag.
        if (dec.HasMoreItems())
        {
          throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, @": '" + dec.StartTag() + @"'");
        }
        if (!decodeContentOnly)
        {
          dec.EndTag("ItsXferGnData");
        }
      }
      catch (Asn1Exception ex)
      {
        // Only Asn1Exception gets the record-level context here. Other exceptions propagate
        // unchanged, unlike in the other codec methods, which catch every Exception.
        Asn1Exception.AppendContext(ex, "", "ItsXferGnData", null, "ItsXferGnData", false);
        throw;
      }
    }
    #endregion XER Codec Methods

    #pragma warning restore CA1505 // avoid unmaintainable code
    #pragma warning restore CA1502 // avoid excessive complexity
    #endregion Codec Methods

  }
} // ITS_Application::GEONETWORK

#pragma warning restore CA1812 //  avoid uninstantiated class
#pragma warning restore CA1707 // Identifiers should not contain underscores

#pragma warning restore CA1034 // Nested types should not be visible

#pragma warning restore CA1720 // Identifier contains type name
#nullable restore
