/*
 * Represents one arm as an IA5 string identifier plus a list of signal group numbers, each limited
 * to 0 through 255. It converts to and from PER and XER by overriding the runtime base type's
 * hooks. The nested signalGroupsType gives the integer list content-based equality. Every method
 * processes armID before signalGroups. Unlike SPAT_PDU, PER coding carries an extension bit, and
 * the decoder skips unknown extensions. The XER decoder likewise skips trailing unknown elements
 * instead of rejecting them.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.Serialization;

namespace ITS_Application.MapSpatDataLight
{
	[Serializable]
	[DataContract(Namespace="MapSpatDataLight", Name="GenericArmUltraLight")]
	public class GenericArmUltraLight : Lanviria.Asn1.BaseType
	{
		/// <summary>
		/// List of signal group numbers whose Equals and GetHashCode go through the runtime's
		/// sequence helpers rather than List's reference equality.
		/// </summary>
		[CollectionDataContract(Namespace="MapSpatDataLight")]
		[Serializable]
		public class signalGroupsType : List<int>
		{
			public signalGroupsType() : base()
			{
				// do nothing
			}

			public signalGroupsType(IEnumerable<int> collection) : base(collection)
			{
				// do nothing
			}

			public signalGroupsType(int capacity) : base(capacity)
			{
				// do nothing
			}
			/// <summary>
			/// Equal only to an instance of exactly this type whose elements match under
			/// CompareSeqOf; the hash pairs the type hash with HashSeqOf.
			/// </summary>
			public override bool Equals(object right)
			{
				if (right == null)
				{
					return false;
				}
				if (object.ReferenceEquals(this, right))
				{
					return true;
				}
				if (this.GetType() != right.GetType())
				{
					return false;
				}

				signalGroupsType other = right as signalGroupsType;

				return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, other);
			}

			public override int GetHashCode()
			{
				return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
			}
		}

		/// <summary>
		/// Must not be null; Validate checks it against the string constraints held in the shared
		/// metadata entry S0.
		/// </summary>
		[DataMember(Name="armID", IsRequired=true)]
		public string armID
		{
			get;
			set;
		}

		/// <summary>
		/// Must not be null, and every entry must lie in 0..255; an empty list passes Validate.
		/// </summary>
		[DataMember(Name="signalGroups", IsRequired=true)]
		public GenericArmUltraLight.signalGroupsType signalGroups
		{
			get;
			set;
		}
		/// <summary>
		/// armID compares with string.Equals, which is ordinal and case-sensitive, and signalGroups
		/// with CompareSeqOf; in both cases null matches only null.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
			{
				return false;
			}

			if (object.ReferenceEquals(this, right))
			{
				return true;
			}

			if (GetType() != right.GetType())
			{
				return false;
			}

			GenericArmUltraLight other = right as GenericArmUltraLight;

			if (this.armID != null)
			{
				if (!this.armID.Equals(other.armID))
					return false;
			}
			else
			{
				if (other.armID != null)
					return false;
			}

			if (this.signalGroups != null)
			{
				if (!Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this.signalGroups, other.signalGroups))
					return false;
			}
			else
			{
				if (other.signalGroups != null)
					return false;
			}

			return true;
		}

		/// <summary>
		/// XORs the type hash with each non-null field's hash, using the sequence hash for the list
		/// so it agrees with Equals.
		/// </summary>
		public override int GetHashCode()
		{
			int _hash_ = GetType().GetHashCode();

			if (this.armID != null)
			{
				_hash_ ^= this.armID.GetHashCode();
			}

			if (this.signalGroups != null)
			{
				_hash_ ^= Lanviria.Asn1.Internal.Comparer.HashSeqOf(this.signalGroups);
			}

			return _hash_;
		}

		public override string GetAsn1TypeName()
		{
			return "GenericArmUltraLight";
		}

		/// <summary>
		/// Rejects null fields and any signal group outside 0..255, e.g. -1 and 256 fail while 0
		/// and 255 pass. The first failure stops validation, with context giving the list index and
		/// the field.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (this.armID == null)
					{
						throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}

				Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.armID, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "armID", "string", "armID", "IA5String", false);
					throw;
				}
				

				try
				{
					if (this.signalGroups == null)
					{
						throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}

					for (int _i = 0; _i < this.signalGroups.Count; _i++)
					{
						try
						{
							if (this.signalGroups[_i] < 0)
							{
								throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}

							if (this.signalGroups[_i] > 255)
							{
								throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
							}
						}
						catch (Exception _e)
						{
							Lanviria.Asn1.Asn1Exception.AppendContext(_e, String.Format("[{0}]", _i), "int", "#" + _i.ToString(), "SignalGroupID", false);
							throw;
						}
					}
					
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "signalGroups", "signalGroupsType", "signalGroups", "SEQUENCE OF", false);
					throw;
				}
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "GenericArmUltraLight", null, "GenericArmUltraLight", false);
				throw;
			}
			return;
		}

		/// <summary>
		/// armID is shared by reference, since strings are immutable. signalGroups gets a new list
		/// with the same values, so changing the copy's list leaves the original untouched; a null
		/// list stays null.
		/// </summary>
		public override object Copy()
		{
			GenericArmUltraLight _copy = new GenericArmUltraLight();
			_copy.armID = this.armID;
			GenericArmUltraLight.signalGroupsType _listref = this.signalGroups;
			GenericArmUltraLight.signalGroupsType _list = null;
			if (_listref != null)
			{
				_list = new GenericArmUltraLight.signalGroupsType();
				for (int _i = 0; _i < _listref.Count; _i++)
				{
					_list.Add(_listref[_i]);
				} 
			}
			_copy.signalGroups = _list;
			return _copy;
		}

		protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();

				prt.Write("armID ");

				if (this.armID == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.PrintString(this.armID);
				}

				GenericArmUltraLight.signalGroupsType _list;
				_list = this.signalGroups;
				prt.WriteLine(",");

				prt.Write("signalGroups ");

				if (_list == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					prt.BeginConstructedValue();

					// Each signal group goes on its own line, with a comma written before every
					// entry but the first.
					for (int _i = 0; _i < _list.Count; _i++)
					{
						if (_i != 0)
						{
							prt.Write(",");
						}
						prt.WriteLine();
						prt.Write(_list[_i]);
					}
					prt.EndConstructedValue();
				}

				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
			return;
		}

		protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// The extension bit is always false, so only the root fields are written, although
				// DecodePer accepts encodings that carry extensions.
				bool _extensionPresenceBit = false;
				enc.Output.WriteBool(_extensionPresenceBit);

				try
				{
					// armID is encoded under the string constraints of metadata entry S0, and
					// DecodePer must decode with the same entry.
					enc.EncodeKMCString(this.armID, _InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "armID", "string", "armID", "IA5String", false);
					throw;
				}

				try
				{
					GenericArmUltraLight.signalGroupsType _list = this.signalGroups;
					// Uses the same fragmented length loop as ArmUltraLightList: an empty list
					// still writes a zero length, and each pass covers as many entries as
					// EncodeLength announces.
					int _i = 0, _truncatedBase = 0, _truncatedCount = 0, _remainingCount = _list.Count;

					do
					{
						_truncatedCount = enc.EncodeLength(_remainingCount);

						for (_i = _truncatedBase; _i < _truncatedBase + _truncatedCount; _i++)
						{
							try
							{
								// Rejects negative values and those BitCount reports as wider than
								// 8 bits, so out-of-range entries fail here even if Validate was
								// not called first.
								if (enc.BitCount(_list[_i]) > 8 || _list[_i] < 0)
								{
									throw new Lanviria.Asn1.Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, ", value = " + _list[_i].ToString());
								}

								// In the aligned variant, padding is written before each 8-bit
								// value; the unaligned variant writes the bits directly.
								if (enc.IsAligned)
								{
									enc.Output.WritePadding();
								}

								enc.Output.Write8BitInt(_list[_i]);
							}
							catch (Exception _e)
							{
								Lanviria.Asn1.Asn1Exception.AppendContext(_e, String.Format("[{0}]", _i), "int", "#" + _i.ToString(), "SignalGroupID", false);
								throw;
							}
						}

						_truncatedBase += _truncatedCount;
						_remainingCount = _remainingCount - _truncatedCount;
					} while (_remainingCount > 0);

					// A final full fragment of 16384 or more entries is closed with a zero length
					// byte, as PER fragmentation requires.
					if (_truncatedCount >= 16384 && _remainingCount == 0)
					{
                        enc.Output.Write8BitInt(0);
					}
					
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "signalGroups", "signalGroupsType", "signalGroups", "SEQUENCE OF", false);
					throw;
				}
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "GenericArmUltraLight", null, "GenericArmUltraLight", false);
				throw;
			}
			return;
		}

		protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				// The extension bit must be read first, but it is acted on only after the root
				// fields, where any extension additions follow.
				bool _extensionPresenceBit = dec.Input.ReadBool();

				try
				{
					this.armID = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "armID", "string", "armID", "IA5String", false);
					throw;
				}

				try
				{
					GenericArmUltraLight.signalGroupsType _list = new GenericArmUltraLight.signalGroupsType();
					int _i = 0, _count = 0;
					bool isLastFragment = false;

					do
					{
						_count = dec.DecodeLength(out isLastFragment);

						for (_i = 0; _i < _count; _i++)
						{
							try
							{
								// Padding is skipped exactly when the encoder wrote it, so both
								// sides must agree on aligned or unaligned.
								if (dec.IsAligned)
								{
									dec.Input.SkipPadding();
								}

								_list.Add(dec.Input.Read8BitInt());
							}
							catch (Exception _e)
							{
								Lanviria.Asn1.Asn1Exception.AppendContext(_e, String.Format("[{0}]", _i), "int", "#" + _i.ToString(), "SignalGroupID", false);
								throw;
							}
						}
						
					} while (!isLastFragment);
					
					// The list is assigned only after all fragments decode, so a failure leaves
					// the previous signalGroups in place while armID may already have been
					// replaced.
					this.signalGroups = _list;
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "signalGroups", "signalGroupsType", "signalGroups", "SEQUENCE OF", false);
					throw;
				}
				

				// Extension additions are located through the preamble bitmask and skipped, so
				// their content is discarded and only the root fields are kept.
				if (_extensionPresenceBit)
				{
					int _numUnknownExtensionBits = 0;
					byte[] _extensionBitmask;
					_extensionBitmask = dec.DecodeExtensionPreamble(out _numUnknownExtensionBits);
					dec.SkipUnknownExtensions(_extensionBitmask, _numUnknownExtensionBits, 0);
				}
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "GenericArmUltraLight", null, "GenericArmUltraLight", false);
				throw;
			}
			return;
		}

		protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
				{
					enc.StartTag("GenericArmUltraLight");
				}
				
				try
				{
					enc.StartTag("armID");
					enc.EncodeString(this.armID);
					enc.EndTag("armID");
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "armID", "string", "armID", "IA5String", false);
					throw;
				}

				try
				{
					GenericArmUltraLight.signalGroupsType _list = this.signalGroups;
					int _count = _list.Count, _i = 0;

					enc.StartTag("signalGroups");
					// Each entry is written as its own SignalGroupID element in list order. _i
					// advances only after a successful write, so the error index names the failing
					// entry.
					while(_i < _count)
					{
						try
						{
							enc.StartTag("SignalGroupID");
							enc.EncodeInteger(_list[_i]);
							enc.EndTag("SignalGroupID");
							_i++;
						}
						catch (Exception _e)
						{
							Lanviria.Asn1.Asn1Exception.AppendContext(_e, String.Format("[{0}]", _i), "int", "#" + _i.ToString(), "SignalGroupID", false);
							throw;
						}
					}
					enc.EndTag("signalGroups");
					
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "signalGroups", "signalGroupsType", "signalGroups", "SEQUENCE OF", false);
					throw;
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("GenericArmUltraLight");
				}
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "GenericArmUltraLight", null, "GenericArmUltraLight", false);
				throw;
			}
			return;
		}

		protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("GenericArmUltraLight");
				}
				// Expects armID before signalGroups, the order EncodeXer writes them.
				dec.StartTag("armID");

				try
				{
					this.armID = dec.DecodeString();
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "armID", "string", "armID", "IA5String", false);
					throw;
				}
				dec.EndTag("armID");
				dec.StartTag("signalGroups");

				try
				{
					GenericArmUltraLight.signalGroupsType _list = new GenericArmUltraLight.signalGroupsType();

					try
					{
						while (dec.HasMoreItems())
						{
							dec.StartTag("SignalGroupID");
							// The 0..255 range is not checked in this loop; Validate is where it
							// is enforced.
							_list.Add(dec.DecodeInt());
							dec.EndTag("SignalGroupID");
						}
					}
					catch (Exception _e)
					{
						// _list.Count equals the index of the entry being decoded when the failure
						// occurs.
						Lanviria.Asn1.Asn1Exception.AppendContext(_e, String.Format("[{0}]", _list.Count), "int", "#" + _list.Count.ToString(), "SignalGroupID", false);
						throw;
					}
					this.signalGroups = _list;
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, "signalGroups", "signalGroupsType", "signalGroups", "SEQUENCE OF", false);
					throw;
				}
				dec.EndTag("signalGroups");

				// Any further elements after signalGroups are skipped rather than rejected,
				// whereas SPAT_PDU throws on extra elements.
				while (dec.HasMoreItems())
				{
					dec.SkipElement(dec.StartTag());
				}
				
				if (!decodeContentOnly)
				{
					dec.EndTag("GenericArmUltraLight");
				}
				
			}
			catch (Lanviria.Asn1.Asn1Exception _e)
			{
				// Only Asn1Exception receives the type context here; other exception types
				// propagate without it.
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "GenericArmUltraLight", null, "GenericArmUltraLight", false);
				throw;
			}
			return;
		}
	}
}
