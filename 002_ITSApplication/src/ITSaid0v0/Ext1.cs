/*
 * Ext1 holds a two-way choice: either an integer content limited to 128..16511 or a nested Ext2
 * extension. The _id tag records which alternative the single _contained object holds. Apart from
 * Clear, the tag changes only through the two property setters, and every codec method switches on
 * that tag, or on the wire selector, to handle exactly one alternative. Validate, Copy and both
 * encoders throw a bad-choice error when nothing is selected. Each error is rethrown after
 * Asn1Exception.AppendContext adds first the field and then the Ext1 type, so a failure names its
 * path.
 */
using System;
using Lanviria.Asn1;
using Lanviria.Asn1.Internal;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

// Disable missing XML comment warning
#pragma warning disable CS1591

namespace ITS_Application.ITSaid0v0
{
	[Serializable]
	[DataContract(Namespace="ITSaid0v0", Name="Ext1")]
	public class Ext1: BaseType
	{
		#region Choice members
		/// <summary>
		/// Unselected is 0, so a new instance starts with no alternative; the chosen values 1 and 2
		/// become the PER selector bit after subtracting 1.
		/// </summary>
		public enum Id
		{
			Unselected = 0,
			contentChosen,
			extensionChosen
		}
		
		/// <summary>
		/// Tag naming the alternative held in _contained; the setters and Clear keep the two in
		/// step.
		/// </summary>
		private Id _id;
		public Id Selected
		{
			get { return _id; }
		}
		
		/// <summary>
		/// Single slot shared by both alternatives: a boxed int for content, or an Ext2 for
		/// extension.
		/// </summary>
		private object _contained;
		
		[DataMember(Name="content", EmitDefaultValue=false)]
		public Nullable<int> content
		{
			// Returns null unless content is the current alternative, so reading it after
			// extension was chosen yields null rather than a wrong-typed value.
			get { return (_id == Id.contentChosen) ? _contained as Nullable<int> : null; }
			set
			{
				_contained = value;
				// Assigning null deselects the choice instead of leaving contentChosen with no
				// value.
				if (value != null)
				{
					_id = Id.contentChosen;
				}
				else
				{
					_id = Id.Unselected;
				}
			}
		}
		
		[DataMember(Name="extension", EmitDefaultValue=false)]
		public ITS_Application.ITSaid0v0.Ext2 @extension
		{
			// Same guard as content: null is returned whenever the other alternative is selected.
			get { return (_id == Id.extensionChosen) ? _contained as ITS_Application.ITSaid0v0.Ext2 : null; }
			set
			{
				_contained = value;
				// Unlike content, this marks extensionChosen even when the assigned value is null;
				// Validate then reports the null element.
				_id = Id.extensionChosen;
			}
		}
		
		/// <summary>
		/// Returns the object to the same state as a new instance.
		/// </summary>
		public void Clear()
		{
			_id = Id.Unselected;
			_contained = null;
		}
		#endregion
		
		
		override public bool Equals(Object right)
		{
			if (right == null) return false;
			if (object.ReferenceEquals(this, right)) return true;
			if (this.GetType() != right.GetType()) return false;
			Ext1 rightValue = right as Ext1;
			// Both the tag and the stored value must match; a boxed int compares by value, so two
			// contents of 200 are equal.
			if (this._id != rightValue._id) return false;
			return object.Equals(_contained, rightValue._contained);
		}
		
		override public int GetHashCode()
		{
			// Combines the runtime type, tag and stored value with XOR; an Unselected instance
			// hashes to the type hash XOR the tag hash XOR 0.
			return this.GetType().GetHashCode() ^ this._id.GetHashCode() ^  (_contained == null ? 0 : _contained.GetHashCode());
		}
		
		override public string GetAsn1TypeName() => "Ext1";

		override public void Validate()
		{
		    try
		    {
		        switch (this.Selected)
		        {
		            case Ext1.Id.contentChosen:
		               {
		                   // Validate field content
		                   try
		                   {
		                       var content_value = this.content;
		                       if (content_value == null)
		                           throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
		                       // The accepted range is 128..16511 inclusive; 16511 - 128 = 16383,
		                       // the largest value that fits in 14 bits, which matches the PER
		                       // encoding below.
		                       if (content_value < 128) 
		                           throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
		                       if (content_value > 16511) 
		                           throw new Asn1ConstraintException(ExceptionDescriptor._valueRange);
		                   }
		                   catch (Exception ex)
		                   {
		                       // Adds the field context before the outer catch adds the Ext1
		                       // context, so the message reads from field to type.
		                       Asn1Exception.AppendContext(ex, "content", "int", "content", "INTEGER", false);
		                       throw;
		                   }
		                   break;
		               }
		            case Ext1.Id.extensionChosen:
		               {
		                   // Validate field extension
		                   try
		                   {
		                       var extension_value = this.extension;
		                       if (extension_value == null)
		                           throw new Asn1InvalidDataException(ExceptionDescriptor._null_component_element);
		                       extension_value.Validate();
		                   }
		                   catch (Exception ex)
		                   {
		                       Asn1Exception.AppendContext(ex, "extension", "Ext2", "extension", "Ext2", false);
		                       throw;
		                   }
		                   break;
		               }
		            // A choice with nothing selected is invalid.
		            default: throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
		        }

		    }
		    catch (Exception ex)
		    {
		        Asn1Exception.AppendContext(ex, "", "Ext1", null, "Ext1", false);
		        throw;
		    }
		}
		
		override public Object Copy() 
		{
		    Ext1 retVal = new Ext1();
		    switch (this.Selected)
		    {
		        case Ext1.Id.contentChosen:
		            // The integer is copied by assignment; the extension goes through
		            // CopyUtil.CopyType and is cast back to Ext2.
		            retVal.content = this.content;
		            break;
		        case Ext1.Id.extensionChosen:
		            retVal.@extension = (ITS_Application.ITSaid0v0.Ext2)CopyUtil.CopyType(this.@extension);
		            break;
		        // Copying an empty choice throws instead of returning another empty Ext1.
		        default: throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
		    }
		    return retVal;
		}
		
		override protected void PrintAsn1ValueNotation(ValueNotationHelper prt)
		{
		    try
		    {
		        switch (this.Selected)
		        {
		            case Ext1.Id.contentChosen:
		                {
		                    // Print field content
		                    var content_1 = this.content;
		                    prt.Write("content : ");
		                    prt.Write(content_1.Value);
		                    break;
		                }
		            case Ext1.Id.extensionChosen:
		                {
		                    // Print field extension
		                    var extension_1 = this.extension;
		                    prt.Write("extension : ");
		                    if (extension_1 != null)
		                        prt.PrintContent(extension_1);
		                    else
		                        prt.Write("<<<NULL>>>");
		                    break;
		                }
		            // An empty choice prints a marker instead of throwing, so any state can be
		            // printed.
		            default: prt.Write("<unknown choice>"); break;       
		        }
		
		    }
		    catch (Exception)
		    {
		       // Restores the printer's indentation before rethrowing, so the helper does not keep
		       // the indentation of the value that failed.
		       prt.ResetIndent();
		       throw;
		    }
		}
		
		override protected void EncodePer(PerEncoder enc)
		{
		    try
		    {
		        // Bit map containing selection bits only
		        enc.Output.Write1BitInt((int)Selected - 1);
		        switch (this.Selected)
		        {
		            case Ext1.Id.contentChosen:
		                // Encode field content
		                try
		                {
		                    // Content is sent as an offset from 128 in 14 bits. For example, 130
		                    // becomes 2 and 16511 becomes 16383. 16512 (offset 16384, which needs
		                    // 15 bits) and anything below 128 are rejected.
		                    if (enc.BitCount(content.Value-128) > 14 || content.Value < 128)
		                        throw new Asn1ConstraintException(ExceptionDescriptor._valueRange, ", value = " + content);
		                    enc.EncodeConstrainedInteger(content.Value - 128, 14);
		                }
		                catch (Exception ex)
		                {
		                    Asn1Exception.AppendContext(ex, "content", "int", "content", "INTEGER", false);
		                    throw;
		                }
		                break;
		            case Ext1.Id.extensionChosen:
		                // Encode field extension
		                try
		                {
		                    var extension_0 = this.extension;
		                    // The nested Ext2 is written by its own PER encoding directly after
		                    // the selector bit.
		                    enc.EncodeType(extension_0);
		                }
		                catch (Exception ex)
		                {
		                    Asn1Exception.AppendContext(ex, "extension", "Ext2", "extension", "Ext2", false);
		                    throw;
		                }
		                break;
		            default: throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
		        }
		    }
		    catch (Exception ex)
		    {
		        Asn1Exception.AppendContext(ex, "", "Ext1", null, "Ext1", false);
		        throw;
		    }
		}
		
		override protected void DecodePer(PerDecoder dec)
		{
		    
		    try
		    {
		        // Read selection value  
		        switch ((Ext1.Id)(dec.Input.Read1BitInt()) + 1)
		        {
		            case Ext1.Id.contentChosen:
		                // Decode field content
		                try
		                {
		                    // The arguments mirror the encoder's 14-bit width and 128 offset;
		                    // assigning through the content setter also sets the tag.
		                    content = dec.DecodeConstrainedInteger(14, 128);
		                }
		                catch (Exception ex)
		                {
		                    Asn1Exception.AppendContext(ex, "content", "int", "content", "INTEGER", false);
		                    throw;
		                }
		                break;
		            case Ext1.Id.extensionChosen:
		                // Decode field extension
		                try
		                {
		                    // Decoding into a fresh Ext2 and assigning it only afterwards means
		                    // the choice is not switched to extension if the nested decode throws.
		                    var tmp_extension = new ITS_Application.ITSaid0v0.Ext2();
		                    dec.DecodeType(tmp_extension);
		                    this.extension = tmp_extension;
		                }
		                catch (Exception ex)
		                {
		                    Asn1Exception.AppendContext(ex, "extension", "Ext2", "extension", "Ext2", false);
		                    throw;
		                }
		                break;
		            default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._bad_choice);
		        }
		    }
		    catch (Exception ex)
		    {
		        Asn1Exception.AppendContext(ex, "", "Ext1", null, "Ext1", false);
		        throw;
		    }
		}
		
		override protected void EncodeXer(XerEncoder enc, bool encodeContentOnly)
		{
		    try
		    {
		        // With encodeContentOnly the caller supplies the enclosing element, so only the
		        // alternative's own element is written.
		        if (!encodeContentOnly) enc.StartTag("Ext1");
		
		        switch (this.Selected)
		        {
		            case Ext1.Id.contentChosen:
		                // Encode field content
		                try
		                {
		                    enc.StartTag("content");
		                    // XER writes the plain integer, with no offset and no range check in
		                    // this method.
		                    enc.EncodeInteger(content.Value);
		                    enc.EndTag("content");
		                }
		                catch (Exception ex)
		                {
		                    Asn1Exception.AppendContext(ex, "content", "int", "content", "INTEGER", false);
		                    throw;
		                }
		                break;
		            case Ext1.Id.extensionChosen:
		                // Encode field extension
		                try
		                {
		                    var extension_0 = this.extension;
		                    enc.StartTag("extension");
		                    enc.EncodeType(extension_0, true);
		                    enc.EndTag("extension");
		                }
		                catch (Exception ex)
		                {
		                    Asn1Exception.AppendContext(ex, "extension", "Ext2", "extension", "Ext2", false);
		                    throw;
		                }
		                break;
		            default: throw new Asn1InvalidDataException(ExceptionDescriptor._bad_choice);
		        }
		
		        if (!encodeContentOnly) enc.EndTag("Ext1");
		    }
		    catch (Exception ex)
		    {
		        Asn1Exception.AppendContext(ex, "", "Ext1", null, "Ext1", false);
		        throw;
		    }
		}
		
		override protected void DecodeXer(XerDecoder dec, bool decodeContentOnly)
		{
		    try
		    {
		        if (!decodeContentOnly) 
		            dec.StartTag("Ext1");
		
		        // The name of the first child element selects the alternative; its matching end
		        // tag is consumed after the switch.
		        string tag = dec.StartTag();
		        switch (tag)
		        {
		            case "content":
		                // Decode field content
		                try
		                {
		                    // There is no range check here; Validate applies the 128..16511
		                    // bounds.
		                    content = dec.DecodeInt();
		                }
		                catch (Exception ex)
		                {
		                    Asn1Exception.AppendContext(ex, "content", "int", "content", "INTEGER", false);
		                    throw;
		                }
		                break;
		            case "extension":
		                // Decode field extension
		                try
		                {
		                    var tmp_extension = new ITS_Application.ITSaid0v0.Ext2();
		                    dec.DecodeType(tmp_extension, true);
		                    this.extension = tmp_extension;
		                }
		                catch (Exception ex)
		                {
		                    Asn1Exception.AppendContext(ex, "extension", "Ext2", "extension", "Ext2", false);
		                    throw;
		                }
		                break;
		            // Any other element name is an encoding error, and the message quotes the tag.
		            default: throw new Asn1InvalidEncodingException(ExceptionDescriptor._xml_unknown_field, ": '" + tag + "'");
		        }
		        dec.EndTag(tag);
		
		        if (!decodeContentOnly) dec.EndTag("Ext1");
		    }
		    catch (Asn1Exception ex)
		    {
		        // Only an Asn1Exception receives the Ext1 context here; other exception types pass
		        // up unchanged.
		        Asn1Exception.AppendContext(ex, "", "Ext1", null, "Ext1", false);
		        throw;
		    }
		}
	
	}
}

// Restore CS1591
#pragma warning restore CS1591
