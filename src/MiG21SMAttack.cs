/*
 * Builds a ground-attack MiG21SM. The implicit base constructor runs first. The model name and
 * Agility are then overwritten, and four mirrored joints and the rocket settings are placed
 * between CreateAircraftAttributes and QuickCreateAttributes.
 */
using ValleRa.Math;

public class MiG21SMAttack : MiG21SM
{
	public MiG21SMAttack()
	{
		IsEnabled = true;
		Model = "MiG-21SM_atg";
		Agility = false;
		
		CreateAircraftAttributes();
		
		JointLocation = new Vector3D[4];
		JointLocation[0] = new Vector3D(-2.68, -1.49, -0.6);
		JointLocation[1] = new Vector3D( 2.68, -1.49, -0.6);
		JointLocation[2] = new Vector3D(-2.01, -0.58, -0.57);
		JointLocation[3] = new Vector3D(2.01, -0.58, -0.57);
		
		RocketType = "Rocket_57mm";
		RocketCount = 16;
		RocketPodWeight = 552.0;
		QuickCreateAttributes();
	} // End of constructor
}
