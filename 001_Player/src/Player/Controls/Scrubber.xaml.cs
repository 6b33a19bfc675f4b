/*
 * Implements a timeline scrubber in which the time cursor stays fixed and a wide slider is
 * translated under it, so the current time is read from SliderTranslate.X. A ScrubberModel serves
 * as DataContext and holds time, duration, trim range, keyframes, sync points and the cursor
 * action, and most public events are forwarded straight to it. Mouse, wheel and GestureHelper
 * input flows through StartDrag, then Drag, DragTrimmerStart or DragTrimmerEnd, then StopDrag;
 * these move the slider or the trim handles, write the derived time back to the model and raise
 * the drag events. External time updates are only flagged and applied on the next rendered frame,
 * and they are ignored while a drag is in progress.
 */
using JalteTor.Feature.ReelSteady;
using JalteTor.Harmony;
using JalteTor.Utils;

using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Player.Controls
{
	public partial class Scrubber : UserControlEx, INotifyPropertyChanged
	{
		#region Delegates

		public delegate void OnDragEndedDelegate();
		public delegate void OnDragStartedDelegate();
		public delegate void OnDraggedDelegate(UInt64 timeUs);
		public delegate void OnJumpedDelegate(UInt64 timeUs);

		#endregion


		#region Definition

		/// <summary>
		/// Bits kept in m_Flags: TIME_CHANGED marks a slider reposition pending for the next
		/// rendered frame, and SLIDER_DRAGGED marks a drag that StartDrag began and StopDrag has
		/// not yet ended.
		/// </summary>
		private enum Flag
		{
			TIME_CHANGED = 0x01,
			SLIDER_DRAGGED = 0x02
		};

		/// <summary>
		/// Hit tolerance in pixels on either side of a keyframe or sync point position, so the
		/// cursor counts as over a marker anywhere in a 32-pixel window.
		/// </summary>
		private const int POSITION_BUFFER = 16;

		#endregion


		#region Attributes

		/// <summary>
		/// Player window whose width drives the default zoom, the minimum control width, the
		/// zoom-out limit and the jump button placement; it is taken in the constructor from
		/// App.Instance.LastPlayerWindowRegisted.
		/// </summary>
		private MainWindow m_Window;
		private ScrubberModel m_Model;

		/// <summary>
		/// Pointer position in this control's coordinates at the previous press or move; each move
		/// handler turns the difference into a relative drag offset.
		/// </summary>
		private Point m_LastMousePosition;

		private uint m_Flags;
		/// <summary>
		/// Toggled on every nonzero gesture drag callback so only every other callback is applied;
		/// each gesture start resets it.
		/// </summary>
		private bool m_SkipGesture;
		private GestureHelper m_SliderGestureHelper;
		private GestureHelper m_TrimmerStartGestureHelper;
		private GestureHelper m_TrimmerEndGestureHelper;

		#endregion


		#region Events

		public event OnDragStartedDelegate OnDragStarted;
		public event OnDraggedDelegate OnDragged;
		public event OnDragEndedDelegate OnDragEnded;
		public event OnJumpedDelegate OnJumped;

		/// <summary>
		/// These events have no storage of their own: subscribers are attached to the model, so
		/// they receive whatever the model raises.
		/// </summary>
		public event ScrubberModel.OnAddKeyFrameRequestedDelegate OnAddKeyFrameRequested
		{
			add { m_Model.OnAddKeyFrameRequested += value; }
			remove { m_Model.OnAddKeyFrameRequested -= value; }
		}

		public event ScrubberModel.OnUpdateKeyFrameRequestedDelegate OnUpdateKeyFrameRequested
		{
			add { m_Model.OnUpdateKeyFrameRequested += value; }
			remove { m_Model.OnUpdateKeyFrameRequested -= value; }
		}

		public event ScrubberModel.OnEditKeyFrameRequestedDelegate OnEditKeyFrameRequested
		{
			add { m_Model.OnEditKeyFrameRequested += value; }
			remove { m_Model.OnEditKeyFrameRequested -= value; }
		}

		public event ScrubberModel.OnCancelKeyFrameRequestedDelegate OnCancelKeyFrameRequested
		{
			add { m_Model.OnCancelKeyFrameRequested += value; }
			remove { m_Model.OnCancelKeyFrameRequested -= value; }
		}

		public event ScrubberModel.OnRemoveKeyFrameRequestedDelegate OnRemoveKeyFrameRequested
		{
			add { m_Model.OnRemoveKeyFrameRequested += value; }
			remove { m_Model.OnRemoveKeyFrameRequested -= value; }
		}

		public event ScrubberModel.OnUpdateKeyFrameEasingRequestedDelegate OnUpdateKeyFrameEasingRequested
		{
			add { m_Model.OnUpdateKeyFrameEasingRequested += value; }
			remove { m_Model.OnUpdateKeyFrameEasingRequested -= value; }
		}

		public event ScrubberModel.OnKeyframeTransitionSelectionChangedDelegate OnKeyframeTransitionSelectionChanged
		{
			add { m_Model.OnKeyframeTransitionSelectionChanged += value; }
			remove { m_Model.OnKeyframeTransitionSelectionChanged -= value; }
		}

		public event ScrubberModel.OnTrimDefinedDelegate OnTrimDefined
		{
			add { m_Model.OnTrimDefined += value; }
			remove { m_Model.OnTrimDefined -= value; }
		}

		public event ScrubberModel.OnModeChangedDelegate OnModeChanged
		{
			add { m_Model.OnModeChanged += value; }
			remove { m_Model.OnModeChanged -= value; }
		}

		public event ScrubberModel.OnTrimRequestedDelegate OnTrimRequested
		{
			add { m_Model.OnTrimRequested += value; }
			remove { m_Model.OnTrimRequested -= value; }
		}

		public event ScrubberModel.OnCursorActionChangedDelegate OnCursorActionChanged
		{
			add { m_Model.OnCursorActionChanged += value; }
			remove { m_Model.OnCursorActionChanged -= value; }
		}

		public event ScrubberModel.OnAddSyncPointRequestedDelegate OnAddSyncPointRequested
		{
			add { m_Model.OnAddSyncPointRequested += value; }
			remove { m_Model.OnAddSyncPointRequested -= value; }
		}

		public event ScrubberModel.OnAddSyncPointCompletedDelegate OnAddSyncPointCompleted
		{
			add { m_Model.OnAddSyncPointCompleted += value; }
			remove { m_Model.OnAddSyncPointCompleted -= value; }
		}

		public event ScrubberModel.OnEnterAdjustSyncPointRequestedDelegate OnEnterAdjustSyncPointRequested
		{
			add { m_Model.OnEnterAdjustSyncPointRequested += value; }
			remove { m_Model.OnEnterAdjustSyncPointRequested -= value; }
		}

		public event ScrubberModel.OnUpdateAdjustOffsetForSyncPointRequestedDelegate OnUpdateAdjustOffsetForSyncPointRequested
		{
			add { m_Model.OnUpdateAdjustOffsetForSyncPointRequested += value; }
			remove { m_Model.OnUpdateAdjustOffsetForSyncPointRequested -= value; }
		}

		public event ScrubberModel.OnExitAdjustSyncPointRequestedDelegate OnExitAdjustSyncPointRequested
		{
			add { m_Model.OnExitAdjustSyncPointRequested += value; }
			remove { m_Model.OnExitAdjustSyncPointRequested -= value; }
		}

		public event ScrubberModel.OnUpdateSyncPointRequestedDelegate OnUpdateSyncPointRequested
		{
			add { m_Model.OnUpdateSyncPointRequested += value; }
			remove { m_Model.OnUpdateSyncPointRequested -= value; }
		}

		public event ScrubberModel.OnRemoveSyncPointRequestedDelegate OnRemoveSyncPointRequested
		{
			add { m_Model.OnRemoveSyncPointRequested += value; }
			remove { m_Model.OnRemoveSyncPointRequested -= value; }
		}

		#endregion


		#region Properties

		public bool Trim
		{
			get => m_Model.Trim;
			set
			{
				m_Model.Trim = value;
				// overwrite again to generate proper side effect.
				Mode = m_Model.Mode;
				OnPropertyChanged("Trim");
			}
		}

		public ScrubberMode Mode
		{
			get => m_Model.Mode;
			set
			{
				m_Model.Mode = value;
				// The model's mode is stored first because each refresh below reads m_Model.Mode
				// or m_Model.CursorAction. Both Trim and Mode change notifications are raised on
				// every assignment, even when the value is unchanged.
				UpdateSliderProfile(value);
				UpdateCursorIcon();
				UpdateSliderHighlightedTransition();
				UpdateSliderBackground();
				OnPropertyChanged("Trim");
				OnPropertyChanged("Mode");
			}
		}

		public ScrubberAction Action => m_Model.Action;

		public KeyframeEasing CursorEasing
		{
			get => m_Model.CursorEasing;
			set => m_Model.CursorEasing = value;
		}

		public UInt64 TimeUs
		{
			get => m_Model.TimeUs;
			set
			{
				// Equal values return early so no redundant repaint is queued.
				if (m_Model.TimeUs == value)
				{
					return;
				}

				// skip : already dragging slider, so ignore state modification
				if ((m_Flags & (uint) Flag.SLIDER_DRAGGED) != 0)
				{
					return;
				}

				// Only the model is updated here; CompositionTarget_Rendering moves the slider
				// later, so several writes within one frame cost a single reposition.
				m_Model.TimeUs = value;
				// just register the flag
				m_Flags |= (uint) Flag.TIME_CHANGED;
			}
		}

		public UInt64 DurationUs
		{
			get => m_Model.DurationUs;
			set
			{
				// Each new duration recomputes the zoom level and the slider width from the
				// current window width.
				m_Model.DurationUs = value;
				GenerateDefaultTimeline();
			}
		}

		public UInt64 TrimStartUs => m_Model.TrimStartUs;

		public UInt64 TrimEndUs => m_Model.TrimEndUs;

		public ObservableCollection<KeyFrameModel> KeyFrames
		{
			get => m_Model.KeyFrames;
			set
			{
				// The handler is attached to whichever collection is assigned, so adding, removing
				// or replacing keyframes recomputes the transition and keyframe under the cursor.
				m_Model.KeyFrames = value;
				m_Model.KeyFrames.CollectionChanged +=
					(s, e) => UpdateCursorIcon();
			}
		}

		public ObservableCollection<RSGOSyncPointModel> SyncPoints
		{
			get => m_Model.SyncPoints;
			set
			{
				// The same instance is ignored so its CollectionChanged handler is not attached
				// twice; null is accepted and only skips the subscription.
				if (m_Model.SyncPoints == value)
				{
					return;
				}

				m_Model.SyncPoints = value;

				if (m_Model.SyncPoints != null)
				{
					m_Model.SyncPoints.CollectionChanged +=
						(s, e) => OnPropertyChanged("SyncPoints");
				}

				OnPropertyChanged("SyncPoints");
			}
		}

		public void SyncPointStateChanged(ReelSteadyState state)
		{
			// Only the sync point modes react. When stopped, an adjustment ends, and otherwise the
			// cursor offers editing if it is over a sync point and adding otherwise. Any other state
			// hides the cursor action.
			if (Mode != ScrubberMode.SYNC_POINT_PLAYBACK && Mode != ScrubberMode.SYNC_POINT_ADJUST)
			{
				return;
			}

			if (state == ReelSteadyState.STOPPED)
			{
				// The model finishes the pending sync point action before the mode or cursor
				// action changes. In adjust mode, returning to playback goes through the Mode
				// setter and its full visual refresh.
				m_Model.SyncPointActionFinished();
				if (Mode == ScrubberMode.SYNC_POINT_ADJUST)
				{
					Mode = ScrubberMode.SYNC_POINT_PLAYBACK;
				}
				else
				{
					m_Model.CursorActionVisible = true;

					if (m_Model.SyncPointIndex >= 0)
					{
						m_Model.CursorAction = ScrubberAction.EDIT_SYNC_POINT;
					}
					else
					{
						m_Model.CursorAction = ScrubberAction.ADD_SYNC_POINT;
					}
				}
			}
			else
			{
				m_Model.CursorAction = ScrubberAction.NONE;
				m_Model.CursorActionVisible = false;
			}

			UpdateCursorIcon();
		}

		public void ResetSyncPoints()
		{
			m_Model.ResetSyncPoints();
		}

		/// <summary>
		/// Exposed for bindings; it has no setter, so Slider_SizeChanged raises its change
		/// notification.
		/// </summary>
		public double SliderActualHeight => Slider.ActualHeight;

		#endregion


		#region Methods

		public event PropertyChangedEventHandler PropertyChanged;

		public Scrubber()
		{
			// The model is created before DataContext is set and before any input handler can
			// fire. m_Window is read from the application, so a player window must already be
			// registered when this control is built.
			InitializeComponent();

			m_Model = new ScrubberModel();
			// A trim request leaves the handles where they are, while a cancel clears TrimmerEnd's
			// offset when forced or when the mode is anything other than TRIM_REFRAME.
			m_Model.OnTrimRequested += (s, e) =>
				{
					OnTrimEnded(false);
				};
			m_Model.OnCancelTrimRequested += (force) =>
				{
					OnTrimEnded(force || Mode != ScrubberMode.TRIM_REFRAME);
				};

			m_Flags = 0;

			DataContext = m_Model;

			Slider.MouseMove += Slider_MouseMove;
			Slider.MouseWheel += Slider_MouseWheel;
			MouseWheelHorizontal += Scrubber_MouseWheelHorizontal;
			Slider.MouseLeftButtonDown += Slider_MouseLeftButtonDown;
			Slider.MouseLeftButtonUp += Slider_MouseLeftButtonUp;
			Slider.SizeChanged += Slider_SizeChanged;

			m_SliderGestureHelper = new GestureHelper(Slider);
			m_SliderGestureHelper.Started += Slider_GestureStarted;
			m_SliderGestureHelper.Dragged += Slider_GestureDragged;
			m_SliderGestureHelper.Stopped += Slider_GestureStopped;
			m_SliderGestureHelper.Zommed += Slider_GestureZoommed;

			m_TrimmerStartGestureHelper = new GestureHelper(TrimmerStart);
			m_TrimmerStartGestureHelper.Started += TrimmerStart_GestureStarted;
			m_TrimmerStartGestureHelper.Stopped += TrimmerStart_GestureStopped;
			m_TrimmerStartGestureHelper.Dragged += TrimmerStart_GestureDragged;

			m_TrimmerEndGestureHelper = new GestureHelper(TrimmerEnd);
			m_TrimmerEndGestureHelper.Started += TrimmerEnd_GestureStarted;
			m_TrimmerEndGestureHelper.Stopped += TrimmerEnd_GestureStopped;
			m_TrimmerEndGestureHelper.Dragged += TrimmerEnd_GestureDragged;

			m_Window = App.Instance.LastPlayerWindowRegisted;
			m_Window.SizeChanged += (s, e) =>
				{
					UpdateSliderWidth();
					UpdateJumpButtonPosition();
				};

			// Hooked once per frame so that time changes flagged by the TimeUs setter are applied
			// at most once per frame.
			CompositionTarget.Rendering += CompositionTarget_Rendering;
		}

		protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Consumes TIME_CHANGED by moving the slider to m_Model.TimeUs and clearing the bit, so a
		/// burst of TimeUs writes between frames produces one UpdateSliderPosition.
		/// </summary>
		private void CompositionTarget_Rendering(object sender, EventArgs e)
		{
			if ((m_Flags & (uint) Flag.TIME_CHANGED) != 0)
			{
				UpdateSliderPosition();

				m_Flags &= ~(uint) Flag.TIME_CHANGED;
			}
		}

		/// <summary>
		/// The trim range limits time only when an end has been set (TrimEndUs above zero) and
		/// either the mode is REFRAME or the model's Action is UPDATE_TRIM.
		/// </summary>
		public bool IsTrimEnabled()
		{
			return (TrimEndUs > 0) && ((Mode == ScrubberMode.REFRAME) || Action == ScrubberAction.UPDATE_TRIM);
		}

		/// <summary>
		/// Example: with trim applying on 2,000,000 to 5,000,000 µs, ClampTime(0) gives 2,000,000
		/// and ClampTime(9,000,000) gives 5,000,000; without trim the same calls give 0 and the
		/// smaller of 9,000,000 and DurationUs.
		/// </summary>
		public ulong ClampTime(ulong timeUs)
		{
			if (IsTrimEnabled())
			{
				return (Math.Max(TrimStartUs, Math.Min(timeUs, TrimEndUs)));
			}
			else
			{
				return (Math.Max(0, Math.Min(timeUs, DurationUs)));
			}
		}

		/// <summary>
		/// After the model runs its action, a failure in either trim mode turns Trim off, which
		/// reassigns Mode and refreshes the visuals.
		/// </summary>
		public void ExecuteAction(bool success)
		{
			m_Model.ExecuteAction(success);

			switch (Mode)
			{
				case ScrubberMode.TRIM_PLAYBACK:
				case ScrubberMode.TRIM_REFRAME:
					if (!success)
					{
						Trim = false;
					}

					break;
			}
		}

		public void ExecuteCursorAction(bool success)
		{
			m_Model.ExecuteCursorAction(success);
		}

		public void OnTransformChanged()
		{
			m_Model.OnTransformChanged();
		}

		/// <summary>
		/// The model is cancelled before Trim is switched off, so the mode refresh that Trim
		/// triggers sees the cancelled model state.
		/// </summary>
		public void CancelTrim(bool force)
		{
			m_Model.CancelTrim(force);
			Trim = false;
		}

		/// <summary>
		/// Slider width in pixels is the duration counted in ticks times the pixel size of a tick.
		/// For instance, a step of 1,000,000 µs with 10 ticks per step gives 100,000 µs per tick; a
		/// 60,000,000 µs clip is then 600 ticks, and at 8 pixels per tick the slider is 4,800
		/// pixels wide. The control itself is never narrower than the window.
		/// </summary>
		private void UpdateSliderWidth()
		{
			var stepUs = (double) ScrubberModel.TIMELINE_STEP_DURATIONS[m_Model.TimelineStepLevel];
			var singleTickUs = stepUs / m_Model.TimelineTickCountPerStep;
			var target = m_Model.DurationUs / singleTickUs * m_Model.TimelineTickSize;
			Width = Math.Max(m_Window.ActualWidth, target);
			Slider.Width = target;
		}

		/// <summary>
		/// Tiles the tick brush every TimelineTickSize pixels; each tile holds one 2-pixel vertical
		/// line inset by 4 pixels at top and bottom, so a tick is drawn at the left edge of every
		/// tile.
		/// </summary>
		private void UpdateSliderTickPattern()
		{
			SliderBrush.Viewbox = new Rect(0, 0, m_Model.TimelineTickSize, SliderTicks.Height);
			SliderBrush.Viewport = new Rect(0, 0, m_Model.TimelineTickSize, SliderTicks.Height);

			var path = new LineGeometry();
			path.StartPoint = new Point(0, 4);
			path.EndPoint = new Point(0, SliderTicks.Height - 4);
			SliderBrushPath.StrokeThickness = 2;
			SliderBrushPath.Data = path;
		}

		/// <summary>
		/// Distance in pixels from the slider's left edge to timeUs; a zero duration returns 0
		/// instead of dividing by zero.
		/// </summary>
		private Double ConvertTimeToOffset(ulong timeUs)
		{
			if (m_Model.DurationUs == 0)
			{
				return (0);
			}

			return (timeUs * Slider.ActualWidth / m_Model.DurationUs);
		}

		/// <summary>
		/// Inverse of ConvertTimeToOffset, truncated to whole microseconds.
		/// </summary>
		private ulong ConvertOffsetToTime(double position)
		{
			var factor = position / Slider.ActualWidth;
			return ((ulong) (m_Model.DurationUs * factor));
		}

		/// <summary>
		/// Translation that puts timeUs under the fixed cursor at the slider's centre: time zero
		/// maps to +width/2 and DurationUs to -width/2. With a 1,000-pixel width and 10,000,000 µs
		/// duration, 2,500,000 µs is offset 250 and position 500 - 250 = 250.
		/// </summary>
		private Double ConvertTimeToPosition(ulong timeUs)
		{
			var offset = Slider.ActualWidth / 2;
			var time = ConvertTimeToOffset(timeUs);
			return (offset - time);
		}

		/// <summary>
		/// Inverse of ConvertTimeToPosition: the distance from the centre, as a fraction of the
		/// width, scales the duration. Position 250 on a 1,000-pixel slider gives |250 - 500| /
		/// 1000 = 0.25, so 2,500,000 µs of a 10,000,000 µs clip. A zero width returns 0.
		/// </summary>
		private ulong ConvertPositionToTime(double position)
		{
			if (Slider.ActualWidth == 0)
			{
				return (0);
			}

			var offset = Slider.ActualWidth / 2;
			var factor = Math.Abs(position - offset) / Slider.ActualWidth;
			return ((ulong) (m_Model.DurationUs * factor));
		}

		/// <summary>
		/// Positions decrease as time grows, so the first keyframe with a position below the given
		/// one is the first keyframe later than the cursor, and the result is the index just before
		/// it, naming the transition from that keyframe to the next. With keyframes in ascending
		/// time order, a cursor before the first keyframe or at or after the last gives -1.
		/// </summary>
		private int ConvertPositionToTransitionIndex(double position)
		{
			for (var i = 0; i < m_Model.KeyFrames.Count; i++)
			{
				if (ConvertTimeToPosition(m_Model.KeyFrames[i].TimeUs) < position)
				{
					return (i - 1);
				}
			}

			return (-1);
		}

		/// <summary>
		/// Checks at most two keyframes: the one starting the given transition and the next, or
		/// only the last keyframe when the transition is -1. Returns the first whose position lies
		/// within POSITION_BUFFER pixels of the given one, else -1; an empty list also gives -1.
		/// </summary>
		private int ConvertPositionToKeyFrameIndex(double position, int transitionIndex)
		{
			if (m_Model.KeyFrames.Count > 0)
			{
				var kfiCenter = transitionIndex == -1 ? m_Model.KeyFrames.Count - 1 : transitionIndex;
				var kfiLeft = Math.Max(kfiCenter, Math.Min(kfiCenter + 1, m_Model.KeyFrames.Count - 1));
				for (var i = kfiCenter; i <= kfiLeft; ++i)
				{
					var pos = ConvertTimeToPosition(m_Model.KeyFrames[i].TimeUs);
					if ((pos - POSITION_BUFFER <= position) && (position <= pos + POSITION_BUFFER))
					{
						return (i);
					}
				}
			}

			return (-1);
		}

		/// <summary>
		/// Linear scan returning the first sync point whose centre time lies within POSITION_BUFFER
		/// pixels of the position, or -1.
		/// </summary>
		private int ConvertPositionToSyncPointIndex(double position)
		{
			for (var i = 0; i < m_Model.SyncPoints.Count; i++)
			{
				var pos = ConvertTimeToPosition(m_Model.SyncPoints[i].CenterTimeUs);
				if ((pos - POSITION_BUFFER <= position) && (position <= pos + POSITION_BUFFER))
				{
					return (i);
				}
			}

			return (-1);
		}

		/// <summary>
		/// X of the element's top-left corner in the container's coordinates, clamped to the range
		/// from min to max.
		/// </summary>
		private double GetRelativeOffset(UIElement container, UIElement element, double min, double max)
		{
			Point point = element.TranslatePoint(new Point(0, 0), container);

			return (Math.Max(min, Math.Min(point.X, max)));
		}

		/// <summary>
		/// Switches to the named visual state for the mode; the trim-style profiles also re-place
		/// the slider from the model time. Modes not listed leave the visual state unchanged.
		/// </summary>
		private void UpdateSliderProfile(ScrubberMode mode)
		{
			switch (mode)
			{
				case ScrubberMode.PLAYBACK:
					VisualStateManager.GoToElementState(this, "PlaybackProfile", true);
					break;

				case ScrubberMode.TRIM_PLAYBACK:
				case ScrubberMode.TRIM_REFRAME:
				case ScrubberMode.TRANSITION_REFRAME:
					VisualStateManager.GoToElementState(this, "TrimProfile", true);
					UpdateSliderPosition();
					break;

				case ScrubberMode.REFRAME:
					VisualStateManager.GoToElementState(this, "ReframeProfile", true);
					break;

				case ScrubberMode.SYNC_POINT_PLAYBACK:
					VisualStateManager.GoToElementState(this, "SyncPointsProfile", true);
					break;

				case ScrubberMode.SYNC_POINT_ADJUST:
					VisualStateManager.GoToElementState(this, "AdjustSyncPointProfile", true);
					break;
			}
		}

		/// <summary>
		/// MoveSlider adds to the current translation, so resetting X to zero first turns that
		/// relative move into an absolute one, still clamped by MoveSlider.
		/// </summary>
		private void UpdateSliderPosition()
		{
			var position = ConvertTimeToPosition(m_Model.TimeUs);

			SliderTranslate.X = 0;
			MoveSlider(position);
		}

		/// <summary>
		/// In TRANSITION_REFRAME with a transition selected, sizes and places the highlight between
		/// keyframes i and i+1 and fades it in; in every other case it fades out. The left margin
		/// width/2 - positionA equals keyframe i's offset from the slider's left edge, and keyframe
		/// i+1 must exist.
		/// </summary>
		private void UpdateSliderHighlightedTransition()
		{
			double opacity = 0;

			if (m_Model.Mode == ScrubberMode.TRANSITION_REFRAME && m_Model.TransitionIndex >= 0)
			{
				var i = m_Model.TransitionIndex;
				var positionA = ConvertTimeToPosition(m_Model.KeyFrames[i].TimeUs);
				var j = i + 1;
				var width = Math.Abs(
					ConvertTimeToPosition(m_Model.KeyFrames[j].TimeUs) - positionA);

				HighlightedTransition.Width = width;
				var margin = Slider.ActualWidth * .5 - positionA;
				HighlightedTransition.Margin = new Thickness(margin, 0, 0, 0);
				opacity = 1;
			}

			AnimationHelper.StartDoubleAnimation(HighlightedTransition, Border.OpacityProperty, opacity, 200);
		}

		/// <summary>
		/// Recomputes from the slider translation which transition, keyframe or sync point is under
		/// the cursor and, in trim modes, lays out the trim handles; MoveSlider, Slider_SizeChanged
		/// and keyframe collection changes all call it.
		/// </summary>
		private void UpdateCursorIcon()
		{
			switch (m_Model.Mode)
			{
				case ScrubberMode.REFRAME:
				case ScrubberMode.TRANSITION_REFRAME:
					var transitionIndex = m_Model.TransitionIndex;
					m_Model.TransitionIndex = ConvertPositionToTransitionIndex(SliderTranslate.X);
					m_Model.KeyFrameIndex =
						ConvertPositionToKeyFrameIndex(SliderTranslate.X, m_Model.TransitionIndex);

					// The highlight is redone only when the cursor crosses into another
					// transition, not on every move.
					if (transitionIndex != m_Model.TransitionIndex)
					{
						UpdateSliderHighlightedTransition();
					}

					break;

				case ScrubberMode.SYNC_POINT_PLAYBACK:
					m_Model.SyncPointIndex = ConvertPositionToSyncPointIndex(SliderTranslate.X);
					break;

				case ScrubberMode.TRIM_PLAYBACK:
				case ScrubberMode.TRIM_REFRAME:
					// half is half the start handle's width; margins subtract it so the handle's
					// centre, not its left edge, sits on the time.
					var half = TrimmerStart.ActualWidth * .5;
					double offset;

					switch (m_Model.CursorAction)
					{
						case ScrubberAction.SELECT_TRIM_START:
							// While the start is being chosen, the whole trimmer follows the
							// cursor's position on the slider.
							offset = GetRelativeOffset(Slider, TimeCursor, -half, Slider.ActualWidth);
							Trimmer.Margin = new Thickness(offset - half, 0, 0, 0);

							break;

						case ScrubberAction.SELECT_TRIM_END:
						case ScrubberAction.SELECT_TRIM_INVALID:
							offset = GetRelativeOffset(Slider, TimeCursor, -half, Slider.ActualWidth);

							// A proposed end within half a handle width of the trim start is
							// marked SELECT_TRIM_INVALID, otherwise SELECT_TRIM_END.
							var addOffset = ConvertTimeToOffset(TrimStartUs);
							if (offset >= (addOffset - half) && offset <= (addOffset + half))
							{
								m_Model.CursorAction = ScrubberAction.SELECT_TRIM_INVALID;
							}
							else
							{
								m_Model.CursorAction = ScrubberAction.SELECT_TRIM_END;
							}

							// With the cursor before the start, the trimmer's left edge follows
							// the cursor and TrimmerEnd reaches forward to the start. With no end
							// chosen yet, the end handle is either collapsed onto the start or
							// stretched to the cursor. Once an end exists, only the end handle
							// follows the cursor, measured within the trimmer.
							if (m_Model.TimeUs < m_Model.TrimStartUs)
							{
								Trimmer.Margin = new Thickness(offset - half, 0, 0, 0);

								// The ulong subtraction may wrap below zero; reinterpreting it as
								// long turns the wrapped value back into the signed difference,
								// and Math.Abs makes it a distance. For 1,000,000 minus 3,000,000
								// the long is -2,000,000 and the distance 2,000,000 µs.
								var offsetTimeUs =
									(ulong) Math.Abs((long) (ConvertOffsetToTime(offset) - m_Model.TrimStartUs));
								var durationOffset = ConvertTimeToOffset(offsetTimeUs);
								TrimmerEnd.Margin = new Thickness(durationOffset, 0, 0, 0);
							}
							else if (m_Model.TimeUs == m_Model.TrimStartUs && m_Model.TrimEndUs == 0)
							{
								Trimmer.Margin = new Thickness(offset, 0, 0, 0);
								TrimmerEnd.Margin = new Thickness(-half, 0, 0, 0);
							}
							else if (m_Model.TimeUs != m_Model.TrimStartUs && m_Model.TrimEndUs == 0)
							{
								var startOffset = ConvertTimeToOffset(m_Model.TrimStartUs);
								Trimmer.Margin = new Thickness(startOffset, 0, 0, 0);
								var diff = offset - startOffset;
								TrimmerEnd.Margin = new Thickness(diff, 0, 0, 0);
							}
							else
							{
								offset = GetRelativeOffset(Trimmer, TimeCursor, -half, Slider.ActualWidth);
								TrimmerEnd.Margin = new Thickness(offset - half, 0, 0, 0);
							}

							break;
					}

					break;
			}
		}

		/// <summary>
		/// Moves by a relative offset and then clamps. Normally the range is plus or minus width/2,
		/// the times 0 to DurationUs. During UPDATE_TRIM the bounds come from the trim range, and
		/// since position falls as time rises, TrimEndUs gives the minimum and TrimStartUs the
		/// maximum.
		/// </summary>
		private void MoveSlider(double offset)
		{
			var half = Slider.ActualWidth / 2;

			var min = -half;
			var max = +half;

			if (m_Model.CursorAction == ScrubberAction.UPDATE_TRIM)
			{
				min = ConvertTimeToPosition(m_Model.TrimEndUs);
				max = ConvertTimeToPosition(m_Model.TrimStartUs);
			}

			SliderTranslate.X = Math.Min(Math.Max(SliderTranslate.X + offset, min), max);
			UpdateCursorIcon();
			UpdateSliderBackground();
		}

		private void MoveSliderToKeyFrame(KeyFrameModel keyframe)
		{
			MoveSliderToTimeUs(keyframe.TimeUs);
		}

		public void MoveSliderToSyncPoint(RSGOSyncPointModel syncpoint)
		{
			MoveSliderToTimeUs(syncpoint.CenterTimeUs);
		}

		/// <summary>
		/// Animates the slider's RenderTransform X to the target over 200 ms. On completion the
		/// storyboard is stopped, which drops the animated value, so the final position is written
		/// to SliderTranslate.X. The model time is set directly, bypassing the TimeUs setter's drag
		/// check and frame deferral, and OnJumped reports the new time.
		/// </summary>
		private void MoveSliderToTimeUs(UInt64 timeus)
		{
			var newPosition = ConvertTimeToPosition(timeus);

			var animation = new DoubleAnimation(newPosition, TimeSpan.FromMilliseconds(200));
			Storyboard.SetTarget(animation, Slider);
			Storyboard.SetTargetProperty(animation, new PropertyPath("RenderTransform.X", new object[] {}));

			var sb = new Storyboard();
			sb.Completed += (s, eventArg) =>
				{
					sb.Stop();

					SliderTranslate.X = newPosition;
					UpdateCursorIcon();

					m_Model.TimeUs = timeus;
					OnJumped?.Invoke(timeus);
				};
			sb.Children.Add(animation);
			sb.Begin();
		}

		/// <summary>
		/// When trim applies, centres the start handle on TrimStartUs and gives TrimmerEnd a margin
		/// equal to the range width, with the end offset clamped between the start offset and the
		/// slider width.
		/// </summary>
		private void UpdateSliderContentPosition()
		{
			if (IsTrimEnabled())
			{
				var half = TrimmerStart.ActualWidth * 0.5;
				var startOffset = ConvertTimeToOffset(m_Model.TrimStartUs);
				var endOffset = ConvertTimeToOffset(m_Model.TrimEndUs);
				endOffset = Math.Min(endOffset, Slider.ActualWidth);
				endOffset = Math.Max(startOffset, endOffset);

				var diff = endOffset - startOffset;

				Trimmer.Margin = new Thickness(startOffset - half, 0, 0, 0);
				TrimmerEnd.Margin = new Thickness(diff, 0, 0, 0);
			}
		}

		/// <summary>
		/// Splits the slider background into three widths read back from the handle margins: left
		/// up to the start handle's centre, centre spanning TrimmerEnd's margin when it is
		/// positive, and right for the rest. Without trim the whole width goes to the centre part.
		/// </summary>
		private void UpdateSliderBackground()
		{
			if (Trim || IsTrimEnabled())
			{
				var half = TrimmerStart.ActualWidth * 0.5;

				var left = Math.Max(0, Math.Min(Trimmer.Margin.Left + half, Slider.ActualWidth));
				var right = left;
				if (TrimmerEnd.Margin.Left > 0)
				{
					right = Math.Min(right + TrimmerEnd.Margin.Left, Slider.ActualWidth);
					right = Math.Max(left, right);
				}

				var width = right - left;

				TrimmerBackgroundLeft.Width = left;
				TrimmerBackgroundCenter.Width = width;
				TrimmerBackgroundRight.Width = Math.Max(0, Slider.ActualWidth - (left + width));
			}
			else
			{
				TrimmerBackgroundLeft.Width = 0;
				TrimmerBackgroundCenter.Width = Slider.ActualWidth;
				TrimmerBackgroundRight.Width = 0;
			}
		}

		/// <summary>
		/// The control can be wider than the window, and the jump buttons are placed within the
		/// window's span on the assumption that the window is centred on the control. With a
		/// 3,000-pixel slider and a 1,000-pixel window, horizontal is 1,000, so the start button's
		/// left margin is 1,026 and the end button ends 26 pixels inside 2,000. The bottom margin
		/// centres the buttons against the tick strip.
		/// </summary>
		private void UpdateJumpButtonPosition()
		{
			var buffer = 26;
			var vertical = (SliderTicks.ActualHeight - JumpEndButton.ActualHeight) * .5;

			var windowWidth = m_Window.ActualWidth;
			var max = Math.Max(Slider.ActualWidth, windowWidth);
			var horizontal = (max - windowWidth) * .5;
			JumpStartButton.Margin = new Thickness(horizontal + buffer, 0, 0, vertical);
			JumpEndButton.Margin =
				new Thickness(horizontal + windowWidth - JumpEndButton.ActualWidth - buffer, 0, 0, vertical);
		}

		/// <summary>
		/// Chooses a zoom level from the window width. step is the microseconds per pixel if the
		/// duration spans twice the window width, and target is the step duration that would yield;
		/// the first table entry at least as long as target is taken, else the last. Example:
		/// 60,000,000 µs in a 1,000-pixel window gives 30,000 µs per pixel, and with 8-pixel ticks
		/// and 10 ticks per step, target is 2,400,000 µs. An entry no shorter than target keeps the
		/// slider at most twice the window width.
		/// </summary>
		private void GenerateDefaultTimeline()
		{
			var width = m_Window.ActualWidth;
			var step = m_Model.DurationUs / (width * 2);

			var singleTickUs = (long) (m_Model.TimelineTickSize * step);
			var target = m_Model.TimelineTickCountPerStep * singleTickUs;

			var index = ScrubberModel.TIMELINE_STEP_DURATIONS.Length - 1;
			for (var i = 0; i < ScrubberModel.TIMELINE_STEP_DURATIONS.Length; i++)
			{
				if (ScrubberModel.TIMELINE_STEP_DURATIONS[i] >= target)
				{
					index = i;
					break;
				}
			}

			m_Model.TimelineStepLevel = index;

			UpdateSliderWidth();
			UpdateSliderTickPattern();
		}

		/// <summary>
		/// Clears TrimmerEnd's margin only when forced; otherwise the trim handles are left as they
		/// are.
		/// </summary>
		private void OnTrimEnded(bool forceReset)
		{
			if (forceReset)
			{
				TrimmerEnd.Margin = new Thickness(0, 0, 0, 0);
			}
		}

		/// <summary>
		/// SLIDER_DRAGGED makes the TimeUs setter ignore outside writes until StopDrag, so external
		/// time updates cannot move the slider against the pointer. The window's activity timer
		/// stays off for the whole drag.
		/// </summary>
		private void StartDrag()
		{
			m_Window.DisableActivityTimer();
			m_Flags |= (uint) Flag.SLIDER_DRAGGED;

			if (OnDragStarted != null)
			{
				OnDragStarted();
			}
		}

		/// <summary>
		/// Zero offsets are dropped so a no-op move raises no OnDragged. The time is read back from
		/// the clamped translation, so dragging past either end stops at 0 or DurationUs.
		/// </summary>
		private void Drag(double offset)
		{
			if (offset == 0)
			{
				return;
			}

			MoveSlider(offset);

			m_Model.TimeUs = ConvertPositionToTime(SliderTranslate.X);

			if (OnDragged != null)
			{
				OnDragged(m_Model.TimeUs);
			}
		}

		/// <summary>
		/// The start handle's left margin is clamped between -half (centre on the slider's left
		/// edge) and the end's offset minus half, so its centre never passes the trim end. The
		/// start time is read at the handle's centre, and TrimmerEnd's margin is reset to the new
		/// range width so the end handle keeps its place. A playhead earlier than the new start is
		/// pushed to it, and OnDragged reports the trim start rather than the playhead.
		/// </summary>
		private void DragTrimmerStart(double offset)
		{
			if (offset == 0)
			{
				return;
			}

			var half = TrimmerStart.ActualWidth * 0.5;

			var endOffset = ConvertTimeToOffset(m_Model.TrimEndUs);

			var startOffset = Math.Max(-half, Math.Min(Trimmer.Margin.Left + offset, endOffset - half));
			Trimmer.Margin = new Thickness(startOffset, 0, 0, 0);
			var adjustedOffset = startOffset + half;
			var startTimeUs = ConvertOffsetToTime(adjustedOffset);

			// Same wrap-and-abs difference as in UpdateCursorIcon, giving the range length
			// whichever side is larger.
			var durationTimeUs = (ulong) Math.Abs((long) (startTimeUs - m_Model.TrimEndUs));
			var durationOffset = ConvertTimeToOffset(durationTimeUs);
			TrimmerEnd.Margin = new Thickness(durationOffset, 0, 0, 0);
			UpdateSliderBackground();

			m_Model.TrimStartUs = startTimeUs;

			if (m_Model.TrimStartUs > m_Model.TimeUs)
			{
				m_Model.TimeUs = m_Model.TrimStartUs;
				UpdateSliderPosition();
			}

			if (OnDragged != null)
			{
				OnDragged(m_Model.TrimStartUs);
			}
		}

		/// <summary>
		/// Works in absolute slider offsets: the end handle's left edge is the trimmer margin plus
		/// TrimmerEnd's margin, moved by offset and clamped between the start handle's left edge
		/// and the slider width minus half. TrimEndUs is read at the handle's centre, a playhead
		/// later than the new end is pulled back to it, and OnDragged reports the trim end.
		/// </summary>
		private void DragTrimmerEnd(double offset)
		{
			if (offset == 0)
			{
				return;
			}

			var half = TrimmerStart.ActualWidth * 0.5;

			var endOffset = Trimmer.Margin.Left + TrimmerEnd.Margin.Left + offset;
			endOffset = Math.Max(Trimmer.Margin.Left,
				Math.Min(endOffset, Slider.ActualWidth - half));

			var durationOffset = endOffset - Trimmer.Margin.Left;
			TrimmerEnd.Margin = new Thickness(durationOffset, 0, 0, 0);
			UpdateSliderBackground();

			var adjustedOffset = endOffset + half;
			m_Model.TrimEndUs = ConvertOffsetToTime(adjustedOffset);

			if (m_Model.TrimEndUs < m_Model.TimeUs)
			{
				m_Model.TimeUs = m_Model.TrimEndUs;
				UpdateSliderPosition();
			}

			if (OnDragged != null)
			{
				OnDragged(m_Model.TrimEndUs);
			}
		}

		/// <summary>
		/// Clears SLIDER_DRAGGED before OnDragEnded, so a handler that writes TimeUs is applied
		/// again.
		/// </summary>
		private void StopDrag()
		{
			m_Flags &= ~(uint) Flag.SLIDER_DRAGGED;

			if (OnDragEnded != null)
			{
				OnDragEnded();
			}

			m_Window.EnableActivityTimer(false);
		}

		/// <summary>
		/// Each call changes the tick size by exactly one pixel whatever the wheel delta, so going
		/// from 8 to 9 pixels widens the slider by one eighth. Zooming out is refused once the
		/// slider is narrower than half the window, and the step level is not changed here.
		/// </summary>
		private void Zoom(double zoom)
		{
			m_Window.ResetActivityTimer();

			var sign = zoom > 0 ? +1 : -1;
			if (sign < 0 && Slider.ActualWidth < m_Window.ActualWidth * 0.5)
			{
				return;
			}

			m_Model.TimelineTickSize = (uint) (m_Model.TimelineTickSize + sign);
			UpdateSliderWidth();
		}

		private void Slider_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// In UPDATE_TRIM, a press over either handle is left unhandled and starts no slider
			// drag, so the handle's own handlers take it.
			if (m_Model.CursorAction == ScrubberAction.UPDATE_TRIM)
			{
				if (TrimmerStart.IsMouseOver || TrimmerEnd.IsMouseOver)
				{
					e.Handled = false;
					return;
				}
			}

			m_LastMousePosition = e.GetPosition(this);
			StartDrag();
			// Capturing the mouse keeps move and up events coming after the pointer leaves the
			// slider; the move and up handlers ignore events without capture.
			Slider.CaptureMouse();
		}

		private void Slider_MouseMove(object sender, MouseEventArgs e)
		{
			if (Slider.IsMouseCaptured == false)
			{
				return;
			}

			var current = e.GetPosition(this).X;
			var offset = current - m_LastMousePosition.X;
			m_LastMousePosition = e.GetPosition(this);

			Drag(offset);
		}

		private void Slider_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (Slider.IsMouseCaptured == false)
			{
				return;
			}

			Slider.ReleaseMouseCapture();
			StopDrag();
		}

		private void Slider_MouseWheel(object sender, MouseWheelEventArgs e)
		{
			Zoom(e.Delta);
		}

		private void Scrubber_MouseWheelHorizontal(object sender, RoutedEventArgs e)
		{
			// Each horizontal wheel event is a complete drag with start and end notifications,
			// though a zero scroll raises no OnDragged.
			var args = (MouseWheelHorizontalEventArgs) e;
			StartDrag();
			Drag(args.Scroll);
			StopDrag();
		}

		private void Slider_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			// Refreshes every piece that depends on the slider's size. SliderActualHeight has no
			// setter, so its change is announced here.
			UpdateSliderTickPattern();
			UpdateCursorIcon();
			UpdateSliderHighlightedTransition();
			UpdateSliderContentPosition();
			UpdateSliderPosition();
			UpdateJumpButtonPosition();
			UpdateSliderBackground();

			OnPropertyChanged("SliderActualHeight");
		}

		private void Slider_GestureStarted()
		{
			m_SkipGesture = false;
			StartDrag();
		}

		private void Slider_GestureDragged(double x, double y)
		{
			if (x != 0)
			{
				// skip a gesture computation, as the halved velocity provided by GestureHelper
				// is too small to see tick on Scrubber

				if (m_SkipGesture == false)
				{
					Drag(x);

					m_SkipGesture = true;
				}
				else
				{
					m_SkipGesture = false;
				}
			}
		}

		private void Slider_GestureStopped()
		{
			StopDrag();
		}

		private void Slider_GestureZoommed(double zoom)
		{
			Zoom(zoom);
		}

		private void TimeCursorButton_Click(object sender, RoutedEventArgs e)
		{
			// After the model runs the cursor action, UpdateCursorIcon recomputes the indices; if
			// the resulting action is UPDATE_KEYFRAME_REMOVE or EDIT_SYNC_POINT, the slider snaps
			// to the keyframe or sync point at the current index.
			m_Model.ExecuteCursorAction(true);
			UpdateCursorIcon();

			if (m_Model.CursorAction == ScrubberAction.UPDATE_KEYFRAME_REMOVE)
			{
				MoveSliderToKeyFrame(m_Model.KeyFrames[m_Model.KeyFrameIndex]);
			}
			else if (m_Model.CursorAction == ScrubberAction.EDIT_SYNC_POINT)
			{
				MoveSliderToSyncPoint(m_Model.SyncPoints[m_Model.SyncPointIndex]);
			}
		}

		private void TimelineIcon_OnClick(object sender, RoutedEventArgs e)
		{
			// The clicked icon's DataContext is the keyframe or sync point it stands for, and the
			// mode decides which type is expected.
			var button = sender as Button;
			if (Mode == ScrubberMode.REFRAME || Mode == ScrubberMode.TRANSITION_REFRAME)
			{
				var keyframe = button.DataContext as KeyFrameModel;
				MoveSliderToKeyFrame(keyframe);
			}
			else if (Mode == ScrubberMode.SYNC_POINT_PLAYBACK)
			{
				var syncpoint = button.DataContext as RSGOSyncPointModel;
				MoveSliderToSyncPoint(syncpoint);
			}
		}

		private void TrimmerStart_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// Trim handle drags share m_LastMousePosition and the drag flag with slider drags, but
			// move the handle instead of the slider.
			m_LastMousePosition = e.GetPosition(this);
			StartDrag();
			TrimmerStart.CaptureMouse();
		}

		private void TrimmerStart_MouseMove(object sender, MouseEventArgs e)
		{
			if (TrimmerStart.IsMouseCaptured == false)
			{
				return;
			}

			var current = e.GetPosition(this).X;
			var offset = current - m_LastMousePosition.X;
			m_LastMousePosition = e.GetPosition(this);

			DragTrimmerStart(offset);
		}

		private void TrimmerStart_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (TrimmerStart.IsMouseCaptured == false)
			{
				return;
			}

			StopDrag();
			TrimmerStart.ReleaseMouseCapture();
		}

		private void TrimmerStart_GestureStarted()
		{
			m_SkipGesture = false;
			StartDrag();
		}

		private void TrimmerStart_GestureDragged(double x, double y)
		{
			// Same every-other-callback thinning as the slider gesture.
			if (x != 0)
			{
				if (m_SkipGesture == false)
				{
					DragTrimmerStart(x);

					m_SkipGesture = true;
				}
				else
				{
					m_SkipGesture = false;
				}
			}
		}

		private void TrimmerStart_GestureStopped()
		{
			StopDrag();
		}

		private void TrimmerEnd_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			m_LastMousePosition = e.GetPosition(this);
			StartDrag();
			TrimmerEnd.CaptureMouse();
		}

		private void TrimmerEnd_MouseMove(object sender, MouseEventArgs e)
		{
			if (TrimmerEnd.IsMouseCaptured == false)
			{
				return;
			}

			var current = e.GetPosition(this).X;
			var offset = current - m_LastMousePosition.X;
			m_LastMousePosition = e.GetPosition(this);

			DragTrimmerEnd(offset);
		}

		private void TrimmerEnd_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (TrimmerEnd.IsMouseCaptured == false)
			{
				return;
			}

			StopDrag();
			TrimmerEnd.ReleaseMouseCapture();
		}

		private void TrimmerEnd_GestureStarted()
		{
			m_SkipGesture = false;
			StartDrag();
		}

		private void TrimmerEnd_GestureDragged(double x, double y)
		{
			if (x != 0)
			{
				if (m_SkipGesture == false)
				{
					DragTrimmerEnd(x);

					m_SkipGesture = true;
				}
				else
				{
					m_SkipGesture = false;
				}
			}
		}

		private void TrimmerEnd_GestureStopped()
		{
			StopDrag();
		}

		private void JumpStart_Click(object sender, RoutedEventArgs e)
		{
			// Jumps to the trim start when trim applies, otherwise to zero; the model is set
			// directly and the slider repositioned at once rather than on the next frame.
			m_Model.TimeUs = ClampTime(0);
			UpdateSliderPosition();
			OnJumped?.Invoke(m_Model.TimeUs);
		}

		private void JumpEnd_Click(object sender, RoutedEventArgs e)
		{
			// Jumps to the trim end when trim applies, otherwise to DurationUs.
			m_Model.TimeUs = ClampTime(m_Model.DurationUs);
			UpdateSliderPosition();
			OnJumped?.Invoke(m_Model.TimeUs);
		}

		#endregion
	}
}
