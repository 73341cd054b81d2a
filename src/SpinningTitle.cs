using UnityEngine;

/// <summary>
/// The title that slides in over the title screen: the boot screen's logo (MissionLogo) under another name.
/// </summary>
public class SpinningTitle : MissionLogo
{
	public SpinningTitle(Texture2D logo, bool animate) : base(logo, animate)
	{
	}

	/// <summary>True once the title has come to rest.</summary>
	public bool IsRightSpin()
	{
		return CompletedFadeOut();
	}

	/// <summary>
	/// Thin pass-throughs to the base Update and Draw, with no state added here.
	/// </summary>
	public void OnUpdate()
	{
		Update();
	}

	public void OnGUI()
	{
		Draw();
	}
}
