/*
 * Wraps a native sensor-operation-setting object behind a HandleRef and deletes it through
 * LogicCtrlPINVOKE only when this wrapper owns it. The public constructor allocates a new native
 * object and takes ownership, while the internal one adopts an existing pointer with the given
 * ownership. Dispose and the finalizer share one release path.
 */
using System;

namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
	/// <summary>
	/// センサーオペレーションモード拡張機能設定
	/// </summary>
	public class tsSENSOROPERATIONSETTING : IDisposable
	{
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;

		internal tsSENSOROPERATIONSETTING(IntPtr cPtr, bool cMemoryOwn)
		{
			this.swigCMemOwn = cMemoryOwn;
			this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		internal static System.Runtime.InteropServices.HandleRef getCPtr(tsSENSOROPERATIONSETTING obj)
		{
			// A null wrapper maps to a zero handle, so native calls receive a null pointer instead
			// of a managed exception.
			return (obj != null) ? obj.swigCPtr : new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
		}

		~tsSENSOROPERATIONSETTING()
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
						// Ownership is cleared and the handle zeroed, so a second Dispose or the
						// finalizer skips the delete.
						this.swigCMemOwn = false;
						LogicCtrlPINVOKE.delete_tsSENSOROPERATIONSETTING(this.swigCPtr);
					}

					this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public tsSENSOROPERATIONSETTING() : this(LogicCtrlPINVOKE.new_tsSENSOROPERATIONSETTING(), true) { }
	}
}
