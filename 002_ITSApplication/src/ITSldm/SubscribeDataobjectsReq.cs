/*
 * Holds a subscription request made of a required application identifier and data object kind,
 * plus five optional settings: priority, filter, notify time, multiplicity and order. It supports
 * value comparison, copying, range validation, value-notation printing, and two wire forms:
 * bit-packed PER and XML-based XER. Each encoder writes components in declaration order, and its
 * decoder reads them back in that same order, so the two sides of a format must change together.
 * In PER, a leading five-bit presence map tells the decoder which optional components follow, and
 * EncodePer and DecodePer share its bit masks. Validate checks the same numeric ranges that
 * EncodePer checks when writing.
 */
using Lanviria;
using Lanviria.Asn1;
using Asn1 = Lanviria.Asn1;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.Serialization;

namespace ITS_Application.ITSldm
{
    /// <summary>
    /// These DataContract attributes drive .NET data contract serialization, which is separate from
    /// the PER and XER codecs below; only applicationId and dataObjectType are flagged as required
    /// there.
    /// </summary>
    [DataContract(Namespace = "ITSldm", Name = "SubscribeDataobjectsReq")]
	[Serializable]
	public class SubscribeDataobjectsReq : BaseType
	{

        /// <summary>
        /// Required component with no bit in the PER presence map, so both encoders write it
        /// unconditionally; Validate is where a null value is reported.
        /// </summary>
        [DataMember(Name = "applicationId", IsRequired = true)]
        public ITS_Application.ITSaid0v0.VarLengthNumber applicationId { get; set; }

        /// <summary>
        /// Held as an enum value, so it can never be null. Only cam and denm have names in the
        /// printer and the XER codec; other integer values take a different path in each of those
        /// methods.
        /// </summary>
        [DataMember(Name = "dataObjectType", IsRequired = true)]
        public DataObjectType dataObjectType { get; set; }

        /// <summary>
        /// Optional, and null means absent. The allowed range is 0 to 255, checked both in Validate
        /// and in EncodePer, which writes the value as a single octet.
        /// </summary>
        [DataMember(Name = "priority")]
        public int? priority { get; set; }

        /// <summary>
        /// Optional nested structure; when null, its PER presence bit 0x40 stays clear and no XER
        /// element is written for it.
        /// </summary>
        [DataMember(Name = "filter")]
        public Filter filter { get; set; }

        /// <summary>
        /// Optional; the allowed range is 0 to 4398046511103, which is 2^42 − 1, the largest value
        /// the 42-bit PER field in EncodePer can hold.
        /// </summary>
        [DataMember(Name = "notifyTime")]
        public long? notifyTime { get; set; }

        /// <summary>
        /// Optional, with the same 0 to 255 single-octet rule as priority.
        /// </summary>
        [DataMember(Name = "multiplicity")]
        public int? multiplicity { get; set; }

        /// <summary>
        /// Optional; compared and hashed element by element through the library's sequence-of
        /// helpers rather than through Order.Equals.
        /// </summary>
        [DataMember(Name = "order")]
        public Order order { get; set; }

		/// <summary>
		/// Equality is structural: the same runtime type and equal values component by component,
		/// where null equals only null.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}
			if (ReferenceEquals(this, right))
			{
				return true;
			}
			// Requires an exact type match, so an instance of a derived type never equals an
			// instance of this type, even with identical fields.
			if (GetType() != right.GetType())
			{
				return false;
			}
			SubscribeDataobjectsReq o = (SubscribeDataobjectsReq)right;

            // Reference components need this null guard before Equals is called; null on one side
            // and a value on the other counts as different.
            if (applicationId != null)
            {
                if (!applicationId.Equals(o.applicationId)) return false;
            }
            else
            {
                if (o.applicationId != null) return false;
            }
            // For the enum and nullable numeric fields, != already treats two nulls as equal and
            // null against a value as different, so these lines need no separate null branch.
            if (dataObjectType != o.dataObjectType) return false;
            if (priority != o.priority) return false;
            if (filter != null)
            {
                if (!filter.Equals(o.filter)) return false;
            }
            else
            {
                if (o.filter != null) return false;
            }
            if (notifyTime != o.notifyTime) return false;
            if (multiplicity != o.multiplicity) return false;
            if (order != null)
            {
                // Uses CompareSeqOf to match HashSeqOf in GetHashCode, so objects that compare
                // equal also hash alike.
                if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.order, o.order)) return false;
            }
            else
            {
                if (o.order != null) return false;
            }

            return true;
		}

		/// <summary>
		/// Starts from the runtime type's hash and XORs in the hash of each present component;
		/// absent components leave the hash unchanged. It uses the same components and helpers as
		/// Equals, which keeps the hash consistent with equality.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = GetType().GetHashCode();

            if (applicationId != null)
            {
                hash ^= applicationId.GetHashCode();
            }

            // Always mixed in, since the enum field cannot be null.
            hash ^= dataObjectType.GetHashCode();

            if (priority != null)
            {
                hash ^= priority.GetHashCode();
            }

            if (filter != null)
            {
                hash ^= filter.GetHashCode();
            }

            if (notifyTime != null)
            {
                hash ^= notifyTime.GetHashCode();
            }

            if (multiplicity != null)
            {
                hash ^= multiplicity.GetHashCode();
            }

            if (order != null)
            {
                // Mirrors the CompareSeqOf call in Equals, so two orders with equal elements give
                // the same contribution.
                hash ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(order);
            }

            return hash;
		}

		public override string GetAsn1TypeName()
		{
			return "SubscribeDataobjectsReq";
		}

        /// <summary>
        /// validates SubscribeDataobjectsReq
        /// </summary>
		public override void Validate()
		{
			// This outer try adds the message type name to any error after an inner try has
			// already added the field name, so a failure reports both levels.
			try
			{
                try
                {
                    // A missing applicationId is raised as a null-component error before the
                    // nested Validate is attempted.
                    if (applicationId == null)
                    {
                        throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                    }
                    applicationId.Validate();
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
                    throw;
                }

                // no validation routines for dataObjectType available 
                try
                {
                    // Null skips both checks because the field is optional. For example, -1 fails
                    // the lower bound and 256 fails the upper bound, while 0 and 255 pass.
                    if (priority != null)
                    {
                        if (priority.Value < 0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if (priority.Value > 255)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "priority.Value", "int", "priority", "UserPriority");
                    throw;
                }

                try
                {
                    // The nested structure is validated only when present.
                    if (filter != null)
                    {
                        filter.Validate();
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "filter", "ITSldm.Filter", "filter", "Filter");
                    throw;
                }

                try
                {
                    if (notifyTime != null)
                    {
                        if (notifyTime.Value < 0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        // The upper bound is 2^42 − 1: 4398046511103 passes, 4398046511104 fails.
                        if (notifyTime.Value > 4398046511103)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "notifyTime.Value", "long", "notifyTime", "TimestampIts");
                    throw;
                }

                try
                {
                    if (multiplicity != null)
                    {
                        if (multiplicity.Value < 0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                        if (multiplicity.Value > 255)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "multiplicity.Value", "int", "multiplicity", "Multiplicity");
                    throw;
                }

                try
                {
                    // order is validated only when set.
                    if (order != null)
                    {
                        order.Validate();
                    }
                }
                catch (Exception ex)
                {
                    Asn1Exception.AppendContext(ex, "order", "ITSldm.Order", "order", "Order");
                    throw;
                }
            }
			catch(Exception ex)
			{
				// At message level the field name is empty and the type name identifies the whole
				// request.
				Asn1Exception.AppendContext(ex, "", "SubscribeDataobjectsReq", null, "SubscribeDataobjectsReq");
				throw;
			}
		}

		public override object Copy()
		{
			// The enum and nullable value fields are copied by plain assignment. The reference
			// components go through CopyUtil.CopyType or Order.Copy, and a null order stays null
			// through the explicit check.
			return new SubscribeDataobjectsReq()
			{
			    applicationId = Asn1.Internal.CopyUtil.CopyType<ITS_Application.ITSaid0v0.VarLengthNumber>(this.applicationId), 
			    dataObjectType = this.dataObjectType, 
			    priority = this.priority, 
			    filter = Asn1.Internal.CopyUtil.CopyType<Filter>(this.filter), 
			    notifyTime = this.notifyTime, 
			    multiplicity = this.multiplicity, 
			    order = (this.order == null) ? null : (Order)this.order.Copy()
			};
		}

		/// <summary>
		/// Writes ASN.1 value notation inside BeginConstructedValue and EndConstructedValue.
		/// Components are separated by a comma and a line break; the two required ones are always
		/// written, and each optional one only when it is non-null.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
                {
                    ITS_Application.ITSaid0v0.VarLengthNumber val = this.applicationId;
		            prt.WriteLine();
					prt.Write("applicationId ");
                    // A null applicationId prints as a placeholder instead of throwing, so an
                    // object can be printed before it passes Validate.
                    if (val == null)
                    {
                        prt.Write("<<<NULL>>>");
                    }
                    else
                    {
                        prt.PrintContent(val);
                    }
                
				}
                prt.WriteLine(",");
				prt.Write("dataObjectType ");
				switch(this.dataObjectType)
				{
					case DataObjectType.cam: 
						prt.Write("cam");
						break;
					case DataObjectType.denm: 
						prt.Write("denm");
						break;
					// Values other than cam and denm print as their raw integer, whereas EncodeXer
					// throws for them.
					default: 
						prt.Write((int)this.dataObjectType); // unknown enumeration index
						break;
				}
                if (this.priority != null)
                {
                    prt.WriteLine(",");
                    prt.Write("priority ");
                    prt.Write((int)this.priority);
                
				}
                if (this.filter != null)
                {
                    prt.WriteLine(",");
                    prt.Write("filter ");
                    prt.PrintContent(this.filter);
                
				}
                if (this.notifyTime != null)
                {
                    prt.WriteLine(",");
                    prt.Write("notifyTime ");
                    // Only 0 and 1 get symbolic names. For example, 1 prints as
                    // oneMillisecAfterUTCStartOf2004, while 2 prints as the number 2.
                    if (this.notifyTime == 0)
                    prt.Write("utcStartOf2004");
                    else if (this.notifyTime == 1)
                    prt.Write("oneMillisecAfterUTCStartOf2004");
                    else
                    prt.Write((long)this.notifyTime);
                
				}
                if (this.multiplicity != null)
                {
                    prt.WriteLine(",");
                    prt.Write("multiplicity ");
                    prt.Write((int)this.multiplicity);
                
				}
                {
                    // order prints itself through its own PrintAsn1ValueNotation on the shared
                    // helper, so its output nests inside this value.
                    ITSldm.Order val = this.order;
                    if (val != null)
                    {
		            prt.WriteLine(",");
					prt.Write("order ");
                    val.PrintAsn1ValueNotation(prt);
                    }
                
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// If printing fails partway, the helper's indentation is reset before rethrowing.
				prt.ResetIndent();
				throw;
			}
		}


        /// <summary>
        /// encodes the object to the stream in PER format
        /// </summary>
        /// <param name="enc">encoder to which the encoded bits are to be output</param>
		protected override void EncodePer(Asn1.Internal.PerEncoder enc)
		{
			try
			{
                // encode optionality map
                byte[] opt = new byte[1];
                // Presence bits use the five most significant bits in declaration order: priority
                // 0x80, filter 0x40, notifyTime 0x20, multiplicity 0x10, order 0x08. For example,
                // with only priority and order set, opt[0] is 0x88 and the bits written are 10001.
                opt[0] |= (byte)((this.priority != null) ? 0x80 : 0x00);
                opt[0] |= (byte)((this.filter != null) ? 0x40 : 0x00);
                opt[0] |= (byte)((this.notifyTime != null) ? 0x20 : 0x00);
                opt[0] |= (byte)((this.multiplicity != null) ? 0x10 : 0x00);
                opt[0] |= (byte)((this.order != null) ? 0x08 : 0x00);

                // Only 5 bits leave the byte; DecodePer reads 5 bits and tests them with the same
                // masks, so the count and masks must change on both sides together.
                enc.Output.WriteBits(opt, 0, 5);

                // encode the component 'applicationId'
                try
                {
                    // Written without a presence check because the component is required.
                    enc.EncodeType(this.applicationId);
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
                    throw;
                }


                // encode enumerated 'dataObjectType'
                try
                {
                    // The root and extension tables are the same ones DecodePer uses, so both
                    // sides map the same enum integers to the same encoded indexes.
                    enc.EncodeEnumWithExtension((int)this.dataObjectType, _InternalMetadata.PerCodecMetaData.SortedEnum59, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum59);
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "dataObjectType", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
                    throw;
                }

                // encode optional 'priority'
                try
                {
                    if (this.priority != null)
                    {
                        // A value above 255 needs more than 8 bits (256 needs 9) and is rejected,
                        // as is any negative value; 255 fits in 8 bits and passes.
                        if (enc.BitCount((long)this.priority.Value) > 8 || this.priority.Value < 0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + ((int)this.priority).ToString());
                        }
                        // In the aligned variant the octet starts on a byte boundary. DecodePer
                        // skips padding under the same IsAligned condition, so both sides consume
                        // the same number of bits.
                        if (enc.IsAligned)
                        {
                            enc.Output.WritePadding();
                        }
                        enc.Output.Write8BitInt((int)this.priority);
                    
				}
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "priority.Value", "int", "priority", "UserPriority");
                    throw;
                }

                // encode optional 'filter'
                try
                {
                    if (this.filter != null)
                    {
                        enc.EncodeType(this.filter);
                    
				}
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "filter", "ITSldm.Filter", "filter", "Filter");
                    throw;
                }

                // encode optional 'notifyTime'
                try
                {
                    if (this.notifyTime != null)
                    {
                        // Rejects negatives and anything wider than 42 bits, matching Validate's
                        // bounds, before writing the value as a 42-bit constrained integer.
                        if (enc.BitCount((long)this.notifyTime.Value) > 42 || this.notifyTime.Value < 0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + ((long)this.notifyTime).ToString());
                        }
                        enc.EncodeConstrainedLongInteger((long)this.notifyTime.Value, 42);
                    
				}
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "notifyTime.Value", "long", "notifyTime", "TimestampIts");
                    throw;
                }

                // encode optional 'multiplicity'
                try
                {
                    if (this.multiplicity != null)
                    {
                        // Same octet rule and alignment handling as priority.
                        if (enc.BitCount((long)this.multiplicity.Value) > 8 || this.multiplicity.Value < 0)
                        {
                            throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + ((int)this.multiplicity).ToString());
                        }
                        if (enc.IsAligned)
                        {
                            enc.Output.WritePadding();
                        }
                        enc.Output.Write8BitInt((int)this.multiplicity);
                    
				}
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "multiplicity.Value", "int", "multiplicity", "Multiplicity");
                    throw;
                }

                // encode optional 'order'
                try
                {
                    if (this.order != null)
                    {
                        // order writes its own encoding straight into this encoder, and DecodePer
                        // reads it back the same way with val.DecodePer.
                        this.order.EncodePer(enc);
                    
				}
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "order", "ITSldm.Order", "order", "Order");
                    throw;
                }
			}
			catch(Exception ex)
			{

				// Adds message-level context on top of whatever a component handler added.
				Asn1Exception.AppendContext(ex, "", "SubscribeDataobjectsReq", null, "SubscribeDataobjectsReq");
				throw;
			}
		}


        /// <summary>
        /// decodes the object from the stream which is in PER format
        /// </summary>
        /// <param name="dec">stream containing the encoded bytes</param>
		protected override void DecodePer(Asn1.Internal.PerDecoder dec)
		{
			try
			{
                // decode optionality map
                byte[] opt = new byte[1];
                // Fills the top five bits of opt[0]; every optional component below is gated on
                // one of these masks, so this read must come first.
                dec.Input.ReadBits(opt, 5);

                // decode 'applicationId'
                try
                {
                    // A new instance is decoded and assigned only after DecodeType returns, so a
                    // failure leaves the previous field value untouched.
                    ITS_Application.ITSaid0v0.VarLengthNumber val = new ITS_Application.ITSaid0v0.VarLengthNumber();
                    dec.DecodeType(val);
                    this.applicationId = val;
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
                    throw;
                }

                // decode enumerated 'dataObjectType'
                try
                {
                    // Values not in the tables come back as the UnknownExtensionEnum59 entry and
                    // are cast to the enum, so the field can end up holding something other than
                    // cam or denm.
                    long enumValue = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum59, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum59, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum59);
                    this.dataObjectType = (DataObjectType)enumValue;
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "dataObjectType", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
                    throw;
                }

                // decode optional 'priority'
                try
                {
                    // The map bit decides presence. An absent component is set to null explicitly,
                    // so reusing an instance for a new decode does not keep an old value.
                    if ((opt[0] & 0x80) != 0)
                    {
                        if (dec.IsAligned)
                        {
                            dec.Input.SkipPadding();
                        }
                        // One octet is read, so the result is always between 0 and 255.
                        this.priority = (int)dec.Input.Read8BitInt();
                    }
                    else
                    {
                        this.priority = null;
                    }
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "priority", "int", "priority", "UserPriority");
                    throw;
                }

                // decode optional 'filter'
                try
                {
                    if ((opt[0] & 0x40) != 0)
                    {
                        ITSldm.Filter val = new ITSldm.Filter();
                        dec.DecodeType(val);
                        this.filter = val;
                    }
                    else
                    {
                        this.filter = null;
                    }
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "filter", "ITSldm.Filter", "filter", "Filter");
                    throw;
                }

                // decode optional 'notifyTime'
                try
                {
                    if ((opt[0] & 0x20) != 0)
                    {
                        // Width 42 and lower bound 0 mirror the EncodeConstrainedLongInteger call
                        // in EncodePer.
                        this.notifyTime = (long)dec.DecodeConstrainedLongInteger(42, (long)0);
                    }
                    else
                    {
                        this.notifyTime = null;
                    }
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "notifyTime", "long", "notifyTime", "TimestampIts");
                    throw;
                }

                // decode optional 'multiplicity'
                try
                {
                    if ((opt[0] & 0x10) != 0)
                    {
                        if (dec.IsAligned)
                        {
                            dec.Input.SkipPadding();
                        }
                        // Same padding rule and single-octet read as priority.
                        this.multiplicity = (int)dec.Input.Read8BitInt();
                    }
                    else
                    {
                        this.multiplicity = null;
                    }
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "multiplicity", "int", "multiplicity", "Multiplicity");
                    throw;
                }

                // decode optional 'order'
                try
                {
                    if ((opt[0] & 0x08) != 0)
                    {
                        ITSldm.Order val = new ITSldm.Order();
                        // order decodes itself in place through its own DecodePer and is assigned
                        // only on success.
                        val.DecodePer(dec);
                        this.order = val;
                    }
                    else
                    {
                        this.order = null;
                    }
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "order", "ITSldm.Order", "order", "Order");
                    throw;
                }
			}
			catch(Exception ex)
			{

				// Adds the message type name to any decoding failure after a component handler has
				// added the field name.
				Asn1Exception.AppendContext(ex, "", "SubscribeDataobjectsReq", null, "SubscribeDataobjectsReq");
				throw;
			}
		}


		/// <summary>
		/// When encodeContentOnly is true, the caller writes the surrounding element, so only the
		/// inner component elements are produced. Nested components such as filter and order are
		/// encoded this way inside their own field tags.
		/// </summary>
		protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
                // encode constructed 
                if (!encodeContentOnly)
                {
                    enc.StartTag("SubscribeDataobjectsReq");
                }

                // encode the component 'applicationId'
                try
                {
                    enc.StartTag("applicationId");
                    // The true flag makes the nested type write only its content, because the
                    // applicationId element around it is opened and closed here.
                    enc.EncodeType(this.applicationId, true);
                    enc.EndTag("applicationId");
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
                    throw;
                }

                // encode enumerated 'dataObjectType'
                try
                {
                    enc.StartTag("dataObjectType");
                    // Only cam and denm have XER names. Any other value, such as the
                    // unknown-extension value DecodePer or DecodeXer can produce, makes encoding
                    // fail with a not-enumerated error.
                    switch(this.dataObjectType)
                    {
                       case DataObjectType.cam: 
                          enc.EncodeEnumerated("cam", false);
                          break;
                       case DataObjectType.denm: 
                          enc.EncodeEnumerated("denm", false);
                          break;
                       default: 
                          throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._not_enumerated);
                    }
                    enc.EndTag("dataObjectType");
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "dataObjectType", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
                    throw;
                }


                // encode optional 'priority'
                if (this.priority != null)
                {
                    try
                    {
                        enc.StartTag("priority");
                        // Written as a plain integer; no range check is made here, unlike in
                        // EncodePer.
                        enc.EncodeInteger((long)this.priority.Value);
                        enc.EndTag("priority");
                    }
                    catch (Exception ex1)
                    {
                        Asn1.Asn1Exception.AppendContext(ex1, "priority.Value", "int", "priority", "UserPriority");
                        throw;
                    }
                }

                // encode optional 'filter'
                if (this.filter != null)
                {
                    try
                    {
                        enc.StartTag("filter");
                        enc.EncodeType(this.filter, true);
                        enc.EndTag("filter");
                    }
                    catch (Exception ex1)
                    {
                        Asn1.Asn1Exception.AppendContext(ex1, "filter", "ITSldm.Filter", "filter", "Filter");
                        throw;
                    }
                }

                // encode optional 'notifyTime'
                if (this.notifyTime != null)
                {
                    try
                    {
                        enc.StartTag("notifyTime");
                        // notifyTime is written as its number, without the symbolic names the
                        // value printer uses for 0 and 1.
                        enc.EncodeInteger((long)this.notifyTime.Value);
                        enc.EndTag("notifyTime");
                    }
                    catch (Exception ex1)
                    {
                        Asn1.Asn1Exception.AppendContext(ex1, "notifyTime.Value", "long", "notifyTime", "TimestampIts");
                        throw;
                    }
                }

                // encode optional 'multiplicity'
                if (this.multiplicity != null)
                {
                    try
                    {
                        enc.StartTag("multiplicity");
                        enc.EncodeInteger((long)this.multiplicity.Value);
                        enc.EndTag("multiplicity");
                    }
                    catch (Exception ex1)
                    {
                        Asn1.Asn1Exception.AppendContext(ex1, "multiplicity.Value", "int", "multiplicity", "Multiplicity");
                        throw;
                    }
                }

                // encode optional 'order'
                if (this.order != null)
                {
                    try
                    {
                        enc.StartTag("order");
                        // Content only, because the order element is opened and closed here.
                        this.order.EncodeXer(enc, true);
                        enc.EndTag("order");
                    }
                    catch (Exception ex1)
                    {
                        Asn1.Asn1Exception.AppendContext(ex1, "order", "ITSldm.Order", "order", "Order");
                        throw;
                    }
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("SubscribeDataobjectsReq");
                }
			}
			catch (Exception ex)
			{

				Asn1Exception.AppendContext(ex, "", "SubscribeDataobjectsReq", null, "SubscribeDataobjectsReq");
				throw;
			}
		}


		/// <summary>
		/// Reads component elements in declaration order. The two required elements must appear;
		/// each optional one is probed with HasStartTag and set to null when it is not next.
		/// </summary>
		protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
                // decode constructed
                if (!decodeContentOnly)
                {
                    dec.StartTag("SubscribeDataobjectsReq");
                }

                // decode 'applicationId'
                dec.StartTag("applicationId");
                try
                {
                    ITS_Application.ITSaid0v0.VarLengthNumber val = new ITS_Application.ITSaid0v0.VarLengthNumber();
                    dec.DecodeType(val, true);
                    this.applicationId = val;
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "applicationId", "ITSaid0v0.VarLengthNumber", "applicationId", "ITSaid");
                    throw;
                }
                dec.EndTag("applicationId");

                // decode enumerated 'dataObjectType'
                dec.StartTag("dataObjectType");
                try
                {
                    // The enumerator is read as a name from the dataObjectType element and mapped
                    // back to the enum below.
                    string stringValue = dec.EmptyTag();
                    switch (stringValue)
                    {
                        case "cam":
                            this.dataObjectType = DataObjectType.cam;
                            break;
                        case "denm":
                            this.dataObjectType = DataObjectType.denm;
                            break;
                        // An unrecognised name does not fail; it maps to the same
                        // unknown-extension value that PER decoding uses.
                        default:
                            this.dataObjectType = (DataObjectType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum59;
                            break;
                    }
                }
                catch (Exception ex1)
                {
                    Asn1.Asn1Exception.AppendContext(ex1, "dataObjectType", "ITSldm.DataObjectType", "dataObjectType", "DataObjectType");
                    throw;
                }
                dec.EndTag("dataObjectType");


                // decode optional 'priority'
                if (dec.HasStartTag("priority", false))
                {
                    try
                    {
                        // No range check is made while decoding XER; Validate applies the 0 to 255
                        // limit afterwards.
                        this.priority = (int)dec.DecodeInt();
                    }
                    catch (Exception ex1)
                    {
                        Asn1.Asn1Exception.AppendContext(ex1, "priority.Value", "int", "priority", "UserPriority");
                        throw;
                    }
                    dec.EndTag("priority");
                }
                else
                {
                    this.priority = null;
                }

                // decode optional 'filter'
                if (dec.HasStartTag("filter", false))
                {
                    try
                    {
                        ITSldm.Filter val = new ITSldm.Filter();
                        dec.DecodeType(val, true);
                        this.filter = val;
                    }
                    catch (Exception ex1)
                    {
                        Asn1.Asn1Exception.AppendContext(ex1, "filter", "ITSldm.Filter", "filter", "Filter");
                        throw;
                    }
                    dec.EndTag("filter");
                }
                else
                {
                    this.filter = null;
                }

                // decode optional 'notifyTime'
                if (dec.HasStartTag("notifyTime", false))
                {
                    try
                    {
                        // Read as a long with no 42-bit limit applied here; Validate enforces that
                        // limit.
                        this.notifyTime = (long)dec.DecodeLong();
                    }
                    catch (Exception ex1)
                    {
                        Asn1.Asn1Exception.AppendContext(ex1, "notifyTime.Value", "long", "notifyTime", "TimestampIts");
                        throw;
                    }
                    dec.EndTag("notifyTime");
                }
                else
                {
                    this.notifyTime = null;
                }

                // decode optional 'multiplicity'
                if (dec.HasStartTag("multiplicity", false))
                {
                    try
                    {
                        this.multiplicity = (int)dec.DecodeInt();
                    }
                    catch (Exception ex1)
                    {
                        Asn1.Asn1Exception.AppendContext(ex1, "multiplicity.Value", "int", "multiplicity", "Multiplicity");
                        throw;
                    }
                    dec.EndTag("multiplicity");
                }
                else
                {
                    this.multiplicity = null;
                }

                // decode optional 'order'
                if (dec.HasStartTag("order", false))
                {
                    try
                    {
                        ITSldm.Order val = new ITSldm.Order();
                        // order decodes content only, because this method consumes the order tags
                        // around it.
                        val.DecodeXer(dec, true);
                        this.order = val;
                    }
                    catch (Exception ex1)
                    {
                        Asn1.Asn1Exception.AppendContext(ex1, "order", "ITSldm.Order", "order", "Order");
                        throw;
                    }
                    dec.EndTag("order");
                }
                else
                {
                    this.order = null;
                }
                // Any element left after order is rejected, and its name is included in the error
                // message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                // The closing wrapper tag is consumed only when this call also consumed the
                // opening one.
                if (!decodeContentOnly)
                {
                    dec.EndTag("SubscribeDataobjectsReq");
                }
			}
			catch (Asn1Exception ex)
			{

				// Only Asn1Exception instances reach this handler, so other exception types
				// propagate without message-level context.
				Asn1Exception.AppendContext(ex, "", "SubscribeDataobjectsReq", null, "SubscribeDataobjectsReq");
				throw;
			}
		}

	}
}
