/*
 * Lets a message report, by field number, whether that field holds sensitive data.
 */
#pragma warning disable 0414, 1591
using Google.Protobuf;
using Google.Protobuf.Collections;
using DotNetBrowser.Internal.Shared;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Logging {
	internal interface ISensitiveFieldsMessage {
		bool IsSensitiveField(int fieldNumber);
	}
}
