/*
 * Converts between System.Numerics.BigInteger and the RPC big-integer message, which holds a sign
 * bit and the magnitude as 64-bit words, least significant word first. The two extension methods
 * round-trip each other's output.
 */
using Numerics = System.Numerics;

namespace DotNetBrowser.Js {
    internal static class BigInt {

        public static Numerics.BigInteger ToBigInteger(this Internal.Rpc.BigIntValue value) {
            if (value?.Word == null || value.Word.Count == 0) {
                return Numerics.BigInteger.Zero;
            }

            Numerics.BigInteger result = Numerics.BigInteger.Zero;
            // Reads from the most significant word down, so words [5, 1] give (1 << 64) | 5.
            for (int i = value.Word.Count - 1; i >= 0; --i) {
                result <<= 64;
                result |= value.Word[i];
            }
            if (value.SignBit != 0) {
                result = -result;
            }
            return result;
        }

        public static Internal.Rpc.BigIntValue ToBigIntValue(this Numerics.BigInteger value) {
            int sign = value.Sign < 0 ? 1 : 0;
            
            Numerics.BigInteger copy = Numerics.BigInteger.Abs(value);
            var result = new Internal.Rpc.BigIntValue {
                SignBit = sign
            };

            // Zero still gets one word, so the word list is never empty.
            if (value == Numerics.BigInteger.Zero) {
                result.Word.Add(0);
                return result;
            }

            while (copy > 0) {
                ulong word = (ulong) (copy & ulong.MaxValue);
                result.Word.Add(word);
                
                copy >>= 64;
            }
            return result;
        }
    }
}
