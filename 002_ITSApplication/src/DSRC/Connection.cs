/*
 * A serializable ASN.1 SEQUENCE value with one required lane field and four optional fields: a
 * nested intersection reference and three integers limited to 0..255. Equals and GetHashCode
 * compare field by field, where a null field matches only another null. Validate, the PER and XER
 * encoders and decoders, and the value-notation printer all handle the fields in the same fixed
 * declaration order. The PER decoder relies on that order and on a 4-bit presence map written
 * before the fields. Failures are rethrown after AppendContext adds the field and type names,
 * first at field level and then at Connection level, so an error reports a path.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;

namespace ITS_Application.DSRC
{
	/// <summary>
	/// Data-contract names come from these attributes rather than from the C# names. The class
	/// overrides the BaseType members that the Lanviria runtime uses for validation, copying,
	/// printing and encoding.
	/// </summary>
	[System.Serializable()]
	[DataContract(Name="Connection", Namespace="DSRC")]
	public class Connection : Lanviria.Asn1.BaseType
	{
		/// <summary>
		/// Required in every form: data contracts mark it IsRequired, Validate throws when it is
		/// null, and PER and XER write it with no presence flag.
		/// </summary>
		[DataMember(Name="connectingLane", IsRequired=true)]
		public ConnectingLane connectingLane { get; set; }

		/// <summary>
		/// Optional, and null means absent. In PER its presence is flagged by bit 0x80 of the
		/// bitmap.
		/// </summary>
		[DataMember(Name="remoteIntersection")]
		public IntersectionReferenceID remoteIntersection { get; set; }

		/// <summary>
		/// Optional SignalGroupID in the range 0..255. Validate and EncodePer enforce the range,
		/// and PER flags its presence with bit 0x40.
		/// </summary>
		[DataMember(Name="signalGroup")]
		public System.Nullable<System.Int32> signalGroup { get; set; }

		/// <summary>
		/// Optional RestrictionClassID in the range 0..255, flagged in PER by bit 0x20.
		/// </summary>
		[DataMember(Name="userClass")]
		public System.Nullable<System.Int32> userClass { get; set; }

		/// <summary>
		/// Optional LaneConnectionID in the range 0..255, flagged in PER by bit 0x10.
		/// </summary>
		[DataMember(Name="connectionID")]
		public System.Nullable<System.Int32> connectionID { get; set; }

		#region IEquatable implementation

		/// <summary>
		/// Value equality. The object is first checked against null and its own reference, then its
		/// exact runtime type, then each field in order, returning false on the first mismatch.
		/// </summary>
		override public bool Equals(object right)
		{
			if (right == null)
				return false;

			if ((Object)this == (Object)right)
				return true;

			// The runtime type must match exactly, so an instance of a derived class never equals
			// a plain Connection.
			if (GetType() != right.GetType())
				return false;

		    Connection casted_right = (Connection)right;
			// A field that is null here requires null on the other side. Two nulls count as equal
			// for that field, and a non-null field defers to the nested type's own Equals.
			if (connectingLane != null) {
				if (!((Object) connectingLane).Equals(casted_right.connectingLane))
					return false;
			}
			else
			if (casted_right.connectingLane != null)
	        	return false;
			if (remoteIntersection != null) {
				if (!((Object) remoteIntersection).Equals(casted_right.remoteIntersection))
					return false;
			}
			else
			if (casted_right.remoteIntersection != null)
	        	return false;
			if (signalGroup != null) {
				// Lifted == on Nullable<int> is true only when both sides hold the same value.
				// This side is known to have a value, so an absent value on the other side fails.
				if (!(this.signalGroup == casted_right.signalGroup))
					return false;
			}
			else
			if (casted_right.signalGroup != null)
	        	return false;
			if (userClass != null) {
				if (!(this.userClass == casted_right.userClass))
					return false;
			}
			else
			if (casted_right.userClass != null)
	        	return false;
			if (connectionID != null) {
				if (!(this.connectionID == casted_right.connectionID))
					return false;
			}
			else
			if (casted_right.connectionID != null)
	        	return false;

			return true;
		}

		/// <summary>
		/// Starts from the type's hash and XORs in the hash of each non-null field. Objects that
		/// Equals accepts have the same type and field values, so they get the same hash. XOR can
		/// cancel values: signalGroup 5 with userClass 5 adds 5^5 = 0, the same as both being
		/// absent.
		/// </summary>
		override public int GetHashCode()
		{
			unchecked
			{
				int hash = GetType().GetHashCode();
			if (connectingLane != null)
				hash ^= ((Object) connectingLane).GetHashCode();
			if (remoteIntersection != null)
				hash ^= ((Object) remoteIntersection).GetHashCode();
			if (signalGroup != null)
				hash ^= signalGroup.GetHashCode();
			if (userClass != null)
				hash ^= userClass.GetHashCode();
			if (connectionID != null)
				hash ^= connectionID.GetHashCode();

				return hash;
			}
		}

		/// <summary>
		/// Name this SEQUENCE reports to the runtime, which may use it in messages and notation.
		/// </summary>
		public override string GetAsn1TypeName() {
			return "Connection";
		}

		/// <summary>
		/// Each field check runs in its own try so the field name is added before the outer catch
		/// adds Connection. The bare throw keeps the original exception and stack. Absent optional
		/// fields are skipped.
		/// </summary>
		public override void Validate() {
			try {
				try {
					// A missing required lane raises an invalid-data error here instead of a null
					// dereference on the next line.
					if (this.connectingLane == null) {
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					// Nested validation delegates to the lane type's own rules.
					this.connectingLane.Validate();
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "connectingLane", "DSRC.ConnectingLane", "connectingLane", "ConnectingLane", false);
					throw;
				}
				try {
					// remoteIntersection is validated only when present.
					if (this.remoteIntersection != null) {
						this.remoteIntersection.Validate();
					}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "remoteIntersection", "IntersectionReferenceID", "remoteIntersection", "IntersectionReferenceID", false);
					throw;
				}
				try {
				if (this.signalGroup != null) {
					// Bounds are inclusive: -1 fails this check, 256 fails the next one, and 0 and
					// 255 both pass.
					if (this.signalGroup.Value < (int)0)
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					if (this.signalGroup.Value > (int)255)
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "signalGroup.Value", "int", "signalGroup", "SignalGroupID", false);
					throw;
				}
				try {
				if (this.userClass != null) {
					if (this.userClass.Value < (int)0)
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					if (this.userClass.Value > (int)255)
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "userClass.Value", "int", "userClass", "RestrictionClassID", false);
					throw;
				}
				try {
				if (this.connectionID != null) {
					if (this.connectionID.Value < (int)0)
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					if (this.connectionID.Value > (int)255)
						throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "connectionID.Value", "int", "connectionID", "LaneConnectionID", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "Connection", null, "Connection", false);
				throw;
			}
		}

		/// <summary>
		/// Builds a new instance. CopyUtil.CopyType produces the two nested objects. The
		/// Nullable&lt;int&gt; fields are value types, so assigning them copies their values. The
		/// result is returned as Object, so callers cast it.
		/// </summary>
		public override Object Copy() {
			var result = new Connection();
			result.connectingLane = Lanviria.Asn1.Internal.CopyUtil.CopyType<ConnectingLane> (this.connectingLane);
			result.remoteIntersection = Lanviria.Asn1.Internal.CopyUtil.CopyType<IntersectionReferenceID> (this.remoteIntersection);
			result.signalGroup = this.signalGroup;
			result.userClass = this.userClass;
			result.connectionID = this.connectionID;
			return result;

		}
		#endregion

		#region ASN.1 Value notation

		/// <summary>
		/// The required lane comes first with no leading comma. Each present optional field is
		/// preceded by a comma and a newline, so commas appear only between items that are printed.
		/// A null lane prints a marker instead of throwing.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
			try {
				prt.BeginConstructedValue();
				var fieldVal_connectingLane = this.connectingLane;
				prt.WriteLine();
				prt.Write("connectingLane ");
				if (fieldVal_connectingLane == null) {
					prt.Write("<<<NULL>>>");
				}
				else {
					prt.PrintContent((Lanviria.Asn1.BaseType)fieldVal_connectingLane);
				}
				var fieldVal_remoteIntersection = this.remoteIntersection;
				if (fieldVal_remoteIntersection != null) {
					prt.WriteLine(",");
					prt.Write("remoteIntersection ");
					prt.PrintContent((Lanviria.Asn1.BaseType)fieldVal_remoteIntersection);
				}
				var fieldVal_signalGroup = this.signalGroup;
				if (fieldVal_signalGroup != null) {
					prt.WriteLine(",");
					prt.Write("signalGroup ");
					prt.Write(fieldVal_signalGroup.Value);
				}
				var fieldVal_userClass = this.userClass;
				if (fieldVal_userClass != null) {
					prt.WriteLine(",");
					prt.Write("userClass ");
					prt.Write(fieldVal_userClass.Value);
				}
				var fieldVal_connectionID = this.connectionID;
				if (fieldVal_connectionID != null) {
					prt.WriteLine(",");
					prt.Write("connectionID ");
					prt.Write(fieldVal_connectionID.Value);
				}
				prt.EndConstructedValue();
			}
			catch(Exception) {
				// Resetting the indent on failure stops a half-printed nested value from leaving
				// the helper indented for later output.
				prt.ResetIndent();
				throw;
			}
		}
		#endregion

		#region Encode/Decode

		/// <summary>
		/// Writes the presence map, then the fields in declaration order. Example: with
		/// remoteIntersection and userClass present, the byte is 0x80|0x20 = 0xA0 and its top four
		/// bits 1010 are written. The required connectingLane has no flag.
		/// </summary>
		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
			try {
				//encode bitmaps
				byte[] Connection_bitmaps = new byte[1];
				//bits unused = 4
				Connection_bitmaps[0] |= (byte)(this.remoteIntersection != null? 0x80 : 0x00);
				Connection_bitmaps[0] |= (byte)(this.signalGroup != null? 0x40 : 0x00);
				Connection_bitmaps[0] |= (byte)(this.userClass != null? 0x20 : 0x00);
				Connection_bitmaps[0] |= (byte)(this.connectionID != null? 0x10 : 0x00);
				// Only four bits are written, which is why the flags occupy the high bits 0x80
				// through 0x10 of the byte.
				enc.Output.WriteBits(Connection_bitmaps, 0, 4);
				//encode connectingLane
				try {
					enc.EncodeType((Lanviria.Asn1.BaseType)connectingLane);
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "connectingLane", "DSRC.ConnectingLane", "connectingLane", "ConnectingLane", false);
					throw;
				}

				//encode remoteIntersection
				try {
					if (this.remoteIntersection != null) {
					enc.EncodeType((Lanviria.Asn1.BaseType)remoteIntersection);
					}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "remoteIntersection", "IntersectionReferenceID", "remoteIntersection", "IntersectionReferenceID", false);
					throw;
				}

				//encode signalGroup
				try {
					if (this.signalGroup != null) {
						// The encoder checks the range itself, so an out-of-range value is
						// rejected even if Validate was never called. For example, 300 needs 9
						// bits and is refused, and so is any negative value.
						if ((enc.BitCount(this.signalGroup.Value) > 8) || (this.signalGroup.Value < (int)0))
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.signalGroup.Value.ToString());
						// In the aligned variant, the encoder pads to an octet boundary before
						// each of these 8-bit fields. The decoder's SkipPadding must mirror this,
						// or every later bit is read out of place.
						if (enc.IsAligned)
							enc.Output.WritePadding();
						// The 256 possible values of 0..255 fit in exactly 8 bits.
						enc.Output.Write8BitInt(this.signalGroup.Value);
					}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "signalGroup.Value", "int", "signalGroup", "SignalGroupID", false);
					throw;
				}

				//encode userClass
				try {
					if (this.userClass != null) {
						if ((enc.BitCount(this.userClass.Value) > 8) || (this.userClass.Value < (int)0))
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.userClass.Value.ToString());
						if (enc.IsAligned)
							enc.Output.WritePadding();
						enc.Output.Write8BitInt(this.userClass.Value);
					}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "userClass.Value", "int", "userClass", "RestrictionClassID", false);
					throw;
				}

				//encode connectionID
				try {
					if (this.connectionID != null) {
						if ((enc.BitCount(this.connectionID.Value) > 8) || (this.connectionID.Value < (int)0))
							throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.connectionID.Value.ToString());
						if (enc.IsAligned)
							enc.Output.WritePadding();
						enc.Output.Write8BitInt(this.connectionID.Value);
					}
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "connectionID.Value", "int", "connectionID", "LaneConnectionID", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "Connection", null, "Connection", false);
				throw;
			}
		}

		/// <summary>
		/// Reads the 4 flag bits into the same high positions the encoder used, then the fields in
		/// the same order. A difference in bit count or order between the two methods would shift
		/// every field after it.
		/// </summary>
		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			try {
				//decode bitmaps
				byte[] Connection_bitmaps = new byte[1];
				dec.Input.ReadBits(Connection_bitmaps, 4);

				//decode connectingLane
				try {
					// The lane is decoded into a fresh object and assigned only after success. On
					// failure, the property keeps its previous value.
					var decoded_connectingLane = new ConnectingLane();
					dec.DecodeType((Lanviria.Asn1.BaseType)decoded_connectingLane);
					connectingLane = decoded_connectingLane;
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "connectingLane", "DSRC.ConnectingLane", "connectingLane", "ConnectingLane", false);
					throw;
				}

				//decode remoteIntersection
				try {
					// An absent field is set to null explicitly, so decoding into a reused
					// instance clears values left from an earlier decode.
					if ((Connection_bitmaps[0] & 0x80) != 0) {
						var decoded_remoteIntersection = new IntersectionReferenceID();
						dec.DecodeType((Lanviria.Asn1.BaseType)decoded_remoteIntersection);
						remoteIntersection = decoded_remoteIntersection;
					}
					else
						remoteIntersection = null;
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "remoteIntersection", "IntersectionReferenceID", "remoteIntersection", "IntersectionReferenceID", false);
					throw;
				}

				//decode signalGroup
				try {
					if ((Connection_bitmaps[0] & 0x40) != 0) {
						// Padding is skipped only in the aligned variant, matching EncodePer.
						if (dec.IsAligned)
							dec.Input.SkipPadding();
						signalGroup = dec.Input.Read8BitInt();
					}
					else
						signalGroup = null;
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
					throw;
				}

				//decode userClass
				try {
					if ((Connection_bitmaps[0] & 0x20) != 0) {
						if (dec.IsAligned)
							dec.Input.SkipPadding();
						userClass = dec.Input.Read8BitInt();
					}
					else
						userClass = null;
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "userClass", "int", "userClass", "RestrictionClassID", false);
					throw;
				}

				//decode connectionID
				try {
					if ((Connection_bitmaps[0] & 0x10) != 0) {
						if (dec.IsAligned)
							dec.Input.SkipPadding();
						connectionID = dec.Input.Read8BitInt();
					}
					else
						connectionID = null;
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "connectionID", "int", "connectionID", "LaneConnectionID", false);
					throw;
				}
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "Connection", null, "Connection", false);
				throw;
			}
		}

		/// <summary>
		/// When encodeContentOnly is true, the outer Connection tag is left out so an enclosing
		/// type can supply its own. Each field becomes its own element, and absent optional fields
		/// produce no element. This path does no 0..255 check of its own.
		/// </summary>
		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, Boolean encodeContentOnly) {
			try {
				if (!encodeContentOnly)
					enc.StartTag("Connection");
				//encode SEQUENCE element connectingLane

				try {
					enc.StartTag("connectingLane");
					enc.EncodeType((Lanviria.Asn1.BaseType)connectingLane, true);
					enc.EndTag("connectingLane");
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "connectingLane", "DSRC.ConnectingLane", "connectingLane", "ConnectingLane", false);
					throw;
				}

				//encode SEQUENCE element remoteIntersection

				if (this.remoteIntersection != null) {
					try {
						enc.StartTag("remoteIntersection");
						enc.EncodeType((Lanviria.Asn1.BaseType)remoteIntersection, true);
						enc.EndTag("remoteIntersection");
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "remoteIntersection", "IntersectionReferenceID", "remoteIntersection", "IntersectionReferenceID", false);
						throw;
					}
				}

				//encode SEQUENCE element signalGroup

				if (this.signalGroup != null) {
					try {
						enc.StartTag("signalGroup");
						// The value is widened to long for EncodeInteger and written as a decimal
						// integer inside the element.
						enc.EncodeInteger((long)this.signalGroup.Value);
						enc.EndTag("signalGroup");
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "signalGroup.Value", "int", "signalGroup", "SignalGroupID", false);
						throw;
					}
				}

				//encode SEQUENCE element userClass

				if (this.userClass != null) {
					try {
						enc.StartTag("userClass");
						enc.EncodeInteger((long)this.userClass.Value);
						enc.EndTag("userClass");
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "userClass.Value", "int", "userClass", "RestrictionClassID", false);
						throw;
					}
				}

				//encode SEQUENCE element connectionID

				if (this.connectionID != null) {
					try {
						enc.StartTag("connectionID");
						enc.EncodeInteger((long)this.connectionID.Value);
						enc.EndTag("connectionID");
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "connectionID.Value", "int", "connectionID", "LaneConnectionID", false);
						throw;
					}
				}
				if (!encodeContentOnly)
					enc.EndTag("Connection");
			}
			catch(Exception e) {
				Asn1Exception.AppendContext(e, "", "Connection", null, "Connection", false);
				throw;
			}
		}


		/// <summary>
		/// Elements are read in declaration order. connectingLane is read unconditionally, and each
		/// optional field is read only if HasStartTag reports its tag. Fields whose tags are not
		/// found are set to null.
		/// </summary>
		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, Boolean decodeContentOnly) {
			try {
				//decode SEQUENCE element connectingLane

				if (!decodeContentOnly)
					dec.StartTag("Connection");
				dec.StartTag("connectingLane");
				try {
					var decoded_connectingLane = new ConnectingLane();
					dec.DecodeType((Lanviria.Asn1.BaseType)decoded_connectingLane, true);
					connectingLane = decoded_connectingLane;
				}
				catch(Exception e) {
					Asn1Exception.AppendContext(e, "connectingLane", "DSRC.ConnectingLane", "connectingLane", "ConnectingLane", false);
					throw;
				}			
				dec.EndTag("connectingLane");

				//decode SEQUENCE element remoteIntersection
				if (dec.HasStartTag("remoteIntersection", false)) {
					try {
						var decoded_remoteIntersection = new IntersectionReferenceID();
						dec.DecodeType((Lanviria.Asn1.BaseType)decoded_remoteIntersection, true);
						remoteIntersection = decoded_remoteIntersection;
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "remoteIntersection", "IntersectionReferenceID", "remoteIntersection", "IntersectionReferenceID", false);
						throw;
					}			

					dec.EndTag("remoteIntersection");
				}
				else
					remoteIntersection = null;

				//decode SEQUENCE element signalGroup
				if (dec.HasStartTag("signalGroup", false)) {
					try {
						// DecodeInt does no range check here, so a value outside 0..255 is
						// accepted until Validate runs.
						signalGroup = dec.DecodeInt();
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "signalGroup.Value", "int", "signalGroup", "SignalGroupID", false);
						throw;
					}			

					dec.EndTag("signalGroup");
				}
				else
					signalGroup = null;

				//decode SEQUENCE element userClass
				if (dec.HasStartTag("userClass", false)) {
					try {
						userClass = dec.DecodeInt();
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "userClass.Value", "int", "userClass", "RestrictionClassID", false);
						throw;
					}			

					dec.EndTag("userClass");
				}
				else
					userClass = null;

				//decode SEQUENCE element connectionID
				if (dec.HasStartTag("connectionID", false)) {
					try {
						connectionID = dec.DecodeInt();
					}
					catch(Exception e) {
						Asn1Exception.AppendContext(e, "connectionID.Value", "int", "connectionID", "LaneConnectionID", false);
						throw;
					}			

					dec.EndTag("connectionID");
				}
				else
					connectionID = null;
				// Any item left after the five known elements is rejected as an unknown field, and
				// the error names its tag.
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly)
					dec.EndTag("Connection");
			}
			catch( Asn1Exception e) {
				Asn1Exception.AppendContext(e, "", "Connection", null, "Connection", false);
				throw;
			}
		}
		#endregion
	}
}

//EOF
