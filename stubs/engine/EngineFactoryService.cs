// Stand-in for the engine process (see Program.cs): its rpc.EngineFactory service.
using System;
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internal.Licensing.Rpc;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.EngineFactory</c>. The stand-in verifies no licence: it refuses every key.
    /// </summary>
    internal sealed class EngineFactoryService
    {
        private const string Name = "rpc.EngineFactory";

        public EngineFactoryService(Dispatcher dispatcher)
        {
            dispatcher.Command<License>(Name, "ApplyLicense", ApplyLicense);
            dispatcher.Command<Empty>(Name, "CreateEngine", CreateEngine);
            dispatcher.Command<Empty>(Name, "Exit", request => new Empty(), Program.Exit);
        }

        private static IMessage ApplyLicense(License license)
        {
            // An empty key gives NoLicense and any other key gives InvalidSignature, whatever it
            // holds, so no engine is ever licensed in this stub.
            LicenseVerificationStatus status = license.Key.Length == 0
                ? LicenseVerificationStatus.NoLicense
                : LicenseVerificationStatus.InvalidSignature;
            Log.Warning("License refused: " + status);
            return new ApplyLicenseResponse { Status = status };
        }

        private static IMessage CreateEngine(Empty request)
        {
            return new EngineId { Uuid = Guid.NewGuid().ToString() };
        }
    }
}
