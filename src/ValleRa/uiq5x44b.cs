/*
 * Animates and draws an on-screen stick indicator for the djl52c1i taken from
 * tu01pcmf.p19f46n8.cf8psf6h. iicb9tk5 runs each frame. It fades centerActive up to one within a
 * tenth of a second while activating or while stickControl.l4h4g5ws is false, and down to zero
 * within a fifth of a second otherwise. The same call sizes the ring and places the offset marker,
 * which k26128hm then draws using centerActive as alpha. r8070t65 resets the stick and hides the
 * indicator at once.
 */
namespace ValleRa {
	using UnityEngine;

	public class uiq5x44b {
		private djl52c1i stickControl;
		private Texture2D stickCenterTex; //HUD_StickCenter
		private Texture2D stickOffCenterTex; //HUD_StickOffCenter
		private Rect stickCenterRect;
		private Vector2 centerPos;
		private float centerActive;
		private float size;
		private bool drawOffset;
		private Rect stickOffCenterRect;

		private float offCenterSize;
		private bool activating; //fading in

		public uiq5x44b() {
			stickControl = tu01pcmf.p19f46n8.cf8psf6h;
			size = k8bta003.k489789c(stickControl.v4eyz37b);
			stickCenterRect = new Rect(0.0f, 0.0f, 0.0f, 0.0f);
			drawOffset = false;

			offCenterSize = k8bta003.k489789c(16.0f);

			stickOffCenterRect = new Rect(0.0f, 0.0f, offCenterSize, offCenterSize);
			stickCenterTex = (Texture2D)Resources.Load("vc1");
			stickOffCenterTex = (Texture2D)Resources.Load("vc2");
			centerActive = 0.0f;
			activating = false;
		}

		public void r8070t65() {
			if (stickControl != null) {
				stickControl.s38t75tj();
			}
			centerActive = 0.0f;
			activating = false;
			drawOffset = false;
		}

		public void iicb9tk5() {
			if (stickControl != null) {
				// activating stays set until the fade-in finishes, so a fade-in that has started
				// completes even if l4h4g5ws turns true in the meantime.
				if (activating || !stickControl.l4h4g5ws) {
					if (centerActive < 1.0f) {
						activating = true;
						centerActive += 10.0f * Time.deltaTime;
						if (centerActive > 1.0f) {
							centerActive = 1.0f;
							activating = false;
						}
					}

					// The centre follows i2wp8i1a only in this branch, so a fading ring stays
					// where it was last shown.
					centerPos = stickControl.i2wp8i1a;
					drawOffset = true;
				}
				else {
					if (centerActive > 0) {
						centerActive -= 5.0f * Time.deltaTime;
						if (centerActive < 0) {
							centerActive = 0;
						}
					}
					drawOffset = false;
				}

				if (centerActive > 0) {
					// The ring grows with the fade. Size 50 at centerActive 0.5 gives radius 25
					// and a 50-unit square.
					float radius=centerActive*size;
					float diameter=2.0f*radius;

					stickCenterRect.x=centerPos.x-radius;
					stickCenterRect.y=centerPos.y-radius;
					stickCenterRect.width=diameter;
					stickCenterRect.height=diameter;

					if (drawOffset) {
						// The marker is the centre plus the stick offsets scaled by size, less
						// half the marker size so the texture is centred on that point.
						stickOffCenterRect.x=centerPos.x+stickControl.f6sn2z23*size-0.5f*offCenterSize;
						stickOffCenterRect.y=centerPos.y+stickControl.sw716k2l*size-0.5f*offCenterSize;
					}
				}
			}
		}

		public void k26128hm() {
			if (stickControl != null && centerActive>0) {
				Color previousColor=GUI.color;
				Color drawColor = GameHUD.hudColor;
				// Both textures share the fade through the alpha channel, and the caller's colour
				// is restored afterward.
				drawColor.a = centerActive;
				GUI.color = drawColor;
				GUI.DrawTexture(stickCenterRect, stickCenterTex);
				if (drawOffset) {
					GUI.DrawTexture(stickOffCenterRect, stickOffCenterTex);
				}
				GUI.color = previousColor;
			}
		}
	}
}
