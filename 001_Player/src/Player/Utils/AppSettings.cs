/*
 * Holds the player's persisted user settings. The nested Data class carries the raw values, mostly
 * nullable so an unset entry stays null, and each instance property reads or writes one field
 * through GetData(), substituting a default when the field is null. Some getters also validate or
 * clamp what is stored: folders fall back to the user's Videos or Pictures folder, the window
 * state never comes back minimized, and the decode thread count is bounded by the processor count.
 * Setters only assign the field, and nothing here writes the file; that is left to the
 * FileSettings base, which is given the name Settings.json.
 */
using JalteTor.Core;
using JalteTor.Core.Log;
using JalteTor.Feature.SydeFen;
using JalteTor.Harmony;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows;

namespace Player.Utils
{
    /// <summary>
    /// The generic base is parameterised with Data and provides the GetData() that each instance
    /// property goes through.
    /// </summary>
    public class AppSettings : JalteTor.Utils.FileSettings<AppSettings.Data>
    {
        /// <summary>
        /// A plain field bag holding the stored values; a null field means no value was set, and
        /// the getters below decide the default.
        /// </summary>
        public class Data
        {
            public List<string> RecentFiles;
            public WindowLayout WindowUserLayout;
            public string WindowUserState;
            public bool? PlayerFullScreen;
            public bool? PlayerVolumeMuted;
            public float? PlayerVolume;

            public string SourceFolder;
            public string DestinationVideoFolder;
            public string DestinationVideoBatchFolder;
            public string DestinationImageFolder;
            public string Language;

            public bool? AutoRepair;
            public bool? Analytics;
            public bool? ClearKeyFrames;

            public long? LastUpdateCheck;
            public string LastVersionReviewRequested;
            public int[] ReviewActionsDone;

            /// <summary>
            /// Unlike the other flags, these two start as true in a new Data object, and their
            /// properties pass them through as nullable without any fallback.
            /// </summary>
            public bool? WarnSoftwareDecoder = true;
            public bool? AdviseGraphicsDriverUpdate = true;

            public CameraMode? CameraMode;

            public ulong? GraphicsDevice;
            public bool? HardwareDecode;
            public uint? DecodeThreads;

            public bool? EnableCheckEncodeSupport;

            public ColorPrimaries? PlayerColorPrimaries;
            public ColorRGBTransferFunction? PlayerColorRGBTransferFunction;
            public ColorYUVTransferMatrix? PlayerColorYUVTransferMatrix;
            public ColorNominalRange? PlayerColorNominalRange;

            public ColorPrimaries? ExportColorPrimaries;
            public ColorRGBTransferFunction? ExportColorRGBTransferFunction;
            public ColorYUVTransferMatrix? ExportColorYUVTransferMatrix;
            public ColorNominalRange? ExportColorNominalRange;

            public bool? ExtendedCodecSupport;

            /// <summary>
            /// Created together with the object, so Features is not null for a freshly constructed
            /// Data.
            /// </summary>
            public FeatureSettings Features = new FeatureSettings();

            /// <summary>
            /// Starts as Verbose, which is also the fallback the LogLevel getter uses when the
            /// field is null.
            /// </summary>
            public Log.Level? LogLevel = Log.Level.Verbose;
        };

        /// <summary>
        /// Returns the live list held by the data rather than a copy, so adding or removing entries
        /// changes the stored settings directly.
        /// </summary>
        public List<string> RecentFiles
        {
            get 
            {
                var list = GetData().RecentFiles;
                // An unset list is replaced by an empty one and stored back, so later calls return
                // that same instance.
                if (list == null)
                {
                    list = new List<string>();
                    GetData().RecentFiles = list;
                }
                return list;
            }
        }

        public WindowLayout WindowUserLayout
        {
            get { return GetData().WindowUserLayout; }
            set { GetData().WindowUserLayout = value; }
        }

        public WindowState WindowUserState
        {
            get
            {
                WindowState state = WindowState.Normal;
                // TryParse overwrites state even when it fails, setting the enum's default,
                // Normal, so a null or unrecognised stored string yields Normal.
                Enum.TryParse(GetData().WindowUserState, out state);
                // A stored Minimized value is turned into Normal, so the window is never restored
                // minimized.
                if (state == WindowState.Minimized)
                {
                    state = WindowState.Normal;
                }
                return state;
            }
            // Stored as the enum name, for example "Maximized", which the getter parses back.
            set { GetData().WindowUserState = value.ToString(); }
        }

        public bool PlayerFullScreen
        {
            get { return GetData().PlayerFullScreen ?? false; }
            set { GetData().PlayerFullScreen = value; }
        }

        public bool PlayerVolumeMuted
        {
            get { return GetData().PlayerVolumeMuted ?? false; }
            set { GetData().PlayerVolumeMuted = value; }
        }

        public float PlayerVolume
        {
            get { return GetData().PlayerVolume ?? 1f; }
            set { GetData().PlayerVolume = value; }
        }

        public string SourceFolder
        {
            get
            {
                var folder = GetData().SourceFolder;
                // Falls back to the user's Videos folder when no path is stored or the stored
                // directory does not exist; the stored value itself is left unchanged.
                return (!string.IsNullOrEmpty(folder) && Directory.Exists(folder)) ? folder : Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
            }
            set { GetData().SourceFolder = value; }
        }

        public string DestinationImageFolder
        {
            get
            {
                var folder = GetData().DestinationImageFolder;
                // Same rule with the Pictures folder as fallback; the setter stores any path
                // without checking it.
                return (!string.IsNullOrEmpty(folder) && Directory.Exists(folder)) ? folder : Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            }
            set { GetData().DestinationImageFolder = value; }
        }

        public string DestinationVideoFolder
        {
            get
            {
                var folder = GetData().DestinationVideoFolder;
                return (!string.IsNullOrEmpty(folder) && Directory.Exists(folder)) ? folder : Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
            }
            set { GetData().DestinationVideoFolder = value; }
        }

        public string DestinationVideoBatchFolder
        {
            get
            {
                var folder = GetData().DestinationVideoBatchFolder;
                return (!string.IsNullOrEmpty(folder) && Directory.Exists(folder)) ? folder : Environment.GetFolderPath(Environment.SpecialFolder.MyVideos);
            }
            set { GetData().DestinationVideoBatchFolder = value; }
        }

        /// <summary>
        /// Read-only here: the value can only come from the stored data, and null is returned as
        /// is.
        /// </summary>
        public string Language
        {
            get { return GetData().Language; }
        }

        /// <summary>
        /// Exposed as nullable, like ClearKeyFrames, so callers can tell that no choice has been
        /// stored yet.
        /// </summary>
        public bool? AutoRepair
        {
            get { return GetData().AutoRepair; }
            set { GetData().AutoRepair = value; }
        }

        public bool Analytics
        {
            // On when unset; HardwareDecode and EnableCheckEncodeSupport use the same true
            // fallback.
            get { return GetData().Analytics ?? true; }
            set { GetData().Analytics = value; }
        }

        public bool? ClearKeyFrames
        {
            get { return GetData().ClearKeyFrames; }
            set { GetData().ClearKeyFrames = value; }
        }

        public long? LastUpdateCheck
        {
            get { return GetData().LastUpdateCheck; }
            set { GetData().LastUpdateCheck = value; }
        }

        public string LastVersionReviewRequested
        {
            get { return GetData().LastVersionReviewRequested; }
            set { GetData().LastVersionReviewRequested = value; }
        }

        public int[] ReviewActionsDone
        {
            get { return GetData().ReviewActionsDone; }
            set { GetData().ReviewActionsDone = value; }
        }

        public bool? WarnSoftwareDecoder
        {
            get { return GetData().WarnSoftwareDecoder; }
            set { GetData().WarnSoftwareDecoder = value; }
        }

        public bool? AdviseGraphicsDriverUpdate
        {
            get { return GetData().AdviseGraphicsDriverUpdate; }
            set { GetData().AdviseGraphicsDriverUpdate = value; }
        }

        public CameraMode CameraMode
        {
            // CameraMode.Auto is used until a mode has been set.
            get { return GetData().CameraMode ?? CameraMode.Auto; }
            set { GetData().CameraMode = value; }
        }

        public ulong GraphicsDevice
        {
            get { return GetData().GraphicsDevice ?? 0; }
            set { GetData().GraphicsDevice = value; }
        }

        public bool HardwareDecode
        {
            get { return GetData().HardwareDecode ?? true; }
            set { GetData().HardwareDecode = value; }
        }

        public uint DecodeThreads
        {
            get
            {
                var threads = GetData().DecodeThreads;
                // A stored count is clamped to the range 1 to ProcessorCount, while an unset one
                // becomes half the processor count by integer division. Example on 8 logical
                // processors: stored 0 gives 1, stored 16 gives 8, stored 3 stays 3, and unset
                // gives 4.
                return threads.HasValue ? Math.Max(1, Math.Min(threads.Value, (uint)Environment.ProcessorCount)) : (uint)Environment.ProcessorCount / 2;
            }
            set { GetData().DecodeThreads = value; }
        }

        public bool EnableCheckEncodeSupport
        {
            get { return GetData().EnableCheckEncodeSupport ?? true; }
            set { GetData().EnableCheckEncodeSupport = value; }
        }

        public ColorPrimaries? PlayerColorPrimaries
        {
            get { return GetData().PlayerColorPrimaries; }
            set { GetData().PlayerColorPrimaries = value; }
        }

        public ColorRGBTransferFunction? PlayerColorRGBTransferFunction
        {
            get { return GetData().PlayerColorRGBTransferFunction; }
            set { GetData().PlayerColorRGBTransferFunction = value; }
        }

        public ColorYUVTransferMatrix? PlayerColorYUVTransferMatrix
        {
            get { return GetData().PlayerColorYUVTransferMatrix; }
            set { GetData().PlayerColorYUVTransferMatrix = value; }
        }

        public ColorNominalRange? PlayerColorNominalRange
        {
            get { return GetData().PlayerColorNominalRange; }
            set { GetData().PlayerColorNominalRange = value; }
        }

        public ColorPrimaries? ExportColorPrimaries
        {
            get { return GetData().ExportColorPrimaries; }
            set { GetData().ExportColorPrimaries = value; }
        }

        public ColorRGBTransferFunction? ExportColorRGBTransferFunction
        {
            get { return GetData().ExportColorRGBTransferFunction; }
            set { GetData().ExportColorRGBTransferFunction = value; }
        }

        public ColorYUVTransferMatrix? ExportColorYUVTransferMatrix
        {
            get { return GetData().ExportColorYUVTransferMatrix; }
            set { GetData().ExportColorYUVTransferMatrix = value; }
        }

        public ColorNominalRange? ExportColorNominalRange
        {
            get { return GetData().ExportColorNominalRange; }
            set { GetData().ExportColorNominalRange = value; }
        }

        /// <summary>
        /// Read-only; returns the same FeatureSettings object the data holds, so changes made
        /// through it alter the stored settings in place.
        /// </summary>
        public FeatureSettings Features
        { 
            get { return GetData().Features; }
        }

        public bool ExtendedCodecSupport
        {
            get { return GetData().ExtendedCodecSupport ?? false; }
            set { GetData().ExtendedCodecSupport = value; }
        }

        public Log.Level LogLevel
        {
            get { return GetData().LogLevel ?? Log.Level.Verbose; }
            set { GetData().LogLevel = value; }
        }

        /// <summary>
        /// Static, so it is available without any settings data. The path names the Windows Error
        /// Reporting LocalDumps subkey for the JalteTor Player.exe process, where local crash-dump
        /// options for that executable are configured. Nothing in this class reads or writes that
        /// key.
        /// </summary>
        public static string RegistryLocalDumps
        {
            get { return @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\Windows Error Reporting\LocalDumps\JalteTor Player.exe"; }
        }

        /// <summary>
        /// Passes only the file name Settings.json to the base; where that name is resolved and
        /// when the file is loaded are decided there.
        /// </summary>
        public AppSettings() : base("Settings.json")
        {

        }
    }
}
