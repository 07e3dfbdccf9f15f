/*
 * Holds a list of ITS_Container.ActionID values and gives it ASN.1 behaviour: a size check of 1 to
 * 8 in Validate, equality and hashing over the element sequence, value-notation printing,
 * element-wise copying, and PER and XER encoding and decoding. Each coder hands every element to
 * the encoder's EncodeType or DecodeType. On failure it adds the element index to the exception
 * context, then the list name, and rethrows. PER writes a leading flag that says whether the count
 * lies outside 1..8, and the decoder reads that flag to choose between fragmented and constrained
 * lengths. Decoding appends to whatever the list already holds.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.DENM_PDU_Descriptions
{
	[Serializable]
	[CollectionDataContractAttribute(Namespace = "DENM-PDU-Descriptions", Name = "ReferenceDenms")]

	public class ReferenceDenms : System.Collections.Generic.List<ITS_Application.ITS_Container.ActionID>
	{

		#region constructors

		public ReferenceDenms() : base() { }

		public ReferenceDenms(System.Collections.Generic.IEnumerable<ITS_Application.ITS_Container.ActionID> collection) : base(collection) { }

		public ReferenceDenms(int capacity) : base(capacity) { }

		#endregion


		#region object methods

		/// <summary>
		/// Two lists are equal only if their runtime types are identical, so a subclass instance
		/// never equals a ReferenceDenms. Element comparison is left to Comparer.CompareSeqOf.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (object.ReferenceEquals(this, right))
				return true;
			if (this.GetType() != right.GetType())
				return false;

			ReferenceDenms l_right = right as ReferenceDenms;

			return Comparer.CompareSeqOf(this, l_right);
		}

		public override int GetHashCode()
		{
			// Mixing in the type's hash matches the exact-type rule in Equals.
			return this.GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
		}

		public override string ToString()
		{
			// Passes this class's own PrintAsn1ValueNotation as the delegate that formats the
			// value.
			return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
		}

		#endregion


		#region BaseType overrides
		public void Validate()
		{
			try
			{
				// Elements are checked before the size, so an invalid element is reported even
				// when the count is also out of range. An empty list skips the loop and then fails
				// the lower bound.
				for (int i = 0; i < this.Count; i++)
				{
					try
					{
						this[i].Validate();
					}
					catch (Exception exc)
					{
						// For the third element this adds "[2]" and "#2", so the message names the
						// failing position.
						Asn1Exception.AppendContext(exc, "[" + i.ToString() + "]", "ITS_Container.ActionID", "#" + i.ToString(), "ActionID", false);
						throw;
					}
				}

				if (this.Count < 1) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
				if (this.Count > 8) throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);


			}
			catch (Exception exc)
			{
				// Element failures rethrown above also pass through here, so they carry both the
				// index context and the list context.
				Asn1Exception.AppendContext(exc, "", "ReferenceDenms", null, "ReferenceDenms", false);
				throw;
			}
		}


		public object Copy()
		{
			ReferenceDenms copied = new ReferenceDenms();

			for (int i = 0; i < base.Count; i++)
			{
				// Every element goes through CopyUtil.CopyType rather than being added as the same
				// reference. The result is typed as object, so callers cast it.
				copied.Add(CopyUtil.CopyType(base[i]));
			}
			return copied;
		}



		public void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				for (int i = 0; i < this.Count; i++)
				{
					if (i != 0)
					{
						prt.Write(",");
					}

					// A null element prints a placeholder instead of being handed to PrintContent.
					if (this[i] == null)
					{
						prt.Write("<<<NULL>>>");
					}
					else
					{
						prt.PrintContent(this[i]);
					}
				}
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				// Resets indentation left open by BeginConstructedValue so the helper can be
				// reused after the exception.
				prt.ResetIndent();
				throw;
			}
		}
		#endregion



		#region Per Coder


		public void EncodePer(PerEncoder enc)
		{
			try
			{
				int outerCount = 0;
				int fragmentStart = 0;
				int innerCount = 0;
				int totalCount =  this.Count;
				// True when the count falls outside 1..8, for example with 0 or 9 elements. The
				// flag lets such lists still be encoded with an unconstrained length.
				bool isExtended = 1 > base.Count || base.Count > 8;


				enc.EncodeBool(isExtended);

				if (isExtended)
				{
					do
					{
						// EncodeLength returns how many elements this fragment carries. The loop
						// writes that many starting at fragmentStart, then moves on by that amount
						// until none remain.
						innerCount = enc.EncodeLength(totalCount);
						for (outerCount = fragmentStart; outerCount < fragmentStart + innerCount; outerCount++)
						{
							try
							{
								enc.EncodeType(base[outerCount]);
							}
							catch (Exception exc)
							{
								Asn1Exception.AppendContext(exc, "[" + outerCount.ToString() + "]", "ITS_Container.ActionID", "#" + outerCount.ToString(), "ActionID", false);
								throw;
							}
						}

						fragmentStart += innerCount;
						int resultCount = totalCount - innerCount;
						totalCount = resultCount;

					} while (totalCount > 0);
					// When the final fragment was a full large one, a zero byte follows so the
					// decoder sees a closing empty length.
					if (innerCount >= 16384 && totalCount == 0)
					{
						enc.Output.Write8BitInt(0);
					}
				}
				else
				{
					// Within the range, the count is encoded as a constrained length bounded by 1
					// and 8.
					enc.EncodeConstrainedLength(this.Count, 1, 8);
					outerCount = 0;
					for (; outerCount < this.Count; outerCount++)
					{
						try
						{
							enc.EncodeType(base[outerCount]);
						}
						catch (Exception exc)
						{
							Asn1Exception.AppendContext(exc, "[" + outerCount.ToString() + "]", "ITS_Container.ActionID", "#" + outerCount.ToString(), "ActionID", false);
							throw;
						}
					}
				}
			}
			catch (Exception exc)
			{
				Asn1Exception.AppendContext(exc, "", "ReferenceDenms", null, "ReferenceDenms", false);
				throw;
			}
		}

		public void DecodePer(PerDecoder dec)
		{
			try
			{
				int fragmentSize = 0;
				int outerCount = 0;
				bool isLastFragment = false;

				// Reads the flag written first by EncodePer to pick the matching length form.
				if (dec.DecodeBool())
				{
					do
					{
						fragmentSize = dec.DecodeLength(out isLastFragment);

						// outerCount restarts at zero for each fragment, so an error index is the
						// position within the fragment, not within the list.
						for (outerCount = 0; outerCount < fragmentSize; outerCount++)
						{
							try
							{
								ITS_Application.ITS_Container.ActionID loopItem = new ITS_Application.ITS_Container.ActionID();
								dec.DecodeType(loopItem);
								this.Add(loopItem);
							}
							catch (Exception exc)
							{
								Asn1Exception.AppendContext(exc, "[" + outerCount.ToString() + "]", "ITS_Container.ActionID", "#" + outerCount.ToString(), "ActionID", false);
								throw;
							}
						}
					} while (!isLastFragment);
				}
				else
				{
					do
					{
						// The constrained form still loops until the decoder reports the last
						// fragment.
						fragmentSize = dec.DecodeConstrainedLength(1, 8, out isLastFragment);

						for (outerCount = 0; outerCount < fragmentSize; outerCount++)
						{
							try
							{
								ITS_Application.ITS_Container.ActionID loopItem = new ITS_Application.ITS_Container.ActionID();
								dec.DecodeType(loopItem);
								this.Add(loopItem);
							}
							catch (Exception exc)
							{
								Asn1Exception.AppendContext(exc, "[" + outerCount.ToString() + "]", "ITS_Container.ActionID", "#" + outerCount.ToString(), "ActionID", false);
								throw;
							}
						}
					} while (!isLastFragment);
				}
			}
			catch (Exception exc)
			{
				Asn1Exception.AppendContext(exc, "", "ReferenceDenms", null, "ReferenceDenms", false);
				throw;
			}

		}



		#endregion

		#region Xer coder


		public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				int totalCount =  this.Count;
				int outerCount = 0;

				if (!encodeContentOnly)
				{
					// The outer tag is written only for a full encoding. Each element always gets
					// its own ActionID tag.
					enc.StartTag("ReferenceDenms");
				}

				for (; outerCount < totalCount; outerCount++)
				{
					try
					{
						enc.StartTag("ActionID");
						enc.EncodeType(base[outerCount], true);
						enc.EndTag("ActionID");
					}
					catch (Exception exc)
					{
						Asn1Exception.AppendContext(exc, "[" + outerCount.ToString() + "]", "ITS_Container.ActionID", "#" + outerCount.ToString(), "ActionID", false);
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("ReferenceDenms");
				}
			}
			catch (Exception exc)
			{
				Asn1Exception.AppendContext(exc, "", "ReferenceDenms", null, "ReferenceDenms", false);
				throw;
			}
		}




		public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("ReferenceDenms");
				}
				try
				{
					// Reads until no items remain, with no 1..8 check at this point. That check
					// belongs to Validate.
					while (dec.HasMoreItems())
					{
						ITS_Application.ITS_Container.ActionID loopItem = new ITS_Application.ITS_Container.ActionID();
						dec.StartTag("ActionID");
						dec.DecodeType(loopItem, true);
						this.Add(loopItem);
						dec.EndTag("ActionID");
					}
				}
				catch (Exception exc)
				{
					// The reported index is the count already held, which is the failing item's
					// position only if the list started empty.
					Asn1Exception.AppendContext(exc, "[" + this.Count.ToString() + "]", "ITS_Container.ActionID", "#" + this.Count.ToString(), "ActionID", false);
					throw;
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("ReferenceDenms");
				}
			}
			catch (Asn1Exception asnException)
			{
				Asn1Exception.AppendContext(asnException, "", "ReferenceDenms", null, "ReferenceDenms", false);
				throw;
			}

		}


		#endregion



	} // end class ReferenceDenms
} // end of namespace ITS_Application.DENM_PDU_Descriptions
