/*
 * Defines two ASN.1 list types: CoordinateList, a list of CoordinateType items, and
 * CoordinateType, a list of doubles that Validate and EncodePer require to hold exactly two
 * entries. Each type provides value equality, hashing, copying, value-notation printing, and PER
 * and XER encoding and decoding. CoordinateList hands each element's work to CoordinateType.
 * Exceptions are rethrown after Asn1Exception.AppendContext adds the element index and then the
 * list name, so a failure names its path through both levels. Both decoders append to what the
 * list already holds.
 */
namespace ITS_Application.ParkingData
{
	using System;
	using System.Collections.Generic;
	using Lanviria.Asn1;
	using static Lanviria.Asn1.ValueNotationFormatter;
	using Lanviria.Asn1.Internal;

	[Serializable]
	[System.Runtime.Serialization.CollectionDataContract(Name = "CoordinateList", Namespace = "ParkingData")]
	public class CoordinateList : List<ITS_Application.ParkingData.CoordinateType>
	{
		public CoordinateList() { }
		public CoordinateList(IEnumerable<ITS_Application.ParkingData.CoordinateType> collection) : base(collection) { }
		public CoordinateList(int capacity) : base(capacity) { }
		/// <summary>
		/// Two lists are equal only if their runtime types match exactly, so a derived-type
		/// instance never equals a base instance; Comparer.CompareSeqOf then compares the elements.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null) return false;
			if (Object.ReferenceEquals(this, right)) return true;
			if (this.GetType() != right.GetType()) return false;
			CoordinateList r = right as CoordinateList;
			return Comparer.CompareSeqOf(this, r);
		}
		public override int GetHashCode()
		{
			// XOR of the type hash and the element hash, in line with Equals requiring the same
			// runtime type.
			return this.GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
		}
		public override string ToString()
		{
			return BaseType.ToString(PrintAsn1ValueNotation);
		}
		public void Validate()
		{
			try
			{
				for (int i = 0; i < this.Count; i++)
				{
					// Validation stops at the first invalid element, and its index is added to the
					// exception context before the rethrow.
					try { this[i].Validate(); }
					catch (Exception exc) { Asn1Exception.AppendContext(exc, "[" + i + "]", "CoordinateType", "#" + i, "CoordinateType", false); throw; }
				}
				if (this.Count < 0)
					throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
			}
			catch (Exception exc) { Asn1Exception.AppendContext(exc, "", "CoordinateList", null, "CoordinateList", false); throw; }
		}
		public Object Copy()
		{
			CoordinateList result = new CoordinateList();
			for (int i = 0; i < this.Count; i++)
			{
				// Each element is copied through CoordinateType.Copy, so the result shares no
				// inner lists with the source; null entries stay null.
				result.Add(this[i] == null ? null : (ITS_Application.ParkingData.CoordinateType)this[i].Copy());
			}
			return result;
		}
		public void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				for (int i = 0; i < this.Count; i++)
				{
					// A comma goes before every element except the first.
					if (i != 0) prt.Write(",");
					if (this[i] == null) prt.Write("<<<NULL>>>");
					else this[i].PrintAsn1ValueNotation(prt);
				}
				prt.EndConstructedValue();
			}
			catch (Exception) { prt.ResetIndent(); throw; }
		}
		public void EncodePer(PerEncoder enc)
		{
			try
			{
				// k is the index of the first item in the current fragment, p is how many items
				// EncodeLength says its length determinant covers, and count is how many items
				// remain.
				int i = 0, k = 0, p = 0;
				int count = this.Count;
				do
				{
					p = enc.EncodeLength(count);
					i = k;
					for (; i < k + p; i++)
					{
						try { this[i].EncodePer(enc); }
						catch (Exception exc) { Asn1Exception.AppendContext(exc, "[" + i + "]", "CoordinateType", "#" + i, "CoordinateType", false); throw; }
					}
					// Worked example: if EncodeLength returns 16384 for 20000 items, the first
					// pass encodes items 0 to 16383 and the second pass starts with k = 16384 and
					// count = 3616.
					k += p; int r = count - p; count = r;
				}
				while (count > 0);
				// If the last fragment held a full 16384 or more items and nothing remains, a zero
				// byte is written as a final empty length. An empty list gives p = 0, so no such
				// byte is added.
				if (p >= 16384 && count == 0) enc.Output.Write8BitInt(0);
			}
			catch (Exception exc) { Asn1Exception.AppendContext(exc, "", "CoordinateList", null, "CoordinateList", false); throw; }
		}
		public void DecodePer(PerDecoder dec)
		{
			try
			{
				int i = 0, k = 0; bool isLastFragment = false;
				do
				{
					// isLastFragment becomes true on the final length fragment. Decoded items are appended to
					// whatever the list already holds, so decode into an empty instance.
					k = dec.DecodeLength(out isLastFragment);
					// i restarts at zero for each fragment, so the index in an error message
					// counts from the start of that fragment.
					i = 0;
					for (; i < k; i++)
					{
						try { ITS_Application.ParkingData.CoordinateType tmp = new ITS_Application.ParkingData.CoordinateType(); tmp.DecodePer(dec); this.Add(tmp); }
						catch (Exception exc) { Asn1Exception.AppendContext(exc, "[" + i + "]", "CoordinateType", "#" + i, "CoordinateType", false); throw; }
					}
				}
				while (!isLastFragment);
			}
			catch (Exception exc) { Asn1Exception.AppendContext(exc, "", "CoordinateList", null, "CoordinateList", false); throw; }
		}
		public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				int count = this.Count;
				int i = 0;
				// When encodeContentOnly is true, the caller writes the enclosing element, as this
				// method does for each CoordinateType below.
				if (!encodeContentOnly)
					enc.StartTag("CoordinateList");
				for (; i < count; )
				{
					try
					{
						enc.StartTag("CoordinateType");
						this[i].EncodeXer(enc, true);
						enc.EndTag("CoordinateType");
						// i only advances after an item has been written, so the catch reports the
						// index of the item that failed.
						i++;
					}
					catch (Exception exc) { Asn1Exception.AppendContext(exc, "[" + i + "]", "CoordinateType", "#" + i, "CoordinateType", false); throw; }
				}
				if (!encodeContentOnly)
					enc.EndTag("CoordinateList");
			}
			catch (Exception exc) { Asn1Exception.AppendContext(exc, "", "CoordinateList", null, "CoordinateList", false); throw; }
		}
		public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("CoordinateList");
				try
				{
					// Items are read until the decoder reports no more, each inside its own
					// CoordinateType element.
					while (dec.HasMoreItems())
					{
						var item = new ITS_Application.ParkingData.CoordinateType(); dec.StartTag("CoordinateType"); item.DecodeXer(dec, true); this.Add(item); dec.EndTag("CoordinateType");
					}
				}
				catch (Exception exc) { Asn1Exception.AppendContext(exc, "[" + this.Count + "]", "CoordinateType", "#" + this.Count, "CoordinateType", false); throw; }
				if (!decodeContentOnly)
					dec.EndTag("CoordinateList");
			}
			catch (Asn1Exception exc) { Asn1Exception.AppendContext(exc, "", "CoordinateList", null, "CoordinateList", false); throw; }
		}
	}
	[Serializable]
	[System.Runtime.Serialization.CollectionDataContract(Name = "CoordinateType", Namespace = "ParkingData")]
	public class CoordinateType : List<double>
	{
		public CoordinateType() { }
		public CoordinateType(IEnumerable<double> collection) : base(collection) { }
		public CoordinateType(int capacity) : base(capacity) { }
		public override bool Equals(object right)
		{
			if (right == null) return false;
			if (Object.ReferenceEquals(this, right)) return true;
			if (this.GetType() != right.GetType()) return false;
			CoordinateType r = right as CoordinateType;
			return Comparer.CompareSeqOf(this, r);
		}
		public override int GetHashCode()
		{
			return this.GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
		}
		public override string ToString()
		{
			return BaseType.ToString(PrintAsn1ValueNotation);
		}
		public void Validate()
		{
			try
			{
				for (int i = 0; i < this.Count; i++)
				{
				}
				// Worked example: one or three values fail here, and only exactly two pass.
				if (this.Count != 2)
					throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
			}
			catch (Exception exc) { Asn1Exception.AppendContext(exc, "", "CoordinateType", null, "CoordinateType", false); throw; }
		}
		public Object Copy()
		{
			CoordinateType result = new CoordinateType();
			for (int i = 0; i < this.Count; i++)
			{
				// The elements are doubles, so adding them copies the values.
				result.Add(this[i]);
			}
			return result;
		}
		public void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				for (int i = 0; i < this.Count; i++)
				{
					if (i != 0) prt.Write(",");
					// Each value is printed on its own line after the separator.
					prt.WriteLine();
					prt.PrintDouble(this[i]);
				}
				prt.EndConstructedValue();
			}
			catch (Exception) { prt.ResetIndent(); throw; }
		}
		public void EncodePer(PerEncoder enc)
		{
			try
			{
				int i = 0;
				// The size is checked before anything is written, so a wrong-sized value adds no
				// partial output. The size is fixed at two, so no length determinant is written,
				// only the two REALs.
				if (this.Count != 2) { throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count); }
				i = 0;
				for (; i < 2; i++)
				{
					try { enc.EncodeDouble(this[i]); }
					catch (Exception exc) { Asn1Exception.AppendContext(exc, "[" + i + "]", "double", "#" + i, "REAL", false); throw; }
				}
			}
			catch (Exception exc) { Asn1Exception.AppendContext(exc, "", "CoordinateType", null, "CoordinateType", false); throw; }
		}
		public void DecodePer(PerDecoder dec)
		{
			try
			{
				int i = 0;
				i = 0;
				// Exactly two REALs are read with no length prefix, matching EncodePer, and they
				// are appended to whatever the list already holds.
				for (; i < 2; i++)
				{
					try { this.Add((double)dec.DecodeDouble()); }
					catch (Exception exc) { Asn1Exception.AppendContext(exc, "[" + i + "]", "double", "#" + i, "REAL", false); throw; }
				}
			}
			catch (Exception exc) { Asn1Exception.AppendContext(exc, "", "CoordinateType", null, "CoordinateType", false); throw; }
		}
		public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				int count = this.Count;
				int i = 0;
				if (!encodeContentOnly)
					enc.StartTag("CoordinateType");
				for (; i < count; )
				{
					// Unlike EncodePer, this path does not check the count; each value is wrapped
					// in its own REAL element.
					try { enc.StartTag("REAL"); enc.EncodeDouble(this[i]); enc.EndTag("REAL"); i++; }
					catch (Exception exc) { Asn1Exception.AppendContext(exc, "[" + i + "]", "double", "#" + i, "REAL", false); throw; }
				}
				if (!encodeContentOnly)
					enc.EndTag("CoordinateType");
			}
			catch (Exception exc) { Asn1Exception.AppendContext(exc, "", "CoordinateType", null, "CoordinateType", false); throw; }
		}
		public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("CoordinateType");
				try
				{
					// Any number of REAL elements is accepted here; only Validate enforces the
					// count of two.
					while (dec.HasMoreItems())
					{
						dec.StartTag("REAL");
						this.Add((double)dec.DecodeDouble());
						dec.EndTag("REAL");
					}
				}
				catch (Exception exc) { Asn1Exception.AppendContext(exc, "[" + this.Count + "]", "double", "#" + this.Count, "REAL", false); throw; }
				if (!decodeContentOnly)
					dec.EndTag("CoordinateType");
			}
			catch (Asn1Exception exc) { Asn1Exception.AppendContext(exc, "", "CoordinateType", null, "CoordinateType", false); throw; }
		}
	}
}
