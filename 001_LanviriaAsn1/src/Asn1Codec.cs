using System;
using System.Collections.Generic;
using System.Text;
using System.IO;


namespace Lanviria.Asn1
{
    using Internal;

    //
    // Base classes for ASN.1 encoding decoding.
    //

	/// <summary>
	/// Base class for all exceptions raised by the ASN.1 runtime.
	/// Carries the error code, the error source and the path
	/// of the field that was processed when the error occurred.
	/// </summary>
	[System.Serializable]
	public abstract class Asn1Exception : Exception
	{
		/// <summary>
		/// Each source is shown as a one-letter prefix of Message by CharErrorSource.
		/// </summary>
		internal enum ErrorSources
		{
			Encoder = 0,
			Decoder = 1,
			Validator = 2,
			Printer = 3,
		}

		private struct ContextItem
		{
			public readonly string CsField;
			public readonly string CsType;
			public readonly string Asn1Field;
			public readonly string Asn1Type;
			public readonly bool IsOpenType;

			public ContextItem(string csfield, string cstype, string asn1field, string asn1type, bool isOpenType)
			{
				CsField = csfield;
				CsType = cstype;
				Asn1Field = asn1field;
				Asn1Type = asn1type;
				IsOpenType = isOpenType;
			}
		}

		/// <summary>
		/// The field path is kept in Exception.Data under this key, so each enclosing level can add
		/// to it while the same exception propagates.
		/// </summary>
		private const string ContextKey = "lanviria.asn1.context";

		private ExceptionDescriptor _descr;

		internal ErrorSources ErrorSource { get; set; }

		internal Asn1Exception(ExceptionDescriptor descr, ErrorSources source)
			: base(descr != null ? descr.Message : null)
		{
			_descr = descr;
			ErrorSource = source;
		}

		internal Asn1Exception(ExceptionDescriptor descr, string suffix, ErrorSources source)
			: base((descr != null ? descr.Message : null) + (suffix ?? ""))
		{
			_descr = descr;
			ErrorSource = source;
		}

		internal Asn1Exception(ExceptionDescriptor descr, Exception innerException, ErrorSources source)
			: base(descr != null ? descr.Message : null, innerException)
		{
			_descr = descr;
			ErrorSource = source;
		}

		protected Asn1Exception(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// The message prefixed with the error source and code,
		/// followed by the path of the failing field if known.
		/// </summary>
		public override string Message
		{
			get
			{
				string context = GetContext(this);
				// D4 pads the code to at least four digits; with no descriptor the code part is
				// empty and ErrorCode is 0.
				string code = _descr != null ? _descr.Code.ToString("D4") : "";
				// For example, Decoder with code 42 and message "bad length" gives "D0042bad
				// length", followed by "." or by "; check " plus the path and ".".
				string text = CharErrorSource(ErrorSource).ToString() + code + base.Message;
				if (context == string.Empty)
					return text + ".";
				return text + "; check " + context + ".";
			}
		}

		public int ErrorCode
		{
			get { return _descr != null ? _descr.Code : 0; }
		}

		public string Context
		{
			get { return GetContext(this); }
		}

		/// <summary>
		/// Adds a level of the field path to the given exception.
		/// </summary>
		public static void AppendContext(Exception ex, string csfield, string cstype, string asn1field, string asn1type, bool isOpenType = false)
		{
			// Exception.Data returns null for a missing key, so the first call creates the list.
			// Items are appended innermost field first, and the outermost item names the PDU.
			var context = (List<ContextItem>)ex.Data[ContextKey];
			if (context == null)
			{
				context = new List<ContextItem>();
				ex.Data[ContextKey] = context;
			}
			context.Add(new ContextItem(csfield, cstype, asn1field, asn1type, isOpenType));
		}

		/// <summary>
		/// AppendContext with the argument names varName, typeName, fieldName, fieldTypeName and
		/// isChoice. Its flag is a bool? only to keep its signature apart from the form above.
		/// </summary>
		public static void AppendContext(Exception ex, string varName, string typeName, string fieldName, string fieldTypeName, bool? isChoice)
		{
			AppendContext(ex, varName, typeName, fieldName, fieldTypeName, isChoice == true);
		}

		/// <summary>
		/// AppendContext with the argument names fieldName, typeName, fieldMember, fieldType and
		/// isElementType. It is generic only to keep its signature apart from the forms above.
		/// </summary>
		public static void AppendContext<TException>(TException ex, string fieldName, string typeName, string fieldMember, string fieldType, bool isElementType)
			where TException : Exception
		{
			AppendContext((Exception)ex, fieldName, typeName, fieldMember, fieldType, isElementType);
		}

		/// <summary>
		/// Returns the field path stored in the given exception, or an empty string.
		/// </summary>
		public static string GetContext(Exception ex)
		{
			var context = (List<ContextItem>)ex.Data[ContextKey];
			if (context == null)
				return string.Empty;
			string asn1Path = GetContextAsn1Path(context);
			string csPath = GetContextCsPath(context);
			string result = asn1Path;
			// The C# path is only shown after a non-empty ASN.1 path.
			if (result != string.Empty && csPath != string.Empty)
				result += "; C# object: '" + csPath + "'";
			return result;
		}

		private static string GetContextAsn1Path(List<ContextItem> context)
		{
			if (context.Count == 0)
				return string.Empty;
			string path = string.Empty;
			for (int i = 0; i < context.Count; i++)
			{
				ContextItem item = context[i];
				// For an open type the type shown is the one from the previous, inner item, which
				// is the type actually held in the open type. The first item has no inner item, so
				// it is never treated as an open type.
				bool openType = item.IsOpenType && i > 0;
				string typeName = openType ? context[i - 1].Asn1Type : item.Asn1Type;
				// Items without an ASN.1 field name add nothing here, but their type can still be
				// shown by the next outer open-type item.
				if (string.IsNullOrEmpty(item.Asn1Field))
					continue;
				if (path != "")
					path += " of ";
				// Names starting with '#' are printed as elements rather than fields.
				if (item.Asn1Field.StartsWith("#"))
					path += "element " + item.Asn1Field + " (type: " + typeName + ")";
				else if (openType)
					path += "field '" + item.Asn1Field + "' (open type: " + typeName + ")";
				else
					path += "field '" + item.Asn1Field + "' (type: " + typeName + ")";
			}
			if (path != string.Empty)
				path += " of ";
			// For example, items {b, INTEGER}, {a, Inner}, {no field, Msg} give "field 'b' (type:
			// INTEGER) of field 'a' (type: Inner) of PDU 'Msg'".
			return path + "PDU '" + context[context.Count - 1].Asn1Type + "'";
		}

		private static string GetContextCsPath(List<ContextItem> context)
		{
			if (context.Count == 0)
				return string.Empty;
			// The C# path is built from the outside in, starting at the outermost C# type. Names
			// starting with '[' are appended without a dot, for example "Msg.a[2]".
			string path = context[context.Count - 1].CsType ?? string.Empty;
			for (int i = context.Count - 2; i >= 0; i--)
			{
				ContextItem item = context[i];
				if (string.IsNullOrEmpty(item.CsField))
					continue;
				if (!item.CsField.StartsWith("["))
					path += ".";
				path += item.CsField;
				if (item.IsOpenType && i > 0)
					path += "(open type: " + context[i - 1].CsType + ")";
			}
			return path;
		}

		private char CharErrorSource(ErrorSources errorSource)
		{
			switch (errorSource)
			{
				case ErrorSources.Encoder:
					return 'E';
				case ErrorSources.Decoder:
					return 'D';
				case ErrorSources.Validator:
					return 'V';
				case ErrorSources.Printer:
					return 'P';
				default:
					// An unknown source puts a '\0' character at the start of Message.
					return '\0';
			}
		}

		/// <summary>
		/// Creates an exception of the same type whose message includes the field path.
		/// Returns the exception itself if it holds no path.
		/// </summary>
		internal static Exception Wrap(Exception ex)
		{
			string context = GetContext(ex);
			if (context == string.Empty)
				return ex;
			// The exception type must have a constructor taking (string, Exception), otherwise
			// Activator throws. The original exception becomes the inner exception.
			return (Exception)Activator.CreateInstance(ex.GetType(),
				new object[] { ex.Message + " (check " + context + ")", ex });
		}
	}

	/// <summary>
	/// Asn1Exception.AppendContext in the form ex.AppendContext(...).
	/// </summary>
	public static class Asn1ExceptionExtensions
	{
		public static void AppendContext(this Exception ex, string csfield, string cstype, string asn1field, string asn1type, bool isOpenType = false)
		{
			Asn1Exception.AppendContext(ex, csfield, cstype, asn1field, asn1type, isOpenType);
		}
	}

    /// <summary>
    /// Exception occurred while encoding or decoding ASN.1 PDU.
    /// </summary>
    /// <include file='Asn1Exceptions.xml' path='Exceptions/exception[@name="Asn1ConstraintException"]/content/*' />
	[System.Serializable]
    public class Asn1ConstraintException : Asn1Exception
    {
        public Asn1ConstraintException()
            : base(null, ErrorSources.Validator)
        {
        }

        public Asn1ConstraintException(ExceptionDescriptor descr)
            : base(descr, ErrorSources.Validator)
        {
        }

		// A null second argument would fit both this and the innerException form; it means no suffix.
		[System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
		public Asn1ConstraintException(ExceptionDescriptor descr, string suffix)
			 : base(descr, suffix, ErrorSources.Validator)
 		{
		}


        public Asn1ConstraintException(ExceptionDescriptor descr, Exception innerException)
            : base(descr, innerException, ErrorSources.Validator)
        {
        }

        protected Asn1ConstraintException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
	}

	/// <summary>
	/// Exception occurred while parsing the incoming encoding.
	/// </summary>
	[System.Serializable]
    public class Asn1InvalidEncodingException : Asn1Exception
    {
		public Asn1InvalidEncodingException(ExceptionDescriptor descr)
			: base(descr, ErrorSources.Decoder)
		{
		}

		public Asn1InvalidEncodingException(ExceptionDescriptor descr, string suffix)
			: base(descr, suffix, ErrorSources.Decoder)
		{
		}

		public Asn1InvalidEncodingException(ExceptionDescriptor descr, Exception innerException)
			: base(descr, innerException, ErrorSources.Decoder)
		{
		}

		protected Asn1InvalidEncodingException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
	/// <summary>
	/// Exception occurred when input data is invalid.
	/// </summary>
    /// <include file='Asn1Exceptions.xml' path='Exceptions/exception[@name="Asn1InvalidDataException"]/content/*' />
	[System.Serializable]
    public class Asn1InvalidDataException : Asn1Exception
    {
		public Asn1InvalidDataException(ExceptionDescriptor descr)
			: base(descr, ErrorSources.Validator)
		{
		}

		public Asn1InvalidDataException(ExceptionDescriptor descr, string suffix)
			 : base(descr, suffix, ErrorSources.Validator)
		{
		}

		public Asn1InvalidDataException(ExceptionDescriptor descr, Exception innerException)
			: base(descr, innerException, ErrorSources.Validator)
		{
		}

		protected Asn1InvalidDataException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

	/// <summary>
	/// Exception occurred when encoder was unable to store outcoming
	/// encoding into the output instance.
	/// Such instance is Stream or supplied buffer.
	/// </summary>
    /// <include file='Asn1Exceptions.xml' path='Exceptions/exception[@name="Asn1OutputFullException"]/content/*' />
	[System.Serializable]
    public class Asn1OutputFullException : Asn1Exception
    {
		public Asn1OutputFullException(ExceptionDescriptor descr)
			: base(descr, ErrorSources.Encoder)
		{
		}

		public Asn1OutputFullException(ExceptionDescriptor descr, string suffix)
			 : base(descr, suffix, ErrorSources.Encoder)
		{
		}

        public Asn1OutputFullException(ExceptionDescriptor descr, Exception innerException)
            : base(descr, innerException, ErrorSources.Encoder)
        {
        }

        protected Asn1OutputFullException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }

	/// <summary>
	/// Exception occurred when string value notation printer was unable to format
	/// the output.
	/// </summary>
	[System.Serializable]
    public class Asn1PrinterException : Asn1Exception
    {
		public Asn1PrinterException(ExceptionDescriptor descr)
			: base(descr, ErrorSources.Printer)
		{
		}

		public Asn1PrinterException(ExceptionDescriptor descr, string suffix)
			 : base(descr, suffix, ErrorSources.Printer)
		{
		}

		public Asn1PrinterException(ExceptionDescriptor descr, Exception innerException)
			: base(descr, innerException, ErrorSources.Printer)
		{
		}

		protected Asn1PrinterException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}

    /// <summary>
    /// BER encoder/decoder options.
    /// </summary>
    public class BerEncoderOptions : BaseEncoderOptions
    {
		/// <summary>
		/// Enables indefinite length coding form.
		/// </summary>
		public bool UseIndefiniteLengthEncoding { get; set; }

        public BerEncoderOptions()
        {
            UseIndefiniteLengthEncoding = false;
        }

		/// <summary>
		/// Fields specific to BER are copied only when other is also BerEncoderOptions; otherwise
		/// the current values are kept.
		/// </summary>
		public override void Set(BaseEncoderOptions other)
		{
			base.Set(other);
			var typed = other as BerEncoderOptions;
			if(typed == null)
				return;
			UseIndefiniteLengthEncoding = typed.UseIndefiniteLengthEncoding;
		}

        /// <summary>
        /// When other is already BerEncoderOptions the same instance is returned, so changes to the
        /// result also change the argument.
        /// </summary>
        public static BerEncoderOptions Convert(BaseEncoderOptions other)
        {
			BerEncoderOptions options = other as BerEncoderOptions;
			if(options == null) {
				options = new BerEncoderOptions();
				options.Set(other);
			}
			return options;
		}
	}

	// Abstract base class for any codec
	public abstract class BaseCodec
 	{
		/// <summary>
		/// This throws unless a codec has been constructed and Attach returns that same metadata
		/// object. The error source is then set from the context's type name.
		/// </summary>
		internal static void InitContext(object context)
		{
			object con = null;
			if(_metadata != null)
				con = _metadata.Attach(context);

			// Initialization of codec connection failed. Throw an exception.
			if (_metadata == null || con != _metadata)
				throw UpdateErrorSource(new Asn1InvalidDataException(Error(con, context),
							   Details(con, context)), context);
		}

		/// <summary>
		/// A result equal to the context gives _expired, an int -1 gives _uae1, and anything else
		/// gives _uae.
		/// </summary>
		private static ExceptionDescriptor Error(object connection, object context)
		{
			if(connection == context)
				return ExceptionDescriptor._expired;

			if(connection == null || connection.GetType() != typeof(int) ||
						 ((int)connection) != (int)-1)
				return ExceptionDescriptor._uae;
			return ExceptionDescriptor._uae1;
		}

		private static string Details(object connection, object context)
		{
			if(connection == null || connection.GetType() != typeof(int) ||
						  ((int)connection) == (int)-1)
				return "";
			// Other int results are shown as eight hex digits with the high bit set; for example 5
			// gives ": code = 80000005".
			return String.Format(": code = {0:X8}", 0x80000000L | (int)connection);
		}

		private static Asn1Exception UpdateErrorSource(Asn1Exception e, object obj)
		{
			// Matching is by substring of the type name. Types matching neither keep the Validator
			// source set by Asn1InvalidDataException.
			string typeName = obj.GetType().Name;
			if(typeName.Contains("Encoder"))
				e.ErrorSource = Asn1Exception.ErrorSources.Encoder;
			else if(typeName.Contains("Decoder"))
				e.ErrorSource = Asn1Exception.ErrorSources.Decoder;
			return e;
		}

		public BaseEncoderOptions EncoderOptions { get; protected set; }
		public BaseDecoderOptions DecoderOptions { get; protected set; }
		/// <summary>
		/// The rules used to encode the PDU (e.g., the BER, PER...)
		/// </summary>
		public abstract EncodingRules EncodingRules { get; }
		/// <summary>
		/// Encodes the applicationType.
		/// </summary>
		/// <param name="pdu">The application type to encode</param>
		/// <param name="stream">The output instance.</param>
		/// <returns>The number of bytes encoded.</returns>
		public abstract int Encode(BasePdu pdu, Stream stream);
		/// <summary>
		/// Decodes a applicationType.
		/// </summary>
		/// <param name="stream">The input encoding</param>
		/// <param name="pdu">The application type</param>
		/// <returns>The number of bytes consumed</returns>
		public abstract int Decode(Stream stream, BasePdu pdu);

		/// <summary>
		/// Decodes an OCTET STRING WITH CONTENTS constraint (as per X.694) using the current codec.
		/// </summary>
		/// <param name="value">The OCTET STRING WITH CONTENTS constraint</param>
		/// <returns>An instance of the type provided as the generic parameter.</returns>
		public abstract T Decode<T>(OctetStringWithContentsConstraint<T> value) where T : BasePdu, new();

		/// <summary>
		/// Decodes a BIT STRING WITH CONTENTS constraint (as per X.694) using the current codec.
		/// </summary>
		/// <param name="value">The BIT STRING WITH CONTENTS constraint</param>
		/// <returns>An instance of the type provided as the generic parameter.</returns>
		public abstract T Decode<T>(BitStringWithContentsConstraint<T> value) where T : BasePdu, new();

		/// <summary>
		/// Decodes an OpenType using the current codec.
		/// </summary>
		/// <param name="ot">The OpenType to decode.</param>
		/// <param name="containedAsn1Type">A descriptor (of a type AbstractData) for the type that corresponds to this open type instance.</param>
		/// <returns>An instance of BasePdu (the actual type should be a type supported by 'containedAsn1Type').</returns>
		public abstract BasePdu Decode(OpenType ot, Asn1Type containedAsn1Type);

		/// <summary>
		/// Decodes an OpenType using the current codec.
		/// </summary>
		/// <param name="ot">The OpenType to decode.</param>
		/// <returns>An instance of BasePdu (the actual type should be a type supported by 'containedAsn1Type').</returns>
		public abstract T Decode<T>(OpenType ot) where T : BasePdu, new();

		protected BaseCodec(SchemaMetadata metadata)
		{
			_metadata = metadata;
		}

		/// <summary>
		/// The field is static, so the metadata of the most recently constructed codec is used by
		/// every codec.
		/// </summary>
		private static SchemaMetadata _metadata;
	}

	// Abstract base class for binary encod5ing.
	public abstract class BinaryCodec : BaseCodec
	{
		protected BinaryCodec(SchemaMetadata metadata): base(metadata)
		{
		}

		/// <summary>
		/// Encodes the applicationType.
		/// </summary>
		/// <param name="pdu">The application type to encode</param>
		/// <param name="buffer">The output instance.</param>
		/// <returns>The number of bytes encoded.</returns>
		public abstract int Encode(BasePdu pdu, byte[] buffer);
		/// <summary>
		/// Encodes the applicationType.
		/// </summary>
		public abstract int Encode(BasePdu pdu, byte[] buffer, int index);
		/// <summary>
		/// Encodes the applicationType.
		/// </summary>
		/// <param name="pdu">The application type to encode</param>
		/// <returns>The number of bytes encoded.</returns>
		public abstract byte[] Encode(BasePdu pdu);
		/// <summary>
		/// Decodes a applicationType.
		/// </summary>
		/// <param name="buffer">The input encoding</param>
		/// <param name="pdu">The application type</param>
		public abstract int Decode(byte[] buffer, BasePdu pdu);
		/// <summary>
		/// Decodes a applicationType.
		/// </summary>
		/// <param name="buffer">The input encoding</param>
		/// <param name="pdu">The application type</param>
		/// <returns>The number of bytes consumed</returns>
		public abstract int Decode(byte[] buffer, int index, BasePdu pdu);

		public override T Decode<T>(OctetStringWithContentsConstraint<T> value)
		{
			// A value that is already decoded is returned as is. Otherwise Encoded is decoded into
			// a new instance, which is not stored back into value.
			if (value.Decoded != null)
				return value.Decoded;
			var val = new T();
			Decode(value.Encoded, val);
			return val;
		}

		public override T Decode<T>(BitStringWithContentsConstraint<T> value)
		{
			if (value.Decoded != null)
				return value.Decoded;
			var val = new T();
			// The whole Buffer of the bit string is decoded.
			Decode(value.Encoded.Buffer, val);
			return val;
		}

		// returns an object that points to the decoded object (that resides in the opentype) 
		public override BasePdu Decode(OpenType ot, Asn1Type containedAsn1Type)
		{
			if (ot.Decoded != null)
				return ot.Decoded;
			var val = containedAsn1Type.CreateInstance();
			Decode(ot.Encoded, val);
			return val;
		}

		public override T Decode<T>(OpenType ot)
		{
			if (ot.Decoded != null)
				return (T)ot.Decoded;
			var val = new T();
			Decode(ot.Encoded, val);
			return val;
		}
	}
}
