/*
 * Lists the results a security check can report, as a data contract. DataContractSerializer reads
 * and writes each member by its EnumMember string, so the hyphenated wire names such as
 * "false-signature" stay fixed even though the C# identifiers use underscores. Formatters that
 * honor [Serializable] carry the integer instead, so both the strings and the numbers 0 to 13 must
 * stay stable for data that is stored or exchanged.
 */
using System;
using System.Runtime.Serialization;

namespace ITS_Application.App_Rsu_CommunicationPDU
{
    [Serializable]
    [DataContract(Namespace = "App-Rsu-CommunicationPDU", Name = "SecurityReport")]
    public enum SecurityReport : int
    {
        /// <summary>
        /// success is 0, so default(SecurityReport) and any field that was never set read as
        /// success.
        /// </summary>
        [EnumMember(Value = "success")]
        success = 0,
        [EnumMember(Value = "false-signature")]
        false_signature = 1,
        [EnumMember(Value = "invalid-certificate")]
        invalid_certificate = 2,
        [EnumMember(Value = "revoked-certificate")]
        revoked_certificate = 3,
        [EnumMember(Value = "inconsistent-chain")]
        inconsistent_chain = 4,
        [EnumMember(Value = "invalid-timestamp")]
        invalid_timestamp = 5,
        [EnumMember(Value = "duplicate-message")]
        duplicate_message = 6,
        [EnumMember(Value = "invalid-mobility-data")]
        invalid_mobility_data = 7,
        [EnumMember(Value = "unsigned-message")]
        unsigned_message = 8,
        [EnumMember(Value = "signer-certificate-not-found")]
        signer_certificate_not_found = 9,
        [EnumMember(Value = "unsupported-signer-identifier-type")]
        unsupported_signer_identifier_type = 10,
        [EnumMember(Value = "incompatible-protocol")]
        incompatible_protocol = 11,
        [EnumMember(Value = "unencrypted-message")]
        unencrypted_message = 12,
        [EnumMember(Value = "decryption-error")]
        decryption_error = 13,
    }
}
