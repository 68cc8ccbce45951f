using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TheCSMsat.Tests
{
	/// <summary>
	/// A small block made from known true values: four tilted images over twelve points, five of
	/// them control. Image coordinates come from the collinearity model with distortion, plus a
	/// little noise; the orientation, tie point and camera files start off the truth.
	/// </summary>
	class SyntheticBlock
	{
		public static readonly string[] IopNames = {"xp", "yp", "c", "K1", "K2", "P1", "P2"};
		public static readonly double[] Iop = {0.12, -0.08, 100.3, 1.5e-5, -2e-9, 4e-6, -3e-6};
		public static readonly string[] Images = {"img1.png", "img2.png", "img3.png", "img4.png"};
		// omega phi kappa (degrees) Xo Yo Zo (m)
		public static readonly double[][] Eops = {
		 new double[] {2, -3, 0, -150, -150, 1000}, new double[] {-3, 2, 90, 150, -150, 1010},
		 new double[] {3, 3, 180, 150, 150, 990}, new double[] {-2, -2, 270, -150, 150, 1005}};
		public const double SigmaImage = 0.002;
		public readonly Dictionary<string,double> Truth = new Dictionary<string,double>();
		public readonly Dictionary<string,double[]> Points = new Dictionary<string,double[]>();
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "basc-" + Guid.NewGuid().ToString("N"));

		public SyntheticBlock(int gps, int ins, int distance) {
		 Directory.CreateDirectory(Folder);
		 Random random = new Random(7);
		 for (int k=0;k<7;k++) Truth[IopNames[k]] = Iop[k];
		 for (int i=0;i<4;i++) for (int k=0;k<6;k++) Truth[Images[i] + "." + new[] {"omega", "phi", "kappa", "Xo", "Yo", "Zo"}[k]] = Eops[i][k];
		 for (int p=0;p<12;p++) {
		  double[] xyz = {-300 + 200 * (p % 4), -200 + 200 * (p / 4), 150 * random.NextDouble()};
		  Points["P" + (p+1)] = xyz;
		  for (int k=0;k<3;k++) Truth["P" + (p+1) + "." + "XYZ"[k]] = xyz[k];
		 }
		 Write("prj", "! iterations maxSigma minCov minCov2 gps ins distance", "20 0.0000001 0.9 0.95 " + gps + " " + ins + " " + distance);
		 Write("cam", "! xp yp c K1 K2 P1 P2, their sigmas, sigma of an image coordinate",
		  "0 0 100 0 0 0 0", "-1 -1 -1 -1 -1 -1 -1", SigmaImage.ToString());
		 Write("ori", Enumerable.Range(0, 4).Select(i => Images[i] + " " + string.Join(" ",
		  Eops[i].Select((v, k) => v + new double[] {1.5, -2, 3, 5, -4, 6}[k]))).ToArray());
		 // P1, P4, P6, P9 and P12 are control points; the others are tie points, 3 m off.
		 int[] control = {1, 4, 6, 9, 12};
		 Write("gcp", Points.Select(p => control.Contains(int.Parse(p.Key.Substring(1)))
		  ? p.Key + " " + string.Join(" ", p.Value) + " 0.01 0.01 0.01"
		  : p.Key + " " + string.Join(" ", p.Value.Select(v => v + 3)) + " -1 -1 -1").ToArray());
		 List<string> icf = new List<string>();
		 for (int i=0;i<4;i++) foreach (KeyValuePair<string,double[]> p in Points) {
		  double[] xy = Project(Eops[i], p.Value);
		  icf.Add(Images[i] + " " + p.Key + " " + (xy[0] + Noise(random)) + " " + (xy[1] + Noise(random)));
		 }
		 Write("icf", icf.ToArray());
		 Write("gps", Enumerable.Range(0, 4).Select(i => Images[i] + " " + Eops[i][3] + " " + Eops[i][4] + " " + Eops[i][5]
		  + " 0.05 0.05 0.05 " + Eops[i][0] + " " + Eops[i][1] + " " + Eops[i][2] + " 0.005 0.005 0.005").ToArray());
		 Write("dis", "P2 P3 " + Distance("P2", "P3") + " 0.01", "P7 P11 " + Distance("P7", "P11") + " 0.01");
		}

		public string File(string suffix) { return Path.Combine(Folder, "block." + suffix); }

		/// <summary>The run's files are named Folder/run + suffix, as the form names them on Linux.</summary>
		public string Output(string suffix) { return Path.Combine(Folder, "run" + suffix); }

		public void Run(int inversionOption) {
		 string[] project = System.IO.File.ReadAllLines(File("prj"))[1].Split(' ');
		 BASCInterop.GlobalLink(File("prj"), File("icf"), File("gcp"), File("cam"), File("ori"),
		  (project[4] == "1" || project[5] == "1") ? File("gps") : "Not used", project[6] == "1" ? File("dis") : "Not used",
		  "", Path.Combine(Folder, "run"), inversionOption);
		}

		/// <summary>The "name value sd" lines of the report.</summary>
		public Dictionary<string,double[]> Report() {
		 return System.IO.File.ReadAllLines(Output(".out")).Where(l => !l.StartsWith("!")).Select(l => l.Split(' '))
		  .ToDictionary(l => l[0], l => new[] {double.Parse(l[1]), double.Parse(l[2])});
		}

		double Distance(string a, string b) {
		 return Math.Sqrt(Enumerable.Range(0, 3).Sum(k => Math.Pow(Points[a][k] - Points[b][k], 2)));
		}

		static double Noise(Random random) {
		 return SigmaImage * Math.Sqrt(-2 * Math.Log(1 - random.NextDouble())) * Math.Cos(2 * Math.PI * random.NextDouble());
		}

		/// <summary>x = xp − c·U/W + Δx, solved for x by repeated substitution since Δx is taken at x.</summary>
		static double[] Project(double[] eop, double[] point) {
		 double[,] M = Multiply(Rotation(eop[2], 2), Multiply(Rotation(eop[1], 1), Rotation(eop[0], 0)));
		 double[] d = {point[0] - eop[3], point[1] - eop[4], point[2] - eop[5]}, uvw = new double[3];
		 for (int i=0;i<3;i++) for (int k=0;k<3;k++) uvw[i] += M[i,k] * d[k];
		 double x = 0, y = 0;
		 for (int n=0;n<20;n++) {
		  double xb = x - Iop[0], yb = y - Iop[1], r2 = xb*xb + yb*yb, radial = Iop[3]*r2 + Iop[4]*r2*r2;
		  x = Iop[0] - Iop[2]*uvw[0]/uvw[2] + xb*radial + Iop[5]*(r2 + 2*xb*xb) + 2*Iop[6]*xb*yb;
		  y = Iop[1] - Iop[2]*uvw[1]/uvw[2] + yb*radial + Iop[6]*(r2 + 2*yb*yb) + 2*Iop[5]*xb*yb;
		 }
		 return new[] {x, y};
		}

		// Mω, Mφ and Mκ: a rotation about axis 0, 1 or 2 by an angle in degrees.
		static double[,] Rotation(double degrees, int axis) {
		 double s = Math.Sin(degrees * Math.PI / 180), c = Math.Cos(degrees * Math.PI / 180);
		 int a = (axis + 1) % 3, b = (axis + 2) % 3;
		 double[,] R = new double[3,3];
		 R[axis,axis] = 1; R[a,a] = c; R[b,b] = c;
		 R[a,b] = s; R[b,a] = -s;
		 return R;
		}

		static double[,] Multiply(double[,] A, double[,] B) {
		 double[,] C = new double[3,3];
		 for (int i=0;i<3;i++) for (int j=0;j<3;j++) for (int k=0;k<3;k++) C[i,j] += A[i,k] * B[k,j];
		 return C;
		}

		void Write(string suffix, params string[] lines) { System.IO.File.WriteAllLines(File(suffix), lines); }
	}
}
