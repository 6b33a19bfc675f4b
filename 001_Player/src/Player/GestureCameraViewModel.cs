using JalteTor.Harmony;
using System;

namespace Player {
    /// <summary>
    /// Turns the window's mouse, touch and keyboard gestures into moves of the engine's camera.
    /// Every change runs as a script of the player's scene, so it reaches the engine in order with
    /// the player's own scripts. One instance serves one opened media.
    /// </summary>
    public class GestureCameraViewModel {

        /// <summary>
        /// Raised on the caller's thread before a gesture changes the camera.
        /// </summary>
        public event Action OnPreChanged;

        private Scene mScene;
        private Transform mTransform;
        private Camera mCamera;
        private CameraModel mModel;

        private bool mIndexDown;
        private bool mMiddleDown;

        /// <summary>
        /// AUTO lets the fingers decide what a drag does; ZOOM and ROTATE force it (Alt and Ctrl).
        /// </summary>
        public CameraAction Action {
            get { return mModel.Action; }
            set { mModel.Action = value; }
        }

        /// <summary>
        /// Size of the view in pixels, which scales the look sensitivity.
        /// </summary>
        public SizeFloat Pixels {
            get { return mModel.Resolution; }
            set {
                mModel.Resolution = value;
                mScene.InjectScriptAsync((EntityHandle root) => {
                    mCamera.Pixels.Data = value;
                    return null;
                });
            }
        }

        public SizeFloat AspectRatio {
            get { return mModel.AspectRatio; }
            set {
                mModel.AspectRatio = value;
                mScene.InjectScriptAsync((EntityHandle root) => {
                    mCamera.AspectRatio.Data = value;
                    return null;
                });
            }
        }

        /// <summary>
        /// The getter reads the engine, so it includes the zoom gestures.
        /// </summary>
        public float LensZoom {
            get { return mCamera.LensZoom.Data; }
            set {
                mScene.InjectScriptAsync((EntityHandle root) => {
                    mCamera.LensZoom.Data = value;
                    return null;
                });
            }
        }

        /// <summary>
        /// The camera's transform. The getter reads the engine, so it includes the look gestures.
        /// </summary>
        public Matrix44 Matrix {
            get { return mTransform.Matrix.Data; }
            set {
                mScene.InjectScriptAsync((EntityHandle root) => {
                    mTransform.Matrix.Data = value;
                    return null;
                });
            }
        }

        public GestureCameraViewModel(Scene scene, Transform transform, Camera camera) {
            mScene = scene;
            mTransform = transform;
            mCamera = camera;
            mModel = new CameraModel {
                Action = CameraAction.AUTO,
            };
        }

        /// <summary>
        /// Per-move deltas in pixels. With AUTO the fingers decide: the left button (index finger)
        /// looks around, the right button (middle finger) rolls and both zoom. Alt zooms and Ctrl
        /// rolls whatever the button.
        /// </summary>
        public void Drag(int dx, int dy) {
            CameraAction action = mModel.Action;
            if (action == CameraAction.AUTO && mMiddleDown) {
                action = mIndexDown ? CameraAction.ZOOM : CameraAction.ROTATE;
            }
            OnPreChanged?.Invoke();
            mScene.InjectScriptAsync((EntityHandle root) => {
                switch (action) {
                    case CameraAction.ZOOM:
                        mCamera.Zoom(dy);
                        break;
                    case CameraAction.ROTATE:
                        mCamera.Roll(dx);
                        break;
                    default:
                        mCamera.Look(dx, dy);
                        break;
                }
                return null;
            });
        }

        public void Rotate(int value) {
            OnPreChanged?.Invoke();
            mScene.InjectScriptAsync((EntityHandle root) => {
                mCamera.Roll(value);
                return null;
            });
        }

        public void Zoom(int value) {
            OnPreChanged?.Invoke();
            mScene.InjectScriptAsync((EntityHandle root) => {
                mCamera.Zoom(value);
                return null;
            });
        }

        public void FingerIndexDown() {
            mIndexDown = true;
        }

        public void FingerIndexUp() {
            mIndexDown = false;
        }

        public void FingerMiddleDown() {
            mMiddleDown = true;
        }

        public void FingerMiddleUp() {
            mMiddleDown = false;
        }

        public void Reset(CameraTransformFilter filter) {
            mScene.InjectScriptAsync((EntityHandle root) => {
                mCamera.Reset(filter);
                return null;
            });
        }
    }
}
