global using GameHUD_Control_Missile = ValleRa.HUD_SeekerControl;

// GameHUD_Control_Missile, the air-to-air missile button GameHUD makes (with the SRM or MRM icon), is
// HUD_SeekerControl: its seeker finds an aircraft, locks on it and fires.
