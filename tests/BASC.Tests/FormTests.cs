using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TheCSMsat.Tests
{
	/// <summary>The jobs of the main window, run through its own handlers under a display.</summary>
	public class FormTests
	{
		// The block's folder is the working directory, with a blank 400 x 400 image for each image.
		static Window Open(SyntheticBlock block) {
		 foreach (string image in SyntheticBlock.Images) using (Bitmap b = new Bitmap(400, 400, PixelFormat.Format24bppRgb)) b.Save(Path.Combine(block.Folder, image), ImageFormat.Png);
		 Directory.SetCurrentDirectory(block.Folder);
		 Window window = new Window();
		 window.Choose("BrowseWorkingDirectory_Click", null);
		 return window;
		}

		[Fact]
		public void OpensWithItsSixTabs() {
		 using (Window window = new Window()) {
		  Assert.Equal("BASC - Bundle Adjustment and Self Calibration", window.Form.Text);
		  Assert.Equal(new[] {"Welcome", "Input Files", "Output Files", "Matrix Inversion Option", "Graphical Output Files", "Images and Residuals"},
		   window.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text));
		 }
		}

		// The project file's seven values are shown; GPS/INS and distance rows are greyed and
		// marked "Not used" when their flags are 0, and ask for a file when they are 1.
		[Theory]
		[InlineData(0, "Not used")]
		[InlineData(1, "7. Select the GPS/INS file ...")]
		public void ProjectFileShowsItsValuesAndFlags(int flag, string gpsLabel) {
		 SyntheticBlock block = new SyntheticBlock(flag, flag, flag);
		 using (Window window = Open(block)) {
		  Assert.Equal(block.Folder, window.Get<Label>("tbWorkingDirectory").Text);
		  window.Choose("BrowseProjectFile_Click", "block.prj");
		  Assert.Equal("Project File", window.LastDialog);
		  Assert.Equal(block.File("prj"), window.Form.prjFile);
		  Assert.Equal(new[] {"20", "0.0000001", "0.9", "0.95", "" + flag, "" + flag, "" + flag},
		   new[] {"tbNoIterations", "tbmaxSigma", "tbminCov", "tbminCov2", "tbGPS", "tbINS", "tbDistance"}.Select(t => window.Get<TextBox>(t).Text));
		  Assert.Equal(gpsLabel, window.Form.gpsFile);
		  Assert.Equal(flag == 1, window.Get<Button>("BrowseGpsInsFile").Enabled);
		  Assert.Equal(flag == 1, window.Get<Button>("BrowseDistanceFile").Enabled);
		  Assert.True(window.Get<Button>("BrowseImageCoordinates").Enabled);
		 }
		}

		// Execute writes the result files named on the output tab and loads the residuals; the
		// view buttons show the files in the Notepad that is on PATH, here one that records them,
		// and the Graphical Output tab shows the two bitmaps, one pixel an unknown.
		[Fact]
		public void ExecuteWritesTheResultsThatTheOutputTabsShow() {
		 SyntheticBlock block = new SyntheticBlock(1, 1, 1);
		 using (Window window = Open(block)) {
		  window.Choose("BrowseProjectFile_Click", "block.prj");
		  window.Choose("BrowseImageCoordinates_Click", "block.icf");
		  window.Choose("BrowseGroundCoordinatesFile_Click", "block.gcp");
		  window.Choose("BrowseCameraFile_Click", "block.cam");
		  window.Choose("BrowseOrientationFile_Click", "block.ori");
		  window.Choose("BrowseDisplayOutputFile_Click", "run.out");
		  // The project asks for GPS/INS and distance files: until both are chosen, Execute says
		  // so and runs nothing.
		  window.Choose("btnExecute_Click", "");
		  Assert.False(File.Exists(block.Output(".out")), "no GPS/INS file");
		  window.Choose("BrowseGpsInsFile_Click", "block.gps");
		  window.Choose("btnExecute_Click", "");
		  Assert.False(File.Exists(block.Output(".out")), "no distance file");
		  window.Choose("BrowseDistanceFile_Click", "block.dis");
		  Assert.Equal(block.File("dis"), window.Form.disFile);
		  Assert.Equal(block.Output("_FinalCorrelation.bmp"), window.Form.corrBmpFile);
		  window.Click("btnExecute_Click");
		  Assert.Equal(2, window.Get<TabControl>("tabControl1").SelectedIndex);
		  foreach (string suffix in new[] {".out", ".data", ".res", ".sigma", ".eops", ".corr", "_IOP.cov"}) Assert.True(File.Exists(block.Output(suffix)), suffix);
		  var residuals = window.Get<System.Collections.ArrayList>("imagePointsResidualsList").Cast<imagePointResidual>().ToList();
		  Assert.Equal(48, residuals.Count);
		  Assert.Equal("img1.png", residuals[0].imageID);
		  Assert.Equal("P1", residuals[0].pointID);

		  Assert.Equal(block.Output(".eops"), Started(block, "notepad.exe", () => window.Click("btnViewEopsFile_Click")));
		  window.Click("btnViewNCBmp_Click");
		  Assert.Equal(4, window.Get<TabControl>("tabControl1").SelectedIndex);
		  Assert.Equal("The Normal System", window.Get<Label>("lblShowing").Text);
		  Assert.Equal(new Size(67, 67), window.Get<PictureBox>("pictureBox1").Image.Size);
		  Assert.Contains("! GPS residual of img1.png.Xo", File.ReadAllText(block.Output(".out")));
		  window.Click("btnShowCorrelation_Click");
		  Assert.Equal("Parameter Correlations", window.Get<Label>("lblShowing").Text);
		  // With the residual vectors shown, clearing the scale box redraws without them.
		  window.Click("btnImageFirst_Click");
		  window.Get<CheckBox>("ckbxResiduals").Checked = true;
		  window.Get<ComboBox>("CBResidualsScale").Text = "";
		  Assert.NotNull(window.Get<PictureViewer.Viewer>("viewer1").Image);
		 }
		}

		/// <summary>
		/// What the action starts the program of that name with, read from a stand-in put first on
		/// PATH that records its arguments.
		/// </summary>
		static string Started(SyntheticBlock block, string program, Action action) {
		 string bin = Path.Combine(block.Folder, "bin"), record = Path.Combine(block.Folder, program + ".args");
		 Directory.CreateDirectory(bin);
		 File.Delete(record);
		 File.WriteAllText(Path.Combine(bin, program), "#!/bin/sh\necho \"$*\" > " + record + "\n");
		 System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, program)).WaitForExit();
		 string path = Environment.GetEnvironmentVariable("PATH");
		 Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
		 try { action(); }
		 finally { Environment.SetEnvironmentVariable("PATH", path); }
		 for (int i=0;i<50 && !File.Exists(record);i++) System.Threading.Thread.Sleep(100);
		 return File.ReadAllText(record).Trim();
		}

		// The View menu changes tabs; About shows its box; Online Help and More Info start
		// IExplore with the help address; Exit closes the window.
		[Fact]
		public void MenusAndHelp() {
		 SyntheticBlock block = new SyntheticBlock(0, 0, 0);
		 using (Window window = new Window()) {
		  TabControl tabs = window.Get<TabControl>("tabControl1");
		  foreach (var item in new[] {Tuple.Create("menuViewGraphical_Click", 4), Tuple.Create("menuViewInvOption_Click", 3), Tuple.Create("menuViewResiduals_Click", 5)}) {
		   window.Click(item.Item1);
		   Assert.Equal(item.Item2, tabs.SelectedIndex);
		  }
		  window.Choose("menuHelpAbout_Click", "");
		  Assert.Equal("BASC Ver 1.0", window.LastDialog);
		  Assert.Equal("http://help.example/basc/index.html", Started(block, "IExplore", () => window.Click("menuHelpOnline_Click")));
		  Assert.Equal("http://help.example/basc/index.html", Started(block, "IExplore", () => window.Click("btnMoreInfo_Click")));
		  window.Click("btnExit_Click");
		  Assert.False(window.Form.Visible);
		 }
		}

		// The image list fills from the image coordinates file; each image shows with a cross on
		// each of its points, Fit Image switches the viewer's mode, the arrows step through the
		// list, and New Run clears it all.
		[Fact]
		public void ImagesShowWithTheirPoints() {
		 SyntheticBlock block = new SyntheticBlock(0, 0, 0);
		 using (Window window = Open(block)) {
		  window.Choose("BrowseProjectFile_Click", "block.prj");
		  window.Choose("BrowseImageCoordinates_Click", "block.icf");
		  ComboBox images = window.Get<ComboBox>("CBimagesList");
		  Assert.Equal(new[] {"Select Image to View"}.Concat(SyntheticBlock.Images.Select(i => Path.Combine(block.Folder, i))),
		   images.Items.Cast<string>());
		  window.Get<TextBox>("tbPixelWidth").Text = "0.25"; window.Get<TextBox>("tbPixelHeight").Text = "0.25";
		  window.Click("btnImageFirst_Click");
		  PictureViewer.Viewer viewer = window.Get<PictureViewer.Viewer>("viewer1");
		  // P1 on img1.png: x = -21.48 mm, y = -9.08 mm, so pixel (114, 236).
		  Assert.Equal(Color.Red.ToArgb(), ((Bitmap)viewer.Image).GetPixel(114, 236).ToArgb());
		  window.Get<CheckBox>("ckbxFitImage").Checked = false;
		  Assert.Equal(PictureViewer.SizeMode.Scrollable, viewer.ImageSizeMode);
		  window.Click("btnImageForward_Click");
		  Assert.Equal(2, images.SelectedIndex);
		  window.Click("btnImageLast_Click");
		  window.Click("btnImageForward_Click");
		  Assert.Equal(4, images.SelectedIndex);
		  window.Click("btnImageBackward_Click");
		  Assert.Equal(3, images.SelectedIndex);
		  window.Click("menuFileNewRun_Click");
		  Assert.Null(viewer.Image);
		  Assert.Empty(images.Items);
		  Assert.Equal("2. Select the project file ...", window.Form.prjFile);
		 }
		}
	}
}
