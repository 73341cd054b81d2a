using UnityEngine;

namespace ValleRa
{
	/// <summary>
	/// The touch stick (VirtualStick) under the names the chase camera uses: one finger turns the view, two zoom it.
	/// </summary>
	public class NavHUD : VirtualStick
	{
		public NavHUD(Rect area) : base(area)
		{
		}

		/// <summary>XAxisInput.</summary>
		public float hRatio
		{
			get { return XAxisInput; }
		}

		/// <summary>YAxisInput.</summary>
		public float vRatio
		{
			get { return YAxisInput; }
		}

		/// <summary>XAxisApproachDone: the stick is back at rest.</summary>
		public bool primary
		{
			get { return XAxisApproachDone; }
		}

		/// <summary>update: follows this frame's touches (only those in its area when true).</summary>
		public void UsePrimary(bool onlyInArea)
		{
			update(onlyInArea);
		}

		/// <summary>GetTargetFrame.</summary>
		public float GetZoomLevel()
		{
			return GetTargetFrame();
		}

		/// <summary>ResetStick.</summary>
		public void Clear()
		{
			ResetStick();
		}

		/// <summary>SetMinMaxFrameValues.</summary>
		public void SetZoomLevels(float minZoom, float maxZoom)
		{
			SetMinMaxFrameValues(minZoom, maxZoom);
		}
	}
}
