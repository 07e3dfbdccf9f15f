/*
 * Represents one SEQUENCE with two mandatory components: a `header` of type ItsPduHeader, followed
 * by an `ivi` of type IviStructure. It can validate, copy, print, and encode or decode itself in
 * PER and XER. Every codec method handles the two components in the same fixed order, `header`
 * then `ivi`. Each component's failure is rethrown twice: first tagged with that component's
 * context, then with this type's context, so an error inside `header` names both.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
namespace ITS_Application.IVI {
[Serializable]
[DataContract(Namespace="IVI",Name="IVI")]
public class IVIContainerSequence:BasePdu {
   [DataMember(Name="header",IsRequired=true)]
   public ITS_Application.ITS_Container.ItsPduHeader header { set; get; }
   [DataMember(Name="ivi",IsRequired=true)]
   public ITS_Application.IVI.IviStructure ivi { set; get; }
   /* Equality and hash methods */
   public override bool Equals(object right) {
	if (right == null) return false;/* Not valid type to compare */
	if ((object)this == right) return true; /* References are identical */
	if ((object)this.GetType() != (object)right.GetType()) return false;/* Different types */
	IVIContainerSequence r = (IVIContainerSequence)right;
	if (header != null) { if (!((object)header).Equals(r.header)) return false; }
	else if (r.header != null) return false;
	if (ivi != null) { if (!((object)ivi).Equals(r.ivi)) return false; }
	else if (r.ivi != null) return false;
	return true;
   }

   public override int GetHashCode() {
	// Starts from the type's hash and XORs in only the non-null components, so a value whose
	// components are both null hashes to the type hash alone.
	int ret = this.GetType().GetHashCode();
	if (header != null) ret ^= header.GetHashCode();
	if (ivi != null) ret ^= ivi.GetHashCode();
	return ret;
   }
   public override string GetAsn1TypeName() {
	return "IVI";
   }
   /***** Validate ****/
   public override void Validate() {
	try {
	// The inner try tags errors with the component name, and the outer try adds this type's name,
	// giving a two-level context path.
	try {
	 // Both components are mandatory, so a null component fails validation instead of being
	 // skipped.
	 if (this.header == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
	 header.Validate();
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"header","ITS_Container.ItsPduHeader","header","ItsPduHeader",false);
	throw;
}
	try {
	 if (this.ivi == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
	 ivi.Validate();
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"ivi","IviStructure","ivi","IviStructure",false);
	throw;
}
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"","IVIContainerSequence",null,"IVI",false);
	throw;
}
   }
   public override object Copy() { /** Make a copy of this value **/
	return new IVIContainerSequence {header = CopyUtil.CopyType<ITS_Application.ITS_Container.ItsPduHeader>(this.header), ivi = CopyUtil.CopyType<ITS_Application.IVI.IviStructure>(this.ivi)};
   }
   protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) { /** Print value in ASN.1 Value Notation */
	// If printing throws part-way, ResetIndent undoes the indentation that BeginConstructedValue
	// added before the exception is rethrown.
	try {
	  prt.BeginConstructedValue();
	  prt.WriteLine();
	  prt.Write("header ");
         if (this.header == null) prt.Write("<<<NULL>>>");
	 else prt.PrintContent(this.header);
	  prt.WriteLine(",");
	  prt.Write("ivi ");
         if (this.ivi == null) prt.Write("<<<NULL>>>");
	 else prt.PrintContent(this.ivi);
	  prt.EndConstructedValue();
	} catch (Exception) {
		prt.ResetIndent();
		throw;
	}
   }
   protected override void EncodePer(PerEncoder enc) {
	try {
		try {
	     // The encoding has no presence bits for these components, so they are written back to
	     // back in declaration order; DecodePer must read them in this same order.
	     enc.EncodeType(this.header);
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"header","ITS_Container.ItsPduHeader","header","ItsPduHeader",false);
		throw;
	}
		try {
	     enc.EncodeType(this.ivi);
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"ivi","IviStructure","ivi","IviStructure",false);
		throw;
	}
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"","IVIContainerSequence",null,"IVI",false);
	throw;
}
   }
   protected override void DecodePer(PerDecoder dec) {
	try {
		        try {
			// Each component is decoded into a fresh instance and assigned only after its decode
			// returns, so a failure in `ivi` leaves the old `ivi` untouched while `header` has
			// already been replaced.
			ITS_Application.ITS_Container.ItsPduHeader tmp2_= new ITS_Application.ITS_Container.ItsPduHeader();
			dec.DecodeType(tmp2_);
			this.header =  tmp2_;
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"header","ITS_Container.ItsPduHeader","header","ItsPduHeader",false);
			throw;
		}
		        try {
			IviStructure tmp2_= new IviStructure();
			dec.DecodeType(tmp2_);
			this.ivi =  tmp2_;
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"ivi","IviStructure","ivi","IviStructure",false);
			throw;
		}
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"","IVIContainerSequence",null,"IVI",false);
	throw;
}
   }
   protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
	try {
	// When `encodeContentOnly` is set, the outer IVI element is omitted so that an enclosing type
	// can supply its own element name.
	if (!encodeContentOnly) enc.StartTag("IVI");
	   try {
	   enc.StartTag("header");
	   enc.EncodeType(this.header,true);
	   enc.EndTag("header");
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"header","ITS_Container.ItsPduHeader","header","ItsPduHeader",false);
		throw;
	}
	   try {
	   enc.StartTag("ivi");
	   enc.EncodeType(this.ivi,true);
	   enc.EndTag("ivi");
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"ivi","IviStructure","ivi","IviStructure",false);
		throw;
	}
	if (!encodeContentOnly) enc.EndTag("IVI");
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"","IVIContainerSequence",null,"IVI",false);
	throw;
}
   }
   protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
	try {
	if (!decodeContentOnly) dec.StartTag("IVI");
	   dec.StartTag("header");
	               try {
		ITS_Application.ITS_Container.ItsPduHeader tmp2_= new ITS_Application.ITS_Container.ItsPduHeader();
		dec.DecodeType(tmp2_,true);
		this.header =  tmp2_;
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"header","ITS_Container.ItsPduHeader","header","ItsPduHeader",false);
		throw;
	}
	   dec.EndTag("header");
	   dec.StartTag("ivi");
	               try {
		IviStructure tmp2_= new IviStructure();
		dec.DecodeType(tmp2_,true);
		this.ivi =  tmp2_;
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"ivi","IviStructure","ivi","IviStructure",false);
		throw;
	}
	   dec.EndTag("ivi");
	   // Any element left after `ivi` is rejected, and the exception message carries the name of
	   // that extra element.
	   if ( dec.HasMoreItems() ) throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
	if (!decodeContentOnly) dec.EndTag("IVI");
} catch (Asn1Exception e_) {
	// This handler catches only Asn1Exception, so other exception types leave without the IVI
	// context.
	Asn1Exception.AppendContext(e_,"","IVIContainerSequence",null,"IVI",false);
	throw;
}
   }
}
}
