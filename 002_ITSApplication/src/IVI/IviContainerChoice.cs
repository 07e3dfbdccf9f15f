/*
 * Holds a CHOICE among five alternatives: glc, giv, rcc, tc and lac. It can validate, compare,
 * copy, print, and encode or decode itself in PER and XER. The selected alternative is tracked by
 * `_id` and its value by `_contained`; every property setter writes both fields, and every getter
 * checks `_id`. In PER the alternative index is derived from the numeric value of `Id`, and an
 * index beyond the five defined alternatives is carried as a length-prefixed open type. When such
 * an unknown alternative is decoded, its bytes are skipped and the choice is left unselected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
namespace ITS_Application.IVI {
[Serializable]
[DataContract(Namespace="IVI",Name="IviContainer")]
public class IviContainerChoice:BasePdu {
   /// <summary>
   /// The numeric values matter: PER writes `Selected` minus 1 as the index, so `glcChosen`=1 goes
   /// out as 0 and `lacChosen`=5 goes out as 4. Reordering these members changes the wire format.
   /// </summary>
   public enum Id {
	Unselected = 0,glcChosen,givChosen,rccChosen,tcChosen,lacChosen
   }
   /// <summary>
   /// `_id` and `_contained` together form the only state; `_contained` is meaningful only for the
   /// alternative named by `_id`.
   /// </summary>
   private Id _id;
   private object _contained;
   public Id Selected {
     get { /* Return which alternative has been selected */
	return _id; }
   }
   [DataMember(Name="glc",EmitDefaultValue=false)]
   public GeographicLocationContainer glc {
	// Assigning any alternative, even null, selects it and discards whatever was held before. A
	// null assignment therefore leaves a selected but empty choice, which Validate rejects.
	set { _contained = value; _id = Id.glcChosen; }
	// Reading an alternative other than the selected one yields null rather than throwing.
	get { return (_id == Id.glcChosen) ? (_contained as GeographicLocationContainer) : default(GeographicLocationContainer); }
   }
   [DataMember(Name="giv",EmitDefaultValue=false)]
   public ITS_Application.IVI.GeneralIviContainer giv {
	set { _contained = value; _id = Id.givChosen; }
	get { return (_id == Id.givChosen) ? (_contained as ITS_Application.IVI.GeneralIviContainer) : default(ITS_Application.IVI.GeneralIviContainer); }
   }
   [DataMember(Name="rcc",EmitDefaultValue=false)]
   public ITS_Application.IVI.RoadConfigurationContainer rcc {
	set { _contained = value; _id = Id.rccChosen; }
	get { return (_id == Id.rccChosen) ? (_contained as ITS_Application.IVI.RoadConfigurationContainer) : default(ITS_Application.IVI.RoadConfigurationContainer); }
   }
   [DataMember(Name="tc",EmitDefaultValue=false)]
   public ITS_Application.IVI.TextContainer tc {
	set { _contained = value; _id = Id.tcChosen; }
	get { return (_id == Id.tcChosen) ? (_contained as ITS_Application.IVI.TextContainer) : default(ITS_Application.IVI.TextContainer); }
   }
   [DataMember(Name="lac",EmitDefaultValue=false)]
   public ITS_Application.IVI.LayoutContainer lac {
	set { _contained = value; _id = Id.lacChosen; }
	get { return (_id == Id.lacChosen) ? (_contained as ITS_Application.IVI.LayoutContainer) : default(ITS_Application.IVI.LayoutContainer); }
   }
   public void Clear() /* Clear selection */
    {
	// Returns the choice to Unselected, which Validate, Copy, EncodePer and EncodeXer all treat as
	// an error.
	_id = Id.Unselected;
	_contained = null;
   }
   /* Equality and hash methods */
   public override bool Equals(object right) {
	if (right == null) return false;/* Not valid type to compare */
	if ((object)this == right) return true; /* References are identical */
	if ((object)this.GetType() != (object)right.GetType()) return false;/* Different types */
	IviContainerChoice r = (IviContainerChoice)right;
	// Two choices with different selections are never equal, even if both values are null.
	if (_id != r._id) return false;
	// For giv, rcc and tc, the value is viewed as a List of GicPart, RccPart or TcPart and
	// compared with Comparer.CompareSeqOf. The remaining alternatives, and Unselected, fall back
	// to object.Equals.
	switch (_id) {
	   case Id.givChosen:
	   	return Comparer.CompareSeqOf<ITS_Application.IVI.GicPart>(_contained as List<ITS_Application.IVI.GicPart>, r._contained as List<ITS_Application.IVI.GicPart>);
	   case Id.rccChosen:
	   	return Comparer.CompareSeqOf<ITS_Application.IVI.RccPart>(_contained as List<ITS_Application.IVI.RccPart>, r._contained as List<ITS_Application.IVI.RccPart>);
	   case Id.tcChosen:
	   	return Comparer.CompareSeqOf<ITS_Application.IVI.TcPart>(_contained as List<ITS_Application.IVI.TcPart>, r._contained as List<ITS_Application.IVI.TcPart>);
	   default:
		return object.Equals(_contained, r._contained);
	}
   }
   public override int GetHashCode() {
	// Mixing in `_id` makes the same contents hash differently under different alternatives. Each
	// branch uses the same view of the value as Equals, so equal choices hash alike.
	int ret = this.GetType().GetHashCode() ^ _id.GetHashCode();
	switch (_id) {
	   case Id.givChosen:
	   	ret ^= Comparer.HashSeqOf<ITS_Application.IVI.GicPart>(_contained as List<ITS_Application.IVI.GicPart>);
		break;
	   case Id.rccChosen:
	   	ret ^= Comparer.HashSeqOf<ITS_Application.IVI.RccPart>(_contained as List<ITS_Application.IVI.RccPart>);
		break;
	   case Id.tcChosen:
	   	ret ^= Comparer.HashSeqOf<ITS_Application.IVI.TcPart>(_contained as List<ITS_Application.IVI.TcPart>);
		break;
	   default:
		if (_contained != null) ret ^= _contained.GetHashCode();
		break;
	}
	return ret;
   }
   public override string GetAsn1TypeName() {
	return "IviContainer";
   }
   /***** Validate ****/
   public override void Validate() {
	try {
	   // Only the selected alternative is checked; a null value for it, or no selection at all,
	   // fails validation.
	   switch (Selected) {
	   case Id.glcChosen: {
	try {
	 if (this.glc == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
	 glc.Validate();
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"glc","GeographicLocationContainer","glc","GeographicLocationContainer",false);
	throw;
}
	  break; }
	   case Id.givChosen: {
	try {
	 if (this.giv == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
	 giv.Validate();
	       // After the parts themselves validate, the part count must lie between 1 and 16
	       // inclusive, so a container with 0 or 17 parts fails. The same bound is applied to rcc
	       // and tc.
	       if (this.giv.Count<1) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
	       if (this.giv.Count>16) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"giv","GeneralIviContainer","giv","GeneralIviContainer",false);
	throw;
}
	  break; }
	   case Id.rccChosen: {
	try {
	 if (this.rcc == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
	 rcc.Validate();
	       if (this.rcc.Count<1) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
	       if (this.rcc.Count>16) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"rcc","RoadConfigurationContainer","rcc","RoadConfigurationContainer",false);
	throw;
}
	  break; }
	   case Id.tcChosen: {
	try {
	 if (this.tc == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
	 tc.Validate();
	       if (this.tc.Count<1) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
	       if (this.tc.Count>16) throw new Asn1ConstraintException(Lanviria.Asn1.Internal.ExceptionDescriptor._sizeConstraint);
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"tc","TextContainer","tc","TextContainer",false);
	throw;
}
	  break; }
	   case Id.lacChosen: {
	try {
	 if (this.lac == null) throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
	 lac.Validate();
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"lac","LayoutContainer","lac","LayoutContainer",false);
	throw;
}
	  break; }
	   default:
		// Unselected reaches this case and is reported as a bad choice.
		throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
	  }	/* End of switch */
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"","IviContainerChoice",null,"IviContainer",false);
	throw;
}
   }
   public override object Copy() { /** Make a copy of this value **/
	IviContainerChoice copy = new IviContainerChoice();
	// The copy selects the same alternative as the source. glc and lac are copied through
	// CopyUtil.CopyType, while giv, rcc and tc use their own Copy, keeping a null value null. An
	// unselected choice cannot be copied and throws.
	switch(this.Selected) {
	   case Id.glcChosen: /* ITS_Application.IVI.GeographicLocationContainer glc CHOICE alternative */
		copy.glc = CopyUtil.CopyType<GeographicLocationContainer>(this.glc);
		break;
	   case Id.givChosen: /* ITS_Application.IVI.GeneralIviContainer giv CHOICE alternative */
		copy.giv = (this.giv==null) ? null : (ITS_Application.IVI.GeneralIviContainer)this.giv.Copy();
		break;
	   case Id.rccChosen: /* ITS_Application.IVI.RoadConfigurationContainer rcc CHOICE alternative */
		copy.rcc = (this.rcc==null) ? null : (ITS_Application.IVI.RoadConfigurationContainer)this.rcc.Copy();
		break;
	   case Id.tcChosen: /* ITS_Application.IVI.TextContainer tc CHOICE alternative */
		copy.tc = (this.tc==null) ? null : (ITS_Application.IVI.TextContainer)this.tc.Copy();
		break;
	   case Id.lacChosen: /* ITS_Application.IVI.LayoutContainer lac CHOICE alternative */
		copy.lac = CopyUtil.CopyType<LayoutContainer>(this.lac);
		break;
	   default:
		throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
	}
	return copy;
   }
   protected override void PrintAsn1ValueNotation(ValueNotationHelper prt) { /** Print value in ASN.1 Value Notation */
	try {
	  // An unselected choice prints a placeholder instead of throwing, unlike the other methods.
	  switch(this.Selected) {
	    case Id.lacChosen: /* ITS_Application.IVI.LayoutContainer lac CHOICE alternative */
		prt.Write("lac : ");
		if (this.lac == null) prt.Write("<<<NULL>>>");
	 	else prt.PrintContent(this.lac);
		break;
	    case Id.tcChosen: /* ITS_Application.IVI.TextContainer tc CHOICE alternative */
		prt.Write("tc : ");
		if (this.tc == null) prt.Write("<<<NULL>>>");
	 	else this.tc.PrintAsn1ValueNotation(prt);
		break;
	    case Id.rccChosen: /* ITS_Application.IVI.RoadConfigurationContainer rcc CHOICE alternative */
		prt.Write("rcc : ");
		if (this.rcc == null) prt.Write("<<<NULL>>>");
	 	else this.rcc.PrintAsn1ValueNotation(prt);
		break;
	    case Id.givChosen: /* ITS_Application.IVI.GeneralIviContainer giv CHOICE alternative */
		prt.Write("giv : ");
		if (this.giv == null) prt.Write("<<<NULL>>>");
	 	else this.giv.PrintAsn1ValueNotation(prt);
		break;
	    case Id.glcChosen: /* ITS_Application.IVI.GeographicLocationContainer glc CHOICE alternative */
		prt.Write("glc : ");
		if (this.glc == null) prt.Write("<<<NULL>>>");
	 	else prt.PrintContent(this.glc);
		break;
	    default:
		prt.Write("<unknown choice>");
		break;
	  }	/* End of switch */
	} catch (Exception) {
		// Restores the indentation so that a failed print does not leave the helper indented for
		// later output.
		prt.ResetIndent();
		throw;
	}
   }
   protected override void EncodePer(PerEncoder enc) {
	try {
	// `temp_` collects the alternative's bits only when an open-type encoding is needed;
	// `orig_buf_` keeps the real output so it can be restored afterwards.
	var temp_ = new ArrayBitOutput();
	IBitOutput orig_buf_= enc.Output;
	bool open__type_enc;
	// Only indexes above 5, which lie past the five defined alternatives, set this leading flag
	// bit. Every member of `Id` is at most 5, so the defined alternatives always take the 3-bit
	// path.
	if (Selected>(Id)5) open__type_enc=true; else open__type_enc=false;
	enc.EncodeBool(open__type_enc);
	// With the flag set, `Selected` minus 6 is written as a small non-negative integer. Otherwise
	// `Selected` minus 1 goes into 3 bits; for example `tcChosen`=4 is written as 3.
	if (open__type_enc)
	   enc.EncodeNormSmallNonNegativeInteger((int)Selected-6);
	else
	   enc.Output.Write3BitInt((int)Selected-1);
	// For an open type, the alternative is encoded into the temporary buffer so that its byte
	// length is known before anything is written.
	if (open__type_enc)
	   enc.Output = temp_;
	switch(Selected) {
	   case Id.glcChosen: /* ITS_Application.IVI.GeographicLocationContainer glc CHOICE alternative */
			try {
	     enc.EncodeType(this.glc);
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"glc","GeographicLocationContainer","glc","GeographicLocationContainer",false);
		throw;
	}
		break;
	   case Id.givChosen: /* ITS_Application.IVI.GeneralIviContainer giv CHOICE alternative */
			try {
	     // giv, rcc and tc call their own EncodePer directly, while glc and lac go through the
	     // encoder's EncodeType.
	     this.giv.EncodePer(enc);
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"giv","GeneralIviContainer","giv","GeneralIviContainer",false);
		throw;
	}
		break;
	   case Id.rccChosen: /* ITS_Application.IVI.RoadConfigurationContainer rcc CHOICE alternative */
			try {
	     this.rcc.EncodePer(enc);
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"rcc","RoadConfigurationContainer","rcc","RoadConfigurationContainer",false);
		throw;
	}
		break;
	   case Id.tcChosen: /* ITS_Application.IVI.TextContainer tc CHOICE alternative */
			try {
	     this.tc.EncodePer(enc);
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"tc","TextContainer","tc","TextContainer",false);
		throw;
	}
		break;
	   case Id.lacChosen: /* ITS_Application.IVI.LayoutContainer lac CHOICE alternative */
			try {
	     enc.EncodeType(this.lac);
	} catch (Exception e_) {
		Asn1Exception.AppendContext(e_,"lac","LayoutContainer","lac","LayoutContainer",false);
		throw;
	}
		break;
	   default:
		// Unselected, or any unlisted id, ends encoding with a bad-choice error.
		throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
	}
	if (open__type_enc) { /* Encode length */
	   // After the contents are completed in the temporary buffer, output is switched back and the
	   // buffered bytes are written as an octet string, which adds the length prefix.
	   enc.CompleteEncoding();
	   enc.Output = orig_buf_;
	   enc.EncodeOctetString(temp_.Consolidate());
	}
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"","IviContainerChoice",null,"IviContainer",false);
	throw;
}
   }
   protected override void DecodePer(PerDecoder dec) {
	try {
	int tag_ = 0;
	bool open__type; int container__length = 0; bool isLastFragment = true;
	// Mirrors EncodePer: the flag bit picks between the open-type index and the 3-bit index.
	open__type = dec.DecodeBool();
	if (open__type) { /* extendable version */
	   // An open-type index is offset by 6, so every decoded value is at least 6 and never matches
	   // a defined alternative.
	   tag_ = dec.DecodeNormSmallNonNegativeInteger() + 6;
	} else {
	   tag_ = dec.Input.Read3BitInt() + 1;
	   // A 3-bit field can hold 0 to 7, giving tags 1 to 8; tags 6 to 8 have no alternative in the
	   // root and are rejected here. For example, a raw value of 3 gives tag 4, which is tc.
	   if (tag_>5) throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
	}
	if (open__type) { /* Read length */
	   // An open type is preceded by its length in octets. The decoder reports whether that length
	   // covers the whole value or only one fragment.
	   container__length = dec.DecodeLength(out isLastFragment);
	}int begpos_=0; IBitInput orig_in_ = dec.Input;
	if (!isLastFragment) {
	   // A fragmented open type is reassembled into a separate bit input, and the alternative is
	   // decoded from that input. The SkipBits step is then not needed, because the whole buffer
	   // is dropped when the input is restored.
	   dec.Input = new ArrayBitInput(dec.DecodeOctetStringFrag(container__length));
	   isLastFragment = false;
	} else begpos_ = dec.Input.BitsRead();
	// For non-open encodings `isLastFragment` stays at its initial true and no length is read, so
	// decoding reads straight from the main input.
	switch((Id)tag_) {
	   case Id.glcChosen: /* ITS_Application.IVI.GeographicLocationContainer glc CHOICE alternative */
		        try {
			GeographicLocationContainer tmp2_= new GeographicLocationContainer();
			dec.DecodeType(tmp2_);
			this.glc =  tmp2_;
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"glc","GeographicLocationContainer","glc","GeographicLocationContainer",false);
			throw;
		}
		break;
	   case Id.givChosen: /* ITS_Application.IVI.GeneralIviContainer giv CHOICE alternative */
		        try {
			GeneralIviContainer tmp2_= new GeneralIviContainer();
			tmp2_.DecodePer(dec);
			this.giv =  tmp2_;
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"giv","GeneralIviContainer","giv","GeneralIviContainer",false);
			throw;
		}
		break;
	   case Id.rccChosen: /* ITS_Application.IVI.RoadConfigurationContainer rcc CHOICE alternative */
		        try {
			RoadConfigurationContainer tmp2_= new RoadConfigurationContainer();
			tmp2_.DecodePer(dec);
			this.rcc =  tmp2_;
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"rcc","RoadConfigurationContainer","rcc","RoadConfigurationContainer",false);
			throw;
		}
		break;
	   case Id.tcChosen: /* ITS_Application.IVI.TextContainer tc CHOICE alternative */
		        try {
			TextContainer tmp2_= new TextContainer();
			tmp2_.DecodePer(dec);
			this.tc =  tmp2_;
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"tc","TextContainer","tc","TextContainer",false);
			throw;
		}
		break;
	   case Id.lacChosen: /* ITS_Application.IVI.LayoutContainer lac CHOICE alternative */
		        try {
			LayoutContainer tmp2_= new LayoutContainer();
			dec.DecodeType(tmp2_);
			this.lac =  tmp2_;
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"lac","LayoutContainer","lac","LayoutContainer",false);
			throw;
		}
		break;
	   default:
		// An unknown alternative is accepted only when it came as an open type, and it leaves the
		// choice Unselected. The same unknown index without the open-type flag is an encoding
		// error.
		if (!open__type) throw new Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);else {
		Clear(); /* Decode open type as NULL */;}
		break;
	}
	if (isLastFragment&open__type)
	   dec.Input.SkipBits(container__length*8 - (dec.Input.BitsRead()-begpos_));
	// Restored on the success path so that decoding continues from the enclosing stream whichever
	// input was used.
	dec.Input = orig_in_;
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"","IviContainerChoice",null,"IviContainer",false);
	throw;
}
   }
   protected override void EncodeXer(XerEncoder enc, bool encodeContentOnly) {
	try {
	// The IviContainer wrapper element is written only when not in content-only mode, letting an
	// enclosing type supply its own element.
	if (!encodeContentOnly) enc.StartTag("IviContainer");
	   switch(Selected) {
	   case Id.glcChosen: /* ITS_Application.IVI.GeographicLocationContainer glc CHOICE alternative */
		      try {
		   enc.StartTag("glc");
		   enc.EncodeType(this.glc,true);
		   enc.EndTag("glc");
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"glc","GeographicLocationContainer","glc","GeographicLocationContainer",false);
			throw;
		}
		break;
	   case Id.givChosen: /* ITS_Application.IVI.GeneralIviContainer giv CHOICE alternative */
		      try {
		   enc.StartTag("giv");
		   // The alternative is written inside an element named after it. With content-only set,
		   // the container's own wrapper element is left out.
		   this.giv.EncodeXer(enc,true);
		   enc.EndTag("giv");
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"giv","GeneralIviContainer","giv","GeneralIviContainer",false);
			throw;
		}
		break;
	   case Id.rccChosen: /* ITS_Application.IVI.RoadConfigurationContainer rcc CHOICE alternative */
		      try {
		   enc.StartTag("rcc");
		   this.rcc.EncodeXer(enc,true);
		   enc.EndTag("rcc");
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"rcc","RoadConfigurationContainer","rcc","RoadConfigurationContainer",false);
			throw;
		}
		break;
	   case Id.tcChosen: /* ITS_Application.IVI.TextContainer tc CHOICE alternative */
		      try {
		   enc.StartTag("tc");
		   this.tc.EncodeXer(enc,true);
		   enc.EndTag("tc");
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"tc","TextContainer","tc","TextContainer",false);
			throw;
		}
		break;
	   case Id.lacChosen: /* ITS_Application.IVI.LayoutContainer lac CHOICE alternative */
		      try {
		   enc.StartTag("lac");
		   enc.EncodeType(this.lac,true);
		   enc.EndTag("lac");
		} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"lac","LayoutContainer","lac","LayoutContainer",false);
			throw;
		}
		break;
	   default:
		// An unselected choice has no element to write and fails as a bad choice.
		throw new Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._bad_choice);
	}
	if (!encodeContentOnly) enc.EndTag("IviContainer");
} catch (Exception e_) {
	Asn1Exception.AppendContext(e_,"","IviContainerChoice",null,"IviContainer",false);
	throw;
}
   }
   protected override void DecodeXer(XerDecoder dec, bool decodeContentOnly) {
	try {
	if (!decodeContentOnly) dec.StartTag("IviContainer");
	// The first child element's name decides which alternative is decoded.
	string tag_=dec.StartTag();
	    switch(tag_) {
	    case "glc":
		             try {
			   GeographicLocationContainer tmp2_= new GeographicLocationContainer();
			   dec.DecodeType(tmp2_,true);
			   this.glc =  tmp2_;
			} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"glc","GeographicLocationContainer","glc","GeographicLocationContainer",false);
			throw;
		}
		break;
	    case "giv":
		             try {
			   GeneralIviContainer tmp2_= new GeneralIviContainer();
			   tmp2_.DecodeXer(dec,true);
			   this.giv =  tmp2_;
			} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"giv","GeneralIviContainer","giv","GeneralIviContainer",false);
			throw;
		}
		break;
	    case "rcc":
		             try {
			   RoadConfigurationContainer tmp2_= new RoadConfigurationContainer();
			   tmp2_.DecodeXer(dec,true);
			   this.rcc =  tmp2_;
			} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"rcc","RoadConfigurationContainer","rcc","RoadConfigurationContainer",false);
			throw;
		}
		break;
	    case "tc":
		             try {
			   TextContainer tmp2_= new TextContainer();
			   tmp2_.DecodeXer(dec,true);
			   this.tc =  tmp2_;
			} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"tc","TextContainer","tc","TextContainer",false);
			throw;
		}
		break;
	    case "lac":
		             try {
			   LayoutContainer tmp2_= new LayoutContainer();
			   dec.DecodeType(tmp2_,true);
			   this.lac =  tmp2_;
			} catch (Exception e_) {
			Asn1Exception.AppendContext(e_,"lac","LayoutContainer","lac","LayoutContainer",false);
			throw;
		}
		break;
	    default:
		// An unrecognised element is skipped whole and no alternative is assigned, so the
		// selection stays as it was before the call. Setting `tag_` to null stops a second end tag
		// from being expected for it.
		dec.SkipElement(tag_);
		tag_=null;
		break;
	   }
	// For a recognised alternative, the end tag of its element is consumed before the enclosing
	// wrapper's end tag.
	if (tag_!=null) dec.EndTag(tag_);
	if (!decodeContentOnly) dec.EndTag("IviContainer");
} catch (Asn1Exception e_) {
	// This handler catches only Asn1Exception, so other exception types leave without the
	// IviContainer context.
	Asn1Exception.AppendContext(e_,"","IviContainerChoice",null,"IviContainer",false);
	throw;
}
   }
}
}
