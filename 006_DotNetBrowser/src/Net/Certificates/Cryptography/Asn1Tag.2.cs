/*
 * Names ASN.1 DER tag bytes, including constructed SEQUENCE and context-specific tags [0] and [1].
 */
namespace DotNetBrowser.Net.Certificates.Cryptography
{
    internal enum Asn1Tag : byte
    {
        Integer = 0x02,
        OctetString = 0x04,
        Null = 0x05,
        ObjectIdentifier = 0x06,
        Sequence = 0x30,
        Context0 = 0xA0,
        Context1 = 0xA1
    }
}
