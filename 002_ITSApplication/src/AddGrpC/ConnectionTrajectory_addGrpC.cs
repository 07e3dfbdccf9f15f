/*
 * Defines an ASN.1 SEQUENCE type that holds one required list of XY nodes, which must have 2 to 63
 * entries. The type reads and writes itself in PER and XER, and it also supports value equality,
 * deep copy and printing in value notation. Every operation works on the single nodes component.
 * Errors raised inside the nested list first get the field context and then the type context, so a
 * failure reports the whole path. The extension bit and any unknown child elements are read and
 * skipped on decode, but encoding never writes extensions.
 */
using System;
using System.Collections.Generic;

using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.AddGrpC
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract(Namespace = "AddGrpC", Name = "ConnectionTrajectory-addGrpC")]
    public class ConnectionTrajectory_addGrpC : BasePdu
    {

        /// <summary>
        /// The encoders use this list without a null check, so it must be set before encoding;
        /// Validate is the step that gives a described error for a null or wrongly sized list.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "nodes", IsRequired = true)]
        // SIZE(2..63)
        public DSRC.NodeSetXY nodes
        {
            get;

            set;
        }

        #region Overrides

        public override bool Equals(object right)
        {
            if (right == null)
                return false;
            if (object.ReferenceEquals(this, right))
                return true;
            if (GetType() != right.GetType())
                return false;

            // The cast cannot give null here, because the exact-type check above has already
            // passed.
            ConnectionTrajectory_addGrpC comp = right as ConnectionTrajectory_addGrpC;

            // Two null lists count as equal, while a null list on only one side makes the values
            // unequal.
            if (nodes != null)
            {
                if (!Comparer.CompareSeqOf(nodes, comp.nodes))
                    return false;
            }
            else
            {
                if (comp.nodes != null)
                    return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            int hash = GetType().GetHashCode();

	        // A null list leaves only the type hash, which agrees with Equals treating two null
	        // lists as equal; equal lists add the same HashSeqOf value.
	        if (nodes != null)
	        {
                hash = hash ^ Comparer.HashSeqOf(nodes);
	        }


            return hash;
        }
        #endregion

        #region ASN.1 Operational Methods

        //return the ASN.1 type name, as it exists in the ASN.1 definition
        public override string GetAsn1TypeName()
        {
            return "ConnectionTrajectory-addGrpC";
        }


        public override void Validate()
        {
            // The inner catch adds the field context and this outer one adds the type context, so
            // an error reads as nodes inside ConnectionTrajectory-addGrpC.
            try
            {
                try
                {
                    // Validate field: nodes
    		        if (nodes == null) {
    			        throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
    		        }

                    // Each element is validated before the list is counted, so a bad element is
                    // reported even when the count is also out of range.
                    nodes.Validate();

    		        // Set Constraints: nodes
    		        if (nodes.Count < 2) {
    			        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
    		        }
    		        if (nodes.Count > 63) {
    			        throw new Asn1ConstraintException(ExceptionDescriptor._sizeConstraint);
    		        }
                }
                catch (Exception ex)
                {Asn1Exception.AppendContext(ex, "nodes", "DSRC.NodeSetXY", "nodes", "NodeSetXY", false);
                    throw;
                }

            }
            catch (Exception ex)
            {Asn1Exception.AppendContext(ex, "", "ConnectionTrajectory_addGrpC", null, "ConnectionTrajectory-addGrpC", false);
                throw;
            }
        }
        #endregion


        public override object Copy()
        {
            // The list is copied through its own Copy, so the new value shares no list with this
            // one.
            return new ConnectionTrajectory_addGrpC
            {
                nodes = (nodes == null) ? null : (ITS_Application.DSRC.NodeSetXY)nodes.Copy()
            };
        }


        #region Print ASN.1 value notation

        protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("nodes ");
                // A null list prints a marker instead of throwing, so a half-built value can still
                // be printed.
                if (nodes == null)
				{
					prt.Write("<<<NULL>>>");
				}
				else
				{
					nodes.PrintAsn1ValueNotation(prt);
				}

            	prt.EndConstructedValue();
            }
            catch (Exception)
            {
                // Resets the helper's indentation so a failed print does not leave later output
                // nested, then rethrows.
                prt.ResetIndent();
                throw;
            }
        }

        #endregion


        #region Encode/Decode



        protected override void EncodePer(PerEncoder enc)
        {
            try
            {

                // Write the extension bit of the sequence.
                bool hasExtMarker = false;
                // The extension bit is always written as false, so the encoder never writes
                // extension additions.
                enc.Output.WriteBool(hasExtMarker);

                // Encode field:nodes
                try
                {
            		// No presence bit is written before nodes, because the field is required.
            		nodes.EncodePer(enc);
                }
                catch (Exception ex)
                {Asn1Exception.AppendContext(ex, "nodes", "DSRC.NodeSetXY", "nodes", "NodeSetXY", false);
                    throw;
                }
            }
            catch (Exception ex)
            {Asn1Exception.AppendContext(ex, "", "ConnectionTrajectory_addGrpC", null, "ConnectionTrajectory-addGrpC", false);
                throw;
            }
        }

        protected override void DecodePer(PerDecoder dec)
        {
            try
            {

                // Decode the extension bit of the sequence.
                bool hasExtMarker = dec.Input.ReadBool();


                // Decode field: nodes
    		    try
    		    {
    		        DSRC.NodeSetXY val = new DSRC.NodeSetXY();
    		        val.DecodePer(dec);
                    
    		        nodes = val;
    		    }
    		    catch (Exception ex)
    		    {Asn1Exception.AppendContext(ex, "nodes", "DSRC.NodeSetXY", "nodes", "NodeSetXY", false);
                    throw;
    		    }


                // When the sender set the extension bit, the preamble is read and every addition
                // it lists is skipped, so newer senders still decode.
                if (hasExtMarker)
                {
                    // Skip over any unknown sequence extensions that may be present.
                    int numberOfExtensions;
                    byte[] extensionBits = dec.DecodeExtensionPreamble(out numberOfExtensions);
                    dec.SkipUnknownExtensions(extensionBits, numberOfExtensions, 0);
                }
            }
            catch (Exception ex)
            {Asn1Exception.AppendContext(ex, "", "ConnectionTrajectory_addGrpC", null, "ConnectionTrajectory-addGrpC", false);
                throw;
            }
        }


        protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // With encodeContentOnly set, a containing type supplies its own wrapper tag and
                // only the inner elements are written.
                if (!encodeContentOnly)
                {
                    enc.StartTag("ConnectionTrajectory-addGrpC");
                }

                // Encode component: nodes
                try
                {
                    enc.StartTag("nodes");
                	// Passing true makes the list write only its content inside the nodes tag that
                	// was opened here.
                	nodes.EncodeXer(enc, true);
                    enc.EndTag("nodes");
                }
                catch (Exception ex)
                {Asn1Exception.AppendContext(ex, "nodes", "DSRC.NodeSetXY", "nodes", "NodeSetXY", false);
                    throw;
                }
                if (!encodeContentOnly)
                {
                    enc.EndTag("ConnectionTrajectory-addGrpC");
                }
            }
            catch (Exception ex)
            {Asn1Exception.AppendContext(ex, "", "ConnectionTrajectory_addGrpC", null, "ConnectionTrajectory-addGrpC", false);
                throw;
            }
        }

        protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                if (!decodeContentOnly)
                {
                    dec.StartTag("ConnectionTrajectory-addGrpC");
                }

                dec.StartTag("nodes");
                	
    		    try
    		    {
    		        var comp = new DSRC.NodeSetXY();
    		        comp.DecodeXer(dec, true);
    		        nodes = comp;
    		    }
    		    catch (Exception ex)
    		    {Asn1Exception.AppendContext(ex, "nodes", "DSRC.NodeSetXY", "nodes", "NodeSetXY", false);
                    throw;
    		    }
                dec.EndTag("nodes");
                // Any further child elements after nodes are skipped whole rather than rejected.
                while (dec.HasMoreItems())
                {
                    dec.SkipElement(dec.StartTag());
                }

                if (!decodeContentOnly)
                {
                    dec.EndTag("ConnectionTrajectory-addGrpC");
                }
            }
            catch (Asn1Exception ex)
            {Asn1Exception.AppendContext(ex, "", "ConnectionTrajectory_addGrpC", null, "ConnectionTrajectory-addGrpC", false);
                throw;
            }
        }

        #endregion


    }

}
