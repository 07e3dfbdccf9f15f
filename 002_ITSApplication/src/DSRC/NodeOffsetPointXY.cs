/*
 * Holds one node as an ASN.1 CHOICE and converts it to and from PER and XER encodings, with
 * checking, copying and value-notation printing. Each alternative property writes the shared _id
 * and _contained pair, and each getter returns its value only when the tag names that alternative,
 * so at most one alternative is visible at a time. Validate, Copy, printing and the PER and XER
 * encoders and decoders all switch on Selected and pass the chosen value to its own type. Failures
 * are rethrown with path context added from the inner field outward. The regional alternative is
 * handled inline: its region id is an 8-bit number looked up in Reg_NodeOffsetPointXY, and that
 * lookup decides whether the attached open type is decoded into a listed type or kept as raw
 * content.
 */
using Newtonsoft.Json;
using Lanviria.Asn1;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;

namespace ITS_Application.DSRC
{
    /// <summary>
    /// NodeOffsetPointXY ::= CHOICE { node-XY1 Node-XY-20b, ..., node-XY6 Node-XY-32b,
    /// node-LatLon Node-LLmD-64b, regional RegionalExtension {{Reg-NodeOffsetPointXY}} }: one node
    /// as an X/Y offset from the previous node in the smallest size it fits, or as an absolute
    /// position. Exactly one alternative is held in _contained, tagged by _id.
    /// </summary>
    [Serializable()]
    [DataContract(Namespace = "DSRC", Name = "NodeOffsetPointXY")]
    public class NodeOffsetPointXY : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Values 1 to 8 are the alternatives in their ASN.1 order; the type has no extension
        /// marker, so the index is sent in 3 bits as Selected minus one.
        /// </summary>
        public enum Id
        {
            /// <summary>
            /// A new instance has _id at zero, so it starts Unselected. Validate, Copy, EncodePer
            /// and EncodeXer reject that state with _bad_choice, while value-notation printing
            /// writes a placeholder instead.
            /// </summary>
            Unselected = 0,
            node_XY1Chosen = 1,
            node_XY2Chosen = 2,
            node_XY3Chosen = 3,
            node_XY4Chosen = 4,
            node_XY5Chosen = 5,
            node_XY6Chosen = 6,
            node_LatLonChosen = 7,
            regionalChosen = 8,
        }
        /// <summary>
        /// The tag naming the current alternative. Only the alternative setters assign it, and Copy
        /// and both decoders go through those setters, so Selected always reflects the last
        /// alternative set.
        /// </summary>
        private Id _id;

        /// <summary>
        /// The chosen value is stored as object. The typed getters cast it back only after checking
        /// both the tag and the runtime type, so a mismatch yields null rather than an
        /// InvalidCastException.
        /// </summary>
        private object _contained;
        /// <summary>
        /// Read-only. The selection changes only through one of the alternative setters, and each
        /// setter replaces whatever was held before.
        /// </summary>
        public Id Selected
        {
            get
            {
                return _id;
            }
        }
        /// <summary>
        /// EmitDefaultValue false, together with every unchosen getter returning null, means a
        /// data-contract serializer writes only the member for the chosen alternative.
        /// </summary>
        [DataMember(Name = "node-XY1", EmitDefaultValue = false)]
        public Node_XY_20b node_XY1
        {
            get
            {
                // The type test keeps the cast below from failing. A null _contained is not a
                // Node_XY_20b, so it also falls through to the null return.
                if (((_id == Id.node_XY1Chosen)
                            && (_contained is Node_XY_20b)))
                {
                    return ((Node_XY_20b)(_contained));
                }
                return null;
            }
            set
            {
                // Assigning any alternative overwrites the previous one. Assigning null still
                // switches the tag to node_XY1Chosen with nothing held, and Validate later reports
                // that as a null component.
                this._contained = value;
                this._id = Id.node_XY1Chosen;
            }
        }
        /// <summary>
        /// Same access pattern as node_XY1, for Node_XY_22b. Reading returns null unless
        /// node_XY2Chosen is the current tag.
        /// </summary>
        [DataMember(Name = "node-XY2", EmitDefaultValue = false)]
        public Node_XY_22b node_XY2
        {
            get
            {
                // Tag and runtime type must both agree before the cast; otherwise the caller sees
                // null, exactly as if another alternative were chosen.
                if (((_id == Id.node_XY2Chosen)
                            && (_contained is Node_XY_22b)))
                {
                    return ((Node_XY_22b)(_contained));
                }
                return null;
            }
            set
            {
                // Selecting node_XY2 drops any earlier alternative, since _contained holds one
                // value and _id one tag.
                this._contained = value;
                this._id = Id.node_XY2Chosen;
            }
        }
        /// <summary>
        /// Same tag-and-type access for Node_XY_24b under node_XY3Chosen.
        /// </summary>
        [DataMember(Name = "node-XY3", EmitDefaultValue = false)]
        public Node_XY_24b node_XY3
        {
            get
            {
                if (((_id == Id.node_XY3Chosen)
                            && (_contained is Node_XY_24b)))
                {
                    return ((Node_XY_24b)(_contained));
                }
                return null;
            }
            set
            {
                this._contained = value;
                this._id = Id.node_XY3Chosen;
            }
        }
        /// <summary>
        /// Same tag-and-type access for Node_XY_26b under node_XY4Chosen.
        /// </summary>
        [DataMember(Name = "node-XY4", EmitDefaultValue = false)]
        public Node_XY_26b node_XY4
        {
            get
            {
                if (((_id == Id.node_XY4Chosen)
                            && (_contained is Node_XY_26b)))
                {
                    return ((Node_XY_26b)(_contained));
                }
                return null;
            }
            set
            {
                this._contained = value;
                this._id = Id.node_XY4Chosen;
            }
        }
        /// <summary>
        /// Same tag-and-type access for Node_XY_28b under node_XY5Chosen.
        /// </summary>
        [DataMember(Name = "node-XY5", EmitDefaultValue = false)]
        public Node_XY_28b node_XY5
        {
            get
            {
                if (((_id == Id.node_XY5Chosen)
                            && (_contained is Node_XY_28b)))
                {
                    return ((Node_XY_28b)(_contained));
                }
                return null;
            }
            set
            {
                this._contained = value;
                this._id = Id.node_XY5Chosen;
            }
        }
        /// <summary>
        /// Same tag-and-type access for Node_XY_32b under node_XY6Chosen.
        /// </summary>
        [DataMember(Name = "node-XY6", EmitDefaultValue = false)]
        public Node_XY_32b node_XY6
        {
            get
            {
                if (((_id == Id.node_XY6Chosen)
                            && (_contained is Node_XY_32b)))
                {
                    return ((Node_XY_32b)(_contained));
                }
                return null;
            }
            set
            {
                this._contained = value;
                this._id = Id.node_XY6Chosen;
            }
        }
        /// <summary>
        /// node_LatLon holds a Node_LLmD_64b rather than one of the Node_XY types. Access and
        /// replacement work the same way as for the other alternatives.
        /// </summary>
        [DataMember(Name = "node-LatLon", EmitDefaultValue = false)]
        public Node_LLmD_64b node_LatLon
        {
            get
            {
                if (((_id == Id.node_LatLonChosen)
                            && (_contained is Node_LLmD_64b)))
                {
                    return ((Node_LLmD_64b)(_contained));
                }
                return null;
            }
            set
            {
                this._contained = value;
                this._id = Id.node_LatLonChosen;
            }
        }
        /// <summary>
        /// The getter uses the same tag and type check. The setter accepts a regionalType with any
        /// regionId, so range and table checks are left to Validate, and EncodePer checks only the
        /// range.
        /// </summary>
        [DataMember(Name = "regional", EmitDefaultValue = false)]
        public regionalType regional
        {
            get
            {
                if (((_id == Id.regionalChosen)
                            && (_contained is regionalType)))
                {
                    return ((regionalType)(_contained));
                }
                return null;
            }
            set
            {
                this._contained = value;
                this._id = Id.regionalChosen;
            }
        }

        /// <summary>
        /// Equality requires the same alternative; the chosen values compare by their own Equals.
        /// </summary>
        public override bool Equals(object right)
        {
            // A null argument is never equal, which also keeps the GetType call below from running
            // on null.
            if (right == null)
            {
                return false;
            }
            // A reference to the same instance returns true before any type or content comparison.
            if ((this == right))
            {
                return true;
            }
            // The exact runtime types must match, so an instance of a derived type never equals a
            // plain NodeOffsetPointXY even with the same content.
            if ((this.GetType() != right.GetType()))
            {
                return false;
            }
            NodeOffsetPointXY right_cast = (right as NodeOffsetPointXY);
            // Different tags mean different alternatives, even when both held values are null.
            if ((this._id != right_cast._id))
            {
                return false;
            }
            // object.Equals treats two nulls as equal and otherwise calls the held value's Equals.
            // Two instances with the same tag and no held value therefore compare equal.
            return object.Equals(_contained, right_cast._contained);
        }

        public override int GetHashCode()
        {
            // Combines the same three things Equals compares: runtime type, tag and held value.
            // Equal instances hash alike as long as the held type's hash agrees with its own
            // Equals.
            int hashCode = (this.GetType().GetHashCode() ^ this._id.GetHashCode());
            // A null held value contributes 0, matching Equals treating two nulls as equal.
            hashCode = (hashCode ^ (_contained == null ? 0 : _contained.GetHashCode()));
            return hashCode;
        }

        /// <summary>
        /// Returns the ASN.1 type name as a fixed string, the same name used for the DataContract
        /// and the XER wrapper element.
        /// </summary>
        public override String GetAsn1TypeName()
        {
            return "NodeOffsetPointXY";
        }

        /// <summary>
        /// Checks only the chosen alternative. Unchosen alternatives are never examined, since
        /// their getters return null and the switch visits one case.
        /// </summary>
        public override void Validate()
        {
            try
            {
                switch (Selected)
                {
                    case (Id.node_XY1Chosen):
                        try
                        {
                            // If the setter was given null, the tag still says node_XY1, so null
                            // here means an empty choice and is reported as a null component
                            // rather than skipped.
                            if ((this.node_XY1 == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            // The nested Validate runs only after the null check, so a missing
                            // value and an invalid value raise different errors.
                            this.node_XY1.Validate();
                        }
                        catch (Exception e4)
                        {
                            // AppendContext adds this component's C# and ASN.1 names to the
                            // exception, and the bare throw keeps the original stack. Nested
                            // failures therefore gather a path from the innermost field outward
                            // before the outer catch adds NodeOffsetPointXY.
                            Asn1Exception.AppendContext(e4, "node_XY1", "Node_XY_20b", "node-XY1", "Node-XY-20b");
                            throw;
                        }
                        break;
                    // Each further alternative repeats the null check, nested Validate and context
                    // step, differing only in the type and the names passed.
                    case (Id.node_XY2Chosen):
                        try
                        {
                            if ((this.node_XY2 == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.node_XY2.Validate();
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY2", "Node_XY_22b", "node-XY2", "Node-XY-22b");
                            throw;
                        }
                        break;
                    case (Id.node_XY3Chosen):
                        try
                        {
                            if ((this.node_XY3 == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.node_XY3.Validate();
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY3", "Node_XY_24b", "node-XY3", "Node-XY-24b");
                            throw;
                        }
                        break;
                    case (Id.node_XY4Chosen):
                        try
                        {
                            if ((this.node_XY4 == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.node_XY4.Validate();
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY4", "Node_XY_26b", "node-XY4", "Node-XY-26b");
                            throw;
                        }
                        break;
                    case (Id.node_XY5Chosen):
                        try
                        {
                            if ((this.node_XY5 == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.node_XY5.Validate();
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY5", "Node_XY_28b", "node-XY5", "Node-XY-28b");
                            throw;
                        }
                        break;
                    case (Id.node_XY6Chosen):
                        try
                        {
                            if ((this.node_XY6 == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.node_XY6.Validate();
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY6", "Node_XY_32b", "node-XY6", "Node-XY-32b");
                            throw;
                        }
                        break;
                    case (Id.node_LatLonChosen):
                        try
                        {
                            if ((this.node_LatLon == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            this.node_LatLon.Validate();
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_LatLon", "Node_LLmD_64b", "node-LatLon", "Node-LLmD-64b");
                            throw;
                        }
                        break;
                    // The regional id must be 0..255 and listed in Reg_NodeOffsetPointXY, and a
                    // decoded value must be of the type listed for that id.
                    case (Id.regionalChosen):
                        try
                        {
                            // A regional tag with no regionalType held fails here before any of
                            // its fields are read.
                            if ((this.regional == null))
                            {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            try
                            {
                                // Example: regionId 300 fails here with _valueRange before the
                                // table is consulted. regionId 7 passes this check and must then
                                // also appear as an id in Reg_NodeOffsetPointXY.
                                if (((this.regional.regionId < 0)
                                            || (this.regional.regionId > 255)))
                                {
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange);
                                }
                                // A linear scan over the object set. A match on id alone is enough
                                // at this step; the value's type is checked further down against
                                // the same set.
                                bool inObjectSet = false;
                                foreach (REG_EXT_ID_AND_TYPE Info in ITS_Application.REGION.ObjectSets.Reg_NodeOffsetPointXY)
                                {
                                    if ((Info.id == this.regional.regionId))
                                    {
                                        inObjectSet = true;
                                        break;
                                    }
                                }
                                // No entry with that id means the table constraint fails, even
                                // though the id lies within 0 to 255.
                                if ((inObjectSet == false))
                                {
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._tableConstraint);
                                }
                            }
                            catch (Exception e5)
                            {
                                // Both the range and table failures get regionId context here,
                                // then regional and NodeOffsetPointXY context from the enclosing
                                // catches.
                                Asn1Exception.AppendContext(e5, "regionId", "int", "regionId", "RegionId");
                                throw;
                            }
                            try
                            {
                                // regExtValue itself must exist, and then at least one of its
                                // Encoded or Decoded forms must be set.
                                if ((this.regional.regExtValue == null))
                                {
                                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                                }
                                if (((this.regional.regExtValue.Encoded == null)
                                            && (this.regional.regExtValue.Decoded == null)))
                                {
                                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_pointer, Lanviria.Asn1.Internal.Details.InvalidOpenTypeFields());
                                }
                                // Only a decoded value can be type-checked. A value held only as
                                // Encoded content passes with no relation check.
                                if ((this.regional.regExtValue.Decoded != null))
                                {
                                    // The decoded value validates itself first, so a bad inner
                                    // field is reported before any mismatch between id and type.
                                    this.regional.regExtValue.Decoded.Validate();
                                    bool inRelation = false;
                                    foreach (REG_EXT_ID_AND_TYPE Info in ITS_Application.REGION.ObjectSets.Reg_NodeOffsetPointXY)
                                    {
                                        // Both halves must come from the same entry: the runtime
                                        // type of Decoded must equal that entry's instance type
                                        // and the entry's id must equal regionId. A value of a
                                        // type listed only under another id still fails with
                                        // _componentRelation.
                                        if (((this.regional.regExtValue.Decoded.GetType() == Info.Type.GetInstanceType())
                                                    && (Info.id == this.regional.regionId)))
                                        {
                                            inRelation = true;
                                            break;
                                        }
                                    }
                                    if ((inRelation == false))
                                    {
                                        throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._componentRelation);
                                    }
                                }
                            }
                            catch (Exception e6)
                            {
                                Asn1Exception.AppendContext(e6, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                throw;
                            }
                        }
                        catch (Exception e4)
                        {
                            // Every failure inside the regional branch, whether from the null
                            // check, the id or the value, gets regional context here on its way to
                            // the outer catch.
                            Asn1Exception.AppendContext(e4, "regional", "regionalType", "regional", "SEQUENCE");
                            throw;
                        }
                        break;
                    default:
                        // Reached only when Selected is Unselected, since every other Id value has
                        // its own case.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception e7)
            {
                // The outermost catch adds the type name with an empty field name, marking the top
                // of the context path.
                Asn1Exception.AppendContext(e7, "", "NodeOffsetPointXY", null, "NodeOffsetPointXY");
                throw;
            }
        }

        /// <summary>
        /// The chosen value goes through the library's type copier; the regional open type through
        /// its open type copier.
        /// </summary>
        public override object Copy()
        {
            // The new instance starts Unselected. Assigning through one of its setters below is
            // what gives it the same tag as this one.
            NodeOffsetPointXY copy = new NodeOffsetPointXY();
            switch (Selected)
            {
                case (Id.node_XY1Chosen):
                    // CopyType receives whatever the getter returns, so a chosen but empty
                    // alternative hands it null.
                    copy.node_XY1 = Lanviria.Asn1.Internal.CopyUtil.CopyType<Node_XY_20b>(this.node_XY1);
                    break;
                case (Id.node_XY2Chosen):
                    copy.node_XY2 = Lanviria.Asn1.Internal.CopyUtil.CopyType<Node_XY_22b>(this.node_XY2);
                    break;
                case (Id.node_XY3Chosen):
                    copy.node_XY3 = Lanviria.Asn1.Internal.CopyUtil.CopyType<Node_XY_24b>(this.node_XY3);
                    break;
                case (Id.node_XY4Chosen):
                    copy.node_XY4 = Lanviria.Asn1.Internal.CopyUtil.CopyType<Node_XY_26b>(this.node_XY4);
                    break;
                case (Id.node_XY5Chosen):
                    copy.node_XY5 = Lanviria.Asn1.Internal.CopyUtil.CopyType<Node_XY_28b>(this.node_XY5);
                    break;
                case (Id.node_XY6Chosen):
                    copy.node_XY6 = Lanviria.Asn1.Internal.CopyUtil.CopyType<Node_XY_32b>(this.node_XY6);
                    break;
                case (Id.node_LatLonChosen):
                    copy.node_LatLon = Lanviria.Asn1.Internal.CopyUtil.CopyType<Node_LLmD_64b>(this.node_LatLon);
                    break;
                case (Id.regionalChosen):
                    // A regional choice with no value is copied as a regional choice with no
                    // value, so the tag is the same on both sides.
                    if ((this.regional == null))
                    {
                        copy.regional = null;
                    }
                    else
                    {
                        // regionalType is rebuilt field by field. regionId is an int and copies by
                        // value, while the open type goes through CopyOpenType.
                        regionalType copiedregional = new regionalType();
                        copiedregional.regionId = this.regional.regionId;
                        copiedregional.regExtValue = Lanviria.Asn1.Internal.CopyUtil.CopyOpenType(this.regional.regExtValue);
                        copy.regional = copiedregional;
                    }
                    break;
                default:
                    // Copying an unselected instance throws rather than returning another empty
                    // instance.
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            return copy;
        }

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                // Writes the chosen alternative as "name : value", using the hyphenated ASN.1
                // identifiers rather than the C# property names.
                switch (Selected)
                {
                    case (Id.node_XY1Chosen):
                        // The getter is read once into a local, so the null test and the printed
                        // value use the same result.
                        Node_XY_20b tempnode_XY1 = this.node_XY1;
                        prt.Write("node-XY1 : ");
                        // A chosen but empty alternative prints <<<NULL>>>, so printing does not
                        // fail on it.
                        if ((tempnode_XY1 == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempnode_XY1);
                        }
                        break;
                    case (Id.node_XY2Chosen):
                        Node_XY_22b tempnode_XY2 = this.node_XY2;
                        prt.Write("node-XY2 : ");
                        if ((tempnode_XY2 == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempnode_XY2);
                        }
                        break;
                    case (Id.node_XY3Chosen):
                        Node_XY_24b tempnode_XY3 = this.node_XY3;
                        prt.Write("node-XY3 : ");
                        if ((tempnode_XY3 == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempnode_XY3);
                        }
                        break;
                    case (Id.node_XY4Chosen):
                        Node_XY_26b tempnode_XY4 = this.node_XY4;
                        prt.Write("node-XY4 : ");
                        if ((tempnode_XY4 == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempnode_XY4);
                        }
                        break;
                    case (Id.node_XY5Chosen):
                        Node_XY_28b tempnode_XY5 = this.node_XY5;
                        prt.Write("node-XY5 : ");
                        if ((tempnode_XY5 == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempnode_XY5);
                        }
                        break;
                    case (Id.node_XY6Chosen):
                        Node_XY_32b tempnode_XY6 = this.node_XY6;
                        prt.Write("node-XY6 : ");
                        if ((tempnode_XY6 == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempnode_XY6);
                        }
                        break;
                    case (Id.node_LatLonChosen):
                        Node_LLmD_64b tempnode_LatLon = this.node_LatLon;
                        prt.Write("node-LatLon : ");
                        if ((tempnode_LatLon == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            prt.PrintContent(tempnode_LatLon);
                        }
                        break;
                    case (Id.regionalChosen):
                        regionalType tempregional = this.regional;
                        prt.Write("regional : ");
                        if ((tempregional == null))
                        {
                            prt.Write("<<<NULL>>>");
                        }
                        else
                        {
                            // regionalType is not a BaseType, so its block is written here:
                            // BeginConstructedValue opens it, then regionId followed by a comma,
                            // then regExtValue, and EndConstructedValue closes it.
                            prt.BeginConstructedValue();
                            prt.WriteLine();
                            prt.Write("regionId ");
                            prt.Write(tempregional.regionId);
                            prt.WriteLine(",");
                            prt.Write("regExtValue ");
                            // An open type that is missing prints <<<NULL>>> in place of the
                            // value, while regionId, being an int, always prints.
                            if ((tempregional.regExtValue != null))
                            {
                                prt.PrintOpenType(tempregional.regExtValue);
                            }
                            else
                            {
                                prt.Write("<<<NULL>>>");
                            }
                            prt.EndConstructedValue();
                        }
                        break;
                    default:
                        // Unlike Validate, Copy and the encoders, an unselected instance prints a
                        // marker instead of throwing.
                        prt.Write("<unknown choice>");
                        break;
                }
            }
            catch (Exception)
            {
                // BeginConstructedValue may have raised the indent. Resetting it before rethrowing
                // keeps a failed print from leaving the helper indented for whatever is printed
                // next.
                prt.ResetIndent();
                throw;
            }
        }

        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            try
            {
                // An unselected choice has no index to send.
                if ((this.Selected == Id.Unselected))
                {
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                // Eight root alternatives and no extension marker: the index is 3 bits, e.g.
                // node_LatLonChosen is sent as 6.
                enc.Output.Write3BitInt((((int)(this.Selected)) - 1));
                // The switch writes the chosen value straight after the index, and that index is
                // what tells DecodePer which type to read next.
                switch (Selected)
                {
                    case (Id.node_XY1Chosen):
                        try
                        {
                            Node_XY_20b temp = this.node_XY1;
                            // The alternative encodes itself into the same encoder, so its bits
                            // follow the 3-bit index with nothing in between from this method.
                            enc.EncodeType(temp);
                        }
                        catch (Exception e6)
                        {
                            // Context from the nested encoder is wrapped with this alternative's
                            // names, and the outer catch then adds NodeOffsetPointXY.
                            Asn1Exception.AppendContext(e6, "node_XY1", "Node_XY_20b", "node-XY1", "Node-XY-20b");
                            throw;
                        }
                        break;
                    // The same try, encode and context pattern repeats for each alternative,
                    // differing only in the type and names passed.
                    case (Id.node_XY2Chosen):
                        try
                        {
                            Node_XY_22b temp = this.node_XY2;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "node_XY2", "Node_XY_22b", "node-XY2", "Node-XY-22b");
                            throw;
                        }
                        break;
                    case (Id.node_XY3Chosen):
                        try
                        {
                            Node_XY_24b temp = this.node_XY3;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "node_XY3", "Node_XY_24b", "node-XY3", "Node-XY-24b");
                            throw;
                        }
                        break;
                    case (Id.node_XY4Chosen):
                        try
                        {
                            Node_XY_26b temp = this.node_XY4;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "node_XY4", "Node_XY_26b", "node-XY4", "Node-XY-26b");
                            throw;
                        }
                        break;
                    case (Id.node_XY5Chosen):
                        try
                        {
                            Node_XY_28b temp = this.node_XY5;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "node_XY5", "Node_XY_28b", "node-XY5", "Node-XY-28b");
                            throw;
                        }
                        break;
                    case (Id.node_XY6Chosen):
                        try
                        {
                            Node_XY_32b temp = this.node_XY6;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "node_XY6", "Node_XY_32b", "node-XY6", "Node-XY-32b");
                            throw;
                        }
                        break;
                    case (Id.node_LatLonChosen):
                        try
                        {
                            Node_LLmD_64b temp = this.node_LatLon;
                            enc.EncodeType(temp);
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "node_LatLon", "Node_LLmD_64b", "node-LatLon", "Node-LLmD-64b");
                            throw;
                        }
                        break;
                    case (Id.regionalChosen):
                        try
                        {
                            try
                            {
                                // A negative id, or one needing more than 8 bits such as 300, is
                                // rejected with the value appended to the message, while 255 still
                                // fits. Membership in Reg_NodeOffsetPointXY is not checked here;
                                // Validate does that.
                                if (((enc.BitCount(this.regional.regionId) > 8)
                                            || (this.regional.regionId < 0)))
                                {
                                    throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._valueRange, (", value = " + this.regional.regionId.ToString()));
                                }
                                // In aligned PER a value with a range of 256 is one octet starting
                                // on an octet boundary, so padding is written first. Unaligned PER
                                // writes the 8 bits directly after the preceding bits.
                                if (enc.IsAligned)
                                {
                                    enc.Output.WritePadding();
                                }
                                // The id is written before the open type because the decoder needs
                                // it first to choose how to read the value.
                                enc.Output.Write8BitInt(this.regional.regionId);
                            }
                            catch (Exception e7)
                            {
                                // Id failures, including the range exception just above, get
                                // regionId context here.
                                Asn1Exception.AppendContext(e7, "regionId", "int", "regionId", "RegionId");
                                throw;
                            }
                            try
                            {
                                // The open type follows the id. DecodePer reads it back with
                                // DecodeOctetString, so the encoder and decoder both treat it as
                                // one block of octets.
                                enc.EncodeOpenType(this.regional.regExtValue);
                            }
                            catch (Exception e7)
                            {
                                Asn1Exception.AppendContext(e7, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                throw;
                            }
                        }
                        catch (Exception e6)
                        {
                            Asn1Exception.AppendContext(e6, "regional", "regionalType", "regional", "SEQUENCE");
                            throw;
                        }
                        break;
                    default:
                        // Not reachable once a tag is set, since Unselected is rejected before the
                        // switch and every other value has a case.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception e8)
            {
                Asn1Exception.AppendContext(e8, "", "NodeOffsetPointXY", null, "NodeOffsetPointXY");
                throw;
            }
        }

        /// <summary>
        /// Each case builds a fresh value of the indexed alternative, decodes into it and only then
        /// assigns it. A failed decode therefore leaves the previously held alternative and tag
        /// unchanged.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // Three bits give 0 to 7, so every index names an alternative.
                int nextChoiceID = (dec.Input.Read3BitInt() + 1);
                // Example: the bits 110 read as 6, plus one gives 7, which is node_LatLonChosen.
                switch (((Id)(nextChoiceID)))
                {
                    case (Id.node_XY1Chosen):
                        try
                        {
                            Node_XY_20b newnode_XY1 = new Node_XY_20b();
                            // Decoding into a newly built instance, rather than the held value,
                            // means nothing is shared with whatever was selected before.
                            dec.DecodeType(newnode_XY1);
                            this.node_XY1 = newnode_XY1;
                        }
                        catch (Exception e9)
                        {
                            Asn1Exception.AppendContext(e9, "node_XY1", "Node_XY_20b", "node-XY1", "Node-XY-20b");
                            throw;
                        }
                        break;
                    case (Id.node_XY2Chosen):
                        try
                        {
                            Node_XY_22b newnode_XY2 = new Node_XY_22b();
                            dec.DecodeType(newnode_XY2);
                            this.node_XY2 = newnode_XY2;
                        }
                        catch (Exception e9)
                        {
                            Asn1Exception.AppendContext(e9, "node_XY2", "Node_XY_22b", "node-XY2", "Node-XY-22b");
                            throw;
                        }
                        break;
                    case (Id.node_XY3Chosen):
                        try
                        {
                            Node_XY_24b newnode_XY3 = new Node_XY_24b();
                            dec.DecodeType(newnode_XY3);
                            this.node_XY3 = newnode_XY3;
                        }
                        catch (Exception e9)
                        {
                            Asn1Exception.AppendContext(e9, "node_XY3", "Node_XY_24b", "node-XY3", "Node-XY-24b");
                            throw;
                        }
                        break;
                    case (Id.node_XY4Chosen):
                        try
                        {
                            Node_XY_26b newnode_XY4 = new Node_XY_26b();
                            dec.DecodeType(newnode_XY4);
                            this.node_XY4 = newnode_XY4;
                        }
                        catch (Exception e9)
                        {
                            Asn1Exception.AppendContext(e9, "node_XY4", "Node_XY_26b", "node-XY4", "Node-XY-26b");
                            throw;
                        }
                        break;
                    case (Id.node_XY5Chosen):
                        try
                        {
                            Node_XY_28b newnode_XY5 = new Node_XY_28b();
                            dec.DecodeType(newnode_XY5);
                            this.node_XY5 = newnode_XY5;
                        }
                        catch (Exception e9)
                        {
                            Asn1Exception.AppendContext(e9, "node_XY5", "Node_XY_28b", "node-XY5", "Node-XY-28b");
                            throw;
                        }
                        break;
                    case (Id.node_XY6Chosen):
                        try
                        {
                            Node_XY_32b newnode_XY6 = new Node_XY_32b();
                            dec.DecodeType(newnode_XY6);
                            this.node_XY6 = newnode_XY6;
                        }
                        catch (Exception e9)
                        {
                            Asn1Exception.AppendContext(e9, "node_XY6", "Node_XY_32b", "node-XY6", "Node-XY-32b");
                            throw;
                        }
                        break;
                    case (Id.node_LatLonChosen):
                        try
                        {
                            Node_LLmD_64b newnode_LatLon = new Node_LLmD_64b();
                            dec.DecodeType(newnode_LatLon);
                            this.node_LatLon = newnode_LatLon;
                        }
                        catch (Exception e9)
                        {
                            Asn1Exception.AppendContext(e9, "node_LatLon", "Node_LLmD_64b", "node-LatLon", "Node-LLmD-64b");
                            throw;
                        }
                        break;
                    case (Id.regionalChosen):
                        try
                        {
                            regionalType newregional = new regionalType();
                            try
                            {
                                if (dec.IsAligned)
                                {
                                    // Mirrors the padding written by the aligned encoder, so the
                                    // 8-bit id is read from the same octet boundary.
                                    dec.Input.SkipPadding();
                                }
                                // The id is read before the open type because its value selects
                                // how those octets are interpreted.
                                newregional.regionId = dec.Input.Read8BitInt();
                            }
                            catch (Exception e10)
                            {
                                Asn1Exception.AppendContext(e10, "regionId", "int", "regionId", "RegionId");
                                throw;
                            }
                            try
                            {
                                // The value is decoded into its listed type only when the id is
                                // in Reg_NodeOffsetPointXY and AutoDecode is on; otherwise the
                                // bytes are kept.
                                byte[] inputBytes = dec.DecodeOctetString();
                                // The table is indexed by the decoded id here. A null entry sends
                                // the octets down the raw path below, the same as when AutoDecode
                                // is off.
                                REG_EXT_ID_AND_TYPE Info = ITS_Application.REGION.ObjectSets.Reg_NodeOffsetPointXY[newregional.regionId];
                                if (((Info != null)
                                            && dec.Options.AutoDecode))
                                {
                                    // The decoder input is swapped for an ArrayBitInput over just
                                    // the extracted octets, so the listed type decodes from those
                                    // bytes alone. The original input is then put back so decoding
                                    // continues after the open type.
                                    Lanviria.Asn1.Internal.IBitInput origInput = dec.Input;
                                    dec.Input = new Lanviria.Asn1.Internal.ArrayBitInput(inputBytes);
                                    // DecodeOpenType receives an empty instance created from the
                                    // listed type and fills it from the swapped input.
                                    newregional.regExtValue = dec.DecodeOpenType(Info.Type.CreateInstance());
                                    dec.Input = origInput;
                                }
                                else
                                {
                                    // The octets are kept unchanged in an OpenType, so an id
                                    // unknown to this build still decodes and can be carried
                                    // along.
                                    newregional.regExtValue = new OpenType(inputBytes);
                                }
                            }
                            catch (Exception e10)
                            {
                                Asn1Exception.AppendContext(e10, "regExtValue", "Lanviria.Asn1.OpenType", "regExtValue", "OpenType", true);
                                throw;
                            }
                            // Assigned only after both the id and the value have decoded, so this
                            // path never leaves a regional tag with a half-filled pair.
                            this.regional = newregional;
                        }
                        catch (Exception e9)
                        {
                            Asn1Exception.AppendContext(e9, "regional", "regionalType", "regional", "SEQUENCE");
                            throw;
                        }
                        break;
                    default:
                        // Three bits plus one always lands on 1 through 8, so this case is not
                        // reached. Because it concerns the input, it raises
                        // Asn1InvalidEncodingException where the encoders raise
                        // Asn1InvalidDataException.
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (Exception e11)
            {
                // The outer catch adds NodeOffsetPointXY context to every decode failure,
                // including those already tagged with alternative or field names.
                Asn1Exception.AppendContext(e11, "", "NodeOffsetPointXY", null, "NodeOffsetPointXY");
                throw;
            }
        }

        /// <summary>
        /// With encodeContentOnly false the output is wrapped in a NodeOffsetPointXY element. With
        /// true only the alternative's element is written, for a caller that has already opened its
        /// own element.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                if ((encodeContentOnly == false))
                {
                    enc.StartTag("NodeOffsetPointXY");
                }
                switch (Selected)
                {
                    case (Id.node_XY1Chosen):
                        try
                        {
                            Node_XY_20b temp1 = this.node_XY1;
                            // Each alternative becomes an element named by its ASN.1 identifier.
                            // The inner value is encoded content-only, so it does not add an
                            // element named after its own type inside.
                            enc.StartTag("node-XY1");
                            enc.EncodeType(temp1, true);
                            enc.EndTag("node-XY1");
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "node_XY1", "Node_XY_20b", "node-XY1", "Node-XY-20b");
                            throw;
                        }
                        break;
                    case (Id.node_XY2Chosen):
                        try
                        {
                            Node_XY_22b temp1 = this.node_XY2;
                            enc.StartTag("node-XY2");
                            enc.EncodeType(temp1, true);
                            enc.EndTag("node-XY2");
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "node_XY2", "Node_XY_22b", "node-XY2", "Node-XY-22b");
                            throw;
                        }
                        break;
                    case (Id.node_XY3Chosen):
                        try
                        {
                            Node_XY_24b temp1 = this.node_XY3;
                            enc.StartTag("node-XY3");
                            enc.EncodeType(temp1, true);
                            enc.EndTag("node-XY3");
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "node_XY3", "Node_XY_24b", "node-XY3", "Node-XY-24b");
                            throw;
                        }
                        break;
                    case (Id.node_XY4Chosen):
                        try
                        {
                            Node_XY_26b temp1 = this.node_XY4;
                            enc.StartTag("node-XY4");
                            enc.EncodeType(temp1, true);
                            enc.EndTag("node-XY4");
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "node_XY4", "Node_XY_26b", "node-XY4", "Node-XY-26b");
                            throw;
                        }
                        break;
                    case (Id.node_XY5Chosen):
                        try
                        {
                            Node_XY_28b temp1 = this.node_XY5;
                            enc.StartTag("node-XY5");
                            enc.EncodeType(temp1, true);
                            enc.EndTag("node-XY5");
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "node_XY5", "Node_XY_28b", "node-XY5", "Node-XY-28b");
                            throw;
                        }
                        break;
                    case (Id.node_XY6Chosen):
                        try
                        {
                            Node_XY_32b temp1 = this.node_XY6;
                            enc.StartTag("node-XY6");
                            enc.EncodeType(temp1, true);
                            enc.EndTag("node-XY6");
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "node_XY6", "Node_XY_32b", "node-XY6", "Node-XY-32b");
                            throw;
                        }
                        break;
                    case (Id.node_LatLonChosen):
                        try
                        {
                            Node_LLmD_64b temp1 = this.node_LatLon;
                            enc.StartTag("node-LatLon");
                            enc.EncodeType(temp1, true);
                            enc.EndTag("node-LatLon");
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "node_LatLon", "Node_LLmD_64b", "node-LatLon", "Node-LLmD-64b");
                            throw;
                        }
                        break;
                    case (Id.regionalChosen):
                        try
                        {
                            // regional is written field by field inside its own element: regionId
                            // as an integer element, then regExtValue as an open type element, in
                            // the order DecodeXer reads them.
                            enc.StartTag("regional");
                            enc.StartTag("regionId");
                            // No range or table check happens here, and regionId is written as is.
                            // An out-of-range or unlisted id is caught only by Validate.
                            enc.EncodeInteger(this.regional.regionId);
                            enc.EndTag("regionId");
                            enc.StartTag("regExtValue");
                            enc.EncodeOpenType(this.regional.regExtValue);
                            enc.EndTag("regExtValue");
                            enc.EndTag("regional");
                        }
                        catch (Exception e5)
                        {
                            Asn1Exception.AppendContext(e5, "regional", "regionalType", "regional", "SEQUENCE");
                            throw;
                        }
                        break;
                    default:
                        // When the wrapper was requested, its start tag has already been written
                        // by the time this throws, so the output is incomplete.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                // Closes the wrapper only when it was opened above, which keeps tags balanced in
                // both modes.
                if ((encodeContentOnly == false))
                {
                    enc.EndTag("NodeOffsetPointXY");
                }
            }
            catch (Exception e6)
            {
                Asn1Exception.AppendContext(e6, "", "NodeOffsetPointXY", null, "NodeOffsetPointXY");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // With decodeContentOnly false the wrapper element must be present and named
                // NodeOffsetPointXY, matching what EncodeXer writes in the same mode.
                if ((decodeContentOnly == false))
                {
                    dec.StartTag("NodeOffsetPointXY");
                }
                // StartTag without an argument accepts whatever element comes next and returns its
                // name. That name selects the case below and must match EncodeXer's hyphenated
                // identifiers exactly.
                String element = dec.StartTag();
                switch (element)
                {
                    case "node-XY1":
                        Node_XY_20b newnode_XY1 = new Node_XY_20b();
                        try
                        {
                            // Content-only decoding matches how EncodeXer wrote the inner value,
                            // without an element of its own type.
                            dec.DecodeType(newnode_XY1, true);
                            // Assigned only after a successful decode, so a failure leaves the
                            // earlier selection in place.
                            this.node_XY1 = newnode_XY1;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY1", "Node_XY_20b", "node-XY1", "Node-XY-20b");
                            throw;
                        }
                        break;
                    case "node-XY2":
                        Node_XY_22b newnode_XY2 = new Node_XY_22b();
                        try
                        {
                            dec.DecodeType(newnode_XY2, true);
                            this.node_XY2 = newnode_XY2;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY2", "Node_XY_22b", "node-XY2", "Node-XY-22b");
                            throw;
                        }
                        break;
                    case "node-XY3":
                        Node_XY_24b newnode_XY3 = new Node_XY_24b();
                        try
                        {
                            dec.DecodeType(newnode_XY3, true);
                            this.node_XY3 = newnode_XY3;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY3", "Node_XY_24b", "node-XY3", "Node-XY-24b");
                            throw;
                        }
                        break;
                    case "node-XY4":
                        Node_XY_26b newnode_XY4 = new Node_XY_26b();
                        try
                        {
                            dec.DecodeType(newnode_XY4, true);
                            this.node_XY4 = newnode_XY4;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY4", "Node_XY_26b", "node-XY4", "Node-XY-26b");
                            throw;
                        }
                        break;
                    case "node-XY5":
                        Node_XY_28b newnode_XY5 = new Node_XY_28b();
                        try
                        {
                            dec.DecodeType(newnode_XY5, true);
                            this.node_XY5 = newnode_XY5;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY5", "Node_XY_28b", "node-XY5", "Node-XY-28b");
                            throw;
                        }
                        break;
                    case "node-XY6":
                        Node_XY_32b newnode_XY6 = new Node_XY_32b();
                        try
                        {
                            dec.DecodeType(newnode_XY6, true);
                            this.node_XY6 = newnode_XY6;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_XY6", "Node_XY_32b", "node-XY6", "Node-XY-32b");
                            throw;
                        }
                        break;
                    case "node-LatLon":
                        Node_LLmD_64b newnode_LatLon = new Node_LLmD_64b();
                        try
                        {
                            dec.DecodeType(newnode_LatLon, true);
                            this.node_LatLon = newnode_LatLon;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "node_LatLon", "Node_LLmD_64b", "node-LatLon", "Node-LLmD-64b");
                            throw;
                        }
                        break;
                    // regionalType has no XER methods of its own, so its fields are decoded inline
                    // inside the regional element.
                    case "regional":
                        regionalType newregional = new regionalType();
                        try
                        {
                            // Fields are read in a fixed order, regionId then regExtValue. An
                            // element in any other order fails at the named StartTag.
                            dec.StartTag("regionId");
                            newregional.regionId = dec.DecodeInt();
                            dec.EndTag("regionId");
                            dec.StartTag("regExtValue");
                            // As in PER decoding, a listed id with AutoDecode on yields a decoded
                            // value of the listed type. An unlisted id, or AutoDecode off, keeps
                            // the content undecoded.
                            REG_EXT_ID_AND_TYPE Info = ITS_Application.REGION.ObjectSets.Reg_NodeOffsetPointXY[newregional.regionId];
                            if (((Info != null)
                                        && dec.Options.AutoDecode))
                            {
                                newregional.regExtValue = dec.DecodeOpenType(Info.Type.CreateInstance());
                            }
                            else
                            {
                                // Without a target instance, the content read by DecodeOpenType is
                                // wrapped in an OpenType as is.
                                newregional.regExtValue = new OpenType(dec.DecodeOpenType());
                            }
                            dec.EndTag("regExtValue");
                            // Anything left inside regional after regExtValue is an unknown field.
                            // Its element name is read and put into the error message.
                            if (dec.HasMoreItems())
                            {
                                throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, (": \'" + (dec.StartTag() + "\'")));
                            }
                            // Set only after every field and the no-extra-items check have passed.
                            this.regional = newregional;
                        }
                        catch (Exception e4)
                        {
                            Asn1Exception.AppendContext(e4, "regional", "regionalType", "regional", "SEQUENCE");
                            throw;
                        }
                        break;
                    // The type has no extension marker, so an unknown alternative is an error.
                    default:
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                // Closes the alternative's element using the name read at the start, so the
                // closing tag must match the opening one.
                dec.EndTag(element);
                if ((decodeContentOnly == false))
                {
                    dec.EndTag("NodeOffsetPointXY");
                }
            }
            catch (Asn1Exception e6)
            {
                // Only Asn1Exception picks up the NodeOffsetPointXY context here; other exception
                // types leave this method without it.
                Asn1Exception.AppendContext(e6, "", "NodeOffsetPointXY", null, "NodeOffsetPointXY");
                throw;
            }
        }

        /// <summary>
        /// RegionalExtension {{Reg-NodeOffsetPointXY}}: a region id and the value of the type
        /// that id lists.
        /// </summary>
        [Serializable]
        [DataContract(Namespace = "DSRC")]
        public class regionalType
        {
            /// <summary>
            /// Required in data-contract form. The int itself has no limit in C#, so the 0 to 255
            /// range is enforced only by Validate and EncodePer.
            /// </summary>
            [DataMember(Name = "regionId", IsRequired = true)]
            public int regionId { get; set; }

            /// <summary>
            /// May carry Encoded content, a Decoded value or both. Validate requires at least one
            /// of them to be set.
            /// </summary>
            [DataMember(Name = "regExtValue", IsRequired = true)]
            public OpenType regExtValue { get; set; }

            /// <summary>
            /// Value equality on the pair: the same runtime type, the same regionId, and
            /// regExtValue equal by its own Equals or null on both sides.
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
                if ((this.GetType() != right.GetType()))
                {
                    return false;
                }
                regionalType casted = (right as regionalType);
                if ((this.regionId != casted.regionId))
                {
                    return false;
                }
                if ((this.regExtValue != null))
                {
                    // When this side holds a value, OpenType.Equals decides, including the case
                    // where the other side is null.
                    return this.regExtValue.Equals(casted.regExtValue);
                }
                return (casted.regExtValue == null);
            }

            public override int GetHashCode()
            {
                // Mirrors Equals: type and regionId always count, and regExtValue counts only when
                // present, so two pairs with the same id and no value hash alike.
                int res = (this.GetType().GetHashCode() ^ this.regionId.GetHashCode());
                if ((this.regExtValue != null))
                {
                    res = (res ^ this.regExtValue.GetHashCode());
                }
                return res;
            }
        }
    }
}
