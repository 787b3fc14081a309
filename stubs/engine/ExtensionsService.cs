// Stand-in for the engine process (see Program.cs): its rpc.Extensions, rpc.extensions.Extension and
// rpc.ExtensionAction services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using DotNetBrowser.Extensions.Internal;
using DotNetBrowser.Extensions.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Ui.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The extensions of each profile, installed from an unpacked folder with a <c>manifest.json</c>.
    /// An extension's id is made from its folder path, as for unpacked extensions; installing the same
    /// folder again updates it. Install and uninstall ask the library's handlers when they are set. A click on an
    /// action whose manifest names a popup opens it: the browser's handler gets a popup browser that loads the page.
    /// </summary>
    internal sealed class ExtensionsService
    {
        private const string Name = "rpc.Extensions";
        private const string ExtensionName = "rpc.extensions.Extension";
        private const string ActionName = "rpc.ExtensionAction";
        private const int IconSize = 16;
        private readonly Streams streams;
        private readonly Pages pages;
        private readonly ProfileRecords<Extension> extensions = new ProfileRecords<Extension>();

        public ExtensionsService(Dispatcher dispatcher, Pages pages)
        {
            streams = dispatcher.Streams;
            this.pages = pages;
            dispatcher.Command<ProfileId>(Name, "GetExtensions",
                id => new ExtensionList { Extension = { extensions.All(id).Select(extension => extension.Id) } });
            dispatcher.Command<InstallExtensionRequest>(Name, "Install", Install);
            dispatcher.Command<ExtensionId>(Name, "Uninstall", Uninstall);

            dispatcher.Command<ExtensionId>(ExtensionName, "GetName", id => new StringValue { Value = Find(id).Name });
            dispatcher.Command<ExtensionId>(ExtensionName, "HasAction",
                id => new BoolValue { Value = Find(id).Action != ExtensionActionType.Unspecified });

            dispatcher.Command<ExtensionActionId>(ActionName, "GetTooltip",
                id => new StringValue { Value = Find(id.ExtensionId).Title });
            // Every action gets the same 16 by 16 bitmap of zero bytes, whatever icon its manifest
            // names, where Chromium would draw the extension's own icon.
            dispatcher.Command<ExtensionActionId>(ActionName, "GetIcon", id => new Bitmap
            {
                Pixels = ByteString.CopyFrom(new byte[IconSize * IconSize * 4]),
                Size = new Size { Width = IconSize, Height = IconSize }
            });
            dispatcher.Command<ExtensionActionId>(ActionName, "GetType",
                id => new ExtensionActionTypeResponse { Type = Find(id.ExtensionId).Action });
            // Every action reports as enabled, in every browser, while Chromium lets an extension
            // turn its action off.
            dispatcher.Command<ExtensionActionId>(ActionName, "IsEnabled", id => new BoolValue { Value = true });
            dispatcher.Command<ExtensionActionId>(ActionName, "Click", Click);
        }

        private IMessage Install(InstallExtensionRequest request)
        {
            Extension extension;
            try
            {
                // The request's file is read as an unpacked folder holding manifest.json, while
                // the library's install is given a CRX package; nothing is unpacked and no package
                // signature is checked here.
                extension = Read(request.ProfileId, Path.GetFullPath(request.File));
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is JsonException ||
                                      e is KeyNotFoundException || e is InvalidOperationException ||
                                      e is ArgumentException)
            {
                return new InstallExtensionResponse { Error = "Cannot read the manifest: " + e.Message };
            }

            var ask = new InstallExtension.Types.Request
            {
                ExtensionId = extension.Id,
                ExtensionName = extension.Name,
                ExtensionVersion = extension.Version,
                ExtensionCrxFile = request.File,
                Permissions = { extension.Permissions },
                Host = { extension.Hosts }
            };
            InstallExtension answer = streams.Call(Name, "OnInstallExtension",
                new InstallExtension { Target = request.ProfileId, Request = ask });
            if (answer != null && answer.Response?.Install == null)
            {
                return new InstallExtensionResponse { Error = "The installation was cancelled" };
            }

            bool update = extensions.Remove(request.ProfileId, installed => installed.Id.Equals(extension.Id));
            extensions.Add(request.ProfileId, extension);
            if (update)
            {
                streams.Push(Name, "WhenExtensionUpdated", request.ProfileId, new ExtensionUpdated { ExtensionId = extension.Id });
            }
            else
            {
                streams.Push(Name, "WhenExtensionInstalled", request.ProfileId, new ExtensionInstalled { ExtensionId = extension.Id });
            }

            return new InstallExtensionResponse { ExtensionId = extension.Id };
        }

        private IMessage Uninstall(ExtensionId id)
        {
            if (extensions.Find(id.ProfileId, installed => installed.Id.Equals(id)) == null)
            {
                return new UninstallExtensionResponse { Error = "The extension is not installed" };
            }

            UninstallExtension answer = streams.Call(Name, "OnUninstallExtension", new UninstallExtension
            {
                Target = id.ProfileId,
                Request = new UninstallExtension.Types.Request { ExtensionId = id }
            });
            if (answer != null && answer.Response?.Uninstall == null)
            {
                return new UninstallExtensionResponse { Error = "The uninstallation was cancelled" };
            }

            extensions.Remove(id.ProfileId, installed => installed.Id.Equals(id));
            streams.Push(Name, "WhenExtensionUninstalled", id.ProfileId, new ExtensionUninstalled { ExtensionId = id });
            return new UninstallExtensionResponse { Success = new Empty() };
        }

        private IMessage Click(ExtensionActionId id)
        {
            Extension extension = Find(id.ExtensionId);
            // With no popup, a click does nothing more, while Chromium would pass the click on to
            // the extension itself.
            if (extension.Popup != null)
            {
                BrowserState popup = pages.Create(id.ExtensionId.ProfileId);
                OpenExtensionActionPopup answer = streams.Call("rpc.Browser", "OnOpenExtensionActionPopup", new OpenExtensionActionPopup
                {
                    Target = id.BrowserId,
                    Request = new OpenExtensionActionPopup.Types.Request { PopupBrowserId = popup.Id, ExtensionId = id.ExtensionId }
                });
                if (answer != null)
                {
                    pages.Load(popup, new Uri(extension.Popup).AbsoluteUri);
                }
            }

            return new Empty();
        }

        /// <summary>
        /// An unknown id fails the call.
        /// </summary>
        private Extension Find(ExtensionId id)
        {
            return extensions.Find(id.ProfileId, extension => extension.Id.Equals(id)) ??
                   throw new InvalidOperationException("No extension " + id.Value);
        }

        /// <summary>
        /// Reads the manifest of an unpacked extension: name, version, permissions, host permissions
        /// and the kind, title and popup page of its toolbar action.
        /// </summary>
        private static Extension Read(ProfileId profile, string folder)
        {
            using JsonDocument manifest = JsonDocument.Parse(File.ReadAllText(Path.Combine(folder, "manifest.json")));
            JsonElement root = manifest.RootElement;
            var extension = new Extension(new ExtensionId { ProfileId = profile, Value = IdOf(folder) },
                root.GetProperty("name").GetString(), root.GetProperty("version").GetString());
            if (root.TryGetProperty("permissions", out JsonElement permissions))
            {
                extension.Permissions = permissions.EnumerateArray().Select(permission => PermissionOf(permission.GetString())).ToArray();
            }

            if (root.TryGetProperty("host_permissions", out JsonElement hosts))
            {
                extension.Hosts = hosts.EnumerateArray().Select(host => host.GetString()).ToArray();
            }

            foreach ((string key, ExtensionActionType type) in new[]
                     {
                         ("action", ExtensionActionType.Action), ("browser_action", ExtensionActionType.Browser),
                         ("page_action", ExtensionActionType.Page)
                     })
            {
                if (root.TryGetProperty(key, out JsonElement action))
                {
                    extension.Action = type;
                    extension.Title = action.TryGetProperty("default_title", out JsonElement title)
                        ? title.GetString()
                        : extension.Name;
                    extension.Popup = action.TryGetProperty("default_popup", out JsonElement popup)
                        ? Path.Combine(folder, popup.GetString())
                        : null;
                }
            }

            return extension;
        }

        /// <summary>
        /// 32 letters a..p from the hash of the folder path.
        /// </summary>
        private static string IdOf(string folder)
        {
            byte[] hash = SHA256.HashData(Encoding.UTF8.GetBytes(folder));
            return new string(hash.Take(16).SelectMany(b => new[] { (char) ('a' + (b >> 4)), (char) ('a' + (b & 15)) })
                .ToArray());
        }

        /// <summary>
        /// A manifest permission such as <c>activeTab</c> as the enum member <c>ActiveTab</c>.
        /// </summary>
        private static ExtensionPermission PermissionOf(string name)
        {
            return System.Enum.TryParse(char.ToUpperInvariant(name[0]) + name.Substring(1), out ExtensionPermission permission)
                ? permission
                : ExtensionPermission.Unknown;
        }

        private sealed class Extension
        {
            public Extension(ExtensionId id, string name, string version)
            {
                Id = id;
                Name = name;
                Version = version;
            }

            public ExtensionId Id { get; }

            public string Name { get; }

            public string Version { get; }

            public ExtensionPermission[] Permissions { get; set; } = Array.Empty<ExtensionPermission>();

            public string[] Hosts { get; set; } = Array.Empty<string>();

            public ExtensionActionType Action { get; set; }

            public string Title { get; set; } = string.Empty;

            /// <summary>
            /// The path of the action's popup page (null: none).
            /// </summary>
            public string Popup { get; set; }
        }
    }
}
