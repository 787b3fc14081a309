/*
 * Single-byte ASN.1 tag values, including two context-specific tags, for certificate data.
 */
namespace DotNetBrowser.Net.Certificates.Cryptography
{
	internal enum Asn1Tag : byte
	{
		Integer = 2,
		OctetString = 4,
		Null = 5,
		ObjectIdentifier = 6,
		Sequence = 48,
		Context0 = 160, // [0]
		Context1 = 161, // [1]
	}
}
