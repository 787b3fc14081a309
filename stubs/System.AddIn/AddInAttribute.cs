// Stand-in for the .NET Framework's System.AddIn.dll, which Mono does not ship. The add-in builds
// against the framework's reference assembly; under Mono this one is loaded in its place. It holds
// only the members the add-in and its example host use.
namespace System.AddIn
{
    /// <summary>
    /// Marks a class as an add-in that a host can find and create.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddInAttribute : Attribute
    {
        public AddInAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string Version { get; set; }
    }
}
