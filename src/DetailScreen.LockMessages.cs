using System.Globalization;
using UnityEngine;
using ValleRa;

public partial class DetailScreen
{
    /// <summary>
    /// Shows that the aircraft is locked: the lock over the sheet and, beside the start button, what a key unlock
    /// takes (the level it needs and one key).
    /// </summary>
    void DrawLockMessages()
    {
        float iconSize = 16f;
        // With 16-unit cells rowTop is 275 and left is 342, so the four cells (level icon, level,
        // key icon, "1") end at 406, which is 475 − 64 − 5.
        float rowTop = 315f - 32f - 0.5f * iconSize;
        float left = 475f - 64f - 5f - 4f * iconSize;

        GUI.DrawTexture(GuiScale.AdjustRect(new Rect(240f - 32f, 160f - 32f, 64f, 64f)), lockedIcon2, ScaleMode.ScaleToFit, true);

        GUI.DrawTexture(GuiScale.AdjustRect(new Rect(left, rowTop, iconSize, iconSize)), levelIcon, ScaleMode.ScaleToFit, true);
        // The level is printed with no decimals and with invariant digits, whatever the player's
        // locale.
        GUI.Label(GuiScale.AdjustRect(new Rect(left + iconSize, rowTop, iconSize, iconSize)), selectedDetails.level.ToString("0", CultureInfo.InvariantCulture));
        GUI.DrawTexture(GuiScale.AdjustRect(new Rect(left + 2f * iconSize, rowTop, iconSize, iconSize)), keyIcon, ScaleMode.ScaleToFit, true);
        GUI.Label(GuiScale.AdjustRect(new Rect(left + 3f * iconSize, rowTop, iconSize, iconSize)), "1");
    }
}
