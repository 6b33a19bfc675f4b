/*
 * Turns engine errors, app error codes, file-system exceptions and store failures into one Error
 * record, and shows the matching modal message for it. ErrorHelper's Create overloads build the
 * record. DisplayCode reports the error to analytics and then routes by IsNative to the engine or
 * app table of dialogs. GetTitle looks up only a localized title for the same split. Some dialogs
 * are yes/no prompts whose answer opens a store page or is stored in the app settings.
 */
using JalteTor;
using JalteTor.AppStore;
using JalteTor.Harmony;
using JalteTor.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Player.Utils
{
    /// <summary>
    /// One record for both engine (JalteTor.Harmony) and app error codes, told apart only by the
    /// numeric range of Code.
    /// </summary>
    public class Error
    {
        /// <summary>
        /// Holds either enum's numeric value; NativeCode and AppCode are two casts of this same
        /// field, and setting either one overwrites it.
        /// </summary>
        public uint Code;
        public string FileName;
        public uint Line;
        public string Message;

        /// <summary>
        /// Values 0 to 179 count as engine codes and 180 upward as app codes, e.g. 179 is native
        /// while 180 is not; an app code whose value falls below 180 would be shown through the
        /// engine table.
        /// </summary>
        public bool IsNative
        {
            get
            {
                return Code < 180u;
            }
        }

        public JalteTor.Harmony.ErrorCode NativeCode
        {
            get
            {
                return (JalteTor.Harmony.ErrorCode)Code;
            }
            set
            {
                Code = (uint)value;
            }
        }

        public Player.Utils.ErrorCode AppCode
        {
            get
            {
                return (Player.Utils.ErrorCode)Code;
            }
            set
            {
                Code = (uint)value;
            }
        }
    }

	public class ErrorHelper
	{
		public static Error Create(JalteTor.Harmony.Error error)
		{
			return new Error {
				Code = (uint)error.Code,
				FileName = error.Filename,
				Line = error.Line,
				Message = error.Message
			};
        }

		public static Error Create(Player.Utils.ErrorCode code, string? message = null, [CallerFilePath] string sourceFilePath = null, [CallerLineNumber] uint sourceLineNumber = 0)
		{
			return new Error {
				Code = (uint)code,
				FileName = Path.GetFileName(sourceFilePath),
				Line = sourceLineNumber,
				Message = message
            };
        }

        /// <summary>
        /// The is test also matches types derived from UnauthorizedAccessException. The recorded
        /// location is this method's call to Create, not where the exception was thrown, and the
        /// exception's Message becomes the text.
        /// </summary>
        public static Error CreateFromFileSystemException(Exception exception)
        {
            Player.Utils.ErrorCode code;
            if (exception is UnauthorizedAccessException)
            {
                code = Player.Utils.ErrorCode.FILESYSTEM_UNAUTHORIZED;
            }
            else
            {
                // Default to generic
                code = Player.Utils.ErrorCode.FILESYSTEM_GENERIC;
            }

            return Create(code, exception.Message);
        }

		/// <summary>
		/// Only two store errors get their own code; any other value becomes STORE_UNKOWN, and no
		/// message is attached.
		/// </summary>
		public static Error CreateFromStoreError(StoreError error)
		{
            Player.Utils.ErrorCode code;
			switch (error)
			{
				case StoreError.PRODUCT_QUERY_FAILED:
					code = Player.Utils.ErrorCode.STORE_PRODUCT_QUERY_FAILED;
					break;

				case StoreError.PURCHASE_FAILED:
					code = Player.Utils.ErrorCode.STORE_PRODUCT_PURCHASE_FAILED;
					break;

				default:
					code = Player.Utils.ErrorCode.STORE_UNKOWN;
					break;
			}

			return Create(code);
		}

		/// <summary>
		/// ShowDialog blocks until the window closes, so the returned window already holds the
		/// user's final state.
		/// </summary>
		internal static MessageWindow DisplayMessageOk(Window owner, string header, string message)
		{
			var mw = new MessageWindow(header, message, null, null, "LOC_MESSAGE_BUTTON_OK")
			{
				Owner = owner
			};
			mw.ShowDialog();
			return mw;
		}

		/// <summary>
		/// Callers read Selection, and where needed DoNotAskAgain, from the returned window after
		/// it has closed.
		/// </summary>
		private static MessageWindow DisplayMessageYesNo(Window owner, string header, string message)
		{
			var mw = new MessageWindow(header, message, null, "LOC_MESSAGE_BUTTON_NO", "LOC_MESSAGE_BUTTON_YES", true)
			{
				Owner = owner
			};
			mw.ShowDialog();
			return mw;
		}

		/// <summary>
		/// Asks only while AutoRepair is unset; a stored "do not ask again" answer, yes or no, is
		/// returned without asking.
		/// </summary>
		public static bool DisplayRepairToolMessage(Window owner, string filepath)
		{
			// Starts from the stored answer: only true means repair, while false or an unset value
			// gives false until the prompt below overrides it.
			bool wantsRepair = App.Instance.Settings.AutoRepair == true;

			if (!App.Instance.Settings.AutoRepair.HasValue)
			{
				var mw = DisplayMessageYesNo(
					owner,
					"LOC_MESSAGE_WINDOW_FILE_REPAIR_TITLE",
					"LOC_MESSAGE_WINDOW_FILE_REPAIR_DESC");

				// Only a "do not ask again" answer is persisted; a stored "no" becomes false, which
				// the check above then answers without asking.
				if (mw.DoNotAskAgain)
				{
					App.Instance.Settings.AutoRepair = mw.Selection == MessageWindow.Choice.YES;
				}

				// The answer just given decides this call, whether or not it was also stored.
				wantsRepair = (mw.Selection == MessageWindow.Choice.YES);
			}

			return wantsRepair;
		}

        public static void DisplayDefaultMessage(Window owner, string message)
		{
			DisplayMessageOk(owner, "Error", message);
		}

		/// <summary>
		/// Shows a MessageWithLinkView inside a new DialogWindow instead of a MessageWindow.
		/// </summary>
		public static MessageWindow DisplayMessageWithLink(Window owner, string header, string message, string link, string additionalText = "")
		{
			DialogWindow w = new DialogWindow();
			// If no window is active, the dialog gets no owner.
			w.Owner = Application.Current.Windows.OfType<Window>().SingleOrDefault(window => window.IsActive);
			w.ShowDialogWithContent(new Controls.MessageWithLinkView(header, message, link, additionalText, w));

			return null;
		}

		/// <summary>
		/// The analytics event goes out before any dialog opens. The code is sent as its enum name,
		/// or as its number when the enum has no member for it, and the location as "file:line",
		/// e.g. "Error.cs:420".
		/// </summary>
		public static void DisplayCode(Window owner, Error error)
		{
			JalteTor.Instance.AnalyticsInstance.Service.SendEvent(AnalyticsEvents.ErrorOccuredEvent,
				new Dictionary<string, object>
				{
					{ AnalyticsEvents.ErrorCode, error.IsNative ? error.NativeCode.ToString() : error.AppCode.ToString() },
					{ AnalyticsEvents.ErrorLocation, string.Format("{0}:{1}", error.FileName, error.Line) }
				});

            if (error.IsNative)
            {
                DisplayEngineCode(owner, error.NativeCode, error.FileName, error.Line, error.Message);
			}
            else
            {
				DisplayAppCode(owner, error.AppCode, error.FileName, error.Line, error.Message);
			}
        }

        private static void DisplayEngineCode(Window owner, JalteTor.Harmony.ErrorCode code, string filename, uint line, string? message = null)
        {
			switch (code)
			{
				case JalteTor.Harmony.ErrorCode.GPUINSUFFICIENTDISKSPACE:
				{
					// For this code, Message carries a byte count as text. It is turned into
					// megabytes rounded to two places, e.g. "1572864" becomes 1.5, and placed into
					// the localized format.
					double megabytes = Math.Round(ulong.Parse(message) / (1024.0 * 1024.0), 2);
					string format = JalteTor.Instance.LocalizationService.Instance["LOC_MESSAGE_WINDOW_DISK_SPACE_INSUFFICIENT_DESC"];

					DisplayMessageOk(owner, "LOC_MESSAGE_WINDOW_DISK_SPACE_INSUFFICIENT_TITLE",
									 string.Format(format, megabytes));
					break;
				}

				case JalteTor.Harmony.ErrorCode.EXPORTBADINPUTFILE:
				case JalteTor.Harmony.ErrorCode.PLAYBACK_BADINPUTDATA:
				{
					DisplayMessageOk(owner, "LOC_MESSAGE_WINDOW_FILE_INVALID_TITLE",
									 "LOC_MESSAGE_WINDOW_FILE_INVALID_DESC");
					break;
				}

				case JalteTor.Harmony.ErrorCode.TS_STABLIZATION_NOT_FOUND:
				{
					DisplayMessageOk(owner, "LOC_MESSAGE_WINDOW_FILE_MISSING_STABILIZATION_TITLE",
									 "LOC_MESSAGE_WINDOW_FILE_MISSING_STABILIZATION_DESC");
					break;
				}

                case JalteTor.Harmony.ErrorCode.TC_ENCODER_FAILED:
				{
                    DisplayMessageOk(owner, "LOC_ERROR_EXPORT_CODEC_FAILED_TITLE",
                                        "LOC_ERROR_EXPORT_CODEC_FAILED_DESC");
                    break;
				}

                default:
				{
					// Any engine code without its own window falls here and shows English text
					// with the code's name and the file and line where it arose.
					string format = string.Format("An unexpected error has occurred.\n\nCode: {0}\nLocation: {1}:{2}",
												  code, filename, line);

					// The Message line is added only when there is non-empty text.
					if (message != null && message.Length > 0)
					{
						format += string.Format("\nMessage: {0}", message);
					}

					DisplayDefaultMessage(owner, format);
					break;
				}
			}
        }

		private static void DisplayAppCode(Window owner, Player.Utils.ErrorCode code, string filename, uint line, string? message = null)
        {
			// App codes with no case here show no window at all.
			switch (code)
			{
				case Player.Utils.ErrorCode.HARDWARE_GRAPHICS_DEVICE_MISSING:
				{
					DisplayMessageOk(owner, "LOC_MESSAGE_WINDOW_HARDWARE_GRAPHICS_DEVICE_MISSING_TITLE",
									 "LOC_MESSAGE_WINDOW_HARDWARE_GRAPHICS_DEVICE_MISSING_DESC");
					break;
				}
		
				case Player.Utils.ErrorCode.PLAYBACK_HEVC_DECODER_MISSING:
				{
					var mw = DisplayMessageYesNo(owner, "LOC_MESSAGE_WINDOW_HEVC_DECODER_MISSING_TITLE",
												 "LOC_MESSAGE_WINDOW_HEVC_DECODER_MISSING_DESC");
					// Choosing yes opens the decoder's Microsoft Store page through the shell;
					// choosing no only closes the prompt.
					if (mw.Selection == MessageWindow.Choice.YES)
					{
						System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("ms-windows-store://pdp/?ProductId=9NMZLZ57R3T7") { UseShellExecute = true });
					}

					break;
				}
		
				case Player.Utils.ErrorCode.PLAYBACK_HEVC_DECODER_REINSTALL:
				{
					DisplayMessageOk(owner, "LOC_MESSAGE_WINDOW_HEVC_DECODER_REINSTALL_TITLE",
									 "LOC_MESSAGE_WINDOW_HEVC_DECODER_REINSTALL_DESC");
					break;
				}
		
				case Player.Utils.ErrorCode.PLAYBACK_WEB_DECODER_MISSING:
				{
					var mw = DisplayMessageYesNo(owner, "LOC_MESSAGE_WINDOW_WEB_DECODER_MISSING_TITLE",
												 "LOC_MESSAGE_WINDOW_WEB_DECODER_MISSING_DESC");
					// Same pattern as the HEVC prompt, opening a different store product page on
					// yes.
					if (mw.Selection == MessageWindow.Choice.YES)
					{
						System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("ms-windows-store://pdp/?ProductId=9n5tdp8vcmhs") { UseShellExecute = true });
					}

					break;
				}

				case Player.Utils.ErrorCode.FILESYSTEM_UNAUTHORIZED:
				{
					DisplayMessageOk(owner, "LOC_MESSAGE_WINDOW_FILESYSTEM_UNAUTHORIZED_TITLE",
									 "LOC_MESSAGE_WINDOW_FILESYSTEM_UNAUTHORIZED_DESC");

					break;
				}

				case Player.Utils.ErrorCode.FILESYSTEM_GENERIC:
				{
					DisplayMessageOk(owner, "LOC_MESSAGE_WINDOW_FILESYSTEM_GENERIC_TITLE",
									 "LOC_MESSAGE_WINDOW_FILESYSTEM_GENERIC_DESC");
					break;
				}

				case Player.Utils.ErrorCode.FILESYSTEM_MOVED_OR_DELETED:
				{
					DisplayMessageOk(owner, "LOC_MESSAGE_WINDOW_FILE_MOVED_OR_DELETED_TITLE",
									 "LOC_MESSAGE_WINDOW_FILE_MOVED_OR_DELETED_DESC");
					break;
				}

				case Player.Utils.ErrorCode.STORE_PRODUCT_QUERY_FAILED:
				case Player.Utils.ErrorCode.STORE_PRODUCT_PURCHASE_FAILED:
				{
					DisplayMessageOk(owner, "LOC_ERROR_STORE_TITLE",
									 "LOC_ERROR_STORE_REQUEST_FAILED_DESC");
					break;
				}

				// Uses the link dialog with an empty link and no extra text.
				case Player.Utils.ErrorCode.MEDIA_NOT_SUPPORTED:
                {
                    DisplayMessageWithLink(owner, "LOC_MESSAGE_WINDOW_VIDEO_NOT_SUPPORTED_TITLE",
                        "LOC_MESSAGE_WINDOW_VIDEO_NOT_SUPPORTED_DESCRIPTION","","");
                    break;
                }
			}
        }

        /// <summary>
        /// Splits on IsNative like DisplayCode, but only returns a localized title; codes without
        /// an entry give null, so callers must handle null.
        /// </summary>
        public static string? GetTitle(Error error)
        {
			if (error.IsNative)
			{
				return GetNativeTitle(error.NativeCode);
			}

			return GetAppTitle(error.AppCode);
		}

		/// <summary>
		/// Covers fewer engine codes than DisplayEngineCode; TC_ENCODER_FAILED and all other codes
		/// return null.
		/// </summary>
		private static string? GetNativeTitle(JalteTor.Harmony.ErrorCode code)
		{
			switch (code)
			{
				case JalteTor.Harmony.ErrorCode.GPUINSUFFICIENTDISKSPACE:
					return JalteTor.Instance.LocalizationService.Instance["LOC_MESSAGE_WINDOW_DISK_SPACE_INSUFFICIENT_TITLE"];

				case JalteTor.Harmony.ErrorCode.EXPORTBADINPUTFILE:
				case JalteTor.Harmony.ErrorCode.PLAYBACK_BADINPUTDATA:
					return JalteTor.Instance.LocalizationService.Instance["LOC_MESSAGE_WINDOW_FILE_INVALID_TITLE"];

				case JalteTor.Harmony.ErrorCode.TS_STABLIZATION_NOT_FOUND:
					return JalteTor.Instance.LocalizationService.Instance["LOC_MESSAGE_WINDOW_FILE_MISSING_STABILIZATION_TITLE"];
			}

			return null;
		}

		/// <summary>
		/// Only the graphics-device and decoder codes have titles here; file-system, store and
		/// media codes return null.
		/// </summary>
		private static string? GetAppTitle(Player.Utils.ErrorCode code)
		{
			switch (code)
			{
				case Player.Utils.ErrorCode.HARDWARE_GRAPHICS_DEVICE_MISSING:
					return JalteTor.Instance.LocalizationService.Instance["LOC_MESSAGE_WINDOW_HARDWARE_GRAPHICS_DEVICE_MISSING_TITLE"];

				case Player.Utils.ErrorCode.PLAYBACK_HEVC_DECODER_MISSING:
					return JalteTor.Instance.LocalizationService.Instance["LOC_MESSAGE_WINDOW_HEVC_DECODER_MISSING_TITLE"];

				case Player.Utils.ErrorCode.PLAYBACK_HEVC_DECODER_REINSTALL:
					return JalteTor.Instance.LocalizationService.Instance["LOC_MESSAGE_WINDOW_HEVC_DECODER_REINSTALL_TITLE"];

				case Player.Utils.ErrorCode.PLAYBACK_WEB_DECODER_MISSING:
					return JalteTor.Instance.LocalizationService.Instance["LOC_MESSAGE_WINDOW_WEB_DECODER_MISSING_TITLE"];
			}

			return null;
		}
	}
}
