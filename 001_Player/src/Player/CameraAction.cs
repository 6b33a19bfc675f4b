namespace Player {
    /// <summary>
    /// What a drag on the view does: AUTO follows the gesture, Alt held zooms, Ctrl held rotates.
    /// </summary>
    public enum CameraAction {
        AUTO,
        ZOOM,
        ROTATE
    }
}
