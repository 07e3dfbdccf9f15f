/*
 * Holds one ASN.1 SEQUENCE value with eight optional and three required fields, and gives it value
 * equality, hashing, range checks, copying, value-notation printing, and PER and XER encoding and
 * decoding. All of these methods work only through the public properties: a null property means an
 * absent optional component, and a set property means a present one. Each encoder writes the
 * components in declaration order, and the matching decoder reads them in that same order. So any
 * change to field order, presence bits, bit widths or padding has to be made in the encoder and
 * the decoder together. Every codec and validation step wraps its field in a try/catch that adds
 * the field's name to the exception before rethrowing, and an outer catch then adds the type name,
 * so a reported error carries a path from the type down to the failing element.
 */
using Lanviria.Asn1;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1.Internal;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU {
  /// <summary>
  /// The DataContract and DataMember names let DataContractSerializer map this class to the listed
  /// namespace and member names. They are separate from the PER and XER codecs below, which write
  /// their own element names by hand.
  /// </summary>
  [DataContract (Namespace="App-TLC-FIQ-CommunicationPDU", Name="ApplicationInformation")]
  [Serializable]
  public class ApplicationInformation : Lanviria.Asn1.BaseType {
    /// <summary>
    /// Optional; null means absent. When present, Validate requires 1..127. PER sends it as an
    /// offset from the lower bound in 7 bits, so 1 goes out as 0 and 100 goes out as 99.
    /// </summary>
    [DataMember (Name="iveraProgramNumber")]
    public int? iveraProgramNumber  { get; set; }/* 1..127 */
    /// <summary>
    /// Optional enumeration; null means absent. Validate accepts only underlying values 0 to 2, and
    /// the printer and XER encoder know the names consumer, provider and control.
    /// </summary>
    [DataMember (Name="applicationType")]
    public App_TLC_FIQ_CommunicationPDU.ApplicationType? applicationType  { get; set; }
    /// <summary>
    /// Required REAL. It is never null, so every encoder writes it and every decoder reads it
    /// unconditionally; no range check applies to it.
    /// </summary>
    [DataMember (Name="applicationVersion", IsRequired=true)]
    public double applicationVersion  { get; set; }
    /// <summary>
    /// Optional, 0..255. The value printer shows 0 as lowPriority and 255 as highPriority and any
    /// other value as a number; PER writes it as one octet.
    /// </summary>
    [DataMember (Name="accessPriority")]
    public int? accessPriority  { get; set; }/* 0..255 */
    /// <summary>
    /// Same rules as accessPriority: optional, 0..255, one octet in PER, with 0 and 255 printed by
    /// name.
    /// </summary>
    [DataMember (Name="controlPriority")]
    public int? controlPriority  { get; set; }/* 0..255 */
    /// <summary>
    /// Required and held as a plain int, so any integer can be stored. Validate and the PER encoder
    /// limit it to 0..255, and the printer names 0, 1, 2, 100, 101 and 102 as in
    /// applicationAvailabilityNumbers.
    /// </summary>
    [DataMember (Name="applicationAvailability", IsRequired=true)]
    public int applicationAvailability  { get; set; }/* 0..255 */
    /// <summary>
    /// Required, 0..30, written in 5 bits by PER with no padding; the printer shows 0 as logOff.
    /// </summary>
    [DataMember (Name="applicationTimeToLive", IsRequired=true)]
    public int applicationTimeToLive  { get; set; }/* 0..30 */
    /// <summary>
    /// Optional list of IA5 strings. Null means absent, while an empty list is present and is
    /// encoded with a length of zero, so the two states stay different on the wire.
    /// </summary>
    [DataMember (Name="applicationLocations")]
    public App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType applicationLocations  { get; set; }
    /// <summary>
    /// Optional nested value; null means absent. Equality, hashing, validation, copying and
    /// encoding all delegate to the nested type's own methods.
    /// </summary>
    [DataMember (Name="controllerConfiguration")]
    public App_TLC_FIQ_CommunicationPDU.ControllerConfiguration controllerConfiguration  { get; set; }
    /// <summary>
    /// Optional enumeration sharing the HandoverCapability rules with endControl: Validate accepts
    /// underlying values 0 to 2, and both codecs use the same enum metadata for both fields.
    /// </summary>
    [DataMember (Name="startControl")]
    public App_TLC_FIQ_CommunicationPDU.HandoverCapability? startControl  { get; set; }
    /// <summary>
    /// Optional; handled exactly like startControl in every method, including the same PER enum
    /// table and the same three XER names.
    /// </summary>
    [DataMember (Name="endControl")]
    public App_TLC_FIQ_CommunicationPDU.HandoverCapability? endControl  { get; set; }

    /// <summary>
    /// Compares every component in declaration order and returns false at the first difference. Two
    /// absent optional components count as equal, while absent against present counts as unequal.
    /// </summary>
    public override Boolean Equals(Object right) {
      if (right == null) {
        return false;
      }
      if (this == right) {
        return true;
      }
      // The exact runtime types must match, so a subclass instance never equals a base instance;
      // this also makes the cast below non-null.
      if (GetType() != right.GetType()) {
        return false;
      }
      App_TLC_FIQ_CommunicationPDU.ApplicationInformation other = right as App_TLC_FIQ_CommunicationPDU.ApplicationInformation;
      {
        int? left = iveraProgramNumber;
        int? tmpRight = other.iveraProgramNumber;
        // With lifted nullable operators this pair of checks behaves like a plain left !=
        // tmpRight. Both null compare equal, one null compares unequal, and two values compare by
        // value.
        if (left.HasValue || tmpRight.HasValue) {
          if (left != tmpRight) {
            return false;
          }
        }
      }
      {
        App_TLC_FIQ_CommunicationPDU.ApplicationType? left = applicationType;
        App_TLC_FIQ_CommunicationPDU.ApplicationType? tmpRight = other.applicationType;
        if (left.HasValue || tmpRight.HasValue) {
          if (left != tmpRight) {
            return false;
          }
        }
      }
      {
        double left = applicationVersion;
        double tmpRight = other.applicationVersion;
        // double.Equals is used rather than ==, so two NaN versions compare equal here, which
        // keeps Equals consistent with the hash of the same value.
        if (!(left.Equals(tmpRight))) {
          return false;
        }
      }
      {
        int? left = accessPriority;
        int? tmpRight = other.accessPriority;
        if (left.HasValue || tmpRight.HasValue) {
          if (left != tmpRight) {
            return false;
          }
        }
      }
      {
        int? left = controlPriority;
        int? tmpRight = other.controlPriority;
        if (left.HasValue || tmpRight.HasValue) {
          if (left != tmpRight) {
            return false;
          }
        }
      }
      if (applicationAvailability != other.applicationAvailability) {
        return false;
      }
      if (applicationTimeToLive != other.applicationTimeToLive) {
        return false;
      }
      // When this side is null the other side must also be null; otherwise the sequence comparer
      // checks the two lists, including the case where only the other side is null.
      if (applicationLocations != null) {
        if (!(Comparer.CompareSeqOf<String> (applicationLocations, other.applicationLocations))) {
          return false;
        }
      }
      else if (other.applicationLocations != null) {
        return false;
      }
      // Delegates to the nested type's Equals when this side is present; when this side is absent,
      // equality needs the other side to be absent too.
      if (controllerConfiguration != null) {
        if (!(controllerConfiguration.Equals(other.controllerConfiguration))) {
          return false;
        }
      }
      else if (other.controllerConfiguration != null) {
        return false;
      }
      {
        App_TLC_FIQ_CommunicationPDU.HandoverCapability? left = startControl;
        App_TLC_FIQ_CommunicationPDU.HandoverCapability? tmpRight = other.startControl;
        if (left.HasValue || tmpRight.HasValue) {
          if (left != tmpRight) {
            return false;
          }
        }
      }
      {
        App_TLC_FIQ_CommunicationPDU.HandoverCapability? left = endControl;
        App_TLC_FIQ_CommunicationPDU.HandoverCapability? tmpRight = other.endControl;
        if (left.HasValue || tmpRight.HasValue) {
          if (left != tmpRight) {
            return false;
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in the hash of each present component, so absent
    /// components add nothing, matching Equals, which treats two absent components as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (iveraProgramNumber.HasValue) {
        // XOR lets equal values cancel out. For example, accessPriority 3 and controlPriority 3
        // together add 3^3 = 0, giving the same hash as both absent; Equals still tells such
        // values apart.
        hash = hash ^ iveraProgramNumber.GetHashCode();
      }
      if (applicationType.HasValue) {
        hash = hash ^ applicationType.GetHashCode();
      }
      // The three required components are always mixed in, since they have no absent state.
      hash = hash ^ applicationVersion.GetHashCode();
      if (accessPriority.HasValue) {
        hash = hash ^ accessPriority.GetHashCode();
      }
      if (controlPriority.HasValue) {
        hash = hash ^ controlPriority.GetHashCode();
      }
      hash = hash ^ applicationAvailability.GetHashCode();
      hash = hash ^ applicationTimeToLive.GetHashCode();
      if (applicationLocations != null) {
        // A present list adds the element-wise sequence hash. The list's own GetHashCode is not
        // used, so the type hash of the list is left out here.
        hash = hash ^ Comparer.HashSeqOf<String> (applicationLocations);
      }
      if (controllerConfiguration != null) {
        hash = hash ^ controllerConfiguration.GetHashCode();
      }
      if (startControl.HasValue) {
        hash = hash ^ startControl.GetHashCode();
      }
      if (endControl.HasValue) {
        hash = hash ^ endControl.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Returns the ASN.1 type name of this SEQUENCE as a fixed string.
    /// </summary>
    public override String GetAsn1TypeName()
    {
      return "ApplicationInformation";
    }

    /// <summary>
    /// Checks value constraints without encoding anything and stops at the first failing component,
    /// throwing a constraint or invalid-data exception. Each component has its own try block, so
    /// the exception gets that component's name added before the outer catch adds the type name.
    /// </summary>
    public override void Validate() {
      try {
        try {
          if (iveraProgramNumber.HasValue) {
            // Lower and upper bounds are tested separately, but both throw the same value-range
            // error; for example, 0 and 128 both fail.
            if ((iveraProgramNumber.Value < 1) ) {
              throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
            }
            if ((iveraProgramNumber.Value > 127) ) {
              throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
            }
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "iveraProgramNumber.Value", "int", "iveraProgramNumber", "INTEGER", false);
          // A bare throw rethrows the same exception object with its stack trace, keeping the
          // context that AppendContext attached to it.
          throw ;
        }
        try {
          if (applicationType.HasValue) {
            // Casting to uint turns a negative underlying value into a large number, so one
            // upper-bound test rejects both sides; for example, -1 becomes 4294967295 and fails.
            if ((((uint)(applicationType.Value)) > 2) ) {
              throw new Asn1InvalidDataException (ExceptionDescriptor._not_enumerated);
            }
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationType.Value", "App_TLC_FIQ_CommunicationPDU.ApplicationType", "applicationType", "ApplicationType", false);
          throw ;
        }
        try {
          if (accessPriority.HasValue) {
            if ((accessPriority.Value < 0) ) {
              throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
            }
            if ((accessPriority.Value > 255) ) {
              throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
            }
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "accessPriority.Value", "int", "accessPriority", "PriorityValue", false);
          throw ;
        }
        try {
          if (controlPriority.HasValue) {
            if ((controlPriority.Value < 0) ) {
              throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
            }
            if ((controlPriority.Value > 255) ) {
              throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
            }
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "controlPriority.Value", "int", "controlPriority", "PriorityValue", false);
          throw ;
        }
        try {
          if ((applicationAvailability < 0) ) {
            throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
          }
          if ((applicationAvailability > 255) ) {
            throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationAvailability", "int", "applicationAvailability", "INTEGER", false);
          throw ;
        }
        // The 0..30 bound is stricter than the 5-bit field PER uses, which can hold up to 31, so
        // this check is what keeps 31 out.
        try {
          if ((applicationTimeToLive < 0) ) {
            throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
          }
          if ((applicationTimeToLive > 30) ) {
            throw new Asn1ConstraintException (ExceptionDescriptor._valueRange);
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationTimeToLive", "int", "applicationTimeToLive", "INTEGER", false);
          throw ;
        }
        try {
          if (applicationLocations != null) {
            // Elements are checked in list order; a failing element gets "[i]" and "#i" added
            // first, and then the catch below adds the list's field name on top.
            for (int i0 = 0; (i0 < applicationLocations.Count); i0++) {
              try {
                // Each string is checked by the library's string validator against the shared
                // string metadata S0, the same metadata the PER codec passes for these strings.
                Validator.ValidateKMCString (applicationLocations[i0], _InternalMetadata.CommonMetaData.S0);
              }
              catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", i0), "string", ("#" + i0.ToString()), "IA5String", false);
                throw ;
              }
            }
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationLocations", "applicationLocationsType", "applicationLocations", "SEQUENCE OF", false);
          throw ;
        }
        try {
          if (controllerConfiguration != null) {
            // Recurses into the nested value's own Validate; its errors come back up through the
            // catch below, which adds this field's name.
            controllerConfiguration.Validate ();
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "controllerConfiguration", "App_TLC_FIQ_CommunicationPDU.ControllerConfiguration", "controllerConfiguration", "ControllerConfiguration", false);
          throw ;
        }
        try {
          if (startControl.HasValue) {
            // Same unsigned-cast test as applicationType: only underlying values 0, 1 and 2 pass.
            if ((((uint)(startControl.Value)) > 2) ) {
              throw new Asn1InvalidDataException (ExceptionDescriptor._not_enumerated);
            }
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "startControl.Value", "HandoverCapability", "startControl", "HandoverCapability", false);
          throw ;
        }
        try {
          if (endControl.HasValue) {
            if ((((uint)(endControl.Value)) > 2) ) {
              throw new Asn1InvalidDataException (ExceptionDescriptor._not_enumerated);
            }
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "endControl.Value", "HandoverCapability", "endControl", "HandoverCapability", false);
          throw ;
        }
      }
      catch (Exception e) {
        // The outermost catch adds this type's name with an empty path, so the final message reads
        // from the type down to the failing element.
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ApplicationInformation", null, "ApplicationInformation", false);
        throw ;
      }
    }

    /// <summary>
    /// Builds a new instance with the same component values. The casts do not change any value;
    /// they only restate each type.
    /// </summary>
    public override object Copy() {
      App_TLC_FIQ_CommunicationPDU.ApplicationInformation _newObj = new App_TLC_FIQ_CommunicationPDU.ApplicationInformation ();
      _newObj.iveraProgramNumber = ((int?)(iveraProgramNumber));
      _newObj.applicationType = ((App_TLC_FIQ_CommunicationPDU.ApplicationType?)(applicationType));
      _newObj.applicationVersion = ((double)(applicationVersion));
      _newObj.accessPriority = ((int?)(accessPriority));
      _newObj.controlPriority = ((int?)(controlPriority));
      _newObj.applicationAvailability = ((int)(applicationAvailability));
      _newObj.applicationTimeToLive = ((int)(applicationTimeToLive));
      // The copy gets its own list filled with the same string references. Adding or removing
      // items on one object's list therefore does not change the other's, and null stays null.
      if (applicationLocations != null) {
        App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType anon = new App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType ();
        for (int i1 = 0; i1 < applicationLocations.Count; i1++) {
          anon.Add (applicationLocations [i1]);
        }
        _newObj.applicationLocations = ((App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType)(anon));
      }
      else {
        _newObj.applicationLocations = null;
      }
      // The nested value is copied through the library's copy helper rather than shared by
      // assignment.
      _newObj.controllerConfiguration = ((App_TLC_FIQ_CommunicationPDU.ControllerConfiguration)(CopyUtil.CopyType (controllerConfiguration)));
      _newObj.startControl = ((App_TLC_FIQ_CommunicationPDU.HandoverCapability?)(startControl));
      _newObj.endControl = ((App_TLC_FIQ_CommunicationPDU.HandoverCapability?)(endControl));
      return _newObj;
    }

    /// <summary>
    /// Writes the value in ASN.1 value notation as a braced list of "name value" pairs separated by
    /// commas. It writes only present optional components and shows named numbers and enum names
    /// where they exist.
    /// </summary>
    protected override void PrintAsn1ValueNotation (ValueNotationHelper prt) {
      try {
        // Tracks whether a pair has been written yet, so the first pair gets no leading comma. It
        // only matters for the two optional components before applicationVersion.
        bool firstSetItem = true;

        prt.BeginConstructedValue ();
        if (iveraProgramNumber.HasValue) {
          prt.WriteLine ();
          firstSetItem = false;
          prt.Write ("iveraProgramNumber ");
          prt.Write (iveraProgramNumber.Value);
        }
        if (applicationType.HasValue) {
          // Writes a comma only when iveraProgramNumber was already printed, then starts a new
          // line.
          prt.WriteLine ((firstSetItem) ? ("") : (","));
          firstSetItem = false;
          prt.Write ("applicationType ");
          switch (applicationType.Value) {
          case ApplicationType.consumer: prt.Write ("consumer"); break;
          case ApplicationType.provider: prt.Write ("provider"); break;
          case ApplicationType.control: prt.Write ("control"); break;
          // An underlying value that matches no declared name is printed as its number rather than
          // throwing.
          default: prt.Write ((int) applicationType.Value); break;
          }
        }
        // applicationVersion is required, so from this point on every later pair is sure to follow
        // an earlier one, and each later pair writes its comma unconditionally.
        prt.WriteLine ((firstSetItem) ? ("") : (","));
        prt.Write ("applicationVersion ");
        prt.PrintDouble (applicationVersion);
        if (accessPriority.HasValue) {
          prt.WriteLine (",");
          prt.Write ("accessPriority ");
          switch (accessPriority.Value) {
          case 0: prt.Write ("lowPriority"); break;
          case 255: prt.Write ("highPriority"); break;
          default: prt.Write (accessPriority.Value); break;
          }
        }
        if (controlPriority.HasValue) {
          prt.WriteLine (",");
          prt.Write ("controlPriority ");
          switch (controlPriority.Value) {
          case 0: prt.Write ("lowPriority"); break;
          case 255: prt.Write ("highPriority"); break;
          default: prt.Write (controlPriority.Value); break;
          }
        }
        prt.WriteLine (",");
        prt.Write ("applicationAvailability ");
        // Named numbers print by name; for example, 100 prints as fullyAvailable, while an unnamed
        // value such as 50 prints as 50.
        switch (applicationAvailability) {
        case 0: prt.Write ("notAvailable"); break;
        case 1: prt.Write ("notConfigured"); break;
        case 2: prt.Write ("offline"); break;
        case 100: prt.Write ("fullyAvailable"); break;
        case 101: prt.Write ("stopping"); break;
        case 102: prt.Write ("inControl"); break;
        default: prt.Write (applicationAvailability); break;
        }
        prt.WriteLine (",");
        prt.Write ("applicationTimeToLive ");
        // 0 is the one named number for this field and prints as logOff; 1 to 30 print as plain
        // numbers.
        if ((applicationTimeToLive == 0)) {
          prt.Write ("logOff");
        }
        else {
          prt.Write (applicationTimeToLive);
        }
        if (applicationLocations != null) {
          prt.WriteLine (",");
          prt.Write ("applicationLocations ");
          // The list opens its own nested braces, with a comma between elements and each element
          // on a new line.
          prt.BeginConstructedValue ();
          for (int i2 = 0; i2 < applicationLocations.Count; i2++) {
            if (i2 != 0) {
              prt.Write (",");
            }
            prt.WriteLine ();
            // A null element is printed as a visible marker instead of being passed to
            // PrintString.
            if (applicationLocations[i2] == null) {
              prt.Write ("<<<NULL>>>");
            }
            else {
              prt.PrintString (applicationLocations[i2]);
            }
          }
          prt.EndConstructedValue ();
        }
        if (controllerConfiguration != null) {
          prt.WriteLine (",");
          prt.Write ("controllerConfiguration ");
          // The nested value prints its own braced content at the current indent.
          prt.PrintContent (controllerConfiguration);
        }
        if (startControl.HasValue) {
          prt.WriteLine (",");
          prt.Write ("startControl ");
          switch (startControl.Value) {
          case HandoverCapability.cleared: prt.Write ("cleared"); break;
          case HandoverCapability.preDefined: prt.Write ("preDefined"); break;
          case HandoverCapability.direct: prt.Write ("direct"); break;
          default: prt.Write ((int) startControl.Value); break;
          }
        }
        if (endControl.HasValue) {
          prt.WriteLine (",");
          prt.Write ("endControl ");
          switch (endControl.Value) {
          case HandoverCapability.cleared: prt.Write ("cleared"); break;
          case HandoverCapability.preDefined: prt.Write ("preDefined"); break;
          case HandoverCapability.direct: prt.Write ("direct"); break;
          default: prt.Write ((int) endControl.Value); break;
          }
        }
        prt.EndConstructedValue ();
      }
      catch (Exception) {
        // Resets the helper's indentation before rethrowing, so a failure midway does not leave
        // later output indented to this value's nesting depth.
        prt.ResetIndent ();
        throw;
      }
    }

    /// <summary>
    /// Writes PER in a fixed order: one extension bit, one octet of presence flags, then each
    /// component in declaration order. Absent components write nothing at all, and DecodePer must
    /// read the same sequence.
    /// </summary>
    protected override void EncodePer (PerEncoder enc) {
      try {
        // Always false here, so no extension additions are ever written after the root components.
        bool extensionBit = false;
        var optionals = new byte[1];
        enc.Output.WriteBool (extensionBit);
        // One presence bit per optional component, high bit first in declaration order: 0x80
        // iveraProgramNumber down to 0x01 endControl. For example, only applicationType and
        // endControl present gives 0x40 | 0x01 = 0x41.
        optionals[0] |= (iveraProgramNumber.HasValue) ? ((byte)0x80u) : ((byte)0x00u);
        optionals[0] |= (applicationType.HasValue) ? ((byte)0x40u) : ((byte)0x00u);
        optionals[0] |= (accessPriority.HasValue) ? ((byte)0x20u) : ((byte)0x00u);
        optionals[0] |= (controlPriority.HasValue) ? ((byte)0x10u) : ((byte)0x00u);
        optionals[0] |= (applicationLocations != null) ? ((byte)0x08u) : ((byte)0x00u);
        optionals[0] |= (controllerConfiguration != null) ? ((byte)0x04u) : ((byte)0x00u);
        optionals[0] |= (startControl.HasValue) ? ((byte)0x02u) : ((byte)0x00u);
        optionals[0] |= (endControl.HasValue) ? ((byte)0x01u) : ((byte)0x00u);
        // All eight flag bits are written even when every optional component is absent; in that
        // case the octet is 0x00.
        enc.Output.WriteBits (optionals, 0, 8);
        try {
          if (iveraProgramNumber.HasValue) {
            // The range is checked on the value shifted by the lower bound, and a value below 1 is
            // rejected by the explicit test, before anything is written.
            if (((enc.BitCount (iveraProgramNumber.Value-1) > 7)
                  || (iveraProgramNumber.Value < 1))) {
              throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + iveraProgramNumber.Value.ToString ());
            }
            // Writes the value minus 1 in 7 bits, so the smallest allowed value 1 goes out as 0;
            // DecodePer adds the 1 back.
            enc.Output.Write7BitInt (iveraProgramNumber.Value-1);
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "iveraProgramNumber.Value", "int", "iveraProgramNumber", "INTEGER", false);
          throw ;
        }
        try {
          if (applicationType.HasValue) {
            // The enum value is mapped through the shared sorted enum table; the decoder must pass
            // the same table to get the same value back.
            enc.EncodeEnum ((int)applicationType.Value, _InternalMetadata.PerCodecMetaData.SortedEnum83);
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationType.Value", "App_TLC_FIQ_CommunicationPDU.ApplicationType", "applicationType", "ApplicationType", false);
          throw ;
        }
        try {
          // The required REAL is written unconditionally through the library's REAL encoding.
          enc.EncodeDouble (applicationVersion);
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationVersion", "double", "applicationVersion", "REAL", false);
          throw ;
        }
        try {
          if (accessPriority.HasValue) {
            if (((enc.BitCount (accessPriority.Value) > 8)
                  || (accessPriority.Value < 0))) {
              throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + accessPriority.Value.ToString ());
            }
            // In the aligned variant, a one-octet field starts on an octet boundary, so padding
            // bits are written first. The unaligned variant skips this, and DecodePer skips
            // padding under the same condition.
            if ((enc.IsAligned)) {
              enc.Output.WritePadding ();
            }
            enc.Output.Write8BitInt (accessPriority.Value);
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "accessPriority.Value", "int", "accessPriority", "PriorityValue", false);
          throw ;
        }
        try {
          if (controlPriority.HasValue) {
            if (((enc.BitCount (controlPriority.Value) > 8)
                  || (controlPriority.Value < 0))) {
              throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + controlPriority.Value.ToString ());
            }
            if ((enc.IsAligned)) {
              enc.Output.WritePadding ();
            }
            enc.Output.Write8BitInt (controlPriority.Value);
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "controlPriority.Value", "int", "controlPriority", "PriorityValue", false);
          throw ;
        }
        try {
          if (((enc.BitCount (applicationAvailability) > 8)
                || (applicationAvailability < 0))) {
            throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + applicationAvailability.ToString ());
          }
          if ((enc.IsAligned)) {
            enc.Output.WritePadding ();
          }
          // Required, so it is always written: padding in the aligned variant first, then one
          // octet.
          enc.Output.Write8BitInt (applicationAvailability);
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationAvailability", "int", "applicationAvailability", "INTEGER", false);
          throw ;
        }
        try {
          // The 0..30 range fits in 5 bits, so the value is written without padding; for example,
          // 30 goes out as 11110.
          if (((enc.BitCount (applicationTimeToLive) > 5)
                || (applicationTimeToLive < 0))) {
            throw new Asn1ConstraintException (ExceptionDescriptor._valueRange, ", value = " + applicationTimeToLive.ToString ());
          }
          enc.Output.Write5BitInt (applicationTimeToLive);
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationTimeToLive", "int", "applicationTimeToLive", "INTEGER", false);
          throw ;
        }
        try {
          // The list is written as one or more chunks: a length for each chunk and then that many
          // strings. n0 walks the elements and k0 marks where the current chunk starts.
          if (applicationLocations != null) {
            int n0 = 0;
            int k0 = 0;
            int _enclen = 0;
            int _enctotal = applicationLocations.Count;
            // A do/while makes sure at least one length is written, so an empty list still sends a
            // single length of zero and stays different from an absent list.
            do {
              // EncodeLength writes the length field and returns how many of the remaining items
              // this chunk holds. The loop below writes exactly that many, starting at k0.
              _enclen = enc.EncodeLength (_enctotal);
              for (n0 = k0; (n0 < (k0 + _enclen)); n0++) {
                try {
                  enc.EncodeKMCString (applicationLocations[n0], _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception e) {
                  // n0 counts across all chunks, so the "[i]" added to an error is the element's
                  // position in the whole list.
                  Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", n0), "string", ("#" + n0.ToString()), "IA5String", false);
                  throw ;
                }
              }
              k0 += _enclen;
            } while (((_enctotal -= _enclen) > 0));
            // If the last chunk held 16384 or more items and none remain, PER needs a closing
            // zero-length octet so the decoder knows no further chunk follows.
            if (((_enclen >= 16384)
                  && (_enctotal == 0))) {
              enc.Output.Write8BitInt (0);
            }
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationLocations", "applicationLocationsType", "applicationLocations", "SEQUENCE OF", false);
          throw ;
        }
        try {
          if (controllerConfiguration != null) {
            // The nested value writes its own PER encoding, including its own presence bits, right
            // after the list.
            enc.EncodeType (controllerConfiguration);
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "controllerConfiguration", "App_TLC_FIQ_CommunicationPDU.ControllerConfiguration", "controllerConfiguration", "ControllerConfiguration", false);
          throw ;
        }
        try {
          if (startControl.HasValue) {
            // startControl and endControl share one enum table, the same one DecodePer uses for
            // both.
            enc.EncodeEnum ((int)startControl.Value, _InternalMetadata.PerCodecMetaData.SortedEnum86);
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "startControl.Value", "HandoverCapability", "startControl", "HandoverCapability", false);
          throw ;
        }
        try {
          if (endControl.HasValue) {
            enc.EncodeEnum ((int)endControl.Value, _InternalMetadata.PerCodecMetaData.SortedEnum86);
          }
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "endControl.Value", "HandoverCapability", "endControl", "HandoverCapability", false);
          throw ;
        }
      }
      catch (Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ApplicationInformation", null, "ApplicationInformation", false);
        throw ;
      }
    }

    /// <summary>
    /// Reads the same layout EncodePer writes: extension bit, presence octet, then each component
    /// in declaration order. Every absent optional component is set to null, so decoding into a
    /// reused object leaves no value from an earlier decode behind.
    /// </summary>
    protected override void DecodePer (PerDecoder dec) {
      try {
        bool extensionBit = dec.Input.ReadBool ();
        var optionals = new byte[1];
        // The eight presence bits are read into one octet, high bit first, matching the masks used
        // below and in EncodePer.
        dec.Input.ReadBits (optionals, 8);
        if (((optionals[0] & (byte)(0x80u)) != (byte)(0x00u))) {
          try {
            // Adds back the lower bound removed by the encoder, so a wire value of 0 becomes 1.
            iveraProgramNumber = ((int)(1 + dec.Input.Read7BitInt ()));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "iveraProgramNumber", "int", "iveraProgramNumber", "INTEGER", false);
            throw ;
          }
        }
        else {
          iveraProgramNumber = null;
        }
        if (((optionals[0] & (byte)(0x40u)) != (byte)(0x00u))) {
          try {
            applicationType = ((App_TLC_FIQ_CommunicationPDU.ApplicationType)(dec.DecodeEnum (_InternalMetadata.PerCodecMetaData.SortedEnum83)));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationType", "App_TLC_FIQ_CommunicationPDU.ApplicationType", "applicationType", "ApplicationType", false);
            throw ;
          }
        }
        else {
          applicationType = null;
        }
        try {
          // Required, so it is read with no presence check, in the same position as the encoder
          // wrote it.
          applicationVersion = ((double)(dec.DecodeDouble ()));
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationVersion", "double", "applicationVersion", "REAL", false);
          throw ;
        }
        if (((optionals[0] & (byte)(0x20u)) != (byte)(0x00u))) {
          try {
            // Mirrors the encoder: padding is skipped only in the aligned variant, before the
            // one-octet field.
            if ((dec.IsAligned)) {
              dec.Input.SkipPadding ();
            }
            accessPriority = ((int)(dec.Input.Read8BitInt ()));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "accessPriority", "int", "accessPriority", "PriorityValue", false);
            throw ;
          }
        }
        else {
          accessPriority = null;
        }
        if (((optionals[0] & (byte)(0x10u)) != (byte)(0x00u))) {
          try {
            if ((dec.IsAligned)) {
              dec.Input.SkipPadding ();
            }
            controlPriority = ((int)(dec.Input.Read8BitInt ()));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "controlPriority", "int", "controlPriority", "PriorityValue", false);
            throw ;
          }
        }
        else {
          controlPriority = null;
        }
        try {
          if ((dec.IsAligned)) {
            dec.Input.SkipPadding ();
          }
          applicationAvailability = ((int)(dec.Input.Read8BitInt ()));
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationAvailability", "int", "applicationAvailability", "INTEGER", false);
          throw ;
        }
        try {
          // The 5-bit read can give 0..31 and no range check happens here; Validate applies the
          // 0..30 bound.
          applicationTimeToLive = ((int)(dec.Input.Read5BitInt ()));
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationTimeToLive", "int", "applicationTimeToLive", "INTEGER", false);
          throw ;
        }
        if (((optionals[0] & (byte)(0x08u)) != (byte)(0x00u))) {
          try {
            // Items are collected in a new list, which is assigned to the property only after all
            // chunks decode, so a failure partway leaves the previous value in place.
            App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType anon;
            anon = (new App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType ());
            int m0 = 0;
            int l0;
            bool isLastFragment;
            do {
              // DecodeLength reports through isLastFragment whether this was the final chunk; items from
              // every chunk go into one list, and an empty list yields an empty list rather than
              // null.
              l0 = dec.DecodeLength (out isLastFragment);
              // m0 restarts at zero in each chunk, so the "[i]" added to an error is the position
              // within the current chunk.
              for (m0 = 0; (m0 < l0); m0++) {
                try {
                  anon.Add (dec.DecodeKMCString (_InternalMetadata.CommonMetaData.S0));
                }
                catch (Exception e) {
                  Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", m0), "string", ("#" + m0.ToString()), "IA5String", false);
                  throw ;
                }
              }
            } while (!isLastFragment);
            applicationLocations = ((App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType)(anon));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationLocations", "applicationLocationsType", "applicationLocations", "SEQUENCE OF", false);
            throw ;
          }
        }
        else {
          applicationLocations = null;
        }
        if (((optionals[0] & (byte)(0x04u)) != (byte)(0x00u))) {
          try {
            // Decoded into a fresh object and assigned only on success, so a failure leaves the
            // previous value unchanged.
            App_TLC_FIQ_CommunicationPDU.ControllerConfiguration _tmpobj0 = new App_TLC_FIQ_CommunicationPDU.ControllerConfiguration ();
            dec.DecodeType (_tmpobj0);
            controllerConfiguration = _tmpobj0;
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "controllerConfiguration", "App_TLC_FIQ_CommunicationPDU.ControllerConfiguration", "controllerConfiguration", "ControllerConfiguration", false);
            throw ;
          }
        }
        else {
          controllerConfiguration = null;
        }
        if (((optionals[0] & (byte)(0x02u)) != (byte)(0x00u))) {
          try {
            startControl = ((App_TLC_FIQ_CommunicationPDU.HandoverCapability)(dec.DecodeEnum (_InternalMetadata.PerCodecMetaData.SortedEnum86)));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "startControl", "HandoverCapability", "startControl", "HandoverCapability", false);
            throw ;
          }
        }
        else {
          startControl = null;
        }
        if (((optionals[0] & (byte)(0x01u)) != (byte)(0x00u))) {
          try {
            endControl = ((App_TLC_FIQ_CommunicationPDU.HandoverCapability)(dec.DecodeEnum (_InternalMetadata.PerCodecMetaData.SortedEnum86)));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "endControl", "HandoverCapability", "endControl", "HandoverCapability", false);
            throw ;
          }
        }
        else {
          endControl = null;
        }
        // When the sender set the extension bit, the extension preamble is read and the additions
        // it announces are skipped through the decoder. This type reads none of them into its
        // properties.
        if ((extensionBit)) {
          int n0;
          byte[] _bits = dec.DecodeExtensionPreamble (out n0);
          dec.SkipUnknownExtensions (_bits, n0, 0);
        }
      }
      catch (Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ApplicationInformation", null, "ApplicationInformation", false);
        throw ;
      }
    }
    
    /// <summary>
    /// Writes XML with one child element per present component in declaration order. When
    /// encodeContentOnly is true, the outer ApplicationInformation tags are left off so that a
    /// parent can wrap the content in its own field element.
    /// </summary>
    protected override void EncodeXer (XerEncoder enc, Boolean encodeContentOnly) {
      try {
        if (!(encodeContentOnly)) {
          enc.StartTag ("ApplicationInformation");
        }
        if (iveraProgramNumber.HasValue) {
          try {
            enc.StartTag ("iveraProgramNumber");
            enc.EncodeInteger (iveraProgramNumber.Value);
            enc.EndTag ("iveraProgramNumber");
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "iveraProgramNumber.Value", "int", "iveraProgramNumber", "INTEGER", false);
            throw ;
          }
        }
        if (applicationType.HasValue) {
          try {
            enc.StartTag ("applicationType");
            // Unlike the value printer, which falls back to a number, an undeclared enum value
            // throws an invalid-data error here.
            switch (applicationType.Value) {
            case App_TLC_FIQ_CommunicationPDU.ApplicationType.consumer: enc.EncodeEnumerated ("consumer", false); break;
            case App_TLC_FIQ_CommunicationPDU.ApplicationType.provider: enc.EncodeEnumerated ("provider", false); break;
            case App_TLC_FIQ_CommunicationPDU.ApplicationType.control: enc.EncodeEnumerated ("control", false); break;
            default: throw new Asn1InvalidDataException (ExceptionDescriptor._not_enumerated);
            }
            enc.EndTag ("applicationType");
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationType.Value", "App_TLC_FIQ_CommunicationPDU.ApplicationType", "applicationType", "ApplicationType", false);
            throw ;
          }
        }
        try {
          enc.StartTag ("applicationVersion");
          enc.EncodeDouble (applicationVersion);
          enc.EndTag ("applicationVersion");
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationVersion", "double", "applicationVersion", "REAL", false);
          throw ;
        }
        // The integers are written as they are, with no range check, so out-of-range values can be
        // encoded in XER even though PER would reject them.
        if (accessPriority.HasValue) {
          try {
            enc.StartTag ("accessPriority");
            enc.EncodeInteger (accessPriority.Value);
            enc.EndTag ("accessPriority");
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "accessPriority.Value", "int", "accessPriority", "PriorityValue", false);
            throw ;
          }
        }
        if (controlPriority.HasValue) {
          try {
            enc.StartTag ("controlPriority");
            enc.EncodeInteger (controlPriority.Value);
            enc.EndTag ("controlPriority");
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "controlPriority.Value", "int", "controlPriority", "PriorityValue", false);
            throw ;
          }
        }
        try {
          enc.StartTag ("applicationAvailability");
          enc.EncodeInteger (applicationAvailability);
          enc.EndTag ("applicationAvailability");
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationAvailability", "int", "applicationAvailability", "INTEGER", false);
          throw ;
        }
        try {
          enc.StartTag ("applicationTimeToLive");
          enc.EncodeInteger (applicationTimeToLive);
          enc.EndTag ("applicationTimeToLive");
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationTimeToLive", "int", "applicationTimeToLive", "INTEGER", false);
          throw ;
        }
        if (applicationLocations != null) {
          try {
            App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType anon = applicationLocations;
            int count;
            int index;
            count = anon.Count;
            index = 0;
            // Each element is wrapped in its own IA5String element inside applicationLocations; an
            // empty list writes an empty applicationLocations element.
            enc.StartTag ("applicationLocations");
            while ((index < count)) {
              try {
                enc.StartTag ("IA5String");
                enc.EncodeString (anon[index]);
                enc.EndTag ("IA5String");
                // index advances only after an element is fully written, so the "[i]" added to an
                // error names the element that failed.
                index = (index + 1);
              }
              catch (Exception e) {
                Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", index), "string", ("#" + index.ToString()), "IA5String", false);
                throw ;
              }
            }
            enc.EndTag ("applicationLocations");
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationLocations", "applicationLocationsType", "applicationLocations", "SEQUENCE OF", false);
            throw ;
          }
        }
        if (controllerConfiguration != null) {
          try {
            App_TLC_FIQ_CommunicationPDU.ControllerConfiguration anon = controllerConfiguration;
            enc.StartTag ("controllerConfiguration");
            // The nested value is encoded content-only, because the controllerConfiguration
            // element written around it takes the place of its own outer tag.
            enc.EncodeType (anon, true);
            enc.EndTag ("controllerConfiguration");
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "controllerConfiguration", "App_TLC_FIQ_CommunicationPDU.ControllerConfiguration", "controllerConfiguration", "ControllerConfiguration", false);
            throw ;
          }
        }
        if (startControl.HasValue) {
          try {
            enc.StartTag ("startControl");
            switch (startControl.Value) {
            case App_TLC_FIQ_CommunicationPDU.HandoverCapability.cleared: enc.EncodeEnumerated ("cleared", false); break;
            case App_TLC_FIQ_CommunicationPDU.HandoverCapability.preDefined: enc.EncodeEnumerated ("preDefined", false); break;
            case App_TLC_FIQ_CommunicationPDU.HandoverCapability.direct: enc.EncodeEnumerated ("direct", false); break;
            default: throw new Asn1InvalidDataException (ExceptionDescriptor._not_enumerated);
            }
            enc.EndTag ("startControl");
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "startControl.Value", "HandoverCapability", "startControl", "HandoverCapability", false);
            throw ;
          }
        }
        if (endControl.HasValue) {
          try {
            enc.StartTag ("endControl");
            switch (endControl.Value) {
            case App_TLC_FIQ_CommunicationPDU.HandoverCapability.cleared: enc.EncodeEnumerated ("cleared", false); break;
            case App_TLC_FIQ_CommunicationPDU.HandoverCapability.preDefined: enc.EncodeEnumerated ("preDefined", false); break;
            case App_TLC_FIQ_CommunicationPDU.HandoverCapability.direct: enc.EncodeEnumerated ("direct", false); break;
            default: throw new Asn1InvalidDataException (ExceptionDescriptor._not_enumerated);
            }
            enc.EndTag ("endControl");
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "endControl.Value", "HandoverCapability", "endControl", "HandoverCapability", false);
            throw ;
          }
        }
        if (!(encodeContentOnly)) {
          enc.EndTag ("ApplicationInformation");
        }
      }
      catch (Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ApplicationInformation", null, "ApplicationInformation", false);
        throw ;
      }
    }

    /// <summary>
    /// Reads the elements in declaration order. An optional element is taken only if the next start
    /// tag has its name, and otherwise the property is set to null; required elements are read with
    /// StartTag.
    /// </summary>
    protected override void DecodeXer (XerDecoder dec, Boolean decodeContentOnly) {
      try {
        if (!(decodeContentOnly)) {
          dec.StartTag ("ApplicationInformation");
        }
        if (dec.HasStartTag ("iveraProgramNumber", false)) {
          try {
            iveraProgramNumber = ((int)(dec.DecodeInt ()));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "iveraProgramNumber.Value", "int", "iveraProgramNumber", "INTEGER", false);
            throw ;
          }
          dec.EndTag ("iveraProgramNumber");
        }
        else {
          iveraProgramNumber = null;
        }
        if (dec.HasStartTag ("applicationType", false)) {
          try {
            // The enumeration arrives as an empty element named after the value. Its name is
            // matched against the three declared names, and any other name throws an
            // invalid-encoding error quoting it.
            string enumvalue = dec.EmptyTag ();
            switch (enumvalue) {
            case "consumer": applicationType = App_TLC_FIQ_CommunicationPDU.ApplicationType.consumer; break;
            case "provider": applicationType = App_TLC_FIQ_CommunicationPDU.ApplicationType.provider; break;
            case "control": applicationType = App_TLC_FIQ_CommunicationPDU.ApplicationType.control; break;
            default: throw new Asn1InvalidEncodingException (ExceptionDescriptor._xml_not_named_value, ": '" + enumvalue + "'");
            }
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationType.Value", "App_TLC_FIQ_CommunicationPDU.ApplicationType", "applicationType", "ApplicationType", false);
            throw ;
          }
          dec.EndTag ("applicationType");
        }
        else {
          applicationType = null;
        }
        // applicationVersion is required, so StartTag is called with no presence test.
        dec.StartTag ("applicationVersion");
        try {
          applicationVersion = ((double)(dec.DecodeDouble ()));
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationVersion", "double", "applicationVersion", "REAL", false);
          throw ;
        }
        dec.EndTag ("applicationVersion");
        if (dec.HasStartTag ("accessPriority", false)) {
          try {
            accessPriority = ((int)(dec.DecodeInt ()));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "accessPriority.Value", "int", "accessPriority", "PriorityValue", false);
            throw ;
          }
          dec.EndTag ("accessPriority");
        }
        else {
          accessPriority = null;
        }
        if (dec.HasStartTag ("controlPriority", false)) {
          try {
            controlPriority = ((int)(dec.DecodeInt ()));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "controlPriority.Value", "int", "controlPriority", "PriorityValue", false);
            throw ;
          }
          dec.EndTag ("controlPriority");
        }
        else {
          controlPriority = null;
        }
        // The two required integers are read without range checks, the same as the optional ones;
        // Validate applies their bounds.
        dec.StartTag ("applicationAvailability");
        try {
          applicationAvailability = ((int)(dec.DecodeInt ()));
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationAvailability", "int", "applicationAvailability", "INTEGER", false);
          throw ;
        }
        dec.EndTag ("applicationAvailability");
        dec.StartTag ("applicationTimeToLive");
        try {
          applicationTimeToLive = ((int)(dec.DecodeInt ()));
        }
        catch (Exception e) {
          Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationTimeToLive", "int", "applicationTimeToLive", "INTEGER", false);
          throw ;
        }
        dec.EndTag ("applicationTimeToLive");
        if (dec.HasStartTag ("applicationLocations", false)) {
          try {
            App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType anon;
            anon = (new App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType ());
            try {
              // Reads IA5String elements until no items remain, adding each decoded string in
              // order.
              while (dec.HasMoreItems ()) {
                dec.StartTag ("IA5String");
                anon.Add (dec.DecodeString ());
                dec.EndTag ("IA5String");
              }
            }
            catch (Exception e) {
              // anon.Count is the position of the element being read, since items are added only
              // after they decode; for example, a failure on the third string reports "[2]".
              Lanviria.Asn1.Asn1Exception.AppendContext(e, String.Format("[{0}]", anon.Count), "string", ("#" + anon.Count.ToString()), "IA5String", false);
              throw ;
            }
            // The list is assigned only after all its items decode, so a failure leaves the
            // previous value in place.
            applicationLocations = ((App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType)(anon));
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "applicationLocations", "applicationLocationsType", "applicationLocations", "SEQUENCE OF", false);
            throw ;
          }
          dec.EndTag ("applicationLocations");
        }
        else {
          applicationLocations = null;
        }
        if (dec.HasStartTag ("controllerConfiguration", false)) {
          try {
            App_TLC_FIQ_CommunicationPDU.ControllerConfiguration anon = new App_TLC_FIQ_CommunicationPDU.ControllerConfiguration ();
            // The nested value is decoded content-only, because the controllerConfiguration
            // element already opened here acts as its outer tag.
            dec.DecodeType (anon, true);
            controllerConfiguration = anon;
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "controllerConfiguration", "App_TLC_FIQ_CommunicationPDU.ControllerConfiguration", "controllerConfiguration", "ControllerConfiguration", false);
            throw ;
          }
          dec.EndTag ("controllerConfiguration");
        }
        else {
          controllerConfiguration = null;
        }
        if (dec.HasStartTag ("startControl", false)) {
          try {
            string enumvalue = dec.EmptyTag ();
            switch (enumvalue) {
            case "cleared": startControl = App_TLC_FIQ_CommunicationPDU.HandoverCapability.cleared; break;
            case "preDefined": startControl = App_TLC_FIQ_CommunicationPDU.HandoverCapability.preDefined; break;
            case "direct": startControl = App_TLC_FIQ_CommunicationPDU.HandoverCapability.direct; break;
            default: throw new Asn1InvalidEncodingException (ExceptionDescriptor._xml_not_named_value, ": '" + enumvalue + "'");
            }
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "startControl.Value", "HandoverCapability", "startControl", "HandoverCapability", false);
            throw ;
          }
          dec.EndTag ("startControl");
        }
        else {
          startControl = null;
        }
        if (dec.HasStartTag ("endControl", false)) {
          try {
            string enumvalue = dec.EmptyTag ();
            switch (enumvalue) {
            case "cleared": endControl = App_TLC_FIQ_CommunicationPDU.HandoverCapability.cleared; break;
            case "preDefined": endControl = App_TLC_FIQ_CommunicationPDU.HandoverCapability.preDefined; break;
            case "direct": endControl = App_TLC_FIQ_CommunicationPDU.HandoverCapability.direct; break;
            default: throw new Asn1InvalidEncodingException (ExceptionDescriptor._xml_not_named_value, ": '" + enumvalue + "'");
            }
          }
          catch (Exception e) {
            Lanviria.Asn1.Asn1Exception.AppendContext(e, "endControl.Value", "HandoverCapability", "endControl", "HandoverCapability", false);
            throw ;
          }
          dec.EndTag ("endControl");
        }
        else {
          endControl = null;
        }
        // Any child elements left after endControl are skipped rather than rejected, so extra
        // elements at the end of the value do not stop decoding.
        while (dec.HasMoreItems ()) {
          dec.SkipElement (dec.StartTag ());
        }
        if (!(decodeContentOnly)) {
          dec.EndTag ("ApplicationInformation");
        }
      }
      catch (Asn1Exception e) {
        Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "ApplicationInformation", null, "ApplicationInformation", false);
        throw ;
      }
    }

    /// <summary>
    /// Named numbers for applicationTimeToLive. The property itself is an int, and the printer
    /// writes logOff for 0 with a literal rather than through this enum.
    /// </summary>
    [DataContract (Namespace="App-TLC-FIQ-CommunicationPDU", Name="applicationTimeToLiveNumbers")]
    [Serializable]
    public enum applicationTimeToLiveNumbers {
      [EnumMember (Value="logOff")]
      logOff=0
    }
    
    /// <summary>
    /// Named numbers for applicationAvailability; the printer's switch uses the same six values and
    /// names, and any other value within 0..255 is still allowed.
    /// </summary>
    [DataContract (Namespace="App-TLC-FIQ-CommunicationPDU", Name="applicationAvailabilityNumbers")]
    [Serializable]
    public enum applicationAvailabilityNumbers {
      [EnumMember (Value="notAvailable")]
      notAvailable=0,
      [EnumMember (Value="notConfigured")]
      notConfigured=1,
      [EnumMember (Value="offline")]
      offline=2,
      [EnumMember (Value="fullyAvailable")]
      fullyAvailable=100,
      [EnumMember (Value="stopping")]
      stopping=101,
      [EnumMember (Value="inControl")]
      inControl=102
    }

    /// <summary>
    /// The list type for applicationLocations: a List&lt;String&gt; with value equality and hashing
    /// based on its elements in order.
    /// </summary>
    [CollectionDataContract (Namespace="App-TLC-FIQ-CommunicationPDU")]
    [Serializable]
    public class applicationLocationsType : List<String> {
      /// <summary>
      /// The constructors pass straight through to List&lt;String&gt;, covering an empty list, a
      /// copy of a sequence and a starting capacity.
      /// </summary>
      public applicationLocationsType() {
      }

      public applicationLocationsType(IEnumerable<String> collection) : base(collection) {
      }

      public applicationLocationsType(int capacity) : base(capacity) {
      }

      /// <summary>
      /// Two lists are equal only if they have the exact same runtime type and the sequence
      /// comparer finds matching elements in order.
      /// </summary>
      public override Boolean Equals(Object right) {
        if (right == null) {
          return false;
        }
        if (this == right) {
          return true;
        }
        if (this.GetType() != right.GetType()) {
          return false;
        }
        App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType other = right as App_TLC_FIQ_CommunicationPDU.ApplicationInformation.applicationLocationsType;
        return Comparer.CompareSeqOf<String> (this, other);
      }

      /// <summary>
      /// Combines the type hash with the element-wise sequence hash, so lists that Equals treats as
      /// equal get the same hash.
      /// </summary>
      public override int GetHashCode() {
        return this.GetType().GetHashCode() ^ Comparer.HashSeqOf<String> (this);
      }
    }
  }
}
