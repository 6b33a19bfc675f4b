/*
 * Wraps a native codec-support component, held both directly and as the Component base pointer
 * from CodecSupport_SWIGUpcast. Its settings are property objects: MaxWidth, MaxHeight,
 * IntputFormat, OutputFormat, Framerate, DeviceId and Flags. Property getters return non-owning
 * wrappers, or null for a zero pointer. Execute runs a native call on this component and returns
 * an Error that the caller owns.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {

public class CodecSupport : Component {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base takes the upcast pointer and the ownership flag, and this class keeps the raw one.
  /// </summary>
  public CodecSupport(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.CodecSupport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CodecSupport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared before the delete so the base Dispose sees it false. The
          // handle is then zeroed so a second Dispose skips this block.
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_CodecSupport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      // The base pointer follows the new one and the ownership flag stays as it was. This method
      // hides the base SwapHandle.
      base.SwapHandle(HarmonyPINVOKE.CodecSupport_SWIGUpcast(cPtr));
    }
    return ret;
  }

  public static uint Id() {
    uint ret = HarmonyPINVOKE.CodecSupport_Id();
    return ret;
  }

  /// <summary>
  /// Every read builds a new wrapper with ownership false, and a zero pointer reads as null.
  /// </summary>
  public PropertyUInt MaxWidth {
    set {
      HarmonyPINVOKE.CodecSupport_MaxWidth_set(swigCPtr, PropertyUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.CodecSupport_MaxWidth_get(swigCPtr);
      PropertyUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertyUInt(cPtr, false);
      return ret;
    } 
  }

  public PropertyUInt MaxHeight {
    set {
      HarmonyPINVOKE.CodecSupport_MaxHeight_set(swigCPtr, PropertyUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.CodecSupport_MaxHeight_get(swigCPtr);
      PropertyUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertyUInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Input and output share the bitstream format property type.
  /// </summary>
  public PropertyBitstreamFormat IntputFormat {
    set {
      HarmonyPINVOKE.CodecSupport_IntputFormat_set(swigCPtr, PropertyBitstreamFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.CodecSupport_IntputFormat_get(swigCPtr);
      PropertyBitstreamFormat ret = (cPtr == IntPtr.Zero) ? null : new PropertyBitstreamFormat(cPtr, false);
      return ret;
    } 
  }

  public PropertyBitstreamFormat OutputFormat {
    set {
      HarmonyPINVOKE.CodecSupport_OutputFormat_set(swigCPtr, PropertyBitstreamFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.CodecSupport_OutputFormat_get(swigCPtr);
      PropertyBitstreamFormat ret = (cPtr == IntPtr.Zero) ? null : new PropertyBitstreamFormat(cPtr, false);
      return ret;
    } 
  }

  public PropertyRational Framerate {
    set {
      HarmonyPINVOKE.CodecSupport_Framerate_set(swigCPtr, PropertyRational.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.CodecSupport_Framerate_get(swigCPtr);
      PropertyRational ret = (cPtr == IntPtr.Zero) ? null : new PropertyRational(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The device id is an unsigned 64-bit property, wider than the width and height properties.
  /// </summary>
  public PropertyULong DeviceId {
    set {
      HarmonyPINVOKE.CodecSupport_DeviceId_set(swigCPtr, PropertyULong.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.CodecSupport_DeviceId_get(swigCPtr);
      PropertyULong ret = (cPtr == IntPtr.Zero) ? null : new PropertyULong(cPtr, false);
      return ret;
    } 
  }

  public PropertyCodecFlag Flags {
    set {
      HarmonyPINVOKE.CodecSupport_Flags_set(swigCPtr, PropertyCodecFlag.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.CodecSupport_Flags_get(swigCPtr);
      PropertyCodecFlag ret = (cPtr == IntPtr.Zero) ? null : new PropertyCodecFlag(cPtr, false);
      return ret;
    } 
  }

  public Error Execute() {
    IntPtr cPtr = HarmonyPINVOKE.CodecSupport_Execute(swigCPtr);
    // Unlike the property getters, the result is wrapped with ownership true, so the returned
    // Error takes charge of the native object. A zero pointer comes back as null.
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Owning constructor, so Dispose deletes the component it creates.
  /// </summary>
  public CodecSupport() : this(HarmonyPINVOKE.new_CodecSupport(), true) {
  }

}

}
