/*
 * Fixed set of per-platform format strings for custom drag data, built on TypedEnum<string>; the
 * private constructor limits the set to the three static instances.
 */
using DotNetBrowser.Os;
using DotNetBrowser.Util;
using System;

namespace DotNetBrowser.Input.DragAndDrop
{
    internal sealed class CustomDataMimeType : TypedEnum<string>
    {
        public static readonly CustomDataMimeType Windows = new CustomDataMimeType(
            "Chromium Web Custom MIME Data Format");

        public static readonly CustomDataMimeType Linux = new CustomDataMimeType("chromium/x-web-custom-data");

        public static readonly CustomDataMimeType Mac = new CustomDataMimeType("org.chromium.web-custom-data");

        private CustomDataMimeType(string value) : base(value)
        {
        }

        /// <summary>
        /// Checks Windows, then Linux, then Mac and returns the first match; any other platform
        /// throws InvalidOperationException instead of returning null.
        /// </summary>
        public static CustomDataMimeType ForPlatform(Platform platform)
        {
            if (platform.IsWindows())
            {
                return Windows;
            }

            if (platform.IsLinux())
            {
                return Linux;
            }

            if (platform.IsMac())
            {
                return Mac;
            }

            throw new InvalidOperationException("Unsupported operating system.");
        }
    }
}
