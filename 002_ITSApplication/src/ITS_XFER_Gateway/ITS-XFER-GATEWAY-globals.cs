/*
 * Defines two message types for the ITS-XFER-Gateway schema. ItsXferGps is a choice that holds
 * exactly one of `get`, `set` or `trace`. ItsXferGpsData is a record with four required doubles
 * and two optional integers. Both types override BaseType/BasePdu hooks for equality, hashing,
 * validation, copying, value-notation printing, PER encoding and XER encoding. The library calls
 * these hooks, and for each type the encoder and decoder must read and write fields in the same
 * order. Each failure is passed to Asn1Exception.AppendContext once per nesting level and then
 * rethrown unchanged, so an error deep in a field carries both the field name and the enclosing
 * type name.
 */
#region Do not modify this region
#pragma warning disable 108, 162, 219, 414, 1591

using Lanviria.Asn1;
using System;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.XPath;
using Newtonsoft.Json.Linq;
using Asn1 = Lanviria.Asn1;
using Internal = Lanviria.Asn1.Internal;

#endregion


namespace ITS_Application.ITS_XFER_Gateway
{
    /// <summary>
    /// A choice type whose state is the pair `_id` and `_contained`. The property setters, Clear
    /// and the decoders (which go through the setters) are the only code that changes that pair.
    /// Reading an alternative that is not selected returns null instead of throwing, so check
    /// Selected to tell "not chosen" apart from "chosen but null".
    /// </summary>
    [Serializable]
    [DataContract(Namespace=@"ITS-XFER-Gateway", Name="ItsXferGps")]
    public class ItsXferGps : BaseType
    {
        /// <summary>
        /// EncodePer writes these values minus one as a 2-bit index, and DecodePer adds one back:
        /// getChosen is 0, setChosen is 1, traceChosen is 2. Unselected has no wire form. Validate,
        /// Copy and EncodeXer throw a bad-choice error when they meet it.
        /// </summary>
        public enum Id
        {
            Unselected = 0,
            getChosen = 1,
            setChosen = 2,
            traceChosen = 3
        }

        /// <summary>
        /// Starts as Unselected, so a newly constructed instance is not valid until one of the
        /// three setters runs.
        /// </summary>
        ItsXferGps.Id _id = ItsXferGps.Id.Unselected;

        /// <summary>
        /// One slot shared by all three alternatives. The getters read it with `as`, and each
        /// setter writes it together with `_id`, so the stored value's type always matches the
        /// selected alternative.
        /// </summary>
        object _contained = null;

        /// <summary>
        /// Read-only view of `_id`. The switches in Validate, Copy, PrintAsn1ValueNotation and
        /// EncodePer/EncodeXer branch on it.
        /// </summary>
        public ItsXferGps.Id Selected
        {
            get
            {
                return _id;
            }
        }
        
        /// <summary>
        /// With EmitDefaultValue=false, data-contract serialization leaves out the two unselected
        /// alternatives, because their getters return null. Only the chosen member appears in the
        /// output.
        /// </summary>
        [DataMember(Name="get", EmitDefaultValue=false)]
        public string get
        {
            // Returns null when another alternative is selected, even though `_contained` may hold
            // a string for `trace`. The id check keeps `trace` text from being read back as `get`.
            get
            {
                if (_id == ItsXferGps.Id.getChosen)
                {
                    return _contained as string;
                }

                return null;
            }
            // Assigning null still marks get as chosen. Validate then rejects it with a
            // null-component error.
            set
            {
                _contained = value;
                _id = ItsXferGps.Id.getChosen;
            }
        }
        
        /// <summary>
        /// Holds an ItsXferGpsPosition. Copy, Validate and the codecs delegate to that object's own
        /// methods instead of treating it as a plain string.
        /// </summary>
        [DataMember(Name="set", EmitDefaultValue=false)]
        public ItsXferGpsPosition set
        {
            get
            {
                if (_id == ItsXferGps.Id.setChosen)
                {
                    return _contained as ItsXferGpsPosition;
                }

                return null;
            }
            // Assigning here discards whatever alternative was held before. For example, setting
            // `set` after `trace` leaves only `set`, and `trace` then reads as null.
            set
            {
                _contained = value;
                _id = ItsXferGps.Id.setChosen;
            }
        }
        
        /// <summary>
        /// Has the same string type and the same validation metadata (S0) as `get`. Only `_id`
        /// tells the two apart, both on the wire and in Equals.
        /// </summary>
        [DataMember(Name="trace", EmitDefaultValue=false)]
        public string trace
        {
            get
            {
                if (_id == ItsXferGps.Id.traceChosen)
                {
                    return _contained as string;
                }

                return null;
            }
            // Like the `get` setter, a null value still selects `trace`; Validate later reports it
            // as a null component.
            set
            {
                _contained = value;
                _id = ItsXferGps.Id.traceChosen;
            }
        }
        
        /// <summary>
        /// Returns the instance to the Unselected state of a new object. Until an alternative is
        /// set again, Validate, Copy and EncodeXer throw bad-choice.
        /// </summary>
        public void Clear()
        {
            _id = ItsXferGps.Id.Unselected;
            _contained = null;
        }

        /// <summary>
        /// Two instances are equal only when their runtime types match exactly, they select the
        /// same alternative, and their held values are equal by the held type's own Equals.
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

            // Requiring an exact runtime type match means an instance of a derived class never
            // equals a plain ItsXferGps. It also guarantees that the `as` cast below is non-null.
            if (this.GetType() != right.GetType())
            {
                return false;
            }

            var asnRight = right as ItsXferGps;
            {
                // The ids are compared first. A `get` and a `trace` holding the same text are
                // therefore unequal.
                if (this._id != asnRight._id) 
                {
                    return false;
                }
                
                // The static comparison treats two null values, including two Unselected
                // instances, as equal and a single null as unequal.
                if (!object.Equals(_contained, asnRight._contained))
                {
                    return false;
                }
            }

            return true;
        }

        public override int GetHashCode()
        {
            // A null _contained, as in an Unselected instance, adds nothing to the hash.
            return this.GetType().GetHashCode() ^
                   _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
        }
        
        public override String GetAsn1TypeName()
        {
            return "ItsXferGps";
        }

        /// <summary>
        /// Checks only the selected alternative. Both strings must be non-null and pass
        /// ValidateKMCString with metadata S0; `set` must be non-null and pass its own Validate.
        /// Each inner catch tags the error with the field, and the outer catch adds the type. For
        /// example, `trace` set to null fails with a null-component error carrying "trace" and then
        /// "ItsXferGps".
        /// </summary>
        public override void Validate()
        {
            try
            {
                switch ( Selected )
                {
                    case ItsXferGps.Id.getChosen:
                    {
                        try
                        {
                            // The explicit null check comes first so that a null string produces
                            // the null-component error instead of whatever ValidateKMCString would
                            // do with null.
                            if (null == this.get)
                            {
                                throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            Internal.Validator.ValidateKMCString(this.get, _InternalMetadata.CommonMetaData.S0);
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "get", "string", "get", "IA5String");
                            throw ;
                        }
                        break;
                    }

                   case ItsXferGps.Id.setChosen:
                    {
                        try
                        {
                            if (null == this.set)
                            {
                                throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            // Validation recurses into the nested object. Any exception it throws
                            // receives "set" context here and "ItsXferGps" context in the outer
                            // catch.
                            this.set.Validate();
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "set", "ItsXferGpsPosition", "set", "ItsXferGpsPosition");
                            throw ;
                        }
                        break;
                    }

                   case ItsXferGps.Id.traceChosen:
                    {
                        try
                        {
                            if (null == this.trace)
                            {
                                throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            Internal.Validator.ValidateKMCString(this.trace, _InternalMetadata.CommonMetaData.S0);
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "trace", "string", "trace", "IA5String");
                            throw ;
                        }
                        break;
                    }

                   // Reached for Unselected, or for an Id value cast from an integer outside the
                   // declared members.
                   default:
                        throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch(Exception e_prettified)
            {
                // The empty first argument marks this as type-level context rather than a named
                // field. It is added after any field context from the inner catches.
                Asn1.Asn1Exception.AppendContext(e_prettified, "", "ItsXferGps", null, "ItsXferGps");
                throw ;
            }
        }

        /// <summary>
        /// Builds a new instance through the same setters, so the copy has the same Selected value.
        /// Strings are shared, since they are immutable. `set` goes through CopyUtil.CopyType
        /// instead of being assigned by reference. Copying an Unselected instance throws bad-choice
        /// instead of returning an empty copy.
        /// </summary>
        public override object Copy() 
        {
            var src = this;
            ItsXferGps dst = new ItsXferGps();
    
            switch ( src.Selected )
            {
                case ItsXferGps.Id.getChosen:
                {
                    dst.get = src.get;
                    break;
                }
                case ItsXferGps.Id.setChosen:
                {
                    dst.set = Internal.CopyUtil.CopyType<ItsXferGpsPosition>(src.set);
                    break;
                }
                case ItsXferGps.Id.traceChosen:
                {
                    dst.trace = src.trace;
                    break;
                }
                default:
                    throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
    
            return dst;
        }


        /// <summary>
        /// Writes "name : value" for the selected alternative. Unlike Validate, it prints a null
        /// alternative as a `&lt;&lt;&lt;NULL&gt;&gt;&gt;` marker instead of throwing. An
        /// Unselected instance prints a placeholder, so an invalid object can still be displayed.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                ItsXferGps.Id id = this.Selected;

                switch (id)
                {
                    case ItsXferGps.Id.traceChosen:
                    {
                        prt.Write("trace : ");
                        if ( null == this.trace )
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else 
                        {
                            prt.PrintString(this.trace);
                        }

                        break;
                    }

                    case ItsXferGps.Id.setChosen:
                    {
                        // The getter is read once into a local so that the null test and
                        // PrintContent use the same reference.
                        ItsXferGpsPosition val_set = this.set;
                        prt.Write("set : ");
                        if ( null == val_set )
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else 
                        {
                            // PrintContent hands the nested object to the helper, which prints it
                            // with its own PrintAsn1ValueNotation.
                            prt.PrintContent(val_set);
                        }

                        break;
                    }

                    case ItsXferGps.Id.getChosen:
                    {
                        prt.Write("get : ");
                        if ( null == this.get )
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else 
                        {
                            prt.PrintString(this.get);
                        }

                        break;
                    }

                    default:
                    {
                        prt.Write ("<unknown choice>");
                        break;
                    }
                }
            }
            catch (Exception)
            {
                // If printing fails partway, the helper's indentation is reset before the
                // exception leaves, so the helper's later output does not keep the failed value's
                // nesting.
                prt.ResetIndent();
                throw;
            }
        }

        /// <summary>
        /// Writes the 2-bit choice index, then the content of the chosen alternative. For `set`
        /// (value 2) the index is 1, written as bits 01, followed by the nested type's encoding.
        /// This method does not test for null alternatives itself; run Validate first to get the
        /// null-component error.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
                // The index must come before the content, because DecodePer reads it first to
                // decide how to read what follows.
                enc.Output.Write2BitInt((int)this.Selected - 1);
                
                switch ( this.Selected )
                {
                    case ItsXferGps.Id.getChosen:
                    {
                        try
                        {
                            enc.EncodeKMCString(this.get, _InternalMetadata.CommonMetaData.S0);
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "get", "string", "get", "IA5String");
                            throw ;
                        }

                        break;
                    }

                    case ItsXferGps.Id.setChosen:
                    {
                        try
                        {
                            ItsXferGpsPosition val_set = this.set;
                            // Encoding is delegated to the nested type through the encoder, so its
                            // bits follow the index directly with nothing between them.
                            enc.EncodeType(val_set);
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "set", "ItsXferGpsPosition", "set", "ItsXferGpsPosition");
                            throw ;
                        }

                        break;
                    }

                    case ItsXferGps.Id.traceChosen:
                    {
                        try
                        {
                            enc.EncodeKMCString(this.trace, _InternalMetadata.CommonMetaData.S0);
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "trace", "string", "trace", "IA5String");
                            throw ;
                        }

                        break;
                    }

                    default:
                        throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch(Exception e_prettified)
            {
                Asn1.Asn1Exception.AppendContext(e_prettified, "", "ItsXferGps", null, "ItsXferGps");
                throw ;
            }
        }

        /// <summary>
        /// Reverses EncodePer. It reads two bits, adds one to get the Id, and decodes that
        /// alternative through its setter. Index bits 11 give 3, which becomes Id 4; no case
        /// matches, so an invalid-encoding bad-choice error is thrown. An error here is an encoding
        /// error, unlike the data error thrown by the encoder.
        /// </summary>
        protected override void DecodePer(Internal.PerDecoder dec)
        {
            try
            {
                // The read-and-add-one must stay in step with the minus one in EncodePer. Changing
                // the Id numbering shifts every alternative on the wire.
                switch ( (ItsXferGps.Id)(1 + dec.Input.Read2BitInt()) )
                {
                    case ItsXferGps.Id.getChosen:
                    {
                        try
                        {
                            this.get = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "get", "string", "get", "IA5String");
                            throw ;
                        }

                        break;
                    }

                    case ItsXferGps.Id.setChosen:
                    {
                        try
                        {
                            // The new position is decoded fully before it is assigned. If decoding
                            // throws, this instance keeps whatever alternative it held before.
                            ItsXferGpsPosition val_set = new ItsXferGpsPosition();
                            dec.DecodeType(val_set);
                            this.set = val_set;
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "set", "ItsXferGpsPosition", "set", "ItsXferGpsPosition");
                            throw ;
                        }

                        break;
                    }

                    case ItsXferGps.Id.traceChosen:
                    {
                        try
                        {
                            this.trace = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "trace", "string", "trace", "IA5String");
                            throw ;
                        }

                        break;
                    }

                    default:
                        throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch(Exception e_prettified)
            {
                Asn1.Asn1Exception.AppendContext(e_prettified, "", "ItsXferGps", null, "ItsXferGps");
                throw ;
            }
        }

        /// <summary>
        /// Unless encodeContentOnly is true, output is wrapped in an ItsXferGps element. Inside it
        /// goes one child element named after the selected alternative. When a parent encodes this
        /// type as content of its own element, it passes true so the wrapper is skipped.
        /// </summary>
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("ItsXferGps");
                }

                switch ( Selected )
                {
                    case ItsXferGps.Id.getChosen:
                    {
                        try
                        {
                            enc.StartTag("get");
                            enc.EncodeString(this.get);
                            enc.EndTag("get");
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "get", "string", "get", "IA5String");
                            throw ;
                        }
                        break;
                    }

                    case ItsXferGps.Id.setChosen:
                    {
                        try
                        {
                            ItsXferGpsPosition val_set = this.set;
                            enc.StartTag("set");
                            // Passing true makes the nested type write only its fields inside the
                            // `set` element, without adding its own type-named wrapper.
                            enc.EncodeType(val_set, true);
                            enc.EndTag("set");
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "set", "ItsXferGpsPosition", "set", "ItsXferGpsPosition");
                            throw ;
                        }
                        break;
                    }

                    case ItsXferGps.Id.traceChosen:
                    {
                        try
                        {
                            enc.StartTag("trace");
                            enc.EncodeString(this.trace);
                            enc.EndTag("trace");
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "trace", "string", "trace", "IA5String");
                            throw ;
                        }
                        break;
                    }

                    default:
                        throw new Asn1InvalidDataException(Asn1.Internal.ExceptionDescriptor._bad_choice);
                }

                // The wrapper is closed only when it was opened above, so start and end tags stay
                // balanced in both modes.
                if(!encodeContentOnly)
                {
                    enc.EndTag("ItsXferGps");
                }
            }
            catch(Exception e_prettified)
            {
                Asn1.Asn1Exception.AppendContext(e_prettified, "", "ItsXferGps", null, "ItsXferGps");
                throw ;
            }
        }

        /// <summary>
        /// Reads the next child element's name and selects the alternative it names. A name other
        /// than `get`, `set` or `trace` raises an unknown-field error that quotes the tag. The same
        /// name is then used to close the child element.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ItsXferGps");
                }

                // With no argument, StartTag accepts whatever element comes next and returns its
                // name, which drives the switch below.
                string content_tag = dec.StartTag();
                switch (content_tag)
                {
                    case "get":
                    {
                        try
                        {
                            this.get = dec.DecodeString();
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "get", "string", "get", "IA5String");
                            throw ;
                        }
                        break;
                    }
                    case "set":
                    {
                        try
                        {
                            ItsXferGpsPosition val_set = new ItsXferGpsPosition();
                            // The nested type decodes in content-only mode because the `set`
                            // element opened above already encloses its fields.
                            dec.DecodeType(val_set, true);
                            this.set = val_set;
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "set", "ItsXferGpsPosition", "set", "ItsXferGpsPosition");
                            throw ;
                        }
                        break;
                    }
                    case "trace":
                    {
                        try
                        {
                            this.trace = dec.DecodeString();
                        }
                        catch(Exception e_prettified)
                        {
                            Asn1.Asn1Exception.AppendContext(e_prettified, "trace", "string", "trace", "IA5String");
                            throw ;
                        }
                        break;
                    }
                    default:
                        throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + content_tag + "'");
                }

                // Closes the child element by the name actually read. That name is always one of
                // the three matched cases, since any other name has already thrown.
                dec.EndTag(content_tag);

                if (!decodeContentOnly)
                {
                    dec.EndTag("ItsXferGps");
                }
            }
            catch(Asn1.Asn1Exception e_prettified)
            {
                // Only Asn1Exception is caught here. Any other exception type leaves this method
                // without the ItsXferGps context that the other methods add.
                Asn1.Asn1Exception.AppendContext(e_prettified, "", "ItsXferGps", null, "ItsXferGps");
                throw ;
            }
        }
    }

    /// <summary>
    /// A flat record with four required double fields and two optional integer fields; a null
    /// optional field means absent in every codec. Validate checks ranges. The encoders do not call
    /// Validate, and they check only what their wire formats need.
    /// </summary>
    [Serializable]
    [DataContract(Namespace=@"ITS-XFER-Gateway", Name="ItsXferGpsData")]
    public class ItsXferGpsData : BasePdu
    {
        /// <summary>
        /// Names for two speed values. The `speed` property is a plain int, not this enum;
        /// PrintAsn1ValueNotation uses these names when speed is 0 or 1 and prints any other value
        /// as a number.
        /// </summary>
        [Serializable]
        [DataContract(Namespace=@"ITS-XFER-Gateway", Name="speedNumbers")]
        public enum speedNumbers
        {
            [EnumMember(Value = @"standstill")] standstill = 0,
            [EnumMember(Value = @"oneMeterPerSec")] oneMeterPerSec = 1,
        }
    
        /// <summary>
        /// IsRequired=true makes data-contract deserialization fail when `lat` is missing. Validate
        /// separately requires a value from -180.0 to 180.0 inclusive.
        /// </summary>
        [DataMember(Name="lat", IsRequired=true)]
        public double lat { get; set; }
        
        /// <summary>
        /// Has the same inclusive range check as `lat` in Validate, and the same required flag for
        /// data-contract input.
        /// </summary>
        [DataMember(Name="lon", IsRequired=true)]
        public double lon { get; set; }
        
        /// <summary>
        /// No range check is applied. It is encoded as a double in both PER and XER, in the same
        /// position after lon.
        /// </summary>
        [DataMember(Name="ts", IsRequired=true)]
        public double ts { get; set; }
        
        [DataMember(Name="alt", IsRequired=true)]
        public double alt { get; set; }
        
        /// <summary>
        /// Optional: null means absent. Validate allows 0 to 3601 inclusive. PER encoding also
        /// rejects negative values and values whose bit count is over 12.
        /// </summary>
        [DataMember(Name="head")]
        public int? head { get; set; }
        
        /// <summary>
        /// Optional: null means absent. PER writes it as an unconstrained integer, so no width
        /// limit applies there.
        /// </summary>
        [DataMember(Name="speed")]
        public int? speed { get; set; }
        
        /// <summary>
        /// The doubles are compared with Double.Equals, so two NaN values count as equal, unlike
        /// with `==`. The optional fields are equal when both are absent, or when both are present
        /// with the same value.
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
            
            if (this.GetType() != right.GetType())
            {
                return false;
            }
            
            var asnRight = right as ItsXferGpsData;
            {
                if (!this.lat.Equals(asnRight.lat))
                {
                    return false;
                }
                if (!this.lon.Equals(asnRight.lon))
                {
                    return false;
                }
                if (!this.ts.Equals(asnRight.ts))
                {
                    return false;
                }
                if (!this.alt.Equals(asnRight.alt))
                {
                    return false;
                }
                // A present value is compared with the lifted `!=`, so a present value never
                // equals an absent one. The else branch catches the case where only the right side
                // is present.
                if (this.head.HasValue)
                {
                    if (this.head != asnRight.head)
                    {
                        return false;
                    }
                }
                else if (asnRight.head.HasValue)
                {
                    return false;
                }
                if (this.speed.HasValue)
                {
                    if (this.speed != asnRight.speed)
                    {
                        return false;
                    }
                }
                else if (asnRight.speed.HasValue)
                {
                    return false;
                }
            }
            
            return true;
        }
    
        /// <summary>
        /// XOR of the type hash with each field's hash. Absent optional fields are skipped. This
        /// stays consistent with Equals, because equal instances have the same fields present with
        /// equal values.
        /// </summary>
        public override int GetHashCode()
        {
            int hashcode = this.GetType().GetHashCode();
            hashcode ^= this.lat.GetHashCode();
            hashcode ^= this.lon.GetHashCode();
            hashcode ^= this.ts.GetHashCode();
            hashcode ^= this.alt.GetHashCode();
            if (this.head.HasValue)
            {
                hashcode ^= this.head.GetHashCode();
            }
            if (this.speed.HasValue)
            {
                hashcode ^= this.speed.GetHashCode();
            }
            return hashcode;
        }
        
        public override String GetAsn1TypeName()
        {
            return "ItsXferGpsData";
        }
        
        /// <summary>
        /// Checks lat and lon against [-180.0, 180.0] and a present head against [0, 3601], all
        /// inclusive. For example, lat 180.0 passes and 180.5 fails. ts and alt have no range check
        /// here. Each field's catch adds its context before the outer catch adds "ItsXferGpsData".
        /// </summary>
        public override void Validate()
        {
            try
            {
                try
                {
                    // The two bounds are tested separately, but both throw the same value-range
                    // constraint error.
                    if (this.lat < -180.0)
                    {
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.lat > 180.0)
                    {
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "lat", "double", "lat", "LatLongValue");
                    throw ;
                }
                
                try
                {
                    if (this.lon < -180.0)
                    {
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                    if (this.lon > 180.0)
                    {
                        throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                    }
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "lon", "double", "lon", "LatLongValue");
                    throw ;
                }
                
                try
                {
                    // An absent head skips the range check entirely; only a present value has to
                    // lie in [0, 3601].
                    if (this.head.HasValue)
                    {
                        if (this.head.Value < 0)
                        {
                            throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                        }
                        if (this.head.Value > 3601)
                        {
                            throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange);
                        }
                    }
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "head.Value", "int", "head", "HeadingValue");
                    throw ;
                }
                
                try
                {
                    if (this.speed.HasValue)
                    {
                    }
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "speed.Value", "int", "speed", "INTEGER");
                    throw ;
                }
            }
            catch(Exception e_prettified)
            {
                Asn1.Asn1Exception.AppendContext(e_prettified, "", "ItsXferGpsData", null, "ItsXferGpsData");
                throw ;
            }
        }
        
        /// <summary>
        /// Every field is a double or a nullable int, so this memberwise initializer produces a
        /// fully independent copy with the same optional fields present.
        /// </summary>
        public override object Copy() 
        {
            var src = this;
            return new ItsXferGpsData {lat = src.lat, lon = src.lon, ts = src.ts, alt = src.alt, head = src.head, speed = src.speed};
        }
        
        
        /// <summary>
        /// Prints the required fields in declaration order, then each present optional field. A
        /// comma is written before each optional field rather than after alt, so the last field
        /// printed has no trailing comma. head values 0, 900, 1800, 2700 and 3601 print by the
        /// names in the switch below; any other value prints as a number.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                
                prt.Write("lat ");
                prt.PrintDouble(this.lat);                prt.WriteLine(",");
                prt.Write("lon ");
                prt.PrintDouble(this.lon);                prt.WriteLine(",");
                prt.Write("ts ");
                prt.PrintDouble(this.ts);                prt.WriteLine(",");
                prt.Write("alt ");
                // The head block begins on the same line as the alt print. The `,` line break for
                // alt is written only when head or speed follows.
                prt.PrintDouble(this.alt);                if (this.head.HasValue) 
                {
                    prt.WriteLine(",");
                    prt.Write("head ");
                    switch ( head.Value )
                    {
                        case 0:
                        {
                            prt.Write("wgs84North");
                            break;
                        }
                        case 900:
                        {
                            prt.Write("wgs84East");
                            break;
                        }
                        case 1800:
                        {
                            prt.Write("wgs84South");
                            break;
                        }
                        case 2700:
                        {
                            prt.Write("wgs84West");
                            break;
                        }
                        case 3601:
                        {
                            prt.Write("unavailable");
                            break;
                        }
                        default:
                            prt.Write(head.Value);
                            break;
                    }                
                }
                // This block is independent of the head block: speed can be printed with or
                // without head.
                if (this.speed.HasValue) 
                {
                    prt.WriteLine(",");
                    prt.Write("speed ");
                    switch ( speed.Value )
                    {
                        case 0:
                        {
                            prt.Write("standstill");
                            break;
                        }
                        case 1:
                        {
                            prt.Write("oneMeterPerSec");
                            break;
                        }
                        default:
                            prt.Write(speed.Value);
                            break;
                    }                
                }
                
                // The helper closes the value that BeginConstructedValue opened at the start. The
                // catch resets indentation if an exception happens between the two.
                prt.EndConstructedValue();
            }
            catch (Exception)
            {
                prt.ResetIndent();
                throw;
            }
        }
    
        /// <summary>
        /// Writes a 2-bit presence preamble, then lat, lon, ts and alt as doubles, then head in 12
        /// bits if present, then speed as an unconstrained integer if present. For example, head
        /// present and speed absent gives preamble byte 0x80, so bits 10 are written. DecodePer
        /// relies on exactly this order and these masks.
        /// </summary>
        protected override void EncodePer(Internal.PerEncoder enc)
        {
            try
            {
                /* write preamble */
                byte[] preamble = new byte[1];
                
                // Bit 0x80 is the first preamble bit and flags head. Bit 0x40 is the second and
                // flags speed. DecodePer tests the same masks.
                preamble[0] |= (byte)(head.HasValue ? 0x80 : 0);
                preamble[0] |= (byte)(speed.HasValue ? 0x40 : 0);
                
                // Only the top 2 bits of the byte are written; the other 6 bits of the preamble
                // take no space in the output.
                enc.Output.WriteBits(preamble, 0, 2);
                
                try
                {
                    enc.EncodeDouble(this.lat);                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "lat", "double", "lat", "LatLongValue");
                    throw ;
                }
                
                try
                {
                    enc.EncodeDouble(this.lon);                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "lon", "double", "lon", "LatLongValue");
                    throw ;
                }
                
                try
                {
                    enc.EncodeDouble(this.ts);                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "ts", "double", "ts", "REAL");
                    throw ;
                }
                
                try
                {
                    enc.EncodeDouble(this.alt);                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "alt", "double", "alt", "REAL");
                    throw ;
                }
                
                try
                {
                    if (this.head.HasValue)
                    {
                        // Rejects negative values and any value whose bit count exceeds the 12-bit
                        // field. The largest value Validate accepts, 3601, is below 4096, so every
                        // validated head fits.
                        if (enc.BitCount(this.head.Value) > 12 || this.head.Value < 0)
                        {
                            throw new Asn1ConstraintException(Internal.ExceptionDescriptor._valueRange, ", value = " + this.head.Value.ToString());
                        }
                        // The width 12 must match the DecodeConstrainedInteger(12, 0) call in
                        // DecodePer, which reads the same number of bits with a lower bound of 0.
                        enc.EncodeConstrainedInteger(this.head.Value, 12);
                    }
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "head.Value", "int", "head", "HeadingValue");
                    throw ;
                }
                
                try
                {
                    if (this.speed.HasValue)
                    {
                        // An unconstrained integer is used because speed has no declared range. A
                        // value of any int size is accepted here.
                        enc.EncodeUnconstrainedInteger(this.speed.Value);
                    }
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "speed.Value", "int", "speed", "INTEGER");
                    throw ;
                }
            }
            catch(Exception e_prettified)
            {
                Asn1.Asn1Exception.AppendContext(e_prettified, "", "ItsXferGpsData", null, "ItsXferGpsData");
                throw ;
            }
        }
        
        /// <summary>
        /// Reads the 2 preamble bits into the top of a one-byte buffer, as the masks tested below
        /// imply. It then reads fields in exactly EncodePer's order: four doubles, then head and
        /// speed only if their presence bits are set.
        /// </summary>
        protected override void DecodePer(Internal.PerDecoder dec)
    	{
            try
            {
                /* read preamble */
                byte[] preamble = new byte[1];
                // The preamble must be read before any field, because it alone tells whether head
                // and speed follow the doubles.
                dec.Input.ReadBits(preamble, 2);
                
                try
                {
                    this.lat = dec.DecodeDouble();
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "lat", "double", "lat", "LatLongValue");
                    throw ;
                }
                
                try
                {
                    this.lon = dec.DecodeDouble();
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "lon", "double", "lon", "LatLongValue");
                    throw ;
                }
                
                try
                {
                    this.ts = dec.DecodeDouble();
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "ts", "double", "ts", "REAL");
                    throw ;
                }
                
                try
                {
                    this.alt = dec.DecodeDouble();
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "alt", "double", "alt", "REAL");
                    throw ;
                }
                
                // Same mask as EncodePer uses for head. If either side changes, the two must stay
                // matched, or every message with head becomes misread.
                if ((preamble[0] & 0x80) != 0)
                {
                    try
                    {
                        this.head = dec.DecodeConstrainedInteger(12, 0);
                    }
                    catch(Exception e_prettified)
                    {
                        Asn1.Asn1Exception.AppendContext(e_prettified, "head", "int", "head", "HeadingValue");
                        throw ;
                    }
                }
                else
                {
                    // Absent fields are explicitly reset to null, so decoding into a reused
                    // instance does not leave head or speed from an earlier message.
                    this.head = null;
                }
                
                if ((preamble[0] & 0x40) != 0)
                {
                    try
                    {
                        this.speed = dec.DecodeUnconstrainedInteger();
                    }
                    catch(Exception e_prettified)
                    {
                        Asn1.Asn1Exception.AppendContext(e_prettified, "speed", "int", "speed", "INTEGER");
                        throw ;
                    }
                }
                else
                {
                    this.speed = null;
                }
            }
            catch(Exception e_prettified)
            {
                Asn1.Asn1Exception.AppendContext(e_prettified, "", "ItsXferGpsData", null, "ItsXferGpsData");
                throw ;
            }
        }

        /// <summary>
        /// Writes lat, lon, ts and alt as child elements, always in that order. head and speed
        /// elements appear only when present. As in ItsXferGps, the ItsXferGpsData wrapper is
        /// skipped when the caller requests content only.
        /// </summary>
        protected override void EncodeXer(Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("ItsXferGpsData");
                }
                
                try
                {
                    enc.StartTag("lat");
                    enc.EncodeDouble(this.lat);
                    enc.EndTag("lat");
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "lat", "double", "lat", "LatLongValue");
                    throw ;
                }
                
                try
                {
                    enc.StartTag("lon");
                    enc.EncodeDouble(this.lon);
                    enc.EndTag("lon");
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "lon", "double", "lon", "LatLongValue");
                    throw ;
                }
                
                try
                {
                    enc.StartTag("ts");
                    enc.EncodeDouble(this.ts);
                    enc.EndTag("ts");
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "ts", "double", "ts", "REAL");
                    throw ;
                }
                
                try
                {
                    enc.StartTag("alt");
                    enc.EncodeDouble(this.alt);
                    enc.EndTag("alt");
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "alt", "double", "alt", "REAL");
                    throw ;
                }
                
                // An absent optional field produces no element at all. DecodeXer reads a missing
                // element back as null.
                if (this.head.HasValue)
                {
                    try
                    {
                        enc.StartTag("head");
                        enc.EncodeInteger(this.head.Value);
                        enc.EndTag("head");
                    }
                    catch(Exception e_prettified)
                    {
                        Asn1.Asn1Exception.AppendContext(e_prettified, "head.Value", "int", "head", "HeadingValue");
                        throw ;
                    }
                }
                if (this.speed.HasValue)
                {
                    try
                    {
                        enc.StartTag("speed");
                        enc.EncodeInteger(this.speed.Value);
                        enc.EndTag("speed");
                    }
                    catch(Exception e_prettified)
                    {
                        Asn1.Asn1Exception.AppendContext(e_prettified, "speed.Value", "int", "speed", "INTEGER");
                        throw ;
                    }
                }
                if(!encodeContentOnly)
                {
                    enc.EndTag("ItsXferGpsData");
                }
            }
            catch(Exception e_prettified)
            {
                Asn1.Asn1Exception.AppendContext(e_prettified, "", "ItsXferGpsData", null, "ItsXferGpsData");
                throw ;
            }
        }

        /// <summary>
        /// Expects the four required elements in the fixed order lat, lon, ts, alt, each opened and
        /// closed by name. head and speed are probed in that order. Any remaining child element
        /// raises an unknown-field error that names it.
        /// </summary>
        protected override void DecodeXer(Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ItsXferGpsData");
                }
                
                // StartTag with a name expects that element next, so the required fields must
                // arrive in the same order EncodeXer writes them.
                dec.StartTag("lat");                
                try
                {
                    this.lat = dec.DecodeDouble();
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "lat", "double", "lat", "LatLongValue");
                    throw ;
                }
                dec.EndTag("lat");
                
                dec.StartTag("lon");                
                try
                {
                    this.lon = dec.DecodeDouble();
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "lon", "double", "lon", "LatLongValue");
                    throw ;
                }
                dec.EndTag("lon");
                
                dec.StartTag("ts");                
                try
                {
                    this.ts = dec.DecodeDouble();
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "ts", "double", "ts", "REAL");
                    throw ;
                }
                dec.EndTag("ts");
                
                dec.StartTag("alt");                
                try
                {
                    this.alt = dec.DecodeDouble();
                }
                catch(Exception e_prettified)
                {
                    Asn1.Asn1Exception.AppendContext(e_prettified, "alt", "double", "alt", "REAL");
                    throw ;
                }
                dec.EndTag("alt");
                
                // When head is the next element, it is read as an int and closed. Otherwise head
                // becomes null so a reused instance does not keep an old value.
                if (dec.HasStartTag("head", false))
                {
                    try
                    {
                        this.head = dec.DecodeInt();    
                    }
                    catch(Exception e_prettified)
                    {
                        Asn1.Asn1Exception.AppendContext(e_prettified, "head.Value", "int", "head", "HeadingValue");
                        throw ;
                    }
                    dec.EndTag("head");
                }
                else
                {
                    this.head = null;                    
                }
                // speed is probed only after head. For example, input with speed before head reads
                // speed here, then fails at the leftover check with unknown field 'head'.
                if (dec.HasStartTag("speed", false))
                {
                    try
                    {
                        this.speed = dec.DecodeInt();    
                    }
                    catch(Exception e_prettified)
                    {
                        Asn1.Asn1Exception.AppendContext(e_prettified, "speed.Value", "int", "speed", "INTEGER");
                        throw ;
                    }
                    dec.EndTag("speed");
                }
                else
                {
                    this.speed = null;                    
                }
                
                // Any element not consumed above is an error. StartTag() is called only to fetch
                // that element's name for the message.
                if (dec.HasMoreItems())
                {
                    throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                }
                
                if (!decodeContentOnly)
                {
                    dec.EndTag("ItsXferGpsData");
                }
            }
            catch(Asn1.Asn1Exception e_prettified)
            {
                // Only Asn1Exception is caught here. Other exception types leave this method
                // without the ItsXferGpsData context that the other methods add.
                Asn1.Asn1Exception.AppendContext(e_prettified, "", "ItsXferGpsData", null, "ItsXferGpsData");
                throw ;
            }
        }
    }
}
#pragma warning restore 108, 162, 219, 414, 1591
