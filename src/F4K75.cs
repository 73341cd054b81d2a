using ValleRa;
using ValleRa.Math;
using UnityEngine;


/// <summary>
/// Lowwing aircraft
/// </summary>
public class F4K75 : LowWingAircraft
{
	public F4K75() : base()
	{
		profileBucket=true; 	//prototype
		acName="F-4K_75";		//variant name
		missileitemname="F-4K Phantom FG.1";	//item name
		country=Nation.Operator.ROYALNAVY;
		prototypeyear=1975; 	//prototype year
		serviceyear=1978; 	//service year
		numberofcrew=1;  	//crew
		canTurn=true;					//turn ability
		canclimb=true; 				//climb ability
		ailerontrim=true; 			//aileron trim
		rudderflutterprotection=true; 				//bool Rudderflutterprotection
		rudderAuthority=6.5;
		rudderTrim=0.5d;
		vortexVelocity=2d; 			//vortex velocity
		elevatorsinoperativeive=4d;  //cannot control if ias slower
		gunburstmax=240;
		ctrlsections=2;
		vradarStartUP=true; 			//continous radar
		fuelL=3953.6000000000004;				//fuel
		emptyMass=0.68;			//weight ratio
		finenessratio=23;			//fineness ratio
		aspectratio=4.5; 				//wing aspect ratio
    maxAOA0=-9.37;				//stall angle
		variantDescription="The F-4K in 1975 is upgraded with RWR gear.";
		vehiclekg=14123;		//wet
		drykg=5519; 		//dry
		vehiclelb=132513.3;	//wet
		drylb=27114.7;		//dry
		engineSNlb=151463.5;	//1 engine weight
		bwing=49.24;					//wing span
		blen=11.79;						//body len
		bhei=4.89;						//height
		blenwithtailfin=8.5;				//body len with tailfin
		BuoyantMass=386.06;		//buoyant mass
		vertical_tail_moment=1.905;			//vertica tail moment
		thrustByWeight=0.98; //W/T

		Sw=16580; //m2
		SwD=15849.6; //ft2

		parasiteDrag=0.011; //0.011 for our jets
		dragindex=3.388; 	//body drag index, pure number

		swash=0.0206;	//tail surface
		mac=-16.6462;		//mac/rudder moment arm
		mcoef=-1.9353; 	//mmcoef dCm/dalpha

		alphaw=-0.4958;	//wingtocoeff
		alphae=-0.1021;	//eletocoeff
		alpharudder=-0.181;  //rudtocoeff
		clmax=0.015;				//clmax
		clmin=0.0975; 			//clmin
		alphamax=-0.0075;   //alphamax
		elevtwist=-0.9523;	//elevtwist
		controltwist=0.564; 	//type

		cybeta=0.23; 		//0.23 for our jets, negative is negative dihedral
		Ixx=24.37; 		//fore and aft 24.37
		Izz=230;	    	//230
		Iyy=236.2; 	        //left and right

		// Has 21 entries and is passed to allocatesettings below. No field keeps it once the
		// constructor returns.
		double[] ManeuveringCdMultipliers_0=new double[]{1,1,1,1,1,1,0.953,0.949,0.942,0.942,2.465,2.376,2.280,2.223,2.203,2.154,2.110,2.031,1.965,1.905,1.851};
		bComputeForce=true;
		thrustNewtons=182510.6;
		thrustNewtonsAB=108981.4;
		// Has 31 entries ending in 0, unlike the 21 or 22 of the other tables. cxTable is set with
		// 609.6 rather than val001.
		double[] CxMultipliers=new double[]{1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, .479, .444, .412, .382, .353, .326, .300, .277, .250, .227, 0.206, 0.187, 0.170, 0.155, 0.14, 0.128, 0.116, 0.105, .096, 0 };//aviation/fighter k0 value
		double[] CdMultipliers=new double[]{1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.97,2.192,2.424 ,2.505,2.616,2.727,2.848,2.99,3.131,0}; // cd -CL2
		double[] CdSupMultipliers=new double[]{1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.07, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896,2.148,2.4  ,2.443,2.487,2.53,2.583,2.643,2.704,0};
		double nullai=0;
// The lift table and both drag tables use this value, so changing it moves all three at once.
double val001=0.1;
		double[] ClMultipliers=new double[]{1, 1, 1, 1, 1, 1, 1, 0.974, 0.932, 0.932, 0.697,0.697,0.697,0.697,0.697,0.697,0.697,0.697,0.697,0.697,0.697}; //k0
		double nullbi=0;
// Only the moment table uses this value.
double val002=0.1;
double[] lm0={1.105, 1.099, 1.079, 1.046, 1, 0.993, 0.99, 0.978, 0.970, 0.969, 0.953, .810, .659, .547, .459, .393, .335, .294, .262, .233, 0.221};		    //m of e multiplier95
		missilelist=new string[]{"AIM-9G","AIM-7E-2"};//non counting 1 and 2, for weapon reloads
		// Has one count per missilelist name, in the same order. Keep both arrays the same length.
		missilerailcount=new int[]{4,4};
		// Holds eight mounts in left/right pairs mirrored in x, e.g. -2.3 and 2.3. Vec3angz lists
		// their angles in the same order, so the two arrays must stay equal in length.
		Vec3gunz=new Vector3D[]{new Vector3D(-2.3,0.9299999999999999,-1.18), new Vector3D(2.3,0.9299999999999999,-1.18), new Vector3D(-1.8,0.9299999999999999,-1.18), new Vector3D(1.8,0.9299999999999999,-1.18), new Vector3D(-0.5,3.37,-0.94), new Vector3D(0.5,3.37,-0.94), new Vector3D(-1.08, -2.35,	-0.97), new Vector3D(1.08, -2.35,	-0.97)};
		Vec3angz=new Angles3D[]{new Angles3D(0,-1,90),new Angles3D(0,-1,-90),new Angles3D(0,-1,-90),new Angles3D(0,-1,90),new Angles3D(2,0,47),new Angles3D(-2,0,43),new Angles3D(0,2,50),new Angles3D(0,2,40)};
		radarname="AWG-11";	  //radarname
		radarrange=48152; 				//detection range in meter
		radarheadsetfiringpower=2; //how many seeker heads one units could hold
		radarheadsettargetingpower=2; //seeker heads set targets
		Vec3nav=new Vector3D(5.838,-4.681,-0.395); 	//nav position
		Vec3radarcrossRCS=new Vector3D[]{new Vector3D(-0.65,	-5.33,	-0.58),new Vector3D(0.65,-5.33,-0.58)};			//infra red signature
		// Runs after every field above is set, so anything it reads already holds this variant's
		// values.
		allocatestdsettings();
		allocatesettings(ManeuveringCdMultipliers_0);
		liftTable.Set(val001,nullai,ClMultipliers,false);
		momentTable.Set(val002,nullbi,lm0,false);
		cxTable.Set(609.6,0,CxMultipliers,false);
		drag.Set(val001,0,CdMultipliers,false);
		// Uses thrustNewtons, which is assigned above, so this scales by 182510.6. drag2 below is
		// scaled by thrustNewtonsAB, 108981.4, instead.
		drag.MultiplyValues(thrustNewtons);
		drag2.Set(val001,0,CdSupMultipliers,false);
		drag2.MultiplyValues(thrustNewtonsAB);
		settingsonlift();

	}
}

public class F4K75Atg : F4K75
{
	/// <summary>
	/// Runs the whole F4K75 setup first. The lines below then rename the variant and add tank and
	/// rocket settings.
	/// </summary>
	public F4K75Atg() : base()
	{
		profileBucket=true; 	//prototype
		acName="F-4K_75_atg";		//variant name
		optionalFuelTank=false;
		// Called after optionalFuelTank is cleared, so it sees false.
		defaultUpgradeAndReTexture();
		// A new array of four positions in two mirrored x pairs. It replaces any array set earlier
		// rather than extending it.
		wingTanksPos=new Vector3D[4];
		wingTanksPos[0]=new Vector3D(-2.35,0.85,-1.57);
		wingTanksPos[1]=new Vector3D(2.35,0.85,-1.57);
		wingTanksPos[2]=new Vector3D(-2.05,0.85,-1.85);
		wingTanksPos[3]=new Vector3D(2.05,0.85,-1.85);
		rocketname="Rocket_68mm";
		rocketCount=18;
		thrustOnRockets=544;
		// Comes last, so it sees the tank positions and rocket fields set above.
		allocatepylonassets();
	}
}
