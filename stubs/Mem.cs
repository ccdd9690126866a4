// Stand-in helper shared by the stand-ins of the native libraries (stubs/LogicCtrlPINVOKE.cs,
// stubs/IvpConverterLibPINVOKE.cs): the handle table behind the SWIG struct wrappers of both programs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Stubs {

/// <summary>
/// The handle table behind every struct wrapper: a handle names a node that holds named fields, indexed
/// items and inner nodes (nested structs and arrays), so writes through an inner handle stay in its parent.
/// </summary>
internal static class Mem {
  private sealed class Node {
    public readonly Dictionary<object, object> Values = new Dictionary<object, object>();
  }

  private static readonly Dictionary<IntPtr, Node> nodes = new Dictionary<IntPtr, Node>();
  private static long next = 0x10000;

  public static IntPtr New() {
    lock (nodes) {
      IntPtr h = new IntPtr(next += 16);
      nodes[h] = new Node();
      return h;
    }
  }

  public static void Free(HandleRef h) {
    lock (nodes) { nodes.Remove(h.Handle); }
  }

  private static Node Of(IntPtr h) {
    Node n;
    if (!nodes.TryGetValue(h, out n)) { nodes[h] = n = new Node(); }
    return n;
  }

  public static void Set(HandleRef h, object key, object value) {
    lock (nodes) { Of(h.Handle).Values[key] = value; }
  }

  public static T Get<T>(HandleRef h, object key) {
    lock (nodes) {
      object v;
      return Of(h.Handle).Values.TryGetValue(key, out v) && v is T ? (T)v : default(T);
    }
  }

  /// <summary>The inner struct or array held at key, made on first use.</summary>
  public static IntPtr Child(HandleRef h, object key) {
    lock (nodes) {
      Node n = Of(h.Handle);
      object v;
      if (!n.Values.TryGetValue(key, out v) || !(v is IntPtr)) { n.Values[key] = v = New(); }
      return (IntPtr)v;
    }
  }
}

}
