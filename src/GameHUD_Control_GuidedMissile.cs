global using GameHUD_Control_GuidedMissile = ValleRa.npyy2853;

// GameHUD_Control_GuidedMissile, the guided air-to-ground store button GameHUD makes (with the anti-radar, EO or
// radar icon), is npyy2853: its seeker tag finds a ground target, arms on it and fires.
