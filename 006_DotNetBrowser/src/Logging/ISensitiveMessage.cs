namespace DotNetBrowser.Logging
{
    /// <summary>
    /// Marks a message whose whole content is sensitive (the schema's sensitive_message option).
    /// </summary>
    internal interface ISensitiveMessage
    {
    }
}
