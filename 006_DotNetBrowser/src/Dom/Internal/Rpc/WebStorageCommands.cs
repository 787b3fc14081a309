namespace DotNetBrowser.Dom.Internal.Rpc {

    using pbr = global::Google.Protobuf.Reflection;

    /// <summary>
    /// IPC service for the web storage.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IWebStorageCommands : DotNetBrowser.Internals.Ipc.IRpcService {

      /// <summary>
      /// Returns the number of items stored in the storage.
      /// </summary>
      System.Threading.Tasks.Task<GetLengthResponse> GetLength(GetLengthRequest request);

      /// <summary>
      /// Returns the key at the specified index in the storage.
      /// </summary>
      System.Threading.Tasks.Task<GetKeyResponse> GetKey(GetKeyRequest request);

      /// <summary>
      /// Returns the value stored under the specified key.
      /// </summary>
      System.Threading.Tasks.Task<GetItemResponse> GetItem(GetItemRequest request);

      /// <summary>
      /// Stores the value under the specified key.
      /// </summary>
      System.Threading.Tasks.Task<SetItemResponse> SetItem(SetItemRequest request);

      /// <summary>
      /// Removes the item stored under the specified key.
      /// </summary>
      System.Threading.Tasks.Task<RemoveItemResponse> RemoveItem(RemoveItemRequest request);

      /// <summary>
      /// Removes all items from the storage.
      /// </summary>
      System.Threading.Tasks.Task<ClearStorageResponse> Clear(ClearStorageRequest request);
    }

    /// <summary>
    /// Represents a type of the web storage.
    /// </summary>
    internal enum StorageType {
      /// <summary>
      /// Session storage. It is the zero value, so a request whose storage type is left unset is
      /// read as session storage, never as local storage.
      /// </summary>
      [pbr::OriginalName("SESSION")] Session = 0,
      /// <summary>
      /// Local storage. Callers have to set this value explicitly, because an unset field falls
      /// back to session storage.
      /// </summary>
      [pbr::OriginalName("LOCAL")] Local = 1,
    }
}
