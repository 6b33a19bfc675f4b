using System.Windows.Input;

namespace Player
{
    /// <summary>
    /// Playback commands the player window binds; its key bindings map them to J, K and L.
    /// </summary>
    public static class PlayerCommands
    {
        public static readonly RoutedCommand PlaybackPause = new RoutedCommand(nameof(PlaybackPause), typeof(PlayerCommands));
        public static readonly RoutedCommand IncrementPlaybackSpeed = new RoutedCommand(nameof(IncrementPlaybackSpeed), typeof(PlayerCommands));
        public static readonly RoutedCommand DecrementPlaybackSpeed = new RoutedCommand(nameof(DecrementPlaybackSpeed), typeof(PlayerCommands));
    }
}
