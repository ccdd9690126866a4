// Stand-in helper shared by the stand-ins of the native libraries (stubs/LogicCtrlPINVOKE.cs,
// stubs/IvpConverterLibPINVOKE.cs): the handle table behind the SWIG struct wrappers of both programs.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Stubs {

/// <summary>
/// The handle table behind every struct wrapper: a handle names a node that holds named fields, indexed
/// items and inner nodes (nested structs and arrays), so writes through an inner handle stay in its parent.
/// Setting a struct or array field copies the given struct into the field, as assigning a C struct does.
/// A field that callers treat as real memory (image buffers) is a block of unmanaged memory instead.
/// </summary>
internal static class Mem {
  private sealed class Node {
    public readonly Dictionary<object, object> Values = new Dictionary<object, object>();
  }

  /// <summary>A block of unmanaged memory held in a field.</summary>
  private sealed class Block {
    public IntPtr Ptr;
    public int Size;
  }

  private static readonly Dictionary<IntPtr, Node> nodes = new Dictionary<IntPtr, Node>();
  private static readonly Dictionary<IntPtr, Block> blocks = new Dictionary<IntPtr, Block>();
  private static long next = 0x10000;

  public static IntPtr New() {
    lock (nodes) {
      IntPtr h = new IntPtr(next += 16);
      nodes[h] = new Node();
      return h;
    }
  }

  public static void Free(HandleRef h) {
    lock (nodes) { Free(h.Handle); }
  }

  private static void Free(IntPtr h) {
    Node n;
    if (!nodes.TryGetValue(h, out n)) { return; }
    nodes.Remove(h);
    foreach (object v in n.Values.Values) {
      if (v is IntPtr) { Free((IntPtr)v); }
      Block b = v as Block;
      if (b != null) { blocks.Remove(b.Ptr); Marshal.FreeHGlobal(b.Ptr); }
    }
  }

  private static Node Of(IntPtr h) {
    Node n;
    if (!nodes.TryGetValue(h, out n)) { nodes[h] = n = new Node(); }
    return n;
  }

  public static bool Exists(IntPtr h) {
    lock (nodes) { return h != IntPtr.Zero && nodes.ContainsKey(h); }
  }

  /// <summary>Stores a value; a struct or array (a HandleRef) is copied into the field.</summary>
  public static void Set(HandleRef h, object key, object value) {
    lock (nodes) {
      if (value is HandleRef) {
        IntPtr src = ((HandleRef)value).Handle;
        if (src == IntPtr.Zero || src == h.Handle) { return; }
        Block from;
        if (blocks.TryGetValue(src, out from)) {
          IntPtr to = Buffer(h, key, from.Size);
          byte[] bytes = new byte[from.Size];
          Marshal.Copy(from.Ptr, bytes, 0, from.Size);
          Marshal.Copy(bytes, 0, to, from.Size);
          return;
        }
        Copy(Child(h, key), src);
        return;
      }
      Of(h.Handle).Values[key] = value;
    }
  }

  public static T Get<T>(HandleRef h, object key) {
    lock (nodes) {
      object v;
      return Of(h.Handle).Values.TryGetValue(key, out v) && v is T ? (T)v : default(T);
    }
  }

  /// <summary>The inner struct or array held at key, made on first use.</summary>
  public static IntPtr Child(HandleRef h, object key) {
    return Child(h.Handle, key);
  }

  public static IntPtr Child(IntPtr h, object key) {
    lock (nodes) {
      Node n = Of(h);
      object v;
      if (n.Values.TryGetValue(key, out v)) {
        if (v is IntPtr) { return (IntPtr)v; }
        Block b = v as Block;
        if (b != null) { return b.Ptr; }
      }
      IntPtr c = New();
      n.Values[key] = c;
      return c;
    }
  }

  /// <summary>Element index of an array of structs: element 0 is the array's own node.</summary>
  public static IntPtr Element(HandleRef h, int index) {
    return index == 0 ? h.Handle : Child(h, index);
  }

  /// <summary>A field of unmanaged memory of at least size bytes (zeroed when made or grown).</summary>
  public static IntPtr Buffer(HandleRef h, object key, int size) {
    lock (nodes) {
      Node n = Of(h.Handle);
      object v;
      n.Values.TryGetValue(key, out v);
      Block b = v as Block;
      if (b != null && b.Size >= size) { return b.Ptr; }
      if (b != null) { blocks.Remove(b.Ptr); Marshal.FreeHGlobal(b.Ptr); }
      b = new Block { Ptr = Marshal.AllocHGlobal(Math.Max(size, 1)), Size = Math.Max(size, 1) };
      Zero(b.Ptr, b.Size);
      blocks[b.Ptr] = b;
      n.Values[key] = b;
      return b.Ptr;
    }
  }

  /// <summary>Item index of an array, read from unmanaged memory when the array is a buffer.</summary>
  public static T Item<T>(HandleRef h, int index) where T : struct {
    lock (nodes) {
      Block b;
      if (blocks.TryGetValue(h.Handle, out b)) {
        int size = Marshal.SizeOf(typeof(T));
        if (index < 0 || (index + 1) * size > b.Size) { return default(T); }
        return (T)Marshal.PtrToStructure(h.Handle + index * size, typeof(T));
      }
      return Get<T>(h, index);
    }
  }

  public static void SetItem<T>(HandleRef h, int index, T value) where T : struct {
    lock (nodes) {
      Block b;
      if (blocks.TryGetValue(h.Handle, out b)) {
        int size = Marshal.SizeOf(typeof(T));
        if (index >= 0 && (index + 1) * size <= b.Size) { Marshal.StructureToPtr(value, h.Handle + index * size, false); }
        return;
      }
      Of(h.Handle).Values[index] = value;
    }
  }

  /// <summary>What a node holds (inner nodes as their handles), for saving it.</summary>
  public static List<KeyValuePair<object, object>> Entries(IntPtr h) {
    lock (nodes) {
      Node n;
      return nodes.TryGetValue(h, out n) ? new List<KeyValuePair<object, object>>(n.Values) : new List<KeyValuePair<object, object>>();
    }
  }

  /// <summary>True when two nodes hold the same values (inner nodes compared in turn); a field never set reads as zero, as in C.</summary>
  public static bool Equal(IntPtr a, IntPtr b) {
    lock (nodes) {
      Node x, y;
      if (!nodes.TryGetValue(a, out x) || !nodes.TryGetValue(b, out y)) { return a == b; }
      foreach (KeyValuePair<object, object> kv in x.Values) {
        object w;
        if (!y.Values.TryGetValue(kv.Key, out w)) { if (!IsZero(kv.Value)) { return false; } continue; }
        if (kv.Value is IntPtr && w is IntPtr) { if (!Equal((IntPtr)kv.Value, (IntPtr)w)) { return false; } }
        else if (!Equals(kv.Value, w)) { return false; }
      }
      foreach (KeyValuePair<object, object> kv in y.Values) { if (!x.Values.ContainsKey(kv.Key) && !IsZero(kv.Value)) { return false; } }
      return true;
    }
  }

  private static bool IsZero(object v) {
    Node n;
    if (v is IntPtr) { return !nodes.TryGetValue((IntPtr)v, out n) || new List<object>(n.Values.Values).TrueForAll(IsZero); }
    if (v is string) { return ((string)v).Length == 0; }
    if (v is bool) { return !(bool)v; }
    if (v is char) { return (char)v == 0; }
    if (v is IConvertible) { return Convert.ToDouble(v) == 0; }
    return v == null;
  }

  /// <summary>A new node holding a deep copy of src.</summary>
  public static IntPtr Clone(IntPtr src) {
    lock (nodes) {
      IntPtr c = New();
      Copy(c, src);
      return c;
    }
  }

  /// <summary>Makes dst a deep copy of src (nested structs, arrays and buffers included).</summary>
  public static void Copy(IntPtr dst, IntPtr src) {
    lock (nodes) {
      if (dst == src) { return; }
      Node s;
      if (!nodes.TryGetValue(src, out s)) { return; }
      Node d = Of(dst);
      Empty(dst, s);
      foreach (KeyValuePair<object, object> kv in new List<KeyValuePair<object, object>>(s.Values)) {
        if (kv.Value is IntPtr) {
          Copy(Child(dst, kv.Key), (IntPtr)kv.Value);
        } else if (kv.Value is Block) {
          Block b = (Block)kv.Value;
          IntPtr p = Buffer(new HandleRef(null, dst), kv.Key, b.Size);
          byte[] bytes = new byte[b.Size];
          Marshal.Copy(b.Ptr, bytes, 0, b.Size);
          Marshal.Copy(bytes, 0, p, b.Size);
        } else {
          d.Values[kv.Key] = kv.Value;
        }
      }
    }
  }

  /// <summary>Empties a node; its inner nodes stay (emptied), so handles to them stay good.</summary>
  public static void Clear(IntPtr h) {
    lock (nodes) { Empty(h, null); }
  }

  /// <summary>Removes what h holds and keep does not, keeping inner nodes and buffers (emptied, zeroed).</summary>
  private static void Empty(IntPtr h, Node keep) {
    Node n;
    if (!nodes.TryGetValue(h, out n)) { return; }
    foreach (KeyValuePair<object, object> kv in new List<KeyValuePair<object, object>>(n.Values)) {
      if (keep != null && keep.Values.ContainsKey(kv.Key)) { continue; }
      if (kv.Value is IntPtr) { Empty((IntPtr)kv.Value, null); }
      else if (kv.Value is Block) { Zero(((Block)kv.Value).Ptr, ((Block)kv.Value).Size); }
      else { n.Values.Remove(kv.Key); }
    }
  }

  private static void Zero(IntPtr p, int size) {
    byte[] zero = new byte[Math.Min(size, 65536)];
    for (int off = 0; off < size; off += zero.Length) {
      Marshal.Copy(zero, 0, p + off, Math.Min(zero.Length, size - off));
    }
  }
}

}
