namespace JalteTor.Harmony {

/// <summary>
/// The native entry points, one per member. Every member binds to
/// CSharp_JalteTorHarmony_&lt;member name&gt; in the JalteTorHarmony library; bool uses the default
/// 4-byte marshalling and strings cross as UTF-8 (returned strings are freed by the marshaller).
/// </summary>
class HarmonyPINVOKE {

  /// <summary>
  /// An exception raised on this thread while native code ran, rethrown by the wrapper after the
  /// call returns.
  /// </summary>
  public class SWIGPendingException {
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_SWIGUpcast")]
  public static extern global::System.IntPtr AudioEmitter_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_AudioEmitter")]
  public static extern void delete_AudioEmitter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_Id")]
  public static extern uint AudioEmitter_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_MediaEntity_set")]
  public static extern void AudioEmitter_MediaEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_MediaEntity_get")]
  public static extern global::System.IntPtr AudioEmitter_MediaEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_StreamOffset_set")]
  public static extern void AudioEmitter_StreamOffset_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_StreamOffset_get")]
  public static extern global::System.IntPtr AudioEmitter_StreamOffset_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_Volume_set")]
  public static extern void AudioEmitter_Volume_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_Volume_get")]
  public static extern global::System.IntPtr AudioEmitter_Volume_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_AutoLoop_set")]
  public static extern void AudioEmitter_AutoLoop_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_AutoLoop_get")]
  public static extern global::System.IntPtr AudioEmitter_AutoLoop_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_OnStarted_set")]
  public static extern void AudioEmitter_OnStarted_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_OnStarted_get")]
  public static extern global::System.IntPtr AudioEmitter_OnStarted_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_OnProgressed_set")]
  public static extern void AudioEmitter_OnProgressed_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_OnProgressed_get")]
  public static extern global::System.IntPtr AudioEmitter_OnProgressed_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_OnEnded_set")]
  public static extern void AudioEmitter_OnEnded_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_OnEnded_get")]
  public static extern global::System.IntPtr AudioEmitter_OnEnded_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_GetTime")]
  public static extern ulong AudioEmitter_GetTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_IsValid")]
  public static extern bool AudioEmitter_IsValid(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_IsPaused")]
  public static extern bool AudioEmitter_IsPaused(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_IsFinished")]
  public static extern bool AudioEmitter_IsFinished(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_Start")]
  public static extern void AudioEmitter_Start(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_Pause")]
  public static extern void AudioEmitter_Pause(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_Stop")]
  public static extern void AudioEmitter_Stop(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioEmitter_Seek")]
  public static extern void AudioEmitter_Seek(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_AudioEmitter")]
  public static extern global::System.IntPtr new_AudioEmitter();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioStreamMetadata_SWIGUpcast")]
  public static extern global::System.IntPtr AudioStreamMetadata_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_AudioStreamMetadata")]
  public static extern void delete_AudioStreamMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioStreamMetadata_duration_set")]
  public static extern void AudioStreamMetadata_duration_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_AudioStreamMetadata_duration_get")]
  public static extern ulong AudioStreamMetadata_duration_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_AudioStreamMetadata")]
  public static extern global::System.IntPtr new_AudioStreamMetadata();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_BMFFDescription")]
  public static extern void delete_BMFFDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_BMFFDescription_Data_set")]
  public static extern void BMFFDescription_Data_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_BMFFDescription_Data_get")]
  public static extern global::System.IntPtr BMFFDescription_Data_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_BMFFDescription_Size_set")]
  public static extern void BMFFDescription_Size_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_BMFFDescription_Size_get")]
  public static extern uint BMFFDescription_Size_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_BMFFDescription")]
  public static extern global::System.IntPtr new_BMFFDescription();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_SWIGUpcast")]
  public static extern global::System.IntPtr Camera_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Camera")]
  public static extern void delete_Camera(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Id")]
  public static extern uint Camera_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Mode_set")]
  public static extern void Camera_Mode_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Mode_get")]
  public static extern global::System.IntPtr Camera_Mode_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_LookSensitivity_set")]
  public static extern void Camera_LookSensitivity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_LookSensitivity_get")]
  public static extern global::System.IntPtr Camera_LookSensitivity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_RollSensitivity_set")]
  public static extern void Camera_RollSensitivity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_RollSensitivity_get")]
  public static extern global::System.IntPtr Camera_RollSensitivity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_ZoomSensitivity_set")]
  public static extern void Camera_ZoomSensitivity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_ZoomSensitivity_get")]
  public static extern global::System.IntPtr Camera_ZoomSensitivity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Pixels_set")]
  public static extern void Camera_Pixels_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Pixels_get")]
  public static extern global::System.IntPtr Camera_Pixels_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_AspectRatio_set")]
  public static extern void Camera_AspectRatio_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_AspectRatio_get")]
  public static extern global::System.IntPtr Camera_AspectRatio_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Fov_set")]
  public static extern void Camera_Fov_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Fov_get")]
  public static extern global::System.IntPtr Camera_Fov_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_LensZoom_set")]
  public static extern void Camera_LensZoom_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_LensZoom_get")]
  public static extern global::System.IntPtr Camera_LensZoom_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_LensFishEye_set")]
  public static extern void Camera_LensFishEye_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_LensFishEye_get")]
  public static extern global::System.IntPtr Camera_LensFishEye_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Zoom")]
  public static extern void Camera_Zoom(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Roll")]
  public static extern void Camera_Roll(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Look")]
  public static extern void Camera_Look(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Reset__SWIG_0")]
  public static extern void Camera_Reset__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Camera_Reset__SWIG_1")]
  public static extern void Camera_Reset__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Camera")]
  public static extern global::System.IntPtr new_Camera();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_SWIGUpcast")]
  public static extern global::System.IntPtr CodecSupport_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_CodecSupport")]
  public static extern void delete_CodecSupport(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_Id")]
  public static extern uint CodecSupport_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_MaxWidth_set")]
  public static extern void CodecSupport_MaxWidth_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_MaxWidth_get")]
  public static extern global::System.IntPtr CodecSupport_MaxWidth_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_MaxHeight_set")]
  public static extern void CodecSupport_MaxHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_MaxHeight_get")]
  public static extern global::System.IntPtr CodecSupport_MaxHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_IntputFormat_set")]
  public static extern void CodecSupport_IntputFormat_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_IntputFormat_get")]
  public static extern global::System.IntPtr CodecSupport_IntputFormat_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_OutputFormat_set")]
  public static extern void CodecSupport_OutputFormat_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_OutputFormat_get")]
  public static extern global::System.IntPtr CodecSupport_OutputFormat_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_Framerate_set")]
  public static extern void CodecSupport_Framerate_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_Framerate_get")]
  public static extern global::System.IntPtr CodecSupport_Framerate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_DeviceId_set")]
  public static extern void CodecSupport_DeviceId_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_DeviceId_get")]
  public static extern global::System.IntPtr CodecSupport_DeviceId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_Flags_set")]
  public static extern void CodecSupport_Flags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_Flags_get")]
  public static extern global::System.IntPtr CodecSupport_Flags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_CodecSupport_Execute")]
  public static extern global::System.IntPtr CodecSupport_Execute(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_CodecSupport")]
  public static extern global::System.IntPtr new_CodecSupport();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_ColorProfile")]
  public static extern void delete_ColorProfile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorProfile_primaries_set")]
  public static extern void ColorProfile_primaries_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorProfile_primaries_get")]
  public static extern int ColorProfile_primaries_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorProfile_rgbTransferFunction_set")]
  public static extern void ColorProfile_rgbTransferFunction_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorProfile_rgbTransferFunction_get")]
  public static extern int ColorProfile_rgbTransferFunction_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorProfile_yuvTransferMatrix_set")]
  public static extern void ColorProfile_yuvTransferMatrix_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorProfile_yuvTransferMatrix_get")]
  public static extern int ColorProfile_yuvTransferMatrix_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorProfile_nominalRange_set")]
  public static extern void ColorProfile_nominalRange_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorProfile_nominalRange_get")]
  public static extern int ColorProfile_nominalRange_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_ColorProfile")]
  public static extern global::System.IntPtr new_ColorProfile();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_ColorTransform")]
  public static extern void delete_ColorTransform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorTransform_matrix_set")]
  public static extern void ColorTransform_matrix_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorTransform_matrix_get")]
  public static extern global::System.IntPtr ColorTransform_matrix_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorTransform_curve_set")]
  public static extern void ColorTransform_curve_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorTransform_curve_get")]
  public static extern global::System.IntPtr ColorTransform_curve_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorTransform_swizzle_set")]
  public static extern void ColorTransform_swizzle_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorTransform_swizzle_get")]
  public static extern global::System.IntPtr ColorTransform_swizzle_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_ColorTransform")]
  public static extern global::System.IntPtr new_ColorTransform();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_ColorTransform_Curve")]
  public static extern void delete_ColorTransform_Curve(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorTransform_Curve_func_set")]
  public static extern void ColorTransform_Curve_func_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorTransform_Curve_func_get")]
  public static extern uint ColorTransform_Curve_func_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorTransform_Curve_v_set")]
  public static extern void ColorTransform_Curve_v_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ColorTransform_Curve_v_get")]
  public static extern global::System.IntPtr ColorTransform_Curve_v_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_ColorTransform_Curve")]
  public static extern global::System.IntPtr new_ColorTransform_Curve();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_SWIGUpcast")]
  public static extern global::System.IntPtr Exporter_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Exporter")]
  public static extern void delete_Exporter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_CameraEntity_set")]
  public static extern void Exporter_CameraEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_CameraEntity_get")]
  public static extern global::System.IntPtr Exporter_CameraEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_MediaEntity_set")]
  public static extern void Exporter_MediaEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_MediaEntity_get")]
  public static extern global::System.IntPtr Exporter_MediaEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_ReframeEntity_set")]
  public static extern void Exporter_ReframeEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_ReframeEntity_get")]
  public static extern global::System.IntPtr Exporter_ReframeEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_ReelSteadyEntity_set")]
  public static extern void Exporter_ReelSteadyEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_ReelSteadyEntity_get")]
  public static extern global::System.IntPtr Exporter_ReelSteadyEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OutputProjection_set")]
  public static extern void Exporter_OutputProjection_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OutputProjection_get")]
  public static extern global::System.IntPtr Exporter_OutputProjection_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_MediaTrimRange_set")]
  public static extern void Exporter_MediaTrimRange_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_MediaTrimRange_get")]
  public static extern global::System.IntPtr Exporter_MediaTrimRange_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualFormat_set")]
  public static extern void Exporter_VisualFormat_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualFormat_get")]
  public static extern global::System.IntPtr Exporter_VisualFormat_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualResolution_set")]
  public static extern void Exporter_VisualResolution_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualResolution_get")]
  public static extern global::System.IntPtr Exporter_VisualResolution_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualFramerate_set")]
  public static extern void Exporter_VisualFramerate_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualFramerate_get")]
  public static extern global::System.IntPtr Exporter_VisualFramerate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualEncodingQuality_set")]
  public static extern void Exporter_VisualEncodingQuality_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualEncodingQuality_get")]
  public static extern global::System.IntPtr Exporter_VisualEncodingQuality_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualColorProfile_set")]
  public static extern void Exporter_VisualColorProfile_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualColorProfile_get")]
  public static extern global::System.IntPtr Exporter_VisualColorProfile_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualColorDepthLimited_set")]
  public static extern void Exporter_VisualColorDepthLimited_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_VisualColorDepthLimited_get")]
  public static extern global::System.IntPtr Exporter_VisualColorDepthLimited_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OutputBitrate_set")]
  public static extern void Exporter_OutputBitrate_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OutputBitrate_get")]
  public static extern global::System.IntPtr Exporter_OutputBitrate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OutputBitrateType_set")]
  public static extern void Exporter_OutputBitrateType_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OutputBitrateType_get")]
  public static extern global::System.IntPtr Exporter_OutputBitrateType_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_AudioDisable_set")]
  public static extern void Exporter_AudioDisable_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_AudioDisable_get")]
  public static extern global::System.IntPtr Exporter_AudioDisable_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_AudioFormat_set")]
  public static extern void Exporter_AudioFormat_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_AudioFormat_get")]
  public static extern global::System.IntPtr Exporter_AudioFormat_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OutputFilePath_set")]
  public static extern void Exporter_OutputFilePath_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OutputFilePath_get")]
  public static extern global::System.IntPtr Exporter_OutputFilePath_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OutputContainerFormat_set")]
  public static extern void Exporter_OutputContainerFormat_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OutputContainerFormat_get")]
  public static extern global::System.IntPtr Exporter_OutputContainerFormat_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_DecodeFlags_set")]
  public static extern void Exporter_DecodeFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_DecodeFlags_get")]
  public static extern global::System.IntPtr Exporter_DecodeFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_DecodeThreads_set")]
  public static extern void Exporter_DecodeThreads_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_DecodeThreads_get")]
  public static extern global::System.IntPtr Exporter_DecodeThreads_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_EncodeFlags_set")]
  public static extern void Exporter_EncodeFlags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_EncodeFlags_get")]
  public static extern global::System.IntPtr Exporter_EncodeFlags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_EncodeThreads_set")]
  public static extern void Exporter_EncodeThreads_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_EncodeThreads_get")]
  public static extern global::System.IntPtr Exporter_EncodeThreads_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_EnableTimecodeInjection_set")]
  public static extern void Exporter_EnableTimecodeInjection_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_EnableTimecodeInjection_get")]
  public static extern global::System.IntPtr Exporter_EnableTimecodeInjection_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_EnableBitstreamColorParameters_set")]
  public static extern void Exporter_EnableBitstreamColorParameters_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_EnableBitstreamColorParameters_get")]
  public static extern global::System.IntPtr Exporter_EnableBitstreamColorParameters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_EnableContainerColorParameters_set")]
  public static extern void Exporter_EnableContainerColorParameters_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_EnableContainerColorParameters_get")]
  public static extern global::System.IntPtr Exporter_EnableContainerColorParameters_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_SceneColorProfile_set")]
  public static extern void Exporter_SceneColorProfile_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_SceneColorProfile_get")]
  public static extern global::System.IntPtr Exporter_SceneColorProfile_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OnStarted_set")]
  public static extern void Exporter_OnStarted_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OnStarted_get")]
  public static extern global::System.IntPtr Exporter_OnStarted_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OnProgressed_set")]
  public static extern void Exporter_OnProgressed_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OnProgressed_get")]
  public static extern global::System.IntPtr Exporter_OnProgressed_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OnStopped_set")]
  public static extern void Exporter_OnStopped_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OnStopped_get")]
  public static extern global::System.IntPtr Exporter_OnStopped_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OnEndOfStreamTimeout_set")]
  public static extern void Exporter_OnEndOfStreamTimeout_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_OnEndOfStreamTimeout_get")]
  public static extern global::System.IntPtr Exporter_OnEndOfStreamTimeout_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_Start")]
  public static extern global::System.IntPtr Exporter_Start(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_Pause")]
  public static extern global::System.IntPtr Exporter_Pause(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_Stop")]
  public static extern global::System.IntPtr Exporter_Stop(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_GetMaxBitrate")]
  public static extern ulong Exporter_GetMaxBitrate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_GetOutputBitrate")]
  public static extern ulong Exporter_GetOutputBitrate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Exporter")]
  public static extern global::System.IntPtr new_Exporter();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Exporter_Id")]
  public static extern uint Exporter_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_FileMetadata")]
  public static extern void delete_FileMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata_container_set")]
  public static extern void FileMetadata_container_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata_container_get")]
  public static extern int FileMetadata_container_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata_projection_set")]
  public static extern void FileMetadata_projection_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata_projection_get")]
  public static extern int FileMetadata_projection_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata_projection_data_set")]
  public static extern void FileMetadata_projection_data_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata_projection_data_get")]
  public static extern global::System.IntPtr FileMetadata_projection_data_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata_filepath_set")]
  public static extern void FileMetadata_filepath_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata_filepath_get")]
  public static extern global::System.IntPtr FileMetadata_filepath_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_FileMetadata")]
  public static extern global::System.IntPtr new_FileMetadata();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_FileMetadata2")]
  public static extern void delete_FileMetadata2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_GetType")]
  public static extern int FileMetadata2_GetType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_SetType")]
  public static extern void FileMetadata2_SetType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_GetUrl")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
  public static extern string FileMetadata2_GetUrl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_SetUrl")]
  public static extern void FileMetadata2_SetUrl(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_GetSize")]
  public static extern ulong FileMetadata2_GetSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_SetSize")]
  public static extern void FileMetadata2_SetSize(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_IsGpmfAvailable")]
  public static extern bool FileMetadata2_IsGpmfAvailable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_SetGpmfAvailable")]
  public static extern void FileMetadata2_SetGpmfAvailable(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_GetProjection__SWIG_0")]
  public static extern global::System.IntPtr FileMetadata2_GetProjection__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_GetStartOffset")]
  public static extern ulong FileMetadata2_GetStartOffset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_SetStartOffset")]
  public static extern void FileMetadata2_SetStartOffset(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_GetDuration")]
  public static extern ulong FileMetadata2_GetDuration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_SetDuration")]
  public static extern void FileMetadata2_SetDuration(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_GetStreamCount")]
  public static extern uint FileMetadata2_GetStreamCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_GetStreamFormat__SWIG_0")]
  public static extern global::System.IntPtr FileMetadata2_GetStreamFormat__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_GetStreamFormat__SWIG_1")]
  public static extern global::System.IntPtr FileMetadata2_GetStreamFormat__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_GetStreamDuration")]
  public static extern ulong FileMetadata2_GetStreamDuration(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_AddStream")]
  public static extern void FileMetadata2_AddStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_FileMetadata2_ClearAllStreams")]
  public static extern void FileMetadata2_ClearAllStreams(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_FileMetadata2")]
  public static extern global::System.IntPtr new_FileMetadata2();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_GraphicsDevice")]
  public static extern void delete_GraphicsDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDevice_List__SWIG_0")]
  public static extern global::System.IntPtr GraphicsDevice_List__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDevice_List__SWIG_1")]
  public static extern global::System.IntPtr GraphicsDevice_List__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDevice_List__SWIG_2")]
  public static extern global::System.IntPtr GraphicsDevice_List__SWIG_2();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_GraphicsDevice")]
  public static extern global::System.IntPtr new_GraphicsDevice();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_GraphicsDeviceInfo")]
  public static extern void delete_GraphicsDeviceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_Id_set")]
  public static extern void GraphicsDeviceInfo_Id_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_Id_get")]
  public static extern ulong GraphicsDeviceInfo_Id_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_AdapterId_set")]
  public static extern void GraphicsDeviceInfo_AdapterId_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_AdapterId_get")]
  public static extern ulong GraphicsDeviceInfo_AdapterId_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_SupportedVersion_set")]
  public static extern void GraphicsDeviceInfo_SupportedVersion_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_SupportedVersion_get")]
  public static extern int GraphicsDeviceInfo_SupportedVersion_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_DedicatedVideoMemory_set")]
  public static extern void GraphicsDeviceInfo_DedicatedVideoMemory_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_DedicatedVideoMemory_get")]
  public static extern ulong GraphicsDeviceInfo_DedicatedVideoMemory_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_DedicatedSystemMemory_set")]
  public static extern void GraphicsDeviceInfo_DedicatedSystemMemory_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_DedicatedSystemMemory_get")]
  public static extern ulong GraphicsDeviceInfo_DedicatedSystemMemory_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_SharedSystemMemory_set")]
  public static extern void GraphicsDeviceInfo_SharedSystemMemory_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_SharedSystemMemory_get")]
  public static extern ulong GraphicsDeviceInfo_SharedSystemMemory_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_Label_set")]
  public static extern void GraphicsDeviceInfo_Label_set(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfo_Label_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
  public static extern string GraphicsDeviceInfo_Label_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_GraphicsDeviceInfo")]
  public static extern global::System.IntPtr new_GraphicsDeviceInfo();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_crossProduct")]
  public static extern global::System.IntPtr crossProduct(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_distance__SWIG_0")]
  public static extern float distance__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_dotProduct__SWIG_0")]
  public static extern float dotProduct__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_mix__SWIG_0")]
  public static extern global::System.IntPtr mix__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_mix__SWIG_1")]
  public static extern global::System.IntPtr mix__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_pow__SWIG_0")]
  public static extern global::System.IntPtr pow__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_pow__SWIG_1")]
  public static extern global::System.IntPtr pow__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_exp")]
  public static extern global::System.IntPtr exp(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_log")]
  public static extern global::System.IntPtr log(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_sqrt")]
  public static extern global::System.IntPtr sqrt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_min__SWIG_0")]
  public static extern global::System.IntPtr min__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_min__SWIG_1")]
  public static extern global::System.IntPtr min__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_max__SWIG_0")]
  public static extern global::System.IntPtr max__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_max__SWIG_1")]
  public static extern global::System.IntPtr max__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_dotProduct__SWIG_1")]
  public static extern float dotProduct__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_negate")]
  public static extern global::System.IntPtr negate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_normalize")]
  public static extern global::System.IntPtr normalize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_inverse")]
  public static extern global::System.IntPtr inverse(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_lengthSquared")]
  public static extern float lengthSquared(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_length")]
  public static extern float length(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_angle")]
  public static extern float angle(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_sinc")]
  public static extern float sinc(float jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_recip")]
  public static extern float recip(float jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_rsqrt")]
  public static extern float rsqrt(float jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_distance__SWIG_1")]
  public static extern float distance__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_slerpInternal")]
  public static extern global::System.IntPtr slerpInternal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, float jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_qCatmullRom")]
  public static extern global::System.IntPtr qCatmullRom(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, float jarg5);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_QuaternionMakeWithMatrix3")]
  public static extern global::System.IntPtr QuaternionMakeWithMatrix3(float jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_fromAxes")]
  public static extern global::System.IntPtr fromAxes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_QuaternionMakeWithMatrix3AppleOrder")]
  public static extern global::System.IntPtr QuaternionMakeWithMatrix3AppleOrder(float jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_matrix3x3MakeWithQuaternion")]
  public static extern global::System.IntPtr matrix3x3MakeWithQuaternion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GetFormatImageIsYUV")]
  public static extern bool GetFormatImageIsYUV(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GetFormatImageName")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
  public static extern string GetFormatImageName(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GetFormatImageLayout")]
  public static extern int GetFormatImageLayout(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GetFormatImageLayoutName")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
  public static extern string GetFormatImageLayoutName(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GetFormatBitDepth")]
  public static extern uint GetFormatBitDepth(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GetColorTransform")]
  public static extern global::System.IntPtr GetColorTransform(uint jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ApplyColorTransform")]
  public static extern global::System.IntPtr ApplyColorTransform(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GetColorProfileFromFormat")]
  public static extern global::System.IntPtr GetColorProfileFromFormat(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PROTOBUF_VERSION_get")]
  public static extern int PROTOBUF_VERSION_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PROTOBUF_MIN_HEADER_VERSION_FOR_PROTOC_get")]
  public static extern int PROTOBUF_MIN_HEADER_VERSION_FOR_PROTOC_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PROTOBUF_MIN_PROTOC_VERSION_get")]
  public static extern int PROTOBUF_MIN_PROTOC_VERSION_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PROTOBUF_VERSION_SUFFIX_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
  public static extern string PROTOBUF_VERSION_SUFFIX_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PROTOBUF_NAMESPACE_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
  public static extern string PROTOBUF_NAMESPACE_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PROTOBUF_TAILCALL_get")]
  public static extern bool PROTOBUF_TAILCALL_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GOOGLE_PROTOBUF_MIN_LIBRARY_VERSION_get")]
  public static extern int GOOGLE_PROTOBUF_MIN_LIBRARY_VERSION_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PROTOBUF_RTTI_get")]
  public static extern int PROTOBUF_RTTI_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PROTOBUF_HAVE_ATTRIBUTE_WEAK_get")]
  public static extern int PROTOBUF_HAVE_ATTRIBUTE_WEAK_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_descriptor_table_KeyframeEasing_2eproto_get")]
  public static extern global::System.IntPtr descriptor_table_KeyframeEasing_2eproto_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_KeyframeEasing_IsValid")]
  public static extern bool KeyframeEasing_IsValid(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_KeyframeEasing_MIN_get")]
  public static extern int KeyframeEasing_MIN_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_KeyframeEasing_MAX_get")]
  public static extern int KeyframeEasing_MAX_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_KeyframeEasing_ARRAYSIZE_get")]
  public static extern int KeyframeEasing_ARRAYSIZE_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_KeyframeEasing_descriptor")]
  public static extern global::System.IntPtr KeyframeEasing_descriptor();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_DEFAULT_MOTION_BLUR_SHUTTER_ANGLE_get")]
  public static extern double DEFAULT_MOTION_BLUR_SHUTTER_ANGLE_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_NULL_KEY_get")]
  public static extern uint NULL_KEY_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Matrix44")]
  public static extern void delete_Matrix44(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_IDENTITY_get")]
  public static extern global::System.IntPtr Matrix44_IDENTITY_get();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Matrix44__SWIG_0")]
  public static extern global::System.IntPtr new_Matrix44__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Matrix44__SWIG_1")]
  public static extern global::System.IntPtr new_Matrix44__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Matrix44__SWIG_2")]
  public static extern global::System.IntPtr new_Matrix44__SWIG_2(float jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, float jarg8, float jarg9, float jarg10, float jarg11, float jarg12, float jarg13, float jarg14, float jarg15, float jarg16);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_get_translation")]
  public static extern global::System.IntPtr Matrix44_get_translation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_get_rotation")]
  public static extern global::System.IntPtr Matrix44_get_rotation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_get_scale")]
  public static extern global::System.IntPtr Matrix44_get_scale(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_translate__SWIG_0")]
  public static extern void Matrix44_translate__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_translate__SWIG_1")]
  public static extern void Matrix44_translate__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_translate__SWIG_2")]
  public static extern void Matrix44_translate__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_rotate__SWIG_0")]
  public static extern void Matrix44_rotate__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_rotate__SWIG_1")]
  public static extern void Matrix44_rotate__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, float jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_scale__SWIG_0")]
  public static extern void Matrix44_scale__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_scale__SWIG_1")]
  public static extern void Matrix44_scale__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_scale__SWIG_2")]
  public static extern void Matrix44_scale__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_transform__SWIG_0")]
  public static extern void Matrix44_transform__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_transform__SWIG_1")]
  public static extern void Matrix44_transform__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_set_translation__SWIG_0")]
  public static extern void Matrix44_set_translation__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_set_translation__SWIG_1")]
  public static extern void Matrix44_set_translation__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_set_translation__SWIG_2")]
  public static extern void Matrix44_set_translation__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_set_rotation__SWIG_0")]
  public static extern void Matrix44_set_rotation__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_set_rotation__SWIG_1")]
  public static extern void Matrix44_set_rotation__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, float jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_set_rotation_in_matrix")]
  public static extern void Matrix44_set_rotation_in_matrix(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_set_scale__SWIG_0")]
  public static extern void Matrix44_set_scale__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_set_scale__SWIG_1")]
  public static extern void Matrix44_set_scale__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_set_scale__SWIG_2")]
  public static extern void Matrix44_set_scale__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_inverse")]
  public static extern global::System.IntPtr Matrix44_inverse(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Matrix44_compare")]
  public static extern bool Matrix44_compare(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaAsset_SWIGUpcast")]
  public static extern global::System.IntPtr MediaAsset_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_MediaAsset")]
  public static extern void delete_MediaAsset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaAsset_Id")]
  public static extern uint MediaAsset_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaAsset_FilePath_set")]
  public static extern void MediaAsset_FilePath_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaAsset_FilePath_get")]
  public static extern global::System.IntPtr MediaAsset_FilePath_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaAsset_GetMetadata")]
  public static extern global::System.IntPtr MediaAsset_GetMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaAsset_CloseStream")]
  public static extern global::System.IntPtr MediaAsset_CloseStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_MediaAsset")]
  public static extern global::System.IntPtr new_MediaAsset();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaStabilization_SWIGUpcast")]
  public static extern global::System.IntPtr MediaStabilization_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_MediaStabilization")]
  public static extern void delete_MediaStabilization(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaStabilization_Id")]
  public static extern uint MediaStabilization_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaStabilization_Current_set")]
  public static extern void MediaStabilization_Current_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaStabilization_Current_get")]
  public static extern global::System.IntPtr MediaStabilization_Current_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaStabilization_MediaEntity_set")]
  public static extern void MediaStabilization_MediaEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaStabilization_MediaEntity_get")]
  public static extern global::System.IntPtr MediaStabilization_MediaEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaStabilization_GetOrientation")]
  public static extern global::System.IntPtr MediaStabilization_GetOrientation(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_MediaStabilization")]
  public static extern global::System.IntPtr new_MediaStabilization();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_SWIGUpcast")]
  public static extern global::System.IntPtr MediaTrim_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_MediaTrim")]
  public static extern void delete_MediaTrim(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_Id")]
  public static extern uint MediaTrim_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_InputFilePath_set")]
  public static extern void MediaTrim_InputFilePath_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_InputFilePath_get")]
  public static extern global::System.IntPtr MediaTrim_InputFilePath_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_OutputFilePath_set")]
  public static extern void MediaTrim_OutputFilePath_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_OutputFilePath_get")]
  public static extern global::System.IntPtr MediaTrim_OutputFilePath_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_StartTime_set")]
  public static extern void MediaTrim_StartTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_StartTime_get")]
  public static extern global::System.IntPtr MediaTrim_StartTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_EndTime_set")]
  public static extern void MediaTrim_EndTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_EndTime_get")]
  public static extern global::System.IntPtr MediaTrim_EndTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_OnProgressed_set")]
  public static extern void MediaTrim_OnProgressed_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_OnProgressed_get")]
  public static extern global::System.IntPtr MediaTrim_OnProgressed_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_MediaTrim_Execute")]
  public static extern global::System.IntPtr MediaTrim_Execute(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_MediaTrim")]
  public static extern global::System.IntPtr new_MediaTrim();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_SWIGUpcast")]
  public static extern global::System.IntPtr Player_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Player")]
  public static extern void delete_Player(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Id")]
  public static extern uint Player_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_CameraEntity_set")]
  public static extern void Player_CameraEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_CameraEntity_get")]
  public static extern global::System.IntPtr Player_CameraEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_MediaEntity_set")]
  public static extern void Player_MediaEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_MediaEntity_get")]
  public static extern global::System.IntPtr Player_MediaEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_ReframeEntity_set")]
  public static extern void Player_ReframeEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_ReframeEntity_get")]
  public static extern global::System.IntPtr Player_ReframeEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_ReelSteadyEntity_set")]
  public static extern void Player_ReelSteadyEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_ReelSteadyEntity_get")]
  public static extern global::System.IntPtr Player_ReelSteadyEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputColorFormat_set")]
  public static extern void Player_OutputColorFormat_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputColorFormat_get")]
  public static extern global::System.IntPtr Player_OutputColorFormat_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputProjection_set")]
  public static extern void Player_OutputProjection_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputProjection_get")]
  public static extern global::System.IntPtr Player_OutputProjection_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Quality_set")]
  public static extern void Player_Quality_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Quality_get")]
  public static extern global::System.IntPtr Player_Quality_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_SphericalResolution_set")]
  public static extern void Player_SphericalResolution_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_SphericalResolution_get")]
  public static extern global::System.IntPtr Player_SphericalResolution_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_MaximumSphericalResolution_set")]
  public static extern void Player_MaximumSphericalResolution_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_MaximumSphericalResolution_get")]
  public static extern global::System.IntPtr Player_MaximumSphericalResolution_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_PreferredFps_set")]
  public static extern void Player_PreferredFps_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_PreferredFps_get")]
  public static extern global::System.IntPtr Player_PreferredFps_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_VSync_set")]
  public static extern void Player_VSync_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_VSync_get")]
  public static extern global::System.IntPtr Player_VSync_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputWindow_set")]
  public static extern void Player_OutputWindow_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputWindow_get")]
  public static extern global::System.IntPtr Player_OutputWindow_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputWindowHonorAspectRatio_set")]
  public static extern void Player_OutputWindowHonorAspectRatio_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputWindowHonorAspectRatio_get")]
  public static extern global::System.IntPtr Player_OutputWindowHonorAspectRatio_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputRotation_set")]
  public static extern void Player_OutputRotation_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputRotation_get")]
  public static extern global::System.IntPtr Player_OutputRotation_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputSize_set")]
  public static extern void Player_OutputSize_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OutputSize_get")]
  public static extern global::System.IntPtr Player_OutputSize_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Speed_set")]
  public static extern void Player_Speed_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Speed_get")]
  public static extern global::System.IntPtr Player_Speed_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_SeekMode_set")]
  public static extern void Player_SeekMode_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_SeekMode_get")]
  public static extern global::System.IntPtr Player_SeekMode_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Loop_set")]
  public static extern void Player_Loop_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Loop_get")]
  public static extern global::System.IntPtr Player_Loop_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_MediaTimeRange_set")]
  public static extern void Player_MediaTimeRange_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_MediaTimeRange_get")]
  public static extern global::System.IntPtr Player_MediaTimeRange_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_CacheTimeRange_set")]
  public static extern void Player_CacheTimeRange_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_CacheTimeRange_get")]
  public static extern global::System.IntPtr Player_CacheTimeRange_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_PlayAudio_set")]
  public static extern void Player_PlayAudio_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_PlayAudio_get")]
  public static extern global::System.IntPtr Player_PlayAudio_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_CacheFile_set")]
  public static extern void Player_CacheFile_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_CacheFile_get")]
  public static extern global::System.IntPtr Player_CacheFile_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Flags_set")]
  public static extern void Player_Flags_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Flags_get")]
  public static extern global::System.IntPtr Player_Flags_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Threads_set")]
  public static extern void Player_Threads_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Threads_get")]
  public static extern global::System.IntPtr Player_Threads_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_SourceColorProfile_set")]
  public static extern void Player_SourceColorProfile_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_SourceColorProfile_get")]
  public static extern global::System.IntPtr Player_SourceColorProfile_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OverrideColorProfile_set")]
  public static extern void Player_OverrideColorProfile_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OverrideColorProfile_get")]
  public static extern global::System.IntPtr Player_OverrideColorProfile_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnStarted_set")]
  public static extern void Player_OnStarted_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnStarted_get")]
  public static extern global::System.IntPtr Player_OnStarted_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnSwapChainCreated_set")]
  public static extern void Player_OnSwapChainCreated_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnSwapChainCreated_get")]
  public static extern global::System.IntPtr Player_OnSwapChainCreated_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnProgressed_set")]
  public static extern void Player_OnProgressed_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnProgressed_get")]
  public static extern global::System.IntPtr Player_OnProgressed_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnEnded_set")]
  public static extern void Player_OnEnded_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnEnded_get")]
  public static extern global::System.IntPtr Player_OnEnded_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnResourceCreated_set")]
  public static extern void Player_OnResourceCreated_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnResourceCreated_get")]
  public static extern global::System.IntPtr Player_OnResourceCreated_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnLoadStarted_set")]
  public static extern void Player_OnLoadStarted_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnLoadStarted_get")]
  public static extern global::System.IntPtr Player_OnLoadStarted_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnLoadProgressed_set")]
  public static extern void Player_OnLoadProgressed_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnLoadProgressed_get")]
  public static extern global::System.IntPtr Player_OnLoadProgressed_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnLoadEnded_set")]
  public static extern void Player_OnLoadEnded_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnLoadEnded_get")]
  public static extern global::System.IntPtr Player_OnLoadEnded_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnSurfacePushed_set")]
  public static extern void Player_OnSurfacePushed_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_OnSurfacePushed_get")]
  public static extern global::System.IntPtr Player_OnSurfacePushed_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_GetTime")]
  public static extern ulong Player_GetTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_IsPaused")]
  public static extern bool Player_IsPaused(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Start")]
  public static extern void Player_Start(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Pause")]
  public static extern void Player_Pause(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Stop")]
  public static extern void Player_Stop(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_Seek")]
  public static extern void Player_Seek(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_GoToPreviousFrame")]
  public static extern void Player_GoToPreviousFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_GoToNextFrame")]
  public static extern void Player_GoToNextFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_GoToStart")]
  public static extern void Player_GoToStart(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Player_GoToEnd")]
  public static extern void Player_GoToEnd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Player")]
  public static extern global::System.IntPtr new_Player();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PointFloat")]
  public static extern void delete_PointFloat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PointFloat_x_set")]
  public static extern void PointFloat_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PointFloat_x_get")]
  public static extern float PointFloat_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PointFloat_y_set")]
  public static extern void PointFloat_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PointFloat_y_get")]
  public static extern float PointFloat_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PointFloat")]
  public static extern global::System.IntPtr new_PointFloat(float jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_ProjectionData")]
  public static extern void delete_ProjectionData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionData_overlapSize_set")]
  public static extern void ProjectionData_overlapSize_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionData_overlapSize_get")]
  public static extern int ProjectionData_overlapSize_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionData_facePlusOverlapPreScale_set")]
  public static extern void ProjectionData_facePlusOverlapPreScale_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionData_facePlusOverlapPreScale_get")]
  public static extern int ProjectionData_facePlusOverlapPreScale_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionData_facePlusOverlapPostScale_set")]
  public static extern void ProjectionData_facePlusOverlapPostScale_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionData_facePlusOverlapPostScale_get")]
  public static extern int ProjectionData_facePlusOverlapPostScale_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_ProjectionData")]
  public static extern global::System.IntPtr new_ProjectionData();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_ProjectionDesc")]
  public static extern void delete_ProjectionDesc(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionDesc_Format_set")]
  public static extern void ProjectionDesc_Format_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionDesc_Format_get")]
  public static extern int ProjectionDesc_Format_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionDesc_OverlapSize_set")]
  public static extern void ProjectionDesc_OverlapSize_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionDesc_OverlapSize_get")]
  public static extern int ProjectionDesc_OverlapSize_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionDesc_FacePlusOverlapPreScale_set")]
  public static extern void ProjectionDesc_FacePlusOverlapPreScale_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionDesc_FacePlusOverlapPreScale_get")]
  public static extern int ProjectionDesc_FacePlusOverlapPreScale_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionDesc_FacePlusOverlapPostScale_set")]
  public static extern void ProjectionDesc_FacePlusOverlapPostScale_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ProjectionDesc_FacePlusOverlapPostScale_get")]
  public static extern int ProjectionDesc_FacePlusOverlapPostScale_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_ProjectionDesc")]
  public static extern global::System.IntPtr new_ProjectionDesc();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyBitrateType")]
  public static extern void delete_PropertyBitrateType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyBitrateType__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyBitrateType__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyBitrateType__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyBitrateType__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyBitrateType__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyBitrateType__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBitrateType_OnChanged_set")]
  public static extern void PropertyBitrateType_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBitrateType_OnChanged_get")]
  public static extern global::System.IntPtr PropertyBitrateType_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBitrateType_GetDataInternal")]
  public static extern int PropertyBitrateType_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBitrateType_SetDataInternal")]
  public static extern void PropertyBitrateType_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyBitstreamFormat")]
  public static extern void delete_PropertyBitstreamFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyBitstreamFormat__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyBitstreamFormat__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyBitstreamFormat__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyBitstreamFormat__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyBitstreamFormat__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyBitstreamFormat__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBitstreamFormat_OnChanged_set")]
  public static extern void PropertyBitstreamFormat_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBitstreamFormat_OnChanged_get")]
  public static extern global::System.IntPtr PropertyBitstreamFormat_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBitstreamFormat_GetDataInternal")]
  public static extern int PropertyBitstreamFormat_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBitstreamFormat_SetDataInternal")]
  public static extern void PropertyBitstreamFormat_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyBool")]
  public static extern void delete_PropertyBool(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyBool__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyBool__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyBool__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyBool__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyBool__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyBool__SWIG_2(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBool_OnChanged_set")]
  public static extern void PropertyBool_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBool_OnChanged_get")]
  public static extern global::System.IntPtr PropertyBool_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBool_GetDataInternal")]
  public static extern bool PropertyBool_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyBool_SetDataInternal")]
  public static extern void PropertyBool_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyCameraMode")]
  public static extern void delete_PropertyCameraMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyCameraMode__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyCameraMode__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyCameraMode__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyCameraMode__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyCameraMode__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyCameraMode__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyCameraMode_OnChanged_set")]
  public static extern void PropertyCameraMode_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyCameraMode_OnChanged_get")]
  public static extern global::System.IntPtr PropertyCameraMode_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyCameraMode_GetDataInternal")]
  public static extern int PropertyCameraMode_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyCameraMode_SetDataInternal")]
  public static extern void PropertyCameraMode_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyCodecFlag")]
  public static extern void delete_PropertyCodecFlag(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyCodecFlag__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyCodecFlag__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyCodecFlag__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyCodecFlag__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyCodecFlag__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyCodecFlag__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyCodecFlag_OnChanged_set")]
  public static extern void PropertyCodecFlag_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyCodecFlag_OnChanged_get")]
  public static extern global::System.IntPtr PropertyCodecFlag_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyCodecFlag_GetDataInternal")]
  public static extern int PropertyCodecFlag_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyCodecFlag_SetDataInternal")]
  public static extern void PropertyCodecFlag_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyColorNominalRange")]
  public static extern void delete_PropertyColorNominalRange(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorNominalRange__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyColorNominalRange__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorNominalRange__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyColorNominalRange__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorNominalRange__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyColorNominalRange__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorNominalRange_OnChanged_set")]
  public static extern void PropertyColorNominalRange_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorNominalRange_OnChanged_get")]
  public static extern global::System.IntPtr PropertyColorNominalRange_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorNominalRange_GetDataInternal")]
  public static extern int PropertyColorNominalRange_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorNominalRange_SetDataInternal")]
  public static extern void PropertyColorNominalRange_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyColorPrimaries")]
  public static extern void delete_PropertyColorPrimaries(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorPrimaries__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyColorPrimaries__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorPrimaries__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyColorPrimaries__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorPrimaries__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyColorPrimaries__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorPrimaries_OnChanged_set")]
  public static extern void PropertyColorPrimaries_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorPrimaries_OnChanged_get")]
  public static extern global::System.IntPtr PropertyColorPrimaries_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorPrimaries_GetDataInternal")]
  public static extern int PropertyColorPrimaries_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorPrimaries_SetDataInternal")]
  public static extern void PropertyColorPrimaries_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyColorProfile")]
  public static extern void delete_PropertyColorProfile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorProfile__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyColorProfile__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorProfile__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyColorProfile__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorProfile__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyColorProfile__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorProfile_OnChanged_set")]
  public static extern void PropertyColorProfile_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorProfile_OnChanged_get")]
  public static extern global::System.IntPtr PropertyColorProfile_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorProfile_GetDataInternal")]
  public static extern global::System.IntPtr PropertyColorProfile_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorProfile_SetDataInternal")]
  public static extern void PropertyColorProfile_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyColorRGBTransferFunction")]
  public static extern void delete_PropertyColorRGBTransferFunction(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorRGBTransferFunction__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyColorRGBTransferFunction__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorRGBTransferFunction__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyColorRGBTransferFunction__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorRGBTransferFunction__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyColorRGBTransferFunction__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorRGBTransferFunction_OnChanged_set")]
  public static extern void PropertyColorRGBTransferFunction_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorRGBTransferFunction_OnChanged_get")]
  public static extern global::System.IntPtr PropertyColorRGBTransferFunction_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorRGBTransferFunction_GetDataInternal")]
  public static extern int PropertyColorRGBTransferFunction_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorRGBTransferFunction_SetDataInternal")]
  public static extern void PropertyColorRGBTransferFunction_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyColorYUVTransferMatrix")]
  public static extern void delete_PropertyColorYUVTransferMatrix(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorYUVTransferMatrix__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyColorYUVTransferMatrix__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorYUVTransferMatrix__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyColorYUVTransferMatrix__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyColorYUVTransferMatrix__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyColorYUVTransferMatrix__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorYUVTransferMatrix_OnChanged_set")]
  public static extern void PropertyColorYUVTransferMatrix_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorYUVTransferMatrix_OnChanged_get")]
  public static extern global::System.IntPtr PropertyColorYUVTransferMatrix_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorYUVTransferMatrix_GetDataInternal")]
  public static extern int PropertyColorYUVTransferMatrix_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyColorYUVTransferMatrix_SetDataInternal")]
  public static extern void PropertyColorYUVTransferMatrix_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyContainerFormat")]
  public static extern void delete_PropertyContainerFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyContainerFormat__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyContainerFormat__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyContainerFormat__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyContainerFormat__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyContainerFormat__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyContainerFormat__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyContainerFormat_OnChanged_set")]
  public static extern void PropertyContainerFormat_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyContainerFormat_OnChanged_get")]
  public static extern global::System.IntPtr PropertyContainerFormat_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyContainerFormat_GetDataInternal")]
  public static extern int PropertyContainerFormat_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyContainerFormat_SetDataInternal")]
  public static extern void PropertyContainerFormat_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyDouble")]
  public static extern void delete_PropertyDouble(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyDouble__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyDouble__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyDouble__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyDouble__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyDouble__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyDouble__SWIG_2(double jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyDouble_OnChanged_set")]
  public static extern void PropertyDouble_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyDouble_OnChanged_get")]
  public static extern global::System.IntPtr PropertyDouble_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyDouble_GetDataInternal")]
  public static extern double PropertyDouble_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyDouble_SetDataInternal")]
  public static extern void PropertyDouble_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyEasing")]
  public static extern void delete_PropertyEasing(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyEasing__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyEasing__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyEasing__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyEasing__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyEasing__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyEasing__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyEasing_OnChanged_set")]
  public static extern void PropertyEasing_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyEasing_OnChanged_get")]
  public static extern global::System.IntPtr PropertyEasing_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyEasing_GetDataInternal")]
  public static extern int PropertyEasing_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyEasing_SetDataInternal")]
  public static extern void PropertyEasing_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyEntity")]
  public static extern void delete_PropertyEntity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyEntity__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyEntity__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyEntity__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyEntity__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyEntity__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyEntity__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyEntity_OnChanged_set")]
  public static extern void PropertyEntity_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyEntity_OnChanged_get")]
  public static extern global::System.IntPtr PropertyEntity_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyEntity_GetDataInternal")]
  public static extern global::System.IntPtr PropertyEntity_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyEntity_SetDataInternal")]
  public static extern void PropertyEntity_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyFloat")]
  public static extern void delete_PropertyFloat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyFloat__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyFloat__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyFloat__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyFloat__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyFloat__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyFloat__SWIG_2(float jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyFloat_OnChanged_set")]
  public static extern void PropertyFloat_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyFloat_OnChanged_get")]
  public static extern global::System.IntPtr PropertyFloat_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyFloat_GetDataInternal")]
  public static extern float PropertyFloat_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyFloat_SetDataInternal")]
  public static extern void PropertyFloat_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyFormatLayout")]
  public static extern void delete_PropertyFormatLayout(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyFormatLayout__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyFormatLayout__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyFormatLayout__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyFormatLayout__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyFormatLayout__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyFormatLayout__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyFormatLayout_OnChanged_set")]
  public static extern void PropertyFormatLayout_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyFormatLayout_OnChanged_get")]
  public static extern global::System.IntPtr PropertyFormatLayout_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyFormatLayout_GetDataInternal")]
  public static extern int PropertyFormatLayout_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyFormatLayout_SetDataInternal")]
  public static extern void PropertyFormatLayout_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyImageRotation")]
  public static extern void delete_PropertyImageRotation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyImageRotation__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyImageRotation__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyImageRotation__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyImageRotation__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyImageRotation__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyImageRotation__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyImageRotation_OnChanged_set")]
  public static extern void PropertyImageRotation_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyImageRotation_OnChanged_get")]
  public static extern global::System.IntPtr PropertyImageRotation_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyImageRotation_GetDataInternal")]
  public static extern int PropertyImageRotation_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyImageRotation_SetDataInternal")]
  public static extern void PropertyImageRotation_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyInt")]
  public static extern void delete_PropertyInt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyInt__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyInt__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyInt__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyInt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyInt__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyInt__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyInt_OnChanged_set")]
  public static extern void PropertyInt_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyInt_OnChanged_get")]
  public static extern global::System.IntPtr PropertyInt_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyInt_GetDataInternal")]
  public static extern int PropertyInt_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyInt_SetDataInternal")]
  public static extern void PropertyInt_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyIntPtr")]
  public static extern void delete_PropertyIntPtr(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyIntPtr__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyIntPtr__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyIntPtr__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyIntPtr__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyIntPtr__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyIntPtr__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyIntPtr_OnChanged_set")]
  public static extern void PropertyIntPtr_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyIntPtr_OnChanged_get")]
  public static extern global::System.IntPtr PropertyIntPtr_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyIntPtr_GetDataInternal")]
  public static extern global::System.IntPtr PropertyIntPtr_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyIntPtr_SetDataInternal")]
  public static extern void PropertyIntPtr_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.IntPtr jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyMatrix")]
  public static extern void delete_PropertyMatrix(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyMatrix__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyMatrix__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyMatrix__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyMatrix__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyMatrix__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyMatrix__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyMatrix_OnChanged_set")]
  public static extern void PropertyMatrix_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyMatrix_OnChanged_get")]
  public static extern global::System.IntPtr PropertyMatrix_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyMatrix_GetDataInternal")]
  public static extern global::System.IntPtr PropertyMatrix_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyMatrix_SetDataInternal")]
  public static extern void PropertyMatrix_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyPlayerSeekMode")]
  public static extern void delete_PropertyPlayerSeekMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyPlayerSeekMode__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyPlayerSeekMode__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyPlayerSeekMode__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyPlayerSeekMode__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyPlayerSeekMode__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyPlayerSeekMode__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyPlayerSeekMode_OnChanged_set")]
  public static extern void PropertyPlayerSeekMode_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyPlayerSeekMode_OnChanged_get")]
  public static extern global::System.IntPtr PropertyPlayerSeekMode_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyPlayerSeekMode_GetDataInternal")]
  public static extern int PropertyPlayerSeekMode_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyPlayerSeekMode_SetDataInternal")]
  public static extern void PropertyPlayerSeekMode_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyPointFloat")]
  public static extern void delete_PropertyPointFloat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyPointFloat__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyPointFloat__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyPointFloat__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyPointFloat__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyPointFloat__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyPointFloat__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyPointFloat_OnChanged_set")]
  public static extern void PropertyPointFloat_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyPointFloat_OnChanged_get")]
  public static extern global::System.IntPtr PropertyPointFloat_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyPointFloat_GetDataInternal")]
  public static extern global::System.IntPtr PropertyPointFloat_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyPointFloat_SetDataInternal")]
  public static extern void PropertyPointFloat_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyProjectionFormat")]
  public static extern void delete_PropertyProjectionFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyProjectionFormat__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyProjectionFormat__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyProjectionFormat__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyProjectionFormat__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyProjectionFormat__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyProjectionFormat__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyProjectionFormat_OnChanged_set")]
  public static extern void PropertyProjectionFormat_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyProjectionFormat_OnChanged_get")]
  public static extern global::System.IntPtr PropertyProjectionFormat_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyProjectionFormat_GetDataInternal")]
  public static extern int PropertyProjectionFormat_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyProjectionFormat_SetDataInternal")]
  public static extern void PropertyProjectionFormat_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyQuality")]
  public static extern void delete_PropertyQuality(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyQuality__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyQuality__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyQuality__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyQuality__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyQuality__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyQuality__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyQuality_OnChanged_set")]
  public static extern void PropertyQuality_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyQuality_OnChanged_get")]
  public static extern global::System.IntPtr PropertyQuality_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyQuality_GetDataInternal")]
  public static extern int PropertyQuality_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyQuality_SetDataInternal")]
  public static extern void PropertyQuality_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyRational")]
  public static extern void delete_PropertyRational(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyRational__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyRational__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyRational__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyRational__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyRational__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyRational__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyRational_OnChanged_set")]
  public static extern void PropertyRational_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyRational_OnChanged_get")]
  public static extern global::System.IntPtr PropertyRational_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyRational_GetDataInternal")]
  public static extern global::System.IntPtr PropertyRational_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyRational_SetDataInternal")]
  public static extern void PropertyRational_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyReframeMode")]
  public static extern void delete_PropertyReframeMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyReframeMode__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyReframeMode__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyReframeMode__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyReframeMode__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyReframeMode__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyReframeMode__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyReframeMode_OnChanged_set")]
  public static extern void PropertyReframeMode_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyReframeMode_OnChanged_get")]
  public static extern global::System.IntPtr PropertyReframeMode_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyReframeMode_GetDataInternal")]
  public static extern int PropertyReframeMode_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyReframeMode_SetDataInternal")]
  public static extern void PropertyReframeMode_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertySizeFloat")]
  public static extern void delete_PropertySizeFloat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertySizeFloat__SWIG_0")]
  public static extern global::System.IntPtr new_PropertySizeFloat__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertySizeFloat__SWIG_1")]
  public static extern global::System.IntPtr new_PropertySizeFloat__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertySizeFloat__SWIG_2")]
  public static extern global::System.IntPtr new_PropertySizeFloat__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertySizeFloat_OnChanged_set")]
  public static extern void PropertySizeFloat_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertySizeFloat_OnChanged_get")]
  public static extern global::System.IntPtr PropertySizeFloat_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertySizeFloat_GetDataInternal")]
  public static extern global::System.IntPtr PropertySizeFloat_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertySizeFloat_SetDataInternal")]
  public static extern void PropertySizeFloat_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertySizeUInt")]
  public static extern void delete_PropertySizeUInt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertySizeUInt__SWIG_0")]
  public static extern global::System.IntPtr new_PropertySizeUInt__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertySizeUInt__SWIG_1")]
  public static extern global::System.IntPtr new_PropertySizeUInt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertySizeUInt__SWIG_2")]
  public static extern global::System.IntPtr new_PropertySizeUInt__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertySizeUInt_OnChanged_set")]
  public static extern void PropertySizeUInt_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertySizeUInt_OnChanged_get")]
  public static extern global::System.IntPtr PropertySizeUInt_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertySizeUInt_GetDataInternal")]
  public static extern global::System.IntPtr PropertySizeUInt_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertySizeUInt_SetDataInternal")]
  public static extern void PropertySizeUInt_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyStabilization")]
  public static extern void delete_PropertyStabilization(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyStabilization__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyStabilization__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyStabilization__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyStabilization__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyStabilization__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyStabilization__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyStabilization_OnChanged_set")]
  public static extern void PropertyStabilization_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyStabilization_OnChanged_get")]
  public static extern global::System.IntPtr PropertyStabilization_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyStabilization_GetDataInternal")]
  public static extern int PropertyStabilization_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyStabilization_SetDataInternal")]
  public static extern void PropertyStabilization_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyString")]
  public static extern void delete_PropertyString(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyString__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyString__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyString__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyString__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyString__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyString__SWIG_2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]string jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyString_OnChanged_set")]
  public static extern void PropertyString_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyString_OnChanged_get")]
  public static extern global::System.IntPtr PropertyString_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyString_GetDataInternal")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
  public static extern string PropertyString_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyString_SetDataInternal")]
  public static extern void PropertyString_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyTime")]
  public static extern void delete_PropertyTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyTime__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyTime__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyTime__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyTime__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyTime__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyTime__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyTime_OnChanged_set")]
  public static extern void PropertyTime_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyTime_OnChanged_get")]
  public static extern global::System.IntPtr PropertyTime_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyTime_GetDataInternal")]
  public static extern ulong PropertyTime_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyTime_SetDataInternal")]
  public static extern void PropertyTime_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyTimeRange")]
  public static extern void delete_PropertyTimeRange(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyTimeRange__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyTimeRange__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyTimeRange__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyTimeRange__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyTimeRange__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyTimeRange__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyTimeRange_OnChanged_set")]
  public static extern void PropertyTimeRange_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyTimeRange_OnChanged_get")]
  public static extern global::System.IntPtr PropertyTimeRange_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyTimeRange_GetDataInternal")]
  public static extern global::System.IntPtr PropertyTimeRange_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyTimeRange_SetDataInternal")]
  public static extern void PropertyTimeRange_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyUInt")]
  public static extern void delete_PropertyUInt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyUInt__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyUInt__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyUInt__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyUInt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyUInt__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyUInt__SWIG_2(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyUInt_OnChanged_set")]
  public static extern void PropertyUInt_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyUInt_OnChanged_get")]
  public static extern global::System.IntPtr PropertyUInt_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyUInt_GetDataInternal")]
  public static extern uint PropertyUInt_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyUInt_SetDataInternal")]
  public static extern void PropertyUInt_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_PropertyULong")]
  public static extern void delete_PropertyULong(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyULong__SWIG_0")]
  public static extern global::System.IntPtr new_PropertyULong__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyULong__SWIG_1")]
  public static extern global::System.IntPtr new_PropertyULong__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_PropertyULong__SWIG_2")]
  public static extern global::System.IntPtr new_PropertyULong__SWIG_2(ulong jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyULong_OnChanged_set")]
  public static extern void PropertyULong_OnChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyULong_OnChanged_get")]
  public static extern global::System.IntPtr PropertyULong_OnChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyULong_GetDataInternal")]
  public static extern ulong PropertyULong_GetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_PropertyULong_SetDataInternal")]
  public static extern void PropertyULong_SetDataInternal(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Quaternion")]
  public static extern void delete_Quaternion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Quaternion__SWIG_0")]
  public static extern global::System.IntPtr new_Quaternion__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Quaternion__SWIG_1")]
  public static extern global::System.IntPtr new_Quaternion__SWIG_1(float jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Quaternion__SWIG_2")]
  public static extern global::System.IntPtr new_Quaternion__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Quaternion__SWIG_3")]
  public static extern global::System.IntPtr new_Quaternion__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_x")]
  public static extern float Quaternion_x(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_y")]
  public static extern float Quaternion_y(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_z")]
  public static extern float Quaternion_z(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_w")]
  public static extern float Quaternion_w(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_vector")]
  public static extern global::System.IntPtr Quaternion_vector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_rotatedVector")]
  public static extern global::System.IntPtr Quaternion_rotatedVector(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_conjugate")]
  public static extern global::System.IntPtr Quaternion_conjugate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_conjugated")]
  public static extern global::System.IntPtr Quaternion_conjugated(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_norm")]
  public static extern float Quaternion_norm(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_distance")]
  public static extern float Quaternion_distance(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_magnitude")]
  public static extern float Quaternion_magnitude(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_scale")]
  public static extern global::System.IntPtr Quaternion_scale(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_UnitQuaternion")]
  public static extern global::System.IntPtr Quaternion_UnitQuaternion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_toAxeAngle")]
  public static extern global::System.IntPtr Quaternion_toAxeAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_inverse")]
  public static extern global::System.IntPtr Quaternion_inverse(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_inverted")]
  public static extern global::System.IntPtr Quaternion_inverted(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_normalized")]
  public static extern global::System.IntPtr Quaternion_normalized(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_isZero")]
  public static extern bool Quaternion_isZero(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_setXYZW")]
  public static extern void Quaternion_setXYZW(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_setX")]
  public static extern void Quaternion_setX(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_setY")]
  public static extern void Quaternion_setY(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_setZ")]
  public static extern void Quaternion_setZ(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Quaternion_setW")]
  public static extern void Quaternion_setW(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Rational")]
  public static extern void delete_Rational(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Rational_numerator_set")]
  public static extern void Rational_numerator_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Rational_numerator_get")]
  public static extern uint Rational_numerator_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Rational_denominator_set")]
  public static extern void Rational_denominator_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Rational_denominator_get")]
  public static extern uint Rational_denominator_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Rational")]
  public static extern global::System.IntPtr new_Rational(uint jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_SWIGUpcast")]
  public static extern global::System.IntPtr ReelSteady_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_ReelSteady")]
  public static extern void delete_ReelSteady(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_Id")]
  public static extern uint ReelSteady_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_CacheFilePath_set")]
  public static extern void ReelSteady_CacheFilePath_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_CacheFilePath_get")]
  public static extern global::System.IntPtr ReelSteady_CacheFilePath_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_AutoStart_set")]
  public static extern void ReelSteady_AutoStart_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_AutoStart_get")]
  public static extern global::System.IntPtr ReelSteady_AutoStart_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_MediaEntity_set")]
  public static extern void ReelSteady_MediaEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_MediaEntity_get")]
  public static extern global::System.IntPtr ReelSteady_MediaEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OutputSize_set")]
  public static extern void ReelSteady_OutputSize_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OutputSize_get")]
  public static extern global::System.IntPtr ReelSteady_OutputSize_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_DefaultAspectRatio_set")]
  public static extern void ReelSteady_DefaultAspectRatio_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_DefaultAspectRatio_get")]
  public static extern global::System.IntPtr ReelSteady_DefaultAspectRatio_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_AspectRatio_set")]
  public static extern void ReelSteady_AspectRatio_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_AspectRatio_get")]
  public static extern global::System.IntPtr ReelSteady_AspectRatio_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_FrustumHeight_set")]
  public static extern void ReelSteady_FrustumHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_FrustumHeight_get")]
  public static extern global::System.IntPtr ReelSteady_FrustumHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_StaticFov_set")]
  public static extern void ReelSteady_StaticFov_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_StaticFov_get")]
  public static extern global::System.IntPtr ReelSteady_StaticFov_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_Defisheye_set")]
  public static extern void ReelSteady_Defisheye_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_Defisheye_get")]
  public static extern global::System.IntPtr ReelSteady_Defisheye_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_RectilinearDefisheye_set")]
  public static extern void ReelSteady_RectilinearDefisheye_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_RectilinearDefisheye_get")]
  public static extern global::System.IntPtr ReelSteady_RectilinearDefisheye_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_Smoothness_set")]
  public static extern void ReelSteady_Smoothness_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_Smoothness_get")]
  public static extern global::System.IntPtr ReelSteady_Smoothness_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_CroppingSpeed_set")]
  public static extern void ReelSteady_CroppingSpeed_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_CroppingSpeed_get")]
  public static extern global::System.IntPtr ReelSteady_CroppingSpeed_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_ZoomScale_set")]
  public static extern void ReelSteady_ZoomScale_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_ZoomScale_get")]
  public static extern global::System.IntPtr ReelSteady_ZoomScale_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_ZFov_set")]
  public static extern void ReelSteady_ZFov_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_ZFov_get")]
  public static extern global::System.IntPtr ReelSteady_ZFov_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UseSuperViewInput_set")]
  public static extern void ReelSteady_UseSuperViewInput_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UseSuperViewInput_get")]
  public static extern global::System.IntPtr ReelSteady_UseSuperViewInput_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UseSuperViewOutput_set")]
  public static extern void ReelSteady_UseSuperViewOutput_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UseSuperViewOutput_get")]
  public static extern global::System.IntPtr ReelSteady_UseSuperViewOutput_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UseLinearMode_set")]
  public static extern void ReelSteady_UseLinearMode_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UseLinearMode_get")]
  public static extern global::System.IntPtr ReelSteady_UseLinearMode_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UseHorizonLevel_set")]
  public static extern void ReelSteady_UseHorizonLevel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UseHorizonLevel_get")]
  public static extern global::System.IntPtr ReelSteady_UseHorizonLevel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UseRollingShutter_set")]
  public static extern void ReelSteady_UseRollingShutter_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UseRollingShutter_get")]
  public static extern global::System.IntPtr ReelSteady_UseRollingShutter_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_LinkSmoothingAndCropping_set")]
  public static extern void ReelSteady_LinkSmoothingAndCropping_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_LinkSmoothingAndCropping_get")]
  public static extern global::System.IntPtr ReelSteady_LinkSmoothingAndCropping_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_SyncPointEditingAvailable_set")]
  public static extern void ReelSteady_SyncPointEditingAvailable_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_SyncPointEditingAvailable_get")]
  public static extern global::System.IntPtr ReelSteady_SyncPointEditingAvailable_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_SyncPointsGeneratedBefore_set")]
  public static extern void ReelSteady_SyncPointsGeneratedBefore_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_SyncPointsGeneratedBefore_get")]
  public static extern global::System.IntPtr ReelSteady_SyncPointsGeneratedBefore_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_HorizonLevelingSupported_set")]
  public static extern void ReelSteady_HorizonLevelingSupported_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_HorizonLevelingSupported_get")]
  public static extern global::System.IntPtr ReelSteady_HorizonLevelingSupported_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_FlipGyroSupported_set")]
  public static extern void ReelSteady_FlipGyroSupported_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_FlipGyroSupported_get")]
  public static extern global::System.IntPtr ReelSteady_FlipGyroSupported_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_FlipGyroEnabled_set")]
  public static extern void ReelSteady_FlipGyroEnabled_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_FlipGyroEnabled_get")]
  public static extern global::System.IntPtr ReelSteady_FlipGyroEnabled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnSupportChecked_set")]
  public static extern void ReelSteady_OnSupportChecked_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnSupportChecked_get")]
  public static extern global::System.IntPtr ReelSteady_OnSupportChecked_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnExecuted_set")]
  public static extern void ReelSteady_OnExecuted_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnExecuted_get")]
  public static extern global::System.IntPtr ReelSteady_OnExecuted_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnStateChanged_set")]
  public static extern void ReelSteady_OnStateChanged_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnStateChanged_get")]
  public static extern global::System.IntPtr ReelSteady_OnStateChanged_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_IsAdjusting")]
  public static extern bool ReelSteady_IsAdjusting(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_Deserialize")]
  public static extern global::System.IntPtr ReelSteady_Deserialize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_Serialize")]
  public static extern global::System.IntPtr ReelSteady_Serialize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_Execute")]
  public static extern global::System.IntPtr ReelSteady_Execute(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_GetState")]
  public static extern int ReelSteady_GetState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_GetLastAction")]
  public static extern int ReelSteady_GetLastAction(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_GetResolutionForAspectRatio")]
  public static extern global::System.IntPtr ReelSteady_GetResolutionForAspectRatio(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_AddSyncPoint")]
  public static extern global::System.IntPtr ReelSteady_AddSyncPoint(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_UpdateSyncPoint")]
  public static extern global::System.IntPtr ReelSteady_UpdateSyncPoint(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_RemoveSyncPoint")]
  public static extern global::System.IntPtr ReelSteady_RemoveSyncPoint(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_StartEditingSyncPoint")]
  public static extern global::System.IntPtr ReelSteady_StartEditingSyncPoint(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_AdjustEditingSyncPointOffset")]
  public static extern global::System.IntPtr ReelSteady_AdjustEditingSyncPointOffset(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_FinishEditingSyncPoint")]
  public static extern global::System.IntPtr ReelSteady_FinishEditingSyncPoint(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, double jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnSyncPointAdded_set")]
  public static extern void ReelSteady_OnSyncPointAdded_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnSyncPointAdded_get")]
  public static extern global::System.IntPtr ReelSteady_OnSyncPointAdded_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnSyncPointRemoved_set")]
  public static extern void ReelSteady_OnSyncPointRemoved_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnSyncPointRemoved_get")]
  public static extern global::System.IntPtr ReelSteady_OnSyncPointRemoved_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnSyncPointUpdated_set")]
  public static extern void ReelSteady_OnSyncPointUpdated_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnSyncPointUpdated_get")]
  public static extern global::System.IntPtr ReelSteady_OnSyncPointUpdated_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnAllSyncPointsRemoved_set")]
  public static extern void ReelSteady_OnAllSyncPointsRemoved_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ReelSteady_OnAllSyncPointsRemoved_get")]
  public static extern global::System.IntPtr ReelSteady_OnAllSyncPointsRemoved_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_ReelSteady")]
  public static extern global::System.IntPtr new_ReelSteady();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_SWIGUpcast")]
  public static extern global::System.IntPtr Reframe_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Reframe")]
  public static extern void delete_Reframe(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_Id")]
  public static extern uint Reframe_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_Mode_get")]
  public static extern global::System.IntPtr Reframe_Mode_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_Mode_set")]
  public static extern void Reframe_Mode_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_CameraEntity_get")]
  public static extern global::System.IntPtr Reframe_CameraEntity_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_CameraEntity_set")]
  public static extern void Reframe_CameraEntity_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_FilePath_get")]
  public static extern global::System.IntPtr Reframe_FilePath_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_FilePath_set")]
  public static extern void Reframe_FilePath_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_Duration_get")]
  public static extern global::System.IntPtr Reframe_Duration_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_Duration_set")]
  public static extern void Reframe_Duration_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_AspectRatio_get")]
  public static extern global::System.IntPtr Reframe_AspectRatio_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_AspectRatio_set")]
  public static extern void Reframe_AspectRatio_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_Stabilization_get")]
  public static extern global::System.IntPtr Reframe_Stabilization_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_Stabilization_set")]
  public static extern void Reframe_Stabilization_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_CurrentEasing_get")]
  public static extern global::System.IntPtr Reframe_CurrentEasing_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_CurrentEasing_set")]
  public static extern void Reframe_CurrentEasing_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_CurrentMotionBlurEnabled_get")]
  public static extern global::System.IntPtr Reframe_CurrentMotionBlurEnabled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_CurrentMotionBlurEnabled_set")]
  public static extern void Reframe_CurrentMotionBlurEnabled_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_CurrentMotionBlur_get")]
  public static extern global::System.IntPtr Reframe_CurrentMotionBlur_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_CurrentMotionBlur_set")]
  public static extern void Reframe_CurrentMotionBlur_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_AddKey")]
  public static extern global::System.IntPtr Reframe_AddKey(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_UpdateKey")]
  public static extern global::System.IntPtr Reframe_UpdateKey(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_RemoveKey")]
  public static extern global::System.IntPtr Reframe_RemoveKey(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_ClearAllKeys")]
  public static extern global::System.IntPtr Reframe_ClearAllKeys(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_GetKeyCount")]
  public static extern uint Reframe_GetKeyCount(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_GetKeyByTime")]
  public static extern global::System.IntPtr Reframe_GetKeyByTime(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_Deserialize")]
  public static extern global::System.IntPtr Reframe_Deserialize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_Serialize")]
  public static extern global::System.IntPtr Reframe_Serialize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_OnKeyAdded_get")]
  public static extern global::System.IntPtr Reframe_OnKeyAdded_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_OnKeyAdded_set")]
  public static extern void Reframe_OnKeyAdded_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_OnKeyRemoved_get")]
  public static extern global::System.IntPtr Reframe_OnKeyRemoved_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Reframe_OnKeyRemoved_set")]
  public static extern void Reframe_OnKeyRemoved_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Reframe")]
  public static extern global::System.IntPtr new_Reframe();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalInt")]
  public static extern void delete_SignalInt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalInt_ConnectSignalInternal")]
  public static extern void SignalInt_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalInt.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalInt_DisconnectSignalInternal")]
  public static extern void SignalInt_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalInt.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalInt")]
  public static extern global::System.IntPtr new_SignalInt();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalKeyFrame")]
  public static extern void delete_SignalKeyFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalKeyFrame_DisconnectAll")]
  public static extern void SignalKeyFrame_DisconnectAll(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalKeyFrame_ConnectSignalInternal")]
  public static extern void SignalKeyFrame_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalKeyFrame.ChangedDelegateInternal jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalKeyFrame_DisconnectSignalInternal")]
  public static extern void SignalKeyFrame_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalKeyFrame.ChangedDelegateInternal jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalKeyFrame")]
  public static extern global::System.IntPtr new_SignalKeyFrame();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalReelSteadyStateChanged")]
  public static extern void delete_SignalReelSteadyStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalReelSteadyStateChanged_ConnectSignalInternal")]
  public static extern void SignalReelSteadyStateChanged_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalReelSteadyStateChanged.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalReelSteadyStateChanged_DisconnectSignalInternal")]
  public static extern void SignalReelSteadyStateChanged_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalReelSteadyStateChanged.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalReelSteadyStateChanged")]
  public static extern global::System.IntPtr new_SignalReelSteadyStateChanged();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalUInt")]
  public static extern void delete_SignalUInt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalUInt_ConnectSignalInternal")]
  public static extern void SignalUInt_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalUInt.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalUInt_DisconnectSignalInternal")]
  public static extern void SignalUInt_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalUInt.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalUInt")]
  public static extern global::System.IntPtr new_SignalUInt();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalULong")]
  public static extern void delete_SignalULong(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalULong_ConnectSignalInternal")]
  public static extern void SignalULong_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalULong.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalULong_DisconnectSignalInternal")]
  public static extern void SignalULong_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalULong.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalULong")]
  public static extern global::System.IntPtr new_SignalULong();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalULongULong")]
  public static extern void delete_SignalULongULong(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalULongULong_ConnectSignalInternal")]
  public static extern void SignalULongULong_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalULongULong.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalULongULong_DisconnectSignalInternal")]
  public static extern void SignalULongULong_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalULongULong.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalULongULong")]
  public static extern global::System.IntPtr new_SignalULongULong();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalVoid")]
  public static extern void delete_SignalVoid(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalVoid_DisconnectAll")]
  public static extern void SignalVoid_DisconnectAll(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalVoid_ConnectSignalInternal")]
  public static extern void SignalVoid_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalVoid.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalVoid_DisconnectSignalInternal")]
  public static extern void SignalVoid_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalVoid.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalVoid")]
  public static extern global::System.IntPtr new_SignalVoid();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SizeFloat")]
  public static extern void delete_SizeFloat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SizeFloat_width_set")]
  public static extern void SizeFloat_width_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SizeFloat_width_get")]
  public static extern float SizeFloat_width_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SizeFloat_height_set")]
  public static extern void SizeFloat_height_set(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SizeFloat_height_get")]
  public static extern float SizeFloat_height_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SizeFloat")]
  public static extern global::System.IntPtr new_SizeFloat(float jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SizeUInt")]
  public static extern void delete_SizeUInt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SizeUInt_width_set")]
  public static extern void SizeUInt_width_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SizeUInt_width_get")]
  public static extern uint SizeUInt_width_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SizeUInt_height_set")]
  public static extern void SizeUInt_height_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SizeUInt_height_get")]
  public static extern uint SizeUInt_height_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SizeUInt")]
  public static extern global::System.IntPtr new_SizeUInt(uint jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_StreamDesc")]
  public static extern void delete_StreamDesc(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamDesc_duration_set")]
  public static extern void StreamDesc_duration_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamDesc_duration_get")]
  public static extern ulong StreamDesc_duration_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamDesc_format_set")]
  public static extern void StreamDesc_format_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamDesc_format_get")]
  public static extern global::System.IntPtr StreamDesc_format_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_StreamDesc")]
  public static extern global::System.IntPtr new_StreamDesc();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_StreamFormat")]
  public static extern void delete_StreamFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetId")]
  public static extern uint StreamFormat_GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetName")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
  public static extern string StreamFormat_GetName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetIndex")]
  public static extern uint StreamFormat_GetIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetType")]
  public static extern int StreamFormat_GetType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetType")]
  public static extern void StreamFormat_SetType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_IsIndependentSamples")]
  public static extern bool StreamFormat_IsIndependentSamples(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetIndependentSamples")]
  public static extern void StreamFormat_SetIndependentSamples(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetAvgBitRate")]
  public static extern uint StreamFormat_GetAvgBitRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetAvgBitRate")]
  public static extern void StreamFormat_SetAvgBitRate(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetMaxKeyframeSpacing")]
  public static extern uint StreamFormat_GetMaxKeyframeSpacing(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetMaxKeyframeSpacing")]
  public static extern void StreamFormat_SetMaxKeyframeSpacing(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetStartTimeCode")]
  public static extern ulong StreamFormat_GetStartTimeCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetStartTimeCode")]
  public static extern void StreamFormat_SetStartTimeCode(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetNaluLength")]
  public static extern uint StreamFormat_GetNaluLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetNaluLength")]
  public static extern void StreamFormat_SetNaluLength(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetImageColorDepth__SWIG_0")]
  public static extern byte StreamFormat_GetImageColorDepth__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetImageColorDepth__SWIG_1")]
  public static extern byte StreamFormat_GetImageColorDepth__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetImageColorDepth")]
  public static extern void StreamFormat_SetImageColorDepth(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetImageEncodingLevel")]
  public static extern uint StreamFormat_GetImageEncodingLevel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetImageEncodingLevel")]
  public static extern void StreamFormat_SetImageEncodingLevel(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetImageEncodingProfile")]
  public static extern uint StreamFormat_GetImageEncodingProfile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetImageEncodingProfile")]
  public static extern void StreamFormat_SetImageEncodingProfile(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetBMFFSampleEntryIndex")]
  public static extern uint StreamFormat_GetBMFFSampleEntryIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetBMFFSampleEntryIndex")]
  public static extern void StreamFormat_SetBMFFSampleEntryIndex(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetBMFFDescription")]
  public static extern global::System.IntPtr StreamFormat_GetBMFFDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetBMFFDescription")]
  public static extern void StreamFormat_SetBMFFDescription(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetImageDisplayResolution")]
  public static extern global::System.IntPtr StreamFormat_GetImageDisplayResolution(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetImageResolution")]
  public static extern global::System.IntPtr StreamFormat_GetImageResolution(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetImageResolution")]
  public static extern void StreamFormat_SetImageResolution(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetImageDisplayRegion")]
  public static extern global::System.IntPtr StreamFormat_GetImageDisplayRegion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetImageDisplayRegion")]
  public static extern void StreamFormat_SetImageDisplayRegion(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetImageAspectRatio")]
  public static extern global::System.IntPtr StreamFormat_GetImageAspectRatio(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetImageAspectRatio")]
  public static extern void StreamFormat_SetImageAspectRatio(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetImageRotation")]
  public static extern int StreamFormat_GetImageRotation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetImageRotation")]
  public static extern void StreamFormat_SetImageRotation(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetImageInterlaceMode")]
  public static extern int StreamFormat_GetImageInterlaceMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetImageInterlaceMode")]
  public static extern void StreamFormat_SetImageInterlaceMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetColorRGBTransferFunction")]
  public static extern int StreamFormat_GetColorRGBTransferFunction(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetColorRGBTransferFunction")]
  public static extern void StreamFormat_SetColorRGBTransferFunction(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetColorNominalRange")]
  public static extern int StreamFormat_GetColorNominalRange(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetColorNominalRange")]
  public static extern void StreamFormat_SetColorNominalRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetColorPrimaries")]
  public static extern int StreamFormat_GetColorPrimaries(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetColorPrimaries")]
  public static extern void StreamFormat_SetColorPrimaries(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetColorYUVTransferMatrix")]
  public static extern int StreamFormat_GetColorYUVTransferMatrix(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetColorYUVTransferMatrix")]
  public static extern void StreamFormat_SetColorYUVTransferMatrix(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetAudioSamplesPerSecond")]
  public static extern uint StreamFormat_GetAudioSamplesPerSecond(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetAudioSamplesPerSecond")]
  public static extern void StreamFormat_SetAudioSamplesPerSecond(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetAudioSamplesPerBlock")]
  public static extern uint StreamFormat_GetAudioSamplesPerBlock(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetAudioSamplesPerBlock")]
  public static extern void StreamFormat_SetAudioSamplesPerBlock(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetAudioChannels")]
  public static extern uint StreamFormat_GetAudioChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetAudioChannels")]
  public static extern void StreamFormat_SetAudioChannels(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetAudioField")]
  public static extern int StreamFormat_GetAudioField(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetAudioField")]
  public static extern void StreamFormat_SetAudioField(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetAudioAvgBytesPerSecond")]
  public static extern uint StreamFormat_GetAudioAvgBytesPerSecond(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetAudioAvgBytesPerSecond")]
  public static extern void StreamFormat_SetAudioAvgBytesPerSecond(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetAudioBitsPerSample")]
  public static extern uint StreamFormat_GetAudioBitsPerSample(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetAudioBitsPerSample")]
  public static extern void StreamFormat_SetAudioBitsPerSample(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetAudioBitsUsedPerSample")]
  public static extern uint StreamFormat_GetAudioBitsUsedPerSample(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetAudioBitsUsedPerSample")]
  public static extern void StreamFormat_SetAudioBitsUsedPerSample(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetAudioBlockAlignement")]
  public static extern uint StreamFormat_GetAudioBlockAlignement(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetAudioBlockAlignement")]
  public static extern void StreamFormat_SetAudioBlockAlignement(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_GetVideoFramerate")]
  public static extern global::System.IntPtr StreamFormat_GetVideoFramerate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamFormat_SetVideoFramerate")]
  public static extern void StreamFormat_SetVideoFramerate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_StreamMetadata")]
  public static extern void delete_StreamMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamMetadata_format_set")]
  public static extern void StreamMetadata_format_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_StreamMetadata_format_get")]
  public static extern int StreamMetadata_format_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_StreamMetadata")]
  public static extern global::System.IntPtr new_StreamMetadata();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_TimeRange")]
  public static extern void delete_TimeRange(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_TimeRange_StartTime_set")]
  public static extern void TimeRange_StartTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_TimeRange_StartTime_get")]
  public static extern ulong TimeRange_StartTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_TimeRange_EndTime_set")]
  public static extern void TimeRange_EndTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_TimeRange_EndTime_get")]
  public static extern ulong TimeRange_EndTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_TimeRange")]
  public static extern global::System.IntPtr new_TimeRange(ulong jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_SWIGUpcast")]
  public static extern global::System.IntPtr Transform_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Transform")]
  public static extern void delete_Transform(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_Id")]
  public static extern uint Transform_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_Matrix_set")]
  public static extern void Transform_Matrix_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_Matrix_get")]
  public static extern global::System.IntPtr Transform_Matrix_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_MoveRight__SWIG_0")]
  public static extern void Transform_MoveRight__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_MoveRight__SWIG_1")]
  public static extern void Transform_MoveRight__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_MoveUp__SWIG_0")]
  public static extern void Transform_MoveUp__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_MoveUp__SWIG_1")]
  public static extern void Transform_MoveUp__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_MoveForward__SWIG_0")]
  public static extern void Transform_MoveForward__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_MoveForward__SWIG_1")]
  public static extern void Transform_MoveForward__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_Move__SWIG_0")]
  public static extern void Transform_Move__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_Move__SWIG_1")]
  public static extern void Transform_Move__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_LookAt__SWIG_0")]
  public static extern void Transform_LookAt__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_LookAt__SWIG_1")]
  public static extern void Transform_LookAt__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_RotateRight")]
  public static extern void Transform_RotateRight(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_RotateUp")]
  public static extern void Transform_RotateUp(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_RotateForward")]
  public static extern void Transform_RotateForward(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_Rotate__SWIG_0")]
  public static extern void Transform_Rotate__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_Rotate__SWIG_1")]
  public static extern void Transform_Rotate__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, float jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_Rotate__SWIG_2")]
  public static extern void Transform_Rotate__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_GetPosition")]
  public static extern global::System.IntPtr Transform_GetPosition(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_SetPosition__SWIG_0")]
  public static extern void Transform_SetPosition__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_SetPosition__SWIG_1")]
  public static extern void Transform_SetPosition__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_GetRotation")]
  public static extern global::System.IntPtr Transform_GetRotation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_SetRotation__SWIG_0")]
  public static extern void Transform_SetRotation__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_SetRotation__SWIG_1")]
  public static extern void Transform_SetRotation__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_SetRotation__SWIG_2")]
  public static extern void Transform_SetRotation__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_GetScale")]
  public static extern global::System.IntPtr Transform_GetScale(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_SetScale__SWIG_0")]
  public static extern void Transform_SetScale__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_SetScale__SWIG_1")]
  public static extern void Transform_SetScale__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_SetScale__SWIG_2")]
  public static extern void Transform_SetScale__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_GetRight")]
  public static extern global::System.IntPtr Transform_GetRight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_GetUp")]
  public static extern global::System.IntPtr Transform_GetUp(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Transform_GetForward")]
  public static extern global::System.IntPtr Transform_GetForward(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Transform")]
  public static extern global::System.IntPtr new_Transform();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_UniquePtrError")]
  public static extern void delete_UniquePtrError(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_UniquePtrError")]
  public static extern global::System.IntPtr new_UniquePtrError();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Vector")]
  public static extern void delete_Vector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Vector__SWIG_0")]
  public static extern global::System.IntPtr new_Vector__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Vector__SWIG_1")]
  public static extern global::System.IntPtr new_Vector__SWIG_1(float jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Vector__SWIG_2")]
  public static extern global::System.IntPtr new_Vector__SWIG_2(float jarg1, float jarg2, float jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Vector__SWIG_3")]
  public static extern global::System.IntPtr new_Vector__SWIG_3(float jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_x")]
  public static extern float Vector_x(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_y")]
  public static extern float Vector_y(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_z")]
  public static extern float Vector_z(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_w")]
  public static extern float Vector_w(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_setXY")]
  public static extern void Vector_setXY(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_setXYZ")]
  public static extern void Vector_setXYZ(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_setXYZW")]
  public static extern void Vector_setXYZW(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_setX")]
  public static extern void Vector_setX(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_setY")]
  public static extern void Vector_setY(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_setZ")]
  public static extern void Vector_setZ(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_setW")]
  public static extern void Vector_setW(global::System.Runtime.InteropServices.HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_normalized")]
  public static extern global::System.IntPtr Vector_normalized(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_length")]
  public static extern float Vector_length(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_isZero")]
  public static extern bool Vector_isZero(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_compare")]
  public static extern global::System.IntPtr Vector_compare(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_less")]
  public static extern global::System.IntPtr Vector_less(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_less_equal")]
  public static extern global::System.IntPtr Vector_less_equal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_greater")]
  public static extern global::System.IntPtr Vector_greater(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Vector_greater_equal")]
  public static extern global::System.IntPtr Vector_greater_equal(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoFileMetadata_SWIGUpcast")]
  public static extern global::System.IntPtr VideoFileMetadata_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_VideoFileMetadata")]
  public static extern void delete_VideoFileMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoFileMetadata_video_stream_count_set")]
  public static extern void VideoFileMetadata_video_stream_count_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoFileMetadata_video_stream_count_get")]
  public static extern uint VideoFileMetadata_video_stream_count_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoFileMetadata_audio_stream_count_set")]
  public static extern void VideoFileMetadata_audio_stream_count_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoFileMetadata_audio_stream_count_get")]
  public static extern uint VideoFileMetadata_audio_stream_count_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_VideoFileMetadata")]
  public static extern global::System.IntPtr new_VideoFileMetadata();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_SWIGUpcast")]
  public static extern global::System.IntPtr VideoStreamMetadata_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_VideoStreamMetadata")]
  public static extern void delete_VideoStreamMetadata(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_width_set")]
  public static extern void VideoStreamMetadata_width_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_width_get")]
  public static extern uint VideoStreamMetadata_width_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_height_set")]
  public static extern void VideoStreamMetadata_height_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_height_get")]
  public static extern uint VideoStreamMetadata_height_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_framerate_set")]
  public static extern void VideoStreamMetadata_framerate_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_framerate_get")]
  public static extern global::System.IntPtr VideoStreamMetadata_framerate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_rotation_set")]
  public static extern void VideoStreamMetadata_rotation_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_rotation_get")]
  public static extern int VideoStreamMetadata_rotation_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_offset_set")]
  public static extern void VideoStreamMetadata_offset_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_offset_get")]
  public static extern ulong VideoStreamMetadata_offset_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_duration_set")]
  public static extern void VideoStreamMetadata_duration_set(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_VideoStreamMetadata_duration_get")]
  public static extern ulong VideoStreamMetadata_duration_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_VideoStreamMetadata")]
  public static extern global::System.IntPtr new_VideoStreamMetadata();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_bVector")]
  public static extern void delete_bVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_bVector__SWIG_0")]
  public static extern global::System.IntPtr new_bVector__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_bVector__SWIG_1")]
  public static extern global::System.IntPtr new_bVector__SWIG_1(bool jarg1, bool jarg2, bool jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_bVector__SWIG_2")]
  public static extern global::System.IntPtr new_bVector__SWIG_2(bool jarg1, bool jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_bVector__SWIG_3")]
  public static extern global::System.IntPtr new_bVector__SWIG_3(bool jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_x")]
  public static extern bool bVector_x(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_y")]
  public static extern bool bVector_y(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_z")]
  public static extern bool bVector_z(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_w")]
  public static extern bool bVector_w(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_setXY")]
  public static extern void bVector_setXY(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_setXYZ")]
  public static extern void bVector_setXYZ(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_setXYZW")]
  public static extern void bVector_setXYZW(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_setX")]
  public static extern void bVector_setX(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_setY")]
  public static extern void bVector_setY(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_setZ")]
  public static extern void bVector_setZ(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_setW")]
  public static extern void bVector_setW(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_isZero")]
  public static extern bool bVector_isZero(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_bVector_compare")]
  public static extern bool bVector_compare(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  // What crosses the entry points below:
  // - Engine_CreateScene returns an ExpectedScene* the wrapper owns. ExpectedScene_Error_get
  //   returns a fresh Error* copy (owned; null when the scene was made), ExpectedScene_Value_get a
  //   Scene* the engine keeps until Engine_DestroyScene.
  // - A script is Error* (*)(EntityHandle* root): root is borrowed for the call; the returned Error*
  //   (null = success) passes to native. InjectScriptSync returns it to the wrapper (owned);
  //   an async script's error is raised through Scene_OnError_get's signal.
  // - EntityHandle_AddChild returns an EntityHandle* the wrapper owns (delete_EntityHandle frees the
  //   handle, not the entity). Components are named by their T_Id(); Add/Get/InsertComponent return
  //   the component as its own type (T*, the wrapper calls T_SWIGUpcast), not owned; Get gives null
  //   when absent. InsertComponent(entity, beforeId, id) puts the new component before beforeId.
  // - Keyframe*/Error* handed to signal listeners are borrowed for the call.

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Component")]
  public static extern void delete_Component(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Component_Id")]
  public static extern uint Component_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_EffectGrid_SWIGUpcast")]
  public static extern global::System.IntPtr EffectGrid_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_EffectGrid")]
  public static extern void delete_EffectGrid(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_EffectGrid_Id")]
  public static extern uint EffectGrid_Id();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Error")]
  public static extern void delete_Error(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Error_Code_get")]
  public static extern int Error_Code_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Error_Filename_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
  public static extern string Error_Filename_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Error_Line_get")]
  public static extern uint Error_Line_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Error_Message_get")]
  [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]
  public static extern string Error_Message_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_EntityHandle")]
  public static extern void delete_EntityHandle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_EntityHandle_AddChild")]
  public static extern global::System.IntPtr EntityHandle_AddChild(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)]string jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_EntityHandle_AddComponent")]
  public static extern global::System.IntPtr EntityHandle_AddComponent(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_EntityHandle_GetComponent")]
  public static extern global::System.IntPtr EntityHandle_GetComponent(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_EntityHandle_RemoveComponent")]
  public static extern void EntityHandle_RemoveComponent(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_EntityHandle_InsertComponent")]
  public static extern global::System.IntPtr EntityHandle_InsertComponent(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_EntityHandle_RemoveAllChilds")]
  public static extern void EntityHandle_RemoveAllChilds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_EntityHandle_RemoveAllComponents")]
  public static extern void EntityHandle_RemoveAllComponents(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Keyframe")]
  public static extern void delete_Keyframe(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Keyframe_presentationTime_get")]
  public static extern ulong Keyframe_presentationTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Keyframe_easing_get")]
  public static extern int Keyframe_easing_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Keyframe_motionBlurEnabled_get")]
  public static extern bool Keyframe_motionBlurEnabled_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Keyframe_motionBlur_get")]
  public static extern float Keyframe_motionBlur_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_GraphicsDeviceInfoList")]
  public static extern void delete_GraphicsDeviceInfoList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfoList_getitem")]
  public static extern global::System.IntPtr GraphicsDeviceInfoList_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_GraphicsDeviceInfoList_size")]
  public static extern uint GraphicsDeviceInfoList_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SharedPtrStreamFormat")]
  public static extern void delete_SharedPtrStreamFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SizeInteger")]
  public static extern void delete_SizeInteger(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_GraphicsSettings")]
  public static extern void delete_GraphicsSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_Engine")]
  public static extern global::System.IntPtr new_Engine();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Engine")]
  public static extern void delete_Engine(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Engine_CreateScene")]
  public static extern global::System.IntPtr Engine_CreateScene(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Engine_DestroyScene")]
  public static extern void Engine_DestroyScene(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_ExpectedScene")]
  public static extern void delete_ExpectedScene(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ExpectedScene_Error_get")]
  public static extern global::System.IntPtr ExpectedScene_Error_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_ExpectedScene_Value_get")]
  public static extern global::System.IntPtr ExpectedScene_Value_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_Scene")]
  public static extern void delete_Scene(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Scene_InjectScriptAsync")]
  public static extern void Scene_InjectScriptAsync(global::System.Runtime.InteropServices.HandleRef jarg1, Scene.ScriptInternal jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Scene_InjectScriptSync")]
  public static extern global::System.IntPtr Scene_InjectScriptSync(global::System.Runtime.InteropServices.HandleRef jarg1, Scene.ScriptInternal jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Scene_WaitScriptAsync")]
  public static extern void Scene_WaitScriptAsync(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Scene_Start")]
  public static extern void Scene_Start(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Scene_Pause")]
  public static extern void Scene_Pause(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Scene_SetGraphicsDeviceChange")]
  public static extern void Scene_SetGraphicsDeviceChange(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_Scene_OnError_get")]
  public static extern global::System.IntPtr Scene_OnError_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalBool")]
  public static extern global::System.IntPtr new_SignalBool();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalBool")]
  public static extern void delete_SignalBool(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalBool_ConnectSignalInternal")]
  public static extern void SignalBool_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalBool.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalBool_DisconnectSignalInternal")]
  public static extern void SignalBool_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalBool.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalFloat")]
  public static extern global::System.IntPtr new_SignalFloat();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalFloat")]
  public static extern void delete_SignalFloat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalFloat_ConnectSignalInternal")]
  public static extern void SignalFloat_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalFloat.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalFloat_DisconnectSignalInternal")]
  public static extern void SignalFloat_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalFloat.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalErrorCode")]
  public static extern global::System.IntPtr new_SignalErrorCode();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalErrorCode")]
  public static extern void delete_SignalErrorCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalErrorCode_ConnectSignalInternal")]
  public static extern void SignalErrorCode_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalErrorCode.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalErrorCode_DisconnectSignalInternal")]
  public static extern void SignalErrorCode_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalErrorCode.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalErrorULong")]
  public static extern global::System.IntPtr new_SignalErrorULong();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalErrorULong")]
  public static extern void delete_SignalErrorULong(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalErrorULong_ConnectSignalInternal")]
  public static extern void SignalErrorULong_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalErrorULong.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalErrorULong_DisconnectSignalInternal")]
  public static extern void SignalErrorULong_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalErrorULong.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalErrorULongDouble")]
  public static extern global::System.IntPtr new_SignalErrorULongDouble();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalErrorULongDouble")]
  public static extern void delete_SignalErrorULongDouble(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalErrorULongDouble_ConnectSignalInternal")]
  public static extern void SignalErrorULongDouble_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalErrorULongDouble.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalErrorULongDouble_DisconnectSignalInternal")]
  public static extern void SignalErrorULongDouble_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalErrorULongDouble.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalErrorULongULongDouble")]
  public static extern global::System.IntPtr new_SignalErrorULongULongDouble();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalErrorULongULongDouble")]
  public static extern void delete_SignalErrorULongULongDouble(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalErrorULongULongDouble_ConnectSignalInternal")]
  public static extern void SignalErrorULongULongDouble_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalErrorULongULongDouble.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalErrorULongULongDouble_DisconnectSignalInternal")]
  public static extern void SignalErrorULongULongDouble_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalErrorULongULongDouble.ChangedDelegate jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_new_SignalError")]
  public static extern global::System.IntPtr new_SignalError();

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_delete_SignalError")]
  public static extern void delete_SignalError(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalError_ConnectSignalInternal")]
  public static extern void SignalError_ConnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalError.ChangedDelegateInternal jarg2);

  [global::System.Runtime.InteropServices.DllImport("JalteTorHarmony", EntryPoint="CSharp_JalteTorHarmony_SignalError_DisconnectSignalInternal")]
  public static extern void SignalError_DisconnectSignalInternal(global::System.Runtime.InteropServices.HandleRef jarg1, SignalError.ChangedDelegateInternal jarg2);

}

}
