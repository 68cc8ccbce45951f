using System;

namespace TheCSMsat
{
	/// <summary>
	/// One image observation with its residuals, as read from the residuals file (mm).
	/// </summary>
	public class imagePointResidual
	{
		public string pointID;
		public string imageID;
		public double x;
		public double y;
		public double Rx;
		public double Ry;

		public imagePointResidual(string point, string image, double x, double y, double Rx, double Ry) {
		 pointID = point; imageID = image; this.x = x; this.y = y; this.Rx = Rx; this.Ry = Ry;
		}
	}
}
