/*
 * Converts RPC messages to and from byte arrays with protobuf-net, streaming each payload through
 * a MemoryStream.
 */
using System;
using System.IO;
using ProtoBuf;

namespace DotNetBrowser.Internals.Ipc
{
	internal static class SerializationExtensions
	{
		public static object Deserialize(this byte[] bytes, Type type)
		{
			// A null payload is read as an empty stream, since MemoryStream would throw on null.
			if (bytes == null)
			{
				bytes = new byte[0];
			}

			using (var stream = new MemoryStream(bytes))
			{
				return Serializer.Deserialize(type, stream);
			}
		}

		public static T Deserialize<T>(this byte[] bytes) where T : IRpcMessage
		{
			if (bytes == null)
			{
				bytes = new byte[0];
			}

			using (var stream = new MemoryStream(bytes))
			{
				return Serializer.Deserialize<T>(stream);
			}
		}

		public static byte[] Serialize(this IRpcMessage message)
		{
			using (var stream = new MemoryStream())
			{
				Serializer.Serialize<IRpcMessage>(stream, message);
				// ToArray returns only the bytes written, not the stream's whole internal buffer.
				return stream.ToArray();
			}
		}
	}
}
