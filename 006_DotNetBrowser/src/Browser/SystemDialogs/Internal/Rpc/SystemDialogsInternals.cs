/*
 * Declares the RPC contract for system dialogs: message, open and save dialogs are each requested
 * with an options message and answered asynchronously with a matching result message. Also maps
 * message-dialog button types to their protobuf names.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using ProtoBuf;

namespace DotNetBrowser.Browser.SystemDialogs.Internal.Rpc
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protogen", "3.5.0.6425")]
    internal interface ISystemDialogsCommands : IRpcService
    {

        Task<MessageDialogResult> ShowMessageDialog(MessageDialogOptions request);

        Task<OpenDialogResult> ShowOpenDialog(OpenDialogOptions request);

        Task<SaveDialogResult> ShowSaveDialog(SaveDialogOptions request);
    }

    /// <summary>
    /// Serialized by number. 0 is the unspecified value an absent field decodes to, distinct from
    /// the explicit None button type.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    internal enum MessageDialogButtonType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"MESSAGE_DIALOG_BUTTON_TYPE_UNSPECIFIED")]
        MessageDialogButtonTypeUnspecified = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"MESSAGE_DIALOG_BUTTON_TYPE_NONE")]
        MessageDialogButtonTypeNone = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"MESSAGE_DIALOG_BUTTON_TYPE_DEFAULT")]
        MessageDialogButtonTypeDefault = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"MESSAGE_DIALOG_BUTTON_TYPE_CANCEL")]
        MessageDialogButtonTypeCancel = 3,
    }
}
