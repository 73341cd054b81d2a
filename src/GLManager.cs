using UnityEngine;

using ValleRa.Math;
using ValleRa.Physics;

// Globals located outside of namespace

public class h4tj6ljy
{
	// Constants...
	private const float IconWidth = 64;
	private const float IconHeight = 64;

	// Member Variables...
	private readonly UnityEngine.Rect recordRect;
	private readonly UnityEngine.Texture2D recordTexture;

	public h4tj6ljy()
	{
		// The texture stays null unless both flags hold, and a null texture is what makes the draw
		// method do nothing.
		recordTexture = null;
		if (ValleRa.jopy7jv9.jo2a015z)
		{
			if (ValleRa.nc7324g8.w35ko88e)
			{
				recordRect = ValleRa.k8bta003.dg2s90ss(new UnityEngine.Rect(0, 0, 16, 16));
				// Resources.Load returns null when the asset is missing, which also leaves drawing
				// disabled.
				recordTexture = (Texture2D)(Resources.Load("hud_record"));
				//-------------------------------------------------------------------
				// IMPORTANT - remember to stick proper asset into 'Resources' folder.
				//  And it's name must match above.
				//-------------------------------------------------------------------
			}
		}
	}

	public void crm768ty()
	{
		// GUI.DrawTexture only works during OnGUI, so call this from there.
		if (recordTexture != null)
		{
			if (ValleRa.jopy7jv9.q049mz8g())
			{
				UnityEngine.GUI.DrawTexture(recordRect, recordTexture);
			}
		}
	}
}
