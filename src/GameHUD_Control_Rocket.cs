global using GameHUD_Control_Rocket = ValleRa.HUD_CCIPControl;

// GameHUD_Control_Rocket, the rocket button GameHUD makes, is HUD_CCIPControl: rockets left and the impact pipper.
