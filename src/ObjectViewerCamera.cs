/*
 * Orbits a camera around a target transform, steered by two inputs: an analog context input and an
 * on-screen touch stick. FixedUpdate calls FromInput, which adds to yaw and pitch in degrees and
 * clamps pitch. After a long spell of unchanged input it switches to a slow automatic orbit, then
 * calls UpdateCameraTransform. That places the camera at fDistance scaled by the stick's pinch
 * frame value. Initialize must run first, from Start or RebuildCameraDynamics, because it caches
 * the transform and creates the stick.
 */
using System;
using UnityEngine;
using ValleRa;
using static ValleRa.Coordinates;
using ValleRa.Math;
using Quaternion = UnityEngine.Quaternion;

public partial class ObjectViewerCamera : MonoBehaviour
{
	public const float MaxDistance = 2f;
	
	const float MinDistance = 15f;

	const float InactivityRotationDelay = 5f;
	/// <summary>
	/// Reuses MinDistance's value, so auto-orbit starts after more than 15 seconds of unchanged
	/// context input.
	/// </summary>
	const float InactivityRotationBeginSecond = MinDistance;

	const float RotationSpeedForTouchView = 125f;
	/// <summary>
	/// Caps the yaw rate at 62.5 degrees per second, half the touch rotation speed.
	/// </summary>
	const float CameraMaxYaw = RotationSpeedForTouchView * 0.5f;
	const float CameraMaxPitch = 50f;

	public Transform Target;
	
	public float fDistance;
	public float fYaw;
	public float fPitch;
	public bool bAcceptInput;
	public float fScrollDelta;
	public float fRotateDelta;
	public Vector3 vLookDirection;

	public bool bLocked;
	public bool bOrbitWithTouch;
	public bool bCompensateBank;
	public bool bSingleTouchViewOnly;

	Matrix3D CameraChaseDirectionMatrix;

	k55ww2an ContextInput;

	VirtualStick Joystick;

	o9263z06 FlyController;

	/// <summary>
	/// Seconds the context input has stayed unchanged; once past InactivityRotationBeginSecond,
	/// auto-orbit turns on.
	/// </summary>
	float hypCache = 0f;
	bool CameraAutoOrbit;
	
	float prevYaw;
	float prevPitch;
	/// <summary>
	/// Zoom multiplier read from the stick each step; UpdateCameraTransform multiplies fDistance by
	/// it, and 1 means no zoom.
	/// </summary>
	float prevZoomDistOrg;

	Transform m_Transform;
	
	void Awake()
	{
		useGUILayout = false;
	}

	void Start()
	{
		Initialize();
	}

	void FixedUpdate()
	{
		FromInput();
	}

	void FromInput()
	{
		// With bCompensateBank set, all input handling is skipped, but the previous input values
		// are still stored and the transform still updates.
		if (!bCompensateBank)
		{
			float elapsedTime = AppGlobals.GetDeltaTime();

			if (!bOrbitWithTouch)
			{
				// In single-touch mode the context input is read only while no finger is on the
				// screen, so stick and context input never rotate the camera in the same step.
				if (!bSingleTouchViewOnly || Input.touchCount == 0)
				{
					if(ContextInput != null)
					{
						// Example: input 0.8 gives 100 degrees per second, clamped to 62.5, so yaw
						// drops 1.25 degrees in a 0.02 s step.
						float fYawRate = ContextInput.psu7t51b * RotationSpeedForTouchView;
						
						fYawRate = ValleRa.Math.Misc.Clamp(-CameraMaxYaw, CameraMaxYaw, fYawRate);
						
						fYaw -= fYawRate * elapsedTime;
						fPitch -= ContextInput.at31131s * elapsedTime * CameraMaxPitch;

						// Compares with the values stored at the end of the previous step; a
						// change under 0.01 on both axes counts as idle.
						if (System.Math.Abs(ContextInput.psu7t51b - prevYaw) < 0.01 && System.Math.Abs(ContextInput.at31131s - prevPitch) < 0.01)
						{
							hypCache += elapsedTime;
							if (hypCache > InactivityRotationBeginSecond)
							{
								CameraAutoOrbit = true;
							}
						}
						else
						{
							CameraAutoOrbit = false;
							hypCache = 0f;
						}
					}
				}

				if(Joystick != null)
				{
					// When bAcceptInput is false only touches inside the stick's area can start a
					// drag; while it is true, any touch can.
					Joystick.update(!bAcceptInput);

                    if (bSingleTouchViewOnly)
                    {
                        float fYawRate = -Joystick.XAxisInput * 1.4f * 90;

                        fYawRate = ValleRa.Math.Misc.Clamp(-CameraMaxYaw, CameraMaxYaw, fYawRate);

                        fYaw -= fYawRate * elapsedTime;
                        fPitch -= Joystick.YAxisInput * elapsedTime * 0.7f * 90;

                        // The stick's smoothed pinch frame becomes the zoom multiplier.
                        prevZoomDistOrg = Joystick.GetTargetFrame();
                        bAcceptInput = false;

                        // While the stick is dragging or still easing back to zero, input counts
                        // as active: auto-orbit stops and the idle timer restarts.
                        if (!Joystick.XAxisApproachDone)
                        {
                            bAcceptInput = true;
                            CameraAutoOrbit = false;
                            hypCache = 0f;
                        }
                    }
				}

				// Pitch range after manual input is -60 to 45 degrees; the auto-orbit target stays
				// within about ±19 degrees, inside that range.
				fPitch = ValleRa.Math.Misc.Clamp(-60f, 45f, fPitch);

				if (CameraAutoOrbit)
				{
					fYaw -= elapsedTime * InactivityRotationDelay * 2.5f;
					float PitchDesired = CameraRotPitchDesiredCalc();
					float PitchDiff = System.Math.Abs(PitchDesired - fPitch);
					// Pitch moves toward the target at 5 degrees per second and snaps once within
					// one step, so it does not overshoot back and forth.
					float Step = InactivityRotationDelay * elapsedTime;
					if(PitchDiff < Step)
						fPitch = PitchDesired;
					else if( PitchDesired > fPitch)
						fPitch += Step;
					else
						fPitch -= Step;
				}

				if (FlyController != null)
				{
					FlyController.nlmew1nl(!bAcceptInput);
				}
			}
			else
			{
				// Orbit-with-touch mode ignores input: yaw turns at 12.5 degrees per second and
				// pitch follows yaw directly.
				fYaw -= elapsedTime * InactivityRotationDelay * 2.5f;
				fPitch = CameraRotPitchDesiredCalc();
			}
		}

		if (ContextInput != null)
		{
			prevYaw = ContextInput.psu7t51b;
			prevPitch = ContextInput.at31131s;
		}

		UpdateCameraTransform();
	}

	public void UpdateCameraTransform()
	{
		if (!bLocked)
		{
			float elapsedTime = AppGlobals.GetDeltaTime();

			if (Target != null)
			{
				// Example: fDistance 2 with zoom 1.1 gives a view distance of 2.2.
				float ViewDistance = fDistance * prevZoomDistOrg;

				// The target's right axis is the base chase direction; yaw then pitch, converted
				// to radians, rotate it in engine coordinates, and the matrix's j axis is
				// converted back to Unity space.
				Vector3 v3direction = Target.right;
				Vector3D CmDir = ValleRa.Coordinates.Unity.toValleRa(v3direction);

				CameraChaseDirectionMatrix.SetFromVector(CmDir);
				CameraChaseDirectionMatrix.RotateYaw(fYaw * (System.Math.PI / 180.0));
				CameraChaseDirectionMatrix.RotatePitch(fPitch * (System.Math.PI / 180.0));

				v3direction = ValleRa.Coordinates.ValleRaEngine.toUnity(CameraChaseDirectionMatrix.j);
				v3direction.Normalize();

				Vector3 WantedPosition = Target.position - (v3direction * ViewDistance);
				Quaternion WantedQuaternion = m_Transform.rotation;

				// Position eases toward the wanted point at 15 × delta, then snaps back along the
				// new forward to exactly ViewDistance, so the distance stays fixed while the
				// direction lags.
				m_Transform.position = Vector3.Slerp(m_Transform.position, WantedPosition, elapsedTime * 15);
				m_Transform.rotation = Quaternion.LookRotation(Target.position - m_Transform.position);
				
				m_Transform.position = Target.position - (m_Transform.forward * ViewDistance);
				// Rotation blends from the rotation held before this step toward the look-at
				// rotation at 5 × delta.
				m_Transform.rotation = Quaternion.Slerp(WantedQuaternion, m_Transform.rotation, elapsedTime * 5);
			}
			else
			{
				// Without a target the camera only turns toward the world point vLookDirection;
				// its position is left alone.
				Quaternion WantedQuaternion = Quaternion.LookRotation(vLookDirection - m_Transform.position);
				m_Transform.rotation = Quaternion.Slerp(m_Transform.rotation, WantedQuaternion, elapsedTime * 5);
			}
		}
	}

	public void ResetCamera()
	{
		transform.position = new Vector3(0f, 0f, 0f);
		transform.Rotate(90, 90, 90);

		if (ContextInput != null)
		{
			prevYaw = ContextInput.psu7t51b;
			prevPitch = ContextInput.at31131s;
		}

		// Puts the idle timer at the threshold; one more unchanged step pushes it past, so
		// auto-orbit begins almost at once.
		hypCache = InactivityRotationBeginSecond;

		RebuildCameraDynamics();
	}

	public void RebuildCameraDynamics()
	{
		Initialize();

		if (Joystick != null)
		{
			Joystick.ResetStick();
			// Frame limits are the scroll and rotate deltas divided by fDistance, so a fDistance
			// of zero would make them infinite.
			Joystick.SetMinMaxFrameValues(fScrollDelta / fDistance, fRotateDelta / fDistance);
		}

		prevZoomDistOrg = 1;
	}

	public void CancelInactivityResetDelay()
	{
		if (ContextInput != null)
		{
			prevYaw = ContextInput.psu7t51b;
			prevPitch = ContextInput.at31131s;
		}

		hypCache = InactivityRotationBeginSecond;
		// Stores the current input as the baseline so auto-orbit, switched on here, runs until the
		// input actually changes.
		CameraAutoOrbit = true;
	}

	public void AddContextInput(k55ww2an ovi)
	{
		ContextInput = ovi;
		// A new o9263z06 is built around each context input passed in.
		FlyController = new o9263z06(ContextInput);
	}
	
	float CameraRotPitchDesiredCalc()
	{
		// Desired pitch in degrees is one third of sin(yaw) taken as radians; yaw 90 gives about
		// 19.1 degrees and yaw 0 gives 0.
		return (float) (0.333 * System.Math.Sin(fYaw * (System.Math.PI / 180.0)) * (180.0 / System.Math.PI));
	}

	bool bFirst = false;

	void Initialize()
	{
		// bFirst makes setup run once, so later RebuildCameraDynamics calls keep the existing
		// stick and distance.
		if (!bFirst)
		{
			m_Transform = transform;

			fDistance = MaxDistance;
			prevZoomDistOrg = 1;

			// Stick rectangle in a 480×320 layout: 342 wide and 192 high, centred, so left is 69
			// and top is 64.
			float l0yHeight = 192;
			float l0Width0 = 480 - 138;

			float l = 0.5f * (480 - l0Width0);
			float t = 0.5f * (320 - l0yHeight);

			Joystick = new VirtualStick(new Rect(l, t, l0Width0, l0yHeight));
			
			bFirst = true;
		}
	}
}
