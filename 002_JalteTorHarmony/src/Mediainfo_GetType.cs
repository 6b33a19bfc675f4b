namespace JalteTor.Harmony {

/// <summary>
/// The type FileMetadata2.GetType() reports for a video file.
/// </summary>
public static class Mediainfo_GetType {
  public const BitstreamFormat FILE_TYPE_VIDEO = BitstreamFormat.VIDEO;
}

}
