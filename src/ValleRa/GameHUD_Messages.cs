using UnityEngine;

namespace ValleRa
{
	//! GameHUD Messages
	public class GameHUD_Messages {
	}
}
