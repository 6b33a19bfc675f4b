namespace JalteTor.Harmony {

/// <summary>
/// The major type of a video file, as FileMetadata2.GetType() reports it.
/// </summary>
public static class MediaMajorType {
  public const BitstreamFormat MEDIA_MAJOR_TYPE_VIDEO = BitstreamFormat.VIDEO;
}

}
