// Writes the RPC service stubs of 006_DotNetBrowser (I<S>Commands, <S>Commands, I<S>Callbacks, <S>Callbacks) in the
// template of the first commit's protoc-gen-dotnetbrowser 4.5.1 output, from the services in 006_DotNetBrowser/protos.
// It writes only the artefacts that no source file declares in the schema's namespace (files the core project lists
// as "other copy" or "other version" do not count) and never touches an existing file.
//
// Run from the repository root:  dotnet run --project 006_DotNetBrowser/tools/StubGenerator
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace StubGenerator
{
    /// <summary>
    /// Main compiles the proto schemas into descriptors and indexes every message by its proto full
    /// name. Then, for each service in a file under rpc/, it writes the four stub files that no
    /// scanned source already declares. Emitted text uses LF line endings and fully qualified type
    /// names, so the stubs need no using directives.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Paths are relative, so the working directory must be the repository root; Main checks
        /// this through the protos folder.
        /// </summary>
        private const string Core = "006_DotNetBrowser";
        /// <summary>
        /// These prefixes are pasted into emitted code with global:: so that names resolve the same
        /// whatever namespace the stub lands in.
        /// </summary>
        private const string Ipc = "global::DotNetBrowser.Internals.Ipc";
        private const string Streams = "global::DotNetBrowser.Internals.Ipc.Streams";
        private const string Attribute = "[global::System.CodeDom.Compiler.GeneratedCode(\"protoc-gen-dotnetbrowser\", \"4.5.1.8962\")]";
        /// <summary>
        /// Proto full name, with its leading dot, of the request type that marks a streaming method
        /// as an event rather than a callback.
        /// </summary>
        private const string EventSubscription = ".rpc.EventSubscription";

        // C# type of every message, by proto full name (".pkg.Outer.Inner").
        private static readonly Dictionary<string, string> ClrTypes = new();
        /// <summary>
        /// Descriptor of every message under the same key as ClrTypes; Service needs it to find
        /// field 1 of a callback message.
        /// </summary>
        private static readonly Dictionary<string, DescriptorProto> Messages = new();

        /// <summary>
        /// Returns 1 when started outside the repository root and 0 after writing; a protoc failure
        /// surfaces as an exception instead.
        /// </summary>
        private static int Main()
        {
            var protoRoot = Path.Combine(Core, "protos");
            if (!Directory.Exists(protoRoot))
            {
                Console.Error.WriteLine("Run from the repository root.");
                return 1;
            }

            var files = ReadDescriptors(protoRoot);
            foreach (var file in files)
            {
                foreach (var message in file.MessageType)
                {
                    // Top-level messages start from the scope "." + package, e.g. package rpc and
                    // message Foo give .rpc.Foo. Imported files are indexed too, which is how
                    // google.protobuf.Empty resolves to
                    // global::Google.Protobuf.WellKnownTypes.Empty through its csharp_namespace
                    // option.
                    AddMessage(message, "." + file.Package, "global::" + Namespace(file) + ".");
                }
            }

            // Computed once before writing, so a file written in this run does not count as
            // declared for later checks.
            var declared = DeclaredTypes();
            var reflectionFolders = ReflectionFolders();
            var written = 0;
            // Descriptor names are relative to the first -I root with forward slashes (see
            // ReadDescriptors). This filter keeps the schema's own rpc folder and drops imported
            // files such as google/protobuf/empty.proto.
            foreach (var file in files.Where(f => f.Name.StartsWith("rpc/")))
            {
                var ns = Namespace(file);
                // Stubs go beside the file's Reflection class when one is found, e.g.
                // rpc/browser_zoom.proto looks up <ns>.BrowserZoomReflection. Otherwise the
                // namespace, minus its leading root segment, becomes a folder, so
                // DotNetBrowser.Zoom.Internal.Rpc maps to src/Zoom/Internal/Rpc.
                var folder = reflectionFolders.TryGetValue(ns + "." + Umbrella(file.Name) + "Reflection", out var f)
                    ? f : Path.Combine(Core, "src", ns.Substring("DotNetBrowser.".Length).Replace('.', '/'));
                foreach (var service in file.Service)
                {
                    var s = new Service(file, service);
                    // Bodies are delegates, so a stub's text is built only when that artefact is
                    // actually written.
                    var artefacts = new (string Name, Func<string> Body)[]
                    {
                        ("I" + s.Name + "Commands", s.CommandsInterface),
                        (s.Name + "Commands", s.CommandsClass),
                        ("I" + s.Name + "Callbacks", s.CallbacksInterface),
                        (s.Name + "Callbacks", s.CallbacksClass),
                    };
                    foreach (var (name, body) in artefacts)
                    {
                        // A type of this name declared anywhere in the scanned sources under this
                        // namespace suppresses the artefact, even if it sits in another folder.
                        if (declared.Contains(ns + "." + name))
                        {
                            continue;
                        }
                        var path = Path.Combine(folder, name + ".cs");
                        // An undeclared type can still have a file of that name, such as one the
                        // project leaves out of the build; the new stub then goes to Name.g.cs
                        // instead of overwriting Name.cs.
                        if (File.Exists(path))
                        {
                            path = Path.Combine(folder, name + ".g.cs");
                        }
                        // The fallback folder may not exist yet; CreateDirectory does nothing when
                        // it does.
                        Directory.CreateDirectory(folder);
                        File.WriteAllText(path, Wrap(ns, body()));
                        Console.WriteLine(path);
                        written++;
                    }
                }
            }
            Console.WriteLine($"{written} files written");
            return 0;
        }

        /// <summary>
        /// Runs the protoc of Grpc.Tools over every .proto file and reads the descriptor set it writes.
        /// </summary>
        private static List<FileDescriptorProto> ReadDescriptors(string protoRoot)
        {
            // Reads an AssemblyMetadata attribute of this assembly by key; First throws if the key
            // is missing, so both keys used below are required.
            string Metadata(string key) => typeof(Program).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
                                                          .First(a => a.Key == key).Value;

            // GetTempFileName creates an empty file, which protoc overwrites with the serialized
            // descriptor set.
            var output = Path.GetTempFileName();
            var protoc = Path.Combine(Metadata("ProtocFolder"), OperatingSystem.IsWindows() ? "protoc.exe" : "protoc");
            // Only stderr is redirected, so protoc's stdout still reaches the console.
            var start = new ProcessStartInfo(protoc) { RedirectStandardError = true };
            start.ArgumentList.Add("-I" + protoRoot);
            // The second include root serves imports that are not found under protoRoot.
            start.ArgumentList.Add("-I" + Metadata("ProtocInclude"));
            // Without this flag the set holds only the listed files, and the messages they import
            // would be missing from ClrTypes.
            start.ArgumentList.Add("--include_imports");
            start.ArgumentList.Add("--descriptor_set_out=" + output);
            // The ordinal sort keeps the command line the same on every machine and file system.
            foreach (var proto in Directory.GetFiles(protoRoot, "*.proto", SearchOption.AllDirectories).OrderBy(p => p, StringComparer.Ordinal))
            {
                // Files are passed relative to the -I root with forward slashes, so each
                // descriptor's Name reads like rpc/zoom.proto, which is the form the filter in
                // Main tests.
                start.ArgumentList.Add(Path.GetRelativePath(protoRoot, proto).Replace('\\', '/'));
            }
            using (var process = Process.Start(start))
            {
                // Reading stderr to the end before WaitForExit avoids a hang when protoc writes
                // more than the pipe buffer holds.
                var errors = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException("protoc failed: " + errors);
                }
            }
            var set = FileDescriptorSet.Parser.ParseFrom(File.ReadAllBytes(output));
            File.Delete(output);
            return set.File.ToList();
        }

        private static void AddMessage(DescriptorProto message, string scope, string clrScope)
        {
            // The trailing dot is trimmed before joining, so a file with no package (scope ".")
            // gives .Foo, the same form a method's InputType uses for such a message.
            var fullName = scope.TrimEnd('.') + "." + message.Name;
            ClrTypes[fullName] = clrScope + message.Name;
            Messages[fullName] = message;
            foreach (var nested in message.NestedType)
            {
                // Nested messages live in a Types class of their parent in the C# code, e.g.
                // .rpc.Foo.Bar maps to global::Ns.Foo.Types.Bar.
                AddMessage(nested, fullName, clrScope + message.Name + ".Types.");
            }
        }

        private static string Namespace(FileDescriptorProto file)
        {
            // Options may be absent, hence the null-conditional; a csharp_namespace option wins
            // over the package.
            if (file.Options?.HasCsharpNamespace == true)
            {
                return file.Options.CsharpNamespace;
            }
            // Otherwise each dot-separated package part is Pascal-cased, e.g. package rpc.zoom_api
            // gives Rpc.ZoomApi.
            return string.Join(".", file.Package.Split('.').Select(Pascal));
        }

        private static string Umbrella(string fileName) => Pascal(Path.GetFileNameWithoutExtension(fileName));

        /// <summary>
        /// Splits on underscores, drops empty parts and upper-cases only each part's first letter,
        /// leaving the rest untouched: browser_zoom gives BrowserZoom, __x gives X, and an empty
        /// name gives an empty string.
        /// </summary>
        private static string Pascal(string name) =>
            string.Concat(name.Split('_', StringSplitOptions.RemoveEmptyEntries).Select(p => char.ToUpperInvariant(p[0]) + p.Substring(1)));

        /// <summary>
        /// Namespace-qualified names of the classes and interfaces the sources declare, leaving out the files that the
        /// core project keeps out of the build for good.
        /// </summary>
        private static HashSet<string> DeclaredTypes()
        {
            // Holds full paths, so excluded files compare equal to the scanned paths after
            // GetFullPath. A wildcard in a Remove attribute is kept literally and matches no
            // scanned file.
            var leftOut = new HashSet<string>(StringComparer.Ordinal);
            string group = null;
            foreach (var line in File.ReadLines(Path.Combine(Core, "DotNetBrowser.csproj")))
            {
                // A group's heading is a comment beside its ItemGroup; the comments inside a group explain lines.
                var comment = Regex.Match(line, @"^  <!--\s*(.*?)\s*-->");
                // Only a comment indented by exactly two spaces counts as a heading, and it stays
                // current until the next such comment.
                if (comment.Success)
                {
                    group = comment.Groups[1].Value;
                    continue;
                }
                var remove = Regex.Match(line, "<Compile Remove=\"([^\"]+)\"");
                // Remove entries outside the groups with the prefixes tested here are ignored, so
                // types in files removed for other reasons still count as declared.
                if (remove.Success && group != null && (group.StartsWith("other copy") || group.StartsWith("other version")))
                {
                    // Remove paths are relative to the project folder, so they are combined with
                    // Core before GetFullPath.
                    leftOut.Add(Path.GetFullPath(Path.Combine(Core, remove.Groups[1].Value)));
                }
            }

            var declared = new HashSet<string>(StringComparer.Ordinal);
            // Both source roots are scanned, so a type declared in either one suppresses its stub.
            foreach (var root in new[] { Path.Combine(Core, "src"), Path.Combine("004_DotNetBrowser", "src") })
            {
                foreach (var path in Directory.GetFiles(root, "*.cs", SearchOption.AllDirectories))
                {
                    if (leftOut.Contains(Path.GetFullPath(path)))
                    {
                        continue;
                    }
                    // Each declaration is keyed as namespace.Name; a type with no namespace gives
                    // a key that starts with a dot.
                    foreach (var (ns, name) in Declarations(File.ReadAllText(path)))
                    {
                        declared.Add(ns + "." + name);
                    }
                }
            }
            return declared;
        }

        private static IEnumerable<(string Namespace, string Name)> Declarations(string source)
        {
            // Line comments are dropped first so that commented-out declarations are not counted.
            var text = Regex.Replace(source, @"//[^\n]*", "");
            // Multiline anchors catch both block and file-scoped namespace lines, with or without
            // indentation.
            var namespaces = Regex.Matches(text, @"^\s*namespace\s+([\w.]+)", RegexOptions.Multiline);
            // The lookbehind skips a keyword that follows a colon or comma. Without it, a
            // constraint such as "where T : class" followed by a line starting "where U" would
            // record "where" as a type.
            foreach (Match type in Regex.Matches(text, @"(?<![:,]\s*)\b(?:class|interface|enum|struct)\s+(\w+)"))
            {
                // A type takes the nearest namespace declaration above it, or an empty namespace
                // when none precedes it.
                var ns = namespaces.Where(n => n.Index < type.Index).Select(n => n.Groups[1].Value).LastOrDefault() ?? "";
                yield return (ns, type.Groups[1].Value);
            }
        }

        /// <summary>
        /// Folder of each Reflection class, by its full name; the stubs of a .proto file go beside it.
        /// </summary>
        private static Dictionary<string, string> ReflectionFolders()
        {
            var folders = new Dictionary<string, string>(StringComparer.Ordinal);
            // Shorter paths are visited first and TryAdd keeps the first entry, so when two files
            // declare the same Reflection class, the shorter path wins.
            foreach (var path in Directory.GetFiles(Path.Combine(Core, "src"), "*Reflection*.cs", SearchOption.AllDirectories).OrderBy(p => p.Length))
            {
                foreach (var (ns, name) in Declarations(File.ReadAllText(path)).Where(d => d.Name.EndsWith("Reflection")))
                {
                    folders.TryAdd(ns + "." + name, Path.GetDirectoryName(path));
                }
            }
            return folders;
        }

        private static string Wrap(string ns, string body)
        {
            var text = new StringBuilder();
            text.Append("#pragma warning disable 1591, 0612, 3021\n");
            text.Append("#region Designer generated code\n\n");
            text.Append("namespace ").Append(ns).Append(" {\n\n");
            text.Append(body);
            text.Append("\n}\n\n#endregion Designer generated code\n");
            return text.ToString();
        }

        /// <summary>
        /// Target and Message stay null except for callbacks. For a callback, Request and Response
        /// name the nested types of its message, not the method's declared types.
        /// </summary>
        private sealed class Method
        {
            public string Name;
            public string Request;
            public string Response;
            public string Target;
            public string Message;
        }

        /// <summary>
        /// One service: its unary commands, its events (WhenE(stream EventSubscription) returns (stream E)) and its
        /// callbacks (OnC(stream C) returns (stream C), C with a target id and nested Request/Response).
        /// </summary>
        private sealed class Service
        {
            private readonly string ns;
            private readonly string fullName;
            private readonly List<Method> commands = new();
            private readonly List<Method> events = new();
            private readonly List<Method> callbacks = new();

            public string Name { get; }

            public Service(FileDescriptorProto file, ServiceDescriptorProto service)
            {
                ns = "global::" + Namespace(file);
                Name = service.Name;
                // Becomes the ServiceName constant, e.g. package rpc and service Zoom give
                // rpc.Zoom, as in ZoomCommands. Without a package it is just the service name.
                fullName = (file.Package.Length > 0 ? file.Package + "." : "") + service.Name;
                foreach (var method in service.Method)
                {
                    // ClrTypes throws KeyNotFoundException for a type missing from the descriptor
                    // set, which ends the run before any stub of this service is written.
                    var m = new Method { Name = method.Name, Request = ClrTypes[method.InputType], Response = ClrTypes[method.OutputType] };
                    // Unary methods become commands. A streaming method taking EventSubscription
                    // is an event, whichever direction it streams. Every other streaming method is
                    // taken as a callback.
                    if (!method.ClientStreaming && !method.ServerStreaming)
                    {
                        commands.Add(m);
                    }
                    else if (method.InputType == EventSubscription)
                    {
                        events.Add(m);
                    }
                    else
                    {
                        m.Message = ClrTypes[method.InputType];
                        // Field number 1 of the callback message must appear exactly once, since
                        // Single throws otherwise. Its type, looked up like the others, is the
                        // target id type.
                        m.Target = ClrTypes[Messages[method.InputType].Field.Single(f => f.Number == 1).TypeName];
                        // The declared output type is replaced: the handler works on the message's
                        // nested Request and Response types.
                        m.Request = m.Message + ".Types.Request";
                        m.Response = m.Message + ".Types.Response";
                        callbacks.Add(m);
                    }
                }
            }

            /// <summary>
            /// Fully qualified interface names of this service, used in class headers and in Bind's
            /// parameter.
            /// </summary>
            private string Commands => ns + ".I" + Name + "Commands";
            private string Callbacks => ns + ".I" + Name + "Callbacks";

            /// <summary>
            /// Backing field name: WhenZoomLevelChanged becomes _whenZoomLevelChanged.
            /// </summary>
            private static string Field(Method m) => "_" + char.ToLowerInvariant(m.Name[0]) + m.Name.Substring(1);
            /// <summary>
            /// Parameter name taken from the type's last segment in lower case:
            /// global::DotNetBrowser.Internal.Rpc.BrowserId becomes browserid, and a nested
            /// ...Types.Request becomes request.
            /// </summary>
            private static string Parameter(string type) => type.Substring(type.LastIndexOf('.') + 1).ToLowerInvariant();
            private static string CallbackArgs(Method m) => m.Target + ", " + m.Request + ", " + m.Response;

            /// <summary>
            /// Members come in this order: commands, then events, then callbacks. A service with
            /// only unary methods gets one Task method each and no properties.
            /// </summary>
            public string CommandsInterface()
            {
                var text = new StringBuilder();
                text.Append("  ").Append(Attribute).Append('\n');
                text.Append("  internal interface I").Append(Name).Append("Commands : ").Append(Ipc).Append(".IRpcService {\n");
                foreach (var m in commands)
                {
                    // The interface always names the parameter request, while CommandsClass names
                    // it after the type. Both still match, because C# ignores parameter names when
                    // pairing an implementation with an interface member.
                    text.Append($"    global::System.Threading.Tasks.Task<{m.Response}> {m.Name}({m.Request} request);\n");
                }
                foreach (var m in events)
                {
                    text.Append($"    {Streams}.IRpcEvent<{m.Response}> {m.Name} {{ get; }}\n");
                }
                foreach (var m in callbacks)
                {
                    text.Append($"    {Streams}.IRpcCallback<{CallbackArgs(m)}> {m.Name} {{ get; }}\n");
                }
                text.Append("  }\n");
                return text.ToString();
            }

            /// <summary>
            /// An event becomes a void method taking the event message, and a callback becomes a
            /// method returning the nested Response. A service with neither, such as Zoom, yields
            /// an empty interface.
            /// </summary>
            public string CallbacksInterface()
            {
                var text = new StringBuilder();
                text.Append("  ").Append(Attribute).Append('\n');
                text.Append("  internal interface I").Append(Name).Append("Callbacks {\n");
                foreach (var m in events)
                {
                    text.Append($"    void {m.Name}({m.Response} request);\n");
                }
                foreach (var m in callbacks)
                {
                    text.Append($"    {m.Response} {m.Name}({m.Request} request);\n");
                }
                text.Append("  }\n");
                return text.ToString();
            }

            public string CallbacksClass()
            {
                var text = new StringBuilder();
                text.Append("  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]\n");
                text.Append("  ").Append(Attribute).Append('\n');
                text.Append($"  internal class {Name}Callbacks : {Callbacks}, {Ipc}.IRpcCallbacksStub<{Commands}, {Callbacks}>, {Ipc}.IRpcCallbacks<{Callbacks}> {{\n");
                text.Append($"    public {Callbacks} Implementation {{ get; set; }}\n\n");
                // Bind assigns this object's methods as handlers of every event and callback
                // property of the commands object; in the emitted commands class, reading such a
                // property creates its stub on first access.
                text.Append($"    public void Bind({Commands} commands) {{\n");
                foreach (var m in events.Concat(callbacks))
                {
                    text.Append($"      commands.{m.Name}.Handler = {m.Name};\n");
                }
                text.Append("    }\n");
                foreach (var m in events)
                {
                    text.Append($"\n    public void {m.Name}({m.Response} request) {{\n");
                    // With no Implementation set, the event is dropped.
                    text.Append($"      Implementation?.{m.Name}(request);\n");
                    text.Append("    }\n");
                }
                foreach (var m in callbacks)
                {
                    text.Append($"\n    public {m.Response} {m.Name}({m.Request} request) {{\n");
                    // A callback answers null when no Implementation is set.
                    text.Append($"      return Implementation?.{m.Name}(request) ?? null;\n");
                    text.Append("    }\n");
                }
                text.Append("  }\n");
                return text.ToString();
            }

            public string CommandsClass()
            {
                var text = new StringBuilder();
                text.Append("  /// <summary>Interface exposed by the server.</summary>\n");
                text.Append("  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]\n");
                text.Append("  ").Append(Attribute).Append('\n');
                text.Append($"  internal class {Name}Commands : {Commands}, {Ipc}.IRpcService, {Ipc}.IRpcCommandsStub, global::System.IDisposable {{\n");
                text.Append(
$@"    /// <summary>
    /// The service registration name to be used to register the service to the common service registry.
    /// </summary>
    public const string ServiceName = ""{fullName}"";

    private readonly bool dispose;
    private readonly {Ipc}.IRpcCommandsStub dispatch;

    /// <summary>
    /// Gets the name of the service.
    /// </summary>
    string {Ipc}.IRpcService.Name => ServiceName;

    public global::Google.Protobuf.IMessage DefaultTargetId {{ get; }}

");
                foreach (var m in events)
                {
                    text.Append($"    protected {Streams}.RpcEvent<{m.Response}> {Field(m)};\n");
                }
                foreach (var m in callbacks)
                {
                    text.Append($"    protected {Streams}.RpcCallback<{CallbackArgs(m)}> {Field(m)};\n");
                }
                // The blank line after the fields is added only when fields exist, so a class with
                // only commands has none, as in ZoomCommands.
                if (events.Count + callbacks.Count > 0)
                {
                    text.Append('\n');
                }
                // ConnectionConstructors returns its text indented by four spaces and ending in
                // one newline. The template's own line break after it then leaves a blank line
                // before the next summary.
                text.Append(
$@"    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name=""dispatch"">Object responsible for remote call dispatch</param>
    public {Name}Commands({Ipc}.IRpcCommandsStub dispatch)
      : this(dispatch, true)
    {{
    }}

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name=""dispatch"">Object responsible for remote call dispatch</param>
    /// <param name=""dispose"">Dispose passed dispatch if object disposed</param>
    public {Name}Commands({Ipc}.IRpcCommandsStub dispatch, bool dispose)
    {{
      if (dispatch is null)
        throw new global::System.ArgumentNullException(nameof(dispatch));

      this.dispatch = dispatch;
      this.dispose = dispose && dispatch != null;
    }}

{ConnectionConstructors(Name + "Commands", "    ")}
    /// <summary>
    /// This method should be used only in subclasses that have referenced interface methods.
    /// </summary>
    /// <typeparam name=""TMessage"">Expected return type</typeparam>
    /// <param name=""method"">Target method</param>
    /// <param name=""request"">Serialized arguments</param>
    global::System.Threading.Tasks.Task<TMessage> {Ipc}.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request)
      => dispatch.CallMethod<TMessage>(serviceName, method, request);

    /// <summary>
    /// This method should be used only in subclasses that have referenced interface methods.
    /// </summary>
    public {Streams}.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId)
        where TMessage : class, global::Google.Protobuf.IMessage, global::Google.Protobuf.IMessage<TMessage>, new()
      => dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);

    /// <summary>
    /// This method should be used only in subclasses that have referenced interface methods.
    /// </summary>
    public {Streams}.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, global::Google.Protobuf.MessageParser callbackMessageParser)
        where TId : class, global::Google.Protobuf.IMessage
        where TReq : class, global::Google.Protobuf.IMessage, new()
        where TResp : class, global::Google.Protobuf.IMessage, new()
      => dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);

");
                foreach (var m in commands)
                {
                    // E.g. a command In taking BrowserId yields In(... BrowserId browserid) =>
                    // dispatch.CallMethod<...Empty>(ServiceName, "In", browserid).
                    var parameter = Parameter(m.Request);
                    text.Append($"    public virtual global::System.Threading.Tasks.Task<{m.Response}> {m.Name}({m.Request} {parameter})\n");
                    text.Append($"        => dispatch.CallMethod<{m.Response}>(ServiceName, \"{m.Name}\", {parameter});\n");
                }
                foreach (var m in events)
                {
                    // An event stub is created on first read and cached in its field.
                    // DefaultTargetId is its default subscription id, so a class built from a bare
                    // dispatch passes null.
                    text.Append($"    public virtual {Streams}.IRpcEvent<{m.Response}> {m.Name} => {Field(m)} ?? ({Field(m)} = CreateEventStub<{m.Response}>(ServiceName, \"{m.Name}\", DefaultTargetId));\n");
                }
                foreach (var m in callbacks)
                {
                    // A callback stub gets TargetId only when DefaultTargetId is an instance of
                    // the target type; otherwise its TargetId is left as the stub was created.
                    text.Append(
$@"    public virtual {Streams}.IRpcCallback<{CallbackArgs(m)}> {m.Name}
    {{
      get
      {{
        if ({Field(m)} == null)
        {{
          {Field(m)} = CreateCallbackStub<{CallbackArgs(m)}>(ServiceName, ""{m.Name}"", {m.Message}.Parser);
          if (DefaultTargetId is {m.Target})
          {{
            {Field(m)}.TargetId = ({m.Target}) DefaultTargetId;
          }}
        }}
        return {Field(m)};
      }}
    }}
");
                }
                text.Append("\n    public void Dispose()\n    {\n      if (dispose)\n      {\n");
                // Each cached stub is disposed and cleared before the dispatch, and only when this
                // object owns the dispatch; stubs never read were never created and are skipped by
                // the ?. operator.
                foreach (var m in events.Concat(callbacks))
                {
                    text.Append($"        {Field(m)}?.Dispose();\n");
                    text.Append($"        {Field(m)} = null;\n");
                }
                text.Append("        dispatch.Dispose();\n      }\n    }\n  }\n");
                return text.ToString();
            }
        }

        /// <summary>
        /// The constructors callers use: commands over a connection, aimed at a default target id, with or without
        /// the parameters of the dispatch stub. The same text is added to the first commit's Commands classes.
        /// </summary>
        internal static string ConnectionConstructors(string className, string indent)
        {
            // Template lines start at column 0; the indent is added afterwards.
            var text =
$@"/// <summary>
/// Constructor
/// </summary>
/// <param name=""connection"">Connection the calls go through</param>
/// <param name=""defaultTargetId"">Id the events and callbacks are bound to</param>
public {className}(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
  : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
  => DefaultTargetId = defaultTargetId;

/// <summary>
/// Constructor
/// </summary>
/// <param name=""connection"">Connection the calls go through</param>
/// <param name=""defaultTargetId"">Id the events and callbacks are bound to</param>
/// <param name=""parameters"">Parameters of the dispatch stub; null for the defaults</param>
public {className}(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
  : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
  => DefaultTargetId = defaultTargetId;
";
            // Each non-empty line gets the indent and empty lines stay empty, so no trailing
            // spaces appear. The final newline yields an empty last piece, and TrimEnd plus one
            // newline leaves exactly one. With an indent of four spaces, the ": this(" line at two
            // spaces lands at six, as in ZoomCommands.
            return string.Concat(text.Split('\n').Select(l => l.Length == 0 ? "\n" : indent + l + "\n")).TrimEnd('\n') + "\n";
        }
    }
}
