/*
 * Holds one value of a choice among seven alternatives (five bounded integers, a speed-limit list,
 * or a list of region-tagged extension values) and converts it to and from the packed PER and the
 * XML XER encodings of the Lanviria.Asn1 runtime. All state lives in a private selector and one
 * untyped slot. Each property setter overwrites both, so setting one alternative discards the
 * previous one, and each getter returns null unless the selector names its own alternative.
 * Validate, Copy, printing, Equals, hashing and both encoders branch on the selector, while the
 * decoders fill the value through the same setters. The validate, encode and decode methods wrap
 * failures with Asn1Exception.AppendContext, so an error carries the path of nested field names
 * out to the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
namespace ITS_Application.DSRC {


/// <summary>
/// Every alternative is a DataMember with EmitDefaultValue false. Getters of non-selected
/// alternatives return null, so data-contract serialization writes only the selected alternative,
/// and deserialization restores the selector through that alternative's setter.
/// </summary>
[Serializable]
[DataContract(Namespace = "DSRC", Name = "LaneDataAttribute")]
public class LaneDataAttribute : BaseType
{
  /// <summary>
  /// Members 1 to 7 are the alternatives in encoding order, and EncodePer writes the member value
  /// minus one in three bits. The numbering must stay contiguous and in this order for the encoding
  /// to keep its meaning. Unselected (0) is the empty state left by construction, Clear, or
  /// assigning null to an integer alternative.
  /// </summary>
  public enum Id
  {
     Unselected = 0
    ,pathEndPointAngleChosen = 1
    ,laneCrownPointCenterChosen = 2
    ,laneCrownPointLeftChosen = 3
    ,laneCrownPointRightChosen = 4
    ,laneAngleChosen = 5
    ,speedLimitsChosen = 6
    ,regionalChosen = 7
  }


  // Choice selector
  private Id _id = Id.Unselected;
  /// <summary>
  /// Holds the boxed long or the list reference of whichever alternative _id names. It is null when
  /// Unselected, and also when a list alternative was explicitly set to null.
  /// </summary>
  private Object _contained;
  #region Accessors

  /// <summary>
  /// Every branch in Validate, Copy, printing and EncodePer switches on this value. Only the
  /// setters and Clear change it.
  /// </summary>
  public Id Selected
  {
    get { return _id; }
  }

  #region Alternative pathEndPointAngle

  [DataMember(Name="pathEndPointAngle", EmitDefaultValue = false)]
  public long? pathEndPointAngle
  {
    // The selector test comes first, so reading an alternative that is not selected yields null
    // even though the shared slot holds another alternative's value. The `as long?` unboxes the
    // stored long.
    get { return (_id == Id.pathEndPointAngleChosen) ? _contained as long? : null; }
    set
    {
      // Assigning null clears the whole choice, not just this alternative. As a result, a selected
      // integer alternative always holds a non-null value, and the (long) casts in printing and
      // EncodeXer depend on that.
      _contained = value;
      if (value == null)
        _id = Id.Unselected;
      else
        _id = Id.pathEndPointAngleChosen;
    }
  }

  #endregion

  #region Alternative laneCrownPointCenter

  /// <summary>
  /// Same selector-guarded slot as pathEndPointAngle. Validate limits this alternative to
  /// -128..127.
  /// </summary>
  [DataMember(Name="laneCrownPointCenter", EmitDefaultValue = false)]
  public long? laneCrownPointCenter
  {
    get { return (_id == Id.laneCrownPointCenterChosen) ? _contained as long? : null; }
    set
    {
      _contained = value;
      if (value == null)
        _id = Id.Unselected;
      else
        _id = Id.laneCrownPointCenterChosen;
    }
  }

  #endregion

  #region Alternative laneCrownPointLeft

  /// <summary>
  /// Same pattern. Validate limits it to -128..127, and PER writes it as one octet.
  /// </summary>
  [DataMember(Name="laneCrownPointLeft", EmitDefaultValue = false)]
  public long? laneCrownPointLeft
  {
    get { return (_id == Id.laneCrownPointLeftChosen) ? _contained as long? : null; }
    set
    {
      _contained = value;
      if (value == null)
        _id = Id.Unselected;
      else
        _id = Id.laneCrownPointLeftChosen;
    }
  }

  #endregion

  #region Alternative laneCrownPointRight

  /// <summary>
  /// Same pattern. Validate limits it to -128..127, and PER writes it as one octet.
  /// </summary>
  [DataMember(Name="laneCrownPointRight", EmitDefaultValue = false)]
  public long? laneCrownPointRight
  {
    get { return (_id == Id.laneCrownPointRightChosen) ? _contained as long? : null; }
    set
    {
      _contained = value;
      if (value == null)
        _id = Id.Unselected;
      else
        _id = Id.laneCrownPointRightChosen;
    }
  }

  #endregion

  #region Alternative laneAngle

  /// <summary>
  /// Same pattern. Validate limits it to -180..180, and PER writes it in 9 bits.
  /// </summary>
  [DataMember(Name="laneAngle", EmitDefaultValue = false)]
  public long? laneAngle
  {
    get { return (_id == Id.laneAngleChosen) ? _contained as long? : null; }
    set
    {
      _contained = value;
      if (value == null)
        _id = Id.Unselected;
      else
        _id = Id.laneAngleChosen;
    }
  }

  #endregion

  #region Alternative speedLimits

  [DataMember(Name="speedLimits", EmitDefaultValue = false)]
  public SpeedLimitList speedLimits
  {
    get { return (_id == Id.speedLimitsChosen) ? _contained as SpeedLimitList : null; }
    set
    {
        // Unlike the integer alternatives, assigning null here still selects speedLimits and
        // leaves the slot null. Validate then reports a null component for it.
        _contained = value;
        _id = Id.speedLimitsChosen;
    }
  }

  #endregion

  #region Alternative regional

  /// <summary>
  /// The list behind the regional alternative. Validate requires 1 to 4 elements, and the PER
  /// encoding writes the count as a length constrained to 1..4.
  /// </summary>
  [Serializable]
  [CollectionDataContract(Namespace = "DSRC")]
  public class regionalType : List<regionalType.Element>
  {
    public regionalType()
    : base()
    {
    }

    public regionalType(IEnumerable<regionalType.Element> collection)
    : base(collection)
    {
    }

    public regionalType(int capacity)
    : base(capacity)
    {
    }

    #region equals and hash code

    /// <summary>
    /// Requires the exact same runtime type, then compares the elements pairwise and in order
    /// through CompareSeqOf.
    /// </summary>
    public override bool Equals(Object right)
    {
      if (right == null)
        return false;
      if (ReferenceEquals(this, right))
        return true;
      if (GetType() != right.GetType())
        return false;
      var rt = right as regionalType;
      return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, rt);
    }

    public override int GetHashCode()
    {
      // Mixes the type's hash with a sequence hash, so lists with equal elements in the same order
      // hash alike, matching Equals.
      return GetType().GetHashCode()
        ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
    }

    #endregion

    /// <summary>
    /// Pairs a region number with an open-type value. The concrete type of that value is found by
    /// looking up regionId in REGION.ObjectSets.Reg_LaneDataAttribute during validation and
    /// decoding.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "DSRC")]
    public class Element
    {
      [DataMember(Name="regionId", IsRequired=true)]
      public int regionId { get; set; }

      [DataMember(Name="regExtValue", IsRequired=true)]
      public OpenType regExtValue { get; set; }

      #region equals and hash code

      public override bool Equals(Object right)
      {
        if (right == null)
          return false;
        if (ReferenceEquals(this, right))
          return true;
        if (GetType() != right.GetType())
          return false;
        var rt = right as Element;
        // Elements with different region numbers are unequal before their extension values are
        // compared at all.
        if (regionId != rt.regionId)
          return false;
        // Two null extension values count as equal. A null value and a non-null value are unequal
        // in either order.
        if (regExtValue != null)
        {
          if (!regExtValue.Equals(rt.regExtValue))
            return false;
        }
        else if (rt.regExtValue != null)
          return false;
        return true;
      }

      public override int GetHashCode()
      {
        int hash = GetType().GetHashCode();
        // The regionId and the extension value are combined by XOR. A null extension value
        // contributes nothing, which is consistent with two nulls being equal.
        hash ^= regionId.GetHashCode();
        if (regExtValue != null)
          hash ^= regExtValue.GetHashCode();
        return hash;
      }

      #endregion
    }
  }

  [DataMember(Name="regional", EmitDefaultValue = false)]
  public regionalType regional
  {
    get { return (_id == Id.regionalChosen) ? _contained as regionalType : null; }
    set
    {
        // As with speedLimits, assigning null still selects regional, and Validate then reports
        // the null component.
        _contained = value;
        _id = Id.regionalChosen;
    }
  }

  #endregion

  /// <summary>
  /// Returns the value to Unselected and drops any held content. DecodePer calls this when an
  /// extension alternative it does not know is skipped.
  /// </summary>
  public void Clear() 
  {
    _id = Id.Unselected;
    _contained = null;
  }

  #endregion // Accessors

  #region Encode/Decode

  #region Equals, GetHashCode

  public override bool Equals(Object right)
  {
    if (right == null)
      return false;
    if (ReferenceEquals(this, right))
      return true;
    if (GetType() != right.GetType())
      return false;
    var rt = right as LaneDataAttribute;
    // Values with different selectors are never equal, even when both slots are null.
    if (_id != rt._id)
      return false;
    switch (_id)
    {
      case Id.speedLimitsChosen:
        // The list alternatives compare element by element, so two distinct lists with equal
        // contents are equal. The integer alternatives fall to the default branch, where boxed
        // longs compare by value.
        return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(_contained as SpeedLimitList, rt._contained as SpeedLimitList);

      case Id.regionalChosen:
        return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(_contained as regionalType, rt._contained as regionalType);

      default:
        // _contained is null when Unselected, and two Unselected values compare equal.
        return Object.Equals(_contained, rt._contained);

    }
  }

  public override int GetHashCode()
  {
    // The selector is part of the hash. For example, laneCrownPointLeft 5 and laneCrownPointRight
    // 5 are unequal and usually hash differently. Equal values share both selector and content, so
    // their hashes match.
    int hash = GetType().GetHashCode()
               ^ _id.GetHashCode();
    switch (_id)
    {
      case Id.speedLimitsChosen:
        hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(_contained as SpeedLimitList);
        break;

      case Id.regionalChosen:
        hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(_contained as regionalType);
        break;

      default:
        if (_contained != null)
          hash ^= _contained.GetHashCode();
        break;
    }
    return hash;
  }

  #endregion

  #region IAsn1Type

  public override string GetAsn1TypeName()
  {
    return "LaneDataAttribute";
  }

  #endregion

  #region Validate

  /// <summary>
  /// Checks only the selected alternative. Each nested catch prepends its own field name before
  /// rethrowing, so a bad regionId in the third regional element is reported under regionId, [2],
  /// regional and LaneDataAttribute.
  /// </summary>
  public override void Validate()
  {
    try
    {
      switch (Selected)
      {
        case Id.pathEndPointAngleChosen:
          try
          {
            if (pathEndPointAngle == null)
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

            // The accepted pathEndPointAngle range is -150..150 inclusive. Both -150 and 150 pass,
            // and 151 fails with a value-range error.
            if((pathEndPointAngle.Value) < (-150))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);

            if((pathEndPointAngle.Value) > (150))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "pathEndPointAngle", "long", "pathEndPointAngle", "DeltaAngle", false);
            throw;
          }
        break;


        case Id.laneCrownPointCenterChosen:
          try
          {
            if (laneCrownPointCenter == null)
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

            // The three crown-point alternatives share the range -128..127, which is the span PER
            // packs into one octet.
            if((laneCrownPointCenter.Value) < (-128L))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);

            if((laneCrownPointCenter.Value) > (127L))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointCenter", "long", "laneCrownPointCenter", "RoadwayCrownAngle", false);
            throw;
          }
        break;


        case Id.laneCrownPointLeftChosen:
          try
          {
            if (laneCrownPointLeft == null)
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

            if((laneCrownPointLeft.Value) < (-128L))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);

            if((laneCrownPointLeft.Value) > (127L))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointLeft", "long", "laneCrownPointLeft", "RoadwayCrownAngle", false);
            throw;
          }
        break;


        case Id.laneCrownPointRightChosen:
          try
          {
            if (laneCrownPointRight == null)
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

            if((laneCrownPointRight.Value) < (-128L))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);

            if((laneCrownPointRight.Value) > (127L))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointRight", "long", "laneCrownPointRight", "RoadwayCrownAngle", false);
            throw;
          }
        break;


        case Id.laneAngleChosen:
          try
          {
            if (laneAngle == null)
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

            // laneAngle accepts -180..180. For example, 181 fails with a value-range error.
            if((laneAngle.Value) < (-180))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);

            if((laneAngle.Value) > (180))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneAngle", "long", "laneAngle", "MergeDivergeNodeAngle", false);
            throw;
          }
        break;


        case Id.speedLimitsChosen:
          try
          {
            if (speedLimits == null)
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

            // The list's own elements are validated before its size, so an element error is
            // reported ahead of a size error. An empty list passes the element step and then fails
            // the 1..9 size check.
            speedLimits.Validate();

            if (speedLimits.Count < 1)
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);

            if (speedLimits.Count > 9)
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);

          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList", false);
            throw;
          }
        break;


        case Id.regionalChosen:
          try
          {
            if (regional == null)
              throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

            // Elements are checked before the 1..4 count. Five valid elements pass the loop and
            // then fail the size check after it.
            for (var i0 = 0; i0 < regional.Count; i0++)
            {
              try
              {
                {
                  try
                  {
                    // regionId must lie in 0..255, the span the PER encoding writes as one octet,
                    // and it must also name an entry of the object set.
                    if((regional[i0].regionId) < (0))
                      throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);

                    if((regional[i0].regionId) > (255))
                      throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);

                    // A linear search of the object set for an entry whose id equals this
                    // element's regionId. No match produces a table-constraint error.
                    var cos = REGION.ObjectSets.Reg_LaneDataAttribute;
                    var validId = false;
                    foreach (REG_EXT_ID_AND_TYPE item in cos)
                    {
                      if (item.id == regional[i0].regionId)
                      {
                        validId = true;
                        break;
                      }
                    }
                    if (validId == false)
                      throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
                  }
                  catch (Exception e)
                  {
                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
                    throw;
                  }
                  try
                  {
                    if (regional[i0].regExtValue == null)
                      throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);

                    // An open type must carry encoded bytes or a decoded value. Only a decoded
                    // value goes on to validation and the type check, so an element holding only
                    // raw bytes is accepted after this test.
                    if (regional[i0].regExtValue.Encoded == null && regional[i0].regExtValue.Decoded == null)
                      throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields() );

                    if (regional[i0].regExtValue.Decoded != null)
                    {
                      regional[i0].regExtValue.Decoded.Validate();

                      var found = false;
                      foreach (REG_EXT_ID_AND_TYPE item in REGION.ObjectSets.Reg_LaneDataAttribute)
                      {
                        // A single set entry must match both the decoded value's runtime type and
                        // this element's regionId. A value whose type belongs to a different
                        // region fails with a component-relation error.
                        if(regional[i0].regExtValue.Decoded.GetType() == item.Type.GetInstanceType() 
                            && item.id == regional[i0].regionId)
                        {
                          found = true;
                          break;
                        }
                      }
                      if(!found)
                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
                    }
                  }
                  catch (Exception e)
                  {
                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                    throw;
                  }
                }
              }
              catch (Exception e)
              {
                Asn1Exception.AppendContext(e, "["+i0+"]", "regionalType.Element", "#" + i0, "SEQUENCE", false);
                throw;
              }
            }

            if (regional.Count < 1)
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);

            if (regional.Count > 4)
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);

          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
            throw;
          }
        break;

        default:
          // Reached only for Unselected, because every other member of Id has its own case above.
          throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
      }

    }
    catch (Exception e)
    {
      Asn1Exception.AppendContext(e, "", "LaneDataAttribute", null, "LaneDataAttribute", false);
      throw;
    }
  }

  #endregion

  #region Copy

  /// <summary>
  /// Builds a new value with the same selector. Integers are copied by value through the setters,
  /// and the lists are rebuilt so the copy does not share list instances with the source.
  /// </summary>
  public override Object Copy()
  {
    LaneDataAttribute that = new LaneDataAttribute();

    var selector = Selected;
    switch (selector)
    {
      case Id.pathEndPointAngleChosen:
        that.pathEndPointAngle = pathEndPointAngle;
        break;

      case Id.laneCrownPointCenterChosen:
        that.laneCrownPointCenter = laneCrownPointCenter;
        break;

      case Id.laneCrownPointLeftChosen:
        that.laneCrownPointLeft = laneCrownPointLeft;
        break;

      case Id.laneCrownPointRightChosen:
        that.laneCrownPointRight = laneCrownPointRight;
        break;

      case Id.laneAngleChosen:
        that.laneAngle = laneAngle;
        break;

      case Id.speedLimitsChosen:
        // The list copy is delegated to SpeedLimitList.Copy. A selected but null list is copied as
        // a selected null.
        that.speedLimits = (speedLimits == null) ? null : (SpeedLimitList)speedLimits.Copy();
        break;

      case Id.regionalChosen:
        // A new regionalType is filled element by element, and null entries stay null in the same
        // positions. Each extension value goes through CopyOpenType rather than being shared.
        regionalType regional_rt = regional;
        regionalType regional_local = null;

        if (regional_rt != null )
        {
          regional_local = new regionalType();
          for (int i = 0; i< regional_rt.Count; i++)
          {
            regionalType.Element item = null;
            if (regional_rt[i] != null )
            {
              item = new regionalType.Element();
              item.regionId = regional_rt[i].regionId;
              item.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(regional_rt[i].regExtValue);

            }
            regional_local.Add(item);
          }
        }
        that.regional = regional_local;
        break;

      default:
        // Copying an Unselected value throws instead of returning an empty copy.
        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
    }

    return that;
  }

  #endregion

  #region Printing

  /// <summary>
  /// Writes the selected alternative as "name : value" in ASN.1 value notation. Lists are written
  /// as constructed values, and null parts are written as &lt;&lt;&lt;NULL&gt;&gt;&gt;.
  /// </summary>
  protected override void PrintAsn1ValueNotation (Lanviria.Asn1.Internal.ValueNotationHelper prt)
  {
    try
    {
      var selector = Selected;
      switch (selector)
      {
        #region regional

        case Id.regionalChosen:
          regionalType regional_local = regional;
          prt.Write("regional : ");
          if (regional_local == null )
          {
            prt.Write("<<<NULL>>>");
          }
          else
          {
            prt.BeginConstructedValue();
            for (int i = 0; i< regional_local.Count; i++)
            {
              // COMMA
              if (i != 0)
                prt.Write(",");

              // A null entry inside the list is printed as a placeholder, so one missing element
              // does not stop the rest of the list from printing.
              if (regional_local[i] == null )
              {
                prt.Write("<<<NULL>>>");
              }
              else
              {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("regionId ");
                // Each element prints as a nested constructed value holding regionId, then
                // regExtValue, separated by a comma and a line break.
                prt.Write(regional_local[i].regionId); 
                prt.WriteLine(",");
                prt.Write("regExtValue ");
                if (regional_local[i].regExtValue == null)
                  prt.Write("<<<NULL>>>");
                else
                  prt.PrintOpenType(regional_local[i].regExtValue); 
                prt.EndConstructedValue();
              }
            }
            prt.EndConstructedValue();
          }
          break;

        #endregion

        #region speedLimits

        case Id.speedLimitsChosen:
          prt.Write("speedLimits : ");
          if (speedLimits == null)
          {
              prt.Write("<<<NULL>>>");
          }
          else
          {
            // The list prints itself through the same printer, so indentation continues from the
            // current level.
            speedLimits.PrintAsn1ValueNotation(prt);
          }
          break;

        #endregion

        #region laneAngle

        case Id.laneAngleChosen:
          prt.Write("laneAngle : ");
          // The cast does not meet null here, because the setter deselects the choice when given
          // null.
          prt.Write((long)laneAngle);
          break;

        #endregion

        #region laneCrownPointRight

        case Id.laneCrownPointRightChosen:
          prt.Write("laneCrownPointRight : ");
          prt.Write((long)laneCrownPointRight);
          break;

        #endregion

        #region laneCrownPointLeft

        case Id.laneCrownPointLeftChosen:
          prt.Write("laneCrownPointLeft : ");
          prt.Write((long)laneCrownPointLeft);
          break;

        #endregion

        #region laneCrownPointCenter

        case Id.laneCrownPointCenterChosen:
          prt.Write("laneCrownPointCenter : ");
          prt.Write((long)laneCrownPointCenter);
          break;

        #endregion

        #region pathEndPointAngle

        case Id.pathEndPointAngleChosen:
          prt.Write("pathEndPointAngle : ");
          prt.Write((long)pathEndPointAngle);
          break;

        #endregion

        default:
          prt.Write("<unknown choice>");
          break;
      }
    }
    catch (Exception)
    {
      // Restores the printer's indentation before rethrowing, so a failure inside a nested
      // constructed value does not leave later output indented at that level.
      prt.ResetIndent();
      throw;
    }
  }

  #endregion

  #region Encode/Decode Per

  /// <summary>
  /// Writes one extension bit, then the alternative index, then the value. Extension alternatives
  /// would have their value written into a separate buffer and emitted as an octet string.
  /// </summary>
  protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
  {
    try
    {
      bool bExtendable;
      Lanviria.Asn1.Internal.ArrayBitOutput extOutput = new Lanviria.Asn1.Internal.ArrayBitOutput();
      Lanviria.Asn1.Internal.IBitOutput saveOutput = enc.Output;

      // Values 1 to 7 are the root alternatives and get a 0 extension bit. For example, laneAngle
      // (5) is written as bit 0 followed by 4 in three bits.
      if ((int)Selected <= 7)
      {
        bExtendable = false;
      }
      else
      {
        bExtendable = true;
      }
      enc.EncodeBool(bExtendable);
      if (bExtendable)
      {
        // Extension alternatives would send their index minus 8 as a normally small number. No
        // member of Id exceeds 7, so the shown alternatives never take this branch.
        enc.EncodeNormSmallNonNegativeInteger((int)Selected - 8);
      }
      else
      {
        enc.Output.Write3BitInt((int)Selected - 1);
      }

      if (bExtendable)
      {
        // While encoding an extension, the value goes into extOutput so it can later be wrapped
        // with its own length. saveOutput keeps the main stream for the restore.
        enc.Output = extOutput;
      }
      switch (Selected)
      {
        #region pathEndPointAngle

        case Id.pathEndPointAngleChosen:
          try
          {
            // The value is sent as an offset from -150 in 9 bits. For example, -150 becomes 0, 0
            // becomes 150, and 150 becomes 300. The check here rejects only values below -150 or
            // offsets that enc.BitCount says need more than 9 bits; the ±150 limit itself is
            // enforced in Validate.
            if ((enc.BitCount(pathEndPointAngle.Value - (-150))> 9)||(pathEndPointAngle.Value < (-150)))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + pathEndPointAngle.Value);
            enc.EncodeConstrainedLongInteger(pathEndPointAngle.Value - (-150), 9);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "pathEndPointAngle", "long", "pathEndPointAngle", "DeltaAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointCenter

        case Id.laneCrownPointCenterChosen:
          try
          {
            // The offset from -128 must fit in 8 bits. For example, -128 becomes 0 and 127 becomes
            // 255.
            if ((enc.BitCount(laneCrownPointCenter.Value - (-128))> 8)||(laneCrownPointCenter.Value < (-128L)))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + laneCrownPointCenter.Value);
            // In the aligned variant the octet is padded to a byte boundary before it is written.
            // The decoder skips the same padding, so the two sides must stay matched.
            if (enc.IsAligned)
            { 
              enc.Output.WritePadding();
            }
            enc.Output.Write8BitInt((int)(laneCrownPointCenter.Value - (-128L)));
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointCenter", "long", "laneCrownPointCenter", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointLeft

        case Id.laneCrownPointLeftChosen:
          try
          {
            if ((enc.BitCount(laneCrownPointLeft.Value - (-128))> 8)||(laneCrownPointLeft.Value < (-128L)))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + laneCrownPointLeft.Value);
            if (enc.IsAligned)
            { 
              enc.Output.WritePadding();
            }
            enc.Output.Write8BitInt((int)(laneCrownPointLeft.Value - (-128L)));
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointLeft", "long", "laneCrownPointLeft", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointRight

        case Id.laneCrownPointRightChosen:
          try
          {
            if ((enc.BitCount(laneCrownPointRight.Value - (-128))> 8)||(laneCrownPointRight.Value < (-128L)))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + laneCrownPointRight.Value);
            if (enc.IsAligned)
            { 
              enc.Output.WritePadding();
            }
            enc.Output.Write8BitInt((int)(laneCrownPointRight.Value - (-128L)));
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointRight", "long", "laneCrownPointRight", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneAngle

        case Id.laneAngleChosen:
          try
          {
            // The offset from -180 uses 9 bits. For example, -180 becomes 0 and 180 becomes 360,
            // both within the 511 that 9 bits can hold.
            if ((enc.BitCount(laneAngle.Value - (-180))> 9)||(laneAngle.Value < (-180)))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + laneAngle.Value);
            enc.EncodeConstrainedLongInteger(laneAngle.Value - (-180), 9);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneAngle", "long", "laneAngle", "MergeDivergeNodeAngle", false);
            throw;
          }
          break;

        #endregion

        #region speedLimits

        case Id.speedLimitsChosen:
          try
          {
            // The list writes its own length and elements into the same encoder.
            speedLimits.EncodePer(enc);
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList", false);
            throw;
          }
          break;

        #endregion

        #region regional

        case Id.regionalChosen:
          try
          {
            regionalType value_1 = regional;
            int i0;
            // The count is checked against 1..4 before anything of the list is written, and then
            // sent as a length constrained to that range. For example, 3 elements become length 3.
            if ((value_1.Count < 1)||(value_1.Count > 4))
              throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + value_1.Count);
            enc.EncodeConstrainedLength(value_1.Count, 1, 4);
            for(i0=0; i0 < value_1.Count; i0++)
            {
              try
              {
                {
                  try
                  {
                    // regionId goes out as a single octet, with the same padding rule as the
                    // crown-point integers. Values below 0, or values needing more than 8 bits,
                    // are rejected first.
                    if ((enc.BitCount(value_1[i0].regionId)> 8)||(value_1[i0].regionId < (0)))
                      throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + value_1[i0].regionId);
                    if (enc.IsAligned)
                    { 
                      enc.Output.WritePadding();
                    }
                    enc.Output.Write8BitInt(value_1[i0].regionId);
                  }
                  catch (Exception e)
                  {
                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
                    throw;
                  }
                  try
                  {
                    // The extension value is written by the encoder's open-type routine. DecodePer
                    // reads it back as a length-prefixed octet string.
                    enc.EncodeOpenType(value_1[i0].regExtValue);
                  }
                  catch (Exception e)
                  {
                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                    throw;
                  }
                }
              }
              catch (Exception e)
              {
                Asn1Exception.AppendContext(e, "["+ i0 +"]", "regionalType.Element", "#" + i0, "SEQUENCE", false);
                throw;
              }
            }
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
            throw;
          }
          break;

        #endregion

        default:
          throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
      }
      if (bExtendable)
      {
        // The extension buffer is completed, the main output is restored, and only then is the
        // buffer written into it as an octet string. Restoring first makes the length-prefixed
        // bytes land in the main stream rather than in the buffer itself.
        enc.CompleteEncoding();
        enc.Output = saveOutput;
        enc.EncodeOctetString(extOutput.Consolidate());
      }
    }
    catch (Exception e)
    {
      Asn1Exception.AppendContext(e, "", "LaneDataAttribute", null, "LaneDataAttribute", false);
      throw;
    }
  }

  /// <summary>
  /// Mirrors EncodePer: the extension bit, then the alternative index, then the value. For
  /// extension alternatives, any bits the decoder does not consume are skipped using the octet
  /// length sent before them.
  /// </summary>
  protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
  {
    try
    {
      int chosen = 0;
      bool bExtendable = dec.DecodeBool();
      bool isLastFragment = true;
      if (bExtendable)
      {
         // An extension index comes back with 8 added, so index 0 on the wire maps to alternative
         // number 8.
         chosen = dec.DecodeNormSmallNonNegativeInteger() + 8;
      }
      else
      {
        // Adds back the one subtracted by the encoder. For example, a read of 0 becomes
        // pathEndPointAngle (1), and a read of 7 gives 8, which has no root alternative and is
        // rejected.
        chosen = dec.Input.Read3BitInt() + 1;
        if (chosen > 7)
          throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
      }
      int extLength = 0; 
      if (bExtendable)
      {
        // Reads the octet length of the extension's value and reports whether that length was the
        // last fragment.
        extLength = dec.DecodeLength(out isLastFragment);
      }
      Lanviria.Asn1.Internal.IBitInput saveInput = dec.Input;
      // If the extension length came back as not the last fragment, the whole extension is read as octets
      // and decoded from its own buffer. Bits read there never advance the main input past the
      // fragment.
      if (isLastFragment == false)
      {
        dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(extLength));
        isLastFragment = false;
      }
      // Records the bit position where the value starts, so the unread remainder of an extension
      // can be computed once the value is decoded.
      int extPos = dec.Input.BitsRead();
      switch ((Id)chosen)
      {
        #region pathEndPointAngle

        case Id.pathEndPointAngleChosen:
          try
          {
            // Reads the 9-bit offset written by EncodePer and adds back the lower bound -150. For
            // example, 300 becomes 150. No upper bound is checked here, so out-of-range values are
            // left to Validate.
            pathEndPointAngle = (long?)(dec.DecodeConstrainedLongInteger(9, -150));
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "pathEndPointAngle", "long", "pathEndPointAngle", "DeltaAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointCenter

        case Id.laneCrownPointCenterChosen:
          try
          {
            if (dec.IsAligned)
            { 
              dec.Input.SkipPadding();
            }
            // Reverses the encoder's offset. For example, octet 0 becomes -128 and octet 255
            // becomes 127.
            laneCrownPointCenter = (long?)((-128) + dec.Input.Read8BitInt());
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointCenter", "long", "laneCrownPointCenter", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointLeft

        case Id.laneCrownPointLeftChosen:
          try
          {
            if (dec.IsAligned)
            { 
              dec.Input.SkipPadding();
            }
            laneCrownPointLeft = (long?)((-128) + dec.Input.Read8BitInt());
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointLeft", "long", "laneCrownPointLeft", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointRight

        case Id.laneCrownPointRightChosen:
          try
          {
            if (dec.IsAligned)
            { 
              dec.Input.SkipPadding();
            }
            laneCrownPointRight = (long?)((-128) + dec.Input.Read8BitInt());
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointRight", "long", "laneCrownPointRight", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneAngle

        case Id.laneAngleChosen:
          try
          {
            laneAngle = (long?)(dec.DecodeConstrainedLongInteger(9, -180));
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneAngle", "long", "laneAngle", "MergeDivergeNodeAngle", false);
            throw;
          }
          break;

        #endregion

        #region speedLimits

        case Id.speedLimitsChosen:
          try
          {
            // The list is decoded into a fresh instance and stored only after it completes, so a
            // failure part-way never assigns a half-filled list.
            SpeedLimitList speedLimitList = new SpeedLimitList();
            speedLimitList.DecodePer(dec);
            speedLimits = speedLimitList;
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList", false);
            throw;
          }
          break;

        #endregion

        #region regional

        case Id.regionalChosen:
          try
          {
            regionalType regionalList = new regionalType();
            int i0;
            int value_1 = 0;
            bool bLastFragment = false;
            // Reads fragments until the decoder reports the last one. Each fragment's count lies
            // in 1..4, and the elements of all fragments are appended to one list.
            do
            {
              value_1 = dec.DecodeConstrainedLength(1, 4, out bLastFragment);
              for(i0=0; i0 < value_1; i0++)
              {
                try
                {
                  regionalType.Element element = new regionalType.Element();
                  {
                    try
                    {
                      if (dec.IsAligned)
                      { 
                        dec.Input.SkipPadding();
                      }
                      // regionId comes from one octet, after skipping padding in the aligned
                      // variant, so it is always in 0..255 here.
                      element.regionId = dec.Input.Read8BitInt();
                    }
                    catch (Exception e)
                    {
                      Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
                      throw;
                    }
                    try
                    {
                      // The extension value arrives as raw octets. If no object-set entry exists
                      // for this regionId (null) or AutoDecode is off, the bytes are kept
                      // undecoded. Otherwise they are decoded as the entry's type.
                      byte[] s = dec.DecodeOctetString();
                      REG_EXT_ID_AND_TYPE eli = REGION.ObjectSets.Reg_LaneDataAttribute[element.regionId];
                      if (eli == null || dec.Options.AutoDecode == false)
                      {
                        element.regExtValue = new Lanviria.Asn1.OpenType(s);
                      }
                      else
                      {
                          // The octets are decoded from their own buffer, and the main input is
                          // put back afterwards, so reading inside the extension value does not
                          // move the main stream.
                          var savePos = dec.Input;
                          dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(s);
                          element.regExtValue = dec.DecodeOpenType (eli.Type.CreateInstance());
                          dec.Input = savePos;
                      }
                    }
                    catch (Exception e)
                    {
                      Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                      throw;
                    }
                  }
                  regionalList.Add(element);
                }
                catch (Exception e)
                {
                  Asn1Exception.AppendContext(e, "["+i0+"]", "regionalType.Element", "#"+i0, "SEQUENCE", false);
                  throw;
                }
              }
            }
            while(!bLastFragment);
            // Assigning the finished list selects the regional alternative.
            regional = regionalList;
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
            throw;
          }
          break;

        #endregion

        default:
          // An index beyond the known alternatives is an error only in the root range. For an
          // extension, the value is cleared and its octets are skipped below.
          if (bExtendable == false)
            throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
          else
            Clear();
          break;
      }
      if (isLastFragment && bExtendable)
      {
        // Skips the extension octets the chosen case did not read. For example, with extLength 2
        // (16 bits) and 9 bits consumed, 7 bits are skipped.
        dec.Input.SkipBits((extLength * 8) - (dec.Input.BitsRead() - extPos));
      }
      // Switches back from a fragment buffer, if one was used, to the input in place before the
      // extension.
      dec.Input = saveInput;
    }
    catch (Exception e)
    {
      Asn1Exception.AppendContext(e, "", "LaneDataAttribute", null, "LaneDataAttribute", false);
      throw;
    }
  }

  #endregion

  #region Encode/Decode Xer

  /// <summary>
  /// When encodeContentOnly is true, the caller supplies the enclosing tag and only the inner
  /// alternative element is written. This is how speedLimits and other nested values are written
  /// below.
  /// </summary>
  protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
  {
    try
    {
      if (encodeContentOnly == false)
      {
        enc.StartTag("LaneDataAttribute");
      }
      switch (Selected)
      {
        #region pathEndPointAngle

        case Id.pathEndPointAngleChosen:
          try
          {
            enc.StartTag("pathEndPointAngle");
            // The cast does not meet null here, because a selected integer alternative never holds
            // null.
            enc.EncodeInteger((long)pathEndPointAngle);
            enc.EndTag("pathEndPointAngle");
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "pathEndPointAngle", "long", "pathEndPointAngle", "DeltaAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointCenter

        case Id.laneCrownPointCenterChosen:
          try
          {
            enc.StartTag("laneCrownPointCenter");
            enc.EncodeInteger((long)laneCrownPointCenter);
            enc.EndTag("laneCrownPointCenter");
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointCenter", "long", "laneCrownPointCenter", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointLeft

        case Id.laneCrownPointLeftChosen:
          try
          {
            enc.StartTag("laneCrownPointLeft");
            enc.EncodeInteger((long)laneCrownPointLeft);
            enc.EndTag("laneCrownPointLeft");
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointLeft", "long", "laneCrownPointLeft", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointRight

        case Id.laneCrownPointRightChosen:
          try
          {
            enc.StartTag("laneCrownPointRight");
            enc.EncodeInteger((long)laneCrownPointRight);
            enc.EndTag("laneCrownPointRight");
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointRight", "long", "laneCrownPointRight", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneAngle

        case Id.laneAngleChosen:
          try
          {
            enc.StartTag("laneAngle");
            enc.EncodeInteger((long)laneAngle);
            enc.EndTag("laneAngle");
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneAngle", "long", "laneAngle", "MergeDivergeNodeAngle", false);
            throw;
          }
          break;

        #endregion

        #region speedLimits

        case Id.speedLimitsChosen:
          try
          {
            enc.StartTag("speedLimits");
            // The list writes only its content, so its items sit directly inside the speedLimits
            // tag.
            speedLimits.EncodeXer(enc, true);
            enc.EndTag("speedLimits");
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList", false);
            throw;
          }
          break;

        #endregion

        #region regional

        case Id.regionalChosen:
          try
          {
            regionalType value_1 = regional;
            int length = value_1.Count;
            int i0 = 0;
            enc.StartTag("regional");
            while (i0 < length)
            {
              try
              {
                // Each list element is written as a SEQUENCE tag holding regionId and regExtValue
                // in that order. DecodeXer expects exactly that order.
                enc.StartTag("SEQUENCE");
                {
                  try
                  {
                    enc.StartTag("regionId");
                    enc.EncodeInteger(value_1[i0].regionId);
                    enc.EndTag("regionId");
                  }
                  catch (Exception e)
                  {
                    Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
                    throw;
                  }
                  try
                  {
                    enc.StartTag("regExtValue");
                    enc.EncodeOpenType(value_1[i0].regExtValue);
                    enc.EndTag("regExtValue");
                  }
                  catch (Exception e)
                  {
                    Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                    throw;
                  }
                }
                enc.EndTag("SEQUENCE");
                // The index advances inside the try block, so an error is reported with the index
                // of the element being written.
                i0++;
              }
              catch (Exception e)
              {
                Asn1Exception.AppendContext(e, "["+i0+"]", "regionalType.Element", "#" + i0, "SEQUENCE", false);
                throw;
              }
            }
            enc.EndTag("regional");
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
            throw;
          }
          break;

        #endregion

        default:
          throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
      }
      if (encodeContentOnly == false)
      {
        enc.EndTag("LaneDataAttribute");
      }
    }
    catch (Exception e)
    {
      Asn1Exception.AppendContext(e, "", "LaneDataAttribute", null, "LaneDataAttribute", false);
      throw;
    }
  }

  /// <summary>
  /// The name of the first child tag selects the alternative, and the value is stored through that
  /// alternative's setter. Ranges are not checked while decoding, so out-of-range XML values are
  /// left to Validate.
  /// </summary>
  protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
  {
    try
    {
      if (decodeContentOnly == false)
      {
        dec.StartTag("LaneDataAttribute");
      }
      // Reads the next child tag and returns its name. The tag is closed after the switch, except
      // when the element was skipped.
      string elementName = dec.StartTag();
      switch (elementName)
      {
        #region pathEndPointAngle

        case "pathEndPointAngle":
          try
          {
            // DecodeLong accepts any long, so for example 500 is stored here and only Validate
            // rejects it.
            pathEndPointAngle = (long?)(dec.DecodeLong());
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "pathEndPointAngle", "long", "pathEndPointAngle", "DeltaAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointCenter

        case "laneCrownPointCenter":
          try
          {
            laneCrownPointCenter = (long?)(dec.DecodeLong());
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointCenter", "long", "laneCrownPointCenter", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointLeft

        case "laneCrownPointLeft":
          try
          {
            laneCrownPointLeft = (long?)(dec.DecodeLong());
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointLeft", "long", "laneCrownPointLeft", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneCrownPointRight

        case "laneCrownPointRight":
          try
          {
            laneCrownPointRight = (long?)(dec.DecodeLong());
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneCrownPointRight", "long", "laneCrownPointRight", "RoadwayCrownAngle", false);
            throw;
          }
          break;

        #endregion

        #region laneAngle

        case "laneAngle":
          try
          {
            laneAngle = (long?)(dec.DecodeLong());
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "laneAngle", "long", "laneAngle", "MergeDivergeNodeAngle", false);
            throw;
          }
          break;

        #endregion

        #region speedLimits

        case "speedLimits":
          try
          {
            SpeedLimitList speedLimitList = new SpeedLimitList();
            speedLimitList.DecodeXer(dec, true);
            speedLimits = speedLimitList;
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "speedLimits", "SpeedLimitList", "speedLimits", "SpeedLimitList", false);
            throw;
          }
          break;

        #endregion

        #region regional

        case "regional":
          try
          {
            regionalType regionalList = new regionalType();
            try
            {
              // Keeps reading SEQUENCE elements while the regional tag has more children. An empty
              // regional element yields an empty list, which Validate later rejects on size.
              while(dec.HasMoreItems())
              {
                dec.StartTag("SEQUENCE");
                regionalType.Element element = new regionalType.Element();
                dec.StartTag("regionId");
                try
                {
                  element.regionId = dec.DecodeInt();
                }
                catch (Exception e)
                {
                  Asn1Exception.AppendContext(e, "regionId", "int", "regionId", "RegionId", false);
                  throw;
                }
                dec.EndTag("regionId");
                dec.StartTag("regExtValue");
                try
                {
                  // The region number just read picks the object-set entry. Without an entry, or
                  // with AutoDecode off, the XML content is kept as an undecoded open type.
                  REG_EXT_ID_AND_TYPE xerLaneDataAttribute = REGION.ObjectSets.Reg_LaneDataAttribute[element.regionId];
                  if (xerLaneDataAttribute == null || dec.Options.AutoDecode == false)
                  {
                    element.regExtValue = new Lanviria.Asn1.OpenType(dec.DecodeOpenType());
                  }
                  else
                  {
                    element.regExtValue = dec.DecodeOpenType(xerLaneDataAttribute.Type.CreateInstance());
                  }
                }
                catch (Exception e)
                {
                  Asn1Exception.AppendContext(e, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                  throw;
                }
                dec.EndTag("regExtValue");
                // Each SEQUENCE may hold only regionId and regExtValue. A third child is reported
                // as an unknown field, together with its tag name.
                if (dec.HasMoreItems())
                  throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                regionalList.Add(element);
                dec.EndTag("SEQUENCE");
              }
            }
            catch (Exception e)
            {
              // The element index is taken from the list count, because an element is added only
              // once it is complete. For example, a failure in the third element reports [2].
              Asn1Exception.AppendContext(e, "["+regionalList.Count+"]", "regionalType.Element", "#"+regionalList.Count, "SEQUENCE", false);
              throw;
            }
            regional = regionalList;
          }
          catch (Exception e)
          {
            Asn1Exception.AppendContext(e, "regional", "regionalType", "regional", "SEQUENCE OF", false);
            throw;
          }
          break;

        #endregion

        default:
          // An unknown child is skipped whole and elementName is cleared so no closing tag is read
          // afterwards. The value keeps whatever selector it had before this call.
          dec.SkipElement(elementName);
          elementName = null;
          break;
      }
      if (elementName != null)
      {
        dec.EndTag(elementName);
      }
      if (decodeContentOnly == false)
      {
        dec.EndTag("LaneDataAttribute");
      }
    }
    catch (Asn1Exception e)
    {
      // Only Asn1Exception gains the outer context here. Other exception types leave this method
      // without it.
      Asn1Exception.AppendContext(e, "", "LaneDataAttribute", null, "LaneDataAttribute", false);
      throw;
    }
  }

  #endregion

  #endregion // Encode/Decode
}
}
