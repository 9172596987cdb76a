/*
 * Two modes: JSON serialization with reflection or without it.
 */
using System.Runtime.CompilerServices;

namespace SolreVex.Common.Libs {
  internal enum  JSONSerializationMode {
    UseReflection,
    NoReflection
  }
}
