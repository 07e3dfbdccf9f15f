/*
 * Holds one lane of a MapSpatDataLight message as a value object and converts it to and from ASN.1
 * packed encoding (PER), ASN.1 XML encoding (XER), and a readable value notation. Every coder
 * walks the fields in one fixed order: laneID, name, ingressApproach, egressApproach,
 * laneAttributes, nodeList, signalGroup, signalGroups. Encoder and decoder must keep that order,
 * because PER writes no field tags. A null property marks an optional field as absent, and PER
 * records which optional fields are present in a five-bit mask written ahead of the fields.
 * Validate checks the range and size limits on its own, separate from encoding. Each step wraps
 * its failures with the field name through AppendContext and rethrows them.
 */
using System;
using System.Numerics;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using ITS_Application.DSRC;

namespace ITS_Application.MapSpatDataLight 
{
	/// <summary>
	/// GenericLaneLight
	/// </summary>
  [DataContract(Namespace="MapSpatDataLight", Name="GenericLaneLight")]
  [Serializable]
	public class GenericLaneLight : BaseType
	{
    /// <summary>
    /// Required. PER writes it as an 8-bit unsigned value, so Validate accepts only 0 to 255.
    /// </summary>
    [DataMember(Name="laneID", IsRequired=true)]
    public int laneID { get; set; }
    
    /// <summary>
    /// Optional; null means absent. When present, Validate requires 1 to 63 characters from the
    /// character set passed as S0, and PER flags its presence with mask bit 0x80.
    /// </summary>
    [DataMember(Name="name")]
    public string name { get; set; }
    
    /// <summary>
    /// Optional; null means absent. When present it must be 0 to 15 and is written as 4 bits, with
    /// presence bit 0x40.
    /// </summary>
    [DataMember(Name="ingressApproach")]
    public System.Nullable<int> ingressApproach { get; set; }
    
    /// <summary>
    /// Optional, with the same 0 to 15 range and 4-bit width as ingressApproach; presence bit 0x20.
    /// </summary>
    [DataMember(Name="egressApproach")]
    public System.Nullable<int> egressApproach { get; set; }
    
    /// <summary>
    /// Required, with no presence bit. Validate rejects null, while printing writes a placeholder
    /// instead.
    /// </summary>
    [DataMember(Name="laneAttributes", IsRequired=true)]
    public LaneAttributes laneAttributes { get; set; }
    
    /// <summary>
    /// Required like laneAttributes. It is always encoded and always decoded into a new instance.
    /// </summary>
    [DataMember(Name="nodeList", IsRequired=true)]
    public NodeListXY nodeList { get; set; }
    
    /// <summary>
    /// Optional; null means absent. PER presence bit 0x10.
    /// </summary>
    [DataMember(Name="signalGroup")]
    public SignalGroupType signalGroup { get; set; }
    
    /// <summary>
    /// Optional list; PER presence bit 0x08. When present, Validate requires 1 to 4 entries. The
    /// coders call the list's own methods rather than the generic EncodeType and DecodeType.
    /// </summary>
    [DataMember(Name="signalGroups")]
    public SignalGroupList signalGroups { get; set; }
    /// <summary>
    /// Writes the fields as a braced list in encoding order, leaving out absent optional fields. A
    /// null required field prints as a placeholder, so objects that are only partly filled can
    /// still be inspected.
    /// </summary>
    protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
    {
      try
      {
      prt.BeginConstructedValue();
      prt.WriteLine();
      prt.Write("laneID ");
      prt.Write(this.laneID);
      // Each field after laneID starts with a comma on the previous line, so skipping an absent
      // field leaves no stray separator.
      string o_0 = this.name;
      if (o_0 != null)
      {
      prt.WriteLine(",");
      prt.Write("name ");
      prt.PrintString(o_0);
      }
      System.Nullable<int> o_1 = this.ingressApproach;
      if (o_1 != null)
      {
      prt.WriteLine(",");
      prt.Write("ingressApproach ");
      prt.Write(o_1.Value);
      }
      System.Nullable<int> o_2 = this.egressApproach;
      if (o_2 != null)
      {
      prt.WriteLine(",");
      prt.Write("egressApproach ");
      prt.Write(o_2.Value);
      }
      prt.WriteLine(",");
      prt.Write("laneAttributes ");
      if (this.laneAttributes == null)
      prt.Write("<<<NULL>>>");
      else
      prt.PrintContent(this.laneAttributes);
      prt.WriteLine(",");
      prt.Write("nodeList ");
      if (this.nodeList == null)
      prt.Write("<<<NULL>>>");
      else
      prt.PrintContent(this.nodeList);
      SignalGroupType o_5 = this.signalGroup;
      if (o_5 != null)
      {
      prt.WriteLine(",");
      prt.Write("signalGroup ");
      prt.PrintContent(o_5);
      }
      SignalGroupList o_6 = this.signalGroups;
      if (o_6 != null)
      {
      prt.WriteLine(",");
      prt.Write("signalGroups ");
      // The list prints itself with its own method, where other nested values go through
      // PrintContent.
      o_6.PrintAsn1ValueNotation(prt);
      }
      prt.EndConstructedValue();
      }
      catch (Exception)
      {
        // Resets indentation after a failure so later output on the same helper does not start at
        // a nested depth. The original exception is then rethrown unchanged.
        prt.ResetIndent();
        throw;
      }
    }

    /// <summary>
    /// PER layout: first one extension bit, then the five presence bits, then each present field in
    /// order. DecodePer reads exactly this sequence back, so both methods must change together.
    /// </summary>
    protected override void EncodePer(PerEncoder enc)
    {
      try
      {
      // The extension bit is always written as false, so this encoder never emits extension
      // additions.
      bool encoderRef = false;
      // Flags fill the byte from its highest bit: name 0x80, ingress 0x40, egress 0x20,
      // signalGroup 0x10, signalGroups 0x08. For example, with only name and signalGroups set the
      // byte is 0x88, and the five bits written are 10001.
      byte[] maskArray = new byte[1];
      enc.Output.WriteBool(encoderRef);
      maskArray[0] |= (byte)(this.name != null ? (((byte)0x80)) : (byte)0);
      maskArray[0] |= (byte)(this.ingressApproach != null ? (((byte)0x40)) : (byte)0);
      maskArray[0] |= (byte)(this.egressApproach != null ? (((byte)0x20)) : (byte)0);
      maskArray[0] |= (byte)(this.signalGroup != null ? (((byte)0x10)) : (byte)0);
      maskArray[0] |= (byte)(this.signalGroups != null ? (((byte)0x08)) : (byte)0);
      enc.Output.WriteBits(maskArray, 0, 5);
      try {
      int o_0 = this.laneID;
      // Rejects values outside 0 to 255 before writing. For example, 255 needs 8 bits and passes,
      // 256 needs 9 bits and throws, and -1 is caught by the sign test.
      if ((enc.BitCount(o_0) > 8) || (o_0 < 0))
      {
      throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + o_0.ToString());
      }
      // In the aligned variant the 8-bit laneID starts on an octet boundary; the unaligned variant
      // packs it right after the mask bits. DecodePer skips the same padding under the same
      // condition.
      if (enc.IsAligned)
      {
      enc.Output.WritePadding();
      }
      enc.Output.Write8BitInt(o_0);
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "laneID", "int", "laneID", "LaneID", false);
        throw;
      } 
      try {
      if (this.name != null)
      {
      // The length bounds 1 and 63 and the character set are handed to the string encoder; no
      // length check is made here.
      enc.EncodeKMCString(this.name, 1, 63, _InternalMetadata.CommonMetaData.S0);
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
        throw;
      } 
      try {
      System.Nullable<int> o_2 = this.ingressApproach;
      if (o_2 != null)
      {
      // A 4-bit field holds 0 to 15. For example, 16 needs 5 bits and throws, and no padding comes
      // before these short fields.
      if ((enc.BitCount(o_2.Value) > 4) || (o_2.Value < 0))
      {
      throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + o_2.Value.ToString());
      }
      enc.Output.Write4BitInt(o_2.Value);
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "ingressApproach.Value", "int", "ingressApproach", "ApproachID", false);
        throw;
      } 
      try {
      System.Nullable<int> o_3 = this.egressApproach;
      if (o_3 != null)
      {
      if ((enc.BitCount(o_3.Value) > 4) || (o_3.Value < 0))
      {
      throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + o_3.Value.ToString());
      }
      enc.Output.Write4BitInt(o_3.Value);
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "egressApproach.Value", "int", "egressApproach", "ApproachID", false);
        throw;
      } 
      try {
      // laneAttributes and nodeList are written unconditionally because the mask has no bit for
      // them.
      enc.EncodeType(this.laneAttributes);
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "laneAttributes", "DSRC.LaneAttributes", "laneAttributes", "LaneAttributes", false);
        throw;
      } 
      try {
      enc.EncodeType(this.nodeList);
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "nodeList", "DSRC.NodeListXY", "nodeList", "NodeListXY", false);
        throw;
      } 
      try {
      MapSpatDataLight.SignalGroupType o_7 = this.signalGroup;
      if (o_7 != null)
      {
      enc.EncodeType(o_7);
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "signalGroup", "SignalGroupType", "signalGroup", "SignalGroupType", false);
        throw;
      } 
      try {
      MapSpatDataLight.SignalGroupList o_8 = this.signalGroups;
      if (o_8 != null)
      {
      o_8.EncodePer(enc);
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "signalGroups", "SignalGroupList", "signalGroups", "SignalGroupList", false);
        throw;
      }
      }
      catch (Exception e)
      {
        // The outer handler adds the type-level context after the field-level context, so a
        // message names both GenericLaneLight and the failing field.
        Asn1Exception.AppendContext(e, "", "GenericLaneLight", null, "GenericLaneLight", false);
        throw;
      }
    }

    /// <summary>
    /// Reads the layout EncodePer writes: extension bit, presence mask, then fields. Each absent
    /// optional field is set back to null, so decoding into a reused object leaves no stale values.
    /// </summary>
    protected override void DecodePer(PerDecoder dec)
    {
      try
      {
      bool hasExtMarker = dec.Input.ReadBool();
      byte[] maskArray = new byte[1];
      // The five bits land in the same positions the encoder used, so the same mask constants test
      // them.
      dec.Input.ReadBits(maskArray, 5);
      try {
      if (dec.IsAligned)
      {
      dec.Input.SkipPadding();
      }
      // An 8-bit read can only give 0 to 255, so no range check is needed on decode.
      int o_0 = dec.Input.Read8BitInt();
      this.laneID = o_0;
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "laneID", "int", "laneID", "LaneID", false);
        throw;
      }
      if ((maskArray[0] & ((byte)0x80)) != 0) 
      {
        try {
        System.String o_1 = dec.DecodeKMCString(1, 63, _InternalMetadata.CommonMetaData.S0);
        this.name = o_1;
        }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
        throw;
      }
      }
      else
      {
        this.name = null;
      }
      if ((maskArray[0] & ((byte)0x40)) != 0) 
      {
        try {
        // A 4-bit read gives 0 to 15, which matches the ApproachID range Validate enforces.
        System.Nullable<int> o_2 = dec.Input.Read4BitInt();
        this.ingressApproach = o_2;
        }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "ingressApproach", "int", "ingressApproach", "ApproachID", false);
        throw;
      }
      }
      else
      {
        this.ingressApproach = default(System.Nullable<int>);
      }
      if ((maskArray[0] & ((byte)0x20)) != 0) 
      {
        try {
        System.Nullable<int> o_3 = dec.Input.Read4BitInt();
        this.egressApproach = o_3;
        }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "egressApproach", "int", "egressApproach", "ApproachID", false);
        throw;
      }
      }
      else
      {
        this.egressApproach = default(System.Nullable<int>);
      }
      try {
      // A new instance is decoded, and the property is assigned only after DecodeType returns
      // without error.
      DSRC.LaneAttributes o_4 = new DSRC.LaneAttributes();
      dec.DecodeType(o_4);
      this.laneAttributes = o_4;
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "laneAttributes", "DSRC.LaneAttributes", "laneAttributes", "LaneAttributes", false);
        throw;
      }
      try {
      DSRC.NodeListXY o_5 = new DSRC.NodeListXY();
      dec.DecodeType(o_5);
      this.nodeList = o_5;
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "nodeList", "DSRC.NodeListXY", "nodeList", "NodeListXY", false);
        throw;
      }
      if ((maskArray[0] & ((byte)0x10)) != 0) 
      {
        try {
        MapSpatDataLight.SignalGroupType o_6 = new MapSpatDataLight.SignalGroupType();
        dec.DecodeType(o_6);
        this.signalGroup = o_6;
        }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "signalGroup", "SignalGroupType", "signalGroup", "SignalGroupType", false);
        throw;
      }
      }
      else
      {
        this.signalGroup = null;
      }
      if ((maskArray[0] & ((byte)0x08)) != 0) 
      {
        try {
        MapSpatDataLight.SignalGroupList o_7 = new MapSpatDataLight.SignalGroupList();
        o_7.DecodePer(dec);
        this.signalGroups = o_7;
        }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "signalGroups", "SignalGroupList", "signalGroups", "SignalGroupList", false);
        throw;
      }
      }
      else
      {
        this.signalGroups = null;
      }
      // If a sender set the extension bit, extension additions follow the root fields. They are
      // read through the preamble and skipped, so their content is discarded.
      if (hasExtMarker) 
      {
      int bitLength;
      byte[] skipBits = dec.DecodeExtensionPreamble(out bitLength);
      dec.SkipUnknownExtensions(skipBits, bitLength, 0);
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "GenericLaneLight", null, "GenericLaneLight", false);
        throw;
      }
    }

    /// <summary>
    /// Writes each present field as a child element named after the field, in encoding order, and
    /// leaves out absent optional fields. When encodeContentOnly is true the outer GenericLaneLight
    /// element is left out. The caller then supplies the enclosing tag, as this method does for
    /// nested values by passing true.
    /// </summary>
    protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
    {
      try
      {
      if (!encodeContentOnly) {enc.StartTag("GenericLaneLight");}
      try {
      {
      enc.StartTag("laneID");
      enc.EncodeInteger(this.laneID);
      enc.EndTag("laneID");
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "laneID", "int", "laneID", "LaneID", false);
        throw;
      }
      string o_0 = this.name;
      if (o_0 != null)
      {
      try {
      {
      enc.StartTag("name");
      enc.EncodeString(o_0);
      enc.EndTag("name");
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
        throw;
      }
      }
      System.Nullable<int> o_1 = this.ingressApproach;
      if (o_1 != null)
      {
      try {
      {
      enc.StartTag("ingressApproach");
      enc.EncodeInteger(o_1.Value);
      enc.EndTag("ingressApproach");
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "ingressApproach.Value", "int", "ingressApproach", "ApproachID", false);
        throw;
      }
      }
      System.Nullable<int> o_2 = this.egressApproach;
      if (o_2 != null)
      {
      try {
      {
      enc.StartTag("egressApproach");
      enc.EncodeInteger(o_2.Value);
      enc.EndTag("egressApproach");
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "egressApproach.Value", "int", "egressApproach", "ApproachID", false);
        throw;
      }
      }
      try {
      {
      enc.StartTag("laneAttributes");
      // Passing true makes the nested type write only its content inside the field tags written
      // here.
      enc.EncodeType(this.laneAttributes, true);
      enc.EndTag("laneAttributes");
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "laneAttributes", "DSRC.LaneAttributes", "laneAttributes", "LaneAttributes", false);
        throw;
      }
      try {
      {
      enc.StartTag("nodeList");
      enc.EncodeType(this.nodeList, true);
      enc.EndTag("nodeList");
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "nodeList", "DSRC.NodeListXY", "nodeList", "NodeListXY", false);
        throw;
      }
      MapSpatDataLight.SignalGroupType o_3 = this.signalGroup;
      if (o_3 != null)
      {
      try {
      {
      enc.StartTag("signalGroup");
      enc.EncodeType(o_3, true);
      enc.EndTag("signalGroup");
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "signalGroup", "SignalGroupType", "signalGroup", "SignalGroupType", false);
        throw;
      }
      }
      MapSpatDataLight.SignalGroupList o_4 = this.signalGroups;
      if (o_4 != null)
      {
      try {
      {
      MapSpatDataLight.SignalGroupList o_5 = o_4;
      enc.StartTag("signalGroups");
      o_5.EncodeXer(enc, true);
      enc.EndTag("signalGroups");
      }
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "signalGroups", "SignalGroupList", "signalGroups", "SignalGroupList", false);
        throw;
      }
      }
      if (!encodeContentOnly) {enc.EndTag("GenericLaneLight");}
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "", "GenericLaneLight", null, "GenericLaneLight", false);
        throw;
      }
    }

    /// <summary>
    /// StartTag reads required elements and expects them next. HasStartTag probes for optional
    /// elements, so elements must arrive in encoding order; one that is out of place is not found.
    /// </summary>
    protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
    {
      try{
      if (!decodeContentOnly) { dec.StartTag("GenericLaneLight"); }
dec.StartTag("laneID");
      try {
      int o_0 = dec.DecodeInt();
      this.laneID = o_0;
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "laneID", "int", "laneID", "LaneID", false);
        throw;
      }
      dec.EndTag("laneID");
      System.String o_1;
      // The second argument to HasStartTag is false here and on each other optional probe in this
      // method.
      if (dec.HasStartTag("name", false))
      {
        try {
        System.String o_2 = dec.DecodeString();
        o_1 = o_2;
        }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
        throw;
      }
        dec.EndTag("name");
      }
      else
      {
        o_1 = null;
      }
      this.name = o_1;
      System.Nullable<int> o_3;
      if (dec.HasStartTag("ingressApproach", false))
      {
        try {
        System.Nullable<int> o_4 = new System.Nullable<int>(dec.DecodeInt());
        o_3 = o_4;
        }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "ingressApproach.Value", "int", "ingressApproach", "ApproachID", false);
        throw;
      }
        dec.EndTag("ingressApproach");
      }
      else
      {
        o_3 = default(System.Nullable<int>);
      }
      this.ingressApproach = o_3;
      System.Nullable<int> o_5;
      if (dec.HasStartTag("egressApproach", false))
      {
        try {
        System.Nullable<int> o_6 = new System.Nullable<int>(dec.DecodeInt());
        o_5 = o_6;
        }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "egressApproach.Value", "int", "egressApproach", "ApproachID", false);
        throw;
      }
        dec.EndTag("egressApproach");
      }
      else
      {
        o_5 = default(System.Nullable<int>);
      }
      this.egressApproach = o_5;
dec.StartTag("laneAttributes");
      try {
      DSRC.LaneAttributes o_10 = new DSRC.LaneAttributes();
      dec.DecodeType(o_10, true);
      this.laneAttributes = o_10;
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "laneAttributes", "DSRC.LaneAttributes", "laneAttributes", "LaneAttributes", false);
        throw;
      }
      dec.EndTag("laneAttributes");
dec.StartTag("nodeList");
      try {
      DSRC.NodeListXY o_7 = new DSRC.NodeListXY();
      dec.DecodeType(o_7, true);
      this.nodeList = o_7;
      }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "nodeList", "DSRC.NodeListXY", "nodeList", "NodeListXY", false);
        throw;
      }
      dec.EndTag("nodeList");
      MapSpatDataLight.SignalGroupType o_8;
      if (dec.HasStartTag("signalGroup", false))
      {
        try {
        MapSpatDataLight.SignalGroupType o_9 = new MapSpatDataLight.SignalGroupType();
        dec.DecodeType(o_9, true);
        o_8 = o_9;
        }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "signalGroup", "SignalGroupType", "signalGroup", "SignalGroupType", false);
        throw;
      }
        dec.EndTag("signalGroup");
      }
      else
      {
        o_8 = null;
      }
      this.signalGroup = o_8;
      MapSpatDataLight.SignalGroupList o_11;
      if (dec.HasStartTag("signalGroups", false))
      {
        try {
        MapSpatDataLight.SignalGroupList o_12 = new MapSpatDataLight.SignalGroupList();
        o_12.DecodeXer(dec, true);
        o_11 = o_12;
        }
      catch (Exception e)
      {
        Asn1Exception.AppendContext(e, "signalGroups", "SignalGroupList", "signalGroups", "SignalGroupList", false);
        throw;
      }
        dec.EndTag("signalGroups");
      }
      else
      {
        o_11 = null;
      }
      this.signalGroups = o_11;
      // Any child elements left after the known fields, such as extension elements, are skipped
      // rather than rejected.
      while (dec.HasMoreItems())
      {
        dec.SkipElement(dec.StartTag());
      }
      if (!decodeContentOnly) { dec.EndTag("GenericLaneLight"); }
      }
      catch (Asn1Exception e)
      {
        Asn1Exception.AppendContext(e,"","GenericLaneLight",null,"GenericLaneLight", false);
        throw;
      }
    }

		/// <summary>
		/// Two objects are equal only when their runtime types match exactly, so an instance of a
		/// subclass never equals a GenericLaneLight. Fields are then compared one by one.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null) return false;
			if (this == right) return true;
			if (GetType() != right.GetType()) return false;
			GenericLaneLight rightCasted = (GenericLaneLight)right;
			
      	  if (!(this.laneID == rightCasted.laneID)) return false;
      	  // Two null names count as equal; a null name against a non-null name is a mismatch.
      	  if (this.name != null)
			  {
				if (!this.name.Equals(rightCasted.name)) return false;
      	  }
      	  else if (rightCasted.name != null) return false;
      	  // Lifted == on nullable ints is true when both are null or both hold the same value.
      	  if (!(this.ingressApproach == rightCasted.ingressApproach)) return false;
      	  if (!(this.egressApproach == rightCasted.egressApproach)) return false;
      	  if (this.laneAttributes != null)
			  {
				if (!this.laneAttributes.Equals(rightCasted.laneAttributes)) return false;
      	  }
      	  else if (rightCasted.laneAttributes != null) return false;
      	  if (this.nodeList != null)
			  {
				if (!this.nodeList.Equals(rightCasted.nodeList)) return false;
      	  }
      	  else if (rightCasted.nodeList != null) return false;
      	  if (this.signalGroup != null)
			  {
				if (!this.signalGroup.Equals(rightCasted.signalGroup)) return false;
      	  }
      	  else if (rightCasted.signalGroup != null) return false;
      	  if (this.signalGroups != null)
			  {
				// The list is compared by its contents through CompareSeqOf rather than through
				// the list's own Equals.
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.signalGroups, rightCasted.signalGroups)) return false;
      	  }
      	  else if (rightCasted.signalGroups != null) return false;
			
			return true;
		}

		/// <summary>
		/// Hashcode helper.
		/// <returns>Hashcode integer.</returns>
		/// </summary>
		public override int GetHashCode()
		{
			// Combines the type's hash with each non-null field's hash using XOR. Objects that
			// Equals treats as equal produce the same result, and null fields add nothing.
			int ret = GetType().GetHashCode();
			
				ret ^= this.laneID.GetHashCode();
				if (this.name != null) ret ^= this.name.GetHashCode();
				if (this.ingressApproach != null) ret ^= this.ingressApproach.GetHashCode();
				if (this.egressApproach != null) ret ^= this.egressApproach.GetHashCode();
				if (this.laneAttributes != null) ret ^= this.laneAttributes.GetHashCode();
				if (this.nodeList != null) ret ^= this.nodeList.GetHashCode();
				if (this.signalGroup != null) ret ^= this.signalGroup.GetHashCode();
				// HashSeqOf pairs with CompareSeqOf in Equals, so lists with equal contents hash
				// alike.
				if (this.signalGroups != null) ret ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.signalGroups);
			
			return ret;
		}

		/// <summary>
		/// Gives the type name as a string; it matches the name used in the error contexts.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return "GenericLaneLight";
		}

		/// <summary>
		/// Validates the component
		/// </summary>
		public override void Validate()
		{
		  // Checks every constraint in field order and stops at the first violation. Null required
		  // fields raise Asn1InvalidDataException, and range or size violations raise
		  // Asn1ConstraintException.
		  try {
			  try {
			    if (this.laneID < 0)
			    {
			      throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
			    }
			    else if (this.laneID > 255)
			    {
			      throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
			    }
			  }
			  catch (Exception e)
			  {
			    Asn1Exception.AppendContext(e, "laneID", "int", "laneID", "LaneID", false);
			    throw;
			  }

			  try {
			    if (this.name != null)
			    {
			      // Characters are checked before length, so a string that fails both checks
			      // reports the character error.
			      Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.name, _InternalMetadata.CommonMetaData.S0);
			      // Length counts UTF-16 code units. For example, an empty string gives 0 and is
			      // rejected, and 64 units is one over the limit.
			      if (this.name.Length < 1)
			      {
			        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
			      }
			      else if (this.name.Length > 63)
			      {
			        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
			      }
			    }
			  }
			  catch (Exception e)
			  {
			    Asn1Exception.AppendContext(e, "name", "string", "name", "DescriptiveName", false);
			    throw;
			  }

			  try {
			    if (this.ingressApproach != null)
			    {
			      if (this.ingressApproach.Value < 0)
			      {
			        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
			      }
			      else if (this.ingressApproach.Value > 15)
			      {
			        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
			      }
			    }
			  }
			  catch (Exception e)
			  {
			    Asn1Exception.AppendContext(e, "ingressApproach.Value", "int", "ingressApproach", "ApproachID", false);
			    throw;
			  }

			  try {
			    if (this.egressApproach != null)
			    {
			      if (this.egressApproach.Value < 0)
			      {
			        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
			      }
			      else if (this.egressApproach.Value > 15)
			      {
			        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
			      }
			    }
			  }
			  catch (Exception e)
			  {
			    Asn1Exception.AppendContext(e, "egressApproach.Value", "int", "egressApproach", "ApproachID", false);
			    throw;
			  }

			  try {
			    if (this.laneAttributes == null)
			    {
			      throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
			    }
			    else
			    {
			      // Nested objects are validated only after the null check, so they run their own
			      // constraint checks.
			      this.laneAttributes.Validate();
			    }
			  }
			  catch (Exception e)
			  {
			    Asn1Exception.AppendContext(e, "laneAttributes", "DSRC.LaneAttributes", "laneAttributes", "LaneAttributes", false);
			    throw;
			  }

			  try {
			    if (this.nodeList == null)
			    {
			      throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
			    }
			    else
			    {
			      this.nodeList.Validate();
			    }
			  }
			  catch (Exception e)
			  {
			    Asn1Exception.AppendContext(e, "nodeList", "DSRC.NodeListXY", "nodeList", "NodeListXY", false);
			    throw;
			  }

			  try {
			    if (this.signalGroup != null)
			    {
			      this.signalGroup.Validate();
			    }
			  }
			  catch (Exception e)
			  {
			    Asn1Exception.AppendContext(e, "signalGroup", "SignalGroupType", "signalGroup", "SignalGroupType", false);
			    throw;
			  }

			  try {
			    if (this.signalGroups != null)
			    {
			      // Elements are validated before the count is checked. An empty list passes
			      // element validation and then fails the size check with a count of 0.
			      this.signalGroups.Validate();
			      if (this.signalGroups.Count < 1)
			      {
			        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
			      }
			      else if (this.signalGroups.Count > 4)
			      {
			        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
			      }
			    }
			  }
			  catch (Exception e)
			  {
			    Asn1Exception.AppendContext(e, "signalGroups", "SignalGroupList", "signalGroups", "SignalGroupList", false);
			    throw;
			  }

		  }
		  catch (Exception e)
		  {
		    Asn1Exception.AppendContext(e, "", "GenericLaneLight", null, "GenericLaneLight", false);
		    throw;
		  }
		}

		/// <summary>
		/// Returns a new GenericLaneLight with the same field values. Scalars and the string are
		/// assigned directly, nested objects go through CopyUtil.CopyType, and the list goes
		/// through its own Copy.
		/// </summary>
		public override object Copy()
		{
			var copy = new GenericLaneLight();
			
			copy.laneID = this.laneID;
			// .NET strings are immutable, so the copy can share the same string reference without
			// risk.
			copy.name = this.name;
			copy.ingressApproach = this.ingressApproach;
			copy.egressApproach = this.egressApproach;
			copy.laneAttributes = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.laneAttributes);
			copy.nodeList = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.nodeList);
			copy.signalGroup = Lanviria.Asn1.Internal.CopyUtil.CopyType(this.signalGroup);
			copy.signalGroups = this.signalGroups != null ? (MapSpatDataLight.SignalGroupList)this.signalGroups.Copy() : null;
			
			return copy;
		}

	}

} // ITS_Application.MapSpatDataLight
