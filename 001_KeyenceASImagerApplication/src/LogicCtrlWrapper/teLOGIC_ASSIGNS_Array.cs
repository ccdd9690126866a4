/*
 * Wraps a native array of teLOGIC_ASSIGNS values, offering element access, conversion to a raw
 * pointer, and wrapping of an existing pointer. Only an array created with the public constructor,
 * or adopted with ownership, is deleted on Dispose. The views made by cast and frompointer never
 * free memory.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
  using System;
  using System.Runtime.InteropServices;

  public class teLOGIC_ASSIGNS_Array : IDisposable
  {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native array. It is cleared before the delete, so the
    /// delete happens at most once.
    /// </summary>
    protected bool swigCMemOwn;

    internal teLOGIC_ASSIGNS_Array(IntPtr cPtr, bool cMemoryOwn)
    {
      this.swigCMemOwn = cMemoryOwn;
      this.swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(teLOGIC_ASSIGNS_Array obj)
    {
      if (obj != null)
        return obj.swigCPtr;
      return new HandleRef(null, IntPtr.Zero);
    }

    ~teLOGIC_ASSIGNS_Array()
    {
      this.Dispose();
    }

    public virtual void Dispose()
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          if (this.swigCMemOwn)
          {
            this.swigCMemOwn = false;
            LogicCtrlPINVOKE.delete_teLOGIC_ASSIGNS_Array(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public teLOGIC_ASSIGNS_Array(int nelements)
      : this(LogicCtrlPINVOKE.new_teLOGIC_ASSIGNS_Array(nelements), true)
    {
    }

    /// <summary>
    /// The index goes to native code unchecked, so it must lie between 0 and the element count
    /// minus one; with 4 elements, the valid indices are 0 to 3.
    /// </summary>
    public teLOGIC_ASSIGNS getitem(int index)
    {
      teLOGIC_ASSIGNS teLogicAssigns = (teLOGIC_ASSIGNS) LogicCtrlPINVOKE.teLOGIC_ASSIGNS_Array_getitem(this.swigCPtr, index);
      return teLogicAssigns;
    }

    public void setitem(int index, teLOGIC_ASSIGNS value)
    {
      LogicCtrlPINVOKE.teLOGIC_ASSIGNS_Array_setitem(this.swigCPtr, index, (int) value);
    }

    public SWIGTYPE_p_eLOGIC_ASSIGNS cast()
    {
      IntPtr cPtr = LogicCtrlPINVOKE.teLOGIC_ASSIGNS_Array_cast(this.swigCPtr);
      // A zero pointer gives null; otherwise the result is a non-owning wrapper over this array's
      // memory.
      SWIGTYPE_p_eLOGIC_ASSIGNS swigtypePEeLogicAssigns = cPtr == IntPtr.Zero ? null : new SWIGTYPE_p_eLOGIC_ASSIGNS(cPtr, false);
      return swigtypePEeLogicAssigns;
    }

    public static teLOGIC_ASSIGNS_Array frompointer(SWIGTYPE_p_eLOGIC_ASSIGNS t)
    {
      IntPtr cPtr = LogicCtrlPINVOKE.teLOGIC_ASSIGNS_Array_frompointer(SWIGTYPE_p_eLOGIC_ASSIGNS.getCPtr(t));
      teLOGIC_ASSIGNS_Array logicAssignsArray = cPtr == IntPtr.Zero ? null : new teLOGIC_ASSIGNS_Array(cPtr, false);
      return logicAssignsArray;
    }
  }
}
