/*
 * Backs the ReelSteady panel with editable stabilization settings in a CachedModel, an engine
 * state, and flags for the enable prompt and open controls. The editing setters push a snapshot
 * before the first unapplied change, and that snapshot is what HasUnappliedSettings reports. Apply
 * clears the snapshots and keeps CloneData's result as the reset point. Closing the controls while
 * snapshots remain opens a modal apply-or-ignore dialog. UpdateState maps the engine state to
 * STARTUP, STANDBY or UNAVAILABLE, and UNAVAILABLE turns the feature off. Apply, reset, enable and
 * lens changes are raised as events for the host to act on.
 */
using AppStore;
using JalteTor;
using Player;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;

namespace Future
{
    using Player.Utils;
    using JalteTor.Feature.ReelSteady;

    public class RSGOViewModel : ViewModelBase
    {
        /// <summary>
        /// Holds the live settings in Data plus the snapshot stack that records unapplied edits;
        /// the model properties below read and write Data through it.
        /// </summary>
        private CachedModel<RSGOModel> mModel;

		////////////////////////////////////
		// The following value is the last applied values. This is to prompt/prevent the user from unapplied settings.
		// On a close panel event, we check if there are any snapshots, meaning the user has changed settings without applying.
		// We then prompt them to make a choice.
		//
		// The last applied model allows the previous applied settings to be a reset point.
		private RSGOModel                    mLastAppliedModel;
        ////////////////////////////////////

        private RSGOState                    mState;
        /// <summary>
        /// Last error passed to UpdateState; ErrorText turns it into a localized message.
        /// </summary>
        private JalteTor.Harmony.ErrorCode      mError;

        /// <summary>
        /// These flags are set directly in InitializeInternal, so construction raises no events and
        /// opens no prompt.
        /// </summary>
        private bool                         mIsControlOpened;
        private bool                         mIsEnablePromptVisible;
        private bool                         mIsFirstTime;


        #region Events

        /// <summary>
        /// Raised by the IsEnabled setter with the new value, only on an actual change while
        /// interaction is allowed.
        /// </summary>
        public event Action<bool>               EnableChanged;
        /// <summary>
        /// Raised on every LensCorrection assignment and after an IGNORE restore, so a subscriber
        /// can pick up the model's current lens value.
        /// </summary>
        public event Action                     LensCorrectionChanged;

        // This following events should be hooked into appropiate handlers from whatever model is being used
        public event Action                     ApplyRequested;
        /// <summary>
        /// Raised by both ResetSettings and ResetAll after the data reset and before snapshots are
        /// cleared.
        /// </summary>
        public event Action                     ResetRequested;

        /// <summary>
        /// Raised by every IsControlOpened assignment, even when the value is unchanged, and before
        /// any apply prompt.
        /// </summary>
        public event Action<bool>               ControlsOpenChanged;
        #endregion


        #region Shared properties
        /// <summary>
        /// Returns the live Data object; writes made through it skip the snapshot push, as the
        /// State setter does for IsEnabled.
        /// </summary>
        public RSGOModel Model
        {
            get
            {
                return mModel.Data;
            }
        }

        /// <summary>
        /// Setting it re-evaluates CanResetSettings, which is true whenever this holds a value and
        /// interaction is allowed.
        /// </summary>
        private RSGOModel LastAppliedModel
        {
            get
            {
                return mLastAppliedModel;
            }
            set
            {
                mLastAppliedModel = value;
                OnPropertyChanged("CanResetSettings");
            }
        }

        public bool IsHorizonLevelEnabled
        {
            get 
            {
                return mModel.Data.IsHorizonLevelEnabled;
            }
            set
            {
                // Pushes only when no snapshot exists, so the snapshot keeps the values from
                // before the first unapplied edit and later edits leave it alone; each editing
                // setter uses the same guard.
                if(!mModel.HasSnapshots())
                {
                    mModel.PushSnapshot();
                }

                mModel.Data.IsHorizonLevelEnabled = value;
                OnPropertyChanged("IsHorizonLevelEnabled");
            }
        }
        public int Smoothness
        {
            get 
            {
                return mModel.Data.Smoothness;
            }
            set
            {
                if(!mModel.HasSnapshots())
                {
                    mModel.PushSnapshot();
                }

                mModel.Data.Smoothness = value;
                // When linked, the other value is written to Data directly rather than through
                // CroppingSpeed, so the two setters never call each other; setting 40 makes both
                // 40.
                if(Model.SmoothnessAndCroppingSpeedLinked)    
                {
                    mModel.Data.CroppingSpeed = value;
                    OnPropertyChanged("CroppingSpeed");
                }
                OnPropertyChanged("Smoothness");
            }
        }
        public int CroppingSpeed
        {
            get 
            {
                return mModel.Data.CroppingSpeed;
            }
            set
            {
                if(!mModel.HasSnapshots())
                {
                    mModel.PushSnapshot();
                }

                mModel.Data.CroppingSpeed = value;
                if(mModel.Data.SmoothnessAndCroppingSpeedLinked)    
                {
                    mModel.Data.Smoothness = value;
                    OnPropertyChanged("Smoothness");
                }
                OnPropertyChanged("CroppingSpeed");
            }
        }
        public bool SmoothnessAndCroppingSpeedLinked
        {
            get 
            {
                return Model.SmoothnessAndCroppingSpeedLinked;
            }
            set
            {
                if(!mModel.HasSnapshots())
                {
                    mModel.PushSnapshot();
                }
                Model.SmoothnessAndCroppingSpeedLinked = value;

                // Linking copies Smoothness into CroppingSpeed, so 30 and 70 both become 30. The
                // CroppingSpeed setter then writes Smoothness back with the same value, and it
                // pushes nothing because a snapshot now exists.
                if(value)                
                {
                     // Force the linkage right away
                    CroppingSpeed = Smoothness;
                }
                
                OnPropertyChanged("SmoothnessAndCroppingSpeedLinked");
            }
        }
        public float LensCorrection
        { 
            get 
            {
                return mModel.Data.LensCorrection;
            }
            set
            {
                if(!mModel.HasSnapshots())
                {
                    mModel.PushSnapshot();
                }
     
                mModel.Data.LensCorrection = value;
                // The event fires after the value is stored, so a handler that reads
                // LensCorrection sees the new value.
                if(LensCorrectionChanged != null)
                {
                    LensCorrectionChanged();
                }
                OnPropertyChanged("LensCorrection");
            }
        }

        public bool IsInteractionEnabled
        {
            get
            {
                // Interaction is off while the engine starts up or is unavailable; the IsEnabled
                // setter and CanResetSettings depend on this.
                return mState != RSGOState.STARTUP && mState != RSGOState.UNAVAILABLE;
            }
        }

        public bool IsEnabled
        {
            get
            {
                return Model.IsEnabled;
            }
            set
            {
                // Ignored when the value is unchanged or while interaction is off, so enabling
                // during STARTUP does nothing.
                if(Model.IsEnabled != value && IsInteractionEnabled)
                {
                    // Snapshots are cleared before IsControlOpened is set false below, so closing
                    // the controls here finds no unapplied settings and opens no prompt.
                    mModel.ClearSnapshots();

                    Model.IsEnabled = value;

                    IsFirstTime = false;
                    
                    IsEnablePromptVisible = false;
                    IsControlOpened = false;

                    if(Model.IsEnabled)
                    {
                        // Enabling moves to STARTUP, which turns interaction off until UpdateState
                        // reports READY; disabling keeps the current state.
                        State = RSGOState.STARTUP;
                    }

                    if(EnableChanged != null)
                    {
                        EnableChanged(value);
                    }
                    OnPropertyChanged("IsControlAvailable");
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        public bool IsAvailable
        {
            get
            {
                return State != RSGOState.UNAVAILABLE;
            }
        }

        public JalteTor.Harmony.AspectRatio AspectRatio
        {
            get
            {
                return Model.AspectRatio;
            }
            set
            {
                if(!mModel.HasSnapshots())
                {
                    mModel.PushSnapshot();
                }

                Model.AspectRatio = value;
                OnPropertyChanged("AspectRatio");
            }
        }

        /// <summary>
        /// Both are kept in the settings file, so they hold for every media.
        /// </summary>
        public bool IsAlwaysApplyReelSteadyEnabled
        {
            get
            {
                // Reads and writes the app-wide settings object directly rather than the model, so
                // snapshots, reset and Apply do not cover it.
                return Player.App.Instance.Settings.Features.SydeFen.AlwaysApplySydeFen;
            }
            set
            {
                Player.App.Instance.Settings.Features.SydeFen.AlwaysApplySydeFen = value;
                OnPropertyChanged("IsAlwaysApplyReelSteadyEnabled");
            }
        }

        public bool IsAutoApplyLastSettingsEnabled
        {
            get
            {
                return Player.App.Instance.Settings.Features.SydeFen.AutoApplyLastSettings;
            }
            set
            {
                Player.App.Instance.Settings.Features.SydeFen.AutoApplyLastSettings = value;
                OnPropertyChanged("IsAutoApplyLastSettingsEnabled");
            }
        }

        public bool HasUnappliedSettings
        {
            get
            {
                // True from the first edit until Apply, a reset or an enable change clears the
                // snapshots; the snapshot events keep bindings on this in step.
                return mModel.HasSnapshots();
            }
        }

        // Conditions in which we can reset settings. Namely, when we have some sort of changed settings that haven't been applied, OR if
        // settings have been applied before
        public bool CanResetSettings
        {
            get
            {
                // For example, after one Apply with no later edits LastAppliedModel is set, so
                // this is true in STANDBY but false during STARTUP.
                return IsInteractionEnabled && (mModel.HasSnapshots() || LastAppliedModel != null);
            }
        }

        #endregion


        #region Model schema values

        /// <summary>
        /// Lens correction slider maxima: the standard range and the advanced one.
        /// </summary>
        public const float LensCorrectionMax = 100;
        public const float LensCorrectionMaxAdvanced = 133;

        /// <summary>
        /// Mirrors a value within [min, max], so 30 over 0..100 gives 70.
        /// </summary>
        public static int ReverseSliderValue(int min, int max, int value)
        {
            // With min 10, max 50 and value 20 the result is 40; any value inside the range maps
            // inside it.
            return max - (value - min);
        }

        /// <summary>
        /// Shows the engine's ReelSteady state: a failure or an error code makes it UNAVAILABLE
        /// with that error, a finished run STANDBY, and a run in progress STARTUP.
        /// </summary>
        public void UpdateState(JalteTor.Harmony.ReelSteadyState state, JalteTor.Harmony.ErrorCode error)
        {
            // Stored even when it is NONE, which clears ErrorText.
            Error = error;
            // An error code wins over the state, so READY together with E_RSGO_INVALID_NO_METADATA
            // still gives UNAVAILABLE.
            if (state == JalteTor.Harmony.ReelSteadyState.FAILED || error != JalteTor.Harmony.ErrorCode.NONE)
            {
                State = RSGOState.UNAVAILABLE;
            }
            else
            {
                // Any state other than READY reaching this branch counts as STARTUP.
                State = state == JalteTor.Harmony.ReelSteadyState.READY ? RSGOState.STANDBY : RSGOState.STARTUP;
            }
        }

        /// <summary>
        /// The model's values were copied in from elsewhere (a loaded run, the last settings), so
        /// every binding reads them again.
        /// </summary>
        public void RefreshSettings()
        {
            OnPropertyChanged("");
        }

        public RSGOState State
        {
            get
            {
                
                return mState;
            }
            set
            {
                // UNAVAILABLE writes IsEnabled straight into Data, so no snapshot, EnableChanged
                // event or STARTUP change follows. The flags go through their setters, so if
                // unapplied edits remain, clearing IsControlOpened opens the apply prompt.
                mState = value;

                if (value == RSGOState.UNAVAILABLE)
                {
                    // Set whatever we want to be default for an unavailable state, mainly is IsEnabled
                    mModel.Data.IsEnabled = false;

                    IsFirstTime = false;
                    IsEnablePromptVisible = false;
                    IsControlOpened = false;
                }


                // Each of these either depends on the state or was changed above, and all are
                // re-raised on every assignment, even a repeat of the same state.
                OnPropertyChanged("IsControlAvailable");
                OnPropertyChanged("IsControlOpened");
                OnPropertyChanged("IsAvailable");
                OnPropertyChanged("IsInteractionEnabled");
                OnPropertyChanged("CanResetSettings");
                OnPropertyChanged("IsEnabled");
                OnPropertyChanged("State");
            }
        }
        public JalteTor.Harmony.ErrorCode Error
        {
            get
            {
                return mError;
            }
            set
            {
                mError = value;

                OnPropertyChanged("ErrorText");
                OnPropertyChanged("Error");
            }
        }

        public string ErrorText
        {
            get
            {
                // NONE gives an empty string; a mapped code is placed into the extended
                // description format, and any other code gets the generic description.
                if (mError == JalteTor.Harmony.ErrorCode.NONE)
                {
                    return "";
                }

                String resource;
                switch (mError)
                {
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_NO_STABILIZATION_PAYLOADS:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_OUT_OF_MEMORY";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_UNABLE_TO_IDENTIFY_CAMERA:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_UNKNOWN_CAMERA";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_UNSUPPORTED_CAMERA:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_UNSUPPORTED_CAMERA";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_NO_METADATA:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_NO_METADATA";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_NO_PAYLOADS:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_NO_PAYLOADS";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_GYRO_RECORDING_ERROR:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_GYRO_RECORDING_ERROR";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_ACCEL_RECORDING_ERROR:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_ACCEL_RECORDING_ERROR";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_STABILIZATION_ENABLED:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_STABILIZATION_ENABLED";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_LINEAR_MODE:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_LINEAR_MODE";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_VERTICAL_VIDEO:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_VERTICAL_VIDEO";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_NO_PRESET:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_NO_PRESET";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_NO_SESSION_PRESET:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_NO_SESSION_PRESET";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_NO_GYRO_PAYLOADS:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_NO_GYRO_PAYLOADS";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_NO_ACCEL_PAYLOADS:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_NO_ACCEL_PAYLOADS";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_MISSING_PAYLOADS:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_MISSING_PAYLOADS";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_TIMELAPSE_VIDEO:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_TIMELAPSE_VIDEO";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_STATE_CHANGE_DURING_OPERATION:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_STATE_INVALID";
                        break;
                    case JalteTor.Harmony.ErrorCode.E_RSGO_INVALID_FAILURE_WITH_TERMINATOR_SEQUENCE:
                        resource = "LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_TERMINATOR_FAILED";
                        break;
                    default:
                        resource = "";
                        break;
                }

                // The specific text is inserted as argument 0 of the localized format string.
                if(resource.Length > 0)
                {
                    String format = JalteTor.Instance.LocalizationService.Instance["LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_DESC_EXT"];
                    String error = JalteTor.Instance.LocalizationService.Instance[resource];

                    return String.Format(format, error);
                }

                return JalteTor.Instance.LocalizationService.Instance["LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_DESC"];
            }
        }

        #endregion


        public bool IsControlAvailable
        {
            get
            {
                // The controls are usable only when enabled and in STANDBY, which UpdateState sets
                // on READY.
                return IsEnabled && mState == RSGOState.STANDBY;
            }
        }

        public bool IsControlOpened
        {
            get { return mIsControlOpened; }
            set
            {
                mIsControlOpened = value;
                // The event fires before the prompt, and the prompt is modal, so PropertyChanged
                // for this property is raised only after the dialog closes.
                if (ControlsOpenChanged != null)
                {
                    ControlsOpenChanged(mIsControlOpened);
                }



                // If we gotten a close event and HasUnappliedSettings is true, we need to query the user
                if (!mIsControlOpened && HasUnappliedSettings)
                {
                    ApplyAdjustmentsPrompt();
                }

                OnPropertyChanged("IsControlOpened");
            }
        }
        public bool IsEnablePromptVisible
        {
            get
            {
                return mIsEnablePromptVisible; 
            }
            set
            {
                mIsEnablePromptVisible = value;
                OnPropertyChanged("IsEnablePromptVisible");
            }
        }
        public bool IsFirstTime
        {
            get
            {
                return mIsFirstTime;
            }
            set
            {
                mIsFirstTime = value;
                OnPropertyChanged("IsFirstTime");
            }
        }


        #region Constructor

        public RSGOViewModel(AppStore.Service service)
        {
            mModel = new CachedModel<RSGOModel>();
            InitializeInternal();
            
            // Re-raises IsReelSteadyPurchased when the store service finishes initializing; the
            // subscription keeps this view model referenced by the service.
            service.Initialized += () => { OnPropertyChanged("IsReelSteadyPurchased"); };
        }

        public RSGOViewModel(AppStore.Service service, RSGOModel model)
        {
           // Same as the other constructor except that the cache starts from the given model.
           mModel = new CachedModel<RSGOModel>(model);
           InitializeInternal();
           
           service.Initialized += () => { OnPropertyChanged("IsReelSteadyPurchased"); };
        }

        private void InitializeInternal()
        {
            mIsControlOpened = false;
            mIsEnablePromptVisible = false;
            mIsFirstTime = false;
            // Starting UNAVAILABLE keeps interaction off until the first UpdateState call.
            mState = RSGOState.UNAVAILABLE;
            
            // Creating or clearing a snapshot changes only the unapplied and resettable flags. A
            // restore changes the values themselves, so every editable property and IsEnabled are
            // re-read.
            mModel.SnapshotCreated  += () => {  OnPropertyChanged("HasUnappliedSettings"); 
                                                OnPropertyChanged("CanResetSettings"); };
            mModel.SnapshotCleared  += () => {  OnPropertyChanged("HasUnappliedSettings"); 
                                                OnPropertyChanged("CanResetSettings"); };
            mModel.SnapshotRestored += () => {  OnPropertyChanged("IsHorizonLevelEnabled");
                                                OnPropertyChanged("SmoothnessAndCroppingSpeedLinked");
                                                OnPropertyChanged("Smoothness");
                                                OnPropertyChanged("CroppingSpeed");
                                                OnPropertyChanged("LensCorrection");
                                                OnPropertyChanged("AspectRatio");
                                                OnPropertyChanged("HasUnappliedSettings");
                                                OnPropertyChanged("CanResetSettings");
                                                OnPropertyChanged("IsInteractionEnabled");
                                                OnPropertyChanged("IsEnabled"); };
        }

        #endregion

        #region Publics

        /// <summary>
        /// IsEnabled is saved and written back after ResetData, so a reset changes the settings but
        /// not whether the feature is on.
        /// </summary>
        public void ResetSettings()
        {
			/// Restore everything except for isEnabled
            bool shootWasEnabled = IsEnabled;

			/// Reset the data and flag as changed
            mModel.ResetData();
            mModel.Data.IsEnabled = shootWasEnabled;
            if( ResetRequested != null )
            {
                ResetRequested();
            }

            // If settings had been applied, the reset values are applied too, raising
            // ApplyRequested. The reset point is then dropped, so CanResetSettings depends only on
            // new edits.
            if (LastAppliedModel != null)
            {
                Apply();
                LastAppliedModel = null;
            }
   
            OnPropertyChanged("IsEnabled");
			// Clearing last leaves no unapplied edits, so closing the controls afterwards opens no
			// prompt.
			mModel.ClearSnapshots();
        }

        /// <summary>
        /// Unlike ResetSettings, this resets IsEnabled with the rest, applies nothing and keeps
        /// LastAppliedModel.
        /// </summary>
        public void ResetAll()
        {
			mModel.ResetData(); /// Reset the data
            if(ResetRequested != null )
            {
                ResetRequested();
            }
			mModel.ClearSnapshots();	/// Clear the data snapshot.
        }

        /// <summary>
        /// Snapshots are cleared before ApplyRequested, so handlers see HasUnappliedSettings false;
        /// the reset point is stored afterwards, which makes CanResetSettings true while
        /// interaction is allowed.
        /// </summary>
        public void Apply()
        {
            // We clear the snapshot List
            mModel.ClearSnapshots();
            if(ApplyRequested != null)
            {
                ApplyRequested();
            }

            // Save the current model as the last applied model            
            LastAppliedModel = mModel.CloneData();
        }

        #endregion

        #region ApplyAdjustmentsPrompt

        /// <summary>
        /// Blocks on a modal dialog owned by the main window. Closing it without a choice leaves
        /// the edits and snapshots untouched and answers None; APPLY answers Yes, IGNORE No.
        /// </summary>
        public System.Windows.MessageBoxResult ApplyAdjustmentsPrompt()
        {
            // Stays None unless a choice arrives before the window closes.
            System.Windows.MessageBoxResult result = System.Windows.MessageBoxResult.None;

            // Create the ApplyAdjustmentsPanel
            ApplyAdjustmentsPanel adjustmentsPanel = new ApplyAdjustmentsPanel();

            // Create the window to be displayed, add the ApplyAdjustmentsPanel to its content
            BaseReelSteadyWindow applyWindow = new BaseReelSteadyWindow(false);
            applyWindow.Content = adjustmentsPanel;
            // Owned by the main window so the dialog stays above it while modal.
            applyWindow.Owner = Player.App.Instance.MainWindow;

            // Create an event handler for MakeAdjustmentsChoice
            adjustmentsPanel.MakeChoice += delegate (ApplyAdjustmentChoice choice)
            {
                // Any choice other than APPLY answers No, though only APPLY and IGNORE change the
                // settings.
                result = choice == ApplyAdjustmentChoice.APPLY ? System.Windows.MessageBoxResult.Yes : System.Windows.MessageBoxResult.No;
                switch (choice)
                {
                    // The user wants to Apply the changes
                    case ApplyAdjustmentChoice.APPLY:
                        Apply();
                        break;

                    // This restores the last applied changes and clears any snapshots on the stack
                    case ApplyAdjustmentChoice.IGNORE:
                        // Because of the push guard in the setters, the bottom snapshot holds the
                        // values from before the first unapplied edit, so those come back.
                        mModel.RestoreBottomSnapshot();
                        // A lens-correction preview put the ignored values in the component, so
                        // the restored ones are previewed in their place.
                        if(LensCorrectionChanged != null)
                        {
                            LensCorrectionChanged();
                        }
                        break;
                }

                // Close the window
                applyWindow.Close();
            };

            // Show the window as a dialog(blocks parent until window is closed
            applyWindow.ShowDialog();
            // Read after ShowDialog returns, by which time the handler has already run if a choice
            // was made.
            return result;
        }

        #endregion

        /// <summary>
        /// Only YES acts on the feature, and it does so through IsEnabled, so it is ignored when
        /// the feature is already on or interaction is off; every choice hides the prompt and
        /// stores both options.
        /// </summary>
        public void ApplyReelSteadyMakeChoice(ApplyReelSteadyChoice choice, bool alwaysApply, bool dontShow)
        {
            switch (choice)
            {
                case ApplyReelSteadyChoice.YES:
                    IsEnabled = true;
                    break;
                case ApplyReelSteadyChoice.MAYBE_NEXT_TIME:
                    break;
                case ApplyReelSteadyChoice.CLOSE:
                    break;
                default:
                    break;
            }

            IsEnablePromptVisible = false;

            Player.Utils.SydeFenSettings rsgoSettings = Player.App.Instance.Settings.Features.SydeFen;
            // Through the property, so the menu's check mark follows.
            IsAlwaysApplyReelSteadyEnabled = alwaysApply;
            // Stored inverted, so dontShow true turns the start prompt off.
            rsgoSettings.StartPromptEnabled = !dontShow;
        }

    }
}
