namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A handle to an entity of a scene. Disposing it frees the handle; the entity stays in the scene
/// until its parent removes it. Components are named by their static Id() and wrapped without
/// ownership.
/// </summary>
public class EntityHandle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public EntityHandle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EntityHandle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_EntityHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  public EntityHandle AddChild(string name) {
    IntPtr cPtr = HarmonyPINVOKE.EntityHandle_AddChild(swigCPtr, name);
    EntityHandle ret = (cPtr == IntPtr.Zero) ? null : new EntityHandle(cPtr, true);
    return ret;
  }

  public T AddComponent<T>() where T : Component {
    return Wrap<T>(HarmonyPINVOKE.EntityHandle_AddComponent(swigCPtr, IdOf<T>()));
  }

  /// <summary>
  /// Null when the entity has no component of that type.
  /// </summary>
  public T GetComponent<T>() where T : Component {
    return Wrap<T>(HarmonyPINVOKE.EntityHandle_GetComponent(swigCPtr, IdOf<T>()));
  }

  public void RemoveComponent<T>() where T : Component {
    HarmonyPINVOKE.EntityHandle_RemoveComponent(swigCPtr, IdOf<T>());
  }

  /// <summary>
  /// Adds a U in front of the entity's T.
  /// </summary>
  public U InsertComponent<T, U>() where T : Component where U : Component {
    return Wrap<U>(HarmonyPINVOKE.EntityHandle_InsertComponent(swigCPtr, IdOf<T>(), IdOf<U>()));
  }

  public void RemoveAllChilds() {
    HarmonyPINVOKE.EntityHandle_RemoveAllChilds(swigCPtr);
  }

  public void RemoveAllComponents() {
    HarmonyPINVOKE.EntityHandle_RemoveAllComponents(swigCPtr);
  }

  /// <summary>
  /// Calls T's own static Id(), which each component declares.
  /// </summary>
  private static uint IdOf<T>() where T : Component {
    return (uint)typeof(T).GetMethod("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly, Type.EmptyTypes).Invoke(null, null);
  }

  /// <summary>
  /// Builds T through its (IntPtr, bool) constructor, which upcasts the native pointer.
  /// </summary>
  private static T Wrap<T>(IntPtr cPtr) where T : Component {
    return (cPtr == IntPtr.Zero) ? null : (T)Activator.CreateInstance(typeof(T), cPtr, false);
  }

}

}
