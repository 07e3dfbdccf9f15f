/*
 * Holds a MAP message as an ASN.1 value made of a header and a map-data body, and both are
 * mandatory. Besides value equality and copying, it validates, prints value notation, and encodes
 * and decodes itself in PER and XER. Each of these hands every part, in the fixed order header
 * then mapData, to that part's own routines. Validation and each codec add the failing field's
 * name to an exception before rethrowing, so an error deep inside a nested value names every level
 * it passed through.
 */
using System;
using Lanviria.Asn1;

namespace ITS_Application.MAP_SPAT_ETSI {
	[System.Serializable]
	[System.Runtime.Serialization.DataContract(Namespace="MAP-SPAT-ETSI", Name="MAP-PDU")]
	public class MAP_PDU : Lanviria.Asn1.BasePdu
	{

		/// <summary>
		/// Mandatory: Validate throws when this is null, and neither codec writes a presence bit or
		/// an optional check for it.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name="header", IsRequired=true)]
		public ITS_Application.ITS_Container.ItsPduHeader header {get; set;}
			
		[System.Runtime.Serialization.DataMember(Name="mapData", IsRequired=true)]
		public ITS_Application.DSRC.MapData mapData {get; set;}
		

		/// <summary>
		/// Returns false for null or for any other runtime type, including a subclass, so the cast
		/// below never yields null. Each field then matches when both sides are null or when this
		/// side's Equals accepts the other side's value.
		/// </summary>
		public override bool Equals( object right)
		{
			if (right == null) {
				return false;
			}
			if ((object)this == right) {
				return true;
			}
			if (GetType() != right.GetType()) {
				return false;
			}
			MAP_PDU other = right as MAP_PDU;
			if (this.header != null) {
				if (!this.header .Equals( other.header)) {
					return false;
				}
			}
			else {
				if (other.header != null) {
					return false;
				}
			}
			if (this.mapData != null) {
				if (!this.mapData .Equals( other.mapData)) {
					return false;
				}
			}
			else {
				if (other.mapData != null) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// XORs the type's hash with each non-null field's hash, so objects that are equal under
		/// Equals hash alike; a null field adds nothing.
		/// </summary>
		public override int GetHashCode()
		{
			int ret = GetType().GetHashCode();
			if (this.header != null) {
				ret ^= this.header.GetHashCode();
			}
			if (this.mapData != null) {
				ret ^= this.mapData.GetHashCode();
			}
			return ret;
		}

		public override string GetAsn1TypeName() {
			return "MAP-PDU";
		}

		/// <summary>
		/// Checks header and then mapData, stopping at the first failure. A null field raises the
		/// null-component error; otherwise the field validates itself recursively.
		/// </summary>
		public override void Validate() {
			try {

				// header ItsPduHeader
				try {
					if (header == null) {
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					this.header.Validate();

				}
				catch (Exception e) {
					// Records this field's name and types on the exception, and the bare throw
					// keeps the original stack trace; the outer handler then adds MAP-PDU, so the
					// error names both levels.
					Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
					throw;
				}

				// mapData MapData
				try {
					if (mapData == null) {
						throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
					}
					this.mapData.Validate();

				}
				catch (Exception e) {
					Asn1Exception.AppendContext(e, "mapData", "DSRC.MapData", "mapData", "MapData", false);
					throw;
				}
			}
			catch ( Exception e) { 
				Asn1Exception.AppendContext(e, "", "MAP_PDU", null, "MAP-PDU", false);
				throw;
			}
		}

		/// <summary>
		/// Builds a new instance whose fields come from passing each of this instance's fields to
		/// the runtime's CopyType helper and casting the result back to the field's type.
		/// </summary>
		public override object Copy()
		{
			MAP_PDU ret = new MAP_PDU();
			ret.header = (ITS_Application.ITS_Container.ItsPduHeader)Lanviria.Asn1.Internal.CopyUtil.CopyType( header);
			ret.mapData = (ITS_Application.DSRC.MapData)Lanviria.Asn1.Internal.CopyUtil.CopyType( mapData);
			return ret;
		}

		/// <summary>
		/// Writes each field's name followed by its value, with a comma after header. A null field
		/// prints as &lt;&lt;&lt;NULL&gt;&gt;&gt; instead of throwing, so an incomplete value can
		/// still be shown.
		/// </summary>
		protected override void PrintAsn1ValueNotation( Lanviria.Asn1.Internal.ValueNotationHelper prt)
		{
			try {
				prt.BeginConstructedValue();

				// header ItsPduHeader
				prt.WriteLine();
				prt.Write("header ");
				if (header == null) {
					prt.Write("<<<NULL>>>");
				}
				else {
					prt.PrintContent( header);
				}
				prt.WriteLine(",");

				// mapData MapData
				prt.Write("mapData ");
				if (mapData == null) {
					prt.Write("<<<NULL>>>");
				}
				else {
					prt.PrintContent( mapData);
				}
				prt.EndConstructedValue();
			}
			catch ( Exception) {
				// Restores the helper's indentation before rethrowing, so a failure partway
				// through a nested value does not leave later output indented.
				prt.ResetIndent();
				throw;
			}
			return;
		}

	/// <summary>
	/// No presence bitmap is written because both fields are mandatory: the output is header's PER
	/// bits followed directly by mapData's, and DecodePer reads them in that same order.
	/// </summary>
	protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
	{
		try {

            // header			// ItsPduHeader
			    try {

            		enc.EncodeType(header);

				}
			    catch (Exception e) {
			    	Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
			    	throw;
			    }

            // mapData			// MapData
			    try {

            		enc.EncodeType(mapData);

				}
			    catch (Exception e) {
			    	Asn1Exception.AppendContext(e, "mapData", "DSRC.MapData", "mapData", "MapData", false);
			    	throw;
			    }

		}
    	catch (Exception e) {
    		Asn1Exception.AppendContext(e, "", "MAP_PDU", null, "MAP-PDU", false);
    		throw;
    	}
	}

	protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
	{
		try {


			// header
			    try {

			    	// header			// ItsPduHeader
						ITS_Application.ITS_Container.ItsPduHeader header1 = new ITS_Application.ITS_Container.ItsPduHeader();
						// Decodes into a fresh object and assigns it only after DecodeType
						// returns, so a failure leaves the field's previous value in place;
						// mapData below works the same way.
						dec.DecodeType(header1);
					this.header = header1;
				}
			    catch (Exception e) {
			    	Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
			    	throw;
			    }

			// mapData
			    try {

			    	// mapData			// MapData
						ITS_Application.DSRC.MapData mapData1 = new ITS_Application.DSRC.MapData();
						dec.DecodeType(mapData1);
					this.mapData = mapData1;
				}
			    catch (Exception e) {
			    	Asn1Exception.AppendContext(e, "mapData", "DSRC.MapData", "mapData", "MapData", false);
			    	throw;
			    }

		}
    	catch (Exception e) {
    		Asn1Exception.AppendContext(e, "", "MAP_PDU", null, "MAP-PDU", false);
    		throw;
    	}
	}

	/// <summary>
	/// When encodeContentOnly is true the outer MAP-PDU element is left out. Each field goes inside
	/// an element named after it, and passing true to EncodeType omits the field type's own tag.
	/// </summary>
	protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
	{
		try {
			if( !encodeContentOnly) enc.StartTag("MAP-PDU"); 

		            // header			// ItsPduHeader
    		try {

		            	enc.StartTag("header");
						enc.EncodeType( header, true);
						enc.EndTag("header");
					}
			    	catch (Exception e) {
			    		Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
			    		throw;
		    		}

		            // mapData			// MapData
    		try {

		            	enc.StartTag("mapData");
						enc.EncodeType( mapData, true);
						enc.EndTag("mapData");
					}
			    	catch (Exception e) {
			    		Asn1Exception.AppendContext(e, "mapData", "DSRC.MapData", "mapData", "MapData", false);
			    		throw;
		    		}

			if( !encodeContentOnly) enc.EndTag("MAP-PDU"); 
		}
    	catch (Exception e) {
    		Asn1Exception.AppendContext(e, "", "MAP_PDU", null, "MAP-PDU", false);
    		throw;
    	}
	}

	protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
	{
		try {
			// The header element and then the mapData element must both be present in this order,
			// matching what EncodeXer writes.
			if( !decodeContentOnly) dec.StartTag("MAP-PDU");

					    // header
						dec.StartTag("header");
		    		try {

			            	ITS_Application.ITS_Container.ItsPduHeader header1 = new ITS_Application.ITS_Container.ItsPduHeader();
							dec.DecodeType( header1, true);
						this.header = header1;
						}
				    	catch (Exception e) {
				    		Asn1Exception.AppendContext(e, "header", "ITS_Container.ItsPduHeader", "header", "ItsPduHeader", false);
				    		throw;
			    		}
						dec.EndTag("header");

					    // mapData
						dec.StartTag("mapData");
		    		try {

			            	ITS_Application.DSRC.MapData mapData1 = new ITS_Application.DSRC.MapData();
							dec.DecodeType( mapData1, true);
						this.mapData = mapData1;
						}
				    	catch (Exception e) {
				    		Asn1Exception.AppendContext(e, "mapData", "DSRC.MapData", "mapData", "MapData", false);
				    		throw;
			    		}
						dec.EndTag("mapData");
			// Any element left after mapData is rejected, and the message quotes that element's
			// tag name.
			if (dec.HasMoreItems()) {
				throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field,": '" + dec.StartTag() + "'");
			}

			if( !decodeContentOnly) dec.EndTag("MAP-PDU");
		}
		catch (Asn1Exception e) {
			Asn1Exception.AppendContext(e, "", "MAP_PDU", null, "MAP-PDU", false);
			throw;
		}
	}

	} // end of class MAP_PDU
}// end of namespace ITS_Application.MAP_SPAT_ETSI
