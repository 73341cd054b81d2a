/*
 * Shows a lock indicator that stays red until a decoy delay has passed, then switches to the
 * normal texture and plays the shared lock-on sound once. UpdateCamera advances the delay,
 * DrawLockMap picks the texture, and ResetDecoyTimer ends the delay without sound.
 */
using UnityEngine;

namespace ValleRa
{
public class MapCamera
{
    public static GameObject lockOnAudio;

    readonly Texture2D texture, textureRed;
    readonly Rect arrowButtonRect;
    float decoyTimer;
    float decoyDuration;
    bool hasPlayed;

    public MapCamera(Texture2D tex, Texture2D redTex, Rect r, float DecoyDuration, bool normalCamera)
    {
        arrowButtonRect = FunctionsClass.PixelGUIRect(r);

        // Without normalCamera the texture is null, so the timer never runs and only the red
        // texture is drawn.
        if (normalCamera)
            texture = tex;
        else
            texture = null;

        textureRed = redTex;

        decoyTimer = 0;
        decoyDuration = DecoyDuration;
    }

    public void UpdateCamera (float tpf)
    {
        if (texture != null)
        {
            // The timer stops once past the duration. With a duration of 2 and steps of 0.5, it
            // reaches 2.5 on the fifth call and the sound plays on the sixth.
            if (decoyTimer <= decoyDuration)
                decoyTimer += tpf;
            else if (!hasPlayed)
            {
                if (lockOnAudio != null && lockOnAudio.audio != null)
                {
                    lockOnAudio.audio.time = 0;
                    lockOnAudio.audio.volume = 0.3f * SoundSettings.sfxVolume;
                    lockOnAudio.audio.Play();
                }
                hasPlayed = true;
            }
        }
    }

    public void ResetDecoyTimer()
    {
        decoyDuration = 0;
        hasPlayed = true; // avoid sound being played
    }

    public void DrawLockMap()
    {
        if (texture != null && decoyTimer > decoyDuration)
        {
            GUI.DrawTexture(arrowButtonRect, texture, ScaleMode.ScaleToFit, true, 0);
        }
        else
        {
            GUI.DrawTexture(arrowButtonRect, textureRed, ScaleMode.ScaleToFit, true, 0);
        }
    }

}
}
