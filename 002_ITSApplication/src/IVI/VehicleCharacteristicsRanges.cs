/*
 * Holds one vehicle-characteristics range, made of an integer comparison operator that must lie in
 * 0 to 3 and a required limits CHOICE among eight alternatives. The class provides value equality
 * and hashing, constraint checks, copying, value-notation printing, and PER and XML encoding and
 * decoding. limitsType keeps the chosen alternative in a single object slot tagged by an Id enum.
 * The validating, copying, printing and encoding methods switch on that Id, or on the XML element
 * name, to reach the typed property. Each method handles comparisonOperator first and limits
 * second. Failures at every level are caught, given context with AppendContext and rethrown, so an
 * exception carries the path from this type down to the failing component.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application {
namespace IVI {

/// <summary>
/// The DataContract attributes let DataContractSerializer handle the class under the IVI namespace,
/// separately from the ASN.1 encoders below. The class derives from BasePdu and overrides its
/// hooks. The protected print, encode and decode overrides can only be reached through BasePdu or a
/// derived class, not called directly by outside code.
/// </summary>
[System.Serializable]
[System.Runtime.Serialization.DataContract(Namespace = "IVI", Name="VehicleCharacteristicsRanges")]
public class VehicleCharacteristicsRanges : Lanviria.Asn1.BasePdu
{
   #region Fields

   /// <summary>
   /// The operator is kept as a plain int rather than an enum. The printer maps 0 to 3 to
   /// greaterThan, greaterThanOrEqualTo, lessThan and lessThanOrEqualTo. Only Validate and
   /// EncodePer reject other values. IsRequired makes DataContract deserialization fail when this
   /// member is absent.
   /// </summary>
   [System.Runtime.Serialization.DataMember(Name = "comparisonOperator", IsRequired = true)]
   public System.Int32 comparisonOperator { get; set; }
   /// <summary>
   /// limits starts as null. A freshly constructed instance therefore fails Validate and cannot be
   /// PER or XML encoded until limits is set with an alternative selected.
   /// </summary>
   [System.Runtime.Serialization.DataMember(Name = "limits", IsRequired = true)]
   public limitsType limits { get; set; }
   #endregion
   #region Methods

   /// <summary>
   /// Equality is by value over both components, so two separately decoded messages with the same
   /// content compare equal.
   /// </summary>
   public override bool Equals(System.Object right)
   {
       // A null argument is unequal rather than an error, so Equals can be called with any value.
       if (right == null) return false;
       if (ReferenceEquals(this, right)) return true;
       // The exact runtime types are compared rather than using is. A subclass instance never
       // equals a base instance, and the cast on the next line cannot fail.
       if (GetType() != right.GetType()) return false;

       VehicleCharacteristicsRanges other = (VehicleCharacteristicsRanges)right;
       // comparisonOperator is compared first because it is the cheaper check and rules out most
       // mismatches before the limits comparison runs.
       if (! this.comparisonOperator.Equals(other.comparisonOperator)) return false;
       // limits is compared through limitsType.Equals, which compares the selected Id and the
       // contained value.
       if (this.limits != null && !this.limits.Equals(other.limits)) return false;
       // Two null limits count as equal; a null on this side against a non-null on the other does
       // not.
       if (this.limits == null && other.limits != null) return false;

       // Reaching this line means the operators match and the limits are either both null or equal
       // through limitsType.Equals.
       return true;
   }

   /// <summary>
   /// The hash combines three parts with XOR: the runtime type's hash, comparisonOperator's hash
   /// (for an int this is the value itself) and limits' hash. Values that Equals treats as equal
   /// therefore hash the same. For example, operator 2 with null limits hashes to the type hash XOR
   /// 2.
   /// </summary>
   public override int GetHashCode()
   {
       // Seeding with the type's hash matches the exact-type test in Equals, so instances of
       // different types tend to spread apart.
       int __hash = GetType().GetHashCode();
       __hash ^= this.comparisonOperator.GetHashCode();
       // A null limits adds nothing to the hash, matching Equals, where two nulls are equal.
       if (this.limits != null) __hash ^= this.limits.GetHashCode();

       return __hash;
   }

   /// <summary>
   /// This is the same name used as the type in the outermost AppendContext calls and as the XML
   /// wrapper element.
   /// </summary>
   public override string GetAsn1TypeName()
   {
       return "VehicleCharacteristicsRanges";
   }

   /// <summary>
   /// Checks constraints without changing any state. It checks the operator range, then that limits
   /// is present with a listed alternative, then that alternative's own range or nested Validate.
   /// It stops at the first failure. The decoders do not call it, so a decoded value can still fail
   /// here.
   /// </summary>
   public override void Validate()
   {
       // The outer try exists only to add the type-level context to whatever the two inner blocks
       // throw.
       try
       {
           try
           {
               // comparisonOperator is limited to 0 to 3, the four names written by the printer.
               if (comparisonOperator < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
               // For example, 4 fails here and -1 fails on the line above; 0 to 3 pass both
               // checks.
               if (comparisonOperator > 3) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
           }
           catch(System.Exception e)
           {
               // Context is added on the way out so the exception names the failing component,
               // then it is rethrown unchanged.
               Lanviria.Asn1.Asn1Exception.AppendContext(e, "comparisonOperator", "int", "comparisonOperator", "ComparisonOperator", false);
               // A bare throw keeps the original exception object and its stack trace, with the
               // context added to it.
               throw;
           }
           try
           {
               // limits is required; a null value fails before the selected alternative is
               // inspected.
               if (limits == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
               // Only the selected alternative is checked. Properties of other alternatives return
               // null from their getters and are not inspected.
               switch (limits.Selected)
               {
                   // For numberOfAxles the value is range-checked inline, because it is a plain
                   // integer with no Validate of its own.
                   case limitsType.Id.numberOfAxlesChosen:
                       try
                       {
                           // An empty nullable counts as a missing component rather than a range
                           // fault.
                           if (! limits.numberOfAxles.HasValue) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                           // numberOfAxles is limited to 0 to 7, the range a 3-bit field can
                           // carry.
                           if (limits.numberOfAxles.Value < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                           // For example, 7 passes and 8 fails, which matches the three bits
                           // EncodePer uses for this field.
                           if (limits.numberOfAxles.Value > 7) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
                       }
                       catch(System.Exception e)
                       {
                           // The context names the field as numberOfAxles and its ASN.1 type as
                           // INTEGER, so the message points at the alternative, not at limits as a
                           // whole.
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "numberOfAxles", "int", "numberOfAxles", "INTEGER", false);
                           throw;
                       }
                       break;
                   // The structured alternatives below all follow the same pattern: check for
                   // null, then delegate to the nested type's Validate.
                   case limitsType.Id.vehicleDimensionsChosen:
                       try
                       {
                           // A reference alternative can be selected while holding null, because
                           // its setter keeps the Id. This check turns that case into a
                           // missing-component error before Validate is called on a null.
                           if (limits.vehicleDimensions == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                           // Each non-integer alternative checks its own constraints through its
                           // own Validate.
                           limits.vehicleDimensions.Validate();
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "vehicleDimensions", "EfcDsrcApplication.VehicleDimensions", "vehicleDimensions", "VehicleDimensions", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.vehicleWeightLimitsChosen:
                       try
                       {
                           if (limits.vehicleWeightLimits == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                           limits.vehicleWeightLimits.Validate();
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "vehicleWeightLimits", "EfcDsrcApplication.VehicleWeightLimits", "vehicleWeightLimits", "VehicleWeightLimits", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.axleWeightLimitsChosen:
                       try
                       {
                           if (limits.axleWeightLimits == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                           limits.axleWeightLimits.Validate();
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "axleWeightLimits", "EfcDsrcApplication.AxleWeightLimits", "axleWeightLimits", "AxleWeightLimits", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.passengerCapacityChosen:
                       try
                       {
                           if (limits.passengerCapacity == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                           limits.passengerCapacity.Validate();
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "passengerCapacity", "EfcDsrcApplication.PassengerCapacity", "passengerCapacity", "PassengerCapacity", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.exhaustEmissionValuesChosen:
                       try
                       {
                           if (limits.exhaustEmissionValues == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                           limits.exhaustEmissionValues.Validate();
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "exhaustEmissionValues", "EfcDsrcApplication.ExhaustEmissionValues", "exhaustEmissionValues", "ExhaustEmissionValues", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.dieselEmissionValuesChosen:
                       try
                       {
                           if (limits.dieselEmissionValues == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                           limits.dieselEmissionValues.Validate();
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "dieselEmissionValues", "EfcDsrcApplication.DieselEmissionValues", "dieselEmissionValues", "DieselEmissionValues", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.soundLevelChosen:
                       try
                       {
                           if (limits.soundLevel == null) throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                           limits.soundLevel.Validate();
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "soundLevel", "EfcDsrcApplication.SoundLevel", "soundLevel", "SoundLevel", false);
                           throw;
                       }
                       break;
                   // An Unselected choice, or any Id not listed, fails validation.
                   default:
                       // The Unselected value, which Clear and the decoders produce for unknown
                       // extensions, ends up here. A decoded value with an unknown extension
                       // alternative therefore fails validation.
                       throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
               }
           }
           catch(System.Exception e)
           {
               // Errors from any alternative get the CHOICE context added here and then the type
               // name in the outer handler, building a path from outside to inside.
               Lanviria.Asn1.Asn1Exception.AppendContext(e, "limits", "limitsType", "limits", "CHOICE", false);
               throw;
           }
       }
       catch(System.Exception e)
       {
           // The outermost handler adds this type itself with an empty component name. It is the
           // last context added before the exception leaves Validate.
           Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "VehicleCharacteristicsRanges", null, "VehicleCharacteristicsRanges", false);
           throw;
       }
   }

   /// <summary>
   /// Builds a new instance; each structured alternative is copied through CopyUtil, and a null
   /// limits stays null.
   /// </summary>
   public override System.Object Copy()
   {
       // The copy starts as a fresh instance, so the source object is not modified by any step
       // below.
       VehicleCharacteristicsRanges result = new VehicleCharacteristicsRanges();
       // comparisonOperator is an int, so plain assignment gives an independent value.
       result.comparisonOperator = this.comparisonOperator;
       limitsType r_limits = null;
       if (limits != null)
       {
           // A new limitsType holder is created, so the copy and the source do not share the
           // choice object. Setting a property on one does not change the other.
           r_limits = new limitsType();
           switch (limits.Selected)
           {
               case limitsType.Id.numberOfAxlesChosen:
                   // The nullable int is a value type, so assignment is enough here.
                   r_limits.numberOfAxles = limits.numberOfAxles;
                   break;
               case limitsType.Id.vehicleDimensionsChosen:
                   // Each structured alternative goes through CopyUtil.CopyType rather than
                   // sharing the source reference, and the setter selects the matching Id on the
                   // new holder.
                   r_limits.vehicleDimensions = (EfcDsrcApplication.VehicleDimensions)CopyUtil.CopyType<EfcDsrcApplication.VehicleDimensions>(limits.vehicleDimensions);
                   break;
               case limitsType.Id.vehicleWeightLimitsChosen:
                   r_limits.vehicleWeightLimits = (EfcDsrcApplication.VehicleWeightLimits)CopyUtil.CopyType<EfcDsrcApplication.VehicleWeightLimits>(limits.vehicleWeightLimits);
                   break;
               case limitsType.Id.axleWeightLimitsChosen:
                   r_limits.axleWeightLimits = (EfcDsrcApplication.AxleWeightLimits)CopyUtil.CopyType<EfcDsrcApplication.AxleWeightLimits>(limits.axleWeightLimits);
                   break;
               case limitsType.Id.passengerCapacityChosen:
                   r_limits.passengerCapacity = (EfcDsrcApplication.PassengerCapacity)CopyUtil.CopyType<EfcDsrcApplication.PassengerCapacity>(limits.passengerCapacity);
                   break;
               case limitsType.Id.exhaustEmissionValuesChosen:
                   r_limits.exhaustEmissionValues = (EfcDsrcApplication.ExhaustEmissionValues)CopyUtil.CopyType<EfcDsrcApplication.ExhaustEmissionValues>(limits.exhaustEmissionValues);
                   break;
               case limitsType.Id.dieselEmissionValuesChosen:
                   r_limits.dieselEmissionValues = (EfcDsrcApplication.DieselEmissionValues)CopyUtil.CopyType<EfcDsrcApplication.DieselEmissionValues>(limits.dieselEmissionValues);
                   break;
               case limitsType.Id.soundLevelChosen:
                   r_limits.soundLevel = (EfcDsrcApplication.SoundLevel)CopyUtil.CopyType<EfcDsrcApplication.SoundLevel>(limits.soundLevel);
                   break;
               default:
                   // A limits with no alternative selected cannot be copied and throws instead of
                   // yielding an empty choice.
                   throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
           }
       }
       // limits is assigned only after the switch completes. A bad choice throws before a partly
       // built copy is returned.
       result.limits = r_limits;
       return result;
   }
   #endregion
   #region Asn1 Overrides

   /// <summary>
   /// Writes the value in ASN.1 value notation. BeginConstructedValue and EndConstructedValue
   /// bracket the components, which are separated by a comma and a newline. The limits alternative
   /// is written as its name, a colon and its content. For example, operator 2 with numberOfAxles 3
   /// prints "comparisonOperator lessThan" and then "limits numberOfAxles : 3".
   /// </summary>
   protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
   {
       try
       {
           prt.BeginConstructedValue();
           // The line break after opening the constructed value puts each component on its own
           // line.
           prt.WriteLine();
           // Values outside 0 to 3 print as the bare number so an invalid value can still be seen.
           prt.Write("comparisonOperator "); switch (comparisonOperator) {
                    case 0:
                        prt.Write("greaterThan");
                        break;
                    case 1:
                        prt.Write("greaterThanOrEqualTo");
                        break;
                    case 2:
                        prt.Write("lessThan");
                        break;
                    case 3:
                        prt.Write("lessThanOrEqualTo");
                        break;
                    default:
                        prt.Write(comparisonOperator);
                        break;
                };
           // limits is read once into a local, so the null test and the switch below see the same
           // object.
           limitsType l_limits = this.limits;
           prt.WriteLine(",");
           // Printing never throws on a null limits or a null alternative; it writes a placeholder
           // instead.
           prt.Write("limits "); if (l_limits == null) prt.Write("<<<NULL>>>"); else {
                    // The cases here run in the reverse order of the Id enum. Order does not
                    // matter in a switch, so this changes nothing in the output.
                    switch(l_limits.Selected)
                    {
                        case limitsType.Id.soundLevelChosen:
                            {
                                EfcDsrcApplication.SoundLevel r_soundLevel = (EfcDsrcApplication.SoundLevel)l_limits.soundLevel;
                                // The alternative name and a colon come first, so this case prints
                                // "soundLevel : " followed by the nested content from
                                // PrintContent.
                                prt.Write("soundLevel : "); if (r_soundLevel == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(r_soundLevel);
                                break;
                            }
                        case limitsType.Id.dieselEmissionValuesChosen:
                            {
                                EfcDsrcApplication.DieselEmissionValues r_dieselEmissionValues = (EfcDsrcApplication.DieselEmissionValues)l_limits.dieselEmissionValues;
                                prt.Write("dieselEmissionValues : "); if (r_dieselEmissionValues == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(r_dieselEmissionValues);
                                break;
                            }
                        case limitsType.Id.exhaustEmissionValuesChosen:
                            {
                                EfcDsrcApplication.ExhaustEmissionValues r_exhaustEmissionValues = (EfcDsrcApplication.ExhaustEmissionValues)l_limits.exhaustEmissionValues;
                                prt.Write("exhaustEmissionValues : "); if (r_exhaustEmissionValues == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(r_exhaustEmissionValues);
                                break;
                            }
                        case limitsType.Id.passengerCapacityChosen:
                            {
                                EfcDsrcApplication.PassengerCapacity r_passengerCapacity = (EfcDsrcApplication.PassengerCapacity)l_limits.passengerCapacity;
                                prt.Write("passengerCapacity : "); if (r_passengerCapacity == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(r_passengerCapacity);
                                break;
                            }
                        case limitsType.Id.axleWeightLimitsChosen:
                            {
                                EfcDsrcApplication.AxleWeightLimits r_axleWeightLimits = (EfcDsrcApplication.AxleWeightLimits)l_limits.axleWeightLimits;
                                prt.Write("axleWeightLimits : "); if (r_axleWeightLimits == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(r_axleWeightLimits);
                                break;
                            }
                        case limitsType.Id.vehicleWeightLimitsChosen:
                            {
                                EfcDsrcApplication.VehicleWeightLimits r_vehicleWeightLimits = (EfcDsrcApplication.VehicleWeightLimits)l_limits.vehicleWeightLimits;
                                prt.Write("vehicleWeightLimits : "); if (r_vehicleWeightLimits == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(r_vehicleWeightLimits);
                                break;
                            }
                        case limitsType.Id.vehicleDimensionsChosen:
                            {
                                EfcDsrcApplication.VehicleDimensions r_vehicleDimensions = (EfcDsrcApplication.VehicleDimensions)l_limits.vehicleDimensions;
                                prt.Write("vehicleDimensions : "); if (r_vehicleDimensions == null) prt.Write("<<<NULL>>>"); else prt.PrintContent(r_vehicleDimensions);
                                break;
                            }
                        case limitsType.Id.numberOfAxlesChosen:
                            // numberOfAxles is read through Value, which throws if the selected
                            // nullable is empty.
                            prt.Write("numberOfAxles : "); prt.Write(l_limits.numberOfAxles.Value);
                            // Because the numberOfAxles setter unselects on null, a selected
                            // numberOfAxles holds a value when this case is reached.
                            break;
                        default:
                            // The Unselected Id also lands here. Printing writes a marker instead
                            // of throwing, unlike Copy and the encoders.
                            prt.Write("<unknown choice>");
                            break;
                    }
                }
           // The constructed value is closed only on success. On failure the catch resets the
           // indent instead.
           prt.EndConstructedValue();
       }
       catch(System.Exception ) {
           // The indent is reset on failure so a half-printed value does not skew later output.
           prt.ResetIndent();
           throw;
       }
   }

   /// <summary>
   /// Writes PER bits in a fixed order: two bits for comparisonOperator, then an extension bit, a
   /// three-bit index and the alternative for limits. DecodePer must read the same widths in the
   /// same order. Validate is not called first. The integer ranges are enforced here, and the
   /// structured alternatives are left to their own encoders.
   /// </summary>
   protected override void EncodePer(PerEncoder enc)
   {
       try
       {
           try
           {
               // The value must fit in two unsigned bits, so only 0 to 3 pass; the same range is
               // checked in Validate and assumed by the printer's four names.
               if (enc.BitCount(comparisonOperator) > 2 || comparisonOperator < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + comparisonOperator.ToString());
               // Exactly two bits are written with no length, so the decoder must read two bits
               // back in the same position.
               enc.Output.Write2BitInt(comparisonOperator);
           }
           catch(System.Exception e)
           {
               Lanviria.Asn1.Asn1Exception.AppendContext(e, "comparisonOperator", "int", "comparisonOperator", "ComparisonOperator", false);
               throw;
           }
           try
           {
               // An extension alternative would be encoded into heapStream_limits first, so its
               // byte length is known before it is written. The current output is saved in order
               // to switch back afterwards. For the eight root alternatives the buffer is created
               // but not used.
               bool heapOpened_limits = false;
               ArrayBitOutput heapStream_limits = new ArrayBitOutput();
               Lanviria.Asn1.Internal.IBitOutput heapOldOutput_limits = enc.Output;
               // The CHOICE index is Selected minus 1, so numberOfAxles maps to 0 and soundLevel
               // to 7; all eight alternatives fit the 3-bit root index, so the extension bit is
               // false for every value of the Id enum shown here.
               heapOpened_limits = ((((int)limits.Selected - 1)) >= 8);
               // This leading bit marks whether the chosen alternative lies beyond the root; it
               // must be written before the index because the decoder reads it first to pick the
               // index width.
               enc.EncodeBool(heapOpened_limits);
               // For example, numberOfAxlesChosen (Id 1) writes 0 in three bits and
               // soundLevelChosen (Id 8) writes 7. A later Id of 10 would take the extension
               // branch as the normally small number 1.
               if (heapOpened_limits)
                   enc.EncodeNormSmallNonNegativeInteger((int)limits.Selected - 1 - 8);
               else
                   enc.Output.Write3BitInt((int)limits.Selected - 1);
               // The output is redirected only after the extension bit and the index, so both stay
               // in the main stream ahead of any open-type bytes.
               if (heapOpened_limits)
                   enc.Output = heapStream_limits;
               // The switch runs on the same Selected value used for the index, so the bits that
               // follow match the index just written.
               switch (limits.Selected)
               {
                   case limitsType.Id.numberOfAxlesChosen:
                       try
                       {
                           // numberOfAxles must fit in three unsigned bits, giving 0 to 7,
                           // matching the range in Validate. A null numberOfAxles makes Value
                           // throw here before any bits are written.
                           if (enc.BitCount(limits.numberOfAxles.Value) > 3 || limits.numberOfAxles.Value < 0) throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + limits.numberOfAxles.Value.ToString());
                           // Three bits, no length prefix; the decoder reads back exactly three
                           // bits.
                           enc.Output.Write3BitInt(limits.numberOfAxles.Value);
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "numberOfAxles", "int", "numberOfAxles", "INTEGER", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.vehicleDimensionsChosen:
                       try
                       {
                           EfcDsrcApplication.VehicleDimensions field = limits.vehicleDimensions;
                           // EncodeType writes the nested value to whichever output is current. An
                           // extension alternative would therefore go into the side buffer, while
                           // a root alternative goes directly to the main stream.
                           enc.EncodeType(field);
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "vehicleDimensions", "EfcDsrcApplication.VehicleDimensions", "vehicleDimensions", "VehicleDimensions", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.vehicleWeightLimitsChosen:
                       try
                       {
                           EfcDsrcApplication.VehicleWeightLimits field = limits.vehicleWeightLimits;
                           enc.EncodeType(field);
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "vehicleWeightLimits", "EfcDsrcApplication.VehicleWeightLimits", "vehicleWeightLimits", "VehicleWeightLimits", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.axleWeightLimitsChosen:
                       try
                       {
                           EfcDsrcApplication.AxleWeightLimits field = limits.axleWeightLimits;
                           enc.EncodeType(field);
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "axleWeightLimits", "EfcDsrcApplication.AxleWeightLimits", "axleWeightLimits", "AxleWeightLimits", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.passengerCapacityChosen:
                       try
                       {
                           EfcDsrcApplication.PassengerCapacity field = limits.passengerCapacity;
                           enc.EncodeType(field);
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "passengerCapacity", "EfcDsrcApplication.PassengerCapacity", "passengerCapacity", "PassengerCapacity", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.exhaustEmissionValuesChosen:
                       try
                       {
                           EfcDsrcApplication.ExhaustEmissionValues field = limits.exhaustEmissionValues;
                           enc.EncodeType(field);
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "exhaustEmissionValues", "EfcDsrcApplication.ExhaustEmissionValues", "exhaustEmissionValues", "ExhaustEmissionValues", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.dieselEmissionValuesChosen:
                       try
                       {
                           EfcDsrcApplication.DieselEmissionValues field = limits.dieselEmissionValues;
                           enc.EncodeType(field);
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "dieselEmissionValues", "EfcDsrcApplication.DieselEmissionValues", "dieselEmissionValues", "DieselEmissionValues", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.soundLevelChosen:
                       try
                       {
                           EfcDsrcApplication.SoundLevel field = limits.soundLevel;
                           enc.EncodeType(field);
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "soundLevel", "EfcDsrcApplication.SoundLevel", "soundLevel", "SoundLevel", false);
                           throw;
                       }
                       break;
                   default:
                       // The Unselected Id reaches this default after the extension bit and index
                       // have been written. The throw then stops the encoding of this value.
                       throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
               }
               // Only an extension alternative needs this step: the side buffer is padded, the
               // original output restored, and the bytes written as a length-prefixed octet
               // string. Restoring the output before writing matters, or the octet string would
               // land inside itself.
               if (heapOpened_limits)
               {
                   enc.CompleteEncoding();
                   enc.Output = heapOldOutput_limits;
                   // Consolidate turns the side buffer's bits into the bytes that
                   // EncodeOctetString writes with their length. This is the length DecodePer
                   // reads back as heapLength_limits.
                   enc.EncodeOctetString(heapStream_limits.Consolidate());
               }
           }
           catch(System.Exception e)
           {
               // Errors from the index or the alternative are tagged as part of the limits CHOICE
               // before the type-level handler adds its own context.
               Lanviria.Asn1.Asn1Exception.AppendContext(e, "limits", "limitsType", "limits", "CHOICE", false);
               throw;
           }
       }
       catch(System.Exception e)
       {
           Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "VehicleCharacteristicsRanges", null, "VehicleCharacteristicsRanges", false);
           throw;
       }
   }

   /// <summary>
   /// Reads the fields back in the bit order EncodePer writes them. comparisonOperator is assigned
   /// as soon as it is read, while limits is built in a fresh holder and assigned at the end. A
   /// failure inside limits can therefore leave the new comparisonOperator next to the previous
   /// limits.
   /// </summary>
   protected override void DecodePer(PerDecoder dec)
   {
       try
       {
           try
           {
               // No range check is needed here since two bits can only carry 0 to 3.
               comparisonOperator = dec.Input.Read2BitInt();
           }
           catch(System.Exception e)
           {
               Lanviria.Asn1.Asn1Exception.AppendContext(e, "comparisonOperator", "int", "comparisonOperator", "ComparisonOperator", false);
               throw;
           }
           try
           {
               // The holder starts Unselected. It stays that way only in the default case for an
               // unknown extension, where Clear is called.
               limitsType thisField = new limitsType();
               int index = 0;
               // The first bit tells whether the alternative is an extension; it decides both the
               // index width and whether an open-type length follows.
               bool heapOpened_limits = dec.DecodeBool();
               // isLastFragment defaults to true, so a root alternative skips both the
               // private-buffer path and the skip-bits step below.
               bool isLastFragment = true;
               Lanviria.Asn1.Internal.IBitInput heapInput_limits;
               int heapLength_limits = 0;
               if (heapOpened_limits)
                   index = dec.DecodeNormSmallNonNegativeInteger() + 8 + 1;
               else
               {
                   // Root indexes are zero-based on the wire; adding 1 lines them up with Id,
                   // where 0 is Unselected. Three bits give 1 to 8, so the check below is for any
                   // index past soundLevel.
                   index = dec.Input.Read3BitInt() + 1;
                   // For example, a three-bit read of 7 gives index 8, which is soundLevelChosen,
                   // and 0 gives 1, which is numberOfAxlesChosen.
                   if (index > 8)
                       throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
               }
               if (heapOpened_limits)
                   heapLength_limits = dec.DecodeLength(out isLastFragment);
               // The outer input is saved after the index and length are read, so restoring it
               // later resumes the outer stream at the right place.
               heapInput_limits = dec.Input;
               if (! isLastFragment)
               {
                   // For a fragmented open type the bytes are read whole and the alternative is
                   // decoded from this private input, which is then dropped so the outer stream is
                   // already past it.
                   dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(dec.DecodeOctetStringFrag(heapLength_limits));
                   isLastFragment = false;
               }
               // The bit position is taken so an unfragmented extension can later be skipped by its
               // full byte length less what was consumed.
               int heapPos_limits = dec.Input.BitsRead();
               // The int index is cast directly to Id. Values 1 to 8 match named members, and
               // anything else falls to the default case.
               switch ((limitsType.Id)index)
               {
                   case limitsType.Id.numberOfAxlesChosen:
                       try
                       {
                           // Three bits give 0 to 7, the full valid range for numberOfAxles.
                           thisField.numberOfAxles = dec.Input.Read3BitInt();
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "numberOfAxles", "int", "numberOfAxles", "INTEGER", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.vehicleDimensionsChosen:
                       try
                       {
                           EfcDsrcApplication.VehicleDimensions value = new EfcDsrcApplication.VehicleDimensions();
                           // The nested value is decoded into a new object and stored only after
                           // DecodeType returns. thisField therefore receives only a fully decoded
                           // alternative.
                           dec.DecodeType(value);
                           thisField.vehicleDimensions = value;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "vehicleDimensions", "EfcDsrcApplication.VehicleDimensions", "vehicleDimensions", "VehicleDimensions", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.vehicleWeightLimitsChosen:
                       try
                       {
                           EfcDsrcApplication.VehicleWeightLimits value = new EfcDsrcApplication.VehicleWeightLimits();
                           dec.DecodeType(value);
                           thisField.vehicleWeightLimits = value;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "vehicleWeightLimits", "EfcDsrcApplication.VehicleWeightLimits", "vehicleWeightLimits", "VehicleWeightLimits", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.axleWeightLimitsChosen:
                       try
                       {
                           EfcDsrcApplication.AxleWeightLimits value = new EfcDsrcApplication.AxleWeightLimits();
                           dec.DecodeType(value);
                           thisField.axleWeightLimits = value;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "axleWeightLimits", "EfcDsrcApplication.AxleWeightLimits", "axleWeightLimits", "AxleWeightLimits", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.passengerCapacityChosen:
                       try
                       {
                           EfcDsrcApplication.PassengerCapacity value = new EfcDsrcApplication.PassengerCapacity();
                           dec.DecodeType(value);
                           thisField.passengerCapacity = value;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "passengerCapacity", "EfcDsrcApplication.PassengerCapacity", "passengerCapacity", "PassengerCapacity", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.exhaustEmissionValuesChosen:
                       try
                       {
                           EfcDsrcApplication.ExhaustEmissionValues value = new EfcDsrcApplication.ExhaustEmissionValues();
                           dec.DecodeType(value);
                           thisField.exhaustEmissionValues = value;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "exhaustEmissionValues", "EfcDsrcApplication.ExhaustEmissionValues", "exhaustEmissionValues", "ExhaustEmissionValues", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.dieselEmissionValuesChosen:
                       try
                       {
                           EfcDsrcApplication.DieselEmissionValues value = new EfcDsrcApplication.DieselEmissionValues();
                           dec.DecodeType(value);
                           thisField.dieselEmissionValues = value;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "dieselEmissionValues", "EfcDsrcApplication.DieselEmissionValues", "dieselEmissionValues", "DieselEmissionValues", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.soundLevelChosen:
                       try
                       {
                           EfcDsrcApplication.SoundLevel value = new EfcDsrcApplication.SoundLevel();
                           dec.DecodeType(value);
                           thisField.soundLevel = value;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "soundLevel", "EfcDsrcApplication.SoundLevel", "soundLevel", "SoundLevel", false);
                           throw;
                       }
                       break;
                   default:
                       // An unknown root index is an encoding error, but an unknown extension
                       // alternative is accepted and leaves limits unselected.
                       if (! heapOpened_limits)
                           throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
                       else
                           thisField.Clear();
                       // Clearing leaves thisField Unselected. Validate and the encoders will then
                       // reject it with a bad-choice error.
                       break;
               }
               // For a fragmented extension the remaining bits are skipped: heapLength_limits * 8
               // minus bits already read, e.g. 4 bytes with 10 bits consumed skips 22.
               if (isLastFragment & heapOpened_limits)
                   dec.Input.SkipBits(heapLength_limits * 8 - (dec.Input.BitsRead() - heapPos_limits));
               // The outer input is restored whether or not a private buffer was used, so the next
               // component reads from the right stream.
               dec.Input = heapInput_limits;
               // The field is assigned only after a full decode, so a failure partway leaves the
               // previous limits in place.
               limits = thisField;
           }
           catch(System.Exception e)
           {
               Lanviria.Asn1.Asn1Exception.AppendContext(e, "limits", "limitsType", "limits", "CHOICE", false);
               throw;
           }
       }
       catch(System.Exception e)
       {
           // The type-level context is added last, after the limits or comparisonOperator context
           // from the inner handlers.
           Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "VehicleCharacteristicsRanges", null, "VehicleCharacteristicsRanges", false);
           throw;
       }
   }

   /// <summary>
   /// Writes XML element by element. An optional VehicleCharacteristicsRanges wrapper is followed
   /// by comparisonOperator as an integer, then a limits element containing one element named after
   /// the selected alternative. encodeContentOnly omits the wrapper so that an enclosing type can
   /// supply its own tag. For example, operator 1 with numberOfAxles 3 yields comparisonOperator 1
   /// and a limits element holding numberOfAxles 3.
   /// </summary>
   protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
   {
       try
       {
           // The wrapper tag is paired with the EndTag at the end of the method, and both follow
           // the same encodeContentOnly flag.
           if (! encodeContentOnly) enc.StartTag("VehicleCharacteristicsRanges");
           try
           {
               enc.StartTag("comparisonOperator");
               // The raw integer is written, not the operator name, and no range check is made
               // here.
               enc.EncodeInteger((System.Int64)comparisonOperator);
               enc.EndTag("comparisonOperator");
           }
           catch(System.Exception e)
           {
               Lanviria.Asn1.Asn1Exception.AppendContext(e, "comparisonOperator", "int", "comparisonOperator", "ComparisonOperator", false);
               throw;
           }
           try
           {
               // The limits tag is opened before the alternative is chosen, so a bad choice throws
               // with this tag still open.
               enc.StartTag("limits");
               // A null limits throws here when read; XML encoding does not check for it first.
               switch (limits.Selected)
               {
                   case limitsType.Id.numberOfAxlesChosen:
                       try
                       {
                           enc.StartTag("numberOfAxles");
                           // Setting numberOfAxles to null unselects the choice, so when this case
                           // runs the property has a value and Value does not throw.
                           enc.EncodeInteger((System.Int64)limits.numberOfAxles.Value);
                           enc.EndTag("numberOfAxles");
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "numberOfAxles", "int", "numberOfAxles", "INTEGER", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.vehicleDimensionsChosen:
                       try
                       {
                           EfcDsrcApplication.VehicleDimensions field = limits.vehicleDimensions;
                           enc.StartTag("vehicleDimensions");
                           // The true flag writes only the contents, since the element tag was
                           // written just above.
                           enc.EncodeType(field, true);
                           enc.EndTag("vehicleDimensions");
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "vehicleDimensions", "EfcDsrcApplication.VehicleDimensions", "vehicleDimensions", "VehicleDimensions", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.vehicleWeightLimitsChosen:
                       try
                       {
                           EfcDsrcApplication.VehicleWeightLimits field = limits.vehicleWeightLimits;
                           enc.StartTag("vehicleWeightLimits");
                           enc.EncodeType(field, true);
                           enc.EndTag("vehicleWeightLimits");
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "vehicleWeightLimits", "EfcDsrcApplication.VehicleWeightLimits", "vehicleWeightLimits", "VehicleWeightLimits", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.axleWeightLimitsChosen:
                       try
                       {
                           EfcDsrcApplication.AxleWeightLimits field = limits.axleWeightLimits;
                           enc.StartTag("axleWeightLimits");
                           enc.EncodeType(field, true);
                           enc.EndTag("axleWeightLimits");
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "axleWeightLimits", "EfcDsrcApplication.AxleWeightLimits", "axleWeightLimits", "AxleWeightLimits", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.passengerCapacityChosen:
                       try
                       {
                           EfcDsrcApplication.PassengerCapacity field = limits.passengerCapacity;
                           enc.StartTag("passengerCapacity");
                           enc.EncodeType(field, true);
                           enc.EndTag("passengerCapacity");
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "passengerCapacity", "EfcDsrcApplication.PassengerCapacity", "passengerCapacity", "PassengerCapacity", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.exhaustEmissionValuesChosen:
                       try
                       {
                           EfcDsrcApplication.ExhaustEmissionValues field = limits.exhaustEmissionValues;
                           enc.StartTag("exhaustEmissionValues");
                           enc.EncodeType(field, true);
                           enc.EndTag("exhaustEmissionValues");
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "exhaustEmissionValues", "EfcDsrcApplication.ExhaustEmissionValues", "exhaustEmissionValues", "ExhaustEmissionValues", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.dieselEmissionValuesChosen:
                       try
                       {
                           EfcDsrcApplication.DieselEmissionValues field = limits.dieselEmissionValues;
                           enc.StartTag("dieselEmissionValues");
                           enc.EncodeType(field, true);
                           enc.EndTag("dieselEmissionValues");
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "dieselEmissionValues", "EfcDsrcApplication.DieselEmissionValues", "dieselEmissionValues", "DieselEmissionValues", false);
                           throw;
                       }
                       break;
                   case limitsType.Id.soundLevelChosen:
                       try
                       {
                           EfcDsrcApplication.SoundLevel field = limits.soundLevel;
                           enc.StartTag("soundLevel");
                           enc.EncodeType(field, true);
                           enc.EndTag("soundLevel");
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "soundLevel", "EfcDsrcApplication.SoundLevel", "soundLevel", "SoundLevel", false);
                           throw;
                       }
                       break;
                   default:
                       // An Unselected holder cannot be written as XML, because there is no
                       // alternative element name to use.
                       throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
               }
               // limits is closed only after the alternative's own end tag, which keeps the
               // nesting in order.
               enc.EndTag("limits");
           }
           catch(System.Exception e)
           {
               Lanviria.Asn1.Asn1Exception.AppendContext(e, "limits", "limitsType", "limits", "CHOICE", false);
               throw;
           }
           // The wrapper is closed under the same flag that opened it.
           if (! encodeContentOnly) enc.EndTag("VehicleCharacteristicsRanges");
       }
       catch(System.Exception e)
       {
           Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "VehicleCharacteristicsRanges", null, "VehicleCharacteristicsRanges", false);
           throw;
       }
   }

   /// <summary>
   /// Reads the layout that EncodeXer writes, strictly in order, and rejects extra elements after
   /// limits. The outermost catch here handles only Asn1Exception. Other exception types pass out
   /// without the type-level context that the other methods add.
   /// </summary>
   protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
   {
       try
       {
           // decodeContentOnly skips the wrapper tag, matching encodeContentOnly on the encode
           // side.
           if (! decodeContentOnly) dec.StartTag("VehicleCharacteristicsRanges");
             // The XML form must list comparisonOperator before limits; elements out of order are
             // not accepted.
             dec.StartTag("comparisonOperator");
           try
           {
               // No range check is made on decode; Validate has to be called to catch values
               // outside 0 to 3.
               comparisonOperator = dec.DecodeInt();
           }
           catch(System.Exception e)
           {
               Lanviria.Asn1.Asn1Exception.AppendContext(e, "comparisonOperator", "int", "comparisonOperator", "ComparisonOperator", false);
               throw;
           }
           // The end tag must come right after the integer, so extra content inside
           // comparisonOperator is not accepted.
           dec.EndTag("comparisonOperator");
           // The limits element must follow directly after comparisonOperator.
           dec.StartTag("limits");
           try
           {
               // The alternative is decoded into a new holder and stored only when its element has
               // been read completely.
               limitsType thisField = new limitsType();
               // The name of the child element selects the alternative; its text is matched with
               // exact case.
               string XmlElementName = dec.StartTag();
               // Each case label is an alternative name as written by EncodeXer, so the XML
               // round-trips through these two methods.
               switch (XmlElementName)
               {
                   case "numberOfAxles":
                       try
                       {
                           // Assigning the decoded int through the setter selects
                           // numberOfAxlesChosen. No range check is made here either.
                           thisField.numberOfAxles = dec.DecodeInt();
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "numberOfAxles", "int", "numberOfAxles", "INTEGER", false);
                           throw;
                       }
                       break;
                   case "vehicleDimensions":
                       try
                       {
                           EfcDsrcApplication.VehicleDimensions field = new EfcDsrcApplication.VehicleDimensions();
                           // The true flag reads only the contents, because StartTag() above has
                           // already consumed the element's start tag.
                           dec.DecodeType(field, true);
                           thisField.vehicleDimensions = field;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "vehicleDimensions", "EfcDsrcApplication.VehicleDimensions", "vehicleDimensions", "VehicleDimensions", false);
                           throw;
                       }
                       break;
                   case "vehicleWeightLimits":
                       try
                       {
                           EfcDsrcApplication.VehicleWeightLimits field = new EfcDsrcApplication.VehicleWeightLimits();
                           dec.DecodeType(field, true);
                           thisField.vehicleWeightLimits = field;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "vehicleWeightLimits", "EfcDsrcApplication.VehicleWeightLimits", "vehicleWeightLimits", "VehicleWeightLimits", false);
                           throw;
                       }
                       break;
                   case "axleWeightLimits":
                       try
                       {
                           EfcDsrcApplication.AxleWeightLimits field = new EfcDsrcApplication.AxleWeightLimits();
                           dec.DecodeType(field, true);
                           thisField.axleWeightLimits = field;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "axleWeightLimits", "EfcDsrcApplication.AxleWeightLimits", "axleWeightLimits", "AxleWeightLimits", false);
                           throw;
                       }
                       break;
                   case "passengerCapacity":
                       try
                       {
                           EfcDsrcApplication.PassengerCapacity field = new EfcDsrcApplication.PassengerCapacity();
                           dec.DecodeType(field, true);
                           thisField.passengerCapacity = field;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "passengerCapacity", "EfcDsrcApplication.PassengerCapacity", "passengerCapacity", "PassengerCapacity", false);
                           throw;
                       }
                       break;
                   case "exhaustEmissionValues":
                       try
                       {
                           EfcDsrcApplication.ExhaustEmissionValues field = new EfcDsrcApplication.ExhaustEmissionValues();
                           dec.DecodeType(field, true);
                           thisField.exhaustEmissionValues = field;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "exhaustEmissionValues", "EfcDsrcApplication.ExhaustEmissionValues", "exhaustEmissionValues", "ExhaustEmissionValues", false);
                           throw;
                       }
                       break;
                   case "dieselEmissionValues":
                       try
                       {
                           EfcDsrcApplication.DieselEmissionValues field = new EfcDsrcApplication.DieselEmissionValues();
                           dec.DecodeType(field, true);
                           thisField.dieselEmissionValues = field;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "dieselEmissionValues", "EfcDsrcApplication.DieselEmissionValues", "dieselEmissionValues", "DieselEmissionValues", false);
                           throw;
                       }
                       break;
                   case "soundLevel":
                       try
                       {
                           EfcDsrcApplication.SoundLevel field = new EfcDsrcApplication.SoundLevel();
                           dec.DecodeType(field, true);
                           thisField.soundLevel = field;
                       }
                       catch(System.Exception e)
                       {
                           Lanviria.Asn1.Asn1Exception.AppendContext(e, "soundLevel", "EfcDsrcApplication.SoundLevel", "soundLevel", "SoundLevel", false);
                           throw;
                       }
                       break;
                   default:
                       // An unknown alternative element is skipped and leaves limits unselected;
                       // the name is cleared so no end tag is read twice.
                       dec.SkipElement(XmlElementName);
                       XmlElementName = null;
                       break;
               }
               // The end tag is read only for a recognised alternative. For a skipped element
               // SkipElement has already consumed it and the name was cleared.
               if (XmlElementName != null) dec.EndTag(XmlElementName);
               // An unknown alternative still reaches this line, so limits becomes an Unselected
               // holder rather than null.
               limits = thisField;
           }
           catch(System.Exception e)
           {
               Lanviria.Asn1.Asn1Exception.AppendContext(e, "limits", "limitsType", "limits", "CHOICE", false);
               throw;
           }
           // The limits end tag is read after the alternative has been closed, which matches the
           // nesting EncodeXer writes.
           dec.EndTag("limits");
           // Any extra element after limits is an error, and its name goes into the message.
           if (dec.HasMoreItems()) throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
           // The wrapper end tag is read only when the wrapper start tag was read.
           if (! decodeContentOnly) dec.EndTag("VehicleCharacteristicsRanges");
       }
       catch(Lanviria.Asn1.Asn1Exception e)
       {
           // Only ASN.1 exceptions get the type-level context here. Others propagate unchanged
           // from this level.
           Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "VehicleCharacteristicsRanges", null, "VehicleCharacteristicsRanges", false);
           throw;
       }
   }
 #endregion
   #region Constructors

   /// <summary>
   /// A new instance has comparisonOperator 0 (greaterThan) and limits null. limits must be set
   /// before Validate or encoding can succeed.
   /// </summary>
   public VehicleCharacteristicsRanges() {}
 #endregion
   #region Inner Types

   /// <summary>
   /// Holds one alternative at a time: a single object slot plus the Id saying which typed property
   /// may read it.
   /// </summary>
   [System.Serializable]
   [System.Runtime.Serialization.DataContract(Namespace = "IVI")]
   public class limitsType
   {
       #region Fields

       /// <summary>
       /// The default is Unselected, since that is the enum member with value 0. A new holder
       /// therefore has no alternative chosen.
       /// </summary>
       Id _id;
       /// <summary>
       /// Holds a boxed int for numberOfAxles or the nested object for the other alternatives. It
       /// is read back only through the getter whose Id matches.
       /// </summary>
       private System.Object _contained;
       #endregion
       #region Properties

       /// <summary>
       /// Unselected (0) means nothing is chosen; the encoders and Copy throw on it.
       /// </summary>
       public Id Selected {
           get {
               // There is no setter. The selection changes only through the alternative setters
               // and Clear.
               return _id;
           }
       }

       /// <summary>
       /// EmitDefaultValue false means alternatives that are not selected, whose getters return
       /// null, are left out of DataContract output. Selected has no DataMember, so the choice is
       /// rebuilt from whichever alternative property is present.
       /// </summary>
       [System.Runtime.Serialization.DataMember(Name = "numberOfAxles", EmitDefaultValue = false)]
       public int? numberOfAxles {
           get {
               // Each getter gives null unless its own alternative is selected, so reading the
               // wrong property never casts the stored object.
               return _id == Id.numberOfAxlesChosen ? _contained as System.Nullable<System.Int32> : default(System.Nullable<System.Int32>);
           }
           set {
               // Boxing an empty int? yields null, so a null value also empties the slot before
               // the Id is reset.
               _contained = value;
               // Setting null unselects the choice, while the reference-typed setters below keep
               // their alternative selected even with null.
               if (! value.HasValue) 
               {
                   _id = Id.Unselected;
                   return;
               }
               // Only a value that is present selects this alternative. This is why a selected
               // numberOfAxles always has a value.
               _id = Id.numberOfAxlesChosen;
           }
       }

       [System.Runtime.Serialization.DataMember(Name = "vehicleDimensions", EmitDefaultValue = false)]
       public EfcDsrcApplication.VehicleDimensions vehicleDimensions {
           get {
               // The as cast returns null rather than throwing if the slot holds another type, and
               // the Id test already restricts the read to the matching alternative.
               return _id == Id.vehicleDimensionsChosen ? _contained as EfcDsrcApplication.VehicleDimensions : null;
           }
           set {
               // Setting any alternative replaces whatever was held before; only the last set
               // alternative survives.
               _contained = value;
               // The Id is set even when value is null, which is the case the null checks in
               // Validate catch.
               _id = Id.vehicleDimensionsChosen;
           }
       }

       [System.Runtime.Serialization.DataMember(Name = "vehicleWeightLimits", EmitDefaultValue = false)]
       public EfcDsrcApplication.VehicleWeightLimits vehicleWeightLimits {
           get {
               return _id == Id.vehicleWeightLimitsChosen ? _contained as EfcDsrcApplication.VehicleWeightLimits : null;
           }
           set {
               _contained = value;
               _id = Id.vehicleWeightLimitsChosen;
           }
       }

       [System.Runtime.Serialization.DataMember(Name = "axleWeightLimits", EmitDefaultValue = false)]
       public EfcDsrcApplication.AxleWeightLimits axleWeightLimits {
           get {
               return _id == Id.axleWeightLimitsChosen ? _contained as EfcDsrcApplication.AxleWeightLimits : null;
           }
           set {
               _contained = value;
               _id = Id.axleWeightLimitsChosen;
           }
       }

       [System.Runtime.Serialization.DataMember(Name = "passengerCapacity", EmitDefaultValue = false)]
       public EfcDsrcApplication.PassengerCapacity passengerCapacity {
           get {
               return _id == Id.passengerCapacityChosen ? _contained as EfcDsrcApplication.PassengerCapacity : null;
           }
           set {
               _contained = value;
               _id = Id.passengerCapacityChosen;
           }
       }

       [System.Runtime.Serialization.DataMember(Name = "exhaustEmissionValues", EmitDefaultValue = false)]
       public EfcDsrcApplication.ExhaustEmissionValues exhaustEmissionValues {
           get {
               return _id == Id.exhaustEmissionValuesChosen ? _contained as EfcDsrcApplication.ExhaustEmissionValues : null;
           }
           set {
               _contained = value;
               _id = Id.exhaustEmissionValuesChosen;
           }
       }

       [System.Runtime.Serialization.DataMember(Name = "dieselEmissionValues", EmitDefaultValue = false)]
       public EfcDsrcApplication.DieselEmissionValues dieselEmissionValues {
           get {
               return _id == Id.dieselEmissionValuesChosen ? _contained as EfcDsrcApplication.DieselEmissionValues : null;
           }
           set {
               _contained = value;
               _id = Id.dieselEmissionValuesChosen;
           }
       }

       [System.Runtime.Serialization.DataMember(Name = "soundLevel", EmitDefaultValue = false)]
       public EfcDsrcApplication.SoundLevel soundLevel {
           get {
               return _id == Id.soundLevelChosen ? _contained as EfcDsrcApplication.SoundLevel : null;
           }
           set {
               _contained = value;
               _id = Id.soundLevelChosen;
           }
       }
       #endregion
       #region Methods

       /// <summary>
       /// Returns the choice to the unselected state, as the PER decoder does for an unknown
       /// extension.
       /// </summary>
       public void Clear()
       {
           // Both fields are reset, so the previous alternative is not kept alive through the
           // slot.
           _id = Id.Unselected;
           _contained = null;
       }

       /// <summary>
       /// Equality requires the same selected alternative and equal contained values. Two holders
       /// with equal values under different Ids are unequal.
       /// </summary>
       public override bool Equals(System.Object right)
       {
           if (right == null) return false;
           if (ReferenceEquals(this, right)) return true;
           if (GetType() != right.GetType()) return false;

           limitsType other = (limitsType)right;
           // The Id is compared first. A numberOfAxles of 3 and some other alternative are
           // therefore never equal, even before the values are looked at.
           if (_id != other._id) return false;
           // Two unselected choices hold null here and count as equal; the same holds for a
           // selected alternative set to null.
           return System.Object.Equals(_contained, other._contained);
       }

       /// <summary>
       /// For example, two Unselected holders hash to the type hash XOR 0, since Unselected is 0
       /// and the slot is null, so they match as Equals requires.
       /// </summary>
       public override int GetHashCode()
       {
           // A null contained value adds nothing to the hash, matching Equals.
           return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
       }

       #endregion
       #region Inner Types
   /// <summary>
   /// The numeric values matter: PER sends Id minus 1 as the index, so this order must not change;
   /// Unselected must stay 0.
   /// </summary>
   public enum Id : int
   {
       /// <summary>
       /// It has the value 0, which is what a new or cleared holder reports and what the encoders
       /// reject.
       /// </summary>
       Unselected,
       numberOfAxlesChosen,
       vehicleDimensionsChosen,
       vehicleWeightLimitsChosen,
       axleWeightLimitsChosen,
       passengerCapacityChosen,
       exhaustEmissionValuesChosen,
       dieselEmissionValuesChosen,
       /// <summary>
       /// This member has the value 8, so PER sends it as root index 7, the largest value three
       /// bits can carry.
       /// </summary>
       soundLevelChosen
   }
       #endregion
   }

   #endregion
}
}
}
