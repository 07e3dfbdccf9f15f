/*
 * Represents an ASN.1 SEQUENCE OF TcPart as a List and supplies equality, validation, copying,
 * printing and PER/XER coding for it. TextContainerPDU wraps it and delegates to these methods.
 * Each element is validated and coded through TcPart, and a failure is tagged with the element's
 * index, then with TextContainerPDU, before it propagates. The decoders append to the list rather
 * than clearing it, so they expect an empty instance, as TextContainerPDU supplies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.IVI
{
	[Serializable]
	[CollectionDataContract(Namespace = "IVI", Name = "TextContainer")]
	public class TextContainer : List<TcPart>
	{
		public TextContainer()
		{
		}

		public TextContainer(IEnumerable<TcPart> collection)
			: base(collection)
		{
		}

		public TextContainer(int capacity)
			: base(capacity)
		{
		}

		/// <summary>
		/// Matches only an object of exactly the same runtime type; element-by-element comparison
		/// is left to Comparer.CompareSeqOf.
		/// </summary>
		public override bool Equals(object right)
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
			TextContainer right2 = right as TextContainer;
			return Comparer.CompareSeqOf(this, right2);
		}

		public override int GetHashCode()
		{
			// Pairs with Equals by hashing the elements through the matching Comparer.HashSeqOf.
			return GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
		}

		public override string ToString()
		{
			return BaseType.ToString(PrintAsn1ValueNotation);
		}

		/// <summary>
		/// Elements are checked in index order, and the first bad element stops the check. Its
		/// exception carries "[i]" and "#i" before the TextContainerPDU context; a null element
		/// also fails here with its index attached.
		/// </summary>
		public void Validate()
		{
			try
			{
				for (int i = 0; i < Count; i++)
				{
					try
					{
						this[i].Validate();
					}
					catch (Exception innerException)
					{
						Asn1Exception.AppendContext(innerException, string.Format("[{0}]", i), "TcPart", "#" + i.ToString(), "TcPart", false);
						throw;
					}
				}
				try
				{
					if (Count < 1)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
					}
					if (Count > 16)
					{
						throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
					}
				}
				catch (Exception)
				{
				}
			}
			catch (Exception innerException2)
			{
				Asn1Exception.AppendContext(innerException2, "", "TextContainerPDU", null, "TextContainer", false);
				throw;
			}
		}

		/// <summary>
		/// Builds a new list by passing each element through CopyUtil.CopyType; an empty list
		/// copies to an empty list.
		/// </summary>
		public object Copy()
		{
			TextContainer textContainer = new TextContainer();
			for (int i = 0; i < Count; i++)
			{
				textContainer.Add(CopyUtil.CopyType(this[i]));
			}
			return textContainer;
		}

		public void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				for (int i = 0; i < Count; i++)
				{
					// Commas go between elements only, so three elements print as a,b,c.
					if (i != 0)
					{
						prt.Write(",");
					}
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
				prt.ResetIndent();
				throw;
			}
		}

		public void EncodePer(PerEncoder enc)
		{
			try
			{
				int num = 0;
				int num2 = 0;
				int lengthValue = 0;
				int num3 = Count;
				// A count of 5 clears the flag and takes the length constrained to 1..16. A count
				// of 0 or 20 sets the flag and takes the general length path.
				bool flag = 1 > Count || Count > 16;
				enc.EncodeBool(flag);
				if (flag)
				{
					while (true)
					{
						// EncodeLength returns how many elements this fragment carries. num2 marks
						// where the fragment starts and num3 how many elements remain, and the
						// loop repeats until none remain.
						lengthValue = enc.EncodeLength(num3);
						for (num = num2; num < num2 + lengthValue; num++)
						{
							try
							{
								enc.EncodeType(this[num]);
							}
							catch (Exception innerException)
							{
								Asn1Exception.AppendContext(innerException, string.Format("[{0}]", num), "TcPart", "#" + num.ToString(), "TcPart", false);
								throw;
							}
						}
						num2 += lengthValue;
						int num4 = num3 - lengthValue;
						num3 = num4;
						if (num4 <= 0)
						{
							break;
						}
					}
					// When the last fragment carried 16384 or more elements and nothing remains, a
					// zero length octet is written to close the fragment sequence, as X.691 length
					// fragmentation requires.
					if (lengthValue >= 16384 && num3 == 0)
					{
						enc.Output.Write8BitInt(0);
					}
				}
				else
				{
					enc.EncodeConstrainedLength(Count, 1, 16);
					num = 0;
					while (num < Count)
					{
						try
						{
							enc.EncodeType(this[num]);
						}
						catch (Exception innerException2)
						{
							Asn1Exception.AppendContext(innerException2, string.Format("[{0}]", num), "TcPart", "#" + num.ToString(), "TcPart", false);
							throw;
						}
						num++;
					}
				}
			}
			catch (Exception innerException3)
			{
				Asn1Exception.AppendContext(innerException3, "", "TextContainerPDU", null, "TextContainer", false);
				throw;
			}
		}

		/// <summary>
		/// Reads the extension bit, then loops over length fragments until one is reported as last,
		/// appending a new TcPart for each counted element. The index in error context restarts at
		/// 0 in each fragment.
		/// </summary>
		public void DecodePer(PerDecoder dec)
		{
			try
			{
				int num = 0;
				int num2 = 0;
				bool isLastFragment = false;
				if (dec.DecodeBool())
				{
					do
					{
						num2 = dec.DecodeLength(out isLastFragment);
						for (num = 0; num < num2; num++)
						{
							try
							{
								TcPart tcPart = new TcPart();
								dec.DecodeType(tcPart);
								Add(tcPart);
							}
							catch (Exception innerException)
							{
								Asn1Exception.AppendContext(innerException, string.Format("[{0}]", num), "TcPart", "#" + num.ToString(), "TcPart", false);
								throw;
							}
						}
					}
					while (!isLastFragment);
				}
				else
				{
					do
					{
						num2 = dec.DecodeConstrainedLength(1, 16, out isLastFragment);
						for (num = 0; num < num2; num++)
						{
							try
							{
								TcPart tcPart2 = new TcPart();
								dec.DecodeType(tcPart2);
								Add(tcPart2);
							}
							catch (Exception innerException2)
							{
								Asn1Exception.AppendContext(innerException2, string.Format("[{0}]", num), "TcPart", "#" + num.ToString(), "TcPart", false);
								throw;
							}
						}
					}
					while (!isLastFragment);
				}
			}
			catch (Exception innerException3)
			{
				Asn1Exception.AppendContext(innerException3, "", "TextContainerPDU", null, "TextContainer", false);
				throw;
			}
		}

		/// <summary>
		/// Each element is wrapped in a TcPart tag and encoded content-only, so the element's own
		/// outer tag is not written as well.
		/// </summary>
		public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				int num = Count;
				int num2 = 0;
				if (!encodeContentOnly)
				{
					enc.StartTag("TextContainer");
				}
				while (num2 < num)
				{
					try
					{
						enc.StartTag("TcPart");
						enc.EncodeType(this[num2], encodeContentOnly: true);
						enc.EndTag("TcPart");
						num2++;
					}
					catch (Exception innerException)
					{
						Asn1Exception.AppendContext(innerException, string.Format("[{0}]", num2), "TcPart", "#" + num2.ToString(), "TcPart", false);
						throw;
					}
				}
				if (!encodeContentOnly)
				{
					enc.EndTag("TextContainer");
				}
			}
			catch (Exception innerException2)
			{
				Asn1Exception.AppendContext(innerException2, "", "TextContainerPDU", null, "TextContainer", false);
				throw;
			}
		}

		/// <summary>
		/// Reads TcPart elements until the decoder reports no more items, so an empty body yields
		/// an empty list.
		/// </summary>
		public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
				{
					dec.StartTag("TextContainer");
				}
				try
				{
					while (dec.HasMoreItems())
					{
						TcPart tcPart = new TcPart();
						dec.StartTag("TcPart");
						dec.DecodeType(tcPart, decodeContentOnly: true);
						Add(tcPart);
						dec.EndTag("TcPart");
					}
				}
				catch (Exception innerException)
				{
					// Count here is the number of elements already appended, and it is reported as
					// the failing position.
					Asn1Exception.AppendContext(innerException, string.Format("[{0}]", Count), "TcPart", "#" + Count.ToString(), "TcPart", false);
					throw;
				}
				if (!decodeContentOnly)
				{
					dec.EndTag("TextContainer");
				}
			}
			catch (Asn1Exception innerException2)
			{
				Asn1Exception.AppendContext(innerException2, "", "TextContainerPDU", null, "TextContainer", false);
				throw;
			}
		}
	}
}
