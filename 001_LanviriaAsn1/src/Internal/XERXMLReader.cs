/*
 * Adapts an XmlReader into the node stream that XER decoding walks. XML node kinds map to
 * START_TAG, TEXT, END_TAG and START_DOCUMENT, and anything else is rejected. ReadNode advances
 * one node per call, unless a node was pushed back through _hasUnread or SkipElement or
 * ReadElement already moved past an element. Name, IsEmptyTag and Value read the current node.
 */
using System;
using System.Xml;

namespace Lanviria.Asn1.Internal
{
    internal class XERXMLReader : XERReader
    {
        XmlReader _xmlReader;
        /// <summary>
        /// Set after Skip or ReadOuterXml, which leave the XmlReader already on the following node;
        /// ReadNode then uses that node instead of calling Read, which would lose it.
        /// </summary>
        bool _resync;

        internal override string Name
        {
            // LocalName, so any prefix is dropped.
            get { return this._xmlReader.LocalName; }
        }

        internal override bool IsEmptyTag
        {
            get { return _xmlReader.IsEmptyElement; }
        }

        internal override string Value
        {
            get { return this._xmlReader.Value; }
        }

        internal override bool ReadNode()
        {
            // An unread node is still the current one in the XmlReader, so it is reported again
            // without moving.
            if (this._hasUnread)
            {
                this._hasUnread = false;
                return true;
            }

            if (!this._resync)
            {
                if (!this._xmlReader.Read())
                {
                    return false;
                }
            }
            else
            {
                this._resync = false;
            }

            // Whitespace nodes are skipped unless ReportWhitespace is set; if input ends among
            // them, false is returned as at end of document.
            if (!ReportWhitespace)
            {
                while ((this._xmlReader.NodeType == XmlNodeType.SignificantWhitespace) ||
                    (this._xmlReader.NodeType == XmlNodeType.Whitespace))
                {
                    if (!this._xmlReader.Read())
                    {
                        return false;
                    }
                }
            }

            switch (this._xmlReader.NodeType)
            {
                case XmlNodeType.Element:
                    // Namespace declarations also count as attributes, so an xmlns on this element
                    // fails here before the namespace check.
                    if (_xmlReader.HasAttributes)
                    {
                        // "XML attributes not allowed by XER"
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_bad_tag,
                                                        ": XML attributes are not allowed by XER");
                    }
                    if (this._xmlReader.NamespaceURI != String.Empty)
                    {
                        // "XML namespace not allowed by XER"
                        throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_inv_name,
                                                        ": Qnames are not allowed by XER");
                    }
                    this.NodeType = Node.START_TAG;
                    break;
                case XmlNodeType.Text:
                    this.NodeType = Node.TEXT;
                    break;
                // Reached only when ReportWhitespace is set; whitespace then counts as text.
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                    this.NodeType = Node.TEXT;
                    break;
                case XmlNodeType.EndElement:
                    this.NodeType = Node.END_TAG;
                    break;
                case XmlNodeType.XmlDeclaration:
                    this.NodeType = Node.START_DOCUMENT;
                    break;
                // Comments, CDATA sections, processing instructions and any other node kind are
                // rejected.
                default:
                    // "XML name expected"
                    throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_exp_name,
                                                    ", having '" + _xmlReader.NodeType + "'");
            }
            return true;
        }

        internal override void SkipElement(string name)
        {
            if (this.NodeType != Node.START_TAG)
            {
                // "expected XML start tag or empty tag"
                throw new Asn1InvalidEncodingException(
                         ExceptionDescriptor._xml_start_tag_or_empty_tag_expected,
                         ", having '" + this.FormatCurrentNode() + "'");
            }

            // Skip moves past the whole element, end tag included, onto the node after it.
            this._xmlReader.Skip();
            this._resync = true;
        }

        internal override byte[] ReadElement(string name)
        {
            if (this.NodeType != Node.START_TAG)
            {
                // "expected XML start tag or empty tag"
                throw new Asn1InvalidEncodingException(
                         ExceptionDescriptor._xml_start_tag_or_empty_tag_expected,
                         ", having '" + this.FormatCurrentNode() + "'");
            }
            // ReadOuterXml returns the element's complete markup, from start tag through end tag,
            // and moves the reader past it.
            string contents = this._xmlReader.ReadOuterXml();
            this._resync = true;

            return UTF8Util.GetBytes(contents);
        }

        internal XERXMLReader Open(XmlReader xmlReader)
        {
            this.Open();
            this._xmlReader = xmlReader;
            this._resync = false;
            return this;
        }

        internal override void Close()
        {
            this._xmlReader = null;
        }
    }
}
