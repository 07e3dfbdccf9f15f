/*
 * Filter is a two-way choice holding either a FilterStatement or a FilterExp, and FilterExp joins
 * two Filters with a logical operator, so the two types build a tree of any depth. Validation,
 * deep copy, value-notation printing, and PER and XER encoding and decoding each walk that tree by
 * recursing into the parts in a fixed order. Failures are rethrown after
 * Asn1Exception.AppendContext adds the field and type at each level, so an error from a deep leaf
 * carries its path outward. Filter stores its choice as an Id plus one untyped object, and both
 * are replaced whenever either alternative property is set.
 */
using System;
using System.Runtime.Serialization;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;

namespace ITS_Application.ITSldm
{
	/// <summary>
	/// Class for ASN.1 Filter
	/// </summary>
	[Serializable()]
	[DataContract(Namespace="ITSldm", Name="Filter")]
	public class Filter : BaseType
	{
		#region INTERFACE

		/// <summary>
		/// Identifiers for choice alternatives
		/// </summary>
		public enum Id
		{
			Unselected = 0,
			filterStatementChosen = 1,
			filterExpChosen = 2
		}

		/// <summary>
		/// Identifier for selected choice alternative
		/// </summary>
		public Id Selected
		{
			get { return _id; }
		}
		/// <summary>
		/// Defaults to Unselected, so a new Filter has no alternative until one of the two
		/// properties is assigned.
		/// </summary>
		private Id _id;
		/// <summary>
		/// Holds whichever alternative was set last; the typed getters check _id first, so the
		/// other property reads as null.
		/// </summary>
		private object _contained;

		/// <summary>
		/// Choice alternative filterStatement
		/// </summary>
		[DataMember(Name="filterStatement", EmitDefaultValue=false)]
		public FilterStatement filterStatement
		{
			// Returns null when the other alternative or nothing is chosen, even though _contained
			// may hold an object.
			get { return _id == Id.filterStatementChosen ? (_contained as FilterStatement) : null; }
			set
			{
				// Assigning null still marks this alternative as chosen; Validate then rejects it
				// with the null-component error.
				_contained = value;
				_id = Id.filterStatementChosen;
			}
		}

		/// <summary>
		/// Choice alternative filterExp
		/// </summary>
		[DataMember(Name="filterExp", EmitDefaultValue=false)]
		public FilterExp filterExp
		{
			get { return _id == Id.filterExpChosen ? (_contained as FilterExp) : null; }
			set
			{
				_contained = value;
				_id = Id.filterExpChosen;
			}
		}

		/// <summary>
		/// Returns the instance to the state of a new one: Validate, Copy and the encoders then
		/// throw the bad-choice error, and printing writes "&lt;unknown choice&gt;".
		/// </summary>
		public void Clear()
		{
			_id = Id.Unselected;
			_contained = null;
		}

		/// <summary>
		/// Requires the exact same runtime type, then the same Id and equal contained values, so
		/// two Unselected filters compare equal.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (ReferenceEquals(this, right))
				return true;
			if (GetType() != right.GetType())
				return false;
			Filter asn1 = (Filter)right;
			if (_id != asn1._id)
				return false;
			// A null _contained, as in an Unselected instance, equals only another null.
			return object.Equals(_contained, asn1._contained);
		}

		public override int GetHashCode()
		{
			// A null _contained adds nothing. This must stay consistent with Equals, which compares
			// the Id and the contained value.
			return GetType().GetHashCode() ^ _id.GetHashCode() ^ (_contained == null ? 0 : _contained.GetHashCode());
		}

		public override string GetAsn1TypeName()
		{
			return "Filter";
		}
		#endregion


		#region RUNTIME
		/// <summary>
		/// The inner catch adds the alternative's context and the outer catch adds Filter's, so a
		/// failure several levels down gets one context entry per level. Unselected falls to the
		/// default case and throws the bad-choice error.
		/// </summary>
		public override void Validate()
		{
			try
			{
				switch (Selected)
				{
				case Id.filterStatementChosen:
					try
					{
						if (filterStatement == null)
							throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
						filterStatement.Validate();
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "filterStatement", "ITSldm.FilterStatement", "filterStatement", "FilterStatement", false);
						throw;
					}
					break;
				case Id.filterExpChosen:
					try
					{
						if (filterExp == null)
							throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
						filterExp.Validate();
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "filterExp", "ITSldm.FilterExp", "filterExp", "FilterExp", false);
						throw;
					}
					break;
				default:
					throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "Filter", (string)null, "Filter", false);
				throw;
			}
		}

		/// <summary>
		/// Builds a new Filter and copies the chosen alternative through CopyUtil.CopyType; an
		/// Unselected source throws instead of yielding an empty copy.
		/// </summary>
		public override object Copy()
		{
			var asn1 = new Filter();
			switch (Selected)
			{
			case Id.filterStatementChosen: asn1.filterStatement = CopyUtil.CopyType<FilterStatement>(filterStatement); break;
			case Id.filterExpChosen: asn1.filterExp = CopyUtil.CopyType<FilterExp>(filterExp); break;
			default: throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
			}
			return asn1;
		}

		/// <summary>
		/// Writes "name : value" for the chosen alternative. On any failure the helper's indent is
		/// reset before rethrowing, so later printing does not start from a leftover nesting level.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				switch (Selected)
				{
				case Id.filterStatementChosen:
					{
						FilterStatement val = filterStatement;
						prt.Write("filterStatement : ");
						if (val == null)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(val);
						break;
					}
				case Id.filterExpChosen:
					{
						FilterExp val = filterExp;
						prt.Write("filterExp : ");
						if (val == null)
							prt.Write("<<<NULL>>>");
						else
							prt.PrintContent(val);
						break;
					}
				default:
					prt.Write("<unknown choice>");
					break;
				}
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				// The choice index is written as one bit, the Id minus one: filterStatement (Id 1)
				// becomes 0 and filterExp (Id 2) becomes 1. This bit precedes the alternative's
				// own encoding and is read back by DecodePer.
				enc.Output.Write1BitInt((int)Selected-1);
				switch (Selected)
				{
				case Id.filterStatementChosen:
					try
					{
						FilterStatement val = filterStatement;
						enc.EncodeType(val);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "filterStatement", "ITSldm.FilterStatement", "filterStatement", "FilterStatement", false);
						throw;
					}
					break;
				case Id.filterExpChosen:
					try
					{
						FilterExp val = filterExp;
						enc.EncodeType(val);
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "filterExp", "ITSldm.FilterExp", "filterExp", "FilterExp", false);
						throw;
					}
					break;
				default: throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "Filter", (string)null, "Filter", false);
				throw;
			}
		}

		/// <summary>
		/// Mirrors EncodePer: it reads the one-bit index, then decodes the matching alternative
		/// into a fresh object.
		/// </summary>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				// Adds one to undo the encoder's offset, so bit 0 maps to filterStatementChosen
				// and bit 1 maps to filterExpChosen.
				switch ((Id)(1 + dec.Input.Read1BitInt()))
				{
				case Id.filterStatementChosen:
					try
					{
						var val = new FilterStatement();
						dec.DecodeType(val);
						// The property is set only after DecodeType returns, so a failed decode
						// leaves the earlier choice of this Filter untouched.
						filterStatement = val;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "filterStatement", "ITSldm.FilterStatement", "filterStatement", "FilterStatement", false);
						throw;
					}
					break;
				case Id.filterExpChosen:
					try
					{
						var val = new FilterExp();
						dec.DecodeType(val);
						filterExp = val;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "filterExp", "ITSldm.FilterExp", "filterExp", "FilterExp", false);
						throw;
					}
					break;
				default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "Filter", (string)null, "Filter", false);
				throw;
			}
		}

		/// <summary>
		/// Each alternative is wrapped in an element named after it. The outer "Filter" element is
		/// written only when encodeContentOnly is false; FilterExp passes true after writing its
		/// own field tag.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
					enc.StartTag("Filter");
				switch (Selected)
				{
				case Id.filterStatementChosen:
					try
					{
						FilterStatement val = filterStatement;
						enc.StartTag("filterStatement");
						enc.EncodeType(val, true);
						enc.EndTag("filterStatement");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "filterStatement", "ITSldm.FilterStatement", "filterStatement", "FilterStatement", false);
						throw;
					}
					break;
				case Id.filterExpChosen:
					try
					{
						FilterExp val = filterExp;
						enc.StartTag("filterExp");
						enc.EncodeType(val, true);
						enc.EndTag("filterExp");
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "filterExp", "ITSldm.FilterExp", "filterExp", "FilterExp", false);
						throw;
					}
					break;
				default: throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
				}
				if (!encodeContentOnly)
					enc.EndTag("Filter");
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "Filter", (string)null, "Filter", false);
				throw;
			}
		}

		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("Filter");
				// The next start tag's name selects the alternative, and an unknown name throws
				// with that name in the message.
				string tagName = dec.StartTag();
				switch (tagName)
				{
				case "filterStatement":
					try
					{
						var val = new FilterStatement();
						dec.DecodeType(val, true);
						filterStatement = val;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "filterStatement", "ITSldm.FilterStatement", "filterStatement", "FilterStatement", false);
						throw;
					}
					break;
				case "filterExp":
					try
					{
						var val = new FilterExp();
						dec.DecodeType(val, true);
						filterExp = val;
					}
					catch (Exception ex)
					{
						Asn1Exception.AppendContext(ex, "filterExp", "ITSldm.FilterExp", "filterExp", "FilterExp", false);
						throw;
					}
					break;
				default:
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + tagName + "'");
				}
				// Closes the alternative's element by the same name that opened it, before the
				// optional outer "Filter" end tag.
				dec.EndTag(tagName);
				if (!decodeContentOnly)
					dec.EndTag("Filter");
			}
			catch (Asn1Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "Filter", (string)null, "Filter", false);
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// Class for ASN.1 FilterExp
	/// </summary>
	[Serializable()]
	[DataContract(Namespace="ITSldm", Name="FilterExp")]
	public class FilterExp : BaseType
	{
		#region INTERFACE

		/// <summary>
		/// Element filter1
		/// </summary>
		[DataMember(Name="filter1", IsRequired=true)]
		public Filter filter1
		{
			get;
			set;
		}

		/// <summary>
		/// Element logicalOperator
		/// </summary>
		[DataMember(Name="logicalOperator", IsRequired=true)]
		public LogicalOperators logicalOperator
		{
			// Validate accepts only the values 0 and 1, and the XER encoder accepts only the named
			// values and and or.
			get;
			set;
		}

		/// <summary>
		/// Element filter2
		/// </summary>
		[DataMember(Name="filter2", IsRequired=true)]
		public Filter filter2
		{
			get;
			set;
		}

		/// <summary>
		/// Compares field by field in declaration order. A null operand equals only a null operand,
		/// and a non-null one defers to Filter.Equals, which recurses through the tree.
		/// </summary>
		public override bool Equals(object right)
		{
			if (right == null)
				return false;
			if (ReferenceEquals(this, right))
				return true;
			if (GetType() != right.GetType())
				return false;
			FilterExp asn1 = (FilterExp)right;
			if (filter1 != null)
			{
				if (!filter1.Equals(asn1.filter1))
					return false;
			}
			else if (asn1.filter1 != null)
				return false;
			if (logicalOperator != asn1.logicalOperator)
				return false;
			if (filter2 != null)
			{
				if (!filter2.Equals(asn1.filter2))
					return false;
			}
			else if (asn1.filter2 != null)
				return false;
			return true;
		}

		/// <summary>
		/// Skips null operands, so it stays consistent with Equals treating two nulls as equal.
		/// Because XOR is symmetric, swapping filter1 and filter2 gives the same hash even though
		/// Equals differs.
		/// </summary>
		public override int GetHashCode()
		{
			int result = GetType().GetHashCode();
			if (filter1 != null)
				result ^= filter1.GetHashCode();
			result ^= logicalOperator.GetHashCode();
			if (filter2 != null)
				result ^= filter2.GetHashCode();
			return result;
		}

		public override string GetAsn1TypeName()
		{
			return "FilterExp";
		}
		#endregion


		#region RUNTIME
		/// <summary>
		/// Checks filter1, then the operator, then filter2, and stops at the first failure. Each
		/// check adds its own field context before the outer FilterExp context.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if (filter1 == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					filter1.Validate();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "filter1", "Filter", "filter1", "Filter", false);
					throw;
				}
				try
				{
					LogicalOperators val = logicalOperator;
					// Casting to uint turns negatives into large values, so one comparison rejects
					// anything outside 0..1; for example, -1 becomes 4294967295 and fails the
					// check.
					if ((uint)val > (uint)1)
						throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "logicalOperator", "LogicalOperators", "logicalOperator", "LogicalOperators", false);
					throw;
				}
				try
				{
					if (filter2 == null)
						throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
					filter2.Validate();
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "filter2", "Filter", "filter2", "Filter", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "FilterExp", (string)null, "FilterExp", false);
				throw;
			}
		}

		public override object Copy()
		{
			// Both operands are deep-copied through CopyUtil.CopyType, while the enum operator is
			// copied by value.
			return new FilterExp() {
				filter1 = CopyUtil.CopyType<Filter>(filter1),
				logicalOperator = logicalOperator,
				filter2 = CopyUtil.CopyType<Filter>(filter2)
			};
		}

		/// <summary>
		/// Prints the three fields as a constructed value, one field per line, and resets the
		/// indent on failure just as Filter does.
		/// </summary>
		protected override void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
			try
			{
				prt.BeginConstructedValue();
				prt.WriteLine();
				prt.Write("filter1 ");
				if (filter1 == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintContent(filter1);
				prt.WriteLine(",");
				prt.Write("logicalOperator ");
				switch (logicalOperator)
				{
				case LogicalOperators.and: prt.Write(LogicalOperators.and.ToString()); break;
				case LogicalOperators.or: prt.Write(LogicalOperators.or.ToString()); break;
				// Values outside and and or print as their raw integer, so printing does not fail
				// on data that Validate would reject.
				default: prt.Write((int)logicalOperator); break;
				}
				prt.WriteLine(",");
				prt.Write("filter2 ");
				if (filter2 == null)
					prt.Write("<<<NULL>>>");
				else
					prt.PrintContent(filter2);
				prt.EndConstructedValue();
			}
			catch (Exception)
			{
				prt.ResetIndent();
				throw;
			}
		}

		/// <summary>
		/// Writes the three fields back to back with no preamble, in the order filter1, operator,
		/// filter2. DecodePer must read them in exactly this order, and each operand recurses into
		/// Filter.EncodePer.
		/// </summary>
		protected override void EncodePer(PerEncoder enc)
		{
			try
			{
				try
				{
					enc.EncodeType(filter1);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "filter1", "Filter", "filter1", "Filter", false);
					throw;
				}
				try
				{
					// The same metadata table is passed to DecodeEnum, so the encoder and decoder
					// map operator values the same way.
					enc.EncodeEnum((int)logicalOperator, _InternalMetadata.PerCodecMetaData.SortedEnum72);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "logicalOperator", "LogicalOperators", "logicalOperator", "LogicalOperators", false);
					throw;
				}
				try
				{
					enc.EncodeType(filter2);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "filter2", "Filter", "filter2", "Filter", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "FilterExp", (string)null, "FilterExp", false);
				throw;
			}
		}

		/// <summary>
		/// Each operand is decoded into a new Filter and assigned only on success, so an earlier
		/// field stays set if a later one fails.
		/// </summary>
		protected override void DecodePer(PerDecoder dec)
		{
			try
			{
				try
				{
					var val = new Filter();
					dec.DecodeType(val);
					filter1 = val;
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "filter1", "Filter", "filter1", "Filter", false);
					throw;
				}
				try
				{
					logicalOperator = (LogicalOperators)dec.DecodeEnum(_InternalMetadata.PerCodecMetaData.SortedEnum72);
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "logicalOperator", "LogicalOperators", "logicalOperator", "LogicalOperators", false);
					throw;
				}
				try
				{
					var val = new Filter();
					dec.DecodeType(val);
					filter2 = val;
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "filter2", "Filter", "filter2", "Filter", false);
					throw;
				}
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "FilterExp", (string)null, "FilterExp", false);
				throw;
			}
		}

		/// <summary>
		/// Each field goes inside an element named after it; operands are encoded content-only
		/// because the field element already wraps them.
		/// </summary>
		protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if (!encodeContentOnly)
					enc.StartTag("FilterExp");
				try
				{
					enc.StartTag("filter1");
					enc.EncodeType(filter1, true);
					enc.EndTag("filter1");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "filter1", "Filter", "filter1", "Filter", false);
					throw;
				}
				try
				{
					enc.StartTag("logicalOperator");
					switch (logicalOperator)
					{
					case LogicalOperators.and: enc.EncodeEnumerated(LogicalOperators.and.ToString(), false); break;
					case LogicalOperators.or: enc.EncodeEnumerated(LogicalOperators.or.ToString(), false); break;
					// Unlike printing, XER encoding throws for an operator that is neither and nor
					// or, instead of writing its integer.
					default: throw new Asn1InvalidDataException(ExceptionDescriptor._not_enumerated);
					}
					enc.EndTag("logicalOperator");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "logicalOperator", "LogicalOperators", "logicalOperator", "LogicalOperators", false);
					throw;
				}
				try
				{
					enc.StartTag("filter2");
					enc.EncodeType(filter2, true);
					enc.EndTag("filter2");
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "filter2", "Filter", "filter2", "Filter", false);
					throw;
				}
				if (!encodeContentOnly)
					enc.EndTag("FilterExp");
			}
			catch (Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "FilterExp", (string)null, "FilterExp", false);
				throw;
			}
		}

		/// <summary>
		/// Expects filter1, logicalOperator and filter2 in that fixed order, and each one must be
		/// in its own named element; a different element order fails at the first StartTag that
		/// does not match.
		/// </summary>
		protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if (!decodeContentOnly)
					dec.StartTag("FilterExp");
				dec.StartTag("filter1");
				try
				{
					var val = new Filter();
					dec.DecodeType(val, true);
					filter1 = val;
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "filter1", "Filter", "filter1", "Filter", false);
					throw;
				}
				dec.EndTag("filter1");
				dec.StartTag("logicalOperator");
				try
				{
					// The operator is read as an empty element whose name is the value, for
					// example <and/> sets LogicalOperators.and. Any other name throws with that
					// name in the message.
					string tagName = dec.EmptyTag();
					switch (tagName)
					{
					case "and": logicalOperator = LogicalOperators.and; break;
					case "or": logicalOperator = LogicalOperators.or; break;
					default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_not_named_value, ": '" + tagName + "'");
					}
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "logicalOperator", "LogicalOperators", "logicalOperator", "LogicalOperators", false);
					throw;
				}
				dec.EndTag("logicalOperator");
				dec.StartTag("filter2");
				try
				{
					var val = new Filter();
					dec.DecodeType(val, true);
					filter2 = val;
				}
				catch (Exception ex)
				{
					Asn1Exception.AppendContext(ex, "filter2", "Filter", "filter2", "Filter", false);
					throw;
				}
				dec.EndTag("filter2");
				// Any element left after filter2 is an error that names the extra tag, so unknown
				// trailing fields are never silently skipped.
				if (dec.HasMoreItems())
					throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				if (!decodeContentOnly)
					dec.EndTag("FilterExp");
			}
			catch (Asn1Exception ex)
			{
				Asn1Exception.AppendContext(ex, "", "FilterExp", (string)null, "FilterExp", false);
				throw;
			}
		}
		#endregion
	}
}
