/*
 * Builds a camera entity in a scene script and drives a gesture view model over it with a drag and
 * a zoom. It then checks that the matrix and lens zoom both change, and that resetting rotations
 * and then scale brings both back to their starting values.
 */
using JalteTor.Harmony;
using Xunit;

namespace Player.Tests;

/// <summary>
/// The camera gestures, through the engine stand-in.
/// </summary>
public class CameraTests {
    [Fact]
    public void DragAndZoomMoveTheCameraAndResetRestoresIt() {
        Engine engine = new Engine();
        Scene scene = engine.CreateScene().Value;
        scene.Start();
        Transform transform = null;
        Camera camera = null;
        scene.InjectScriptSync((EntityHandle root) => {
            EntityHandle entity = root.AddChild("Camera");
            transform = entity.AddComponent<Transform>();
            camera = entity.AddComponent<Camera>();
            return null;
        }, false);
        // These starting values, read before any gesture, are what the two Reset calls must bring
        // back.
        Matrix44 matrix = transform.Matrix.Data;
        float lensZoom = camera.LensZoom.Data;
        GestureCameraViewModel viewModel = new GestureCameraViewModel(scene, transform, camera);
        int preChanged = 0;
        viewModel.OnPreChanged += () => { preChanged++; };

        viewModel.FingerIndexDown();
        viewModel.Drag(40, 10);
        viewModel.FingerIndexUp();
        viewModel.Zoom(-120);
        scene.WaitScriptAsync();

        // Two changes are expected, one for the drag and one for the zoom.
        Assert.Equal(2, preChanged);
        Assert.False(viewModel.Matrix.compare(matrix));
        Assert.NotEqual(lensZoom, viewModel.LensZoom);

        // Both filters are reset, because the drag and the zoom change different parts of the
        // camera.
        viewModel.Reset(CameraTransformFilter.ROTATES);
        viewModel.Reset(CameraTransformFilter.SCALE_ONLY);
        scene.WaitScriptAsync();

        Assert.True(viewModel.Matrix.compare(matrix));
        Assert.Equal(lensZoom, viewModel.LensZoom);
        engine.DestroyScene(scene);
    }
}
