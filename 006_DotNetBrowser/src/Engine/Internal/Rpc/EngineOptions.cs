/*
 * Carries an ordered list of ProprietaryFeature values as the only field of a protobuf-net
 * message. Equality compares the lists element by element in order, and the hash folds elements in
 * that same order, so equal lists hash alike.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Engine.Internal.Rpc
{
    [ProtoContract]
    internal class EngineOptions : IExtensible, IRpcMessage
    {
        public static readonly EngineOptions DefaultInstance = new EngineOptions();

        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Packed encoding writes all values as one length-delimited block instead of one tag per
        /// value. The list is created with the object and has no setter, so callers add to it
        /// rather than replace it, and protobuf-net fills it in place when reading.
        /// </summary>
        [ProtoMember(1, Name = @"proprietary_features", IsPacked = true)]
        internal List<ProprietaryFeature> ProprietaryFeatures { get; } = new List<ProprietaryFeature>();
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((EngineOptions) obj);
        }

        private bool Equals(EngineOptions other)
        {
            if (!ProprietaryFeatures.SequenceEqual(other.ProprietaryFeatures)) return false;
            return true;
        }

        public override string ToString()
        {
            return "EngineOptions{" +
                   "ProprietaryFeatures: " + string.Join(", ", ProprietaryFeatures) +
                   "; " +
                   "}";
        }

        public override int GetHashCode()
        {
            // Example: features [a, b] give (h * 31 + a) * 31 + b, with h the type hash. unchecked
            // lets the multiplication wrap on overflow instead of throwing, and the order of
            // features changes the result.
            var hashCode = typeof(EngineOptions).GetHashCode();
            if (ProprietaryFeatures != null)
                foreach (var feature in ProprietaryFeatures)
                    hashCode = unchecked(hashCode * 31 + feature.GetHashCode());
            return hashCode;
        }

        public string FullName => "tordetix.browsercore.engine.EngineOptions";
    }
}
