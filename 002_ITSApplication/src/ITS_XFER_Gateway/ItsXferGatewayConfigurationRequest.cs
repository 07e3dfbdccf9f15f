/*
 * Models an ASN.1 CHOICE with four alternatives, each a list: three lists of strings (tree,
 * detail, get) and one list of KeyValueCombination values (set). One pair of fields, the selector
 * _id and the untyped _contained, holds whichever alternative was assigned last. Each typed
 * property reads _contained only when _id matches, and each setter changes both fields together.
 * Validation, copying, equality, hashing, value-notation printing and the PER and XER codecs all
 * branch on that selector and repeat the same logic for each alternative. The decoders build a new
 * list and assign it through the property setter only at the end, so the selection changes only
 * after a whole list has decoded.
 */
namespace ITS_Application.ITS_XFER_Gateway {
    using System;


    using System.Collections.Generic;




    using System.Runtime.Serialization;




    using Lanviria.Asn1;


    using Lanviria.Asn1.Internal;


    /// <summary>
    /// The four nested list classes hold the alternative values. The nested Id enum names the
    /// selection, and Unselected is the state of a new instance because the _id field defaults to
    /// zero.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="ITS-XFER-Gateway", Name="ItsXferGatewayConfigurationRequest")]
    public class ItsXferGatewayConfigurationRequest : Lanviria.Asn1.BaseType {
        
        /// <summary>
        /// _id records which alternative is active. It starts as Unselected (0) and changes only
        /// through Clear and the four setters, which the decoders and Copy also use.
        /// </summary>
        private Id _id;

        /// <summary>
        /// _contained holds the active list typed as object. When it is set through the properties,
        /// its runtime type matches _id, and the getters read it with an as-cast that tests the
        /// selector first.
        /// </summary>
        private object _contained;

        
        /// <summary>
        /// Selected exposes the selector as read-only. The getter of an inactive alternative
        /// returns null, and so does an active alternative that was assigned null, so callers
        /// should branch on Selected rather than on null checks.
        /// </summary>
        public Id Selected {
            get {
                return this._id;
            }
        }

        
        /// <summary>
        /// With EmitDefaultValue false, DataContract serialization writes only members whose getter
        /// returns non-null, which is only the selected alternative and nothing if that one holds
        /// null. Reading tree returns null whenever another alternative is chosen.
        /// </summary>
        [DataMember(Name="tree", EmitDefaultValue=false)]
        public treeType tree {
            get {
                if ((this._id == Id.treeChosen)) {
                    return (this._contained as treeType);
                }
                return null;
            }
            // Assigning any value, null included, makes tree the selection and drops any other
            // alternative that was held. After tree = null, Selected is treeChosen with no list,
            // and Validate rejects that state.
            set {
                this._contained = value;
                this._id = Id.treeChosen;
            }
        }

        
        /// <summary>
        /// Follows the same pattern as tree: detail is returned only while detailChosen is
        /// selected, and assigning it replaces any other alternative, even when the assigned value
        /// is null.
        /// </summary>
        [DataMember(Name="detail", EmitDefaultValue=false)]
        public detailType detail {
            get {
                if ((this._id == Id.detailChosen)) {
                    return (this._contained as detailType);
                }
                return null;
            }
            set {
                this._contained = value;
                this._id = Id.detailChosen;
            }
        }

        
        /// <summary>
        /// Follows the same pattern as tree: get is returned only while getChosen is selected, and
        /// assigning it switches the selector to getChosen.
        /// </summary>
        [DataMember(Name="get", EmitDefaultValue=false)]
        public getType get {
            get {
                if ((this._id == Id.getChosen)) {
                    return (this._contained as getType);
                }
                return null;
            }
            set {
                this._contained = value;
                this._id = Id.getChosen;
            }
        }

        
        /// <summary>
        /// Unlike the other three, set holds KeyValueCombination elements rather than strings, so
        /// Validate, Copy and the codecs treat its items as nested ASN.1 types with their own
        /// Validate and encoding.
        /// </summary>
        [DataMember(Name="set", EmitDefaultValue=false)]
        public setType set {
            get {
                if ((this._id == Id.setChosen)) {
                    return (this._contained as setType);
                }
                return null;
            }
            set {
                this._contained = value;
                this._id = Id.setChosen;
            }
        }

        
        /// <summary>
        /// Clear returns the instance to the state of a new one: Unselected with no contained
        /// value. Until an alternative is assigned again, Validate, Copy, EncodePer and EncodeXer
        /// throw a bad-choice error, and printing writes &lt;unknown choice&gt;.
        /// </summary>
        public void Clear() {
            this._id = Id.Unselected;
            this._contained = null;
        }

        
        /// <summary>
        /// Two requests are equal when they have the same runtime type, the same selection and
        /// lists that Comparer.CompareSeqOf judges equal. Because of the GetType check, an instance
        /// of a subclass never equals an instance of this class.
        /// </summary>
        public override bool Equals(object right) {
            if ((right == null)) {
                return false;
            }
            if ((object.ReferenceEquals(this, right) == true)) {
                return true;
            }
            if ((this.GetType() != right.GetType())) {
                return false;
            }
            ItsXferGatewayConfigurationRequest casted = (right as ItsXferGatewayConfigurationRequest);
            // Different selections are unequal even when both lists are empty; for example, tree =
            // [] and get = [] compare as unequal.
            if ((this._id != casted._id)) {
                return false;
            }
            // Only the selected list is compared. Because the selectors already match, both sides
            // hold the same list type, and each case casts both sides to it.
            switch (this._id) {
                case ItsXferGatewayConfigurationRequest.Id.treeChosen:
                    return Lanviria.Asn1.Internal.Comparer.CompareSeqOf((this._contained as treeType), (casted._contained as treeType));
                case ItsXferGatewayConfigurationRequest.Id.detailChosen:
                    return Lanviria.Asn1.Internal.Comparer.CompareSeqOf((this._contained as detailType), (casted._contained as detailType));
                case ItsXferGatewayConfigurationRequest.Id.getChosen:
                    return Lanviria.Asn1.Internal.Comparer.CompareSeqOf((this._contained as getType), (casted._contained as getType));
                case ItsXferGatewayConfigurationRequest.Id.setChosen:
                    return Lanviria.Asn1.Internal.Comparer.CompareSeqOf((this._contained as setType), (casted._contained as setType));
                default:
                    // Reached only for Unselected, where _contained is null after Clear or
                    // construction, so the static comparison handles null values.
                    return object.Equals(this._contained, casted._contained);
            }
        }

        
        /// <summary>
        /// Follows the same branching as Equals: the runtime type and the selector are mixed in
        /// first, then only the selected list is hashed with HashSeqOf.
        /// </summary>
        public override int GetHashCode() {
            // Equals also requires the same runtime type and the same selection, so two equal
            // objects share this starting value before the list hash is XORed in.
            int cHash = (this.GetType().GetHashCode() ^ this._id.GetHashCode());
            switch (this._id) {
                case ItsXferGatewayConfigurationRequest.Id.treeChosen:
                    cHash = (cHash ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf((this._contained as treeType)));
                    break;
                case ItsXferGatewayConfigurationRequest.Id.detailChosen:
                    cHash = (cHash ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf((this._contained as detailType)));
                    break;
                case ItsXferGatewayConfigurationRequest.Id.getChosen:
                    cHash = (cHash ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf((this._contained as getType)));
                    break;
                case ItsXferGatewayConfigurationRequest.Id.setChosen:
                    cHash = (cHash ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf((this._contained as setType)));
                    break;
                default:
                    // As in Equals, Unselected leaves _contained null, which hashes as zero.
                    cHash = (cHash ^ (this._contained == null ? 0 : this._contained.GetHashCode()));
                    break;
            }
            return cHash;
        }

        
        /// <summary>
        /// Returns the fixed ASN.1 type name. The same text is the outermost context that the error
        /// handlers below add.
        /// </summary>
        public override string GetAsn1TypeName() {
            return "ItsXferGatewayConfigurationRequest";
        }

        
        /// <summary>
        /// Checks only the selected alternative. Its list must be non-null, and each element must
        /// pass its own check: strings through ValidateKMCString with the shared S0 metadata, set
        /// items through their own Validate. Errors are rethrown after AppendContext adds,
        /// innermost first, the element index, then the field, then this type, so the message
        /// places the bad element, for example element [2] of tree inside
        /// ItsXferGatewayConfigurationRequest.
        /// </summary>
        public override void Validate() {
            try {
                // The selector chooses one branch, and only that alternative's list is examined;
                // the other three alternatives hold nothing at this point.
                switch (this.Selected) {
                    case ItsXferGatewayConfigurationRequest.Id.treeChosen:
                        try {
                            // A list that is selected but null is reported as a null component and
                            // is not treated as an empty list.
                            if ((null == this.tree)) {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            int i;
                            // An empty list passes because the loop body never runs, and this
                            // method applies no limit on the number of items.
                            for (i = 0; (i < this.tree.Count); i = (i + 1)) {
                                try {
                                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.tree[i], _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (System.Exception ex) {
                                    // The context names element i as "[i]" and "#i" with its ASN.1
                                    // type IA5String. The bare throw then rethrows the same
                                    // exception object with its stack trace intact.
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", i), "string", ("#" + i), "IA5String", false);
                                    throw;
                                }
                            }
                        }
                        catch (System.Exception ex2) {
                            // This outer handler adds the field layer, so a failure in an element
                            // carries both its index and the field name tree.
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "tree", "treeType", "tree", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.detailChosen:
                        try {
                            if ((null == this.detail)) {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            int i;
                            for (i = 0; (i < this.detail.Count); i = (i + 1)) {
                                try {
                                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.detail[i], _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (System.Exception ex) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", i), "string", ("#" + i), "IA5String", false);
                                    throw;
                                }
                            }
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "detail", "detailType", "detail", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.getChosen:
                        try {
                            if ((null == this.get)) {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            int i;
                            for (i = 0; (i < this.get.Count); i = (i + 1)) {
                                try {
                                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(this.get[i], _InternalMetadata.CommonMetaData.S0);
                                }
                                catch (System.Exception ex) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", i), "string", ("#" + i), "IA5String", false);
                                    throw;
                                }
                            }
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "get", "getType", "get", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.setChosen:
                        try {
                            if ((null == this.set)) {
                                throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                            }
                            int i;
                            for (i = 0; (i < this.set.Count); i = (i + 1)) {
                                try {
                                    // Each KeyValueCombination runs its own Validate, so its
                                    // nested rules are checked before the set alternative is
                                    // accepted.
                                    this.set[i].Validate();
                                }
                                catch (System.Exception ex) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", i), "KeyValueCombination", ("#" + i), "KeyValueCombination", false);
                                    throw;
                                }
                            }
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "set", "setType", "set", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    // Unselected, or any other value outside the four alternatives, is a bad
                    // choice: a request is valid only when it holds exactly one alternative.
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception ex) {
                // The outermost handler adds this type's name with an empty field name, which
                // marks the top of the context path.
                Asn1Exception.AppendContext(ex, "", "ItsXferGatewayConfigurationRequest", null, "ItsXferGatewayConfigurationRequest", false);
                throw;
            }
        }

        
        /// <summary>
        /// Builds a new request with the same selection and a new list object, so adding or
        /// removing items on the copy leaves the original list unchanged. Strings are added as the
        /// same references, while set elements pass through CopyUtil.CopyType before being added. A
        /// selected null list is copied as a selected null list, and an Unselected request throws a
        /// bad-choice error.
        /// </summary>
        public override object Copy() {
            // The clone starts as Unselected. The assignment in each branch then sets both its
            // selector and its list.
            ItsXferGatewayConfigurationRequest cloned = new ItsXferGatewayConfigurationRequest();
            Id cSelected = this.Selected;
            switch (cSelected) {
                case (Id.treeChosen) :
                    {
                        treeType origItem = this.tree;
                        treeType clonedItem = null;
                        // A null list stays null, but assigning it below still sets the clone's
                        // selection to treeChosen.
                        if ((origItem != null)) {
                            clonedItem = new treeType();
                            int i;
                            for (i = 0; (i < origItem.Count); i = (i + 1)) {
                                clonedItem.Add(origItem[i]);
                            }
                        }
                        cloned.tree = clonedItem;
                    }
                    break;
                case (Id.detailChosen) :
                    {
                        detailType origItem = this.detail;
                        detailType clonedItem = null;
                        if ((origItem != null)) {
                            clonedItem = new detailType();
                            int i;
                            for (i = 0; (i < origItem.Count); i = (i + 1)) {
                                clonedItem.Add(origItem[i]);
                            }
                        }
                        cloned.detail = clonedItem;
                    }
                    break;
                case (Id.getChosen) :
                    {
                        getType origItem = this.get;
                        getType clonedItem = null;
                        if ((origItem != null)) {
                            clonedItem = new getType();
                            int i;
                            for (i = 0; (i < origItem.Count); i = (i + 1)) {
                                clonedItem.Add(origItem[i]);
                            }
                        }
                        cloned.get = clonedItem;
                    }
                    break;
                case (Id.setChosen) :
                    {
                        setType origItem = this.set;
                        setType clonedItem = null;
                        if ((origItem != null)) {
                            clonedItem = new setType();
                            int i;
                            for (i = 0; (i < origItem.Count); i = (i + 1)) {
                                // Here each element goes through CopyType, unlike the string
                                // branches, because the elements are objects of a nested ASN.1
                                // type rather than strings.
                                clonedItem.Add(Lanviria.Asn1.Internal.CopyUtil.CopyType(origItem[i]));
                            }
                        }
                        cloned.set = clonedItem;
                    }
                    break;
                // A request with nothing selected cannot be copied, which matches Validate's
                // treatment of that state.
                default:
                    throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
            }
            return cloned;
        }

        
        /// <summary>
        /// Writes the value in ASN.1 value notation as the field name followed by " : " and then
        /// the items between BeginConstructedValue and EndConstructedValue. A null list and a null
        /// element both print as &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of throwing.
        /// </summary>
        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
            try {
                switch (this.Selected) {
                    case Id.setChosen :
                        {
                            setType chosenField = this.set;
                            // The case order here differs from the other methods, but only one
                            // case runs, so the output does not depend on that order.
                            prt.Write<string>("set : ");
                            if ((chosenField == null)) {
                                prt.Write<string>("<<<NULL>>>");
                            }
                            else {
                                prt.BeginConstructedValue();
                                int i;
                                for (i = 0; (i < chosenField.Count); i = (i + 1)) {
                                    // A comma goes before every item except the first, so a list
                                    // of three items prints as item, item, item with no trailing
                                    // comma.
                                    if ((i != 0)) {
                                        prt.Write<string>(",");
                                    }
                                    // set items are nested values printed with PrintContent with
                                    // no line break between them. The string branches below start
                                    // each item on a new line and print it with PrintString.
                                    if ((chosenField[i] == null)) {
                                        prt.Write<string>("<<<NULL>>>");
                                    }
                                    else {
                                        // Constructed type
                                        prt.PrintContent(chosenField[i]);
                                    }
                                }
                                prt.EndConstructedValue();
                            }
                        }
                        break;
                    case Id.getChosen :
                        {
                            getType chosenField = this.get;
                            prt.Write<string>("get : ");
                            if ((chosenField == null)) {
                                prt.Write<string>("<<<NULL>>>");
                            }
                            else {
                                prt.BeginConstructedValue();
                                int i;
                                for (i = 0; (i < chosenField.Count); i = (i + 1)) {
                                    if ((i != 0)) {
                                        prt.Write<string>(",");
                                    }
                                    // The WriteLine before each string puts every element on its
                                    // own line inside the constructed value, after any separating
                                    // comma.
                                    prt.WriteLine();
                                    if ((chosenField[i] == null)) {
                                        prt.Write<string>("<<<NULL>>>");
                                    }
                                    else {
                                        prt.PrintString(chosenField[i]);
                                    }
                                }
                                prt.EndConstructedValue();
                            }
                        }
                        break;
                    case Id.detailChosen :
                        {
                            detailType chosenField = this.detail;
                            prt.Write<string>("detail : ");
                            if ((chosenField == null)) {
                                prt.Write<string>("<<<NULL>>>");
                            }
                            else {
                                prt.BeginConstructedValue();
                                int i;
                                for (i = 0; (i < chosenField.Count); i = (i + 1)) {
                                    if ((i != 0)) {
                                        prt.Write<string>(",");
                                    }
                                    prt.WriteLine();
                                    if ((chosenField[i] == null)) {
                                        prt.Write<string>("<<<NULL>>>");
                                    }
                                    else {
                                        prt.PrintString(chosenField[i]);
                                    }
                                }
                                prt.EndConstructedValue();
                            }
                        }
                        break;
                    case Id.treeChosen :
                        {
                            treeType chosenField = this.tree;
                            prt.Write<string>("tree : ");
                            if ((chosenField == null)) {
                                prt.Write<string>("<<<NULL>>>");
                            }
                            else {
                                prt.BeginConstructedValue();
                                int i;
                                for (i = 0; (i < chosenField.Count); i = (i + 1)) {
                                    if ((i != 0)) {
                                        prt.Write<string>(",");
                                    }
                                    prt.WriteLine();
                                    if ((chosenField[i] == null)) {
                                        prt.Write<string>("<<<NULL>>>");
                                    }
                                    else {
                                        prt.PrintString(chosenField[i]);
                                    }
                                }
                                prt.EndConstructedValue();
                            }
                        }
                        break;
                    default:
                        // An Unselected request prints a marker instead of throwing, so it can be
                        // printed before any alternative is assigned.
                        prt.Write<string>("<unknown choice>");
                        break;
                }
            }
            catch (System.Exception) {
                // On any failure the helper's indent is reset before the exception is rethrown, so
                // a half-printed constructed value does not leave later output indented.
                prt.ResetIndent();
                throw;
            }
        }

        
        /// <summary>
        /// Writes the choice index in two bits, then the selected list as a SEQUENCE OF with a
        /// length prefix, encoding its items one by one. The list is written in parts: EncodeLength
        /// writes a length determinant for the remaining count and returns how many items that
        /// determinant covers. The loop encodes exactly that many items before asking for the next
        /// part.
        /// </summary>
        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc) {
            try {
                // Two bits are enough for the four alternatives. Id values 1 to 4 are sent as 0 to
                // 3; for example, setChosen (4) is written as 3, and DecodePer adds the 1 back.
                enc.Output.Write2BitInt((((int)(this.Selected)) - 1));
                switch (this.Selected) {
                    case ItsXferGatewayConfigurationRequest.Id.treeChosen:
                        try {
                            treeType encodedValue = this.tree;
                            int encodedItemsCount = 0;
                            int nextItem = 0;
                            int partLength = 0;
                            // The selected list must not be null at this point. Calling Validate
                            // first reports that case as a null component error.
                            int remItems = encodedValue.Count;
                            // The do-while runs once even for an empty list, so zero items still
                            // produce one length determinant for a count of 0.
                            do {
                                partLength = enc.EncodeLength(remItems);
                                encodedItemsCount = nextItem;
                                // Writes the items from nextItem up to nextItem + partLength. With
                                // 100 items, the first part covers all 100 and the outer loop ends
                                // after one pass.
                                while (encodedItemsCount < (nextItem + partLength)) {
                                    try {
                                        enc.EncodeKMCString(encodedValue[encodedItemsCount], _InternalMetadata.CommonMetaData.S0);
                                    }
                                    catch (System.Exception ex) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", encodedItemsCount.ToString()), "string", ("#" + encodedItemsCount), "IA5String", false);
                                        throw;
                                    }
                                    encodedItemsCount = encodedItemsCount + 1;
                                }
                                // Moves past the part just written. The outer loop ends when
                                // remItems reaches 0.
                                nextItem = nextItem + partLength;
                                remItems = remItems - partLength;
                            } while (remItems > 0);
                            // Under X.691 fragmentation, a count of 16384 or more is sent in
                            // fragments, and if the last fragment was a full one, the list must
                            // end with a zero length. The 0 octet written here is that terminator.
                            // For exactly 16384 items, partLength is 16384 and remItems is 0, so
                            // one 0 octet follows the items.
                            if (partLength >= 16384 && remItems == 0) {
                                enc.Output.Write8BitInt(0);
                            }
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "tree", "treeType", "tree", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.detailChosen:
                        try {
                            detailType encodedValue = this.detail;
                            int encodedItemsCount = 0;
                            int nextItem = 0;
                            int partLength = 0;
                            int remItems = encodedValue.Count;
                            do {
                                partLength = enc.EncodeLength(remItems);
                                encodedItemsCount = nextItem;
                                while (encodedItemsCount < (nextItem + partLength)) {
                                    try {
                                        enc.EncodeKMCString(encodedValue[encodedItemsCount], _InternalMetadata.CommonMetaData.S0);
                                    }
                                    catch (System.Exception ex) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", encodedItemsCount.ToString()), "string", ("#" + encodedItemsCount), "IA5String", false);
                                        throw;
                                    }
                                    encodedItemsCount = encodedItemsCount + 1;
                                }
                                nextItem = nextItem + partLength;
                                remItems = remItems - partLength;
                            } while (remItems > 0);
                            if (partLength >= 16384 && remItems == 0) {
                                enc.Output.Write8BitInt(0);
                            }
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "detail", "detailType", "detail", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.getChosen:
                        try {
                            getType encodedValue = this.get;
                            int encodedItemsCount = 0;
                            int nextItem = 0;
                            int partLength = 0;
                            int remItems = encodedValue.Count;
                            do {
                                partLength = enc.EncodeLength(remItems);
                                encodedItemsCount = nextItem;
                                while (encodedItemsCount < (nextItem + partLength)) {
                                    try {
                                        enc.EncodeKMCString(encodedValue[encodedItemsCount], _InternalMetadata.CommonMetaData.S0);
                                    }
                                    catch (System.Exception ex) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", encodedItemsCount.ToString()), "string", ("#" + encodedItemsCount), "IA5String", false);
                                        throw;
                                    }
                                    encodedItemsCount = encodedItemsCount + 1;
                                }
                                nextItem = nextItem + partLength;
                                remItems = remItems - partLength;
                            } while (remItems > 0);
                            if (partLength >= 16384 && remItems == 0) {
                                enc.Output.Write8BitInt(0);
                            }
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "get", "getType", "get", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.setChosen:
                        try {
                            setType encodedValue = this.set;
                            int encodedItemsCount = 0;
                            int nextItem = 0;
                            int partLength = 0;
                            int remItems = encodedValue.Count;
                            do {
                                partLength = enc.EncodeLength(remItems);
                                encodedItemsCount = nextItem;
                                while (encodedItemsCount < (nextItem + partLength)) {
                                    try {
                                        // The encoder writes set items as nested types rather than
                                        // as strings. The fragmenting, the terminator and the
                                        // index context are the same as in the string branches.
                                        enc.EncodeType(encodedValue[encodedItemsCount]);
                                    }
                                    catch (System.Exception ex) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", encodedItemsCount.ToString()), "KeyValueCombination", ("#" + encodedItemsCount), "KeyValueCombination", false);
                                        throw;
                                    }
                                    encodedItemsCount = encodedItemsCount + 1;
                                }
                                nextItem = nextItem + partLength;
                                remItems = remItems - partLength;
                            } while (remItems > 0);
                            if (partLength >= 16384 && remItems == 0) {
                                enc.Output.Write8BitInt(0);
                            }
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "set", "setType", "set", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    // An Unselected request has no list to write and raises a bad-choice error.
                    default:
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception ex) {
                // Adds this type's name as the outermost context to any failure from the branches
                // above.
                Asn1Exception.AppendContext(ex, "", "ItsXferGatewayConfigurationRequest", null, "ItsXferGatewayConfigurationRequest", false);
                throw;
            }
        }

        
        /// <summary>
        /// Reads the two-bit index and adds 1 to map it back to Id, then reads the list in parts
        /// until DecodeLength reports the final part, appending each decoded item to a new list.
        /// The list is assigned through the setter only after every part has decoded, so a failure
        /// partway leaves this instance's previous selection and value in place.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
            try {
                switch (((Id)((dec.Input.Read2BitInt() + 1)))) {
                    case ItsXferGatewayConfigurationRequest.Id.treeChosen:
                        try {
                            treeType valueToDecode = new treeType();
                            int itemsCount = 0;
                            int remItems = 0;
                            bool final_flag = false;
                            do {
                                // DecodeLength returns the item count of the next part and sets
                                // final_flag when no further part follows. This is how a list of
                                // 16384 or more items that arrived in fragments is joined back
                                // together.
                                remItems = dec.DecodeLength(out final_flag);
                                itemsCount = 0;
                                // itemsCount restarts at 0 for each part, so the index in an error
                                // context is the position within the current part, not within the
                                // whole list.
                                while (itemsCount < remItems) {
                                    try {
                                        valueToDecode.Add(dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0));
                                    }
                                    catch (System.Exception ex) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", itemsCount.ToString()), "string", ("#" + itemsCount), "IA5String", false);
                                        throw;
                                    }
                                    itemsCount = itemsCount + 1;
                                }
                            } while (final_flag == false);
                            // This assignment switches the selection to treeChosen and replaces
                            // any earlier alternative held by this instance.
                            this.tree = valueToDecode;
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "tree", "treeType", "tree", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.detailChosen:
                        try {
                            detailType valueToDecode = new detailType();
                            int itemsCount = 0;
                            int remItems = 0;
                            bool final_flag = false;
                            do {
                                remItems = dec.DecodeLength(out final_flag);
                                itemsCount = 0;
                                while (itemsCount < remItems) {
                                    try {
                                        valueToDecode.Add(dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0));
                                    }
                                    catch (System.Exception ex) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", itemsCount.ToString()), "string", ("#" + itemsCount), "IA5String", false);
                                        throw;
                                    }
                                    itemsCount = itemsCount + 1;
                                }
                            } while (final_flag == false);
                            this.detail = valueToDecode;
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "detail", "detailType", "detail", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.getChosen:
                        try {
                            getType valueToDecode = new getType();
                            int itemsCount = 0;
                            int remItems = 0;
                            bool final_flag = false;
                            do {
                                remItems = dec.DecodeLength(out final_flag);
                                itemsCount = 0;
                                while (itemsCount < remItems) {
                                    try {
                                        valueToDecode.Add(dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0));
                                    }
                                    catch (System.Exception ex) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", itemsCount.ToString()), "string", ("#" + itemsCount), "IA5String", false);
                                        throw;
                                    }
                                    itemsCount = itemsCount + 1;
                                }
                            } while (final_flag == false);
                            this.get = valueToDecode;
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "get", "getType", "get", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.setChosen:
                        try {
                            setType valueToDecode = new setType();
                            int itemsCount = 0;
                            int remItems = 0;
                            bool final_flag = false;
                            do {
                                remItems = dec.DecodeLength(out final_flag);
                                itemsCount = 0;
                                while (itemsCount < remItems) {
                                    try {
                                        // Each set item is a new KeyValueCombination that
                                        // DecodeType fills in place before it is appended.
                                        KeyValueCombination valueToItemDecode = new KeyValueCombination();
                                        dec.DecodeType(valueToItemDecode);
                                        valueToDecode.Add(valueToItemDecode);
                                    }
                                    catch (System.Exception ex) {
                                        Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", itemsCount.ToString()), "KeyValueCombination", ("#" + itemsCount), "KeyValueCombination", false);
                                        throw;
                                    }
                                    itemsCount = itemsCount + 1;
                                }
                            } while (final_flag == false);
                            this.set = valueToDecode;
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "set", "setType", "set", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    // Unlike the encoders, which raise a data error, this raises an encoding
                    // error, because the bad index comes from the input rather than from this
                    // object's state.
                    default:
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "ItsXferGatewayConfigurationRequest", null, "ItsXferGatewayConfigurationRequest", false);
                throw;
            }
        }

        
        /// <summary>
        /// Writes the request as XML: an optional outer ItsXferGatewayConfigurationRequest element,
        /// then one element named after the selected field, holding one child element per item.
        /// Passing true for encodeContentOnly skips the outer element for when an enclosing encoder
        /// writes it, as the set branch does here for each KeyValueCombination.
        /// </summary>
        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly) {
            try {
                if ((encodeContentOnly == false)) {
                    enc.StartTag("ItsXferGatewayConfigurationRequest");
                }
                switch (this.Selected) {
                    case ItsXferGatewayConfigurationRequest.Id.treeChosen:
                        try {
                            treeType encodedValue = this.tree;
                            // Count is read once before the loop. An empty list writes only the
                            // start and end tags of the tree element.
                            int itemsCount = encodedValue.Count;
                            int itemPos = 0;
                            enc.StartTag("tree");
                            while (itemPos < itemsCount) {
                                try {
                                    // Each string is wrapped in its own IA5String element, and
                                    // DecodeXer expects the items back in that same form.
                                    enc.StartTag("IA5String");
                                    enc.EncodeString(encodedValue[itemPos]);
                                    enc.EndTag("IA5String");
                                    itemPos = itemPos + 1;
                                }
                                catch (System.Exception ex) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", itemPos.ToString()), "string", ("#" + itemPos), "IA5String", false);
                                    throw;
                                }
                            }
                            enc.EndTag("tree");
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "tree", "treeType", "tree", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.detailChosen:
                        try {
                            detailType encodedValue = this.detail;
                            int itemsCount = encodedValue.Count;
                            int itemPos = 0;
                            enc.StartTag("detail");
                            while (itemPos < itemsCount) {
                                try {
                                    enc.StartTag("IA5String");
                                    enc.EncodeString(encodedValue[itemPos]);
                                    enc.EndTag("IA5String");
                                    itemPos = itemPos + 1;
                                }
                                catch (System.Exception ex) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", itemPos.ToString()), "string", ("#" + itemPos), "IA5String", false);
                                    throw;
                                }
                            }
                            enc.EndTag("detail");
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "detail", "detailType", "detail", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.getChosen:
                        try {
                            getType encodedValue = this.get;
                            int itemsCount = encodedValue.Count;
                            int itemPos = 0;
                            enc.StartTag("get");
                            while (itemPos < itemsCount) {
                                try {
                                    enc.StartTag("IA5String");
                                    enc.EncodeString(encodedValue[itemPos]);
                                    enc.EndTag("IA5String");
                                    itemPos = itemPos + 1;
                                }
                                catch (System.Exception ex) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", itemPos.ToString()), "string", ("#" + itemPos), "IA5String", false);
                                    throw;
                                }
                            }
                            enc.EndTag("get");
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "get", "getType", "get", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case ItsXferGatewayConfigurationRequest.Id.setChosen:
                        try {
                            setType encodedValue = this.set;
                            int itemsCount = encodedValue.Count;
                            int itemPos = 0;
                            enc.StartTag("set");
                            while (itemPos < itemsCount) {
                                try {
                                    enc.StartTag("KeyValueCombination");
                                    // The item's content is written with content-only set to true
                                    // because the KeyValueCombination element around it is written
                                    // here.
                                    enc.EncodeType(encodedValue[itemPos], true);
                                    enc.EndTag("KeyValueCombination");
                                    itemPos = itemPos + 1;
                                }
                                catch (System.Exception ex) {
                                    Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", itemPos.ToString()), "KeyValueCombination", ("#" + itemPos), "KeyValueCombination", false);
                                    throw;
                                }
                            }
                            enc.EndTag("set");
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "set", "setType", "set", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    default:
                        // Nothing is selected, so there is no field element to write, and the
                        // request is rejected as a bad choice.
                        throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
                }
                // This end tag pairs with the outer start tag, which is written only when
                // encodeContentOnly is false.
                if ((encodeContentOnly == false)) {
                    enc.EndTag("ItsXferGatewayConfigurationRequest");
                }
            }
            catch (System.Exception ex) {
                Asn1Exception.AppendContext(ex, "", "ItsXferGatewayConfigurationRequest", null, "ItsXferGatewayConfigurationRequest", false);
                throw;
            }
        }

        
        /// <summary>
        /// Reverses EncodeXer. It reads the optional outer element, then takes the next start tag
        /// and uses its name to choose the alternative, reading IA5String or KeyValueCombination
        /// children while HasMoreItems reports more. The field's end tag and then the outer end tag
        /// must follow. Any other field name raises an unknown-field error that quotes the name.
        /// </summary>
        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
            try {
                if ((decodeContentOnly == false)) {
                    dec.StartTag("ItsXferGatewayConfigurationRequest");
                }
                // The child's name, not its position, decides the alternative; only tree, detail,
                // get and set are accepted.
                string tag = dec.StartTag();
                switch (tag) {
                    case "tree":
                        try {
                            treeType valueToDecode = new treeType();
                            try {
                                // Items are read until the decoder reports no more, so the list's
                                // length comes from the XML alone, with no declared count.
                                while (dec.HasMoreItems()) {
                                    dec.StartTag("IA5String");
                                    valueToDecode.Add(dec.DecodeString());
                                    dec.EndTag("IA5String");
                                }
                            }
                            catch (System.Exception ex) {
                                // At a failure, valueToDecode.Count is the number of items already
                                // added, which for a failing string is that item's zero-based
                                // index.
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", valueToDecode.Count.ToString()), "string", ("#" + valueToDecode.Count), "IA5String", false);
                                throw;
                            }
                            this.tree = valueToDecode;
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "tree", "treeType", "tree", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case "detail":
                        try {
                            detailType valueToDecode = new detailType();
                            try {
                                while (dec.HasMoreItems()) {
                                    dec.StartTag("IA5String");
                                    valueToDecode.Add(dec.DecodeString());
                                    dec.EndTag("IA5String");
                                }
                            }
                            catch (System.Exception ex) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", valueToDecode.Count.ToString()), "string", ("#" + valueToDecode.Count), "IA5String", false);
                                throw;
                            }
                            this.detail = valueToDecode;
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "detail", "detailType", "detail", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case "get":
                        try {
                            getType valueToDecode = new getType();
                            try {
                                while (dec.HasMoreItems()) {
                                    dec.StartTag("IA5String");
                                    valueToDecode.Add(dec.DecodeString());
                                    dec.EndTag("IA5String");
                                }
                            }
                            catch (System.Exception ex) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", valueToDecode.Count.ToString()), "string", ("#" + valueToDecode.Count), "IA5String", false);
                                throw;
                            }
                            this.get = valueToDecode;
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "get", "getType", "get", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    case "set":
                        try {
                            setType valueToDecode = new setType();
                            try {
                                while (dec.HasMoreItems()) {
                                    KeyValueCombination valueToItemDecode = new KeyValueCombination();
                                    dec.StartTag("KeyValueCombination");
                                    // DecodeType fills the item with content-only set to true,
                                    // because the KeyValueCombination tags around it are read
                                    // here.
                                    dec.DecodeType(valueToItemDecode, true);
                                    valueToDecode.Add(valueToItemDecode);
                                    dec.EndTag("KeyValueCombination");
                                }
                            }
                            catch (System.Exception ex) {
                                Lanviria.Asn1.Asn1Exception.AppendContext(ex, string.Format("[{0}]", valueToDecode.Count.ToString()), "KeyValueCombination", ("#" + valueToDecode.Count), "KeyValueCombination", false);
                                throw;
                            }
                            this.set = valueToDecode;
                        }
                        catch (System.Exception ex2) {
                            Lanviria.Asn1.Asn1Exception.AppendContext(ex2, "set", "setType", "set", "SEQUENCE OF", false);
                            throw;
                        }
                        break;
                    default:
                        // An unknown name fails before any alternative is assigned, so this
                        // instance keeps its current selection and value.
                        throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, (": \'" 
                                        + (tag + "\'")));
                }
                // Closes the field element opened by the StartTag call above, using the same name
                // that chose the branch.
                dec.EndTag(tag);
                if ((decodeContentOnly == false)) {
                    dec.EndTag("ItsXferGatewayConfigurationRequest");
                }
            }
            catch (Asn1Exception ex) {
                // Only Asn1Exception is caught here, so other exception types reach the caller
                // without this type's context.
                Asn1Exception.AppendContext(ex, "", "ItsXferGatewayConfigurationRequest", null, "ItsXferGatewayConfigurationRequest", false);
                throw;
            }
        }

        /// <summary>
        /// List of strings for the tree alternative, with value equality. Two lists are equal when
        /// their runtime types match and CompareSeqOf judges them equal, and GetHashCode mixes the
        /// type with HashSeqOf of the items.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="ITS-XFER-Gateway")]
        public class treeType : System.Collections.Generic.List<string> {
            
            /// <summary>
            /// The three constructors mirror List&lt;string&gt;: empty, copied from a sequence, or
            /// with a preset capacity.
            /// </summary>
            public treeType() {
            }

            
            public treeType(System.Collections.Generic.IEnumerable<string> collection) : 
                    base(collection) {
            }

            
            public treeType(int capacity) : 
                    base(capacity) {
            }
            
            public override bool Equals(object right) {
                if ((right == null)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                // An exact type match is required, so a plain List<string> holding the same
                // strings is not equal.
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                treeType casted = (right as treeType);
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, casted);
            }
            
            public override int GetHashCode() {
                return (this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this));
            }
        }

        /// <summary>
        /// detailType is a class separate from treeType. Because Equals compares runtime types, a
        /// detailType never equals a treeType holding the same strings.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="ITS-XFER-Gateway")]
        public class detailType : System.Collections.Generic.List<string> {
            
            public detailType() {
            }

            
            public detailType(System.Collections.Generic.IEnumerable<string> collection) : 
                    base(collection) {
            }

            
            public detailType(int capacity) : 
                    base(capacity) {
            }
            
            public override bool Equals(object right) {
                if ((right == null)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                detailType casted = (right as detailType);
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, casted);
            }
            
            public override int GetHashCode() {
                return (this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this));
            }
        }

        /// <summary>
        /// List of strings for the get alternative, with the same type-checked value equality and
        /// hashing as treeType.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="ITS-XFER-Gateway")]
        public class getType : System.Collections.Generic.List<string> {
            
            public getType() {
            }

            
            public getType(System.Collections.Generic.IEnumerable<string> collection) : 
                    base(collection) {
            }

            
            public getType(int capacity) : 
                    base(capacity) {
            }
            
            public override bool Equals(object right) {
                if ((right == null)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                getType casted = (right as getType);
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, casted);
            }
            
            public override int GetHashCode() {
                return (this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this));
            }
        }

        /// <summary>
        /// List of KeyValueCombination for the set alternative. Equality and hashing go through
        /// CompareSeqOf and HashSeqOf over its items, after the same exact-type check.
        /// </summary>
        [Serializable]
        [CollectionDataContract(Namespace="ITS-XFER-Gateway")]
        public class setType : System.Collections.Generic.List<KeyValueCombination> {
            
            public setType() {
            }

            
            public setType(System.Collections.Generic.IEnumerable<KeyValueCombination> collection) : 
                    base(collection) {
            }

            
            public setType(int capacity) : 
                    base(capacity) {
            }
            
            public override bool Equals(object right) {
                if ((right == null)) {
                    return false;
                }
                if ((object.ReferenceEquals(this, right) == true)) {
                    return true;
                }
                if ((this.GetType() != right.GetType())) {
                    return false;
                }
                setType casted = (right as setType);
                return Lanviria.Asn1.Internal.Comparer.CompareSeqOf(this, casted);
            }
            
            public override int GetHashCode() {
                return (this.GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf(this));
            }
        }

        /// <summary>
        /// Selector values. The four alternatives are numbered 1 to 4, so their PER index is the
        /// value minus one, and 0 marks the state with nothing selected.
        /// </summary>
        public enum Id {
            
            /// <summary>
            /// Unselected is the default for a new instance and the value that Clear sets.
            /// </summary>
            Unselected = 0,
            
            treeChosen = 1,
            
            detailChosen = 2,
            
            getChosen = 3,
            
            setChosen = 4,
        }
    }
}
