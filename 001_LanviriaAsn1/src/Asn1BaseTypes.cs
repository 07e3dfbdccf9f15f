using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;

namespace Lanviria.Asn1
{
	// This file defines ASN.1 basic types

	/// <summary>
	/// ASN.1 Simple type. The base class for ASN.1 BOOLEAN, INTEGER, REAL, ENUMETATED and NULL simple types.
	/// </summary>
	[System.Serializable]
	public abstract class BaseType
    {
		/// <summary>
		/// Computes and returns the hash code for the ASN.1 simple type.
		/// 
		/// override
		/// </summary>
		/// <returns>The object hash code.</returns>
		public abstract override int GetHashCode();

		/// <summary>
		/// Indicates whether this instance is equal to another instance of the ASN.1 simple type.
		/// 
		/// override
		/// </summary>
		/// <param name="that">The other instance of the ASN.1 simple type.</param>
		/// <returns>true if the instances are equal, else false.</returns>
		public abstract override bool Equals(object that);
		
		/// <summary>
		/// Validates the value of this instance. Throws an exception if there are errors.
		/// </summary>
		public abstract void Validate();
		
		/// <summary>
		/// Gets the ASN.1 representation of the type of this instance.
		/// </summary>
		/// <returns>The ASN.1 type name string.</returns>
		public abstract string GetAsn1TypeName();

        /// <summary>
        /// Formatting the ASN.1 type into the given helper instance with the simple type's value notation.
        /// 
        /// internal
        /// </summary>
        /// <param name="prt">
        /// The helper instance that is to be used to output the formatted text of the ASN.1 type.
        /// </param>
        protected internal abstract void PrintAsn1ValueNotation(ValueNotationHelper prt);

        // Per-encoding hooks that the encoders and decoders call. A generated type overrides the
        // rules it was generated for; the others answer with _missing_rules_opt.

        protected internal virtual int EncodeBer(BerArrayEncoder enc, bool encodeContentOnly)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

        protected internal virtual int EncodeDer(DerArrayEncoder enc, bool encodeContentOnly)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

        protected internal virtual void DecodeBer(BerDecoder dec, bool decodeContentOnly)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

        protected internal virtual void EncodeOer(OerArrayEncoder enc)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

        protected internal virtual void EncodeCoer(CoerArrayEncoder enc)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

        protected internal virtual void EncodePer(PerEncoder enc)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

        protected internal virtual void DecodePer(PerDecoder dec)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

        protected internal virtual void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

        protected internal virtual void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

        protected internal virtual void EncodeJson(JsonEncoder enc)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

        protected internal virtual void DecodeJson(JsonDecoder dec)
        {
            throw new Asn1InvalidDataException(ExceptionDescriptor._missing_rules_opt);
        }

		/// <summary>
		/// Returns string that represents the actual ASN.1 type instance in string format.
		/// 
		/// override
		/// </summary>
		/// <returns></returns>
        public override string ToString()
        {
            // Output always uses the shared static _vnfOptions, so changing them changes the text
            // of every ToString call on every ASN.1 value.
            using (var tw = new System.IO.StringWriter())
            {
				ValueNotationFormatter.Print(this, tw, _vnfOptions);
                return tw.ToString();
            }
        }

        /// <summary>
        /// Creates a deep copy of this ASN.1 instance.
        /// virtual
        /// </summary>
        /// <returns>The copy of this instance.</returns>
        public virtual object Copy()
        {
			// The deep copy is a binary serialization round trip, so every object reachable from a
			// derived type must be serializable or Serialize throws.
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf =
                         new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            bf.Serialize(ms, this);
			// The stream must be rewound before deserializing, otherwise Deserialize starts
			// reading at the end of the written data.
			ms.Position = 0;
            return bf.Deserialize(ms);
        }

		/// <summary>
		/// Converts the launcher of ValueNotationFormatter.PrintAsn1ValueNotation calls to string.
		/// 
		/// static
		/// </summary>
		/// <param name="printValue">
		/// The launcher of ValueNotationFormatter.PrintAsn1ValueNotation calls
		/// (usually PDU class method Print).
		/// </param>
		public static string ToString(ValueNotationFormatter.PrintAsn1ValueNotation printValue)
        {
            using (var tw = new System.IO.StringWriter())
            {
				ValueNotationFormatter.Print(printValue, tw, _vnfOptions);
                return tw.ToString();
            }
        }

		/// <summary>
		/// These options are shared by both ToString overloads.
		/// </summary>
		private static ValueNotationFormatter.OptionsSet _vnfOptions =
		  new ValueNotationFormatter.OptionsSet() {
			  IndentSize = 2,
			  IndentChar = ' ',
			  NewLine = System.Environment.NewLine,
			  StringChop = 0,
			  BytesInGroup = 4,
			  GroupsInLine = 8,
			  OutputStyle = ValueNotationFormatter.OutputStyle.ContentsOnly
		  };
    }

	/// <summary>
	/// ASN.1 Protocol Data Unit (PDU). The base class for ASN.1 PDU complex types.
	/// </summary>
	[System.Serializable]
    public abstract class BasePdu: BaseType
    {
        protected BasePdu() { }
    }

	/// <summary>
	/// ASN.1 type. Contains a reference to the C# class that corresponds to the ASN.1 type
	/// and embeds extra ASN.1 attribute information with accessor methods.
	/// </summary>
    /// <typeparam name="T">
    /// The type of C# class that represents the ASN.1 PDU type.
    /// The class is a descendant of #Lanviria.Asn1.BasePdu.
    /// </typeparam>
    public class Asn1Type<T> : Asn1Type
        where T : BasePdu, new()
    {
		/// <summary>
		/// Creates a new instance of the ASN.1 PDU type represented by this type.
		/// </summary>
        /// <returns>
        /// The new instance of the ASN.1 PDU type represented by this type.
        /// The instance type is a descendant of #Lanviria.Asn1.BasePdu.
        /// </returns>
        public BasePdu CreateInstance()
        {
            return new T();
        }
		
		/// <summary>
		/// Returns a type of the instance of the type represented by this type.
		/// </summary>
		/// <returns>
		/// Instance type that is #Lanviria.Asn1.BasePdu descendant.
		/// </returns>
        public System.Type GetInstanceType()
        {
            return typeof(T);
        }
    }

	/// <summary>
	/// Base class for ASN.1 time types. Holds either the string value
	/// or the date, time and offset fields.
	/// </summary>
	[System.Serializable]
	[System.Runtime.Serialization.DataContract(Namespace = "ASN.1")]
    public abstract class AbstractAsn1DateTime
    {
		// Fields

		protected string _stringValue;
		/// <summary>
		/// _isStringValueActual and _isDateTimeFieldsActual tell which representation holds the
		/// value; the string constructor leaves the date, offset and UTC fields at their defaults.
		/// </summary>
		protected System.DateTime _dateTime;
		protected System.TimeSpan _timeSpan;
		protected bool _isUTC;
		protected bool _isStringValueActual;
        protected bool _isDateTimeFieldsActual;
		
        /// <summary>
        /// The range checks compare strictly, so offsets of exactly +24h or -24h are accepted.
        /// </summary>
        private static System.TimeSpan Plus24hTimeSpan = new System.TimeSpan(24, 0, 0);
        private static System.TimeSpan Minus24hTimeSpan = new System.TimeSpan(-24, 0, 0);

		// Properties

        public virtual System.DateTime DateTime { get; set; }
        public virtual System.TimeSpan TimeSpan { get; set; }

		// Constructors

        protected AbstractAsn1DateTime(string value)
        {
			_stringValue = value;
			_isStringValueActual = true;
			_isDateTimeFieldsActual = false;
        }
 
        protected AbstractAsn1DateTime(System.DateTime dateTime, System.TimeSpan timeSpan, bool isUTC)
        {
			_dateTime = dateTime;
			_timeSpan = timeSpan;
			_isUTC = isUTC;
			_isStringValueActual = false;
			_isDateTimeFieldsActual = true;
			
			// A zero offset skips every check, so isUTC may be true only when the offset is zero.
			if(_timeSpan == System.TimeSpan.Zero)
				return;
				
			if(isUTC)
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_out_of_range);
				
			if(_timeSpan > Plus24hTimeSpan
				|| _timeSpan < Minus24hTimeSpan)
					throw new Asn1InvalidDataException(ExceptionDescriptor._time_out_of_range);

			// The conversion is run only as a probe; its ArgumentOutOfRangeException is rethrown
			// as Asn1InvalidDataException with the time-out-of-range descriptor.
			try				
			{
				ToUniversalTime();
			}
			catch(System.ArgumentOutOfRangeException e)
			{
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_out_of_range, e);
			}
        }

        protected AbstractAsn1DateTime(System.DateTime dateTime, System.TimeSpan timeSpan)
        {
			_dateTime = dateTime;
			_timeSpan = timeSpan;
			// A zero offset is the only case treated as UTC.
			_isUTC = _timeSpan == System.TimeSpan.Zero;
			_isStringValueActual = false;
			_isDateTimeFieldsActual = true;
			
			if(_timeSpan == System.TimeSpan.Zero)
				return;
			
			if(_timeSpan > Plus24hTimeSpan
				|| _timeSpan < Minus24hTimeSpan)
					throw new Asn1InvalidDataException(ExceptionDescriptor._time_out_of_range);

			try				
			{
				ToUniversalTime();
			}
			catch(System.ArgumentOutOfRangeException e)
			{
				throw new Asn1InvalidDataException(ExceptionDescriptor._time_out_of_range, e);
			}
        }

		// Methods
		public abstract object Copy();
        /// <summary>
        /// This is used by Equals only when computing ticks for either side throws.
        /// </summary>
        protected abstract bool LiterallyEquals(object right);
        
		public System.DateTimeOffset ToUniversalTime()
        {
			return Asn1DateTimeUtil.ToUniversalTime(DateTime, TimeSpan);
		}

        public long ToTicks()
        {
            // The offset ticks are subtracted from the local ticks; for example 10:00 with an offset of
            // +02:00 gives the same result as 08:00 with a zero offset, so those values compare
            // equal.
            return DateTime.Ticks - TimeSpan.Ticks;
		}

        public override bool Equals(object right)
        {
            if (right == null)
				return false;
			if(this == right)
				return true;
			// Types must match exactly, so a derived instance never equals a base instance with
			// the same ticks.
			if(GetType() != right.GetType())
				return false;
			try
			{
				return ToTicks()
						== (right as AbstractAsn1DateTime).ToTicks();
			}
			catch(System.Exception)
			{
				return LiterallyEquals(right);
			}
		}		

		/// <summary>
		/// Computes and returns the hash code for the ASN.1 simple type.
		/// 
		/// override
		/// </summary>
		/// <returns>The object hash code.</returns>
		public override int GetHashCode()
        {
			// Hashing by ticks keeps it consistent with Equals; values whose ticks cannot be
			// computed all hash to 0, which still agrees with the LiterallyEquals fallback.
			try
			{
				return ToTicks().GetHashCode();
			}
			catch(System.Exception)
			{
				return 0;
			}
		}
	}
}
