using System;
using System.IO;
using System.Drawing;
using System.Linq;
using Xunit;

namespace TheCSMsat.Tests
{
	public class EngineTests
	{
		// Every unknown of the block comes back to its true value within three of its standard
		// deviations.
		static void AssertTruthRecovered(SyntheticBlock block) {
		 var report = block.Report();
		 foreach (var truth in block.Truth) {
		  double[] estimate = report[truth.Key];
		  Assert.True(Math.Abs(estimate[0] - truth.Value) <= 3 * estimate[1],
		   string.Format("{0}: {1} ± {2}, true {3}", truth.Key, estimate[0], estimate[1], truth.Value));
		 }
		}

		[Theory]
		[InlineData(0, 0, 0)]
		[InlineData(1, 1, 1)]
		public void RecoversTheTrueBlock(int gps, int ins, int distance) {
		 SyntheticBlock block = new SyntheticBlock(gps, ins, distance);
		 block.Run(4);
		 AssertTruthRecovered(block);
		}

		// Each of the five inversion methods of the Matrix Inversion tab runs the block to the
		// truth, and the report names the method that ran.
		[Theory]
		[InlineData(1, "Singular Value Decomposition (SVD) Inverse")]
		[InlineData(2, "Cholesky Inverse - lib")]
		[InlineData(3, "Lower/Upper Triangular Decomposition (LUD)Inverse")]
		[InlineData(5, "GaussElim Inverse")]
		public void EveryInversionMethodRecoversTheTrueBlock(int inversionOption, string method) {
		 SyntheticBlock block = new SyntheticBlock(0, 0, 0);
		 block.Run(inversionOption);
		 Assert.Contains("! Inversion method: " + method, File.ReadAllLines(block.Output(".out")));
		 AssertTruthRecovered(block);
		}

		static string[][] Lines(string file) {
		 return File.ReadAllLines(file).Where(l => !l.StartsWith("!")).Select(l => l.Split(new[] {' ', '\t'}, StringSplitOptions.RemoveEmptyEntries)).ToArray();
		}

		// .res holds each image observation as measured with residual = adjusted - measured, so a
		// measured x pushed 0.05 mm too far gets a negative residual; .eops and .sigma repeat the
		// report's EOPs (degrees) and sigma0.
		[Fact]
		public void ResultFilesCarryTheAdjustment() {
		 SyntheticBlock block = new SyntheticBlock(0, 0, 0);
		 string[] icf = File.ReadAllLines(block.File("icf"));
		 string[] first = icf[0].Split(' ');
		 icf[0] = first[0] + " " + first[1] + " " + (double.Parse(first[2]) + 0.05) + " " + first[3];
		 File.WriteAllLines(block.File("icf"), icf);
		 block.Run(4);
		 var report = block.Report();
		 string[][] res = Lines(block.Output(".res"));
		 Assert.Equal(48, res.Length);
		 Assert.Equal(new[] {"P1", "img1.png"}, res[0].Take(2));
		 Assert.Equal(double.Parse(first[2]) + 0.05, double.Parse(res[0][2]), 9);
		 Assert.InRange(double.Parse(res[0][4]), -0.05, -0.01);
		 string[][] eops = Lines(block.Output(".eops"));
		 Assert.Equal(SyntheticBlock.Images, eops.Select(l => l[0]));
		 string[] names = {"omega", "phi", "kappa", "Xo", "Yo", "Zo"};
		 for (int k=0;k<12;k++) Assert.Equal(report["img2.png." + names[k % 6]][k / 6], double.Parse(eops[1][k+1]), 6);
		 string[][] sigma = Lines(block.Output(".sigma"));
		 Assert.Contains("! Iteration " + sigma.Length + ": sigma0 = " + sigma.Last()[1], File.ReadAllLines(block.Output(".out")));
		}

		// The run stops once sigma0 changes by less than maxSigma, or else after the set
		// number of iterations.
		[Fact]
		public void StopsOnSigmaChangeOrIterationLimit() {
		 SyntheticBlock block = new SyntheticBlock(0, 0, 0);
		 block.Run(4);
		 double[] sigma = Lines(block.Output(".sigma")).Select(l => double.Parse(l[1])).ToArray();
		 Assert.InRange(sigma.Length, 2, 19);
		 Assert.True(Math.Abs(sigma[sigma.Length-1] - sigma[sigma.Length-2]) < 1e-7);
		 Assert.Contains("! Stopped: sigma0 changed by less than 1E-07", File.ReadAllLines(block.Output(".out")));
		 File.WriteAllLines(block.File("prj"), new[] {"!", "1 0.0000001 0.9 0.95 0 0 0"});
		 block.Run(4);
		 Assert.Single(Lines(block.Output(".sigma")));
		 Assert.Contains("! Stopped: iteration limit of 1 reached", File.ReadAllLines(block.Output(".out")));
		}

		// A-priori sigma 0 holds a value fixed and makes no unknown of it; a positive sigma makes
		// the value an observation.
		[Fact]
		public void ZeroSigmaHoldsAValueAndPositiveSigmaObservesIt() {
		 SyntheticBlock block = new SyntheticBlock(0, 0, 0);
		 File.WriteAllLines(block.File("cam"), new[] {"0.12 0 100.3 0 0 0 0", "0.001 -1 0 -1 -1 -1 -1", "0.002"});
		 block.Run(4);
		 var report = block.Report();
		 Assert.Equal(new[] {100.3, 0}, report["c"]);
		 Assert.InRange(report["xp"][1], 1e-5, 0.001);
		 Assert.Contains("! Images: 4  Points: 12  Observations: 112  Unknowns: 66", File.ReadAllLines(block.Output(".out")));
		 AssertTruthRecovered(block);
		}

		// .corr lists the pairs of unknowns with |r| >= minCov; _IOP.cov is sigma0²·N⁻¹ of the
		// IOPs; the normal system bitmap is black where N is not zero, the correlation bitmap is
		// black on the diagonal and red where |r| >= minCov2.
		[Fact]
		public void StatisticsFilesFollowTheProjectThresholds() {
		 SyntheticBlock block = new SyntheticBlock(0, 0, 0);
		 File.WriteAllLines(block.File("prj"), new[] {"!", "20 0.0000001 0.3 0.5 0 0 0"});
		 block.Run(4);
		 var report = block.Report();
		 string[] unknowns = Lines(block.Output(".out")).Select(l => l[0]).ToArray();
		 string[][] corr = Lines(block.Output(".corr"));
		 Assert.NotEmpty(corr);
		 Assert.All(corr, l => Assert.True(Math.Abs(double.Parse(l[2])) >= 0.3 && unknowns.Contains(l[0]) && unknowns.Contains(l[1])));
		 string[][] cov = Lines(block.Output("_IOP.cov"));
		 Assert.Equal(SyntheticBlock.IopNames, cov[0]);
		 for (int k=0;k<7;k++) Assert.Equal(1, double.Parse(cov[k+1][k+1]) / Math.Pow(report[SyntheticBlock.IopNames[k]][1], 2), 4);
		 using (Bitmap normal = new Bitmap(block.Output("_FinalNC.bmp")), correlation = new Bitmap(block.Output("_FinalCorrelation.bmp"))) {
		  Assert.Equal(67, normal.Width);
		  int omega1 = Array.IndexOf(unknowns, "img1.png.omega"), omega2 = Array.IndexOf(unknowns, "img2.png.omega");
		  Assert.Equal(Color.Black.ToArgb(), normal.GetPixel(omega1, omega1).ToArgb());
		  Assert.Equal(Color.White.ToArgb(), normal.GetPixel(omega2, omega1).ToArgb());
		  Assert.Equal(Color.Black.ToArgb(), correlation.GetPixel(omega1, omega1).ToArgb());
		  foreach (string[] pair in corr) Assert.Equal(Math.Abs(double.Parse(pair[2])) >= 0.5,
		   correlation.GetPixel(Array.IndexOf(unknowns, pair[0]), Array.IndexOf(unknowns, pair[1])).ToArgb() == Color.Red.ToArgb());
		  Assert.Contains(corr, l => Math.Abs(double.Parse(l[2])) < 0.5);
		  Assert.Contains(corr, l => Math.Abs(double.Parse(l[2])) >= 0.5);
		 }
		}
	}
}
