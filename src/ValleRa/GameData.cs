using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The running flight engine (GameState.Engine) under the name the HUD_ weapon controls read it by: its HUD
	/// textures, the player's target manager and the rocket sight.
	/// </summary>
	public class GameData
	{
		public static Texture2D HUD_WhiteTexture
		{
			// Every member reads GameState.Engine on each call and keeps nothing, so each call
			// follows whichever engine is current.
			get { return GameState.Engine.HUD_WhiteTexture; }
		}

		public static Texture2D HUD_TargetRocketCCIPTex
		{
			get { return GameState.Engine.HUD_TargetRocketCCIPTex; }
		}

		public static Texture2D HUD_TargetSRMSeekerTex
		{
			get { return GameState.Engine.HUD_TargetSRMSeekerTex; }
		}

		public static Texture2D HUD_TargetMRMSeekerTex
		{
			get { return GameState.Engine.HUD_TargetMRMSeekerTex; }
		}

		/// <summary>ia0r7mi0: the player's target manager, which finds and rates the missiles' targets.</summary>
		public static e29g2o6y missileTargeting
		{
			get { return GameState.Engine.ia0r7mi0; }
		}

		/// <summary>ComputeRocketImpactPoint: where a rocket fired now would hit the ground.</summary>
		public static Math.Vector3D GetCCIPCirclePos(Hardpoint Weapon)
		{
			// Weapon is passed through unchanged; the point is worked out at call time.
			return GameState.Engine.ComputeRocketImpactPoint(Weapon);
		}

		/// <summary>GetRocketSolutionConfidence: how sure the rocket sight is of its impact point (0 to 1).</summary>
		public static double GetStealthFactor()
		{
			// The name differs, but the value is the rocket sight's confidence, as stated above.
			return GameState.Engine.GetRocketSolutionConfidence();
		}
	}
}
