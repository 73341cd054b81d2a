using System;
using UnityEngine;
using ValleRa;
using ValleRa.Math.Vector;
using ValleRa.Math;

namespace ValleRa
{
/// <summary>
/// Virtual joystick. The drag offset from the origin becomes X/Y input clamped to the unit circle
/// and added to the controller's yaw and pitch. After release the input eases back to zero.
/// </summary>
public class HUD_InverseArrowCircle
{
	public float CircleInput_X = 0;
	public float CircleInput_Y = 0;

	public Vector2 originalPosition; // position of the joystick button in screen coordinates.
	public Vector2 currentPosition;
	public bool reset = false;

	public float maxJoystickMovement = 48;
	
	Rect arrowButtonPositionPixels;
	float maxInputPerPixel;

	int fingerID = -1;
	JoystickController controller;

	public HUD_InverseArrowCircle(JoystickController o)
	{
		// 320 - 2*48 = 224. The offsets come out at 128 and 48, which centres a 224x224 rect in
		// the 480x320 layout.
		float maxJoystickMovement2 = 320f - (2 * maxJoystickMovement) ; // get the max possible input space by subtracting the reserved space on each side, so that the joystick cannot exceed over the screen
		float TopOffset = 0.5f * (480f - maxJoystickMovement2);
		float SideOffset = 0.5f * (320f - maxJoystickMovement2);

		arrowButtonPositionPixels = FunctionsClass.PixelGUIRect(new Rect(TopOffset, SideOffset, maxJoystickMovement2, maxJoystickMovement2));
		// Full input of 1 is reached after 48 reference units of drag.
		maxInputPerPixel = FunctionsClass.CalculatePositionOffsetY(1f)/maxJoystickMovement;

		originalPosition = new Vector2(FunctionsClass.ScaleX(240f), FunctionsClass.ScaleY(160f));
		
		ResetMouseDrag();
		controller = o;
	}

	public void UpdateJoystickUsage(bool useTouchDown)
	{
		bool pressed = false;
		bool press = false;
		if (Input.touchCount > 0)
		{				
			foreach(Touch t in Input.touches)
			{
				if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled)
				{
					// A free joystick claims the first active touch. When reset, the origin jumps
					// to the touch. Otherwise the old origin is kept, so the input continues,
					// unless the offset leaves the circle.
					if (fingerID == -1)
					{
						// only start a new drag when in the allowed rect region
						if (!useTouchDown || pointIsInRect(t.position))
						{
							if (reset)
							{
								ArrowButton_New_TouchPoint(t);
							}
							else
							{
								// continue the running drag with the new finger
								fingerID = t.fingerId;
								currentPosition = GetTouchPoint(t);
								if (!ArrowButton_Drag())
								{
									ArrowButton_New_TouchPoint(t);
								}
							}
							
							pressed = true;
							press = true;
						}
					}
					else if (t.fingerId == fingerID)
					{
						currentPosition = GetTouchPoint(t);
						pressed = true;
					}
				}
			}
		} 
		
		// No tracked finger this frame counts as a release, and the input decays.
		if (!pressed)
		{			
			fingerID = -1;
			if (!reset)
				ArrowButton_OldPosition();
		}
		else 
		{
			ArrowButton_Activated();
			// press is only true on the frame a finger is claimed, so OnInputDash fires once per
			// new touch.
			if (press)
			{
				controller.OnInputDash();
			}
		}
		
		if (!reset)
		{
			// Added on every call, not scaled by frame time.
			controller.yaw += CircleInput_X;
			controller.pitch += CircleInput_Y;
		}
	}
	
	public void SetResetMode()
	{
		ResetMouseDrag();
	}
	
	
	// Check if the given point is in the allowed drag region
	private bool pointIsInRect(Vector2 point)
	{
		return (point.x >= arrowButtonPositionPixels.x) && (point.x <= (arrowButtonPositionPixels.x + arrowButtonPositionPixels.width)) && 
				(point.y >= arrowButtonPositionPixels.y) && (point.y <= (arrowButtonPositionPixels.y + arrowButtonPositionPixels.height));
	}
	
	// Resets the drag state
	void ResetMouseDrag()
	{		
		fingerID = -1;
		CircleInput_X = 0;
		CircleInput_Y = 0;
		reset = true;
	}

	Vector2 GetTouchPoint(Touch t)
	{
		return new Vector2(t.position.x, Screen.height - t.position.y);
	}

	void ArrowButton_New_TouchPoint(Touch t)
	{
		ResetMouseDrag();
		fingerID = t.fingerId;
		currentPosition = GetTouchPoint(t);
		// Origin equals the touch, so the first input is zero.
		originalPosition = currentPosition;
	}

	// Performs the drag operation based on touch position
	bool ArrowButton_Drag()
	{
		// convert into pixel length (maximum of maxJoystickMovement added or subtracted)
		CircleInput_X = ValleRa.Math.Misc.Clamp<float>(-1, 1, (currentPosition.x - originalPosition.x) * maxInputPerPixel);
		CircleInput_Y = ValleRa.Math.Misc.Clamp<float>(-1, 1, (currentPosition.y - originalPosition.y) * maxInputPerPixel);
	
		Vector2 cInput = new Vector2(CircleInput_X, CircleInput_Y);
		// The components are clamped separately, so the magnitude can reach about 1.414 before
		// this check.
		return (cInput.magnitude <= 1); // false if the circle border is exceeded
	}

	// computes and sets the joystick input, applies input clamping
	void ArrowButton_Activated()
	{
		reset = false;
		CircleInput_X = ValleRa.Math.Misc.Clamp<float>(-1, 1, (currentPosition.x - originalPosition.x) * maxInputPerPixel);
		CircleInput_Y = ValleRa.Math.Misc.Clamp<float>(-1, 1, (currentPosition.y - originalPosition.y) * maxInputPerPixel);
		
		Vector2 cInput = new Vector2(CircleInput_X, CircleInput_Y);
		// Example: (1, 1) has magnitude 1.414 and becomes (0.707, 0.707).
		if (cInput.magnitude > 1)  // if magnitude outside of the circle, move it to the border
		{
			cInput.Normalize();
			CircleInput_X = cInput.x;
			CircleInput_Y = cInput.y;
		}
	}

	// move the input back towards the center since nothing was pressed
	void ArrowButton_OldPosition()
	{
		Vector2 cInput = new Vector2(CircleInput_X, CircleInput_Y);
		// The input returns at one unit per second, so full deflection takes 1 s to reach zero.
		float returnStep = Time.deltaTime;
		// A remaining input smaller than one step snaps to zero and re-enters reset mode.
		if (cInput.magnitude < returnStep)
		{
			reset = true;
			CircleInput_X = 0;
			CircleInput_Y = 0;
		}
		else
		{
			reset = false;
			float remaining = cInput.magnitude - returnStep;
			cInput.Normalize();
			CircleInput_X = cInput.x * remaining;
			CircleInput_Y = cInput.y * remaining;
		}
	}
}
}
