using UnityEngine;
using ValleRa;

/// <summary>
/// The hangar camera's members under the names that the main menu uses.
/// </summary>
public partial class ObjectViewerCamera
{
	/// <summary>The scene that the camera views.</summary>
	SceneController scene;

	/// <summary>The aircraft looked at (Target).</summary>
	public Transform target
	{
		get { return Target; }
		set { Target = value; }
	}

	/// <summary>The point looked at when there is no aircraft (vLookDirection).</summary>
	public Vector3 targetPosition
	{
		get { return vLookDirection; }
		set { vLookDirection = value; }
	}

	/// <summary>The camera orbits on its own.</summary>
	public bool autoRotate
	{
		get { return CameraAutoOrbit; }
		set { CameraAutoOrbit = value; }
	}

	/// <summary>The aircraft is locked: the camera holds still (bLocked).</summary>
	public bool showLocked
	{
		get { return bLocked; }
		set { bLocked = value; }
	}

	/// <summary>A finger dragged over the screen turns the view (bSingleTouchViewOnly).</summary>
	public bool dragEnabled
	{
		get { return bSingleTouchViewOnly; }
		set { bSingleTouchViewOnly = value; }
	}

	/// <summary>A finger is turning the view (bAcceptInput).</summary>
	public bool isUserDragging
	{
		get { return bAcceptInput; }
	}

	/// <summary>The view distance (fDistance).</summary>
	public float cameraScale
	{
		get { return fDistance; }
	}

	/// <summary>The nearest zoom (fScrollDelta), applied by ApplyLimits.</summary>
	public float minZoom
	{
		get { return fScrollDelta; }
		set { fScrollDelta = value; }
	}

	/// <summary>The farthest zoom (fRotateDelta), applied by ApplyLimits.</summary>
	public float maxDistance
	{
		get { return fRotateDelta; }
		set { fRotateDelta = value; }
	}

	/// <summary>The stick's turn input (VirtualStick.XAxisInput).</summary>
	public float yawSpeed
	{
		get { return Joystick.XAxisInput; }
		set { Joystick.XAxisInput = value; }
	}

	/// <summary>The stick's pitch input (VirtualStick.YAxisInput).</summary>
	public float pitchSpeed
	{
		get { return Joystick.YAxisInput; }
		set { Joystick.YAxisInput = value; }
	}

	public void SetScene(SceneController Scene)
	{
		scene = Scene;
	}

	/// <summary>ResetCamera.</summary>
	public void ResetView()
	{
		ResetCamera();
	}

	/// <summary>Back to the normal zoom (RebuildCameraDynamics).</summary>
	public void ResetZoom()
	{
		RebuildCameraDynamics();
	}

	/// <summary>Applies minZoom and maxDistance to the stick's zoom (RebuildCameraDynamics).</summary>
	public void ApplyLimits()
	{
		RebuildCameraDynamics();
	}

	/// <summary>Moves the camera to its target now (UpdateCameraTransform).</summary>
	public void SnapToTarget()
	{
		UpdateCameraTransform();
	}
}
