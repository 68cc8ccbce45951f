using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using MathNet.Numerics.LinearAlgebra;


namespace TheCSMsat
{
	/// <summary>
	/// The Bundle Adjustment and Self-Calibration engine. It reads the input files, adjusts the
	/// exterior orientation of every image, the ground points and the camera's interior orientation
	/// (IOPs) by least squares, and writes the result files that the output tabs show.
	/// </summary>
	public static class BASCInterop
	{
		static readonly string[] inversionNames = {"", "Singular Value Decomposition (SVD) Inverse", "Cholesky Inverse - lib",
		 "Lower/Upper Triangular Decomposition (LUD)Inverse", "UTCholesky Inverse", "GaussElim Inverse"};
		static readonly string[] iopNames = {"xp", "yp", "c", "K1", "K2", "P1", "P2"};
		static readonly string[] eopNames = {"omega", "phi", "kappa", "Xo", "Yo", "Zo"};
		static readonly string[] pointNames = {"X", "Y", "Z"};
		const double toRadians = Math.PI / 180;

		/// <summary>
		/// One observation equation: the observed value, its weight, the parameters it depends on,
		/// and the value that the parameters give. kind is "image", "a-priori", "GPS", "INS" or
		/// "distance"; name says what was observed.
		/// </summary>
		class Equation {
		 public string kind, name;
		 public double observed, weight;
		 public int[] uses;
		 public Func<double[], double> f;
		}

		/// <summary>
		/// Runs the adjustment. gpsFile and disFile hold "Not used" when the project file switches
		/// them off, and are then never opened. Every result file is WD + fileTitle + its suffix.
		/// </summary>
		public static void GlobalLink(string prjFile, string icfFile, string gcpFile, string camFile, string oriFile,
		 string gpsFile, string disFile, string WD, string fileTitle, int inversionOption) {
		 string basePath = WD + fileTitle;
		 StreamWriter data = new StreamWriter(basePath + ".data");
		 string[] project = ReadData(prjFile, "Project", data)[0];
		 int iterations = int.Parse(project[0]);
		 double maxSigma = double.Parse(project[1]), minCov = double.Parse(project[2]), minCov2 = double.Parse(project[3]);
		 bool gps = int.Parse(project[4]) == 1, ins = int.Parse(project[5]) == 1, distance = int.Parse(project[6]) == 1;

		 // Every parameter, with its a-priori standard deviation: IOPs first, then six EOPs an
		 // image, then three coordinates a point. Angles are held in radians.
		 List<string> names = new List<string>(); List<double> values = new List<double>(); List<double> sigmas = new List<double>();
		 List<string[]> camera = ReadData(camFile, "Camera", data);
		 for (int k=0;k<iopNames.Length;k++) {
		  names.Add(iopNames[k]); values.Add(double.Parse(camera[0][k])); sigmas.Add(double.Parse(camera[1][k]));
		 }
		 double sigmaImage = double.Parse(camera[2][0]);
		 Dictionary<string,int> images = new Dictionary<string,int>();
		 foreach (string[] line in ReadData(oriFile, "Orientation", data)) {
		  images[line[0]] = names.Count;
		  for (int k=0;k<eopNames.Length;k++) {
		   names.Add(line[0] + "." + eopNames[k]); values.Add(double.Parse(line[k+1]) * (k < 3 ? toRadians : 1)); sigmas.Add(-1);
		  }
		 }
		 Dictionary<string,int> points = new Dictionary<string,int>();
		 foreach (string[] line in ReadData(gcpFile, "Ground coordinates", data)) {
		  points[line[0]] = names.Count;
		  for (int k=0;k<pointNames.Length;k++) {
		   names.Add(line[0] + "." + pointNames[k]); values.Add(double.Parse(line[k+1])); sigmas.Add(double.Parse(line[k+4]));
		  }
		 }

		 // s > 0: the value is observed with weight 1/s²; s = 0: held fixed; s < 0: free unknown.
		 List<Equation> equations = new List<Equation>();
		 for (int i=0;i<names.Count;i++) if (sigmas[i] > 0) equations.Add(Observed("a-priori", names[i], i, values[i], sigmas[i]));
		 foreach (string[] line in ReadData(icfFile, "Image coordinates", data)) {
		  int image = images[line[0]], point = points[line[1]];
		  double x = double.Parse(line[2]), y = double.Parse(line[3]);
		  int[] uses = {0, 1, 2, 3, 4, 5, 6, image, image+1, image+2, image+3, image+4, image+5, point, point+1, point+2};
		  string name = line[1] + " " + line[0];
		  equations.Add(new Equation {kind = "image", name = name, observed = x, weight = 1 / (sigmaImage*sigmaImage), uses = uses,
		   f = p => Collinearity(p, image, point, x, y)[0]});
		  equations.Add(new Equation {kind = "image", name = name, observed = y, weight = 1 / (sigmaImage*sigmaImage), uses = uses,
		   f = p => Collinearity(p, image, point, x, y)[1]});
		 }
		 if (gps || ins) foreach (string[] line in ReadData(gpsFile, "GPS/INS", data)) {
		  int image = images[line[0]];
		  for (int k=0;k<3;k++) {
		   if (gps) equations.Add(Observed("GPS", names[image+3+k], image+3+k, double.Parse(line[k+1]), double.Parse(line[k+4])));
		   if (ins) equations.Add(Observed("INS", names[image+k], image+k, double.Parse(line[k+7]) * toRadians, double.Parse(line[k+10]) * toRadians));
		  }
		 }
		 if (distance) foreach (string[] line in ReadData(disFile, "Distance", data)) {
		  int from = points[line[0]], to = points[line[1]];
		  double sigma = double.Parse(line[3]);
		  equations.Add(new Equation {kind = "distance", name = line[0] + "-" + line[1], observed = double.Parse(line[2]), weight = 1 / (sigma*sigma),
		   uses = new int[] {from, from+1, from+2, to, to+1, to+2},
		   f = p => Math.Sqrt(Math.Pow(p[from]-p[to], 2) + Math.Pow(p[from+1]-p[to+1], 2) + Math.Pow(p[from+2]-p[to+2], 2))});
		 }
		 data.Close();

		 // Each parameter that is not held fixed gets a column of the normal system.
		 int[] column = new int[names.Count]; List<int> unknowns = new List<int>();
		 for (int i=0;i<names.Count;i++) {
		  column[i] = (sigmas[i] == 0) ? -1 : unknowns.Count;
		  if (sigmas[i] != 0) unknowns.Add(i);
		 }
		 int u = unknowns.Count, n = equations.Count;

		 // Gauss-Newton: linearise, solve the normal equations N dx = AᵀPl, update, and stop once
		 // sigma0 changes by less than maxSigma or after the set number of iterations.
		 double[] P = values.ToArray();
		 double[,] N = null, Q = null;
		 List<double> sigma0s = new List<double>();
		 double sigma0 = double.MaxValue;
		 bool converged = false;
		 while (sigma0s.Count < iterations && !converged) {
		  N = new double[u,u]; double[] b = new double[u];
		  foreach (Equation eq in equations) {
		   double misclosure = eq.observed - eq.f(P);
		   List<int> columns = new List<int>(); List<double> partials = new List<double>();
		   foreach (int k in eq.uses) if (column[k] >= 0) {
		    double saved = P[k], h = 1e-6 * Math.Max(1, Math.Abs(saved));
		    P[k] = saved + h; double fPlus = eq.f(P);
		    P[k] = saved - h; double fMinus = eq.f(P);
		    P[k] = saved;
		    columns.Add(column[k]); partials.Add((fPlus - fMinus) / (2*h));
		   }
		   for (int i=0;i<columns.Count;i++) {
		    b[columns[i]] += eq.weight * partials[i] * misclosure;
		    for (int j=0;j<columns.Count;j++) N[columns[i],columns[j]] += eq.weight * partials[i] * partials[j];
		   }
		  }
		  Q = Invert(N, inversionOption);
		  for (int i=0;i<u;i++) {
		   double dx = 0;
		   for (int j=0;j<u;j++) dx += Q[i,j] * b[j];
		   P[unknowns[i]] += dx;
		  }
		  double vtpv = 0;
		  foreach (Equation eq in equations) vtpv += eq.weight * Math.Pow(eq.f(P) - eq.observed, 2);
		  double previous = sigma0;
		  sigma0 = Math.Sqrt(vtpv / (n - u));
		  sigma0s.Add(sigma0);
		  converged = Math.Abs(sigma0 - previous) < maxSigma;
		 }

		 double[] sd = new double[names.Count];
		 for (int i=0;i<u;i++) sd[unknowns[i]] = sigma0 * Math.Sqrt(Q[i,i]);
		 WriteReport(basePath + ".out", names, P, sd, equations, images.Count, points.Count, u, inversionNames[inversionOption == 0 ? 4 : inversionOption], sigma0s, converged, maxSigma);

		 StreamWriter res = new StreamWriter(basePath + ".res");
		 res.WriteLine("! point image x y Rx Ry (mm); residual = adjusted - measured");
		 for (int i=0;i<n;i++) if (equations[i].kind == "image") {
		  Equation ex = equations[i], ey = equations[++i];
		  res.WriteLine("{0} {1} {2} {3} {4}", ex.name, ex.observed, ey.observed, ex.f(P) - ex.observed, ey.f(P) - ey.observed);
		 }
		 res.Close();

		 StreamWriter sigmaFile = new StreamWriter(basePath + ".sigma");
		 for (int i=0;i<sigma0s.Count;i++) sigmaFile.WriteLine("{0} {1}", i+1, sigma0s[i]);
		 sigmaFile.Close();

		 StreamWriter eops = new StreamWriter(basePath + ".eops");
		 foreach (KeyValuePair<string,int> image in images) {
		  eops.Write(image.Key);
		  for (int k=0;k<12;k++) eops.Write(" {0}", (k % 6 < 3 ? 1 / toRadians : 1) * (k < 6 ? P : sd)[image.Value + k % 6]);
		  eops.WriteLine();
		 }
		 eops.Close();

		 // Correlations of the unknowns, from the last iteration's inverse.
		 double[,] r = new double[u,u];
		 for (int i=0;i<u;i++) for (int j=0;j<u;j++) r[i,j] = Q[i,j] / Math.Sqrt(Q[i,i] * Q[j,j]);
		 StreamWriter corr = new StreamWriter(basePath + ".corr");
		 for (int i=0;i<u;i++) for (int j=i+1;j<u;j++)
		  if (Math.Abs(r[i,j]) >= minCov) corr.WriteLine("{0} {1} {2:F4}", names[unknowns[i]], names[unknowns[j]], r[i,j]);
		 corr.Close();

		 StreamWriter cov = new StreamWriter(basePath + "_IOP.cov");
		 List<int> iops = new List<int>();
		 for (int k=0;k<iopNames.Length;k++) if (column[k] >= 0) {iops.Add(column[k]); cov.Write("\t" + iopNames[k]);}
		 cov.WriteLine();
		 foreach (int i in iops) {
		  cov.Write(names[unknowns[i]]);
		  foreach (int j in iops) cov.Write("\t{0:E6}", sigma0 * sigma0 * Q[i,j]);
		  cov.WriteLine();
		 }
		 cov.Close();

		 Bitmap normal = new Bitmap(u, u), correlation = new Bitmap(u, u);
		 for (int i=0;i<u;i++) for (int j=0;j<u;j++) {
		  normal.SetPixel(j, i, N[i,j] != 0 ? Color.Black : Color.White);
		  int grey = (int)Math.Round(255 * (1 - Math.Min(1, Math.Abs(r[i,j]))));
		  correlation.SetPixel(j, i, (i != j && Math.Abs(r[i,j]) >= minCov2) ? Color.Red : Color.FromArgb(grey, grey, grey));
		 }
		 normal.Save(basePath + "_FinalNC.bmp", ImageFormat.Bmp); normal.Dispose();
		 correlation.Save(basePath + "_FinalCorrelation.bmp", ImageFormat.Bmp); correlation.Dispose();
		}

		/// <summary>
		/// The whitespace-separated values of each data line of a file; lines that begin with "!"
		/// or have one character or less are skipped, as the form reads them. Each line is echoed
		/// to the input data file.
		/// </summary>
		static List<string[]> ReadData(string file, string title, StreamWriter echo) {
		 List<string[]> lines = new List<string[]>();
		 echo.WriteLine("! {0} file: {1}", title, file);
		 foreach (string line in File.ReadAllLines(file)) {
		  if (line.StartsWith("!") || line.Length <= 1) continue;
		  string[] values = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		  lines.Add(values);
		  echo.WriteLine(string.Join(" ", values));
		 }
		 echo.WriteLine();
		 return lines;
		}

		static Equation Observed(string kind, string name, int parameter, double value, double sigma) {
		 return new Equation {kind = kind, name = name, observed = value, weight = 1 / (sigma*sigma), uses = new int[] {parameter}, f = P => P[parameter]};
		}

		/// <summary>
		/// The collinearity equations with radial and decentring distortion. P holds xp yp c K1 K2
		/// P1 P2 at 0 to 6, the image's omega phi kappa Xo Yo Zo from image, and the point's X Y Z
		/// from point; x and y are the measured image coordinates that the distortion is taken at.
		/// </summary>
		static double[] Collinearity(double[] P, int image, int point, double x, double y) {
		 double so = Math.Sin(P[image]), co = Math.Cos(P[image]), sp = Math.Sin(P[image+1]), cp = Math.Cos(P[image+1]);
		 double sk = Math.Sin(P[image+2]), ck = Math.Cos(P[image+2]);
		 double dX = P[point] - P[image+3], dY = P[point+1] - P[image+4], dZ = P[point+2] - P[image+5];
		 // M = Mκ·Mφ·Mω
		 double U = cp*ck*dX + (co*sk + so*sp*ck)*dY + (so*sk - co*sp*ck)*dZ;
		 double V = -cp*sk*dX + (co*ck - so*sp*sk)*dY + (so*ck + co*sp*sk)*dZ;
		 double W = sp*dX - so*cp*dY + co*cp*dZ;
		 double xBar = x - P[0], yBar = y - P[1], r2 = xBar*xBar + yBar*yBar, radial = P[3]*r2 + P[4]*r2*r2;
		 return new double[] {
		  P[0] - P[2]*U/W + xBar*radial + P[5]*(r2 + 2*xBar*xBar) + 2*P[6]*xBar*yBar,
		  P[1] - P[2]*V/W + yBar*radial + P[6]*(r2 + 2*yBar*yBar) + 2*P[5]*xBar*yBar};
		}

		/// <summary>
		/// Inverts the normal matrix with the method that the Matrix Inversion tab chose: 1 SVD
		/// pseudo-inverse, 2 Cholesky and 3 LU from MathNet.Numerics, 4 UTCholesky, 5 Gauss-Jordan.
		/// The unknowns differ in scale by many orders (K2 against Xo), so N is first scaled to a
		/// unit diagonal, D·N·D, and the inverse scaled back, D·(D·N·D)⁻¹·D; otherwise the SVD
		/// takes the small singular values for zero.
		/// </summary>
		static double[,] Invert(double[,] N, int inversionOption) {
		 int n = N.GetLength(0);
		 double[] D = new double[n];
		 for (int i=0;i<n;i++) D[i] = N[i,i] > 0 ? 1 / Math.Sqrt(N[i,i]) : 1;
		 double[,] scaled = new double[n,n], inverse;
		 for (int i=0;i<n;i++) for (int j=0;j<n;j++) scaled[i,j] = D[i] * N[i,j] * D[j];
		 Matrix<double> matrix = Matrix<double>.Build.DenseOfArray(scaled);
		 switch (inversionOption) {
		  case 1: inverse = matrix.PseudoInverse().ToArray(); break;
		  case 2: inverse = matrix.Cholesky().Solve(Matrix<double>.Build.DenseIdentity(n)).ToArray(); break;
		  case 3: inverse = matrix.LU().Inverse().ToArray(); break;
		  case 5: inverse = GaussElimInverse(scaled); break;
		  default: inverse = UTCholeskyInverse(scaled); break;
		 }
		 for (int i=0;i<n;i++) for (int j=0;j<n;j++) inverse[i,j] *= D[i] * D[j];
		 return inverse;
		}

		/// <summary>N = UᵀU with U upper triangular, and N⁻¹ = U⁻¹U⁻ᵀ.</summary>
		static double[,] UTCholeskyInverse(double[,] N) {
		 int n = N.GetLength(0);
		 double[,] U = new double[n,n], R = new double[n,n], inverse = new double[n,n];
		 for (int i=0;i<n;i++) for (int j=i;j<n;j++) {
		  double s = N[i,j];
		  for (int k=0;k<i;k++) s -= U[k,i] * U[k,j];
		  U[i,j] = (i == j) ? Math.Sqrt(s) : s / U[i,i];
		 }
		 // R = U⁻¹, upper triangular, column by column from the diagonal up.
		 for (int j=0;j<n;j++) {
		  R[j,j] = 1 / U[j,j];
		  for (int i=j-1;i>=0;i--) {
		   double s = 0;
		   for (int k=i+1;k<=j;k++) s += U[i,k] * R[k,j];
		   R[i,j] = -s / U[i,i];
		  }
		 }
		 for (int i=0;i<n;i++) for (int j=0;j<n;j++)
		  for (int k=Math.Max(i,j);k<n;k++) inverse[i,j] += R[i,k] * R[j,k];
		 return inverse;
		}

		/// <summary>Gauss-Jordan elimination with partial pivoting on [N | I].</summary>
		static double[,] GaussElimInverse(double[,] N) {
		 int n = N.GetLength(0);
		 double[,] A = (double[,])N.Clone(), inverse = new double[n,n];
		 for (int i=0;i<n;i++) inverse[i,i] = 1;
		 for (int c=0;c<n;c++) {
		  int pivot = c;
		  for (int i=c+1;i<n;i++) if (Math.Abs(A[i,c]) > Math.Abs(A[pivot,c])) pivot = i;
		  for (int j=0;j<n;j++) {
		   double t = A[c,j]; A[c,j] = A[pivot,j]; A[pivot,j] = t;
		   t = inverse[c,j]; inverse[c,j] = inverse[pivot,j]; inverse[pivot,j] = t;
		  }
		  double d = A[c,c];
		  for (int j=0;j<n;j++) {A[c,j] /= d; inverse[c,j] /= d;}
		  for (int i=0;i<n;i++) if (i != c && A[i,c] != 0) {
		   double m = A[i,c];
		   for (int j=0;j<n;j++) {A[i,j] -= m * A[c,j]; inverse[i,j] -= m * inverse[c,j];}
		  }
		 }
		 return inverse;
		}

		/// <summary>
		/// The report: counts, the inversion method, sigma0 of each iteration and why the run
		/// stopped, then each parameter as "name value sd" (angles in degrees; sd 0 when held
		/// fixed), and the residuals of the GPS, INS and distance observations.
		/// </summary>
		static void WriteReport(string file, List<string> names, double[] P, double[] sd, List<Equation> equations, int imageCount,
		 int pointCount, int u, string method, List<double> sigma0s, bool converged, double maxSigma) {
		 StreamWriter report = new StreamWriter(file);
		 report.WriteLine("! BASC - Bundle Adjustment and Self Calibration");
		 report.WriteLine("! Images: {0}  Points: {1}  Observations: {2}  Unknowns: {3}", imageCount, pointCount, equations.Count, u);
		 report.WriteLine("! Inversion method: {0}", method);
		 for (int i=0;i<sigma0s.Count;i++) report.WriteLine("! Iteration {0}: sigma0 = {1}", i+1, sigma0s[i]);
		 report.WriteLine(converged ? "! Stopped: sigma0 changed by less than {0}" : "! Stopped: iteration limit of {1} reached", maxSigma, sigma0s.Count);
		 for (int i=0;i<names.Count;i++) {
		  if (i == 0) report.WriteLine("! Interior orientation (mm): name value sd");
		  if (i == 7) report.WriteLine("! Exterior orientation (degrees, m): name value sd");
		  if (i == P.Length - 3 * pointCount) report.WriteLine("! Points (m): name value sd");
		  double scale = (i >= 7 && i < P.Length - 3 * pointCount && (i - 7) % 6 < 3) ? 1 / toRadians : 1;
		  report.WriteLine("{0} {1} {2}", names[i], P[i] * scale, sd[i] * scale);
		 }
		 foreach (Equation eq in equations) if (eq.kind == "GPS" || eq.kind == "INS" || eq.kind == "distance")
		  report.WriteLine("! {0} residual of {1}: {2}", eq.kind, eq.name, (eq.f(P) - eq.observed) * (eq.kind == "INS" ? 1 / toRadians : 1));
		 report.Close();
		}
	}
}
