global using GameHUD_Control_Gun = ValleRa.j7ei89rn;

// GameHUD_Control_Gun, the gun button GameHUD makes, is j7ei89rn: rounds left, fire while held, the reload meter.
