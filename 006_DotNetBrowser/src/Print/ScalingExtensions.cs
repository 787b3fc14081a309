/*
 * Converts print scaling between the RPC oneof message and the public Scaling value, with Default
 * used whenever a custom factor cannot be read.
 */
using System;
using DotNetBrowser.Print.Internal.Rpc;

namespace DotNetBrowser.Print {

  /// <summary>Scaling extension methods.</summary>
  internal static class ScalingExtensions {

    /// <summary>Returns public scaling constructed from RPC scaling.</summary>
    public static Scaling ToScaling(this Print.Internal.Rpc.Scaling scaling) {
      // A null message and a set Default case both give Scaling.Default.
      if (scaling == null || 
        (scaling.ValueCase == Print.Internal.Rpc.Scaling.ValueOneofCase.Default && scaling.Default != null)) 
      {
        return Scaling.Default;
      } else if (scaling.ValueCase == Print.Internal.Rpc.Scaling.ValueOneofCase.Custom && scaling.Custom != null) {
        // Used only when the Custom case is set and its message is present; the factor is copied
        // unchanged.
        return Print.Scaling.Custom(scaling.Custom.ScaleFactor);
      } else {
        // Covers an unset case and a case whose message is null.
        return Scaling.Default;
      }
    }

    /// <summary>Returns RPC scaling constructed from scaling.</summary>
    public static Print.Internal.Rpc.Scaling ToScalingRpc(this Scaling scaling) {
      switch (scaling.Type) {
        case Scaling.ScalingType.Default:
          return new Print.Internal.Rpc.Scaling() { Default = Print.Internal.Rpc.Scaling.Types.Default.DefaultInstance };
        case Scaling.ScalingType.Custom:
          return new Print.Internal.Rpc.Scaling() {
            Custom = new Print.Internal.Rpc.Scaling.Types.Custom() {
              ScaleFactor = scaling.ScaleFactor
            } };
        // Any scaling type other than Default or Custom is sent as Default.
        default:
          return new Print.Internal.Rpc.Scaling() { Default = Print.Internal.Rpc.Scaling.Types.Default.DefaultInstance };
      }
    }
  }
}
