global using GameHUD_Control_Decoy = ValleRa.g536a44u;

// GameHUD_Control_Decoy, the decoy button GameHUD makes, is g536a44u: decoys left, one release each half second.
