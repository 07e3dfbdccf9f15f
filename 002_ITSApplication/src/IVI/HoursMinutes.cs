/*
 * Holds a time of day as whole hours and minutes and converts it between in-memory form and ASN.1
 * value notation, PER bits and XER elements. Every encoder and decoder handles hours first, then
 * mins, so the encode and decode orders must change together. Each field step appends that field's
 * context to an exception and rethrows, and an outer handler then adds the type's own context, so
 * an error names both the member and HoursMinutes. Decoding does not call Validate; the 0..23 and
 * 0..59 ranges are checked only there.
 */
namespace ITS_Application.IVI {
	/// <summary>
	/// class for HoursAndMinutes
	/// </summary>
	[global::System.Serializable]
	[global::System.Runtime.Serialization.DataContract(Name="HoursMinutes", Namespace="IVI")]
	public class HoursMinutes : global::Lanviria.Asn1.BasePdu{
		#pragma warning restore
		#region Constructors
		#endregion
		
		#region Properties
		#pragma warning disable
		/// <summary>
		/// Gets or sets the value of hours
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="hours", IsRequired=true)]
		public int hours 
		{
			get;
			set;
		}
		
		#pragma warning restore

		#pragma warning disable
		/// <summary>
		/// Gets or sets the value of mins
		/// </summary>
		[global::System.Runtime.Serialization.DataMember(Name="mins", IsRequired=true)]
		public int mins 
		{
			get;
			set;
		}
		
		#endregion
		#pragma warning restore
		#pragma warning restore
		
		#region Methods
		/// <summary>
		/// Requires the exact same runtime type, so an instance of a derived class never equals a
		/// plain HoursMinutes even with equal fields.
		/// </summary>
		public override bool Equals(object right)
		{
			if(right == null)
				return false;
		
			if(object.ReferenceEquals(this, right))
				return true;
		
			if(this.GetType() != right.GetType())
				return false;
		
			HoursMinutes temp = (HoursMinutes)right;
		
			if(hours != temp.hours)
				return false;
		
			if(mins != temp.mins)
				return false;
		
	
			return true;
		}
		
		public override int GetHashCode()
		{
			// XOR of the type hash and both field hashes; equal objects always hash alike, but
			// equal fields cancel, e.g. hours 3 and mins 3 give 3^3 = 0, leaving just the type
			// hash.
			return this.GetType().GetHashCode()
			^ hours.GetHashCode()
			^ mins.GetHashCode()
			;
		}
		
		/// <summary>
		/// Returns the name of the ASN.1 type of this class.
		/// </summary>
		public override string GetAsn1TypeName()
		{
			return "HoursMinutes";
		}

		/// <summary>
		/// Checks constraints of this class and its members.
		/// </summary>
		public override void Validate() {
			// Hours is checked before mins, so when both are out of range only the hours error is
			// reported.
			try
			{
				try
				{ // ValueRange
					if(hours < 0)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					if(hours > 23)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch(global::System.Exception ex)
				{ // AddASN1Position
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "hours", "int", "hours", "INTEGER");
					throw;
				}
			
			
				try
				{ // ValueRange
					if(mins < 0)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
					if(mins > 59)
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
				}
				catch(global::System.Exception ex)
				{ // AddASN1Position
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "mins", "int", "mins", "INTEGER");
					throw;
				}
			}
			catch(global::System.Exception ex)
			{ // AddASN1Position
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "HoursMinutes", null, "HoursMinutes");
				throw;
			}
		}
		
		/// <summary>
		/// Both fields are ints, so the new instance shares no state with this one.
		/// </summary>
		public override object Copy()
		{
			HoursMinutes value = new HoursMinutes();
			
			value.hours = hours;
			value.mins = mins;
			
			return value;
		}
		
		/// <summary>
		/// Output takes the form "hours N," on one line and "mins M" on the next, inside the
		/// helper's constructed-value brackets.
		/// </summary>
		protected override void PrintAsn1ValueNotation(global::Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				
				prt.WriteLine();
				
				prt.Write("hours ");
				prt.Write(hours);
				prt.WriteLine(",");
				
				prt.Write("mins ");
				prt.Write(mins);
				
				prt.EndConstructedValue();
			}
			catch(global::System.Exception )
			{
				// Restores the helper's indentation before rethrowing, so an aborted value does
				// not leave its nesting level behind.
				prt.ResetIndent();
				
				throw;
			}
		}
		
		protected override void EncodePer(global::Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				try
				{ // IntegerEncParams
					// This is a bit-width test, not the 0..23 range: any value that fits in 5 bits
					// passes, so 0..31 are accepted here, e.g. 24 needs 5 bits and is written
					// while Validate rejects it.
					if(enc.BitCount(hours) > 5 || hours < 0)
					{
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + hours);
					}
					enc.Output.Write5BitInt(hours);
				}
				catch(global::System.Exception ex)
				{ // AddASN1Position
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "hours", "int", "hours", "INTEGER");
					throw;
				}
			
			
				try
				{ // IntegerEncParams
					// Same width test with 6 bits, accepting 0..63.
					if(enc.BitCount(mins) > 6 || mins < 0)
					{
						throw new global::Lanviria.Asn1.Asn1ConstraintException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + mins);
					}
					enc.Output.Write6BitInt(mins);
				}
				catch(global::System.Exception ex)
				{ // AddASN1Position
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "mins", "int", "mins", "INTEGER");
					throw;
				}
			}
			catch(global::System.Exception ex)
			{ // AddASN1Position
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "HoursMinutes", null, "HoursMinutes");
				throw;
			}
		}
		
		/// <summary>
		/// Reads the same widths in the same order that EncodePer wrote them; hours can come back
		/// as any 5-bit value, up to 31.
		/// </summary>
		protected override void DecodePer(global::Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				try
				{ // IntegerDecoder Params
					hours = dec.Input.Read5BitInt();
				}
				catch(global::System.Exception ex)
				{ // AddASN1Position
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "hours", "int", "hours", "INTEGER");
					throw;
				}
			
			
				try
				{ // IntegerDecoder Params
					mins = dec.Input.Read6BitInt();
				}
				catch(global::System.Exception ex)
				{ // AddASN1Position
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "mins", "int", "mins", "INTEGER");
					throw;
				}
			}
			catch(global::System.Exception ex)
			{ // AddASN1Position
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "HoursMinutes", null, "HoursMinutes");
				throw;
			}
		}
		
		protected override void EncodeXer(global::Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// When encodeContentOnly is set, the caller supplies the surrounding element, for
				// example when this value is embedded under a member name of its own.
				if (!encodeContentOnly) enc.StartTag("HoursMinutes");
				try
				{ // IntegerEncParams
					enc.StartTag("hours");
					enc.EncodeInteger(hours);
					enc.EndTag("hours");
				}
				catch(global::System.Exception ex)
				{ // AddASN1Position
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "hours", "int", "hours", "INTEGER");
					throw;
				}
									
				try
				{ // IntegerEncParams
					enc.StartTag("mins");
					enc.EncodeInteger(mins);
					enc.EndTag("mins");
				}
				catch(global::System.Exception ex)
				{ // AddASN1Position
					global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "mins", "int", "mins", "INTEGER");
					throw;
				}
									
				if (!encodeContentOnly) enc.EndTag("HoursMinutes");
			}
			catch(global::System.Exception ex)
			{ // AddASN1Position
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "HoursMinutes", null, "HoursMinutes");
				throw;
			}
		}
		
		protected override void DecodeXer(global::Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				// Elements must appear as hours then mins; any other order fails at the StartTag
				// that expects the missing name.
				if (!decodeContentOnly) dec.StartTag("HoursMinutes");
				dec.StartTag("hours");
				{ // IntegerEncParams
					try
					{
						hours = (int)dec.DecodeInt();
					}
					catch(global::System.Exception ex)
					{ // AddASN1Position
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "hours", "int", "hours", "INTEGER");
						throw;
					}
				}
				
				dec.EndTag("hours");
				dec.StartTag("mins");
				{ // IntegerEncParams
					try
					{
						mins = (int)dec.DecodeInt();
					}
					catch(global::System.Exception ex)
					{ // AddASN1Position
						global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "mins", "int", "mins", "INTEGER");
						throw;
					}
				}
				
				dec.EndTag("mins");
				// Rejects any element left after mins, reading its tag name only to put it in the
				// message.
				if(dec.HasMoreItems())
					throw new global::Lanviria.Asn1.Asn1InvalidEncodingException(global::Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly) dec.EndTag("HoursMinutes");
				
			}
			catch(global::Lanviria.Asn1.Asn1Exception ex)
			{ // AddASN1Position
				global::Lanviria.Asn1.Asn1Exception.AppendContext(ex, "", "HoursMinutes", null, "HoursMinutes");
				throw;
			}
		}
		
		
		#pragma warning restore
		#endregion
	}
}
