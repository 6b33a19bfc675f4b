/*
 * Holds the state of a timeline scrubber and turns user confirmations into events for a host to
 * act on. The Mode setter presets CursorAction, and every CursorAction or CursorEasing change
 * recomputes Action through UpdateAction. ExecuteAction and ExecuteCursorAction then dispatch on
 * one of those actions to raise keyframe, trim or sync-point events. Trim start and end are stored
 * as three pairs in Data, and Mode selects which pair the TrimStartUs and TrimEndUs properties
 * read and write. Changes to tick size, step level or duration rebuild TimelineSteps in place, and
 * PropertyChanged is raised for bindings.
 */
using JalteTor;
using JalteTor.Feature.ReelSteady;
using JalteTor.Harmony;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Player
{
  /// <summary>
  /// All state lives in one Data instance, and the public properties forward to it. Setters often
  /// cascade into other setters: Mode sets CursorAction, which sets Action. The order in which
  /// properties are assigned therefore changes the resulting state.
  /// </summary>
  public class ScrubberModel : INotifyPropertyChanged
  {
    /// <summary>
    /// Plain field holder with no logic. The constructor sets every index to -1 to mean "none";
    /// KeyFrames and SyncPoints stay null until they are assigned from outside.
    /// </summary>
    private class Data
    {
      // Modes
      public ScrubberMode               Mode;                       // The current mode that the UI is in

      // Cursor Action
      public bool                       CursorActionVisible;        // Setting this to true will cause the cursor action -UI (depending on current mode) to appear. This is useful to avoid cursor to be "jumping" around while user is dragging it
      /// <summary>
      /// Store it through the CursorAction property rather than here, so that Action is recomputed
      /// and listeners hear of the change.
      /// </summary>
      public ScrubberAction             CursorAction;               // The action (eg add or edit) of the cursor
      public KeyframeEasing             CursorEasing;               // Which easing of the keyframe the cursor is on. Editing of easing only available when cursor is on an easing that the user can edit

      // Action
      public ScrubberAction             Action;                     // The action that the user is performing, including "update" action for various add/edit actions

      // Timeline
      public ulong                      TimeUs;                     // The current time in playback / reframe timeline, in microseconds

      /// <summary>
      /// Assigning a different value through the property rebuilds TimelineSteps but keeps the
      /// times already stored on existing steps.
      /// </summary>
      public ulong                      DurationUs;                 // The current duration of the timeline, in microseconds

      /// <summary>
      /// Index into TIMELINE_STEP_DURATIONS; the default of 0 selects 100,000 µs per step.
      /// </summary>
      public int                        TimelineStepLevel;          // The current level of steps, denotes the minimum time between steps.

      /// <summary>
      /// UpdateTimelineStepLevel clamps this to TIMELINE_TICK_SIZE_MIN..TIMELINE_TICK_SIZE_MAX
      /// (10..20).
      /// </summary>
      public uint                       TimelineTickSize;           // The current size of a tick. ScrubberModel controls the size, changes step level depending on how small ticks become      

      /// <summary>
      /// Items are reused and resized in place by UpdateTimelineSteps rather than replaced, so
      /// bound views keep their item objects.
      /// </summary>
      public ObservableCollection<ScrubberTimelineStepModel> TimelineSteps;

      // Trim
      public ulong                      PlayTrimStartUs;            // Variable to save trim start in playback mode
      /// <summary>
      /// The three start/end pairs are never read directly by callers; TrimStartUs and TrimEndUs
      /// choose a pair from Mode.
      /// </summary>
      public ulong                      PlayTrimEndUs;              // Variable to save trim end in playback mode
      public ulong                      ReframeTrimStartUs;         // Variable to save trim start in reframe mode
      public ulong                      ReframeTrimEndUs;           // Variable to save trim end in reframe mode

      public ObservableCollection<KeyFrameModel> KeyFrames;         // The list of keyframes

      /// <summary>
      /// Indexes into KeyFrames, so it must stay below KeyFrames.Count whenever it is zero or
      /// above.
      /// </summary>
      public int                        TransitionIndex;            // Which transition the cursor is on. -1 denotes that the cursor is not on any transition

      public int                        KeyFrameIndex;              // Which keyframe (eg start or end) the cursor is on in case cursor is not on a transition - see TransitionIndex,  -1 denotes that it is not on a keyframe at all

      // Sync point
      public int                        SyncPointIndex;             // Which sync point the cursor is on. -1 denotes that the cursor is not on any sync point
      /// <summary>
      /// Written by SetLoopingTimeAroundSyncPoint; TrimStartUs and TrimEndUs expose this pair in
      /// both sync-point modes.
      /// </summary>
      public ulong                      SyncPointLoopStartUs;       // The time when we loop the sync point while we are in adjustment mode
      public ulong                      SyncPointLoopEndUs;         // The time when we loop the sync point while we are in adjustment mode
      public ObservableCollection<RSGOSyncPointModel> SyncPoints;   // Save the sync points of the asset here in the scrubber
    }

    // Methods and variables regarding the mode of the UI
    private Data m_Data;
    /// <summary>
    /// Setting it moves between the trim and non-trim variant of the current mode family.
    /// Sync-point modes fall into the playback family, so turning trim on from SYNC_POINT_ADJUST
    /// gives TRIM_PLAYBACK. Any other mode is left unchanged, but PropertyChanged is still raised.
    /// </summary>
    public bool Trim
    {
      get
      {
        return Mode == ScrubberMode.TRIM_PLAYBACK || Mode == ScrubberMode.TRIM_REFRAME;
      }
      set
      {
        switch (Mode)
        {
          case ScrubberMode.PLAYBACK:
          case ScrubberMode.TRIM_PLAYBACK:
          case ScrubberMode.SYNC_POINT_PLAYBACK:
          case ScrubberMode.SYNC_POINT_ADJUST:
            if (value)
            {
              // Assigning through Mode rather than m_Data runs the Mode presets, such as clearing
              // the playback trim and arming trim-start selection.
              Mode = ScrubberMode.TRIM_PLAYBACK;
            }
            else
            {
              Mode = ScrubberMode.PLAYBACK; 
            }
            break;

          case ScrubberMode.REFRAME:
          case ScrubberMode.TRIM_REFRAME:
          case ScrubberMode.TRANSITION_REFRAME:
            if (value)
            {
              Mode = ScrubberMode.TRIM_REFRAME;
            }
            else
            {
              Mode = ScrubberMode.REFRAME;
            }
            break;
        }
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// In the setter, the presets run while m_Data.Mode still holds the old mode. TrimEndUs and
    /// CancelTrim inside the switch therefore see the previous mode's trim pair. OnModeChanged
    /// fires only after the new mode is stored.
    /// </summary>
    public ScrubberMode Mode
    {
      get
      {
        return m_Data.Mode;
      }
      set
      {
        // Check if I can pre-set any stuff
        switch (value)
        {
          case ScrubberMode.PLAYBACK:
            CursorAction = ScrubberAction.NONE;
            break;
          case ScrubberMode.TRIM_PLAYBACK:
            // The old mode is still current here, so this clears that mode's pair (the playback
            // pair when coming from PLAYBACK) and notifies OnCancelTrimRequested.
            CancelTrim(false);
            CursorAction = ScrubberAction.SELECT_TRIM_START;
            break;
          case ScrubberMode.TRIM_REFRAME:
            // A non-zero end means a trim was already defined, so the cursor resumes updating it;
            // an end of 0 starts a new selection from the start point.
            if (TrimEndUs != 0)
            {
              CursorAction = ScrubberAction.UPDATE_TRIM;
            }
            else
            {
              CursorAction = ScrubberAction.SELECT_TRIM_START;
            }
            break;
          case ScrubberMode.REFRAME:
            // Keeps EDIT_KEYFRAME when the cursor already sits on a keyframe, so switching into
            // REFRAME does not drop that selection.
            if (CursorAction != ScrubberAction.EDIT_KEYFRAME)
            {
              CursorAction = ScrubberAction.ADD_KEYFRAME;
            }
            break;

          case ScrubberMode.SYNC_POINT_PLAYBACK:
            if (SyncPointIndex >= 0)
            {
              // Sync points that are not READY get no cursor action, so they cannot be edited.
              if (SyncPoints[SyncPointIndex].State == ReelSteadySyncPointState.READY)
              {
                CursorAction = ScrubberAction.EDIT_SYNC_POINT;
              }
              else
              {
                CursorAction = ScrubberAction.NONE;
              }
            }
            else
            {
              CursorAction = ScrubberAction.ADD_SYNC_POINT;
            }
            break;
          // Needs SyncPointIndex to point into SyncPoints, because the index is used without a
          // check.
          case ScrubberMode.SYNC_POINT_ADJUST:
          {
            // Reset the offset before adjusting
            Offset = 0;

            var syncPoint = SyncPoints[SyncPointIndex];
            // Centres the loop range on the sync point; TrimStartUs and TrimEndUs will report that
            // range once the new mode is stored.
            SetLoopingTimeAroundSyncPoint(syncPoint);
            break;
          }
        }
        
        m_Data.Mode = value;
        if (OnModeChanged != null) { OnModeChanged(m_Data.Mode); }
        OnPropertyChanged();
      }
    }
    public bool CursorActionVisible
    {
      get
      {
        return m_Data.CursorActionVisible;
      }
      set
      {
        m_Data.CursorActionVisible = value;
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// In the setter, OnCursorActionChanged fires only on a real change. Storing the value,
    /// recomputing Action and raising PropertyChanged happen on every assignment.
    /// </summary>
    public ScrubberAction CursorAction
    {
      get
      {
        return m_Data.CursorAction;
      }
      set
      {
        if (OnCursorActionChanged != null && m_Data.CursorAction != value)
        {
          OnCursorActionChanged(value);
        }
        m_Data.CursorAction = value;
        UpdateAction();
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// Setting this also recomputes Action, even though UpdateAction does not read the easing
    /// itself.
    /// </summary>
    public KeyframeEasing CursorEasing
    {
      get
      {
        return m_Data.CursorEasing;
      }
      set
      {
        m_Data.CursorEasing = value;
        UpdateAction();
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// Raises PropertyChanged only when the value actually changes; repeated assignments are
    /// silent.
    /// </summary>
    public ScrubberAction Action
    {
      get
      {
        return m_Data.Action;
      }
      set
      {
        if (m_Data.Action != value)
        {
          m_Data.Action = value;
          OnPropertyChanged();
        }
      }
    }
    public ulong TimeUs
    {
      get
      {
        return m_Data.TimeUs;
      }
      set
      {
        m_Data.TimeUs = value;
        OnPropertyChanged();
      }
    }
    public ulong DurationUs
    {
      get
      {
        return m_Data.DurationUs;
      }
      set
      {
        // An unchanged duration returns early, so no rebuild or notification happens.
        if (m_Data.DurationUs == value)
        {
          return;
        }
        m_Data.DurationUs = value;
        // false means existing steps keep their TimeUs; only new steps get a time, and every step
        // gets a new offset.
        UpdateTimelineSteps(false);
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// Fixed at 5 ticks per step; UpdateTimelineSteps derives both tick duration and step spacing
    /// from it.
    /// </summary>
    public uint TimelineTickCountPerStep
    {
      get
      {
        return 5;
      }
    }
    /// <summary>
    /// The setter does not clamp. Callers must keep the value within
    /// 0..TIMELINE_STEP_DURATIONS.Length-1, because UpdateTimelineSteps indexes the table with it.
    /// </summary>
    public int TimelineStepLevel
    {
      get
      {
        return m_Data.TimelineStepLevel;
      }
      set
      {
        if (m_Data.TimelineStepLevel == value)
        {
          return;
        }
        m_Data.TimelineStepLevel = value;
        UpdateTimelineSteps(true);
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// The setter stores the raw size first, then UpdateTimelineStepLevel clamps it and may shift
    /// the step level. The steps are rebuilt with new times only when the level moved.
    /// </summary>
    public uint TimelineTickSize
    {
      get
      {
        return m_Data.TimelineTickSize;
      }
      set
      {
        if (m_Data.TimelineTickSize == value)
        {
          return;
        }
        m_Data.TimelineTickSize = value;
        var stepLevelChanged = UpdateTimelineStepLevel();
        UpdateTimelineSteps(stepLevelChanged);
        OnPropertyChanged();
      }
    }
    public ObservableCollection<ScrubberTimelineStepModel> TimelineSteps
    {
      get
      {
        return m_Data.TimelineSteps;
      }
    }
    /// <summary>
    /// Capped at DurationUs. For example, a start of 2,000,000 and an end of 5,000,000 give
    /// 3,000,000.
    /// </summary>
    public ulong TrimDurationUs
    {
      get
      {
        // Signed, so an end still before the start (or unset) gives 0 instead of wrapping
        return (ulong)Math.Max(0, Math.Min((long)TrimEndUs - (long)TrimStartUs, (long)DurationUs));
      }
    }
    /// <summary>
    /// The same property maps to the playback, reframe or sync-point-loop pair depending on Mode. A
    /// mode outside these cases reads 0, and in the setter the value is dropped but notifications
    /// are still sent.
    /// </summary>
    public ulong TrimStartUs
    {
      get
      {
        switch (Mode)
        {
          case ScrubberMode.PLAYBACK:
          case ScrubberMode.TRIM_PLAYBACK:
            return m_Data.PlayTrimStartUs;
          case ScrubberMode.REFRAME:
          case ScrubberMode.TRIM_REFRAME:
          case ScrubberMode.TRANSITION_REFRAME:
            return m_Data.ReframeTrimStartUs;
          case ScrubberMode.SYNC_POINT_PLAYBACK:
          case ScrubberMode.SYNC_POINT_ADJUST:
            return m_Data.SyncPointLoopStartUs;
          default:
            return 0;
        }
      }
      set
      {
        switch (Mode)
        {
          case ScrubberMode.PLAYBACK:
          case ScrubberMode.TRIM_PLAYBACK:
            m_Data.PlayTrimStartUs = value;
            break;
          
          case ScrubberMode.REFRAME:
          case ScrubberMode.TRIM_REFRAME:
          case ScrubberMode.TRANSITION_REFRAME:
            m_Data.ReframeTrimStartUs = value;
            break;
          case ScrubberMode.SYNC_POINT_PLAYBACK:
          case ScrubberMode.SYNC_POINT_ADJUST:
            m_Data.SyncPointLoopStartUs = value;
            break;
        }
        OnPropertyChanged();
        // TrimDurationUs is computed, so it must be announced by name whenever either end changes.
        OnPropertyChanged("TrimDurationUs");
      }
    }
    public ulong TrimEndUs
    {
      get
      {
        switch (Mode)
        {
          case ScrubberMode.PLAYBACK:
          case ScrubberMode.TRIM_PLAYBACK:
            return m_Data.PlayTrimEndUs;

          case ScrubberMode.REFRAME:
          case ScrubberMode.TRIM_REFRAME:
          case ScrubberMode.TRANSITION_REFRAME:
            return m_Data.ReframeTrimEndUs;
          case ScrubberMode.SYNC_POINT_PLAYBACK:
          case ScrubberMode.SYNC_POINT_ADJUST:
            return m_Data.SyncPointLoopEndUs;
          default:
            return 0;
        }
      }
      set
      {
        switch (Mode)
        {
          case ScrubberMode.PLAYBACK:
          case ScrubberMode.TRIM_PLAYBACK:
            m_Data.PlayTrimEndUs = value;
            break;

          case ScrubberMode.REFRAME:
          case ScrubberMode.TRIM_REFRAME:
          case ScrubberMode.TRANSITION_REFRAME:
            m_Data.ReframeTrimEndUs = value;
            break;
          case ScrubberMode.SYNC_POINT_PLAYBACK:
          case ScrubberMode.SYNC_POINT_ADJUST:
            m_Data.SyncPointLoopEndUs = value;
            break;
        }
        OnPropertyChanged();
        OnPropertyChanged("TrimDurationUs");
      }
    }
    public ObservableCollection<KeyFrameModel> KeyFrames
    {
      get
      {
        return m_Data.KeyFrames;
      }
      set
      {
        m_Data.KeyFrames = value;
        OnPropertyChanged();
      }
    }
    public ObservableCollection<RSGOSyncPointModel> SyncPoints
    {
      get
      {
        return m_Data.SyncPoints;
      }
      set
      {
        m_Data.SyncPoints = value;
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// In the setter, a non-negative index copies that keyframe's easing into CursorEasing, which
    /// recomputes Action. A negative index sets Action to ADD_KEYFRAME directly without touching
    /// CursorAction. The selection handler receives null when no transition is selected.
    /// </summary>
    public int TransitionIndex
    {
      get
      {
        return m_Data.TransitionIndex;
      }
      set
      {
        if (m_Data.TransitionIndex != value)
        {
          KeyFrameModel keyframe = null;
          m_Data.TransitionIndex = value;
          if (m_Data.TransitionIndex >= 0)
          {
            keyframe = KeyFrames[m_Data.TransitionIndex];
            this.CursorEasing = KeyFrames[m_Data.TransitionIndex].Easing;
          }
          else
          {
            Action = ScrubberAction.ADD_KEYFRAME;
          }
          if (OnKeyframeTransitionSelectionChanged != null)
          {
            OnKeyframeTransitionSelectionChanged(keyframe);
          }
          OnPropertyChanged();
        }
      }
    }
    public int KeyFrameIndex
    {
      get
      {
        return m_Data.KeyFrameIndex;
      }
      set
      {
        // The second condition re-runs the update when the index stays negative but Action is
        // still UPDATE_KEYFRAME_EASING, so the cursor action and Action are recomputed.
        if (m_Data.KeyFrameIndex != value ||
            ((m_Data.KeyFrameIndex < 0) && (Action == ScrubberAction.UPDATE_KEYFRAME_EASING)))
        {
          m_Data.KeyFrameIndex = value;
          var action = ScrubberAction.NONE;
          // In TRANSITION_REFRAME the cursor action always becomes NONE, whatever the index.
          if (m_Data.Mode != ScrubberMode.TRANSITION_REFRAME)
          {
            if (m_Data.KeyFrameIndex >= 0)
            {
              action = ScrubberAction.EDIT_KEYFRAME;
            }
            else
            {
              action = ScrubberAction.ADD_KEYFRAME;
            }
          }

          CursorAction = action;
          OnPropertyChanged();
        }
      }
    }
    public int SyncPointIndex
    {
      get
      {
        return m_Data.SyncPointIndex;
      }
      set
      {
        // Changes are ignored while the cursor action is hidden, and the stored index then stays
        // as it was. This lets ADD_SYNC_POINT and removal freeze the index until the UI shows the
        // cursor again.
        if (m_Data.CursorActionVisible && m_Data.SyncPointIndex != value)
        {
          m_Data.SyncPointIndex = value;
          var action = ScrubberAction.NONE;
          if (m_Data.SyncPointIndex >= 0)
          {
            if (m_Data.SyncPoints[m_Data.SyncPointIndex].State == ReelSteadySyncPointState.READY)
            {
              action = ScrubberAction.EDIT_SYNC_POINT;
            }
            else
            {
              action = ScrubberAction.NONE;
            }
          }
          else
          {
            action = ScrubberAction.ADD_SYNC_POINT;
          }

          CursorAction = action;
          OnPropertyChanged();
        }
      }
    }

    /// <summary>
    /// Requires SyncPointIndex to be a valid position in SyncPoints; -1 is not accepted by the
    /// collection indexer.
    /// </summary>
    private RSGOSyncPointModel CurrentSyncPoint
    {
      get
      {
        return SyncPoints[SyncPointIndex];
      }
    }

    private RSGOSyncPointModel ActiveSyncPoint { get; set; }

    public bool IsSyncPointAdjusting => Mode == ScrubberMode.SYNC_POINT_ADJUST;

    /// <summary>
    /// Set when an ADD_SYNC_POINT request goes out and cleared by SyncPointActionFinished, so
    /// OnAddSyncPointCompleted fires at most once per request.
    /// </summary>
    private bool mAddingSyncPoint;

    /// <summary>
    /// Called once ReelSteady is idle again. A sync point asked for through ADD_SYNC_POINT is
    /// then listed, which OnAddSyncPointCompleted reports.
    /// </summary>
    public void SyncPointActionFinished()
    {
      if (mAddingSyncPoint)
      {
        mAddingSyncPoint = false;
        OnAddSyncPointCompleted?.Invoke();
      }
    }

    public void ResetSyncPoints()
    {
      // When the cursor action is visible, this goes through the setter, so CursorAction becomes
      // ADD_SYNC_POINT and listeners are notified.
      SyncPointIndex = -1;
      // The setter ignores the change while the cursor action is hidden; the list is emptied anyway
      m_Data.SyncPointIndex = -1;
      SyncPoints.Clear();
    }

    private double mOffset;
    /// <summary>
    /// Held in milliseconds and forwarded in seconds on every set; for example, 250 is sent as
    /// 0.25. Entering SYNC_POINT_ADJUST resets it to 0, which also sends 0.
    /// </summary>
    public double Offset
    {
      get
      {
        return mOffset;
      }
      set
      {
        mOffset = value;
        OnUpdateAdjustOffsetForSyncPointRequested?.Invoke(mOffset/1000.0);  // value is in msec and calculations is in sec so convert value.

        OnPropertyChanged(nameof(IsApplyOffsetEnabled));
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// True for any non-zero offset, negative ones included.
    /// </summary>
    public bool IsApplyOffsetEnabled
    {
      get
      {
        return mOffset != 0;
      }
    }

    // Variables that define the width of the ticks of the timeline
    public static long[] TIMELINE_STEP_DURATIONS = new long[] { 100000,   250000,   500000,  1000000,  5000000, 10000000, 15000000,  30000000,  60000000, 300000000, 600000000, 900000000, 1800000000 };
    /// <summary>
    /// Tick size is held between these bounds; crossing either one moves the step level by exactly
    /// one.
    /// </summary>
    private static uint TIMELINE_TICK_SIZE_MIN = 10;
    private static uint TIMELINE_TICK_SIZE_MAX = 20;
    
    // Event types for scrubber UI events
    public delegate void OnAddKeyFrameRequestedDelegate();
    public delegate void OnUpdateKeyFrameRequestedDelegate(KeyFrameModel keyframe);
    public delegate void OnEditKeyFrameRequestedDelegate(KeyFrameModel keyframe);
    public delegate void OnCancelKeyFrameRequestedDelegate();
    public delegate void OnRemoveKeyFrameRequestedDelegate(KeyFrameModel keyframe);
    public delegate void OnUpdateKeyFrameEasingRequestedDelegate(KeyFrameModel keyframe);
    public delegate void OnKeyframeTransitionSelectionChangedDelegate(KeyFrameModel keyframe);

    public delegate void OnTrimRequestedDelegate(ulong startUs, ulong endUs);
    public delegate void OnTrimDefinedDelegate(ulong startUs, ulong endUs);
    public delegate void OnModeChangedDelegate(ScrubberMode mode);

    public delegate void OnCancelTrimRequestedDelegate(bool force);
    public delegate void OnCursorActionChangedDelegate(ScrubberAction action);

    public delegate void OnAddSyncPointRequestedDelegate(ulong TimeUs);
    public delegate void OnAddSyncPointCompletedDelegate();
    public delegate void OnEnterAdjustSyncPointRequestedDelegate(RSGOSyncPointModel syncpoint);
    public delegate void OnUpdateAdjustOffsetForSyncPointRequestedDelegate(double offsetAdjustment);
    public delegate void OnExitAdjustSyncPointRequestedDelegate(bool updateOffset);
    public delegate void OnUpdateSyncPointRequestedDelegate(RSGOSyncPointModel syncpoint);
    public delegate void OnRemoveSyncPointRequestedDelegate(RSGOSyncPointModel syncpoint);

    // The actual events 
    public event OnAddKeyFrameRequestedDelegate OnAddKeyFrameRequested;
    public event OnUpdateKeyFrameRequestedDelegate OnUpdateKeyFrameRequested;
    public event OnEditKeyFrameRequestedDelegate OnEditKeyFrameRequested;
    public event OnCancelKeyFrameRequestedDelegate OnCancelKeyFrameRequested;
    public event OnRemoveKeyFrameRequestedDelegate OnRemoveKeyFrameRequested;
    public event OnUpdateKeyFrameEasingRequestedDelegate OnUpdateKeyFrameEasingRequested;
    public event OnKeyframeTransitionSelectionChangedDelegate OnKeyframeTransitionSelectionChanged;

    /// <summary>
    /// Raised only when UPDATE_TRIM is confirmed; OnTrimDefined below fires earlier, as soon as the
    /// end point is chosen.
    /// </summary>
    public event OnTrimRequestedDelegate OnTrimRequested;

    public event OnTrimDefinedDelegate OnTrimDefined;
    public event OnModeChangedDelegate OnModeChanged;

    /// <summary>
    /// Raised by every CancelTrim call, including calls that leave the trim pair untouched.
    /// </summary>
    public event OnCancelTrimRequestedDelegate OnCancelTrimRequested;
    public event OnCursorActionChangedDelegate OnCursorActionChanged;

    public event OnAddSyncPointRequestedDelegate OnAddSyncPointRequested;
    /// <summary>
    /// Raised from SyncPointActionFinished, not when the request is made.
    /// </summary>
    public event OnAddSyncPointCompletedDelegate OnAddSyncPointCompleted;
    public event OnEnterAdjustSyncPointRequestedDelegate OnEnterAdjustSyncPointRequested;
    public event OnUpdateAdjustOffsetForSyncPointRequestedDelegate OnUpdateAdjustOffsetForSyncPointRequested;
    public event OnExitAdjustSyncPointRequestedDelegate OnExitAdjustSyncPointRequested;
    public event OnUpdateSyncPointRequestedDelegate OnUpdateSyncPointRequested;
    public event OnRemoveSyncPointRequestedDelegate OnRemoveSyncPointRequested;



    // Event types for scrubber UI events for external use (eg parts of the UI for Player)
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The step level starts at 0 (100,000 µs) and the tick size at the minimum of 10.
    /// TimelineSteps stays empty until a duration, step level or tick size change triggers a
    /// rebuild.
    /// </summary>
    public ScrubberModel()
    {
      m_Data = new Data();
      m_Data.TimelineTickSize = TIMELINE_TICK_SIZE_MIN;
      m_Data.TimelineSteps = new ObservableCollection<ScrubberTimelineStepModel>();

      m_Data.TransitionIndex = -1;
      m_Data.KeyFrameIndex = -1;

      // Sync point
      m_Data.SyncPointIndex = -1;
    }
    /// <summary>
    /// With CallerMemberName, a call from inside a property setter sends that property's name
    /// without spelling it out.
    /// </summary>
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Runs the derived Action, so with a transition selected it runs UPDATE_KEYFRAME_EASING
    /// instead of ADD_KEYFRAME.
    /// </summary>
    public void ExecuteAction(bool success)
    {
      ExecuteAction(m_Data.Action, success);
    }
    /// <summary>
    /// Executing a trim selection through the cursor is always treated as a failure, so it cancels
    /// the trim instead of placing a point.
    /// </summary>
    public void ExecuteCursorAction(bool success)
    {
      switch (m_Data.CursorAction)
      {
        case ScrubberAction.SELECT_TRIM_START:
        case ScrubberAction.SELECT_TRIM_END:
          success = false;
          break;
      }
      ExecuteAction(m_Data.CursorAction, success);
    }
    /// <summary>
    /// success selects the confirm branch, and false selects the cancel or remove branch. Most
    /// branches leave CursorAction set for the next step of the same flow.
    /// </summary>
    private void ExecuteAction(ScrubberAction action, bool success)
    {
      switch (action)
      {
        case ScrubberAction.ADD_KEYFRAME:
          if (OnAddKeyFrameRequested != null)
          {
            OnAddKeyFrameRequested();
          }
          break;
        case ScrubberAction.EDIT_KEYFRAME:
          // Switching first means the next execution decides the outcome: success removes the
          // keyframe, and failure returns to EDIT_KEYFRAME.
          CursorAction = ScrubberAction.UPDATE_KEYFRAME_REMOVE;
          if (OnEditKeyFrameRequested != null)
          {
            OnEditKeyFrameRequested(m_Data.KeyFrames[m_Data.KeyFrameIndex]);
          }
          break;
        case ScrubberAction.UPDATE_KEYFRAME_REMOVE:
          // Removal needs a confirmed action, a keyframe under the cursor and a subscribed
          // handler; without all three the cursor falls back to editing.
          if (success && m_Data.KeyFrameIndex >= 0 && OnRemoveKeyFrameRequested != null)
          {
            OnRemoveKeyFrameRequested(m_Data.KeyFrames[m_Data.KeyFrameIndex]);
          }
          else
          {
            CursorAction = ScrubberAction.EDIT_KEYFRAME;
          }
          break;

        case ScrubberAction.UPDATE_KEYFRAME:
          if (success)
          {
            if (m_Data.KeyFrameIndex >= 0)
            {
              if (OnUpdateKeyFrameRequested != null)
              {
                OnUpdateKeyFrameRequested(m_Data.KeyFrames[m_Data.KeyFrameIndex]);
              }
            }
          }
          else
          {
            if (OnCancelKeyFrameRequested != null)
            {
              OnCancelKeyFrameRequested();
            }
          }
          // After either confirm or cancel, the cursor returns to editing the same keyframe.
          CursorAction = ScrubberAction.EDIT_KEYFRAME;
          break;

        case ScrubberAction.UPDATE_KEYFRAME_EASING:
          if (m_Data.TransitionIndex >= 0)
          {
            if (OnUpdateKeyFrameEasingRequested != null)
            {
              OnUpdateKeyFrameEasingRequested(m_Data.KeyFrames[m_Data.TransitionIndex]);
            }
          }
          break;

        case ScrubberAction.SELECT_TRIM_START:
          if (success)
          {
            // The start is taken from the current playhead, then the cursor waits for the end
            // point.
            TrimStartUs = TimeUs;
            CursorAction = ScrubberAction.SELECT_TRIM_END;
          }
          else
          {
            CancelTrim(false);
          }
          break;
        case ScrubberAction.SELECT_TRIM_END:
          if (success)
          {
            // The two points are swapped if the end is placed before the start. For example, with
            // a start of 4,000,000 and a time of 1,000,000, the end becomes 4,000,000 before the
            // start is overwritten with 1,000,000.
            if (TimeUs >= TrimStartUs)
            {
              TrimEndUs = TimeUs;
            }
            else
            {
              TrimEndUs = TrimStartUs;
              TrimStartUs = TimeUs;
            }
            // From here on, success applies the trim through OnTrimRequested and failure cancels
            // it.
            CursorAction = ScrubberAction.UPDATE_TRIM;
            if (OnTrimDefined != null)
            {
              OnTrimDefined(TrimStartUs, TrimEndUs);
            }
          }
          else
          {
            CancelTrim(false);
          }
          break;
        case ScrubberAction.UPDATE_TRIM:
          if (success)
          {
            if (OnTrimRequested != null)
            {
              OnTrimRequested(TrimStartUs, TrimEndUs);
            }
          }
          else
          {
            CancelTrim(false);
          }
          break;

        case ScrubberAction.ADD_SYNC_POINT:
          CursorAction = ScrubberAction.NONE;
          // Hiding the cursor action freezes SyncPointIndex until the UI shows it again.
          // Completion is reported later through SyncPointActionFinished.
          CursorActionVisible = false;
          mAddingSyncPoint = true;
          if (OnAddSyncPointRequested != null)
          {
            OnAddSyncPointRequested(TimeUs);
          }
          break;

        // Success enters adjustment for the current sync point; failure removes it. Both read
        // SyncPoints[SyncPointIndex]. While adjusting, it ends the adjustment: success applies
        // the offset, failure drops it.
        case ScrubberAction.EDIT_SYNC_POINT:
          if (Mode == ScrubberMode.SYNC_POINT_ADJUST)
          {
            OnExitAdjustSyncPointRequested?.Invoke(success);
          }
          else if (success)
          {
            ActiveSyncPoint = CurrentSyncPoint;
            if (OnEnterAdjustSyncPointRequested != null)
            {
              OnEnterAdjustSyncPointRequested(CurrentSyncPoint);
            }
          }
          else
          {
            CursorAction = ScrubberAction.NONE;
            CursorActionVisible = false;
            if (OnRemoveSyncPointRequested != null)
            {
              OnRemoveSyncPointRequested(CurrentSyncPoint);
            }
            // The removed point leaves the list, so the cursor is on none when it shows again.
            m_Data.SyncPointIndex = -1;
          }
          break;
      }
    }
    /// <summary>
    /// Copies CursorAction into Action, except that ADD_KEYFRAME becomes UPDATE_KEYFRAME_EASING
    /// while a transition is selected. For example, ADD_KEYFRAME with TransitionIndex 2 gives
    /// UPDATE_KEYFRAME_EASING.
    /// </summary>
    private void UpdateAction()
    {
      var action = this.CursorAction;
      if (action == ScrubberAction.ADD_KEYFRAME)
      {
        if (TransitionIndex >= 0)
        {
          action = ScrubberAction.UPDATE_KEYFRAME_EASING;
        }
      }
      this.Action = action;
    }

    /// <summary>
    /// A transform change while adding or editing turns the cursor action into a pending update,
    /// which is later confirmed or cancelled through ExecuteAction. With no keyframe under the
    /// cursor there is nothing to update, so adding stays offered.
    /// </summary>
    public void OnTransformChanged()
    {
      switch (Action)
      {
        case ScrubberAction.ADD_KEYFRAME:
        case ScrubberAction.EDIT_KEYFRAME:
          if (KeyFrameIndex >= 0)
          {
            CursorAction = ScrubberAction.UPDATE_KEYFRAME;
          }
          break;
      }
    }
    /// <summary>
    /// Without force, a trim defined in TRIM_REFRAME survives; force clears the current mode's pair
    /// in any mode. Listeners are notified in both cases and receive the force flag.
    /// </summary>
    public void CancelTrim(bool force)
    {
      if (force || Mode != ScrubberMode.TRIM_REFRAME)
      {
        TrimStartUs = 0;
        TrimEndUs = 0;
      }

      if (OnCancelTrimRequested != null)
      {
        OnCancelTrimRequested(force);
      }
    }

    /// <summary>
    /// Clamps the tick size and moves the step level one position when the raw size left the range.
    /// For example, at level 3 (1,000,000 µs) a size of 25 gives level 2 and a tick size of 10,
    /// while a size of 8 gives level 4 and a size of 20. The method returns whether the level
    /// moved.
    /// </summary>
    private bool UpdateTimelineStepLevel()
    {
      var TickSize = Math.Max(TIMELINE_TICK_SIZE_MIN, Math.Min(TimelineTickSize, TIMELINE_TICK_SIZE_MAX));
      var Down = 0;
      if (TimelineTickSize < TIMELINE_TICK_SIZE_MIN)
      {
        Down = Down + 1;
      }
      else if (TimelineTickSize > TIMELINE_TICK_SIZE_MAX)
      {
        Down = Down - 1;
      }

      m_Data.TimelineTickSize = TickSize;

      int PreviousStepLevel = this.TimelineStepLevel;

      if (Down != 0)
      {
        // The level is clamped at both table ends. At level 0, a size of 25 leaves the level at 0
        // and only clamps the size to 20.
        m_Data.TimelineStepLevel = Math.Max(0, Math.Min((this.TimelineStepLevel + Down), TIMELINE_STEP_DURATIONS.Length-1));
      }

      bool result = (PreviousStepLevel != this.TimelineStepLevel);
      if (result == true)
      {
        // After a level change the size jumps to the opposite bound: a coarser level starts at the
        // maximum size and a finer one at the minimum.
        m_Data.TimelineTickSize = Down > 0 ? TIMELINE_TICK_SIZE_MAX : TIMELINE_TICK_SIZE_MIN;
        
        OnPropertyChanged("TimelineTickSize");
      }
      return result;
    }

    /// <summary>
    /// Resizes TimelineSteps to cover DurationUs. Each step's Offset is always recomputed from its
    /// index. TimeUs is written only for new steps or when the step level changed, because for a
    /// reused step the time at an unchanged level is still right.
    /// </summary>
    private void UpdateTimelineSteps(bool stepLevelChanged)
    {
      var StepDurationUs = (ulong)TIMELINE_STEP_DURATIONS[this.TimelineStepLevel];
      var TickDurationUs = (double)StepDurationUs / TimelineTickCountPerStep;
      // Spacing between steps is ticks per step times tick size; for example, a tick size of 10
      // gives 50.
      double StepDistance = TimelineTickCountPerStep * TimelineTickSize;
      // Equals DurationUs / StepDurationUs, rounded up below. For example, 12,300,000 µs at a step
      // duration of 1,000,000 µs gives 12.3, so 13 steps.
      var StepCountf = DurationUs / TickDurationUs / TimelineTickCountPerStep;
      var StepCount = (int)StepCountf;
      if (StepCountf != StepCount)
      {
        StepCount++;
      }
      var PrevStepCount = TimelineSteps.Count;
      for (int i = 0; i < StepCount; i++)
      {
        var stepChanged = stepLevelChanged;
        ScrubberTimelineStepModel TimelineStep = null;
        if (PrevStepCount > i)
        {
          TimelineStep = TimelineSteps[i];
        }
        else
        {
          TimelineStep = new ScrubberTimelineStepModel();
          TimelineSteps.Add(TimelineStep);
          stepChanged = true;
        }
        if (stepChanged == true)
        {
          TimelineStep.TimeUs = (ulong)i * StepDurationUs;
        }
        TimelineStep.Offset = (i * StepDistance);
      }
      // Surplus steps are removed from the end backwards, so the remaining indices stay valid
      // during removal.
      for (int i = PrevStepCount - 1; i >= StepCount; i--)
      {
        TimelineSteps.RemoveAt(i);
      }
    }

    /// <summary>
    /// Sets the loop window to ADJUST_LOOPING_DURATION centred on the sync point and clamped to
    /// 0..DurationUs. The values are written to m_Data directly, so no trim notifications are
    /// raised here.
    /// </summary>
    private void SetLoopingTimeAroundSyncPoint(RSGOSyncPointModel syncpoint)
    {
      ulong ADJUST_LOOPING_DURATION_HALF = RSGOSyncPointModel.ADJUST_LOOPING_DURATION / 2;

      // The comparison comes before the subtraction because ulong would wrap below zero. For a
      // half-window H, a centre at or below H starts the loop at 0.
      m_Data.SyncPointLoopStartUs = (syncpoint.CenterTimeUs > ADJUST_LOOPING_DURATION_HALF) ? syncpoint.CenterTimeUs - ADJUST_LOOPING_DURATION_HALF : 0;
      m_Data.SyncPointLoopEndUs = (syncpoint.CenterTimeUs + ADJUST_LOOPING_DURATION_HALF) > DurationUs ? DurationUs : (syncpoint.CenterTimeUs + ADJUST_LOOPING_DURATION_HALF);
    }
  }
}
