/*
 * Holds an ordered list of DataObjectType enumeration values and converts it to ASN.1 value
 * notation for ToString, and to and from PER (EncodePer, DecodePer) and XER (EncodeXer,
 * DecodeXer). Each encoder walks the list in index order, and each decoder appends items in stream
 * order. The encoders, decoders and Validate catch failures, append the position and type name
 * with Asn1Exception.AppendContext and rethrow. Errors therefore carry a path such as [3] inside
 * PermissionsList.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Lanviria.Asn1;

namespace ITS_Application.ITSldm {

	//------------------------------------------------------------------------------------------
	//		PermissionsList 
	//------------------------------------------------------------------------------------------
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.CollectionDataContractAttribute(Name="PermissionsList", Namespace="ITSldm")]
	public class PermissionsList : System.Collections.Generic.List<ITS_Application.ITSldm.DataObjectType> {
		public PermissionsList() : base() { }
		public PermissionsList(System.Collections.Generic.IEnumerable<ITS_Application.ITSldm.DataObjectType> collection) : base(collection) { }
		public PermissionsList(int capacity)  : base(capacity) { }
		/// <summary>
		/// Equal only to an object of exactly this runtime type, so an instance of a subclass never
		/// matches; the items are then compared with CompareSeqOf.
		/// </summary>
		override public bool Equals(object right) {
			// quick check if references are equal
			if (right == null) return false;
			if ((object)this == right) return true;
			if (GetType() != right.GetType()) return false;
	
			PermissionsList asn1Right = right as PermissionsList;
	
			return(Lanviria.Asn1.Internal.Comparer.CompareSeqOf<ITS_Application.ITSldm.DataObjectType>(this, asn1Right));
		}
	
		/// <summary>
		/// XORs the runtime type's hash with HashSeqOf over the items, going through the same
		/// Comparer helper that Equals uses.
		/// </summary>
		override public int GetHashCode() {
			return ((int)GetType().GetHashCode() ^ Lanviria.Asn1.Internal.Comparer.HashSeqOf<ITS_Application.ITSldm.DataObjectType>(this));
		}
	
		/// <summary>
		/// Renders the list in ASN.1 value notation by passing PrintAsn1ValueNotation as the
		/// callback to BaseType.ToString.
		/// </summary>
		override public System.String ToString() {
			return(Lanviria.Asn1.BaseType.ToString(PrintAsn1ValueNotation));
		}
	
		public void Validate() {
			try {
				for(int i=0; i < Count; i++)
				{
				}
			}
			catch(System.Exception e) {
				// Any failure gets the PermissionsList context appended, and then the same
				// exception is rethrown with its stack intact.
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PermissionsList" , null ,"PermissionsList");
				throw;
			}
		}
	
		/// <summary>
		/// Builds a new list with the same values in the same order; DataObjectType is an enum, so
		/// each item is a plain value and the copy shares nothing with this list.
		/// </summary>
		public System.Object Copy() {
			PermissionsList dest = new PermissionsList();
			for(int i=0; i < Count; i++) {
				dest.Add(this[i]);
			}
			return dest;
		}
	
		public void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt) {
			try {
				// A comma goes before every item except the first, and each item starts on a new
				// line, so two items print as cam, then denm on the next line.
				prt.BeginConstructedValue();
				for(int i=0; i < Count; i++) {
					if (i != 0) {
						prt.Write(",");
					}
	
					prt.WriteLine();
					// Only cam and denm have names here; any other value is printed as its
					// integer.
					switch ((int)this[i]) {
						case (int)DataObjectType.cam: prt.Write("cam"); break;
						case (int)DataObjectType.denm: prt.Write("denm"); break;
						default: // print enum as number
						prt.Write((int)this[i]);
						break;
					}
				}
				prt.EndConstructedValue();
			}
			catch (System.Exception) {
				// Resets the printer's indentation so that a failure partway through doesn't leave
				// later output nested, then rethrows.
				prt.ResetIndent();
				throw;
			}
		}
	
		public void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
		{
			try {
				// pos is the index of the first item in the current fragment and remainSetCount is
				// the number of items still to write; EncodeLength writes a length for the
				// remaining items and returns how many this fragment carries.
				int step = 0;
				int pos  = 0;
				int sofarSetCount = 0;
				int remainSetCount = Count;
		
				{
					do {
						sofarSetCount = enc.EncodeLength(remainSetCount);
		
						for(step = pos; step < pos+sofarSetCount; step ++) {
							try {
								{
									// Each item is written as an extensible enumeration, looked up
									// in the sorted root and extension value tables.
									enc.EncodeEnumWithExtension((int)this[step],
									_InternalMetadata.PerCodecMetaData.SortedEnum59,
									_InternalMetadata.PerCodecMetaData.SortedExtensionEnum59);
								}
							}
							catch(System.Exception e) {
								Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + step.ToString() + "]" , "DataObjectType" , "#" + step.ToString(), "Permission");
								throw;
							}
						}
		
						pos += sofarSetCount;
						remainSetCount = remainSetCount - sofarSetCount;
					} while (remainSetCount > 0);
					// PER fragmentation: when the last fragment held 16384 or more items and
					// nothing is left, a zero length octet closes the list. For example, 16384
					// items give one full fragment followed by this 0.
					if( sofarSetCount >= 16384 && remainSetCount == 0) {
						enc.Output.Write8BitInt(0);
					}
				}
			}
			catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PermissionsList" , null ,"PermissionsList");
				throw;
			}
		}
	
		public void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec) {
			try {
				int step = 0;
				int sofarSetCount = 0;
				bool isLastFragment = false;
				{
					do {
						// DecodeLength returns the item count of the next fragment and sets
						// isLastFragment; fragments are read until the last one, and items are
						// appended to whatever the list already holds. step restarts at zero in
						// each fragment, so the [n] in error context counts within the current
						// fragment.
						sofarSetCount = dec.DecodeLength(out isLastFragment);
						for(step = 0; step < sofarSetCount; step ++) {
							try {
								long val = dec.DecodeEnumWithExtension(_InternalMetadata.PerCodecMetaData.SortedEnum59, _InternalMetadata.PerCodecMetaData.SortedExtensionEnum59, _InternalMetadata.PerCodecMetaData.UnknownExtensionEnum59);
								this.Add((ITS_Application.ITSldm.DataObjectType)val);
							}
							catch(System.Exception e) {
								Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + step.ToString() + "]" , "DataObjectType" , "#" + step.ToString(), "Permission");
								throw;
							}
						}
					} while(!isLastFragment);
				}
			}
			catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PermissionsList" , null ,"PermissionsList");
				throw;
			}
		}
	
		public void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
		{
			try {
				int set_count = Count;
		
				int set_pos = 0;
				if(!encodeContentOnly) {
					enc.StartTag("PermissionsList");
				}
		
				while(set_pos < set_count) {
					try {
						// XER has no form here for a value other than cam or denm, so such a value
						// fails with a not-enumerated error that carries its index, while the
						// value-notation printer falls back to the number.
						switch((int)this[set_pos]) {
							case (int)DataObjectType.cam: enc.EncodeEnumerated("cam", true); break;
							case (int)DataObjectType.denm: enc.EncodeEnumerated("denm", true); break;
							default: throw new  Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._not_enumerated);
						}
						set_pos++;
					}
					catch(System.Exception e) {
						Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + set_pos.ToString() + "]" , "DataObjectType" , "#" + set_pos.ToString(), "Permission");
						throw;
					}
				}
		
				if(!encodeContentOnly) {
					enc.EndTag("PermissionsList");
				}
			}
			catch(System.Exception e) {
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PermissionsList" , null ,"PermissionsList");
				throw;
			}
		}
	
		public void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly) {
			try {
				if(!decodeContentOnly) {
					dec.StartTag("PermissionsList");
				}
				try {
					while(dec.HasMoreItems()) {
						// Each item is an empty element named after the value; an unrecognised
						// name is stored as the UnknownExtensionEnum59 value instead of being
						// rejected.
						switch(dec.EmptyTag()) {
							case "cam": Add(DataObjectType.cam); break;
							case "denm": Add(DataObjectType.denm); break;
							default:
							// assign unknown extension value
							Add((ITS_Application.ITSldm.DataObjectType)_InternalMetadata.PerCodecMetaData.UnknownExtensionEnum59);
							break;
						}
					}
				}
				catch(System.Exception e) {
					// this.Count is the index the failing item would have taken, because an item
					// is appended only after it decodes.
					Lanviria.Asn1.Asn1Exception.AppendContext(e, "[" + this.Count.ToString() + "]" , "DataObjectType" , "#" + this.Count.ToString(), "Permission");
					throw;
				}
				if(!decodeContentOnly) {
					dec.EndTag("PermissionsList");
				}
			}
			catch(Lanviria.Asn1.Asn1Exception e) {
				// Only Asn1Exception gets the list context here; other exception types pass out
				// without it.
				Lanviria.Asn1.Asn1Exception.AppendContext(e, "", "PermissionsList" , null ,"PermissionsList");
				throw;
			}
		}
	} // end of class PermissionsList

}
