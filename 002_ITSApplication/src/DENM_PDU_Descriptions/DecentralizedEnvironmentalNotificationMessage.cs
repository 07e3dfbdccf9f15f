/*
 * Models a DENM message body with one required container, management, and three optional ones:
 * situation, location and alacarte. It converts that body between objects, PER bits, XER elements
 * and value notation. Every method visits members in the order management, situation, location,
 * alacarte, and each format's encoder and decoder rely on that order matching. An absent optional
 * member is null: Validate skips it, printing and XER leave it out, and PER records presence in a
 * three-bit preamble ahead of the members. Member-level catches add the member's name before an
 * outer catch adds this type's name.
 */
namespace ITS_Application.DENM_PDU_Descriptions
{ 
    using System;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;

    /// <summary />
    [global::System.Serializable, global::System.Runtime.Serialization.DataContract(Namespace="DENM-PDU-Descriptions", Name="DecentralizedEnvironmentalNotificationMessage")]
    public class DecentralizedEnvironmentalNotificationMessage : BaseType
    {
        /// <summary>
        /// Required: Validate throws when it is null, and both encoders write it without a presence
        /// check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="management", IsRequired=true)]
        public ManagementContainer management {
            get;
            set;
        }

        /// <summary>
        /// Optional; null means absent. In PER its presence is the preamble bit with mask 128, and
        /// in XER its element is omitted when null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="situation")]
        public SituationContainer situation {
            get;
            set;
        }

        /// <summary>
        /// Optional; null means absent, and its PER presence bit uses mask 64.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="location")]
        public LocationContainer location {
            get;
            set;
        }

        /// <summary>
        /// Optional; null means absent, and its PER presence bit uses mask 32.
        /// </summary>
        [global::System.Runtime.Serialization.DataMember(Name="alacarte")]
        public AlacarteContainer alacarte {
            get;
            set;
        }

        /// <summary>
        /// Returns false for null or a different runtime type. It then compares the four members in
        /// order with null-aware checks: both null matches, exactly one null does not, and
        /// otherwise the member's own Equals decides. The first mismatch ends the comparison.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
    	    if (this == right) return true;
    	    if (this.GetType() != right.GetType()) {return false;}
	        DecentralizedEnvironmentalNotificationMessage rightCast = right as DecentralizedEnvironmentalNotificationMessage;
            if ((object) this.management != null)
            {
                if (!this.management.Equals(rightCast.management)) return false;
            }
            else if (rightCast.management != null) return false;

            if ((object) this.situation != null)
            {
                if (!this.situation.Equals(rightCast.situation)) return false;
            }
            else if (rightCast.situation != null) return false;

            if ((object) this.location != null)
            {
                if (!this.location.Equals(rightCast.location)) return false;
            }
            else if (rightCast.location != null) return false;

            if ((object) this.alacarte != null)
            {
                if (!this.alacarte.Equals(rightCast.alacarte)) return false;
            }
            else if (rightCast.alacarte != null) return false;

            return true;
        }

        /// <summary>
        /// XORs the type's hash with the hash of each non-null member, so an absent optional
        /// container adds nothing. Equal values get equal hashes as long as the member hashes
        /// follow their Equals.
        /// </summary>
        public override int GetHashCode()
        {
    	    int hashCode = GetType().GetHashCode();

            if ((object) this.management != null)
            {
                hashCode ^= this.management.GetHashCode();
            }
            if ((object) this.situation != null)
            {
                hashCode ^= this.situation.GetHashCode();
            }
            if ((object) this.location != null)
            {
                hashCode ^= this.location.GetHashCode();
            }
            if ((object) this.alacarte != null)
            {
                hashCode ^= this.alacarte.GetHashCode();
            }
            return hashCode;
        }

        public override string GetAsn1TypeName()
        {
            return "DecentralizedEnvironmentalNotificationMessage";
        }

        /// <summary>
        /// Requires management and validates it; each optional container is validated only when
        /// present, so a null optional is never an error here. Members are checked in order, and
        /// the first failure stops the rest.
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // Thrown inside the member try so the null error also carries the management
                    // context.
                    if ((object) this.management == null)
                    {
                        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
                    }
                    this.management.Validate();
                }
                catch (Exception ex1)
                {
		            Asn1Exception.AppendContext(ex1, "management", "ManagementContainer", "management", "ManagementContainer", false);
                    throw;
                }

                try
                {
                    if ((object) this.situation != null)
                    {
                        this.situation.Validate();
                    }
                }
                catch (Exception ex2)
                {
		            Asn1Exception.AppendContext(ex2, "situation", "SituationContainer", "situation", "SituationContainer", false);
                    throw;
                }

                try
                {
                    if ((object) this.location != null)
                    {
                        this.location.Validate();
                    }
                }
                catch (Exception ex3)
                {
		            Asn1Exception.AppendContext(ex3, "location", "LocationContainer", "location", "LocationContainer", false);
                    throw;
                }

                try
                {
                    if ((object) this.alacarte != null)
                    {
                        this.alacarte.Validate();
                    }
                }
                catch (Exception ex4)
                {
		            Asn1Exception.AppendContext(ex4, "alacarte", "AlacarteContainer", "alacarte", "AlacarteContainer", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
		        // Outermost context layer, added after the member-level context from whichever
		        // inner catch ran.
		        Asn1Exception.AppendContext(ex, "", "DecentralizedEnvironmentalNotificationMessage", null, "DecentralizedEnvironmentalNotificationMessage", false);
                throw;
            }
        }

        /// <summary>
        /// Returns a new instance whose four members come from CopyUtil.CopyType applied to this
        /// instance's members.
        /// </summary>
        public override object Copy()
        {
            return new DecentralizedEnvironmentalNotificationMessage {
                management = CopyUtil.CopyType<ManagementContainer>(this.management),
                situation = CopyUtil.CopyType<SituationContainer>(this.situation),
                location = CopyUtil.CopyType<LocationContainer>(this.location),
                alacarte = CopyUtil.CopyType<AlacarteContainer>(this.alacarte)};
        }

        /// <summary>
        /// Management is always written, as &lt;&lt;&lt;NULL&gt;&gt;&gt; when unset, so an
        /// unvalidated value can still be printed. Each optional container is written only when
        /// present, preceded by a comma and line break. Because management always comes first,
        /// every comma follows a printed member. Example: with only location set, the output holds
        /// management and then location, and situation and alacarte do not appear.
        /// </summary>
        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                ManagementContainer managementValue = this.management;
                prt.WriteLine();
                prt.Write("management ");
                if ((object)managementValue == null)
                {
                    prt.Write("<<<NULL>>>");
                }
                else
                {
                    prt.PrintContent(managementValue);
                }
                SituationContainer situationValue = this.situation;
                if ((object)situationValue != null) 
                {
                    prt.WriteLine(",");
                    prt.Write("situation ");
                    prt.PrintContent(situationValue);
                }
                LocationContainer locationValue = this.location;
                if ((object)locationValue != null) 
                {
                    prt.WriteLine(",");
                    prt.Write("location ");
                    prt.PrintContent(locationValue);
                }
                AlacarteContainer alacarteValue = this.alacarte;
                if ((object)alacarteValue != null) 
                {
                    prt.WriteLine(",");
                    prt.Write("alacarte ");
                    prt.PrintContent(alacarteValue);
                }
                prt.EndConstructedValue();
            }
            catch
            {
                // Puts the indentation back before rethrowing, so a failure inside a nested
                // container does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// PER layout is the three-bit preamble, then management, then each present optional
        /// container in member order. An absent container takes no bits beyond its zero preamble
        /// bit.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                // Presence masks are 128 for situation, 64 for location and 32 for alacarte.
                // Example: with situation and alacarte set and location null, the byte is 128|32 =
                // 160, and its three highest bits are 1, 0, 1.
                byte[] preamble = new byte[1]{(byte)0};
                preamble[0] |= (byte) ((this.situation != null) ? 128 : 0);
		        preamble[0] |= (byte) ((this.location != null) ? 64 : 0);
		        preamble[0] |= (byte) ((this.alacarte != null) ? 32 : 0);
                // Three bits are written, one per optional member. DecodePer reads the same count
                // and tests the same masks, so adding or removing an optional member means
                // changing count and masks on both sides together.
                enc.Output.WriteBits(preamble, 0, 3);

                try
                {
                    enc.EncodeType(this.management);
                }
                catch (Exception ex1)
                {
		            Asn1Exception.AppendContext(ex1, "management", "ManagementContainer", "management", "ManagementContainer", false);
                    throw;
                }

                try
                {
                    // Uses the same null test that set the preamble bit, so the preamble and the
                    // encoded members always agree.
                    if ((object) this.situation != null) 
                    {
                        enc.EncodeType(this.situation);
                    }
                }
                catch (Exception ex2)
                {
		            Asn1Exception.AppendContext(ex2, "situation", "SituationContainer", "situation", "SituationContainer", false);
                    throw;
                }

                try
                {
                    if ((object) this.location != null) 
                    {
                        enc.EncodeType(this.location);
                    }
                }
                catch (Exception ex3)
                {
		            Asn1Exception.AppendContext(ex3, "location", "LocationContainer", "location", "LocationContainer", false);
                    throw;
                }

                try
                {
                    if ((object) this.alacarte != null) 
                    {
                        enc.EncodeType(this.alacarte);
                    }
                }
                catch (Exception ex4)
                {
		            Asn1Exception.AppendContext(ex4, "alacarte", "AlacarteContainer", "alacarte", "AlacarteContainer", false);
                    throw;
                }
            }
            catch (Exception ex)
            {
		        Asn1Exception.AppendContext(ex, "", "DecentralizedEnvironmentalNotificationMessage", null, "DecentralizedEnvironmentalNotificationMessage", false);
                throw;
            }
        }

        /// <summary>
        /// Reads the three-bit preamble, then management, then each optional container whose
        /// preamble bit is set, in the order EncodePer wrote them. Each decoded member goes into a
        /// fresh object and is assigned only after its decode returns.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
                // Starts at zero; the masks below test the bit positions EncodePer set.
                byte[] preamble = new byte[1];
                dec.Input.ReadBits(preamble, 3);

                try
                 {
                    ManagementContainer managementTmp = new ManagementContainer();
                    dec.DecodeType(managementTmp);
                    this.management = managementTmp;
                }
                catch (Exception ex1)
                {
                    Asn1Exception.AppendContext(ex1, "management", "ManagementContainer", "management", "ManagementContainer", false);
                    throw;
                }
                // Example: a preamble byte of 160 decodes situation, skips location and decodes
                // alacarte, with nothing read for the skipped member.
                if ((preamble[0] & 128) != 0)
                {
                    try
                    {
                        SituationContainer situationTmp = new SituationContainer();
                        dec.DecodeType(situationTmp);
                        this.situation = situationTmp;
                    }
                    catch (Exception ex2)
                    {
                        Asn1Exception.AppendContext(ex2, "situation", "SituationContainer", "situation", "SituationContainer", false);
                        throw;
                    }
                }
                else
                {
                    // Cleared explicitly so that decoding into a reused instance does not keep a
                    // container from an earlier value.
                    this.situation = null;
                }
                if ((preamble[0] & 64) != 0)
                {
                    try
                    {
                        LocationContainer locationTmp = new LocationContainer();
                        dec.DecodeType(locationTmp);
                        this.location = locationTmp;
                    }
                    catch (Exception ex3)
                    {
                        Asn1Exception.AppendContext(ex3, "location", "LocationContainer", "location", "LocationContainer", false);
                        throw;
                    }
                }
                else
                {
                    this.location = null;
                }
                if ((preamble[0] & 32) != 0)
                {
                    try
                    {
                        AlacarteContainer alacarteTmp = new AlacarteContainer();
                        dec.DecodeType(alacarteTmp);
                        this.alacarte = alacarteTmp;
                    }
                    catch (Exception ex4)
                    {
                        Asn1Exception.AppendContext(ex4, "alacarte", "AlacarteContainer", "alacarte", "AlacarteContainer", false);
                        throw;
                    }
                }
                else
                {
                    this.alacarte = null;
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DecentralizedEnvironmentalNotificationMessage", null, "DecentralizedEnvironmentalNotificationMessage", false);
                throw;
            }
        }

        /// <summary>
        /// Writes the management element every time and each optional container's element only when
        /// present, in member order. encodeContentOnly leaves out the outer element, for a caller
        /// that writes it itself. Members are encoded with content-only set because their element
        /// is opened here.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("DecentralizedEnvironmentalNotificationMessage");
                }

                try
                {
                    enc.StartTag("management");
                    enc.EncodeType(this.management, true);
                    enc.EndTag("management");
                }
                catch (Exception ex1)
                {
                    Asn1Exception.AppendContext(ex1, "management", "ManagementContainer", "management", "ManagementContainer", false);
                    throw;
                }

                // An absent container produces no element at all rather than an empty one, which
                // is what DecodeXer's HasStartTag probe expects.
                if ((object) this.situation != null) 
                {
                    try
                    {
                        enc.StartTag("situation");
                        enc.EncodeType(this.situation, true);
                        enc.EndTag("situation");
                    }
                    catch (Exception ex2)
                    {
                        Asn1Exception.AppendContext(ex2, "situation", "SituationContainer", "situation", "SituationContainer", false);
                        throw;
                    }
                }
                if ((object) this.location != null) 
                {
                    try
                    {
                        enc.StartTag("location");
                        enc.EncodeType(this.location, true);
                        enc.EndTag("location");
                    }
                    catch (Exception ex3)
                    {
                        Asn1Exception.AppendContext(ex3, "location", "LocationContainer", "location", "LocationContainer", false);
                        throw;
                    }
                }
                if ((object) this.alacarte != null) 
                {
                    try
                    {
                        enc.StartTag("alacarte");
                        enc.EncodeType(this.alacarte, true);
                        enc.EndTag("alacarte");
                    }
                    catch (Exception ex4)
                    {
                        Asn1Exception.AppendContext(ex4, "alacarte", "AlacarteContainer", "alacarte", "AlacarteContainer", false);
                        throw;
                    }
                }

                if (!encodeContentOnly)
                {
                    enc.EndTag("DecentralizedEnvironmentalNotificationMessage");
                }
            }
            catch (Exception ex)
            {
                Asn1Exception.AppendContext(ex, "", "DecentralizedEnvironmentalNotificationMessage", null, "DecentralizedEnvironmentalNotificationMessage", false);
                throw;
            }
        }

        /// <summary>
        /// Reads elements in the fixed order that EncodeXer writes them. Management must be
        /// present. Each optional element is probed with HasStartTag, and on a match only EndTag
        /// follows, so the matched start tag counts as already opened.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("DecentralizedEnvironmentalNotificationMessage");
                }

                // Opened outside the member try, so a missing management element reports only the
                // outer type context.
                dec.StartTag("management");
                try
                {
                    ManagementContainer managementTmp = new ManagementContainer();
                    dec.DecodeType(managementTmp, true);
                    this.management = managementTmp;
                }
                catch (Exception ex1)
                {
                    Asn1Exception.AppendContext(ex1, "management", "ManagementContainer", "management", "ManagementContainer", false);
                    throw;
                }
                dec.EndTag("management");

                // Example: with situation absent and location present, this probe fails, situation
                // becomes null, and decoding goes on to the location probe.
                if (dec.HasStartTag("situation", false))
                {
                    try
                    {
                        SituationContainer situationTmp = new SituationContainer();
                        dec.DecodeType(situationTmp, true);
                        this.situation = situationTmp;
                    }
                    catch (Exception ex2)
                    {
                        Asn1Exception.AppendContext(ex2, "situation", "SituationContainer", "situation", "SituationContainer", false);
                        throw;
                    }
                    dec.EndTag("situation");
                }
                else
                {
                    // Reset to null when the element is absent, so a reused instance keeps no
                    // stale container.
                    this.situation = null;
                }
                if (dec.HasStartTag("location", false))
                {
                    try
                    {
                        LocationContainer locationTmp = new LocationContainer();
                        dec.DecodeType(locationTmp, true);
                        this.location = locationTmp;
                    }
                    catch (Exception ex3)
                    {
                        Asn1Exception.AppendContext(ex3, "location", "LocationContainer", "location", "LocationContainer", false);
                        throw;
                    }
                    dec.EndTag("location");
                }
                else
                {
                    this.location = null;
                }
                if (dec.HasStartTag("alacarte", false))
                {
                    try
                    {
                        AlacarteContainer alacarteTmp = new AlacarteContainer();
                        dec.DecodeType(alacarteTmp, true);
                        this.alacarte = alacarteTmp;
                    }
                    catch (Exception ex4)
                    {
                        Asn1Exception.AppendContext(ex4, "alacarte", "AlacarteContainer", "alacarte", "AlacarteContainer", false);
                        throw;
                    }
                    dec.EndTag("alacarte");
                }
                else
                {
                    this.alacarte = null;
                }

                // Any element still left after the last optional probe is rejected, and its name
                // is added to the message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field,
                                                ": '" + dec.StartTag() + "'");
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("DecentralizedEnvironmentalNotificationMessage");
                }
            }
            catch (Asn1Exception ex)
            {
                // Only Asn1Exception receives this outer type context; other exception types pass
                // through without it.
                Asn1Exception.AppendContext(ex, "", "DecentralizedEnvironmentalNotificationMessage", null, "DecentralizedEnvironmentalNotificationMessage", false);
                throw;
            }
        }
    }
}
