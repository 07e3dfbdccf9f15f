/*
 * Holds a record with three optional parts: a tractor, a list of one to three trailers, and a
 * train. It overrides the BasePdu operations for value equality, hashing, validation, deep copy,
 * value-notation printing, and PER and XER encoding and decoding. Every method visits the fields
 * in the same order: tractor, trailer, then train. PER starts with a 3-bit presence map that must
 * stay in step with that order. When a field fails, the error is annotated with the field's path
 * through Asn1Exception.AppendContext, rethrown, and then annotated again with the enclosing type
 * name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Lanviria.Asn1;
using System.Runtime.Serialization;
using Asn1 = Lanviria.Asn1;
using Comparer = Lanviria.Asn1.Internal.Comparer;

namespace ITS_Application.IVI
{
	/// <summary>
	/// Every component is optional, and a null property means the component is absent; all methods
	/// below treat null that way rather than as an error.
	/// </summary>
	[Serializable]
	[System.Runtime.Serialization.DataContractAttribute(Name="CompleteVehicleCharacteristics",Namespace="IVI")]
	public class CompleteVehicleCharacteristics : BasePdu
	{
		[System.Runtime.Serialization.DataMemberAttribute(Name="tractor")]
		public TractorCharacteristics tractor
		{
			get;
			set;
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="trailer")]
		public trailerType trailer
		{
			get;
			set;
		}
		[System.Runtime.Serialization.DataMemberAttribute(Name="train")]
		public TractorCharacteristics train
		{
			get;
			set;
		}
		/// <summary>
		/// Two values are equal only if their runtime types match exactly and each field is either
		/// null on both sides or equal. Trailer lists are compared element by element through
		/// Comparer.CompareSeqOf instead of by list reference.
		/// </summary>
		public override bool Equals(object right)
		{
			if( right == null )
			{
				return false;
			}
			if( (object)this == (object)right )
			{
				return true;
			}
			if( this.GetType() != right.GetType() )
			{
				return false;
			}
			{
				CompleteVehicleCharacteristics comparedValue = (CompleteVehicleCharacteristics)right;
				// The object casts make these null checks plain reference comparisons, so any ==
				// operator defined on the field type is bypassed.
				if( ((object)tractor) != null )
				{
					if( !((object)tractor).Equals(comparedValue.tractor) )
					{
						return false;
					}
				}
				else if( ((object)comparedValue.tractor) != null )
				{
					return false;
				}
				if( ((object)trailer) != null )
				{
					if( !Comparer.CompareSeqOf(trailer, comparedValue.trailer) )
					{
						return false;
					}
				}
				else if( ((object)comparedValue.trailer) != null )
				{
					return false;
				}
				if( ((object)train) != null )
				{
					if( !((object)train).Equals(comparedValue.train) )
					{
						return false;
					}
				}
				else if( ((object)comparedValue.train) != null )
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Starts from the type's hash and XORs in the hash of each present field, so values that
		/// Equals treats as equal get equal hashes; absent fields add nothing.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = this.GetType().GetHashCode();
			if( ((object)tractor) != null )
			{
				hash ^= ((object)tractor).GetHashCode();
			}
			if( ((object)trailer) != null )
			{
				hash ^= Comparer.HashSeqOf(trailer);
			}
			if( ((object)train) != null )
			{
				hash ^= ((object)train).GetHashCode();
			}
			return hash;
		}

		public override string GetAsn1TypeName()
		{
			return "CompleteVehicleCharacteristics";
		}

		/// <summary>
		/// Each present field is validated in turn. For trailer, every element is checked before
		/// the size, so an element error is reported ahead of a count error. For example, four
		/// valid elements pass the loop and then fail the Count &gt; 3 check, while an empty list
		/// skips the loop and fails Count &lt; 1. A null trailer is skipped because absence is
		/// allowed.
		/// </summary>
		public override void Validate()
		{
			try
			{
				try
				{
					if( ((object)tractor) != null )
					{
						((BaseType)tractor).Validate();
					}
				}
				catch(Exception e)
				{
					// Records the field name and type, so the rethrown exception carries the path
					// to the failing component; the outer catch then adds the enclosing type.
					Asn1Exception.AppendContext(e, "tractor", "TractorCharacteristics", "tractor","TractorCharacteristics");
					throw;
				}
				try
				{
					if( trailer != null )
					{
						for( int i = 0; i < trailer.Count; i++ )
						{
							try
							{
								((BaseType)trailer[(int)(i)]).Validate();
							}
							catch(Exception e)
							{
								// The element index, such as "[2]", is appended first, then
								// "trailer" by the catch below, then the type name, so the path is
								// built from the inside out.
								Asn1Exception.AppendContext(e, "[" + i + "]", "TrailerCharacteristics","#"+(int)(i),"TrailerCharacteristics");
								throw;
							}
						}
						if( trailer.Count < 1 )
						{
							throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						}
						if( trailer.Count > 3 )
						{
							throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint);
						}
					}
				}
				catch(Exception e)
				{
					Asn1Exception.AppendContext(e, "trailer", "trailerType", "trailer","SEQUENCE OF");
					throw;
				}
				try
				{
					if( ((object)train) != null )
					{
						((BaseType)train).Validate();
					}
				}
				catch(Exception e)
				{
					Asn1Exception.AppendContext(e, "train", "TractorCharacteristics", "train","TrainCharacteristics");
					throw;
				}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "", "CompleteVehicleCharacteristics", null, "CompleteVehicleCharacteristics");
				throw;
			}
		}

		/// <summary>
		/// Builds a new object. Tractor and train go through CopyUtil.CopyType, and the trailer
		/// list is rebuilt element by element, so the copy does not share the list instance. A null
		/// trailer stays null rather than becoming empty; the difference matters, since empty fails
		/// validation while null means absent.
		/// </summary>
		public override object Copy()
		{
			CompleteVehicleCharacteristics copiedValue = new CompleteVehicleCharacteristics();
			copiedValue.tractor = Asn1.Internal.CopyUtil.CopyType(tractor);
			{
				trailerType collection = trailer;
				trailerType collectionCopy = null;
				if( collection != null )
				{
					collectionCopy = new trailerType();
					for( int i = 0; i < collection.Count; i++ )
					{
						collectionCopy.Add(Asn1.Internal.CopyUtil.CopyType(collection[(int)(i)]));
					}
				}
				copiedValue.trailer = collectionCopy;
			}
			copiedValue.train = Asn1.Internal.CopyUtil.CopyType(train);
			return copiedValue;
		}

		/// <summary>
		/// Prints the present fields inside a constructed value. isEmpty records whether an earlier
		/// field was printed, so commas appear only between fields.
		/// </summary>
		protected override void PrintAsn1ValueNotation(Asn1.Internal.ValueNotationHelper prt)
		{
			try
			{
				bool isEmpty = true;
				prt.BeginConstructedValue();
				{
					TractorCharacteristics valueOfComponent = tractor;
					if( ((object)valueOfComponent) != null )
					{
						prt.WriteLine();
						isEmpty = false;
						prt.Write("tractor ");
						prt.PrintContent(valueOfComponent);
					}
				}
				{
					trailerType valueOfComponent = trailer;
					if( valueOfComponent != null )
					{
						// If tractor is absent and trailer is present, isEmpty is still true here,
						// so no leading comma is written.
						prt.WriteLine( isEmpty ? "" : "," );
						isEmpty = false;
						prt.Write("trailer ");
						prt.BeginConstructedValue();
						for( int i = 0; i < valueOfComponent.Count; i++ )
						{
							if( i != 0 )
							{
								prt.Write(",");
							}
							// A null list element is printed as a marker instead of being passed
							// to PrintContent.
							if( ((object)valueOfComponent[(int)(i)]) == null )
							{
								prt.Write("<<<NULL>>>");
							}
							else
							{
								prt.PrintContent(valueOfComponent[(int)(i)]);
							}
						}
						prt.EndConstructedValue();
					}
				}
				{
					TractorCharacteristics valueOfComponent = train;
					if( ((object)valueOfComponent) != null )
					{
						prt.WriteLine( isEmpty ? "" : "," );
						isEmpty = false;
						prt.Write("train ");
						prt.PrintContent(valueOfComponent);
					}
				}
				prt.EndConstructedValue();
			}
			catch(Exception)
			{
				// Resets the indentation before rethrowing, so a partly printed value does not
				// leave its nesting depth for later output.
				prt.ResetIndent();
				throw;
			}
		}

		protected override void EncodePer(Asn1.Internal.PerEncoder enc)
		{
			try
			{
				// Presence bits are 128 for tractor, 64 for trailer and 32 for train, and the top
				// three bits are written. For example, tractor and train present gives 128|32 =
				// 160, written as 101. DecodePer tests the same masks, so these values and the
				// field order must change together.
				byte[] optionMap = new byte[1];
				optionMap[0] |= (byte)( ((object)tractor) != null ? 128 : 0 );
				optionMap[0] |= (byte)( trailer != null ? 64 : 0 );
				optionMap[0] |= (byte)( ((object)train) != null ? 32 : 0 );
				enc.Output.WriteBits(optionMap, 0, 3);
				try
				{
					if( ((object)tractor) != null )
					{
						enc.EncodeType(tractor);
					}
				}
				catch(Exception e)
				{
					Asn1Exception.AppendContext(e, "tractor", "TractorCharacteristics", "tractor","TractorCharacteristics");
					throw;
				}
				try
				{
					trailerType collection = trailer;
					if( collection != null )
					{
						long currentCount = 0;
						// The size is checked here on its own, without Validate, so encoding fails
						// for 0 or more than 3 elements even when Validate was never called; the
						// message includes the actual count.
						if( collection.Count < 1 || collection.Count > 3 )
						{
							throw new Asn1ConstraintException(Asn1.Internal.ExceptionDescriptor._sizeConstraint, ", length of value = " + collection.Count);
						}
						// The count is written against the bounds 1 and 3, matching
						// DecodeConstrainedLength(1, 3, ...) in DecodePer.
						enc.EncodeConstrainedLength(collection.Count, 1, 3);
						currentCount = 0;
						while( currentCount < collection.Count )
						{
							try
							{
								enc.EncodeType(collection[(int)(currentCount)]);
							}
							catch(Exception e)
							{
								Asn1Exception.AppendContext(e, "[" + currentCount + "]", "TrailerCharacteristics","#"+(long)(currentCount),"TrailerCharacteristics");
								throw;
							}
							currentCount++;
						}
					}
				}
				catch(Exception e)
				{
					Asn1Exception.AppendContext(e, "trailer", "trailerType", "trailer","SEQUENCE OF");
					throw;
				}
				try
				{
					if( ((object)train) != null )
					{
						enc.EncodeType(train);
					}
				}
				catch(Exception e)
				{
					Asn1Exception.AppendContext(e, "train", "TractorCharacteristics", "train","TrainCharacteristics");
					throw;
				}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "", "CompleteVehicleCharacteristics", null, "CompleteVehicleCharacteristics");
				throw;
			}
		}

		/// <summary>
		/// Reads the 3 presence bits, then either decodes a fresh object for each field or sets it
		/// to null. Decoding into a reused instance therefore clears any field that is absent from
		/// the input.
		/// </summary>
		protected override void DecodePer(Asn1.Internal.PerDecoder dec)
		{
			try
			{
				byte[] optionMap = new byte[1];
				dec.Input.ReadBits(optionMap, 3);
				if( (optionMap[0] & (byte)128) != 0 )
				{
					try
					{
						TractorCharacteristics opentype = new TractorCharacteristics();
						dec.DecodeType(opentype);
						tractor = opentype;
					}
					catch(Exception e)
					{
						Asn1Exception.AppendContext(e, "tractor", "TractorCharacteristics", "tractor","TractorCharacteristics");
						throw;
					}
				}
				else
				{
					tractor = null;
				}
				if( (optionMap[0] & (byte)64) != 0 )
				{
					try
					{
						trailerType newValue = new trailerType();
						long currentCount = 0;
						long seqOfLen = 0;
						bool finishedFlag = false;
						do
						{
							// The loop repeats until DecodeConstrainedLength reports finishedFlag,
							// and elements from every round accumulate in newValue. trailer is
							// assigned only after the whole list decodes, so a failed element
							// never leaves a partial list in the property.
							seqOfLen = dec.DecodeConstrainedLength(1, 3, out finishedFlag);
							currentCount = 0;
							while( currentCount < seqOfLen )
							{
								try
								{
									TrailerCharacteristics decodedElement = new TrailerCharacteristics();
									dec.DecodeType(decodedElement);
									newValue.Add(decodedElement);
								}
								catch(Exception e)
								{
									Asn1Exception.AppendContext(e, "[" + currentCount + "]", "TrailerCharacteristics","#"+(long)(currentCount),"TrailerCharacteristics");
									throw;
								}
								currentCount++;
							}
						}
						while( !finishedFlag );
						trailer = newValue;
					}
					catch(Exception e)
					{
						Asn1Exception.AppendContext(e, "trailer", "trailerType", "trailer","SEQUENCE OF");
						throw;
					}
				}
				else
				{
					trailer = null;
				}
				if( (optionMap[0] & (byte)32) != 0 )
				{
					try
					{
						TractorCharacteristics opentype = new TractorCharacteristics();
						dec.DecodeType(opentype);
						train = opentype;
					}
					catch(Exception e)
					{
						Asn1Exception.AppendContext(e, "train", "TractorCharacteristics", "train","TrainCharacteristics");
						throw;
					}
				}
				else
				{
					train = null;
				}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "", "CompleteVehicleCharacteristics", null, "CompleteVehicleCharacteristics");
				throw;
			}
		}

		/// <summary>
		/// When encodeContentOnly is true, the outer CompleteVehicleCharacteristics tag is left out
		/// for the caller to supply. Nested fields are encoded the same way, as content inside a
		/// tag named after the field. Absent fields produce no element at all.
		/// </summary>
		protected override void EncodeXer(Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try
			{
				if( !encodeContentOnly )
				{
					enc.StartTag("CompleteVehicleCharacteristics");
				}
				if( ((object)tractor) != null )
				{
					try
					{
						enc.StartTag("tractor");
						enc.EncodeType(tractor, true);
						enc.EndTag("tractor");
					}
					catch(Exception e)
					{
						Asn1Exception.AppendContext(e, "tractor", "TractorCharacteristics", "tractor","TractorCharacteristics");
						throw;
					}
				}
				if( trailer != null )
				{
					try
					{
						trailerType collection = trailer;
						long count = collection.Count;
						long currentCount = 0;
						enc.StartTag("trailer");
						while( currentCount < count )
						{
							try
							{
								// Each list element gets its own TrailerCharacteristics tag inside
								// the trailer tag; DecodeXer expects exactly this nesting.
								enc.StartTag("TrailerCharacteristics");
								enc.EncodeType(collection[(int)(currentCount)], true);
								enc.EndTag("TrailerCharacteristics");
								// currentCount is increased only after the end tag succeeds, so
								// the index in any error context is that of the failing element.
								currentCount++;
							}
							catch(Exception e)
							{
								Asn1Exception.AppendContext(e, "[" + currentCount + "]", "TrailerCharacteristics","#"+(long)(currentCount),"TrailerCharacteristics");
								throw;
							}
						}
						enc.EndTag("trailer");
					}
					catch(Exception e)
					{
						Asn1Exception.AppendContext(e, "trailer", "trailerType", "trailer","SEQUENCE OF");
						throw;
					}
				}
				if( ((object)train) != null )
				{
					try
					{
						enc.StartTag("train");
						enc.EncodeType(train, true);
						enc.EndTag("train");
					}
					catch(Exception e)
					{
						Asn1Exception.AppendContext(e, "train", "TractorCharacteristics", "train","TrainCharacteristics");
						throw;
					}
				}
				if( !encodeContentOnly )
				{
					enc.EndTag("CompleteVehicleCharacteristics");
				}
			}
			catch(Exception e)
			{
				Asn1Exception.AppendContext(e, "", "CompleteVehicleCharacteristics", null, "CompleteVehicleCharacteristics");
				throw;
			}
		}

		/// <summary>
		/// Fields are probed with HasStartTag in the order tractor, trailer, train, and a field
		/// that is not found is set to null. decodeContentOnly skips the outer tag, mirroring
		/// EncodeXer.
		/// </summary>
		protected override void DecodeXer(Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
		{
			try
			{
				if( !decodeContentOnly )
				{
					dec.StartTag("CompleteVehicleCharacteristics");
				}
				if( dec.HasStartTag("tractor") )
				{
					try
					{
						TractorCharacteristics tmp = new TractorCharacteristics();
						dec.DecodeType(tmp, true);
						tractor = tmp;
					}
					catch(Exception e)
					{
						Asn1Exception.AppendContext(e, "tractor", "TractorCharacteristics", "tractor","TractorCharacteristics");
						throw;
					}
					dec.EndTag("tractor");
				}
				else
				{
					tractor = null;
				}
				if( dec.HasStartTag("trailer") )
				{
					try
					{
						trailerType newValue = new trailerType();
						try
						{
							// Elements are read until HasMoreItems reports none are left; the
							// decoded count is not checked against the 1 to 3 bounds here.
							while( dec.HasMoreItems() )
							{
								TrailerCharacteristics decodedElement = new TrailerCharacteristics();
								dec.StartTag("TrailerCharacteristics");
								dec.DecodeType(decodedElement, true);
								newValue.Add(decodedElement);
								dec.EndTag("TrailerCharacteristics");
							}
						}
						catch(Exception e)
						{
							// newValue.Count is the number of elements already added, which is the
							// index of the failing one; a failure on the third element gives
							// "[2]".
							Asn1Exception.AppendContext(e, "[" + newValue.Count + "]", "TrailerCharacteristics","#"+(int)(newValue.Count),"TrailerCharacteristics");
							throw;
						}
						trailer = newValue;
					}
					catch(Exception e)
					{
						Asn1Exception.AppendContext(e, "trailer", "trailerType", "trailer","SEQUENCE OF");
						throw;
					}
					dec.EndTag("trailer");
				}
				else
				{
					trailer = null;
				}
				if( dec.HasStartTag("train") )
				{
					try
					{
						TractorCharacteristics tmp = new TractorCharacteristics();
						dec.DecodeType(tmp, true);
						train = tmp;
					}
					catch(Exception e)
					{
						Asn1Exception.AppendContext(e, "train", "TractorCharacteristics", "train","TrainCharacteristics");
						throw;
					}
					dec.EndTag("train");
				}
				else
				{
					train = null;
				}
				if( dec.HasMoreItems() )
				{
					// Any element left after train is rejected as an unknown field, and its tag
					// name is included in the message.
					throw new Asn1InvalidEncodingException(Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
				}
				if( !decodeContentOnly )
				{
					dec.EndTag("CompleteVehicleCharacteristics");
				}
			}
			catch(Asn1Exception e)
			{
				// Only Asn1Exception is caught here, unlike the other methods, so other exception
				// types pass up without this outer context.
				Asn1Exception.AppendContext(e, "", "CompleteVehicleCharacteristics", null, "CompleteVehicleCharacteristics");
				throw;
			}
		}


		#region Inner List Types 
		/// <summary>
		/// A list of trailer elements with value equality instead of List reference equality; the
		/// three constructors simply pass through to List&lt;T&gt;.
		/// </summary>
		[Serializable]
		[System.Runtime.Serialization.CollectionDataContract(Namespace="IVI")]
		public class trailerType : List<TrailerCharacteristics>
		{
			public trailerType() 
			{
			}

			public trailerType(IEnumerable<TrailerCharacteristics> collection) 
			: base(collection)
			{
			}

			public trailerType(int capacity) 
			: base(capacity)
			{
			}

			/// <summary>
			/// Equal only to another trailerType whose elements match in order, according to
			/// Comparer.CompareSeqOf.
			/// </summary>
			public override bool Equals(object right)
			{
				if( right == null )
				{
					return false;
				}
				if( (object)this == (object)right )
				{
					return true;
				}
				if( this.GetType() != right.GetType() )
				{
					return false;
				}
				{
					trailerType comparedValue = (trailerType)right;
					if( !Comparer.CompareSeqOf(this, comparedValue) )
					{
						return false;
					}
				}
				return true;
			}

			public override int GetHashCode()
			{
				// Combines the type hash with Comparer.HashSeqOf, the sequence helper that goes
				// with CompareSeqOf, so lists that Equals treats as equal hash alike.
				return this.GetType().GetHashCode() ^ Comparer.HashSeqOf(this);
			}
		}
		#endregion
	} // class CompleteVehicleCharacteristics

} // namespace ITS_Application.IVI
