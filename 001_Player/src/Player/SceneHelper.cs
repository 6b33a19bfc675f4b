using JalteTor.Harmony;
using System;
using System.Threading.Tasks;

namespace Player {
    /// <summary>
    /// Checks, enables and updates the Player's features through their engine components (the
    /// ReelSteady component on the media entity for REEL_STEADY). The Task methods run their
    /// script on a worker thread and wait for it, so a caller may block on them from the UI
    /// thread; the Script methods run inside a script the caller already injected.
    /// </summary>
    public static class SceneHelper {

        /// <summary>
        /// One descriptor per Feature, indexed by its value. ReelSteady's support is what running
        /// a ReelSteady component over the media answers; the component is taken off again.
        /// </summary>
        public static Task<FeatureDescModel[]> CheckAllFeaturesSupport(Scene scene, EntityHandle media) {
            return Task.Run(() => {
                FeatureDescModel[] featureDescs = new FeatureDescModel[Enum.GetValues(typeof(Feature)).Length];
                scene.InjectScriptSync((EntityHandle root) => {
                    ReelSteady reelSteady = media.AddComponent<ReelSteady>();
                    reelSteady.MediaEntity.Data = media;
                    Error error = reelSteady.Execute();
                    RSGODescModel desc = new RSGODescModel();
                    foreach (AspectRatio aspectRatio in RSGOModel.AspectRatiosSupported) {
                        (uint width, uint height) = aspectRatio.ToTuple();
                        SizeUInt resolution = reelSteady.GetResolutionForAspectRatio(new SizeUInt(width, height));
                        desc.AspectRatioToResolution[aspectRatio] = (resolution.width, resolution.height);
                    }
                    media.RemoveComponent<ReelSteady>();
                    featureDescs[(int)Feature.REEL_STEADY] = new FeatureDescModel() { SupportStatus = error != null ? error.Code : ErrorCode.SUCCESS, Desc = desc };
                    return null;
                }, false);
                return featureDescs;
            });
        }

        /// <summary>
        /// Enabling adds the component, gives it this media's cache file and runs applyUpdated
        /// once it exists; a cache left by an earlier session is loaded and run at once.
        /// Disabling removes the component.
        /// </summary>
        public static Task<ErrorCode> SetEnableFeature(Scene scene, EntityHandle media, Feature feature, bool enabled, Action applyUpdated) {
            return Task.Run(() => {
                Error error = scene.InjectScriptSync((EntityHandle root) => {
                    SetEnableFeatureScript(scene, media, feature, enabled);
                    if (!enabled) {
                        return null;
                    }
                    switch (feature) {
                        case Feature.REEL_STEADY:
                            ReelSteady reelSteady = media.GetComponent<ReelSteady>();
                            string cachedFilepath = FeatureModel.GetCachedFilePath(feature, media.GetComponent<MediaAsset>().FilePath.Data);
                            reelSteady.CacheFilePath.Data = cachedFilepath;
                            applyUpdated?.Invoke();
                            if (System.IO.File.Exists(cachedFilepath)) {
                                return reelSteady.Deserialize() ?? reelSteady.Execute();
                            }
                            break;
                    }
                    return null;
                }, false);
                return error != null ? error.Code : ErrorCode.SUCCESS;
            });
        }

        /// <summary>
        /// Copies the model into the component; unless this is a preview, the feature then runs
        /// again with it.
        /// </summary>
        public static Task<ErrorCode> UpdateFeature(Scene scene, EntityHandle media, Feature feature, object data, bool preview) {
            return Task.Run(() => {
                bool found = false;
                Error error = scene.InjectScriptSync((EntityHandle root) => {
                    switch (feature) {
                        case Feature.REEL_STEADY:
                            ReelSteady reelSteady = media.GetComponent<ReelSteady>();
                            found = reelSteady != null;
                            if (!found) {
                                break;
                            }
                            CopyPropertiesToComponentScript(scene, feature, reelSteady, data);
                            return preview ? null : reelSteady.Execute();
                    }
                    return null;
                }, false);
                return !found ? ErrorCode.OPERATION_INVALID : error != null ? error.Code : ErrorCode.SUCCESS;
            });
        }

        public static void SetEnableFeatureScript(Scene scene, EntityHandle media, Feature feature, bool enabled) {
            switch (feature) {
                case Feature.REEL_STEADY:
                    if (!enabled) {
                        media.RemoveComponent<ReelSteady>();
                    } else if (media.GetComponent<ReelSteady>() == null) {
                        media.AddComponent<ReelSteady>().MediaEntity.Data = media;
                    }
                    break;
            }
        }

        /// <summary>
        /// Component to model: the inverse of CopyPropertiesToComponentScript. A size that is no
        /// known ratio reads as AUTO.
        /// </summary>
        public static void CopyPropertiesToModelScript(Scene scene, Feature feature, ReelSteady reelSteady, object data) {
            switch (feature) {
                case Feature.REEL_STEADY:
                    RSGOModel model = (RSGOModel)data;
                    model.Smoothness = (int)Math.Round(reelSteady.Smoothness.Data);
                    model.CroppingSpeed = (int)Math.Round(reelSteady.CroppingSpeed.Data);
                    model.SmoothnessAndCroppingSpeedLinked = reelSteady.LinkSmoothingAndCropping.Data;
                    model.IsHorizonLevelEnabled = reelSteady.UseHorizonLevel.Data;
                    model.LensCorrection = reelSteady.Defisheye.Data;
                    SizeFloat aspectRatio = reelSteady.AspectRatio.Data;
                    model.AspectRatio = AspectRatioExtensions.FromTuple(((uint)aspectRatio.width, (uint)aspectRatio.height));
                    break;
            }
        }

        /// <summary>
        /// Model to component, in the model's units; AUTO gives the component its default ratio.
        /// </summary>
        public static void CopyPropertiesToComponentScript(Scene scene, Feature feature, ReelSteady reelSteady, object data) {
            switch (feature) {
                case Feature.REEL_STEADY:
                    RSGOModel model = (RSGOModel)data;
                    reelSteady.Smoothness.Data = model.Smoothness;
                    reelSteady.CroppingSpeed.Data = model.CroppingSpeed;
                    reelSteady.LinkSmoothingAndCropping.Data = model.SmoothnessAndCroppingSpeedLinked;
                    reelSteady.UseHorizonLevel.Data = model.IsHorizonLevelEnabled;
                    reelSteady.Defisheye.Data = model.LensCorrection;
                    (uint width, uint height) = model.AspectRatio.ToTuple();
                    reelSteady.AspectRatio.Data = model.AspectRatio == AspectRatio.AUTO ? reelSteady.DefaultAspectRatio.Data : new SizeFloat(width, height);
                    break;
            }
        }
    }
}
