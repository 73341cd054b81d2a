/*
 * Moves a Unity camera around one aircraft in three modes. In chase mode, LateUpdate places the
 * camera from the aircraft body's angular rates. In fly-by mode the camera sits at a fixed point
 * and only turns to follow. In orbit mode, FixedUpdate steers yaw, pitch and zoom from gyro input
 * and the nav HUD through Adjust. Set must run first to supply fe, trb, the distances and the zoom
 * limits; SetAircraftView, SetCircleView and SetCircling switch modes through the circling and
 * aircraft flags. camPosition and camOrient are built in engine coordinates and converted to Unity
 * only when written to the transform.
 */
using UnityEngine;
using TW = ValleRa;
using Coordinates = ValleRa.Coordinates;
using Math = ValleRa.Math;
using Random = ValleRa.Math.Random;

#pragma warning disable 1591

public partial class AircraftCamera : MonoBehaviour {
    private const float kMaxDeltaTime = 2f;
    
    public AircraftObject target;

    private TW.Physics.RigidBody trb;
    private bool circling;
    private bool aircraft;
    private FlightEngine fe;
    private Transform tr;
    private Math.Vector3D camPosition;
    private Math.Matrix3D camOrient;
    private float yaw;
    private float pitch;
    private float zoom;
    private float minDistance;
    private float maxDistance;
    private TW.InputData inputData;
    private TW.NavHUD navHUD;
    private float distance = 16f;
    private float height = 4f;
    public bool viewMirrorOn;

    //! Static factors to control the camera
    static float kAimChangeRate = 15f;
    static float kCamCamChangeRate = 5f;
    static float kCamCamAimSmoothing = 0.1f;
    /// <summary>
    /// With kCamCamChangeRate 5 this is 125, which makes kLimitDodgeAngle 62.5 and kMaxRollSpeed
    /// 50.
    /// </summary>
    static float kDodgeAngle = kCamCamChangeRate * 25f;
    static float kLimitDodgeAngle = 0.5f * kDodgeAngle;
    static float kMaxRollSpeed = kCamCamChangeRate * 10f;
    static float kMinPitch = -80f;
    static float kMaxPitch = 80f;

    void Awake() {
        useGUILayout = false;
    }

    void Start() {
        tr = transform;
        camOrient = new Math.Matrix3D();
        zoom = 1f;

        float viewMirrorHeight = 192;
        float viewMirrorWidth = 342;
        // Centres the mirror on a 480 by 320 layout: left = 0.5 × 138 = 69 and top = 0.5 × 128 =
        // 64.
        float left = 0.5f * (480 - viewMirrorWidth);
        float top = 0.5f * (320 - viewMirrorHeight);
        navHUD = new TW.NavHUD(new Rect(left, top, viewMirrorWidth, viewMirrorHeight));
    }

    void FixedUpdate() {
        if (aircraft && inputData != null) {
            // Gyro steering applies only when the gyro is enabled and no touches are active; roll
            // tilt turns yaw, capped at ±62.5 degrees per second, and pitch tilt turns pitch at 50
            // degrees per second per unit.
            if (Input.touchCount == 0 && inputData.gyroEnabled) {
                float r = inputData.rollChange * kDodgeAngle;
                r = Math.Misc.Clamp(-kLimitDodgeAngle, kLimitDodgeAngle, r);
                yaw -= r * Time.deltaTime;
                pitch -= inputData.pitchChange * Time.deltaTime * kMaxRollSpeed;
            }

            if (navHUD != null) {
                navHUD.UsePrimary(!viewMirrorOn);

                // The horizontal drag ratio is scaled by 126 and then clamped like the gyro; for
                // example, hRatio 0.5 gives -63, clamped to -62.5, so yaw grows by 62.5 ×
                // deltaTime.
                float r = -navHUD.hRatio * 1.4f * 90;
                r = Math.Misc.Clamp(-kLimitDodgeAngle, kLimitDodgeAngle, r);
                yaw -= r * Time.deltaTime;
                pitch -= navHUD.vRatio * Time.deltaTime * 0.7f * 90;

                zoom = navHUD.GetZoomLevel();

                viewMirrorOn = false;
                if (!navHUD.primary) {
                    viewMirrorOn = true;
                }
            }

            pitch = Math.Misc.Clamp(kMinPitch, kMaxPitch, pitch);

            Adjust();
        }
    }

    void LateUpdate() {
        if (fe != null) {
            // Chase mode runs only while neither circling nor orbit is active; orbit is driven
            // from FixedUpdate instead.
            if (!circling) {
                if (!aircraft) {
                    Retarget();
                    UpdateCameraWithAircraft();
                }
            } else {
                UpdateCameraWhileCircling();
            }
        }
    }
    
    //! Sets the aircraft to look at.
    public void Set(AircraftObject aircraftObject) {
        if (fe == null) {
            fe = TW.ValleRaEngine._Engine;
        }
        
        target = aircraftObject;
        trb = target.body;

        inputData = fe.inputData;

        distance = (float)aircraftObject.parameters.lookatDistance;
        height = (float)aircraftObject.parameters.CamHeight;
        
        double dim = System.Math.Max(aircraftObject.parameters.lengthFuselage, aircraftObject.parameters.wingspan);
        // The closest zoom is a fixed margin plus the larger airframe dimension, capped at 90% of
        // distance; for example, distance 16 and dim 12 give margin + min(14.4, 12) = margin + 12.
        minDistance = (float)Coordinates.Unity.toValleRa(1.05f) + System.Math.Min(0.9f * distance, (float)dim);
        maxDistance = 10f * (float)aircraftObject.parameters.lengthFuselage;

        Reset();
    }

    private void Retarget() {
        if (target != fe.mainAircraftObject) {
            Set(fe.mainAircraftObject);
        }
    }

    private void UpdateCameraWithAircraft() {
        Math.Vector3D camCamTarget = Math.Vector3D.ZeroVector();

        TW.Angular angle = target.angular;

        camCamTarget.x = 1.0 * trb.GetAngularVelocityY()
            - 0.8 * trb.GetOrientationVectorI().z
            - 6.0 * trb.GetAngularVelocityZ();

        double dP = angle.degPitch.rate;
        if(!target.parameters.twinEngine) dP *= 0.8;
        // Squaring gives the same pull-back for pitching up or down; non-twin aircraft use 80% of
        // the rate, which gives 64% of the offset.
        camCamTarget.y = -4d * dP * dP;

        // Above a normalized speed of 1 the camera drops back further; for example, 1.5 adds -1.
        if (target.controller.speedNormalized > 1) {
            camCamTarget.y -= 2d * (target.controller.speedNormalized - 1);
        }

        camCamTarget.z = 2d * target.controller.angleOfAttack - 1.5d * angle.degYaw.rate;

        camPosition = trb.GetWorldPosition(camCamTarget);

        Math.Vector3D at = fe.GetRelativePosition();
        Math.Vector3D aimVector = at - camPosition;

        // Aims from the lagged point toward the engine's relative position with the aircraft's K
        // axis as up, then rolls about 3 degrees per unit of roll rate.
        camOrient.SetFromVectors(aimVector, trb.GetOrientationVectorK());

        camOrient.RotateRoll(-0.05235d /*3deg*/ * angle.degRoll.rate);

        camPosition -= (double)distance * camOrient.j;
        camPosition += (double)height * camOrient.k;

        UpdateCamera();
    }

    /// <summary>
    /// Both callers rebuild camOrient just before this, because these rotations are applied to
    /// camOrient itself.
    /// </summary>
    private void UpdateCamera() {
        camOrient.RotateRoll(System.Math.PI); // It's upside-down-ish from the ValleRa engine
        camOrient.RotatePitch(-System.Math.PI / 2); // points to the front

        tr.position = Coordinates.ValleRaEngine.toUnity(camPosition);
        tr.rotation = Coordinates.ValleRaEngine.toUnity(camOrient);
    }

    private void Adjust() {
        float timDlt = Time.deltaTime;
        // Capping the step at 0.1 s keeps the slerp factors at or below 1.5 and 0.5 after long
        // frames.
        if (timDlt > kCamCamAimSmoothing) {
            timDlt = kCamCamAimSmoothing;
        }

        if (trb != null) {
            float finalDistance = distance * zoom;
            camOrient.SetFromAngles(yaw * (System.Math.PI / 180), pitch * (System.Math.PI / 180));
            Math.Vector3D pos = trb.position - (camOrient.j * (double)finalDistance);
            Vector3 p = Coordinates.ValleRaEngine.toUnity(pos);

            Quaternion q = tr.rotation;

            // Unity clamps the slerp factor to 1, so a 0.1 s step snaps fully. This position only
            // sets the look direction, because the lines below replace it with a point one tenth
            // of finalDistance from the aircraft along that direction.
            tr.position = Vector3.Slerp(tr.position, p, timDlt * kAimChangeRate);
            Vector3 lookPos = target.mainObject.position;

            tr.rotation = Quaternion.LookRotation(lookPos - tr.position);
            
            tr.position = lookPos - (tr.forward * (float)(finalDistance * 0.1));

            tr.rotation = Quaternion.Slerp(q, tr.rotation, timDlt * kCamCamChangeRate);
        }
    }

    //! Stops circling the aircraft and looks at it
    public void SetAircraftView() {
        if (!aircraft) {
            // Seeds yaw and pitch from the current camera position so that orbiting starts from
            // the previous view; trb must already be set by Set.
            Math.Vector3D aimVector = trb.position - camPosition;
            camOrient.SetFromVector(aimVector);

            Math.Angles3D angles = new Math.Angles3D();
            angles.SetFromMatrix(camOrient);

            yaw = (float)(angles.yaw * (180 / System.Math.PI));
            pitch = (float)(angles.pitch * (180 / System.Math.PI));

            circling = false;
            aircraft = true;
            viewMirrorOn = false;
            Reset();
        }
    }

    public void SetCircling() {
        circling = false;
        aircraft = false;
        viewMirrorOn = false;
    }
    
    //! Circles the camera around the aircraft
    public void SetCircleView() {
        if (!circling) {
            Retarget();
            if (trb != null) {
                Math.Vector3D camPosTarget = Math.Vector3D.ZeroVector();
                // The fixed point is 0.8 × distance to a random side (±12.8 at distance 16), 2
                // units down, plus 0.8 times the velocity ahead, so the aircraft flies past the
                // still camera.
                camPosTarget.x = 0.8 * distance;

                if (Random.CheckChance(50)) {
                    camPosTarget.x *= -1;
                }

                camPosTarget.z -= 2;

                camPosition = trb.GetWorldPosition(camPosTarget) + (0.8 * trb.velocity);

                aircraft = false;
                circling = true;
                viewMirrorOn = false;
            }
        }
    }

    private void Reset() {
        if (navHUD != null) {
            navHUD.Clear();
            navHUD.SetZoomLevels(minDistance / distance, maxDistance / distance);
        }
        zoom = 1f;
    }

    /// <summary>
    /// The position stays where SetCircleView put it; only the aim is updated each frame.
    /// </summary>
    private void UpdateCameraWhileCircling() {
        Math.Vector3D aimVector = trb.position - camPosition;
        camOrient.SetFromVector(aimVector);
        UpdateCamera();
    }
}
