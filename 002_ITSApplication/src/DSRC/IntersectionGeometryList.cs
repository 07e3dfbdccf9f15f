namespace ITS_Application.DSRC{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Lanviria.Asn1;
	using Lanviria.Asn1.Internal;
///<summary>
///Represents the ASN.1 type  <c>IntersectionGeometryList::=</c> <br/>
///<c>&#160;&#160;&#160;&#160;SEQUENCE (SIZE (1..32)) OF IntersectionGeometry</c><br/>
///From <i>ASN.1 module  'DSRC', line 269, column 1 to line 271, column 27</i>.<br/><br/>
///This class extends <see cref="List{IntersectionGeometry}"/> and its items are following:<br/>
///<list type="bullet" >
///<item> <see cref="IntersectionGeometry"/></item>
/// </list></summary>
	[CollectionDataContract(Namespace = "DSRC", Name="IntersectionGeometryList")]
	[Serializable()]
	public class IntersectionGeometryList : List<IntersectionGeometry>
	{
		#region Constructors
		/// <summary>
		/// Default constructor of: IntersectionGeometryList instance.
		/// </summary>
		public IntersectionGeometryList()
		{
		}

		/// <summary>
		/// Constructor of: IntersectionGeometryList instance, allowing to create instance with publish initialization.
		/// </summary>
		/// <param name="collection">collection of type <see cref="IEnumerable{IntersectionGeometry}"/>items.</param>
		public IntersectionGeometryList(IEnumerable<IntersectionGeometry> collection) : base(collection)
		{
		}

		/// <summary>
		/// Constructor of: IntersectionGeometryList instance with predefined items capacity.
		/// </summary>
		/// <param name="capacity">Amount of items to preallocated without resizing.</param>
		public IntersectionGeometryList(int capacity) : base(capacity)
		{
		}
		#endregion Constructors

		#region Public methods
		/// <summary>
		/// Verify if given object have same content like current instance. 
		/// </summary>
		/// <param name="right">Object to be examined.</param>
		/// <returns>True when objects have same contents.</returns>
        public override bool Equals(object right)
		{
			// Equality is by content: a null argument never equals an instance, the same reference
			// always does, and only an exact runtime type match is compared further.
			if (right == null)
			{
				return false;
			}
			if (ReferenceEquals(this, right))
			{
				return true;
			}
			if (GetType() != right.GetType())
			{
				return false;
			}
			IntersectionGeometryList casted = right as IntersectionGeometryList;
			
			/* base list element */
			if (!Comparer.CompareSeqOf<ITS_Application.DSRC.IntersectionGeometry>(this, casted)) {
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Method to calculate instance hash code.
		/// </summary>
		/// <returns>Returns int representing hash code of instance. Often it is used to optimize search when instance of given type are placed in <see cref="Dictionary{TKey,TValue}"/> indexed by <see cref="IntersectionGeometryList"/>.
		/// </returns>
        public override int GetHashCode()
        {
			// Starts from the type hash so that equal lists of different derived types still hash
			// apart; the item hash is folded in with XOR to stay consistent with Equals.
			int hash = GetType().GetHashCode();
			/* base list element */
			hash ^= Comparer.HashSeqOf<ITS_Application.DSRC.IntersectionGeometry>(this);
			return hash;
		}
	
		/// <summary>
		/// Translate instance content into string representation (in similar way as ASN.1 value notation).
		/// </summary>
		/// <returns>String representing instance in ASN.1 equivalent notation.</returns>
        public override string ToString()
        {
			// Printing is delegated to the base formatter, which calls back into
			// PrintAsn1ValueNotation below.
			return BaseType.ToString(new ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
        }
		/// <summary>
		///   Validates content according to ASN.1 constraints. 
        /// </summary>
        /// <exception cref="Asn1ConstraintException">In case if validation fails</exception>
		public void Validate()
		{
			try {
				// Items are validated before the size check, so an invalid item is reported with
				// its index even when the list is also too long.
				for (int i = 0; i < Count; i++) {
					try { 
						this[i].Validate();
					}
					catch (Exception ex) {
						Asn1Exception.AppendContext(ex, string.Format("[{0}]", i), "IntersectionGeometry", string.Format("{0}{1}", "#", i), "IntersectionGeometry", false);
						throw;
					}
				}
				// The type allows between 1 and 32 items, so an empty list fails validation as
				// well as one with 33 or more.
				if (this.Count < 1) {
					throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
				}
				if (this.Count > 32) {
					throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
				}
			}
			catch (System.Exception ex) {
				Asn1Exception.AppendContext(ex, "", "IntersectionGeometryList", null, "IntersectionGeometryList", false);
				throw;
			}
		}
		/// <summary>
		/// Deep copy of the instance.
		/// </summary>
		/// <returns> Duplication of given object.</returns>
        public object Copy()
        {
			// Each item is copied through CopyUtil rather than shared, so editing the copy leaves
			// this list untouched.
			IntersectionGeometryList res = new IntersectionGeometryList();
			for (int i=0; i < this.Count; i++) {
				res.Add(CopyUtil.CopyType(this[i]));
			}		
            return res;           
        }

        /// <summary>
		/// Prints instance in ASN.1 equivalent notation.
        /// </summary>
        /// <param name="prt">Value notation helper object.</param>
        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
			try {
				prt.BeginConstructedValue();
				/* base list*/
				for (int i = 0; i < this.Count; i++) {
					if (i != 0) {
						prt.Write(",");
					}
					// A null slot prints as a marker instead of throwing, so a partly filled list
					// can still be shown.
					if (this[i] == null) {
						prt.Write("<<<NULL>>>");
					}
					else {
						prt.PrintContent(this[i]);
					}
				}
				prt.EndConstructedValue();
			}
			catch (System.Exception) {
				// Indentation is reset on failure so that a later print through the same helper
				// does not start at a stale depth.
				prt.ResetIndent();
				throw;
			}
        }

		/// <summary>
		/// Applies PER encoding to the instance and sends result to the given bit stream.
		/// </summary>
		/// <param name="enc"> instance providing binary output.
		/// </param>
        public void EncodePer(PerEncoder enc)
		{
			try {
				int ic = 0;
				
				// The count is checked here because the constrained length encoding only covers
				// 1..32; for example, 40 items are rejected before any bits are written.
				if (this.Count <  1 || this.Count > 32) {
					throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + this.Count);
				}
				// With the bounds known to both sides, the length is written relative to the lower
				// bound, so 32 possible counts fit in 5 bits.
				enc.EncodeConstrainedLength(this.Count, 1, 32);

				for (ic = 0; ic < this.Count; ic++) {
					try {
						enc.EncodeType(this[ic]);
					}
					catch (System.Exception ex) {
						Asn1Exception.AppendContext(ex, string.Format("[{0}]", ic), "IntersectionGeometry", string.Format("{0}{1}", "#", ic), "IntersectionGeometry", false);
						throw;
					}
				}
			}
			catch (System.Exception ex) {
				Asn1Exception.AppendContext(ex, "", "IntersectionGeometryList", null, "IntersectionGeometryList", false);
				throw;
			}
		}

		/// <summary>
		/// Decodes PER encoded stream using rules specified in the constructor.
		/// </summary>
		/// <param name="dec"> instance of PER bit stream input.
		/// </param>
        public void DecodePer(PerDecoder dec)
        {
			try {
				int len = 0;
				int nc = 0;
				bool isLastFragment = false;
				// The decoder reports through isLastFragment whether the length it just read was the final
				// fragment, and the loop keeps appending until it is. Items are added to the
				// existing contents, so a reused instance keeps its old items.
				do {
					/* base list */
					len = dec.DecodeConstrainedLength(1, 32, out isLastFragment);
					for (nc = 0; nc < len; nc++) {
						try {
							ITS_Application.DSRC.IntersectionGeometry item = new IntersectionGeometry();
							dec.DecodeType(item);
							this.Add(item);
						}
						catch (System.Exception ex) {
							Asn1Exception.AppendContext(ex, string.Format("[{0}]",nc), "IntersectionGeometry", string.Format("{0}{1}", "#", nc), "IntersectionGeometry", false);
							throw;
						}
					}
				} while (!isLastFragment);
			}
			catch (System.Exception ex) {
				Asn1Exception.AppendContext(ex, "", "IntersectionGeometryList", null, "IntersectionGeometryList", false);
				throw;
			}
        }

		/// <summary>
		/// Encodes instance to XML using XER encoding rules.
		/// </summary>
		/// <param name="enc"> XML output.</param>
		/// <param name="encodeContentOnly"> Flag set to true to encode only content which is similar to encoding of complete instance in some of ASN.1 encodings like PER.
		/// </param>
        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try {
				int last = this.Count;
				// pos is advanced only after an item is written in full, so the index attached to
				// an exception names the item that failed.
				int pos = 0;
				// When only the content is wanted, the enclosing tag is written by the caller, so
				// only the item elements are emitted here.
				if (!encodeContentOnly) {
					enc.StartTag("IntersectionGeometryList");
				}
				while (pos < last) {
					try {
						enc.StartTag("IntersectionGeometry");
						enc.EncodeType(this[pos], true);
						enc.EndTag("IntersectionGeometry");
						++pos;
					}
					catch (System.Exception ex) {
						Asn1Exception.AppendContext(ex, string.Format("[{0}]", pos), "IntersectionGeometry", string.Format("{0}{1}", "#", pos), "IntersectionGeometry", false);
						throw;
					}
				}
				if (!encodeContentOnly) {
					enc.EndTag("IntersectionGeometryList");
				}
				
			}
			catch (System.Exception ex) {
				Asn1Exception.AppendContext(ex, "", "IntersectionGeometryList", null, "IntersectionGeometryList", false);
				throw;
			}
		}
		
		/// <summary>
		/// Decodes instance from the XML stream using XER encoding rules.
		/// </summary>
		/// <param name="dec"> XML input.</param>
		/// <param name="decodeContentOnly"> Flag set to true to decode only content which is similar to encoding of complete instance in some of ASN.1 encodings like PER.
		/// </param>
        
        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
			try {
				if (!decodeContentOnly) {
					dec.StartTag("IntersectionGeometryList");
				}
				try {
					// Items are read until the decoder reports no further elements. The count is
					// not checked here, so an empty or over-long list decodes without error until
					// Validate is called.
					while (dec.HasMoreItems()) {
						  ITS_Application.DSRC.IntersectionGeometry item = new IntersectionGeometry();
						dec.StartTag("IntersectionGeometry");
						dec.DecodeType(item, true);
						this.Add(item);
						dec.EndTag("IntersectionGeometry");
					}
				}
				catch (System.Exception ex) {
					// At this point Count equals the number of items already added, which is also
					// the index of the item that failed.
					Asn1Exception.AppendContext(ex, string.Format("[{0}]", this.Count), "IntersectionGeometry", string.Format("{0}{1}", "#", this.Count), "IntersectionGeometry", false);
					throw;
				}
				if (!decodeContentOnly) {
					dec.EndTag("IntersectionGeometryList");
				}
			}
			catch (Asn1Exception ex) {
				Asn1Exception.AppendContext(ex, "", "IntersectionGeometryList", null, "IntersectionGeometryList", false);
				throw;
			}
        }
		#endregion Public methods
	}
}
