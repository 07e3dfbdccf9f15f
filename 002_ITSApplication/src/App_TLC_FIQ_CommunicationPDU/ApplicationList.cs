/*
 * A list of ApplicationListItem values that must hold at most 127 entries, with value equality,
 * copying, ASN.1 value-notation printing and PER and XER encoding and decoding. Validate and
 * EncodePer enforce the size limit. Both decoders add to whatever the list already holds, so they
 * are meant for a fresh empty list. Every operation that walks the items catches a failure and
 * tags it with the item index. The outer catch then adds the list name before rethrowing, so one
 * error carries both levels of context.
 */
namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    using System;
    using System.Runtime.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Lanviria.Asn1;
    using Lanviria.Asn1.Internal;
    using static Lanviria.Asn1.ValueNotationFormatter;


    /// <summary>
    /// Marked for both binary serialization and data-contract serialization; the contract name and
    /// namespace fix the names used on the wire.
    /// </summary>
    [Serializable]
    [CollectionDataContract(Name = "ApplicationList", Namespace = "App-TLC-FIQ-CommunicationPDU")]
    public class ApplicationList: List<ApplicationListItem>
    {
        #region Constructors

        public ApplicationList()
        {
        }

        public ApplicationList(IEnumerable<ApplicationListItem> collection)
            : base(collection)
        {
        }

        public ApplicationList(int capacity)
            : base(capacity)
        {
        }

        #endregion

        #region Type method overrides

        /// <summary>
        /// Two lists are equal only when they have exactly the same runtime type, so a derived list
        /// never equals a plain one; the item-by-item comparison is handed to CompareSeqOf.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null)
		    {
			    return false;
		    }
		    if (ReferenceEquals(this, right))
		    {
			    return true;
		    }
		    if (this.GetType() != right.GetType())
		    {
			    return false;
            }
            ApplicationList val = right as ApplicationList;

            return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, val);
        }

	    /// <summary>
	    /// XORs the runtime type's hash into the sequence hash, matching the exact-type check in
	    /// Equals.
	    /// </summary>
	    public override int GetHashCode()
	    {
		    return this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this);
	    }

	    public override string ToString()
	    {
		    // Passes this list's own printer as the callback, so the text is ASN.1 value notation
		    // rather than the default List type name.
		    return BaseType.ToString(new Lanviria.Asn1.ValueNotationFormatter.PrintAsn1ValueNotation(PrintAsn1ValueNotation));
	    }

        #endregion
        #region Validation

        public void Validate()
        {
            try
            {
                // Items are checked before the size, so a 128-item list with a bad item reports
                // the item fault rather than the size fault.
                for (int i = 0; i < this.Count; i++)
                {
                    try
                    {
                        this[i].Validate();
                    }
                    catch (System.Exception __e)
                    {
                        // Tags the failure with the item position, for example "[3]" and "#3" for
                        // the fourth item, before the outer catch adds the list name.
                        Asn1Exception.AppendContext(__e, string.Format("[{0}]", i), "ApplicationListItem", "#" + i, "ApplicationListItem", false);
                        throw;
                    }
                }
                if (Count < 0)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
                // The upper bound of 127 matches the range used by EncodePer and DecodePer.
                if (Count > 127)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
                }
            }
            catch (System.Exception __e)
            {
                Asn1Exception.AppendContext(__e, "", "ApplicationList", null, "ApplicationList", false);
                throw;
            }
        }

        #endregion
        #region Copier

        /// <summary>
        /// Builds a new list of the same type and passes every item through CopyUtil.CopyType; the
        /// result is returned as object, so callers must cast it.
        /// </summary>
        public object Copy()
        {
            ApplicationList newColl = new ApplicationList();
            for(int i = 0; i < this.Count; i++)
            {
                newColl.Add(CopyUtil.CopyType(this[i]));
            }
            return newColl;
        }

        #endregion

        #region Printer

        public void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                // Items are printed inside one constructed value, separated by commas.
                prt.BeginConstructedValue();
                for (int i = 0; i < this.Count; i++)
                {
                    if (i != 0)
                    {
                        prt.Write(",");
                    }
                    if (this[i] == null)
                    {
                        // A null item prints as a placeholder instead of throwing, so a partly
                        // filled list can still be shown.
                        prt.Write("<<<NULL>>>");
                        continue;
                    }
                    prt.PrintContent(this[i]);
                }
                prt.EndConstructedValue();
            }
            catch (System.Exception)
            {
                // Restores the printer's indentation before rethrowing, so a failure in one value
                // does not leave later output indented wrongly.
                prt.ResetIndent();
                throw;
            }
        }

        #endregion


        #region Encoder

        public void EncodePer(PerEncoder enc)
        {
            try
            {
                int elemCount = 0;
                // The size is checked before anything is written, so an oversized list fails
                // without emitting a length field.
                if(Count < 0 || Count > 127)
                {
                    throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint, ", length of value = " + Count);
                }
                // The count is written as a length constrained to 0..127, and that same range is
                // read back by DecodePer.
                enc.EncodeConstrainedLength(Count, 0, 127);
                for(elemCount = 0; elemCount < this.Count; elemCount++)
                {
                    try
                    {
                        // Each item writes its own encoding in order, straight after the length.
                        enc.EncodeType(this[elemCount]);
                    }
                    catch (System.Exception __e)
                    {
                        Asn1Exception.AppendContext(__e, string.Format("[{0}]", elemCount), "ApplicationListItem", "#" + elemCount, "ApplicationListItem", false);
                        throw;
                    }
                }
                ;
            }
            catch (System.Exception __e)
            {
                Asn1Exception.AppendContext(__e, "", "ApplicationList", null, "ApplicationList", false);
                throw;
            }
        }
        #endregion
        #region Decoder

        public void DecodePer(PerDecoder dec)
        {
            try
            {
                // The counter restarts for every fragment, so the index in an error message is
                // relative to the current fragment.
                int elemCount = 0;
                int length = 0;
                bool isLastFragment = false;
                do
                {
                    // Reads how many items follow and whether this is the final fragment; the loop
                    // repeats until the decoder reports the last one.
                    length = dec.DecodeConstrainedLength(0, 127, out isLastFragment);
                    for (elemCount = 0; elemCount < length; elemCount++)
                    {
                        try
                        {
                            ApplicationListItem __var = new ApplicationListItem();
                            dec.DecodeType(__var);
                            // Appends the item to any existing contents rather than replacing
                            // them.
                            Add(__var);
                        }
                        catch (System.Exception __e)
                        {
                            Asn1Exception.AppendContext(__e, string.Format("[{0}]", elemCount), "ApplicationListItem", "#" + elemCount, "ApplicationListItem", false);
                            throw;
                        }
                    }
                    ;
                } while (!isLastFragment);
            }
            catch (System.Exception __e)
            {
                Asn1Exception.AppendContext(__e, "", "ApplicationList", null, "ApplicationList", false);
                throw;
            }
        }
        #endregion

        #region XmlEncoder

        public void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                int count = Count;
                int i = 0;
                // With encodeContentOnly set, the outer ApplicationList tags are left out so a
                // caller can wrap the items in its own element.
                if(!encodeContentOnly)
                {
                    enc.StartTag("ApplicationList");
                }
                for(; i < count; i++)
                {
                    try
                    {
                        enc.StartTag("ApplicationListItem");
                        // The item encodes only its content, because the ApplicationListItem tags
                        // are written around it here.
                        enc.EncodeType(this[i], true);
                        enc.EndTag("ApplicationListItem");
                    }
                    catch (System.Exception __e)
                    {
                        Asn1Exception.AppendContext(__e, string.Format("[{0}]", i), "ApplicationListItem", "#" + i, "ApplicationListItem", false);
                        throw;
                    }
                }
                if(!encodeContentOnly)
                {
                    enc.EndTag("ApplicationList");
                }
            }
            catch (System.Exception __e)
            {
                Asn1Exception.AppendContext(__e, "", "ApplicationList", null, "ApplicationList", false);
                throw;
            }
        }
        #endregion
        #region XmlDecoder

        public void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Mirrors EncodeXer: the outer tag is expected only when decodeContentOnly is
                // false.
                if(!decodeContentOnly)
                {
                    dec.StartTag("ApplicationList");
                }
                try
                {
                    // Items are read until the decoder reports no more, so an empty element gives
                    // an empty list.
                    while(dec.HasMoreItems())
                    {
                        ApplicationListItem __var = new ApplicationListItem();
                        dec.StartTag("ApplicationListItem");
                        dec.DecodeType(__var, true);
                        Add(__var);
                        dec.EndTag("ApplicationListItem");
                    }
                }
                catch(System.Exception __e)
                {
                    // The index comes from Count. If the third item fails inside DecodeType, two
                    // items have been added, so the error reads "[2]".
                    Asn1Exception.AppendContext(__e, string.Format("[{0}]", Count), "ApplicationListItem", "#" + Count, "ApplicationListItem", false);
                    throw;
                }
                if(!decodeContentOnly)
                {
                    dec.EndTag("ApplicationList");
                }
            }
            catch (Asn1Exception __e)
            {
                // Only Asn1Exception receives the list context here; other exception types pass up
                // unchanged.
                Asn1Exception.AppendContext(__e, "", "ApplicationList", null, "ApplicationList", false);
                throw;
            }
        }
        #endregion
    }

}
