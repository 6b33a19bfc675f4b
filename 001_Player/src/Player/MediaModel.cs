/*
 * Describes one media file read from FileMetadata2: its kind, projection, size, frame rate,
 * duration and one model per stream. Format, color depth and rotation come from the first stream
 * that has a visual flag, and they also drive the suggested decode format and the supported-format
 * check. Width and Height swap the stored dimensions when that stream is rotated 90 or 270
 * degrees, so callers see the displayed orientation. Feature support entries are kept in an array
 * indexed by Feature and created on first request.
 */
using JalteTor.Harmony;
using Player.Utils;
using System;
using System.Collections.Generic;
using ErrorCode = JalteTor.Harmony.ErrorCode;

namespace Player {
    public class MediaModel  {
        #region Properties

        public BitstreamFormat MajorType;
        public ProjectionFormat Projection;
        public bool HasGpmf;
        public string FilePath;
        public ulong Size;
        public ulong FramerateNumerator;
        public ulong FramerateDenominator;
        public ulong DurationUs;
        public List<MediaStreamModel> Streams;

        /// <summary>
        /// Stored as the metadata reports them. Width and Height apply the rotation swap on top of
        /// these.
        /// </summary>
        private uint mWidth;
        private uint mHeight;
        /// <summary>
        /// Null means no adjusted resolution. SetAdjustedResolution and ClearAdjustedResolution set
        /// or clear both fields together.
        /// </summary>
        private uint? mAdjustedWidth = null;
        private uint? mAdjustedHeight = null;

        public PlayerMedia Type {
            get {
                PlayerMedia type = PlayerMedia.UNKNOWN;

                // Video is checked before image and audio. A spherical projection selects the
                // spherical variant, and an unmatched major type stays UNKNOWN.
                if(IsVideo)
                    type = IsSpherical ? PlayerMedia.SPHERICAL_VIDEO : PlayerMedia.VIDEO;
                else if(IsImage)
                    type = IsSpherical ? PlayerMedia.SPHERICAL_PHOTO : PlayerMedia.PHOTO;
                else if(IsAudio)
                    type = PlayerMedia.AUDIO;

                return type;
            }
        }

        public BitstreamFormat VisualFormat {
            get {
                MediaStreamModel visualStream = GetStreamByFormat(BitstreamFormat.VISUAL);
                if(visualStream != null)
                    return visualStream.Type;
                else
                    return BitstreamFormat.UNKNOWN;
            }
        }

        public uint VisualColorDepth {
            get {
                var visualStream = GetStreamByFormat(BitstreamFormat.VISUAL);
                if(visualStream != null) {
                    return visualStream.ImageColorDepth;
                }
                else {
                    // Without a visual stream, the depth defaults to 8, which leads
                    // SuggestedDecodeFormat to an 8-bit format.
                    return 8;
                }
            }
        }

        public BitstreamFormat SuggestedDecodeFormat {
            get {
                uint colorDepth = VisualColorDepth;
                BitstreamFormat visualType = VisualFormat;

                // Only a depth of exactly 10 counts as 10-bit. A depth of 12, for example, gets
                // the 8-bit choices.
                var is10bitsVideo = colorDepth == 10;
                var isHdrStandard = visualType == BitstreamFormat.BT_2020_HDR_HYBRIDLOGGAMMA
                    || visualType == BitstreamFormat.BT_2020_HDR_PERCEPTUALQUANTIZER
                    || visualType == BitstreamFormat.BT_2020_HDR_HYBRIDLOGGAMMA_XCODE
                    || visualType == BitstreamFormat.BT_2020_HDR_PERCEPTUALQUANTIZER_XCODE
                    || visualType == BitstreamFormat.Z_HDR_HYBRIDLOGGAMMA;

                // Every HDR type listed, including the perceptual-quantizer ones, maps to the
                // hybrid log-gamma decode format. Everything else maps to the SDR one. For
                // example, 10-bit BT_2020_HDR_PERCEPTUALQUANTIZER gives
                // HDR_HYBRIDLOGGAMMA_10_BITS.
                if (isHdrStandard) {
                    if (is10bitsVideo) {
                        return BitstreamFormat.HDR_HYBRIDLOGGAMMA_10_BITS;
                    } else {
                        return BitstreamFormat.HDR_HYBRIDLOGGAMMA_8_BITS;
                    }
                } else {
                    if (is10bitsVideo) {
                        return BitstreamFormat.SDR_REC_709_PERCEPTUALQUANTIZER_10_BITS;
                    } else {
                        return BitstreamFormat.SDR_REC_709_PERCEPTUALQUANTIZER_8_BITS;
                    }
                }
            }
        }

        public bool IsVisualFormatSupported() {
            // The extended codec support setting accepts every format without checking the list
            // below.
            if(App.Instance.Settings.ExtendedCodecSupport) {
                return true;
            }
            BitstreamFormat visualFormat = VisualFormat;
            if (    visualFormat == BitstreamFormat.SDR_REC_709_PERCEPTUALQUANTIZER_8_BITS ||
                    visualFormat == BitstreamFormat.IMAGE_JPEG ||
                    visualFormat == BitstreamFormat.IMAGE_GPR ||
                    visualFormat == BitstreamFormat.BT_2020_HDR_HYBRIDLOGGAMMA ||
                    visualFormat == BitstreamFormat.BT_2020_HDR_PERCEPTUALQUANTIZER ||
                    visualFormat == BitstreamFormat.BT_2020_SDR_PERCEPTUALQUANTIZER) {
                return true;
            }
            return false;
        }

        public ImageRotation VisualRotation {
            get {
                MediaStreamModel visualStream = GetStreamByFormat(BitstreamFormat.VISUAL);
                if(visualStream != null)
                    return visualStream.ImageRotation;
                else
                    return ImageRotation.ROTATION_0_UNCERTAIN;
            }
        }

        public bool IsVisualRotated {
            get {
                ImageRotation rotation = VisualRotation;
                // Only the 90 and 270 degree values count as rotated, so 0 and 180 leave Width and
                // Height unswapped.
                if (rotation == ImageRotation.ROTATION_270_UNCERTAIN ||
                    rotation == ImageRotation.ROTATION_90_UNCERTAIN) {
                    return true;
                }
                return false;
            }
        }

        public bool IsPortrait { get { return Width < Height; } }

        public bool IsImage { get { return MajorType == BitstreamFormat.IMAGE; } }

        public bool IsVideo { get { return MajorType == BitstreamFormat.VIDEO; } }

        public bool IsAudio { get { return MajorType == BitstreamFormat.AUDIO; } }

        public bool IsSpherical { get { return Projection != ProjectionFormat.PROJECTION_UNKNOWN && Projection != ProjectionFormat.PROJECTION_NOT_SPHERICAL; } }

        public uint Width { get { return IsVisualRotated ? mHeight : mWidth; } }
        public uint Height { get { return IsVisualRotated ? mWidth : mHeight; } }

        /// <summary>
        /// Falls back to the rotated Width when no adjustment is set. Otherwise it picks the
        /// adjusted height for rotated media, matching the swap done by Width.
        /// </summary>
        public uint AdjustedWidth { get { return mAdjustedWidth == null ? Width : (IsVisualRotated ? mAdjustedHeight.Value : mAdjustedWidth.Value); } }
        public uint AdjustedHeight { get { return mAdjustedHeight == null ? Height : (IsVisualRotated ? mAdjustedWidth.Value : mAdjustedHeight.Value); } }

        // Represent the punch size for 360 videos
        public uint PunchWidth { get { return PunchHeight * 2; } }
        /// <summary>
        /// Equirectangular projections double the height. For example, Height 1344 gives
        /// PunchHeight 2688 and PunchWidth 5376. Other projections keep the plain Height.
        /// </summary>
        public uint PunchHeight {
            get {
                uint height = Height;
                if (Projection == ProjectionFormat.PROJECTION_CYLINDRICAL_EQUIRECTANGULAR || Projection == ProjectionFormat.PROJECTION_CYLINDRICAL_EQUIRECTANGULAR_WAVE) {
                    height *= 2;
                }

                return height;
            }
        }

        public AspectRatio AspectRatio {
            get { return IsSpherical ? AspectRatio._2X1 : AspectRatio.Auto; }
        }

        #endregion

        #region Methods

        public MediaModel() {}

        public MediaModel(FileMetadata2 metadata, FeatureDescModel[] featureDescs) {
            mFeatureDescs = featureDescs;
            MajorType = metadata.GetType();
            Projection = metadata.GetProjection().Format;
            HasGpmf = metadata.IsGpmfAvailable();
            FilePath = metadata.GetUrl();
            Size = metadata.GetSize();

            var streamFormat = metadata.GetStreamFormat(MajorType, 0);
            // Resolution and frame rate come from stream 0 of the major type, while the per-stream
            // list below is read by absolute stream index.
            var resolution = streamFormat.GetImageDisplayResolution();
            mWidth = resolution.width;
            mHeight = resolution.height;
            mAdjustedWidth = null;
            mAdjustedHeight = null;

            var framerate = streamFormat.GetVideoFramerate();
            FramerateNumerator = framerate.numerator;
            FramerateDenominator = framerate.denominator;
            DurationUs = metadata.GetDuration();

            // Streams is always non-null after this constructor and stays empty when the file
            // reports no streams.
            Streams = new List<MediaStreamModel>();

            var streamCount = metadata.GetStreamCount();
            if(streamCount > 0) {
                Streams = new List<MediaStreamModel>();

                for(uint i = 0; i < streamCount; i++) {
                    // The streams are added in index order, and GetStreamByFormat returns the
                    // first match, so the lowest-indexed visual stream wins.
                    Streams.Add(new MediaStreamModel(metadata.GetStreamFormat(i)));
                }
            }
        }

        public void ClearAdjustedResolution() {
            mAdjustedWidth = null;
            mAdjustedHeight = null;
        }

        public void SetAdjustedResolution(uint width, uint height) {
            mAdjustedWidth = width;
            mAdjustedHeight = height;
        }

        public FeatureDescModel CheckFeatureSupport(Feature feature) {
            // The array is sized by the number of Feature values because each Feature's integer
            // value is used directly as an index.
            if(mFeatureDescs == null)
                mFeatureDescs = new FeatureDescModel[Enum.GetValues(typeof(Feature)).Length];

            FeatureDescModel featureDesc = mFeatureDescs[(int)feature];
            // A feature with no stored description is treated as supported (SUCCESS with no text),
            // and that default is cached in the array.
            if(featureDesc == null) {
                featureDesc = new FeatureDescModel() { SupportStatus = ErrorCode.SUCCESS, Desc = null };
                mFeatureDescs[(int)feature] = featureDesc;
            }

            return featureDesc;
        }

        #endregion

        #region Methods (Private)

        MediaStreamModel GetStreamByFormat(BitstreamFormat format) {
            if(Streams != null) {
                foreach(var stream in Streams) {
                    // A bitwise test: a stream matches when its Type shares any flag with the
                    // requested format, not only when it is equal.
                    if((stream.Type & format) != BitstreamFormat.UNKNOWN) {
                        return stream;
                    }
                }
            }

            return null;
        }

        FeatureDescModel[] mFeatureDescs;

        #endregion
    }
}
