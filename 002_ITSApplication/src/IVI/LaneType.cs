/*
 * Holds one ASN.1 integer lane-type code and handles its validation, value-notation printing, PER
 * and XER coding, equality and copying. Value is a plain int, so any number can be stored in it.
 * Validate enforces the range 0..31, and EncodePer repeats that check before writing, but the
 * decoders assign what they read without checking it. Each codec method appends the field and type
 * names to any exception and rethrows it, so callers can see where in the structure a failure
 * arose. The nested Values enum names codes 0..19, so codes 20..31 pass the range check but have
 * no name.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
    [System.Serializable]
    [DataContract(Name = "LaneType", Namespace = "IVI")]
    public class LaneType : Lanviria.Asn1.BasePdu
    {
        [DataMember(IsRequired = true)]
        public int Value { get; set; }
    
        /// <summary>
        /// Equal only to another object of exactly this runtime type that holds the same Value. The
        /// reference test is a shortcut. The GetType test excludes subclasses, so the cast below
        /// cannot return null.
        /// </summary>
        public override bool Equals(System.Object right)
        {
            if (right == null)
            {
                return false;
            }
            if (this == right)
            {
                return true;
            }
            if (GetType() != right.GetType())
            {
                return false;
            }
	    var tmp = right as LaneType;
	    
	    if (Value != tmp.Value)
	    {
    	    return false;
	    }
            return true;
        }
    
    
        /// <summary>
        /// XOR of the type's hash and Value's hash, so any two instances that Equals accepts always
        /// hash alike.
        /// </summary>
        public override int GetHashCode()
        {
    	    return GetType().GetHashCode()
    	        ^Value.GetHashCode();
        }
    
        public override string GetAsn1TypeName()
        {
            return "LaneType";
        }


        /// <summary>
        /// Any Value outside 0..31 raises an Asn1ConstraintException. The catch adds field and type
        /// context, then rethrows with the original stack kept.
        /// </summary>
        public override void Validate()
        {
            try
            {
	            if (Value < 0)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
	            if (Value > 31)
                {
                throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                }
        }
            catch (System.Exception ex)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(ex, "Value", "LaneType", null, "LaneType");
                throw;
            }
        }
        
        /// <summary>
        /// Value is an int, so the new instance shares no state with this one.
        /// </summary>
        public override System.Object Copy()
        {
            return new LaneType() 
            { 
                Value = Value, 
            };
        }


        /// <summary>
        /// Symbolic names for codes 0..19. The Value property is an int and does not use this enum.
        /// </summary>
        [System.Serializable]
        [DataContract(Name = "Values", Namespace = "IVI")]
        public enum Values
        {
            [EnumMember(Value = "traffic")]
            traffic = 0,
            [EnumMember(Value = "through")]
            through = 1,
            [EnumMember(Value = "reversible")]
            reversible = 2,
            [EnumMember(Value = "acceleration")]
            acceleration = 3,
            [EnumMember(Value = "deceleration")]
            deceleration = 4,
            [EnumMember(Value = "leftHandTurning")]
            leftHandTurning = 5,
            [EnumMember(Value = "rightHandTurning")]
            rightHandTurning = 6,
            [EnumMember(Value = "dedicatedVehicle")]
            dedicatedVehicle = 7,
            [EnumMember(Value = "bus")]
            bus = 8,
            [EnumMember(Value = "taxi")]
            taxi = 9,
            [EnumMember(Value = "hov")]
            hov = 10,
            [EnumMember(Value = "hot")]
            hot = 11,
            [EnumMember(Value = "pedestrian")]
            pedestrian = 12,
            [EnumMember(Value = "bikeLane")]
            bikeLane = 13,
            [EnumMember(Value = "median")]
            median = 14,
            [EnumMember(Value = "striping")]
            striping = 15,
            [EnumMember(Value = "trackedVehicle")]
            trackedVehicle = 16,
            [EnumMember(Value = "parking")]
            parking = 17,
            [EnumMember(Value = "emergency")]
            emergency = 18,
            [EnumMember(Value = "verge")]
            verge = 19,
        }


        /// <summary>
        /// Writes the symbolic name for codes 0..19 and the bare number for anything else, so 12
        /// prints as pedestrian and 25 prints as 25. On failure the printer's indentation is reset
        /// before the exception is rethrown.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) 
        {
            try
            {
	            switch (Value)
	            {
	                case 0: prt.Write("traffic"); break;
	                case 1: prt.Write("through"); break;
	                case 2: prt.Write("reversible"); break;
	                case 3: prt.Write("acceleration"); break;
	                case 4: prt.Write("deceleration"); break;
	                case 5: prt.Write("leftHandTurning"); break;
	                case 6: prt.Write("rightHandTurning"); break;
	                case 7: prt.Write("dedicatedVehicle"); break;
	                case 8: prt.Write("bus"); break;
	                case 9: prt.Write("taxi"); break;
	                case 10: prt.Write("hov"); break;
	                case 11: prt.Write("hot"); break;
	                case 12: prt.Write("pedestrian"); break;
	                case 13: prt.Write("bikeLane"); break;
	                case 14: prt.Write("median"); break;
	                case 15: prt.Write("striping"); break;
	                case 16: prt.Write("trackedVehicle"); break;
	                case 17: prt.Write("parking"); break;
	                case 18: prt.Write("emergency"); break;
	                case 19: prt.Write("verge"); break;
                default: prt.Write(Value); break;
            }
        }
            catch (System.Exception) 
            {
                prt.ResetIndent();
                throw;
            }
        }


        /// <summary>
        /// Value goes out as a fixed 5-bit field with no offset, because the range starts at 0; for
        /// example, 13 is written as the number 13 in 5 bits. Negative values, and values whose
        /// BitCount exceeds 5, are rejected first, so the written field stays within 0..31 even if
        /// Validate was never called.
        /// </summary>
        protected override void EncodePer(PerEncoder enc)
        {
            try
            {
                if ((enc.BitCount(Value) > 5 || Value < 0))
                {
                throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + Value);
            }
	            enc.Output.Write5BitInt(Value);

            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "LaneType", null, "LaneType");
                throw;
            }

        }


        /// <summary>
        /// Reads the same 5 bits that EncodePer writes, so the result always falls in 0..31,
        /// although it may be one of the unnamed codes 20..31.
        /// </summary>
        protected override void DecodePer(PerDecoder dec)
        {
            try
            {
	            Value = dec.Input.Read5BitInt();
	        }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "LaneType", null, "LaneType");
                throw;
            }

        }


        /// <summary>
        /// Writes Value as an XML integer. When encodeContentOnly is true, the LaneType tags are
        /// left out and only the number is written.
        /// </summary>
        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if (!encodeContentOnly)
                {
                    enc.StartTag("LaneType");
                }
                
	            enc.EncodeInteger(Value);

            
                if (!encodeContentOnly)
                {
                    enc.EndTag("LaneType");
                }
            }
            catch (System.Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "LaneType", null, "LaneType");
                throw;
            }
        }


        /// <summary>
        /// Mirrors EncodeXer: the LaneType tags are consumed only when decodeContentOnly is false.
        /// The decoded integer is assigned with no range check.
        /// </summary>
        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {  
                    dec.StartTag("LaneType");
                }
                
	            Value = dec.DecodeInt();

            
                if (!decodeContentOnly)
                {
                    dec.EndTag("LaneType");
                }
            }
            catch (Asn1Exception ex)
            {
                Asn1Exception.AppendContext(ex, "Value", "LaneType", null, "LaneType");
                throw;
            }

        }
    }
}
