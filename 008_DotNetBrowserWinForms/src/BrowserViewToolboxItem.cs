using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Design;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Runtime.Serialization;

namespace DotNetBrowser.WinForms;

[Serializable]
internal class BrowserViewToolboxItem : ToolboxItem, IDisposable
{
    private const string NameFormatSuffix =
        ", Version={0}, Culture=neutral, PublicKeyToken=b0b5aaca9c95c84e, processorArchitecture=MSIL";


    /// <summary>
    /// Package and assembly names given explicitly in names will be used as-is.
    /// Strings in nameFormats are preceded by Dll name and will have {0} substituted
    /// with the proper version information.
    /// </summary>
    private static readonly string[] NameFormats =
    {
        $"DotNetBrowser{NameFormatSuffix}",
        $"DotNetBrowser.Logging{NameFormatSuffix}",
        $"DotNetBrowser.Core{NameFormatSuffix}",
        $"DotNetBrowser.Chromium.Win-x86{NameFormatSuffix}",
        $"DotNetBrowser.Chromium.Win-x64{NameFormatSuffix}",
        $"DotNetBrowser.Chromium.Win-arm64{NameFormatSuffix}"
    };

    private static readonly string[] Names =
    {
        "Google.Protobuf, Version=3.32.0.0, Culture=neutral, PublicKeyToken=a7d26565bac4d604, processorArchitecture=MSIL"
    };

    private TraceSource? traceSource;

    public BrowserViewToolboxItem(Type toolType) : base(toolType)
    {
    }

    /// <summary>
    /// Used by serialization; state is restored through ToolboxItem's Deserialize rather than the
    /// base constructor.
    /// </summary>
    private BrowserViewToolboxItem(SerializationInfo info, StreamingContext context) => Deserialize(info, context);

    public void Dispose() => traceSource?.Close();

    protected override IComponent[] CreateComponentsCore(
        System.ComponentModel.Design.IDesignerHost? host,
        System.Collections.IDictionary? defaultValues)
    {
        var result = base.CreateComponentsCore(host, defaultValues);
        // References are added only when the designer host offers type resolution; otherwise the
        // components are returned without them.
        if (host?.GetService(typeof(System.ComponentModel.Design.ITypeResolutionService)) is
            System.ComponentModel.Design.ITypeResolutionService trs)
        {
            // It.'s important that we AddReference() with an AssemblyName
            // of the correct version and verbatim case, otherwise we'll 
            // break legacy Assemblies w/strongnames
            foreach (var nameFormat in NameFormats) AddAssemblyReference(string.Format(nameFormat, AssemblyName.Version), trs);
            // These names are fixed and used verbatim, unlike the formats above, which follow this
            // item's own version.
            foreach (var name in Names) AddAssemblyReference(name, trs);
        }

        return result;
    }

    private void AddAssemblyReference(string name, System.ComponentModel.Design.ITypeResolutionService trs)
    {
        // Each reference fails on its own: an exception is traced and the remaining names are
        // still processed.
        try
        {
            var assemblyName = new AssemblyName(name);
            var assembly = trs.GetAssembly(assemblyName);
            if (assembly == null)
                // VS doesn't know how to get assembly from extension
                // So workaround is trying to find it manually
                // https://developercommunity.visualstudio.com/t/custom-control-toolbox-rendering-is-broken-for-vs/1572662
                assembly = GetAssemblyFromExtension(name);
            // Prefers the name of the assembly actually found, so the reference carries its real
            // identity; if nothing was found, the requested name is referenced anyway.
            assemblyName = assembly?.GetName() ?? assemblyName;
            trs.ReferenceAssembly(assemblyName);
        }
        catch (Exception exception)
        {
            Trace.WriteLine(exception.Message);
        }
    }

    private static Assembly? GetAssemblyFromExtension(string name)
    {
        // Keeps only the simple name before the first comma and appends ".dll"; a name with no
        // comma makes IndexOf return -1 and Substring throw, which the caller's catch turns into a
        // trace message.
        name = $"{name.Substring(0, name.IndexOf(','))}.dll";

        // Looks beside this item's own file, so the companion libraries must be deployed in the
        // same folder.
        var path = Path.GetDirectoryName(typeof(BrowserViewToolboxItem).Assembly.Location);
        var pathToExtensionDll = Path.Combine(path, name);
        if (File.Exists(pathToExtensionDll))
            return Assembly.LoadFrom(pathToExtensionDll);

        return null;
    }
}
