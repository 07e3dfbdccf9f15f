/*
 * Keeps an ordered list of GenericArmUltraLight items as a plain List subclass, and adds equality,
 * validation, copying, value printing and PER and XER coding on top. These are public methods
 * rather than overrides, and each one hands every item to the encoder, the decoder or the item's
 * own Validate. PER coding writes a length before the items, possibly split into fragments, and
 * decoding appends items to the list. XER coding wraps each item in a GenericArmUltraLight
 * element. Failures get the item index and then the list's name appended as context before
 * rethrowing.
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
	[CollectionDataContract(Namespace="MapSpatDataLight", Name="ArmUltraLightList")]
	public class ArmUltraLightList : List<GenericArmUltraLight>
	{
		public ArmUltraLightList() : base()
		{
			// do nothing
		}

		public ArmUltraLightList(IEnumerable<GenericArmUltraLight> collection) : base(collection)
		{
			// do nothing
		}

		public ArmUltraLightList(int capacity) : base(capacity)
		{
			// do nothing
		}
		/// <summary>
		/// Equal only to another instance of exactly this type whose elements match under the
		/// runtime's CompareSeqOf.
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

			ArmUltraLightList other = right as ArmUltraLightList;

			return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, other);
		}

		/// <summary>
		/// Combines the type's hash with the runtime's sequence hash, pairing with CompareSeqOf in
		/// Equals.
		/// </summary>
		public override int GetHashCode()
		{
			return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
		}

		/// <summary>
		/// Renders the list in ASN.1 value notation through PrintAsn1ValueNotation below.
		/// </summary>
		public override string ToString()
		{
			return Lanviria.Asn1.BaseType.ToString(new Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation(this.PrintAsn1ValueNotation));
		}

		/// <summary>
		/// Validates items in index order and stops at the first failure, tagging the error with
		/// its index, e.g. "[2]" and "#2" for the third item.
		/// </summary>
		public void Validate()
		{
			try
			{
				for (int _i = 0; _i < this.Count; _i++)
				{
					try
					{
						this[_i].Validate();
					}
					catch (Exception _e)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_e, String.Format("[{0}]", _i), "GenericArmUltraLight", "#" + _i.ToString(), "GenericArmUltraLight", false);
						throw;
					}
				}
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "ArmUltraLightList", null, "ArmUltraLightList", false);
				throw;
			}
			return;
		}

		/// <summary>
		/// Returns a new list with the same length and order, each element passed through the
		/// runtime's CopyType helper.
		/// </summary>
		public object Copy()
		{
			var _copy = new ArmUltraLightList();

			for (int _i = 0; _i < this.Count; _i++)
			{
				_copy.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(this[_i]));
			}

			return _copy;
		}

		/// <summary>
		/// Items are separated by commas, with none before the first; null items print as a
		/// placeholder.
		/// </summary>
		public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();

				for (int _i = 0; _i < this.Count; _i++)
				{
					if (_i != 0)
					{
						prt.Write(",");
					}

					if (this[_i] == null)
					{
						prt.Write("<<<NULL>>>");
					}
					else
					{
						prt.PrintContent(this[_i]);
					}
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

		public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// _remainingCount starts at the full count and the do-while runs at least once, so
				// an empty list still gets a zero length written.
				int _i = 0, _truncatedBase = 0, _truncatedCount = 0, _remainingCount = this.Count;

				do
				{
					// EncodeLength writes a length and returns how many items it covers. Under PER
					// fragmentation this can be fewer than remain, and the loop then writes
					// another length for the rest.
					_truncatedCount = enc.EncodeLength(_remainingCount);

					for (_i = _truncatedBase; _i < _truncatedBase + _truncatedCount; _i++)
					{
						try
						{
							enc.EncodeType(this[_i]);
						}
						catch (Exception _e)
						{
							Lanviria.Asn1.Asn1Exception.AppendContext(_e, String.Format("[{0}]", _i), "GenericArmUltraLight", "#" + _i.ToString(), "GenericArmUltraLight", false);
							throw;
						}
					}

					// Moves past the fragment just written; e.g. 20000 items give a first fragment
					// of 16384, leaving 3616 for the next pass.
					_truncatedBase += _truncatedCount;
					_remainingCount = _remainingCount - _truncatedCount;
				} while (_remainingCount > 0);

				// When the last fragment was a full one of 16384 or more items, PER needs a zero
				// length to close the sequence, written here as a zero byte.
				if (_truncatedCount >= 16384 && _remainingCount == 0)
				{
					enc.Output.Write8BitInt(0);
				}
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "ArmUltraLightList", null, "ArmUltraLightList", false);
				throw;
			}
			return;
		}

		/// <summary>
		/// Reads fragments until DecodeLength reports the last one, appending each decoded item to
		/// whatever the list already holds. The index in the error context restarts at zero for
		/// each fragment.
		/// </summary>
		public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
		{
			try
			{
				int _i = 0, _count = 0;
				bool isLastFragment = false;

				do
				{
					_count = dec.DecodeLength(out isLastFragment);

					for (_i = 0; _i < _count; _i++)
					{
						try
						{
							GenericArmUltraLight val = new GenericArmUltraLight();
							dec.DecodeType(val);
							this.Add(val);
						}
						catch (Exception _e)
						{
							Lanviria.Asn1.Asn1Exception.AppendContext(_e, String.Format("[{0}]", _i), "GenericArmUltraLight", "#" + _i.ToString(), "GenericArmUltraLight", false);
							throw;
						}
					}
					
				} while (!isLastFragment);
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "ArmUltraLightList", null, "ArmUltraLightList", false);
				throw;
			}
			return;
		}

		public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				// The count is read once, and _i is advanced only after an item is fully written,
				// so the error context names the failing item.
				int _count = this.Count, _i = 0;

				if (!encodeContentOnly)
				{
					enc.StartTag("ArmUltraLightList");
				}
				
				while(_i < _count)
				{
					try
					{
						enc.StartTag("GenericArmUltraLight");
						enc.EncodeType(this[_i], true);
						enc.EndTag("GenericArmUltraLight");
						_i++;
					}
					catch (Exception _e)
					{
						Lanviria.Asn1.Asn1Exception.AppendContext(_e, String.Format("[{0}]", _i), "GenericArmUltraLight", "#" + _i.ToString(), "GenericArmUltraLight", false);
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("ArmUltraLightList");
				}
				
			}
			catch (Exception _e)
			{
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "ArmUltraLightList", null, "ArmUltraLightList", false);
				throw;
			}
			return;
		}

		public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("ArmUltraLightList");
				}
				
				try
				{
					// Reads GenericArmUltraLight elements until none remain. The error index uses
					// Count, which equals the position of the item being decoded when the list
					// started empty.
					while (dec.HasMoreItems())
					{
						GenericArmUltraLight val = new GenericArmUltraLight();
						dec.StartTag("GenericArmUltraLight");
						dec.DecodeType(val, true);
						this.Add(val);
						dec.EndTag("GenericArmUltraLight");
					}
				}
				catch (Exception _e)
				{
					Lanviria.Asn1.Asn1Exception.AppendContext(_e, String.Format("[{0}]", this.Count), "GenericArmUltraLight", "#" + this.Count.ToString(), "GenericArmUltraLight", false);
					throw;
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("ArmUltraLightList");
				}
				
			}
			catch (Lanviria.Asn1.Asn1Exception _e)
			{
				// Only Asn1Exception receives the list context here; other exception types
				// propagate without it.
				Lanviria.Asn1.Asn1Exception.AppendContext(_e, "", "ArmUltraLightList", null, "ArmUltraLightList", false);
				throw;
			}
			return;
		}
	}
}
