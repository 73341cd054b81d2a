using System.Globalization;
using UnityEngine;
using ValleRa;

public partial class MainScreen
{
    /// <summary>
    /// Shows, beside the start button of a locked aircraft, what a key unlock takes: the level it needs and one key.
    /// </summary>
    void DrawAircraftLockStatus()
    {
        float iconSize = 16f;
        // Centres the 16-unit row on the start button, which spans y 251 to 315: 315 − 32 − 8 =
        // 275.
        float rowTop = 315f - 32f - 0.5f * iconSize;
        // The four cells end 5 units left of the start button's left edge at 406: 406 − 5 − 64 =
        // 337.
        float left = 470f - 64f - 5f - 4f * iconSize;

        GUI.DrawTexture(ScreenLayout.Scale(new Rect(left, rowTop, iconSize, iconSize)), levelIcon, ScaleMode.ScaleToFit, true);
        GUI.Label(ScreenLayout.Scale(new Rect(left + iconSize, rowTop, iconSize, iconSize)), currentAircraftInstance.level.ToString("0", CultureInfo.InvariantCulture));
        GUI.DrawTexture(ScreenLayout.Scale(new Rect(left + 2f * iconSize, rowTop, iconSize, iconSize)), keyIcon, ScaleMode.ScaleToFit, true);
        GUI.Label(ScreenLayout.Scale(new Rect(left + 3f * iconSize, rowTop, iconSize, iconSize)), "1");
    }
}
