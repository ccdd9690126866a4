/*
 * Gives managed code access to a native thumbnail-image structure exposing a color member and a
 * mono member, each reached as a nested wrapper. Property reads return non-owning wrappers around
 * pointers given by native code. Writes pass the pointer of the supplied wrapper. Memory ownership
 * follows the constructor used, and Dispose frees the native structure only when this wrapper owns
 * it.
 */
namespace Keyence.AS.ImagerApplication.LogicCtrlWrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class tuTHUMBNAIL_IMAGE : IDisposable
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// Decides whether Dispose deletes the native structure; false for wrappers built around
        /// pointers owned elsewhere.
        /// </summary>
        protected bool swigCMemOwn;

        internal tuTHUMBNAIL_IMAGE(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(tuTHUMBNAIL_IMAGE obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~tuTHUMBNAIL_IMAGE()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            // The lock keeps an explicit Dispose and the finalizer from interleaving.
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        LogicCtrlPINVOKE.delete_tuTHUMBNAIL_IMAGE(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        public tuTHUMBNAIL_COLOR_IMAGE uColor
        {
            set
            {
                // A null value reaches native code as a zero pointer.
                LogicCtrlPINVOKE.tuTHUMBNAIL_IMAGE_uColor_set(this.swigCPtr, tuTHUMBNAIL_COLOR_IMAGE.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = LogicCtrlPINVOKE.tuTHUMBNAIL_IMAGE_uColor_get(this.swigCPtr);
                // The returned wrapper never frees the memory it points at.
                tuTHUMBNAIL_COLOR_IMAGE ret = (cPtr == IntPtr.Zero) ? null : new tuTHUMBNAIL_COLOR_IMAGE(cPtr, false);
                return ret;
            }
        }

        public tuTHUMBNAIL_MONO_IMAGE uMono
        {
            set
            {
                LogicCtrlPINVOKE.tuTHUMBNAIL_IMAGE_uMono_set(this.swigCPtr, tuTHUMBNAIL_MONO_IMAGE.getCPtr(value));
            }
            get
            {
                IntPtr cPtr = LogicCtrlPINVOKE.tuTHUMBNAIL_IMAGE_uMono_get(this.swigCPtr);
                // As with uColor, a zero pointer yields null and any other pointer yields a
                // non-owning wrapper.
                tuTHUMBNAIL_MONO_IMAGE ret = (cPtr == IntPtr.Zero) ? null : new tuTHUMBNAIL_MONO_IMAGE(cPtr, false);
                return ret;
            }
        }

        /// <summary>
        /// Owns the newly allocated native structure.
        /// </summary>
        public tuTHUMBNAIL_IMAGE()
            : this(LogicCtrlPINVOKE.new_tuTHUMBNAIL_IMAGE(), true)
        {
        }
    }
}
