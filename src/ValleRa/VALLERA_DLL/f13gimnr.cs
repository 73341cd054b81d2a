namespace ValleRa
{
	using ValleRa.Math;
	using System;

	public class Device
	{
		public readonly bool IsPrimaryType;
		public string Name;
		public string DisplayName;
		public int CachedIndex = -1;

		protected Device(bool isPrimaryType)
		{
			IsPrimaryType = isPrimaryType;
		}

		public static Device FindByName(string name)
		{
			if (!String.IsNullOrEmpty(name))
			{
				fzb223xt f223xt = pca4l7h5.bd558g13(name);
				if (f223xt != null) return f223xt;
				jehkl86m b1886m = a1s5q83q.tq60r113(name);
				if (b1886m != null) return b1886m;
			}
			return null;
		}

		public static Device GetByIndex(int globalIndex)
		{
			int index = globalIndex;
			if (index >= 0)
			{
				int count = pca4l7h5.tz0nf690();
				if (index < count) return pca4l7h5.cvsv677p(index);
				index -= count;

				return a1s5q83q.plt183h9(index);
			}
			return null;
		}

		public int GetIndex()
		{
			if (CachedIndex == -1) LookupIndex();
			return CachedIndex;
		}

		public virtual double Evaluate(Vector3D position)
		{
			return 0.0;
		}

		protected double ToScaledValue(double value)
		{
			return value * 4.6 * 1000000.0;
		}

		private int LookupIndex()
		{
			CachedIndex = pca4l7h5.a8r4ap89(this.Name);
			if (CachedIndex == -1)
			{
				CachedIndex = a1s5q83q.a8r4ap89(this.Name);
				if (CachedIndex != -1) CachedIndex += pca4l7h5.tz0nf690();
			}
			return CachedIndex;
		}
	}
}
