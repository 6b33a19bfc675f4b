using JalteTor.Harmony;

namespace Player.Tests;

/// <summary>
/// The test clip, and opening a file in a scene as PlayerViewModel.Open does; shared by the test classes.
/// </summary>
internal static class TestMedia {
    internal static string ClipPath {
        get { return Path.Combine(AppContext.BaseDirectory, "Data", "clip.mp4"); }
    }

    /// <summary>
    /// Adds an entity with a media asset and sets the asset's path in a script; hands back both.
    /// </summary>
    internal static MediaAsset OpenMedia(Scene scene, string path, out EntityHandle media, string name = "Media0") {
        MediaAsset asset = null;
        EntityHandle entity = null;
        scene.InjectScriptSync((EntityHandle root) => {
            entity = root.AddChild(name);
            asset = entity.AddComponent<MediaAsset>();
            asset.FilePath.Data = path;
            return null;
        }, false);
        media = entity;
        return asset;
    }
}
