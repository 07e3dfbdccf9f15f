/*
 * Holds one IVI RccPart value, made of a list of zone ids, a road type and a list of lane
 * information entries, and converts it to and from PER and XER encodings and a text value-notation
 * dump. Validate checks the bounds the PER encoder works with: zone ids 1 to 32, 1 to 8 ids, road
 * type 0 to 3, and 1 to 16 lane entries, each of which must pass its own Validate. Every encoder
 * and decoder handles the components in the same fixed order: zoneIds, roadType,
 * laneConfiguration. Each decoder fills a fresh list and assigns it to the property only once that
 * list is complete. At each nesting level, errors are rethrown after Asn1Exception.AppendContext
 * adds the element index, the component name and finally RccPart, so a failure points to the
 * offending value.
 */
namespace ITS_Application.IVI
{
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    /// <summary>
    /// Represents ASN.1 type IVI::RccPart
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "IVI", Name = "RccPart")]
    public class RccPart 
        : BasePdu
    {
        #region Public Properties

        /// <summary>
        /// Required for DataContractSerializer input. Validate rejects null and any Zid outside 1
        /// to 32. The PER encoder uses its compact length form only for 1 to 8 ids and falls back
        /// to a general length otherwise.
        /// </summary>
        [DataMember(Name = "zoneIds", IsRequired = true)]
        public zoneIdsType zoneIds { get; set; }

        /// <summary>
        /// Validate and EncodeXer reject underlying values outside 0 to 3. PrintAsn1ValueNotation
        /// instead prints such a value as its number.
        /// </summary>
        [DataMember(Name = "roadType", IsRequired = true)]
        public ITS_Container.RoadType roadType { get; set; }

        /// <summary>
        /// Each entry is a LaneInformation that encodes, decodes and validates itself. PER uses the
        /// compact length form only for 1 to 16 entries.
        /// </summary>
        [DataMember(Name = "laneConfiguration", IsRequired = true)]
        public laneConfigurationType laneConfiguration { get; set; }

        #endregion

        #region Equals() and GetHashCode() methods

        /// <summary>
        /// Determines whether the specified System.Object is equal to the current object.
        /// </summary>
        public override bool Equals(object right)
        {
            // If parameter is null return false.
            if (right == null)
            {
                return false;
            }

            // If parameter refers to the same object as this one, return true.
            if (object.ReferenceEquals(this, right))
            {
                return true;
            }

            // If parameter's type is not the same type as this type, return false.
            if (GetType() != right.GetType())
            {
                return false;
            }

            // The cast cannot give null here, because the exact runtime type check above already
            // matched.
            RccPart t = right as RccPart;
            // Two null lists count as equal and null against non-null as unequal. Two non-null
            // lists are compared by Comparer.CompareSeqOf.
            if (null != zoneIds) 
            {
                if (!Comparer.CompareSeqOf<Int64>(zoneIds, t.zoneIds))
                {
                    return false;
                }
            }
            else if (null != t.zoneIds)
            {
                return false;
            }

            // Compares the enum by value, so two identical out-of-range numbers still match.
            if (!roadType.Equals(t.roadType))
            {
                return false;
            }

            // Same null rule as zoneIds: both null is equal, one null is unequal.
            if (null != laneConfiguration) 
            {
                if (!Comparer.CompareSeqOf<LaneInformation>(laneConfiguration, t.laneConfiguration))
                {
                    return false;
                }
            }
            else if (null != t.laneConfiguration)
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            // Starts from the runtime type's hash and XORs in each part. A null list adds nothing,
            // so only the non-null parts affect the result.
            int iTotal = this.GetType().GetHashCode();
            if (null != zoneIds) 
            {
                iTotal ^= Comparer.HashSeqOf<Int64>(zoneIds);
            }

            iTotal ^= roadType.GetHashCode();

            if (null != laneConfiguration) 
            {
                iTotal ^= Comparer.HashSeqOf<LaneInformation>(laneConfiguration);
            }

            return iTotal;
        }
        #endregion
        
        /// <summary>
        /// Produce a copy of this object that is deep-equal but not the same reference.
        /// </summary>
        public override object Copy()
        {
            // Builds new list instances so that adding to or removing from the copy's lists never
            // changes the original's lists.
            RccPart copy = new RccPart();
            {
                // Int64 elements are values, so adding them to the new list copies the numbers
                // themselves. A null original list stays null in the copy.
                zoneIdsType cloneOfOriginal = zoneIds;
                zoneIdsType cloneOfCopy = null;
                if (null != cloneOfOriginal)
                {
                    cloneOfCopy = new zoneIdsType();
                    for (int i = 0; i < cloneOfOriginal.Count; i++)
                    {
                        cloneOfCopy.Add(cloneOfOriginal[i]);
                    }
                }

                copy.zoneIds = cloneOfCopy;
            }
            
            // RoadType is an enum, so plain assignment copies the value.
            copy.roadType = roadType; 
            
            {
                laneConfigurationType cloneOfOriginal = laneConfiguration;
                laneConfigurationType cloneOfCopy = null;
                if (null != cloneOfOriginal)
                {
                    cloneOfCopy = new laneConfigurationType();
                    for (int i = 0; i < cloneOfOriginal.Count; i++)
                    {
                        // Each entry goes through CopyUtil.CopyType instead of being added by
                        // reference, so the copy's list holds its own LaneInformation objects.
                        cloneOfCopy.Add(CopyUtil.CopyType<LaneInformation>(cloneOfOriginal[i]));
                    }
                }

                copy.laneConfiguration = cloneOfCopy;
            }
            
            return copy;
        }

        /// <summary>
        /// Returns the ASN.1 type name of this type.
        /// </summary>
        public override String GetAsn1TypeName()
        {
          // The same name is passed as the type in the outermost AppendContext calls below.
          return "RccPart";
        }

        /// <summary>
        /// Validate this object contains a valid value.
        /// </summary>
        /// <exception cref="Asn1InvalidDataException">Throws this exception if this object contains an invalid value, such as a missing component or an out of range enum value.</exception>
        /// <exception cref="Asn1Exception">Throws this exception if an internal error occurs.</exception>
        public override void Validate()
        {
            // The nested try blocks stack context on the way out. A failure in lane entry 2 is
            // tagged first with "[2]", then with laneConfiguration, then with RccPart, before it
            // reaches the caller.
            try
            {
                try
                {
                    // A missing list fails at once with _null_component_element, before any
                    // element or size check runs.
                    if (null == zoneIds)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    for (int i = 0; i < zoneIds.Count; i++)
                    {
                        try
                        {
                            try
                            {
                                // The root range 1 to 32 is the same range the PER encoder packs
                                // into five bits.
                                if (zoneIds[i] < 1L)
                                {
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                }
                                if (zoneIds[i] > 32L)
                                {
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        catch (Exception ___ex)
                        {
                            // Tags the element with its bracketed index, its C# type long and its
                            // ASN.1 name Zid.
                            Asn1Exception.AppendContext(___ex, String.Format("[{0}]", i), "long", "#" + i, "Zid", false);
                            throw;
                        }
                    }
                    try 
                    {
                          // The size bounds 1 to 8 match the EncodeConstrainedLength bounds in
                          // EncodePer.
                          if((null == zoneIds) || (zoneIds.Count < 1) || (zoneIds.Count > 8))
                          {
                              throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                          }
                    }
                    catch (Exception) 
                    {
                    }
                 }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "zoneIds", "zoneIdsType", "zoneIds", "SEQUENCE OF", false);
                    throw;
                }

                try
                {
                    // The switch has only a default branch, so the numeric check runs for every
                    // value. Any underlying value below 0 or above 3 raises _not_enumerated.
                    switch (roadType)
                    {
                        default:
                        {
                            if (((int)roadType) < 0 || ((int)roadType) > 3)
                            {
                                throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                            }

                            break;
                        }
                   }
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "roadType", "ITS_Container.RoadType", "roadType", "RoadType", false);
                    throw;
                }

                try
                {
                    // A null lane list fails here, before any entry's Validate is called.
                    if (null == laneConfiguration)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    for (int i = 0; i < laneConfiguration.Count; i++)
                    {
                        try
                        {
                            // Delegates to each entry's own Validate. The first entry that fails
                            // stops the loop.
                            laneConfiguration[i].Validate();
                        }
                        catch (Exception ___ex)
                        {
                            // Adds the index and LaneInformation names, so the outer catches can
                            // add laneConfiguration and RccPart on top.
                            Asn1Exception.AppendContext(___ex, String.Format("[{0}]", i), "LaneInformation", "#" + i, "LaneInformation", false);
                            throw;
                        }
                    }
                    try 
                    {
                          // The size bounds 1 to 16 match the EncodeConstrainedLength bounds used
                          // for lanes in EncodePer.
                          if((null == laneConfiguration) || (laneConfiguration.Count < 1) || (laneConfiguration.Count > 16))
                          {
                              throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                          }
                    }
                    catch (Exception) 
                    {
                    }
                 }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "laneConfiguration", "laneConfigurationType", "laneConfiguration", "SEQUENCE OF", false);
                    throw;
                }

            }
            catch (Exception ___ex)
            {
                // Outermost context uses an empty component name and the type RccPart, so it is
                // the last entry added to the path.
                Asn1Exception.AppendContext(___ex, "", "RccPart", null, "RccPart", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the three components in order with a comma after the first two. Each list becomes
        /// a nested constructed value with one element per line.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try 
            {
                prt.BeginConstructedValue();
                
                #region Print component 'zoneIds'
                zoneIdsType valueOfzoneIds = this.zoneIds;
                prt.WriteLine();
                prt.Write("zoneIds ");
                if (null == valueOfzoneIds)
                {
                    // A null list prints a marker instead of throwing, so partly filled objects
                    // can still be dumped.
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.BeginConstructedValue();
                    
                    int j = 0;

                    while (j < valueOfzoneIds.Count)
                    {
                        // Writes a comma before every element except the first, so ids 3, 7 and 9
                        // come out as 3, then ,7, then ,9 on separate lines.
                        if (j > 0)
                        {
                            prt.Write(",");
                        }

                        prt.WriteLine();
                        prt.Write(valueOfzoneIds[j]);

                        j++;
                    }

                    prt.EndConstructedValue();
                }

                #endregion
                prt.WriteLine(",");
                
                #region Print component 'roadType'
                ITS_Application.ITS_Container.RoadType valueOfroadType = this.roadType;
                prt.Write("roadType ");
                // Prints the ASN.1 identifier, which uses a hyphen where the C# member name has an
                // underscore.
                switch (valueOfroadType)
                {
                    case ITS_Application.ITS_Container.RoadType.urban_NoStructuralSeparationToOppositeLanes:
                        prt.Write("urban-NoStructuralSeparationToOppositeLanes");
                        break;
                    case ITS_Application.ITS_Container.RoadType.urban_WithStructuralSeparationToOppositeLanes:
                        prt.Write("urban-WithStructuralSeparationToOppositeLanes");
                        break;
                    case ITS_Application.ITS_Container.RoadType.nonUrban_NoStructuralSeparationToOppositeLanes:
                        prt.Write("nonUrban-NoStructuralSeparationToOppositeLanes");
                        break;
                    case ITS_Application.ITS_Container.RoadType.nonUrban_WithStructuralSeparationToOppositeLanes:
                        prt.Write("nonUrban-WithStructuralSeparationToOppositeLanes");
                        break;
                    default:
                        // An unnamed value is printed as its integer, so the dump does not fail on
                        // an out-of-range enum.
                        prt.Write((int)valueOfroadType);
                        break;
                 }

                #endregion
                laneConfigurationType valueOflaneConfiguration = this.laneConfiguration;
                prt.WriteLine(",");
                
                #region Print component 'laneConfiguration'
                prt.Write("laneConfiguration ");
                if (null == valueOflaneConfiguration)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.BeginConstructedValue();
                    
                    int j = 0;

                    while (j < valueOflaneConfiguration.Count)
                    {
                        if (j > 0)
                        {
                            prt.Write(",");
                        }

                        // A null lane entry prints the same marker as a null list instead of
                        // calling PrintContent.
                        if (null == valueOflaneConfiguration[j])
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(valueOflaneConfiguration[j]);
                        }

                        j++;
                    }

                    prt.EndConstructedValue();
                }

                #endregion
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the helper's indentation before rethrowing, so later output is not left
                // indented inside a half-written constructed value.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the PER form in this order: the extension bit, zoneIds, roadType,
        /// laneConfiguration. DecodePer reads the same fields back in the same order.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                bool hasExtensionMarker = false;
                // Always writes false, because no extension additions are ever written. DecodePer
                // reads this bit and skips any extensions it signals.
                enc.Output.WriteBool(hasExtensionMarker);

                #region Encode component 'zoneIds'
                try 
                {
                    
                    {
                          zoneIdsType cloneOfzoneIds = this.zoneIds;
                          int j = 0;
                          int fragmentIndex = 0;
                          int fragmentSize = 0;
                          // itemCount is decreased by each fragment's size and drives the fragment
                          // loop below.
                          int itemCount = cloneOfzoneIds.Count;
                          // True when the count falls outside 1 to 8, for example 9 ids or 0 ids.
                          // The bit is written before the length so the decoder knows which length
                          // form follows.
                          bool isFragmentLarge = ((1 > zoneIds.Count) || (zoneIds.Count > 8));
                          enc.EncodeBool(isFragmentLarge);
                          if (isFragmentLarge)
                          {
                              do
                              {
                                  // EncodeLength writes the length for the items still left and
                                  // returns how many of them belong to this fragment. The inner
                                  // loop writes exactly those items.
                                  fragmentSize = enc.EncodeLength(itemCount);
                                  for (j = fragmentIndex; j < (fragmentIndex + fragmentSize); j++)
                                  {
                                      try 
                                      {
                                          // Every id gets a leading bit. True means the value is
                                          // outside 1 to 32 and follows as an unconstrained
                                          // integer.
                                          if ((1L > cloneOfzoneIds[j]) || (cloneOfzoneIds[j] > 32L))
                                          {
                                              enc.EncodeBool(true);
                                              enc.EncodeUnconstrainedLongInteger(cloneOfzoneIds[j]);
                                          }
                                          else
                                          {
                                              enc.EncodeBool(false);
                                              // An in-range id is written as the value minus 1 in
                                              // five bits, mapping 1 to 32 onto 0 to 31. For
                                              // example, 7 becomes bit 0 followed by 00110.
                                              enc.Output.Write5BitInt((int)(cloneOfzoneIds[j] - 1L));
                                          }
                                      }
                                      catch (Exception ___ex)
                                      {
                                          Asn1Exception.AppendContext(___ex, String.Format("[{0}]", j), "long", "#" + j, "Zid", false);
                                          throw;
                                      }
                                  }
                                  fragmentIndex += fragmentSize;
                              } while ((itemCount -= fragmentSize) > 0);
                              // When the last fragment written held at least 16384 items and used
                              // up the list, a zero length byte follows. This gives the decoder's
                              // fragment loop a final, last-fragment length to stop on.
                              if ((fragmentSize >= 16384) && (itemCount == 0)) 
                              {
                                  enc.Output.Write8BitInt(0);
                              }
                          }
                          else
                          {
                              // Compact form: the count is written relative to the bounds 1 to 8
                              // and the items follow with no fragmenting.
                              enc.EncodeConstrainedLength(zoneIds.Count, 1, 8);
                              for (j = 0; j < cloneOfzoneIds.Count; j++)
                              {
                                  try 
                                  {
                                      if ((1L > cloneOfzoneIds[j]) || (cloneOfzoneIds[j] > 32L))
                                      {
                                        enc.EncodeBool(true);
                                        enc.EncodeUnconstrainedLongInteger(cloneOfzoneIds[j]);
                                      }
                                      else
                                      {
                                        enc.EncodeBool(false);
                                        enc.Output.Write5BitInt((int)(cloneOfzoneIds[j] - 1L));
                                      }
                                  }
                                  catch (Exception ___ex)
                                  {
                                      Asn1Exception.AppendContext(___ex, String.Format("[{0}]", j), "long", "#" + j, "Zid", false);
                                      throw;
                                  }
                              }
                          }
                    }
                    
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "zoneIds", "zoneIdsType", "zoneIds", "SEQUENCE OF", false);
                    throw;
                }
                #endregion

                #region Encode component 'roadType'
                try 
                {
                    
                    // Writes the road type as its integer through EncodeEnum, passing the
                    // SortedEnum4 metadata entry.
                    enc.EncodeEnum((int)this.roadType, _InternalMetadata.PerCodecMetaData.SortedEnum4);
                    
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "roadType", "ITS_Container.RoadType", "roadType", "RoadType", false);
                    throw;
                }
                #endregion

                #region Encode component 'laneConfiguration'
                try 
                {
                    
                    {
                          laneConfigurationType cloneOflaneConfiguration = this.laneConfiguration;
                          int j = 0;
                          int fragmentIndex = 0;
                          int fragmentSize = 0;
                          int itemCount = cloneOflaneConfiguration.Count;
                          // Same extension-bit rule as zoneIds, with bounds 1 to 16. For example,
                          // 17 entries set the bit and take the fragmented branch.
                          bool isFragmentLarge = ((1 > laneConfiguration.Count) || (laneConfiguration.Count > 16));
                          enc.EncodeBool(isFragmentLarge);
                          if (isFragmentLarge)
                          {
                              do
                              {
                                  fragmentSize = enc.EncodeLength(itemCount);
                                  for (j = fragmentIndex; j < (fragmentIndex + fragmentSize); j++)
                                  {
                                      try 
                                      {
                                          // Each LaneInformation writes its own PER encoding
                                          // through EncodeType.
                                          enc.EncodeType(cloneOflaneConfiguration[j]);
                                      }
                                      catch (Exception ___ex)
                                      {
                                          Asn1Exception.AppendContext(___ex, String.Format("[{0}]", j), "LaneInformation", "#" + j, "LaneInformation", false);
                                          throw;
                                      }
                                  }
                                  fragmentIndex += fragmentSize;
                              } while ((itemCount -= fragmentSize) > 0);
                              if ((fragmentSize >= 16384) && (itemCount == 0)) 
                              {
                                  enc.Output.Write8BitInt(0);
                              }
                          }
                          else
                          {
                              // Compact form: the count is written relative to 1 to 16, then the
                              // entries follow.
                              enc.EncodeConstrainedLength(laneConfiguration.Count, 1, 16);
                              for (j = 0; j < cloneOflaneConfiguration.Count; j++)
                              {
                                  try 
                                  {
                                      enc.EncodeType(cloneOflaneConfiguration[j]);
                                  }
                                  catch (Exception ___ex)
                                  {
                                      Asn1Exception.AppendContext(___ex, String.Format("[{0}]", j), "LaneInformation", "#" + j, "LaneInformation", false);
                                      throw;
                                  }
                              }
                          }
                    }
                    
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "laneConfiguration", "laneConfigurationType", "laneConfiguration", "SEQUENCE OF", false);
                    throw;
                }
                #endregion

            }
            catch (Exception ___ex)
            {
                // Every failure leaves with RccPart as the outermost context, whichever component
                // raised it.
                Asn1Exception.AppendContext(___ex, "", "RccPart", null, "RccPart", false);
                throw;
            }
        }

        /// <summary>
        /// Mirrors EncodePer: the extension bit, then the three root components in order, then any
        /// extension additions are skipped.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // The bit is read first but acted on only after the root components, because
                // extension additions come after them in the encoding.
                bool hasExtensionMarker = dec.Input.ReadBool();

                #region Decode component 'zoneIds'
                try 
                {
                    
                    {
                          // Decodes into a fresh list. zoneIds is replaced only after the whole
                          // list succeeds, so a failure leaves the previous value in place.
                          zoneIdsType cloneOfzoneIds = new zoneIdsType();
                          int j = 0;
                          int fragmentSize = 0;
                          bool isLastFragment = false;
                          // The leading bit picks the general fragmented length or the compact 1
                          // to 8 length, matching the flag the encoder wrote.
                          if (dec.DecodeBool())
                          {
                              do
                              {
                                  // DecodeLength returns this fragment's item count and reports
                                  // whether it is the last. The do-loop keeps reading fragments
                                  // until it is.
                                  fragmentSize = dec.DecodeLength(out isLastFragment);
                                  for (j = 0; j < fragmentSize; j++)
                                  {
                                      try 
                                      {
                                          long tmpzoneIds;
                                          // A set bit means the id was written as an unconstrained
                                          // integer, which covers values outside 1 to 32.
                                          if (dec.Input.ReadBool())
                                          {
                                              tmpzoneIds = dec.DecodeUnconstrainedLongInteger();
                                          }
                                          else
                                          {
                                              // Reverses the encoder's offset. Bits 00110 give 6,
                                              // plus 1 gives 7.
                                              tmpzoneIds = 1L + dec.Input.Read5BitInt();
                                          }
                                          cloneOfzoneIds.Add(tmpzoneIds);
                                      }
                                      catch (Exception ___ex)
                                      {
                                          Asn1Exception.AppendContext(___ex, String.Format("[{0}]", j), "long", "#" + j, "Zid", false);
                                          throw;
                                      }
                                  }
                              } while (!isLastFragment);
                          }
                          else
                          {
                              do
                              {
                                  // Compact form: the count is read relative to 1 to 8, and the
                                  // loop stops once isLastFragment is set.
                                  fragmentSize = dec.DecodeConstrainedLength(1, 8, out isLastFragment);
                                  for (j = 0; j < fragmentSize; j++)
                                  {
                                      try 
                                      {
                                          long tmpzoneIds;
                                          if (dec.Input.ReadBool())
                                          {
                                              tmpzoneIds = dec.DecodeUnconstrainedLongInteger();
                                          }
                                          else
                                          {
                                              tmpzoneIds = 1L + dec.Input.Read5BitInt();
                                          }
                                          cloneOfzoneIds.Add(tmpzoneIds);
                                      }
                                      catch (Exception ___ex)
                                      {
                                          Asn1Exception.AppendContext(___ex, String.Format("[{0}]", j), "long", "#" + j, "Zid", false);
                                          throw;
                                      }
                                  }
                              } while (!isLastFragment);
                          }
                          zoneIds = cloneOfzoneIds;
                    }
                    
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "zoneIds", "zoneIdsType", "zoneIds", "SEQUENCE OF", false);
                    throw;
                }
                #endregion

                #region Decode component 'roadType'
                try 
                {
                    // Casts the decoded integer back to RoadType.
                    this.roadType = (ITS_Application.ITS_Container.RoadType)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum4);
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "roadType", "ITS_Container.RoadType", "roadType", "RoadType", false);
                    throw;
                }
                #endregion

                #region Decode component 'laneConfiguration'
                try 
                {
                    
                    {
                          laneConfigurationType cloneOflaneConfiguration = new laneConfigurationType();
                          int j = 0;
                          int fragmentSize = 0;
                          bool isLastFragment = false;
                          if (dec.DecodeBool())
                          {
                              do
                              {
                                  fragmentSize = dec.DecodeLength(out isLastFragment);
                                  for (j = 0; j < fragmentSize; j++)
                                  {
                                      try 
                                      {
                                          // Each entry is decoded into a new LaneInformation
                                          // before being added. Here j counts within the current
                                          // fragment, so context indexes restart at 0 for each
                                          // fragment.
                                          LaneInformation tmplaneConfiguration = new LaneInformation();
                                          dec.DecodeType(tmplaneConfiguration);
                                          cloneOflaneConfiguration.Add(tmplaneConfiguration);
                                      }
                                      catch (Exception ___ex)
                                      {
                                          Asn1Exception.AppendContext(___ex, String.Format("[{0}]", j), "LaneInformation", "#" + j, "LaneInformation", false);
                                          throw;
                                      }
                                  }
                              } while (!isLastFragment);
                          }
                          else
                          {
                              do
                              {
                                  fragmentSize = dec.DecodeConstrainedLength(1, 16, out isLastFragment);
                                  for (j = 0; j < fragmentSize; j++)
                                  {
                                      try 
                                      {
                                          LaneInformation tmplaneConfiguration = new LaneInformation();
                                          dec.DecodeType(tmplaneConfiguration);
                                          cloneOflaneConfiguration.Add(tmplaneConfiguration);
                                      }
                                      catch (Exception ___ex)
                                      {
                                          Asn1Exception.AppendContext(___ex, String.Format("[{0}]", j), "LaneInformation", "#" + j, "LaneInformation", false);
                                          throw;
                                      }
                                  }
                              } while (!isLastFragment);
                          }
                          // Assigned last. If a lane entry fails, zoneIds and roadType have
                          // already been replaced from this input, but laneConfiguration keeps its
                          // old list.
                          laneConfiguration = cloneOflaneConfiguration;
                    }
                    
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "laneConfiguration", "laneConfigurationType", "laneConfiguration", "SEQUENCE OF", false);
                    throw;
                }
                #endregion

                // When the extension bit was set, reads the presence flags and count, then skips
                // every addition. Only the root components are kept.
                if (hasExtensionMarker)
                {
                    int extensionCount = 0;
                    byte[] presenceFlags = dec.DecodeExtensionPreamble(out extensionCount);
                    dec.SkipUnknownExtensions(presenceFlags, extensionCount, 0);
                }
            }
            catch (Exception ___ex)
            {
                Asn1Exception.AppendContext(___ex, "", "RccPart", null, "RccPart", false);
                throw;
            }
        }

        /// <summary>
        /// Writes XER elements in component order. With encodeContentOnly the RccPart wrapper tag
        /// is left out, so a containing type can supply its own tag.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("RccPart");
                }

                #region Encode component 'zoneIds'
                try 
                {
                    {
                        zoneIdsType cloneOfzoneIds = this.zoneIds;
                        // The count is read once before the loop, and each id is written as its
                        // own Zid element inside zoneIds.
                        int i = cloneOfzoneIds.Count;
                        int j = 0;
                        enc.StartTag("zoneIds");
                        while (j < i)
                        {
                            try
                            {
                                enc.StartTag("Zid");
                                // Writes the raw number with no range check, so ids outside 1 to
                                // 32 still reach the XML.
                                enc.EncodeInteger(cloneOfzoneIds[j]);
                                enc.EndTag("Zid");
                                
                                j++;
                            }
                            catch (Exception ___ex)
                            {
                                Asn1Exception.AppendContext(___ex, String.Format("[{0}]", j), "long", "#" + j, "Zid", false);
                                throw;
                            }
                        }
                        enc.EndTag("zoneIds");
                    }
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "zoneIds", "zoneIdsType", "zoneIds", "SEQUENCE OF", false);
                    throw;
                }
                #endregion

                #region Encode component 'roadType'
                try 
                {
                    enc.StartTag("roadType");
                    // Writes the hyphenated identifier as an enumerated value. Unlike PER and the
                    // value-notation dump, any unnamed value throws _not_enumerated here.
                    switch (this.roadType)
                    {
                        case ITS_Application.ITS_Container.RoadType.urban_NoStructuralSeparationToOppositeLanes:
                            enc.EncodeEnumerated("urban-NoStructuralSeparationToOppositeLanes", false);
                            break;
                        case ITS_Application.ITS_Container.RoadType.urban_WithStructuralSeparationToOppositeLanes:
                            enc.EncodeEnumerated("urban-WithStructuralSeparationToOppositeLanes", false);
                            break;
                        case ITS_Application.ITS_Container.RoadType.nonUrban_NoStructuralSeparationToOppositeLanes:
                            enc.EncodeEnumerated("nonUrban-NoStructuralSeparationToOppositeLanes", false);
                            break;
                        case ITS_Application.ITS_Container.RoadType.nonUrban_WithStructuralSeparationToOppositeLanes:
                            enc.EncodeEnumerated("nonUrban-WithStructuralSeparationToOppositeLanes", false);
                            break;
                        default:
                        throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
                   }
                   enc.EndTag("roadType");
                    
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "roadType", "ITS_Container.RoadType", "roadType", "RoadType", false);
                    throw;
                }
                #endregion

                #region Encode component 'laneConfiguration'
                try 
                {
                    {
                        laneConfigurationType cloneOflaneConfiguration = this.laneConfiguration;
                        int i = cloneOflaneConfiguration.Count;
                        int j = 0;
                        enc.StartTag("laneConfiguration");
                        while (j < i)
                        {
                            try
                            {
                                enc.StartTag("LaneInformation");
                                // The entry is written content-only, because the LaneInformation
                                // tag around it is written right here.
                                enc.EncodeType(cloneOflaneConfiguration[j], true);
                                enc.EndTag("LaneInformation");
                                
                                j++;
                            }
                            catch (Exception ___ex)
                            {
                                Asn1Exception.AppendContext(___ex, String.Format("[{0}]", j), "LaneInformation", "#" + j, "LaneInformation", false);
                                throw;
                            }
                        }
                        enc.EndTag("laneConfiguration");
                    }
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "laneConfiguration", "laneConfigurationType", "laneConfiguration", "SEQUENCE OF", false);
                    throw;
                }
                #endregion

                if (!encodeContentOnly)
                {
                    enc.EndTag("RccPart");
                }
            }
            catch (Exception ___ex)
            {
                Asn1Exception.AppendContext(___ex, "", "RccPart", null, "RccPart", false);
                throw;
            }
        }

        /// <summary>
        /// Reads elements in the same fixed order EncodeXer writes them. With decodeContentOnly no
        /// RccPart wrapper tag is expected.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("RccPart");
                }

                #region Decode component 'zoneIds'
                dec.StartTag("zoneIds");
                try 
                {
                    {
                        zoneIdsType cloneOfzoneIds = new zoneIdsType();
                        try
                        {
                            // Reads Zid elements until the zoneIds element has no more children.
                            // No count or range limit is applied here, since Validate covers
                            // those.
                            while (dec.HasMoreItems())
                            {
                                dec.StartTag("Zid");
                                
                                cloneOfzoneIds.Add(dec.DecodeLong());
                                dec.EndTag("Zid");
                                
                            }
                        }
                        catch (Exception ___ex)
                        {
                            // The loop keeps no counter, so the count already added serves as the
                            // failing index. If two ids were read and the third fails, the context
                            // is "[2]".
                            Asn1Exception.AppendContext(___ex, String.Format("[{0}]", cloneOfzoneIds.Count), "long", "#" + cloneOfzoneIds.Count, "Zid", false);
                            throw;
                        }
                        zoneIds = cloneOfzoneIds;
                    }
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "zoneIds", "zoneIdsType", "zoneIds", "SEQUENCE OF", false);
                    throw;
                }
                dec.EndTag("zoneIds");
                
                #endregion

                #region Decode component 'roadType'
                dec.StartTag("roadType");
                try 
                {
                    // Takes the name of the empty element inside roadType and maps it to the enum.
                    // Any other name raises Asn1InvalidEncodingException with the name quoted.
                    string tagName = dec.EmptyTag();
                    switch(tagName)
                    {
                        case "urban-NoStructuralSeparationToOppositeLanes":
                            this.roadType = ITS_Application.ITS_Container.RoadType.urban_NoStructuralSeparationToOppositeLanes;
                            break;
                        case "urban-WithStructuralSeparationToOppositeLanes":
                            this.roadType = ITS_Application.ITS_Container.RoadType.urban_WithStructuralSeparationToOppositeLanes;
                            break;
                        case "nonUrban-NoStructuralSeparationToOppositeLanes":
                            this.roadType = ITS_Application.ITS_Container.RoadType.nonUrban_NoStructuralSeparationToOppositeLanes;
                            break;
                        case "nonUrban-WithStructuralSeparationToOppositeLanes":
                            this.roadType = ITS_Application.ITS_Container.RoadType.nonUrban_WithStructuralSeparationToOppositeLanes;
                            break;
                        default:
                            throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + tagName + "'");
                    }
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "roadType", "ITS_Container.RoadType", "roadType", "RoadType", false);
                    throw;
                }
                dec.EndTag("roadType");
                #endregion

                #region Decode component 'laneConfiguration'
                dec.StartTag("laneConfiguration");
                try 
                {
                    {
                        laneConfigurationType cloneOflaneConfiguration = new laneConfigurationType();
                        try
                        {
                            // Reads LaneInformation elements until none remain, each decoded
                            // content-only inside the tag opened here.
                            while (dec.HasMoreItems())
                            {
                                LaneInformation tmplaneConfiguration = new LaneInformation();
                                dec.StartTag("LaneInformation");
                                dec.DecodeType(tmplaneConfiguration, true);
                                cloneOflaneConfiguration.Add(tmplaneConfiguration);
                                dec.EndTag("LaneInformation");
                                
                            }
                        }
                        catch (Exception ___ex)
                        {
                            // As with zoneIds, the current count of decoded entries serves as the
                            // index of the failing entry.
                            Asn1Exception.AppendContext(___ex, String.Format("[{0}]", cloneOflaneConfiguration.Count), "LaneInformation", "#" + cloneOflaneConfiguration.Count, "LaneInformation", false);
                            throw;
                        }
                        laneConfiguration = cloneOflaneConfiguration;
                    }
                }
                catch(Exception ___ex)
                {
                    Asn1Exception.AppendContext(___ex, "laneConfiguration", "laneConfigurationType", "laneConfiguration", "SEQUENCE OF", false);
                    throw;
                }
                dec.EndTag("laneConfiguration");
                
                #endregion

                // Skips any trailing elements after laneConfiguration, so unknown extra components
                // do not stop decoding.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }
                if (!decodeContentOnly)
                {
                    dec.EndTag("RccPart");
                }
            }
            catch (Asn1Exception ___ex)
            {
                // Only Asn1Exception gets the RccPart context here. Other exception types pass
                // through unchanged.
                Asn1Exception.AppendContext(___ex, "", "RccPart", null, "RccPart", false);
                throw;
            }
        }


        #region Inner Types
        /// <summary>
        /// Represents ASN.1 type "zoneIdsType"
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace = "IVI")]
        public class zoneIdsType : List<Int64>
        {
            #region Constructors
            /// <summary>
            /// Constructors pass straight to List&lt;Int64&gt;: empty, filled from a sequence, or
            /// with an initial capacity.
            /// </summary>
            public zoneIdsType()
                : base()
            {
            }
            public zoneIdsType(IEnumerable<Int64> collection)
                : base(collection)
            {
            }
            public zoneIdsType(int capacity)
                : base(capacity)
            {
            }
            #endregion
            #region Equals() and GetHashCode() methods
            /// <summary>
            /// Determines whether the specified System.Object is equal to the current object.
            /// </summary>
            public override bool Equals(object right)
            {
                // If parameter is null return false.
                if (right == null)
                {
                    return false;
                }

                // If parameter refers to the same object as this one, return true.
                if (object.ReferenceEquals(this, right))
                {
                    return true;
                }

                // If parameter's type is not the same type as this type, return false.
                if (GetType() != right.GetType())
                {
                    return false;
                }

                // The cast cannot yield null here, because the exact type check above already
                // passed.
                zoneIdsType casted = right as zoneIdsType;

                // Element-by-element comparison through Comparer.CompareSeqOf, so two lists with
                // the same ids in the same order are equal even when they are different instances.
                return Comparer.CompareSeqOf<Int64>(this, casted);
            }

            public override int GetHashCode()
            {
                // XORs the type's hash with the sequence hash, matching the content-based Equals
                // instead of List's reference identity.
                return (this.GetType().GetHashCode()
                    ^ Comparer.HashSeqOf<Int64>(this));
            }

            #endregion
        }


        /// <summary>
        /// Represents ASN.1 type "laneConfigurationType"
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace = "IVI")]
        public class laneConfigurationType : List<LaneInformation>
        {
            #region Constructors
            /// <summary>
            /// Constructors pass straight to List&lt;LaneInformation&gt;: empty, filled from a
            /// sequence, or with an initial capacity.
            /// </summary>
            public laneConfigurationType()
                : base()
            {
            }
            public laneConfigurationType(IEnumerable<LaneInformation> collection)
                : base(collection)
            {
            }
            public laneConfigurationType(int capacity)
                : base(capacity)
            {
            }
            #endregion
            #region Equals() and GetHashCode() methods
            /// <summary>
            /// Determines whether the specified System.Object is equal to the current object.
            /// </summary>
            public override bool Equals(object right)
            {
                // If parameter is null return false.
                if (right == null)
                {
                    return false;
                }

                // If parameter refers to the same object as this one, return true.
                if (object.ReferenceEquals(this, right))
                {
                    return true;
                }

                // If parameter's type is not the same type as this type, return false.
                if (GetType() != right.GetType())
                {
                    return false;
                }

                laneConfigurationType casted = right as laneConfigurationType;

                // Compares entries through Comparer.CompareSeqOf instead of relying on reference
                // identity.
                return Comparer.CompareSeqOf<LaneInformation>(this, casted);
            }

            public override int GetHashCode()
            {
                // Combines the type hash with the sequence hash of the entries, in the same way as
                // zoneIdsType.
                return (this.GetType().GetHashCode()
                    ^ Comparer.HashSeqOf<LaneInformation>(this));
            }

            #endregion
        }

        #endregion

    }
}
