/*
 * Defines a small exception hierarchy: the security and overflow exceptions both derive from
 * WebStorageException, so one catch of WebStorageException handles either, while catching a
 * subclass picks out one case.
 */
using System;

namespace DotNetBrowser.Frames
{
    public class WebStorageSecurityException : WebStorageException
    {
        public WebStorageSecurityException(string message) : base(message)
        {
        }
    }

    public class WebStorageOverflowException : WebStorageException
    {
        public WebStorageOverflowException(string message) : base(message)
        {
        }
    }

    public class WebStorageException : Exception
    {
        public WebStorageException(string message) : base(message)
        {
        }
    }
}
