/*
 * Converts Metadata to and from XML with a Metadata root holding Build, Version and a Files list
 * of ChromiumFile elements. Deserialize walks the reader in one flat loop: container elements are
 * stepped into, leaf elements are consumed whole, ChromiumFile elements go to ReadChromiumFile,
 * and any unknown element raises XmlException. Serialize writes the same shape into a MemoryStream
 * rewound to its start. It leaves out Hash and SymlinkPath when they are empty, and Deserialize
 * accepts their absence.
 */
using System;
using System.IO;
using System.Xml;

namespace DotNetBrowser.Internals.Binaries
{
    internal static class MetadataSerializer
    {
        /// <summary>
        /// This element is accepted on read so such files parse, but its value is not kept.
        /// </summary>
        private const string IsCodecEnabledTag = "IsCodecEnabled";

        public static Metadata Deserialize(Stream stream)
        {
            var metadata = new Metadata();
            var xmlsettings = new XmlReaderSettings() { IgnoreComments = true, IgnoreWhitespace = true };

            using (XmlReader reader = XmlReader.Create(stream, xmlsettings))
            {
                // Skips the XML declaration and any leading nodes so the reader sits on the root
                // element.
                reader.MoveToContent();

                while (!reader.EOF)
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.Name)
                        {
                            case "Metadata":
                            case "Files":
                                // Reading past a container's start tag lands on its first child,
                                // which the next pass of the loop handles.
                                reader.Read();
                                break;
                            case IsCodecEnabledTag:
                                // Reading consumes the whole element so the loop advances; the
                                // value is discarded.
                                reader.ReadElementContentAsBoolean();
                                break;
                            case "Build":
                                metadata.Build = reader.ReadElementContentAsString();
                                break;
                            case "Version":
                                metadata.Version = reader.ReadElementContentAsString();
                                break;
                            case "ChromiumFile":
                                var file = ReadChromiumFile(reader);
                                metadata.Files.Add(file);
                                break;
                            default:
                                {
                                    throw new XmlException("Unexpected element: " + reader.Name);
                                }
                        }
                    }

                    // This is a separate check, not an else, because an element case can leave the
                    // reader on a closing tag that must be stepped over in the same pass.
                    if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        if (reader.Name == "Files" || reader.Name == "Metadata")
                        {
                            reader.Read();
                        }
                    }
                }
            }
            return metadata;
        }

        private static ChromiumFile ReadChromiumFile(XmlReader reader)
        {
            var file = new ChromiumFile();

            // "<ChromiumFile/>" yields an entry with all default values.
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return file;
            }

            while (!reader.EOF)
            {
                // Stops at this element's own closing tag and moves past it, so Deserialize
                // continues with the next sibling.
                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "ChromiumFile")
                {
                    reader.Read();
                    break;
                }

                // Text and other non-element nodes are stepped over.
                if (reader.NodeType != XmlNodeType.Element)
                {
                    reader.Read();
                    continue;
                }

                switch (reader.Name)
                {
                    case "IsSymlink":
                        file.IsSymlink = reader.ReadElementContentAsBoolean();
                        break;
                    case "UnixAttributes":
                        file.UnixAttributes = reader.ReadElementContentAsInt();
                        break;
                    case "Hash":
                        file.Hash = reader.ReadElementContentAsString();
                        break;
                    case "Length":
                        // The value is read as a signed 64-bit number and converted to ulong.
                        file.Length = (ulong) reader.ReadElementContentAsLong();
                        break;
                    case "RelativePath":
                        file.RelativePath = reader.ReadElementContentAsString();
                        break;
                    case "SymlinkPath":
                        file.SymlinkPath = reader.ReadElementContentAsString();
                        break;
                    // On entry the reader sits on the ChromiumFile start tag itself; this steps
                    // into its children.
                    case "ChromiumFile":
                        reader.Read();
                        break;
                    default:
                        throw new XmlException("Unexpected element in ChromiumFile: " + reader.Name);
                }
            }
            return file;
        }

        public static Stream Serialize(Metadata metadata)
        {
            // The caller owns the returned stream. CloseOutput is false so disposing the writer
            // does not close it.
            var stream = new MemoryStream();
            var settings = new XmlWriterSettings
            {
                Indent = true,
                Encoding = System.Text.Encoding.UTF8,
                OmitXmlDeclaration = false,
                CloseOutput = false
            };

            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("Metadata");
                // A null Build or Version is written as an empty element, so it reads back as ""
                // rather than null.
                writer.WriteElementString("Build", metadata.Build ?? string.Empty);
                writer.WriteElementString("Version", metadata.Version ?? string.Empty);
                writer.WriteStartElement("Files");

                foreach (var file in metadata.Files)
                {
                    writer.WriteStartElement("ChromiumFile");
                    // Lowercase is needed because ReadElementContentAsBoolean accepts
                    // "true"/"false" but not the "True" that bool.ToString gives.
                    writer.WriteElementString("IsSymlink", file.IsSymlink.ToString().ToLowerInvariant());
                    writer.WriteElementString("UnixAttributes", file.UnixAttributes.ToString());

                    // A missing Hash element leaves Hash null when read back.
                    if (!string.IsNullOrEmpty(file.Hash))
                    {
                        writer.WriteElementString("Hash", file.Hash);
                    }

                    writer.WriteElementString("Length", file.Length.ToString());
                    writer.WriteElementString("RelativePath", file.RelativePath ?? string.Empty);

                    if (!string.IsNullOrEmpty(file.SymlinkPath))
                    {
                        writer.WriteElementString("SymlinkPath", file.SymlinkPath);
                    }

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
            // Rewound so the caller can copy from the beginning.
            stream.Seek(0, SeekOrigin.Begin);

            return stream;
        }
    }
}
