/*
 * Holds camera state as public mutable fields with no logic: mode, current and detected action,
 * lens settings, input sensitivities, resolution, aspect ratio and a matrix.
 */
using JalteTor.Harmony;
using System;

namespace Player
{
    public class CameraModel
    {
        public CameraMode Mode;
        public CameraAction Action;
        public CameraAction ActionDetected;
        public float LensZoom;
        public float LensFishEye;
        public PointFloat LookSensitivity;
        public float RollSensitivity;
        public float ZoomSensitivity;
        public SizeFloat Resolution;
        public SizeFloat AspectRatio;
        public Matrix44 Matrix;

        /// <summary>
        /// Assigns nothing, so every field starts at its type's default value.
        /// </summary>
        public CameraModel()
        {
        }
    }
}
