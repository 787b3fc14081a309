/*
 * Empty sealed internal attribute in the compiler-services namespace, without members.
 */
namespace System.Runtime.CompilerServices {
  internal sealed class IsReadOnlyAttribute : Attribute {
  }
}
