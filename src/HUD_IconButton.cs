global using HUD_IconButton = ValleRa.js0a516a;

// HUD_IconButton, the HUD_ weapon controls' button, is js0a516a (the sliding image button the GameHUD_ weapon
// controls use): the same constructor (with the position as a Vector2f), UpdateButton = dx4x58dy (Draw),
// getCurrentButtonPosition = f9wys0d1 (GetRect).
