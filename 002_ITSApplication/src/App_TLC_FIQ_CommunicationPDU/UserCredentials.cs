/*
 * Holds a username and a password as two IA5String text fields, with validation, equality,
 * copying, value-notation printing, and PER and XER encoding and decoding. Both fields are
 * required: Validate throws for a null in either one and checks each with the same S0 metadata the
 * PER codec uses. PER writes username then password with no extension bit, and DecodePer reads
 * them back in that order. XER wraps each field in its own element and rejects trailing unknown
 * elements. Each step adds the field's context and then the type's context to an error before
 * rethrowing.
 */
using System;
using System.Runtime.Serialization;

namespace ITS_Application.App_TLC_FIQ_CommunicationPDU
{
    /// <summary>
    /// 
    ///            Data structure carrying client user credentials
    ///         
    /// </summary>
    /// <remarks>
    /// ASN1:
    ///
    /// UserCredentials ::= SEQUENCE {
    /// 	username IA5String,
    /// 	password IA5String
    /// }
    ///
    /// -- Name of the Data Structure carrying client user credentials
    /// </remarks>
    [System.Serializable]
    [DataContract(Name = "UserCredentials", Namespace="App-TLC-FIQ-CommunicationPDU")]
    public class UserCredentials : Lanviria.Asn1.BaseType
    {
        /// <summary>
        /// Required, so a null value fails Validate and prints as a null marker in value notation.
        /// </summary>
        [DataMember (Name="username", IsRequired=true)]
        public string username { get; set; }

        /// <summary>
        /// Compared with String.Equals, which is ordinal and case-sensitive, so "Abc" and "abc"
        /// count as different values.
        /// </summary>
        [DataMember (Name="password", IsRequired=true)]
        public string password { get; set; }

        /// <summary>
        /// Equal only when the runtime types match exactly and both strings match; two nulls in the
        /// same field count as equal.
        /// </summary>
        public override bool Equals(object right)
        {
            if (right == null) return false;
            if (Object.ReferenceEquals(this, right)) return true;
            if (this.GetType() != right.GetType()) return false;

            UserCredentials rightAsUserCredentials = right as UserCredentials;

            if (this.username != null)
            {
                if (!this.username.Equals(rightAsUserCredentials.username)) return false;
            }
            else if (rightAsUserCredentials.username != null) return false;

            if (this.password != null)
            {
                if (!this.password.Equals(rightAsUserCredentials.password)) return false;
            }
            else if (rightAsUserCredentials.password != null) return false;

            return true;
        }

        /// <summary>
        /// XORs the type hash with the hash of each non-null string, so instances that Equals
        /// treats as equal hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int result = this.GetType().GetHashCode();

            if (this.username != null) result ^= this.username.GetHashCode();
            if (this.password != null) result ^= this.password.GetHashCode();
        
            return result;
        }

        public override string GetAsn1TypeName()
        {
            return "UserCredentials";
        }

        /// <summary>
        /// username is checked before password, so a null username throws before password is
        /// examined. The inner catch names the field and the outer catch names the type.
        /// </summary>
        public override void Validate()
        {
            try
            {
                //
                // Fields validation
                //
                try
                {
                    if (username == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(username, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception __e_)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "username", "string", "username", "IA5String");
                    throw;
                }
                try
                {
                    if (password == null)
                        throw new Lanviria.Asn1.Asn1InvalidDataException(Lanviria.Asn1.Internal.ExceptionDescriptor._null_component_element);
                    Lanviria.Asn1.Internal.Validator.ValidateKMCString(password, _InternalMetadata.CommonMetaData.S0);
                }
                catch (Exception __e_)
                {
                    Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "password", "string", "password", "IA5String");
                    throw;
                }
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "UserCredentials", null, "UserCredentials");
                throw;
            }
        }

        /// <summary>
        /// Both strings are assigned by reference. Because .NET strings are immutable, later
        /// assigning either field on one object does not affect the other.
        /// </summary>
        public override object Copy()
        {
            UserCredentials other = new UserCredentials();

            other.username = this.username;
            other.password = this.password;

            return other;
        }
        //
        // ASN.1 Value notation support
        //

        protected override void PrintAsn1ValueNotation(Lanviria.Asn1.Internal.ValueNotationHelper prt)
        {
            try
            {
                prt.BeginConstructedValue();
                prt.WriteLine();
                prt.Write("username ");
                if (username == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintString(username);
                // A comma line separates the two fields inside the constructed value.
                prt.WriteLine(",");
                prt.Write("password ");
                if (password == null)
                    prt.Write("<<<NULL>>>");
                else
                    prt.PrintString(password);
                prt.EndConstructedValue();
            }
#pragma warning disable 0168
            catch (Exception e)
            {
                // Resets the helper's indentation after a failure, then rethrows, so later
                // printing starts from a clean indent.
                prt.ResetIndent();
                throw;
            }
#pragma warning restore 0168
        }
        //
        // PER Codec support
        //

        protected override void EncodePer(Lanviria.Asn1.Internal.PerEncoder enc)
        {
            // Writes the two strings back to back, with no extension bit or presence bits. The
            // order must match DecodePer.
            try
            {
                // username
                {
                    try
                    {
                        enc.EncodeKMCString(username, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "username", "string", "username", "IA5String");
                        throw;
                    }
                }
                // password
                {
                    try
                    {
                        enc.EncodeKMCString(password, _InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "password", "string", "password", "IA5String");
                        throw;
                    }
                }
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "UserCredentials", null, "UserCredentials");
                throw;
            }
        }

        /// <summary>
        /// Each field is assigned as soon as it is decoded, so a failure on password leaves
        /// username already replaced by the newly decoded value.
        /// </summary>
        protected override void DecodePer(Lanviria.Asn1.Internal.PerDecoder dec)
        {
            try
            {
                // username
                {
                    try
                    {
                        username = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "username", "string", "username", "IA5String");
                        throw;
                    }
                }
                // password
                {
                    try
                    {
                        password = dec.DecodeKMCString(_InternalMetadata.CommonMetaData.S0);
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "password", "string", "password", "IA5String");
                        throw;
                    }
                }
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "UserCredentials", null, "UserCredentials");
                throw;
            }
        }
        //
        // XER Codec support
        //

        protected override void EncodeXer(Lanviria.Asn1.Internal.XerEncoder enc, bool encodeContentOnly)
        {
            try
            {
                // When encodeContentOnly is true, the UserCredentials wrapper tags are omitted and
                // only the username and password elements are written.
                if (!encodeContentOnly) enc.StartTag("UserCredentials");
                // username
                    {
                        try
                        {
                            enc.StartTag("username");
                            // XER writes the string through EncodeString without the S0 metadata
                            // that the PER path passes.
                            enc.EncodeString(username);
                            enc.EndTag("username");
                }
                        catch (Exception __e_)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "username", "string", "username", "IA5String");
                            throw;
                }
                    }
                // password
                    {
                        try
                        {
                            enc.StartTag("password");
                            enc.EncodeString(password);
                            enc.EndTag("password");
                }
                        catch (Exception __e_)
                        {
                            Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "password", "string", "password", "IA5String");
                            throw;
                }
                    }
                if (!encodeContentOnly) enc.EndTag("UserCredentials");
            }
            catch (Exception __e_)
            {
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "UserCredentials", null, "UserCredentials");
                throw;
            }
        }

        protected override void DecodeXer(Lanviria.Asn1.Internal.XerDecoder dec, bool decodeContentOnly)
        {
            try
            {
                // Expects username before password, because each StartTag names the element it
                // must find next.
                if (!decodeContentOnly) dec.StartTag("UserCredentials");
                // username
                dec.StartTag("username");
                {
                    try
                    {
                        username = dec.DecodeString();
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "username", "string", "username", "IA5String");
                        throw;
                    }
                }
                dec.EndTag("username");
                // password
                dec.StartTag("password");
                {
                    try
                    {
                        password = dec.DecodeString();
                    }
                    catch (Exception __e_)
                    {
                        Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "password", "string", "password", "IA5String");
                        throw;
                    }
                }
                dec.EndTag("password");
                // Any element after password raises an error that names its tag, instead of being
                // skipped.
                if (dec.HasMoreItems()) throw new Lanviria.Asn1.Asn1InvalidEncodingException(Lanviria.Asn1.Internal.ExceptionDescriptor._xml_unknown_field, ": '" + dec.StartTag() + "'");
                if (!decodeContentOnly) dec.EndTag("UserCredentials");
            }
            catch (Lanviria.Asn1.Asn1Exception __e_)
            {
                // Only Asn1Exception gets this type's context. Other exception types leave
                // DecodeXer without it.
                Lanviria.Asn1.Asn1Exception.AppendContext(__e_, "", "UserCredentials", null, "UserCredentials");
                throw;
            }
        }
    }
    
}
