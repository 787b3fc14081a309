/*
 * Empty sealed attribute in Microsoft.CodeAnalysis, declared with no members.
 */
#nullable enable

using System;

namespace Microsoft.CodeAnalysis {
  internal sealed class EmbeddedAttribute : Attribute {
  }
}
