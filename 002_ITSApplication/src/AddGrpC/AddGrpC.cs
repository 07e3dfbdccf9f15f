/*
 * Defines ASN.1 message types for a priority response, a bounded list of those responses and an
 * optional emission-class restriction, each holding the values of one ASN.1 type. Each type can
 * check its ASN.1 constraints, copy itself, print ASN.1 value notation, and encode or decode
 * itself in PER (bit-packed, aligned or unaligned) and XER (XML). The PER and XER methods read or
 * write fields in one fixed order, and encoder and decoder must keep that same order or every
 * later field is misread. Every failure is rethrown with context added twice: once by the field
 * and once by the enclosing type, so a message shows the path to the bad value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ITS_Application.AddGrpC
{
	[Serializable]
	[DataContract(Name = "PrioritizationResponse", Namespace = "AddGrpC")]
	public partial class PrioritizationResponse : global::Lanviria.Asn1.BaseType
	{
		/// <summary>
		/// Holds an unsigned 32-bit range in a long: Validate and EncodePer accept only 0 to
		/// 4294967295, which a C# int could not hold in full.
		/// </summary>
		[DataMember(Name = "stationID", IsRequired = true)]public long stationID
		{
			get;
			set;
		}

		/// <summary>
		/// Enum value; it may hold a number outside the named members after a decode meets an
		/// unknown extension value.
		/// </summary>
		[DataMember(Name = "priorState", IsRequired = true)]public global::ITS_Application.DSRC.PrioritizationResponseStatus priorState
		{
			get;
			set;
		}

		/// <summary>
		/// Kept as an int, but only 0 to 255 passes Validate and EncodePer, so PER always sends it
		/// in exactly 8 bits.
		/// </summary>
		[DataMember(Name = "signalGroup", IsRequired = true)]public System.Int32 signalGroup
		{
			get;
			set;
		}

		/// <summary>
		/// Compares the value of this instance with the value of another PrioritizationResponse instance.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (object.ReferenceEquals(this, right))
				return true;
			// Requires the exact same runtime type, so an instance of a derived class never equals
			// a base instance even when all three fields match.
			if (this.GetType() != right.GetType())
				return false;

			PrioritizationResponse casted = (PrioritizationResponse)right;
			if (!stationID.Equals(casted.stationID))
				return false;

			if (!priorState.Equals(casted.priorState))
				return false;

			if (!signalGroup.Equals(casted.signalGroup))
				return false;

			return true;
		}

		/// <summary>
		/// Computes the hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Mixes the type's hash with each field by XOR, so equal instances give equal hashes
			// as Equals requires.
			return this.GetType().GetHashCode() ^ stationID.GetHashCode() ^ priorState.GetHashCode() ^ signalGroup.GetHashCode();
		}

		public override string GetAsn1TypeName()
		{
			return "PrioritizationResponse";
		}

		/// <summary>
		/// Validates the value of this instance using the constraints in the ITS-ApplicationModule ASN.1 module.
		/// </summary>
		public override void Validate()
		{
			// The inner try blocks add the field name to a failure and this outer block then adds
			// the type name, so nested context builds from the field outward.
			try
			{
				try
				{
					if (stationID < 0)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					// 4294967295 is 2^32 - 1, the largest value that fits the 32 bits EncodePer
					// uses.
					if (stationID > 4294967295)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (Exception e_)
				{
					// The bare throw rethrows the same exception object with its stack, now
					// carrying the field context.
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "stationID", "long", "stationID", "StationID", false);
					throw;
				}

				try
				{
					if (signalGroup < 0)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					// Example: 255 passes and 256 fails, matching the 8-bit field written by
					// EncodePer.
					if (signalGroup > 255)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
					throw;
				}

			}
			catch (Exception e_)
			{
				// Empty field name marks this as the type-level context layer above any field
				// context added inside.
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "PrioritizationResponse", null, "PrioritizationResponse", false);
				throw;
			}
		}

		public override object Copy()
		{
			// All three fields are value types, so assigning them gives an independent copy.
			PrioritizationResponse ret = new PrioritizationResponse();
			ret.stationID = this.stationID;
			ret.priorState = this.priorState;
			ret.signalGroup = this.signalGroup;
			return ret;
		}

		protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("stationID ");
				prt.Write(this.stationID);
				prt.WriteLine(",");
				prt.Write("priorState ");
				// Named members print by name; any other number, such as an unknown extension
				// value kept from a PER decode, prints as its integer.
				switch (this.priorState)
				{
					case ITS_Application.DSRC.PrioritizationResponseStatus.unknown: prt.Write("unknown"); break;
					case ITS_Application.DSRC.PrioritizationResponseStatus.requested: prt.Write("requested"); break;
					case ITS_Application.DSRC.PrioritizationResponseStatus.processing: prt.Write("processing"); break;
					case ITS_Application.DSRC.PrioritizationResponseStatus.watchOtherTraffic: prt.Write("watchOtherTraffic"); break;
					case ITS_Application.DSRC.PrioritizationResponseStatus.granted: prt.Write("granted"); break;
					case ITS_Application.DSRC.PrioritizationResponseStatus.rejected: prt.Write("rejected"); break;
					case ITS_Application.DSRC.PrioritizationResponseStatus.maxPresence: prt.Write("maxPresence"); break;
					case ITS_Application.DSRC.PrioritizationResponseStatus.reserviceLocked: prt.Write("reserviceLocked"); break;
					default: prt.Write((int)this.priorState); break;
				}
				prt.WriteLine(",");
				prt.Write("signalGroup ");
				prt.Write(this.signalGroup);
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Resets the printer's indentation so a later print does not inherit the nesting
				// left by the failed one.
				prt.ResetIndent();
				throw;
			}
		}

		#region PER codec

		protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// write extension bit
				bool hasExtensions = false;
				// One leading bit says whether extension additions follow the root fields; this
				// type never writes any, so it is always 0.
				enc.Output.WriteBool(hasExtensions);

				// encode stationID
				try
				{
					// Checks the range again here because EncodePer can run without Validate;
					// 4294967295 needs 32 bits and passes, 4294967296 needs 33 and is rejected.
					if (enc.BitCount(this.stationID) > 32 || this.stationID < 0)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.stationID);
					// Sent as a fixed-width 32-bit constrained integer; DecodePer reads it back
					// with the same width and a lower bound of 0.
					enc.EncodeConstrainedLongInteger(this.stationID, 32);
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "stationID", "long", "stationID", "StationID", false);
					throw;
				}

				// encode priorState
				try
				{
					// Both sorted tables split root values from extension values so the encoder
					// can send either a root index or an extension index; DecodePer must use the
					// same pair.
					enc.EncodeEnumWithExtension((int)this.priorState, global::ITS_Application._InternalMetadata.PerCodecMetaData.SortedEnum42, global::ITS_Application._InternalMetadata.PerCodecMetaData.SortedExtensionEnum42);
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "priorState", "DSRC.PrioritizationResponseStatus", "priorState", "PrioritizationResponseStatus", false);
					throw;
				}

				// encode signalGroup
				try
				{
					// Same 0 to 255 rule as Validate, checked through the bit count so that, for
					// example, 300 (9 bits) is refused before anything is written.
					if (enc.BitCount(signalGroup) > 8 || signalGroup < 0)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + this.signalGroup);
					// Aligned PER pads to an octet boundary before this 8-bit field; unaligned PER
					// writes the bits straight on, and DecodePer mirrors both cases.
					if (enc.IsAligned)
						enc.Output.WritePadding();
					enc.Output.Write8BitInt(signalGroup);
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
					throw;
				}

			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "PrioritizationResponse", null, "PrioritizationResponse", false);
				throw;
			}
		}

		protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				// read extension bit
				bool hasExtensions = dec.Input.ReadBool();

				// decode stationID
				try
				{
					// The arguments 32 and 0 give the same width as EncodeConstrainedLongInteger
					// and a lower bound of 0.
					this.stationID = dec.DecodeConstrainedLongInteger(32,0);
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "stationID", "long", "stationID", "StationID", false);
					throw;
				}

				// decode priorState
				try
				{
					// A value outside both tables is mapped to the unknown-extension entry rather
					// than failing, so messages from a peer with more enum values still decode.
					long tmpVal = dec.DecodeEnumWithExtension(global::ITS_Application._InternalMetadata.PerCodecMetaData.SortedEnum42, global::ITS_Application._InternalMetadata.PerCodecMetaData.SortedExtensionEnum42, global::ITS_Application._InternalMetadata.PerCodecMetaData.UnknownExtensionEnum42);
					// The cast through int lets the enum hold numbers that are not named members.
					this.priorState = (global::ITS_Application.DSRC.PrioritizationResponseStatus)(int)tmpVal;
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "priorState", "DSRC.PrioritizationResponseStatus", "priorState", "PrioritizationResponseStatus", false);
					throw;
				}

				// decode signalGroup
				try
				{
					// Must match the padding rule in EncodePer, or every bit after this field is
					// read shifted.
					if (dec.IsAligned)
						dec.Input.SkipPadding();
					this.signalGroup = dec.Input.Read8BitInt();
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
					throw;
				}

				// decode extensions
				if (hasExtensions)
				{
					int numOfExtensions;
					// When the leading bit is set, the preamble lists which extension additions
					// are present; this type knows none, so each one is read and discarded,
					// keeping the decoder positioned after the whole value.
					byte[] extensionsPresent = dec.DecodeExtensionPreamble(out numOfExtensions);
					dec.SkipUnknownExtensions(extensionsPresent, numOfExtensions, 0);
				}
			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "PrioritizationResponse", null, "PrioritizationResponse", false);
				throw;
			}
		}

		#endregion
		#region XER codec

		protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// When encodeContentOnly is set, the caller has already written the surrounding
				// element, so only the three field elements are emitted.
				if (!encodeContentOnly)
					enc.StartTag("PrioritizationResponse");

				try {
					enc.StartTag("stationID");
					enc.EncodeInteger(this.stationID);
					enc.EndTag("stationID");
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "stationID", "long", "stationID", "StationID", false);
					throw;
				}

				try {
					enc.StartTag("priorState");
					// Unlike printing, XER encoding accepts only named members; any other number
					// makes this throw.
					switch (this.priorState)
					{
						case ITS_Application.DSRC.PrioritizationResponseStatus.unknown: enc.EncodeEnumerated("unknown", false); break;
						case ITS_Application.DSRC.PrioritizationResponseStatus.requested: enc.EncodeEnumerated("requested", false); break;
						case ITS_Application.DSRC.PrioritizationResponseStatus.processing: enc.EncodeEnumerated("processing", false); break;
						case ITS_Application.DSRC.PrioritizationResponseStatus.watchOtherTraffic: enc.EncodeEnumerated("watchOtherTraffic", false); break;
						case ITS_Application.DSRC.PrioritizationResponseStatus.granted: enc.EncodeEnumerated("granted", false); break;
						case ITS_Application.DSRC.PrioritizationResponseStatus.rejected: enc.EncodeEnumerated("rejected", false); break;
						case ITS_Application.DSRC.PrioritizationResponseStatus.maxPresence: enc.EncodeEnumerated("maxPresence", false); break;
						case ITS_Application.DSRC.PrioritizationResponseStatus.reserviceLocked: enc.EncodeEnumerated("reserviceLocked", false); break;
						default: throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated); 
					}
					enc.EndTag("priorState");
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "priorState", "DSRC.PrioritizationResponseStatus", "priorState", "PrioritizationResponseStatus", false);
					throw;
				}

				try {
					enc.StartTag("signalGroup");
					enc.EncodeInteger(this.signalGroup);
					enc.EndTag("signalGroup");
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
					throw;
				}

				if (!encodeContentOnly)
					enc.EndTag("PrioritizationResponse");
			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "PrioritizationResponse", null, "PrioritizationResponse", false);
				throw;
			}
		}

		protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("PrioritizationResponse");

				// The tags sit outside the field try blocks, so a missing or wrong tag gets only
				// the type context, not the field name.
				dec.StartTag("stationID");
				try {
					this.stationID = dec.DecodeLong();
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "stationID", "long", "stationID", "StationID", false);
					throw;
				}
				dec.EndTag("stationID");

				dec.StartTag("priorState");
				try {
					// The enumerated value is carried as the name of an empty element, such as
					// <granted/>.
					switch (dec.EmptyTag())
					{
						case "unknown": this.priorState = ITS_Application.DSRC.PrioritizationResponseStatus.unknown; break;
						case "requested": this.priorState = ITS_Application.DSRC.PrioritizationResponseStatus.requested; break;
						case "processing": this.priorState = ITS_Application.DSRC.PrioritizationResponseStatus.processing; break;
						case "watchOtherTraffic": this.priorState = ITS_Application.DSRC.PrioritizationResponseStatus.watchOtherTraffic; break;
						case "granted": this.priorState = ITS_Application.DSRC.PrioritizationResponseStatus.granted; break;
						case "rejected": this.priorState = ITS_Application.DSRC.PrioritizationResponseStatus.rejected; break;
						case "maxPresence": this.priorState = ITS_Application.DSRC.PrioritizationResponseStatus.maxPresence; break;
						case "reserviceLocked": this.priorState = ITS_Application.DSRC.PrioritizationResponseStatus.reserviceLocked; break;
						// An unrecognised name is stored as the unknown-extension value instead of
						// failing, matching the PER decoder.
						default: this.priorState = (global::ITS_Application.DSRC.PrioritizationResponseStatus)global::ITS_Application._InternalMetadata.PerCodecMetaData.UnknownExtensionEnum42; break;
					}
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "priorState", "DSRC.PrioritizationResponseStatus", "priorState", "PrioritizationResponseStatus", false);
					throw;
				}
				dec.EndTag("priorState");

				dec.StartTag("signalGroup");
				try {
					this.signalGroup = dec.DecodeInt();
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "signalGroup", "int", "signalGroup", "SignalGroupID", false);
					throw;
				}
				dec.EndTag("signalGroup");

				// Any elements after the three known fields are read and skipped, so XML carrying
				// extra fields still decodes.
				while (dec.HasMoreItems())
					dec.SkipElement(dec.StartTag());

				if (!decodeContentOnly)
					dec.EndTag("PrioritizationResponse");
			}
			catch (global::Lanviria.Asn1.Asn1Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "PrioritizationResponse", null, "PrioritizationResponse", false);
				throw;
			}
		}

		#endregion

	}

	/// <summary>
	/// A SEQUENCE OF the response type, limited to 1 to 10 items by Validate and EncodePer; it is a
	/// plain List, so Add and removal do not check the limit.
	/// </summary>
	[Serializable]
	[CollectionDataContract(Name = "PrioritizationResponseList", Namespace = "AddGrpC")]
	public class PrioritizationResponseList : List<PrioritizationResponse>
	{
		public PrioritizationResponseList() : base()
		{
		}

		public PrioritizationResponseList(IEnumerable<PrioritizationResponse> collection) : base(collection)
		{
		}

		public PrioritizationResponseList(int capacity) : base(capacity)
		{
		}

		/// <summary>
		/// Compares the value of this instance with the value of another PrioritizationResponseList instance.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (object.ReferenceEquals(this, right))
				return true;
			if (this.GetType() != right.GetType())
				return false;

			PrioritizationResponseList casted = (PrioritizationResponseList)right;
			// Compares the two lists item by item through the runtime helper, after the exact-type
			// check above.
			if (!global::Lanviria.Asn1.Internal.Comparer.CompareSeqOf<PrioritizationResponse>(this, casted))
				return false;

			return true;
		}

		/// <summary>
		/// Computes the hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			return this.GetType().GetHashCode() ^ global::Lanviria.Asn1.Internal.Comparer.HashSeqOf<PrioritizationResponse>(this);
		}

		public override string ToString()
		{
			// Prints the list with PrintAsn1ValueNotation, so ToString shows ASN.1 value notation,
			// not the List default.
			return global::Lanviria.Asn1.BaseType.ToString(new global::Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
		}

		/// <summary>
		/// Validates the this instance using the constraints in the ITS-ApplicationModule ASN.1 module.
		/// </summary>
		public void Validate()
		{
			try
			{
				int i;

				// Items are validated before the size is checked, so a bad item is reported even
				// when the count is also out of range.
				for (i = 0; i < Count; i++)
				{
					try
					{
						this[i].Validate();
					}
					catch (Exception e_)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "[" + i + "]", "PrioritizationResponse", "#" + i, "PrioritizationResponse", false);
						throw;
					}
				}
				// An empty list passes the loop above with no work and is rejected here; 11 items
				// fail the next check.
				if (Count < 1)
					throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);

				if (Count > 10)
					throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "PrioritizationResponseList", null, "PrioritizationResponseList", false);
				throw;
			}

		}

		public object Copy()
		{
			// Each item is copied through the runtime helper into a new list, so the copy does not
			// share the list instance with the original.
			var ret = new PrioritizationResponseList();
			for (int i = 0; i < Count; i++)
				ret.Add(global::Lanviria.Asn1.Internal.CopyUtil.CopyType(this[i]));

			return ret;
		}

		public void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				for (int i = 0; i < Count; i++)
				{
					if (i > 0)
						prt.Write(",");

					// Null items print as a placeholder instead of throwing, so a list with gaps
					// can still be inspected.
					if (this[i] == null)
						prt.Write("<<<NULL>>>");
					else
						prt.PrintContent(this[i]);
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}

		#region PER codec

		public void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// perform lower bound and upper bound checks
				int i = 0;
				// The count is checked before anything is written, so a list of 0 or 11 items
				// leaves no partial output; the bounds 1 and 10 let PER send the count as an
				// offset from 1 rather than a full length.
				if (Count < 1 || Count > 10)
					throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + Count);

				// encode length of the record
				enc.EncodeConstrainedLength(Count, 1, 10);

				// encode each item in the sequence
				for (i = 0; i < Count; i++)
				{
					try
					{
						// Each item is encoded through the runtime entry point, which calls that
						// item's own EncodePer.
						enc.EncodeType(this[i]);
					}
					catch (Exception e_)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "[" + i + "]", "PrioritizationResponse", "#" + i, "PrioritizationResponse", false);
						throw;
					}
				}
			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "PrioritizationResponseList", null, "PrioritizationResponseList", false);
				throw;
			}
		}

		public void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				// i counts within one length fragment only, so the index in an error context is
				// the position inside that fragment.
				int i = 0, reclen = 0;
				bool isLastFragment;

				// decode length fragments until all items are decoded
				do
				{
					// DecodeConstrainedLength sets isLastFragment once no more length
					// fragments follow; items are appended across fragments, so the list is not
					// cleared between them.
					reclen = (int)dec.DecodeConstrainedLength(1, 10, out isLastFragment);
					// decode the items one-by-one
					for (i = 0; i < reclen; i++)
					{
						try
						{
							// Each item is decoded into a fresh instance and appended, so items
							// are added to whatever the list already holds.
							global::ITS_Application.AddGrpC.PrioritizationResponse item_ = new global::ITS_Application.AddGrpC.PrioritizationResponse();
							dec.DecodeType(item_);
							Add(item_);
						}
						catch (Exception e_)
						{
							global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "[" + i + "]", "PrioritizationResponse", "#" + i, "PrioritizationResponse", false);
							throw;
						}

					}
				} while (!isLastFragment);
			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "PrioritizationResponseList", null, "PrioritizationResponseList", false);
				throw;
			}
		}

		#endregion
		#region XER codec

		// XER encode SEQUENCE OF
		public void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// j is advanced only after an item's end tag is written, so a failure reports the
				// index of the item that failed.
				int i = Count, j = 0;
				if (!encodeContentOnly)
					enc.StartTag("PrioritizationResponseList");
				while (j < i)
				{
					try
					{
						enc.StartTag("PrioritizationResponse");
						enc.EncodeType(this[j], true);
						enc.EndTag("PrioritizationResponse");
						// Moving this increment above EncodeType would shift every error index by
						// one.
						j++;
					}
					catch (Exception e_)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "[" + j + "]", "PrioritizationResponse", "#" + j, "PrioritizationResponse", false);
						throw;
					}
				}
				if (!encodeContentOnly)
					enc.EndTag("PrioritizationResponseList");
			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "PrioritizationResponseList", null, "PrioritizationResponseList", false);
				throw;
			}
		}

		// XER decode SEQUENCE OF
		public void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("PrioritizationResponseList");

				try
				{
					// No size check is made here, so an XML list with no items decodes to an empty
					// list and one with 11 items decodes to 11.
					while (dec.HasMoreItems())
					{
						var item_ = new global::ITS_Application.AddGrpC.PrioritizationResponse();
						dec.StartTag("PrioritizationResponse");
						dec.DecodeType(item_, true);
						Add(item_);
						dec.EndTag("PrioritizationResponse");
					}
				}
				catch (Exception e_)
				{
					// Count is used as the index because the failing item has not been added yet
					// when DecodeType throws, so Count equals its position.
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "[" + Count + "]", "PrioritizationResponse", "#" + Count, "PrioritizationResponse", false);
					throw;
				}


				if (!decodeContentOnly)
					dec.EndTag("PrioritizationResponseList");
			}
			catch (global::Lanviria.Asn1.Asn1Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "PrioritizationResponseList", null, "PrioritizationResponseList", false);
				throw;
			}
		}

		#endregion
	}
}



namespace ITS_Application.AddGrpC
{
	[Serializable]
	[DataContract(Name = "RestrictionUserType-addGrpC", Namespace = "AddGrpC")]
	public partial class RestrictionUserType_addGrpC : global::Lanviria.Asn1.BasePdu
	{
		/// <summary>
		/// Nullable because the ASN.1 field is optional: null means absent, and both codecs write
		/// or read a presence flag for it.
		/// </summary>
		[DataMember(Name = "emission")]public System.Nullable<global::ITS_Application.AddGrpC.EmissionType> emission
		{
			get;
			set;
		}

		/// <summary>
		/// Compares the value of this instance with the value of another RestrictionUserType_addGrpC instance.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (object.ReferenceEquals(this, right))
				return true;
			if (this.GetType() != right.GetType())
				return false;

			RestrictionUserType_addGrpC casted = (RestrictionUserType_addGrpC)right;
			// Lifted nullable comparison: two absent values are equal, and absent differs from any
			// present value.
			if (emission != casted.emission)
				return false;

			return true;
		}

		/// <summary>
		/// Computes the hash code for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			int ret = this.GetType().GetHashCode();
			// An absent value adds nothing, so every instance with no emission hashes to the type
			// hash alone.
			if (emission.HasValue)
				ret ^= emission.GetHashCode();

			return ret;
		}

		public override string GetAsn1TypeName()
		{
			return "RestrictionUserType-addGrpC";
		}

		/// <summary>
		/// Validates the value of this instance using the constraints in the ITS-ApplicationModule ASN.1 module.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (emission.HasValue)
						_ = emission.Value;
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "emission.Value", "EmissionType", "emission", "EmissionType", false);
					throw;
				}

			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "RestrictionUserType_addGrpC", null, "RestrictionUserType-addGrpC", false);
				throw;
			}
		}

		public override object Copy()
		{
			RestrictionUserType_addGrpC ret = new RestrictionUserType_addGrpC();
			ret.emission = this.emission;
			return ret;
		}

		protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				if (this.emission.HasValue)
				{
					prt.WriteLine();
					prt.Write("emission ");
					switch (this.emission.Value)
					{
						case ITS_Application.AddGrpC.EmissionType.euro1: prt.Write("euro1"); break;
						case ITS_Application.AddGrpC.EmissionType.euro2: prt.Write("euro2"); break;
						case ITS_Application.AddGrpC.EmissionType.euro3: prt.Write("euro3"); break;
						case ITS_Application.AddGrpC.EmissionType.euro4: prt.Write("euro4"); break;
						case ITS_Application.AddGrpC.EmissionType.euro5: prt.Write("euro5"); break;
						case ITS_Application.AddGrpC.EmissionType.euro6: prt.Write("euro6"); break;
						default: prt.Write((int)this.emission.Value); break;
					}
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}

		#region PER codec

		protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// write extension bit
				bool hasExtensions = false;
				enc.Output.WriteBool(hasExtensions);
				// One byte holds the presence flags for optional fields; with one optional field
				// only its top bit is used.
				byte[] bitmask = new byte[1] { 0 };

				// check presence of optional values
				bitmask[0] |= (byte)(emission != null ? 128 /* emission */: 0);
				// Writes just one bit from the mask, so the PER preamble here is two bits: the
				// extension bit (0) then the presence bit, e.g. 0 1 when emission is set.
				enc.Output.WriteBits(bitmask, 0, 1);

				// encode emission
				try
				{
					// Nothing is written for an absent value; the presence bit alone tells the
					// decoder to skip it.
					if (emission.HasValue)
					{
						enc.EncodeEnumWithExtension((int)emission.Value, global::ITS_Application._InternalMetadata.PerCodecMetaData.SortedEnum45, global::ITS_Application._InternalMetadata.PerCodecMetaData.SortedExtensionEnum45);
					}
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "emission.Value", "EmissionType", "emission", "EmissionType", false);
					throw;
				}

			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "RestrictionUserType_addGrpC", null, "RestrictionUserType-addGrpC", false);
				throw;
			}
		}

		protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				// read extension bit
				bool hasExtensions = dec.Input.ReadBool();
				// Receives the single presence bit; the test below checks the top bit, as set by
				// EncodePer.
				byte[] bitmask = new byte[1];

				// read presence table for optional values
				dec.Input.ReadBits(bitmask, 1);

				// decode emission
				try
				{
					// 128 is the top bit of the mask, the same flag EncodePer set for emission.
					if ((bitmask[0] & 128) != 0)
					{
						long tmpVal = dec.DecodeEnumWithExtension(global::ITS_Application._InternalMetadata.PerCodecMetaData.SortedEnum45, global::ITS_Application._InternalMetadata.PerCodecMetaData.SortedExtensionEnum45, global::ITS_Application._InternalMetadata.PerCodecMetaData.UnknownExtensionEnum45);
						this.emission = (global::ITS_Application.AddGrpC.EmissionType)(int)tmpVal;
					}
					else
					{
						// Sets null explicitly so a reused instance does not keep an emission
						// value from an earlier decode.
						this.emission = null;
					}
				}
				catch (Exception e_)
				{
					global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "emission", "EmissionType", "emission", "EmissionType", false);
					throw;
				}

				// decode extensions
				if (hasExtensions)
				{
					int numOfExtensions;
					// As in PrioritizationResponse, any extension additions from a newer peer are
					// read and skipped so decoding ends after the whole value.
					byte[] extensionsPresent = dec.DecodeExtensionPreamble(out numOfExtensions);
					dec.SkipUnknownExtensions(extensionsPresent, numOfExtensions, 0);
				}
			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "RestrictionUserType_addGrpC", null, "RestrictionUserType-addGrpC", false);
				throw;
			}
		}

		#endregion
		#region XER codec

		protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
					enc.StartTag("RestrictionUserType-addGrpC");

				// An absent value writes no element at all, which DecodeXer reads back as null.
				if (this.emission.HasValue)
				{
					try
					{
						enc.StartTag("emission");
						switch (this.emission.Value)
						{
							case ITS_Application.AddGrpC.EmissionType.euro1: enc.EncodeEnumerated("euro1", false); break;
							case ITS_Application.AddGrpC.EmissionType.euro2: enc.EncodeEnumerated("euro2", false); break;
							case ITS_Application.AddGrpC.EmissionType.euro3: enc.EncodeEnumerated("euro3", false); break;
							case ITS_Application.AddGrpC.EmissionType.euro4: enc.EncodeEnumerated("euro4", false); break;
							case ITS_Application.AddGrpC.EmissionType.euro5: enc.EncodeEnumerated("euro5", false); break;
							case ITS_Application.AddGrpC.EmissionType.euro6: enc.EncodeEnumerated("euro6", false); break;
							// Only named members can be written as XER names; a number kept from
							// an unknown extension makes this throw.
							default: throw new global::Lanviria.Asn1.Asn1InvalidDataException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated); 
						}
						enc.EndTag("emission");
					}
					catch (Exception e_)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "emission.Value", "EmissionType", "emission", "EmissionType", false);
						throw;
					}
				}

				if (!encodeContentOnly)
					enc.EndTag("RestrictionUserType-addGrpC");
			}
			catch (Exception e_)
			{
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "RestrictionUserType_addGrpC", null, "RestrictionUserType-addGrpC", false);
				throw;
			}
		}

		protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("RestrictionUserType-addGrpC");

				// Checks whether the next element is emission; when it is not, the field is
				// treated as absent and nothing is consumed.
				if (dec.HasStartTag("emission", false))
				{
					try
					{
						switch (dec.EmptyTag())
						{
							case "euro1": this.emission = global::ITS_Application.AddGrpC.EmissionType.euro1; break;
							case "euro2": this.emission = global::ITS_Application.AddGrpC.EmissionType.euro2; break;
							case "euro3": this.emission = global::ITS_Application.AddGrpC.EmissionType.euro3; break;
							case "euro4": this.emission = global::ITS_Application.AddGrpC.EmissionType.euro4; break;
							case "euro5": this.emission = global::ITS_Application.AddGrpC.EmissionType.euro5; break;
							case "euro6": this.emission = global::ITS_Application.AddGrpC.EmissionType.euro6; break;
							// An unrecognised name becomes the unknown-extension value, matching
							// DecodePer's handling of unknown enum values.
							default: this.emission = (global::ITS_Application.AddGrpC.EmissionType)global::ITS_Application._InternalMetadata.PerCodecMetaData.UnknownExtensionEnum45; break;
						}
					}
					catch (Exception e_)
					{
						global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "emission.Value", "EmissionType", "emission", "EmissionType", false);
						throw;
					}
					dec.EndTag("emission");
				}
				else
				{
					// Reset to null so a reused instance reports absence correctly.
					this.emission = null;
				}

				// Skips any unknown trailing elements so the end tag of the whole value can be
				// matched.
				while (dec.HasMoreItems())
					dec.SkipElement(dec.StartTag());

				if (!decodeContentOnly)
					dec.EndTag("RestrictionUserType-addGrpC");
			}
			catch (global::Lanviria.Asn1.Asn1Exception e_)
			{
				// Only Asn1Exception gets this outer context; other exception types pass through
				// unchanged.
				global::Lanviria.Asn1.Asn1Exception.AppendContext(e_, "", "RestrictionUserType_addGrpC", null, "RestrictionUserType-addGrpC", false);
				throw;
			}
		}

		#endregion

	}
}
