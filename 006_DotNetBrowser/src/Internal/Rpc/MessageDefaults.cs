using Google.Protobuf;

namespace DotNetBrowser
{
    /// <summary>
    /// <c>X.DefaultInstance</c> for the messages protoc generates at build time (Empty and the other
    /// well-known types too); the messages of the sources declare their own, which wins.
    /// </summary>
    internal static class MessageDefaults
    {
        extension<T>(T) where T : class, IMessage<T>, new()
        {
            public static T DefaultInstance => Default<T>.Instance;
        }

        private static class Default<T> where T : new()
        {
            internal static readonly T Instance = new T();
        }
    }
}
