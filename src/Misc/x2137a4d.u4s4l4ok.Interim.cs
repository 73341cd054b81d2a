namespace ValleRa
{

// Interim copy of MissionController.GetMissionName (with the two fields it uses) from x2137a4d.u4s4l4ok.cs, word for
// word. That file is not in the build yet: the mission rules need the voice queue x10qm9wa, the event record
// f6e47232, the timer w95a6n7x and the ground-attack spawner z314t199. The menus ask it for the flight scene to
// load (GameModes, MissionSetup). Delete this file when x2137a4d.u4s4l4ok.cs joins the build.
public class MissionController
{
	private static int missionCount = 5;
	private static int lastMission = -1;

	public static string GetMissionName()
	{
		string mission = g3i2g4x1.ht4q94gr();
		if ( mission != null )
		{
			return mission;
		}

		int number = ValleRa.Math.Random.GetRandom(1, missionCount);
		if ( number == lastMission )
		{
			number += 1;
			if ( number > missionCount )
			{
				number = 1;
			}
		}

		lastMission = number;
		return "Mission" + number.ToString("00", System.Globalization.CultureInfo.InvariantCulture);
	}
}

}
