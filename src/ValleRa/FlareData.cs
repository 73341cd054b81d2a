global using FlareData = ValleRa.GroundObjectData;

namespace ValleRa
{
	/// <summary>
	/// A ground unit's definition under the name the radar (GameHUD_Radar) reads its infrared threat by: FlareData.
	/// </summary>
	public partial class GroundObjectData
	{
		/// <summary>
		/// The range of the unit's missile if it homes on heat (IsRadarType, iw7rs9bm.w7ng110d), m; 0 otherwise.
		/// Within it the live unit is an infrared threat.
		/// </summary>
		public double flareRange
		{
			// With no missile this is 0, so a unit without one is never an infrared threat and
			// IsRadarType is never asked.
			get { return missile != null && iw7rs9bm.w7ng110d(missile) ? missileRange : 0.0; }
		}
	}
}
