using System;

namespace TheCSMsat
{
	/// <summary>
	/// One point measured on one image, as read from the image coordinates file (mm).
	/// </summary>
	public class imagePoint
	{
		public string imageID;
		public string pointID;
		public double x;
		public double y;

		public imagePoint(string image, string point, double x, double y) {
		 imageID = image; pointID = point; this.x = x; this.y = y;
		}
	}
}
