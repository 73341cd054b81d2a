/*
 * Draws the shared mask texture in black over the whole screen, using a rect captured once at
 * construction, unless the mask is disabled, hidden or has no texture.
 */
using UnityEngine;

namespace ValleRa
{
    public class HUD_ScreenMask
    {
        readonly Rect screenRect;

        public HUD_ScreenMask()
        {
            screenRect = FunctionsClass.GetScreenRect();
        }

        public void Draw()
        {
            if (!GameOptions.disableScreenMask && !ScreenMaskData.isHidden && ScreenMaskData.maskTexture != null)
            {
                Color origColor = GUI.color;
                GUI.color = Color.black;
                GUI.DrawTexture(screenRect, ScreenMaskData.maskTexture, ScaleMode.StretchToFill, false);
                GUI.color = origColor;
            }
        }
    }
}
