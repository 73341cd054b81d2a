namespace ValleRa
{
	/// <summary>
	/// The main menu's hangar scene.
	/// </summary>
	public class MainMenuSceneController : SceneController
	{
	}
}
