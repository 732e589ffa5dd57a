namespace SybetraPerfusionMonitor {
	/// <summary>Linear interpolation between two points.</summary>
	public static class Interpolation {
		/// <summary>
		/// Returns the y on the straight line through (x1,y1) and (x2,y2) at x. The x values are
		/// longs so that DateTime ticks keep their full precision. Example: 10 at 0 and 20 at 60
		/// gives 15 at 30. Equal x1 and x2 give y1, and an x outside x1..x2 is extrapolated.
		/// </summary>
		public static double Interpolate(long x1,double y1,long x2,double y2,long x) {
			if(x1==x2) {
				return y1;
			}
			// The differences are taken as longs first, so large tick counts lose no precision.
			double fraction=(double)(x-x1)/(double)(x2-x1);
			return y1+fraction*(y2-y1);
		}
	}
}
