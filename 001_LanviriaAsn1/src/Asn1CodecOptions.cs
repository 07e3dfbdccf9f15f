/*
 * Option sets for encoders and decoders: encoder options hold only a validation flag, while
 * decoder options add automatic decoding and a three-level conformance setting, and each Set
 * copies another instance's values onto this one.
 */
namespace Lanviria.Asn1
{
	/// <summary>
	/// Base class for encoder options.
	/// </summary>
	public class BaseEncoderOptions
	{
        public bool Validate { get; set; }

		/// <summary>
		/// Internal, so other assemblies get encoder options only through derived types.
		/// </summary>
		internal BaseEncoderOptions()
		{
			Validate = false;
		}

		/// <summary>
		/// A null other throws NullReferenceException.
		/// </summary>
		public virtual void Set(BaseEncoderOptions other)
		{
			Validate = other.Validate;
		}
	}

	/// <summary>
	/// Base class for decoder options.
	/// </summary>
	public class BaseDecoderOptions
	{
		public bool AutoDecode { get; set; }
		public bool Validate { get; set; }

		public enum ConformanceLevel
		{
			Relaxed = 0,
			Regular = 1,
			Strict = 2,
		}
		public ConformanceLevel Conformance { get; set; }

		/// <summary>
		/// Both flags derive from Conformance, so Regular makes each false.
		/// </summary>
		internal bool RelaxedDecoding { get { return Conformance == ConformanceLevel.Relaxed; } }
		internal bool StrictDecoding { get { return Conformance == ConformanceLevel.Strict; } }

		public BaseDecoderOptions()
		{
			AutoDecode = true;
			Conformance = ConformanceLevel.Regular;
			Validate = false;
		}

		public virtual void Set(BaseDecoderOptions other)
		{
			AutoDecode = other.AutoDecode;
			Conformance = other.Conformance;
			Validate = other.Validate;
		}
	}
}
