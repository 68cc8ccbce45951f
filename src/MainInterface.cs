/*
 * Runs the main window of a desktop front end for a bundle adjustment. The user picks a working
 * directory, a project file, coordinate, camera and orientation files, optional GPS/INS and
 * distance files, and an output file. Execute passes all of them to BASCInterop.GlobalLink.
 * Afterwards the window opens the result files in a text viewer, shows two result bitmaps, and
 * draws the measured points and residual vectors over each image. The file paths live in the Text
 * of display labels, reached through the properties at the end. Red label text marks a step not
 * yet done, and Execute refuses to run while any required label is still red. Image points,
 * residuals and image names are kept in three lists that New Run clears.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;


namespace TheCSMsat
{
	/// <summary>
	/// Single form that owns all state of a run; the tabs are addressed by index (0 Welcome, 1
	/// Input Files, 2 Output Files, 3 Inversion Option, 4 Graphical Output, 5 Images and
	/// Residuals), so reordering the tab collection changes what every navigation handler shows.
	/// </summary>
	public class MainInterface : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		/// <summary>
		/// Project parameters parsed from the first data line of the .prj file, in this field
		/// order; the three availability flags decide in EnableControls and Execute whether GPS/INS
		/// and distance files are required.
		/// </summary>
		private int noIter;
		private int gpsAvail;
		private int insAvail;
		private int distanceAvail;
		private double maxSigma;
		private double minCov;
		private double minCov2;
		/// <summary>
		/// Title and filter read by openFile and saveFile; each Browse handler must set both before
		/// calling them, otherwise the dialog shows the previous handler's settings.
		/// </summary>
		private string fileDialogTitle;
		private string fileDialogFilter;
		/// <summary>
		/// Directory part of the chosen output path, ending in a separator; set only by
		/// BrowseDisplayOutputFile and passed to GlobalLink.
		/// </summary>
		private string WD;
		/// <summary>
		/// Output file name without directory and extension; every result file name is built from
		/// it.
		/// </summary>
		private string fileTitle;
		/// <summary>
		/// Bitmap currently shown in pictureBox1; it is disposed before the next one is loaded, so
		/// a result bitmap file is not left held.
		/// </summary>
		private System.Drawing.Bitmap MyImage;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Button BrowseGpsInsFile;
		private System.Windows.Forms.Label lblWorkingDirectory;
		private System.Windows.Forms.Label lblProjectFile;
		private System.Windows.Forms.Button BrowseWorkingDirectory;
		private System.Windows.Forms.Button BrowseDistanceFile;
		private System.Windows.Forms.Label lblDistanceFile;
		private System.Windows.Forms.Label lblImageCoordinates;
		private System.Windows.Forms.Button BrowseGroundCoordinatesFile;
		private System.Windows.Forms.Button BrowseProjectFile;
		private System.Windows.Forms.Label lblGpsInsFile;
		private System.Windows.Forms.Button BrowseCameraFile;
		private System.Windows.Forms.Button BrowseImageCoordinates;
		private System.Windows.Forms.Label lblGroundCoordinatesFile;
		private System.Windows.Forms.Label lblDisplayOutputFile;
		private System.Windows.Forms.Button BrowseOrientationFile;
		private System.Windows.Forms.Button BrowseDisplayOutputFile;
		private System.Windows.Forms.Label lblOrientationFile;
		private System.Windows.Forms.Label lblCameraFile;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.MenuItem menuHelp;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.Button btnViewImageCoordsFile;
		private System.Windows.Forms.Button btnViewCameraFile;
		private System.Windows.Forms.Button btnViewOrientationFile;
		private System.Windows.Forms.Button btnViewGpsFile;
		private System.Windows.Forms.Button btnViewDistanceFile;
		private System.Windows.Forms.Button btnViewGroundCoordsFile;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.Button btnViewOutputFile;
		private System.Windows.Forms.Label lblNoIterations;
		private System.Windows.Forms.Label lblmaxSigma;
		private System.Windows.Forms.TextBox tbNoIterations;
		private System.Windows.Forms.TextBox tbmaxSigma;
		private System.Windows.Forms.TextBox tbminCov2;
		private System.Windows.Forms.TextBox tbminCov;
		private System.Windows.Forms.Label lblminCov2;
		private System.Windows.Forms.Label lblminCov;
		private System.Windows.Forms.TextBox tbINS;
		private System.Windows.Forms.TextBox tbGPS;
		private System.Windows.Forms.Label lblINS;
		private System.Windows.Forms.Label lblGPS;
		private System.Windows.Forms.TextBox tbDistance;
		private System.Windows.Forms.Label lblDistance;
		private System.Windows.Forms.Label lblinputEchoFile;
		private System.Windows.Forms.Label lblresidualsFile;
		private System.Windows.Forms.Label lblcorrelationFile;
		private System.Windows.Forms.Label lblIOPcovFile;
		private System.Windows.Forms.Label lblotherOutFiles;
		private System.Windows.Forms.Button btnExit1;
		private System.Windows.Forms.Label lblcorrBmp;
		private System.Windows.Forms.Label lblNCBmp;
		private System.Windows.Forms.Button btnViewResidualsFile;
		private System.Windows.Forms.Button btnViewInputEchoFile;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExecute;
		private System.Windows.Forms.Button btnProceed1;
		private System.Windows.Forms.Button btnProceed2;
		private System.Windows.Forms.Button btnExit2;
		private System.Windows.Forms.GroupBox gbInverseOption;
		private System.Windows.Forms.RadioButton rbInv5;
		private System.Windows.Forms.RadioButton rbInv4;
		private System.Windows.Forms.RadioButton rbInv3;
		private System.Windows.Forms.RadioButton rbInv2;
		private System.Windows.Forms.RadioButton rbInv1;
		private System.Windows.Forms.Label tbImageCoordinatesFile;
		private System.Windows.Forms.Label tbProjectFile;
		private System.Windows.Forms.Label tbWorkingDirectory;
		private System.Windows.Forms.Label tbGroundCoordinatesFile;
		private System.Windows.Forms.Label tbCameraFile;
		private System.Windows.Forms.Label tbOrientationFile;
		private System.Windows.Forms.Label tbGpsInsFile;
		private System.Windows.Forms.Label tbDistanceFile;
		private System.Windows.Forms.Label tbDisplayOutputFile;
		private System.Windows.Forms.Label tbcorrBmp;
		private System.Windows.Forms.Label tbNCBmp;
		private System.Windows.Forms.Label tbcorrelationFile;
		private System.Windows.Forms.Label tbIOPcovFile;
		private System.Windows.Forms.Label tbinputEchoFile;
		private System.Windows.Forms.Label tbresidualsFile;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblShowing;
		private System.Windows.Forms.Button btnShowCorrelation;
		private System.Windows.Forms.Button btnShowNCSystem;
		private System.Windows.Forms.Button btnViewCorrelationFile;
		private System.Windows.Forms.Button btnViewIOPcovFile;
		private System.Windows.Forms.Button btnViewNCBmp;
		private System.Windows.Forms.MenuItem menuFile;
		private System.Windows.Forms.MenuItem menuFileNewRun;
		private System.Windows.Forms.MenuItem menuFileExecute;
		private System.Windows.Forms.MenuItem menuFileExit;
		private System.Windows.Forms.MenuItem menuView;
		private System.Windows.Forms.MenuItem menuViewInputFiles;
		private System.Windows.Forms.MenuItem menuViewOutputFiles;
		private System.Windows.Forms.MenuItem menuViewGraphical;
		private System.Windows.Forms.MenuItem menuViewResiduals;
		private System.Windows.Forms.MenuItem menuViewInvOption;
		private System.Windows.Forms.Button btnViewCorrBmp;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Button btnMoreInfo;
		private System.Windows.Forms.Button btnContinue;
		/// <summary>
		/// One Process object shared by every view button, so each view click first closes the
		/// object's previous association and then starts a new viewer.
		/// </summary>
		private System.Diagnostics.Process notePad = new System.Diagnostics.Process();
		private PictureViewer.Viewer viewer1;
		/// <summary>
		/// Points parsed from the image coordinates file; the drawing handler scans the whole list
		/// for each redraw.
		/// </summary>
		private System.Collections.ArrayList imagePointsList = new System.Collections.ArrayList();
		/// <summary>
		/// Residual rows parsed from the .res file after each Execute; entries are appended and
		/// only menuFileNewRun clears them.
		/// </summary>
		private System.Collections.ArrayList imagePointsResidualsList = new System.Collections.ArrayList();
		/// <summary>
		/// Data source of CBimagesList: entry 0 is the prompt text, later entries are full image
		/// paths with no duplicates; the navigation buttons rely on the prompt sitting at index 0.
		/// </summary>
		private System.Collections.ArrayList imagesList = new System.Collections.ArrayList();
		private System.Windows.Forms.ComboBox CBimagesList;
		private System.Windows.Forms.CheckBox ckbxFitImage;
		private System.Windows.Forms.TabPage tabWelcome;
		private System.Windows.Forms.TabPage tabInputFiles;
		private System.Windows.Forms.TabPage tabOutputFiles;
		private System.Windows.Forms.TabPage tabInvOption;
		private System.Windows.Forms.TabPage tabGraphicalOutput;
		private System.Windows.Forms.TabPage tabImagesInvolved;
		private System.Windows.Forms.Label tbsigmaFile;
		private System.Windows.Forms.Label lblsigmaFile;
		private System.Windows.Forms.Button btnViewSigmaFile;
		private System.Windows.Forms.Label tbeopsFile;
		private System.Windows.Forms.Label lbleopsFile;
		private System.Windows.Forms.Button btnViewEopsFile;
		private System.Windows.Forms.Label lblFitImage;
		private System.Windows.Forms.CheckBox ckbxPointLabels;
		private System.Windows.Forms.Label lblPointLabels;
		private System.Windows.Forms.Button btnExit3;
		private System.Windows.Forms.Label lblPixelWidth;
		private System.Windows.Forms.TextBox tbPixelWidth;
		private System.Windows.Forms.Label lblPixelSize;
		private System.Windows.Forms.TextBox tbPixelHeight;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.CheckBox ckbxResiduals;
		private System.Windows.Forms.Label lblResiduals;
		private System.Windows.Forms.ComboBox CBResidualsScale;
		private System.Windows.Forms.Label lblResidualsScale;
		private System.Windows.Forms.Button btnExit0;
		private System.Windows.Forms.Button btnImageFirst;
		private System.Windows.Forms.Button btnImageLast;
		private System.Windows.Forms.Button btnImageForward;
		private System.Windows.Forms.MenuItem menuHelpOnline;
		private System.Windows.Forms.MenuItem menuHelpAbout;
		private System.Windows.Forms.Label lblPixelSizeNote;
		private System.Windows.Forms.Label lblLabelsScale;
		private System.Windows.Forms.ComboBox CBPointsLabelsScale;
		private System.Windows.Forms.Button btnImageBackward;
		private System.ComponentModel.Container components = null;

//--------------------------------------------------------- Common Part ------------------------------------------------------
 
		public MainInterface()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Painting goes through an off-screen buffer with the form drawing itself, which
			// reduces flicker when the large image views repaint.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ){
		    // Clean up any resources being used.
		    if( disposing ) if( components != null ) components.Dispose();
		    // Base disposal runs whether or not components existed, so the form's own handle and
		    // controls are released in every case.
		    base.Dispose( disposing );
		}
 		
		/// <summary>
		/// Builds the menus, the six tabs and their controls. Most browse, view and result buttons
		/// start disabled, and the input prompts start in red so that Execute can detect unset
		/// files. CBResidualsScale is wired on both TextChanged and SelectedIndexChanged, so typing
		/// a scale also redraws.
		/// </summary>
		private void InitializeComponent(){
		    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainInterface));
		    this.mainMenu1 = new System.Windows.Forms.MainMenu();
		    this.menuFile = new System.Windows.Forms.MenuItem();
		    this.menuFileNewRun = new System.Windows.Forms.MenuItem();
		    this.menuItem14 = new System.Windows.Forms.MenuItem();
		    this.menuFileExecute = new System.Windows.Forms.MenuItem();
		    this.menuItem15 = new System.Windows.Forms.MenuItem();
		    this.menuFileExit = new System.Windows.Forms.MenuItem();
		    this.menuView = new System.Windows.Forms.MenuItem();
		    this.menuViewInputFiles = new System.Windows.Forms.MenuItem();
		    this.menuViewOutputFiles = new System.Windows.Forms.MenuItem();
		    this.menuViewGraphical = new System.Windows.Forms.MenuItem();
		    this.menuViewResiduals = new System.Windows.Forms.MenuItem();
		    this.menuViewInvOption = new System.Windows.Forms.MenuItem();
		    this.menuHelp = new System.Windows.Forms.MenuItem();
		    this.menuHelpOnline = new System.Windows.Forms.MenuItem();
		    this.menuItem11 = new System.Windows.Forms.MenuItem();
		    this.menuHelpAbout = new System.Windows.Forms.MenuItem();
		    this.menuItem1 = new System.Windows.Forms.MenuItem();
		    this.tabControl1 = new System.Windows.Forms.TabControl();
		    this.tabWelcome = new System.Windows.Forms.TabPage();
		    this.btnExit0 = new System.Windows.Forms.Button();
		    this.btnContinue = new System.Windows.Forms.Button();
		    this.btnMoreInfo = new System.Windows.Forms.Button();
		    this.pictureBox2 = new System.Windows.Forms.PictureBox();
		    this.label3 = new System.Windows.Forms.Label();
		    this.label2 = new System.Windows.Forms.Label();
		    this.tabInputFiles = new System.Windows.Forms.TabPage();
		    this.tbDistanceFile = new System.Windows.Forms.Label();
		    this.tbGpsInsFile = new System.Windows.Forms.Label();
		    this.tbOrientationFile = new System.Windows.Forms.Label();
		    this.tbCameraFile = new System.Windows.Forms.Label();
		    this.tbGroundCoordinatesFile = new System.Windows.Forms.Label();
		    this.tbWorkingDirectory = new System.Windows.Forms.Label();
		    this.tbProjectFile = new System.Windows.Forms.Label();
		    this.tbImageCoordinatesFile = new System.Windows.Forms.Label();
		    this.btnProceed1 = new System.Windows.Forms.Button();
		    this.tbDistance = new System.Windows.Forms.TextBox();
		    this.lblDistance = new System.Windows.Forms.Label();
		    this.tbINS = new System.Windows.Forms.TextBox();
		    this.tbGPS = new System.Windows.Forms.TextBox();
		    this.lblINS = new System.Windows.Forms.Label();
		    this.lblGPS = new System.Windows.Forms.Label();
		    this.tbminCov2 = new System.Windows.Forms.TextBox();
		    this.tbminCov = new System.Windows.Forms.TextBox();
		    this.lblminCov2 = new System.Windows.Forms.Label();
		    this.lblminCov = new System.Windows.Forms.Label();
		    this.tbmaxSigma = new System.Windows.Forms.TextBox();
		    this.tbNoIterations = new System.Windows.Forms.TextBox();
		    this.lblmaxSigma = new System.Windows.Forms.Label();
		    this.lblNoIterations = new System.Windows.Forms.Label();
		    this.btnViewDistanceFile = new System.Windows.Forms.Button();
		    this.btnViewGpsFile = new System.Windows.Forms.Button();
		    this.btnViewOrientationFile = new System.Windows.Forms.Button();
		    this.btnViewGroundCoordsFile = new System.Windows.Forms.Button();
		    this.btnViewCameraFile = new System.Windows.Forms.Button();
		    this.btnViewImageCoordsFile = new System.Windows.Forms.Button();
		    this.btnExit = new System.Windows.Forms.Button();
		    this.BrowseImageCoordinates = new System.Windows.Forms.Button();
		    this.lblGroundCoordinatesFile = new System.Windows.Forms.Label();
		    this.BrowseCameraFile = new System.Windows.Forms.Button();
		    this.lblOrientationFile = new System.Windows.Forms.Label();
		    this.lblProjectFile = new System.Windows.Forms.Label();
		    this.BrowseWorkingDirectory = new System.Windows.Forms.Button();
		    this.lblWorkingDirectory = new System.Windows.Forms.Label();
		    this.BrowseDistanceFile = new System.Windows.Forms.Button();
		    this.BrowseGroundCoordinatesFile = new System.Windows.Forms.Button();
		    this.lblImageCoordinates = new System.Windows.Forms.Label();
		    this.BrowseProjectFile = new System.Windows.Forms.Button();
		    this.BrowseGpsInsFile = new System.Windows.Forms.Button();
		    this.BrowseOrientationFile = new System.Windows.Forms.Button();
		    this.lblGpsInsFile = new System.Windows.Forms.Label();
		    this.lblDistanceFile = new System.Windows.Forms.Label();
		    this.lblCameraFile = new System.Windows.Forms.Label();
		    this.tabOutputFiles = new System.Windows.Forms.TabPage();
		    this.tbeopsFile = new System.Windows.Forms.Label();
		    this.lbleopsFile = new System.Windows.Forms.Label();
		    this.btnViewEopsFile = new System.Windows.Forms.Button();
		    this.tbsigmaFile = new System.Windows.Forms.Label();
		    this.lblsigmaFile = new System.Windows.Forms.Label();
		    this.btnViewSigmaFile = new System.Windows.Forms.Button();
		    this.tbresidualsFile = new System.Windows.Forms.Label();
		    this.tbinputEchoFile = new System.Windows.Forms.Label();
		    this.tbIOPcovFile = new System.Windows.Forms.Label();
		    this.tbcorrelationFile = new System.Windows.Forms.Label();
		    this.tbNCBmp = new System.Windows.Forms.Label();
		    this.tbcorrBmp = new System.Windows.Forms.Label();
		    this.tbDisplayOutputFile = new System.Windows.Forms.Label();
		    this.btnProceed2 = new System.Windows.Forms.Button();
		    this.label1 = new System.Windows.Forms.Label();
		    this.lblotherOutFiles = new System.Windows.Forms.Label();
		    this.btnExit1 = new System.Windows.Forms.Button();
		    this.lblcorrBmp = new System.Windows.Forms.Label();
		    this.btnViewCorrBmp = new System.Windows.Forms.Button();
		    this.lblNCBmp = new System.Windows.Forms.Label();
		    this.btnViewNCBmp = new System.Windows.Forms.Button();
		    this.lblIOPcovFile = new System.Windows.Forms.Label();
		    this.btnViewIOPcovFile = new System.Windows.Forms.Button();
		    this.lblcorrelationFile = new System.Windows.Forms.Label();
		    this.btnViewCorrelationFile = new System.Windows.Forms.Button();
		    this.lblresidualsFile = new System.Windows.Forms.Label();
		    this.btnViewResidualsFile = new System.Windows.Forms.Button();
		    this.lblinputEchoFile = new System.Windows.Forms.Label();
		    this.btnViewInputEchoFile = new System.Windows.Forms.Button();
		    this.BrowseDisplayOutputFile = new System.Windows.Forms.Button();
		    this.lblDisplayOutputFile = new System.Windows.Forms.Label();
		    this.btnViewOutputFile = new System.Windows.Forms.Button();
		    this.tabInvOption = new System.Windows.Forms.TabPage();
		    this.btnExit2 = new System.Windows.Forms.Button();
		    this.btnExecute = new System.Windows.Forms.Button();
		    this.gbInverseOption = new System.Windows.Forms.GroupBox();
		    this.rbInv5 = new System.Windows.Forms.RadioButton();
		    this.rbInv4 = new System.Windows.Forms.RadioButton();
		    this.rbInv3 = new System.Windows.Forms.RadioButton();
		    this.rbInv2 = new System.Windows.Forms.RadioButton();
		    this.rbInv1 = new System.Windows.Forms.RadioButton();
		    this.tabGraphicalOutput = new System.Windows.Forms.TabPage();
		    this.btnExit3 = new System.Windows.Forms.Button();
		    this.lblShowing = new System.Windows.Forms.Label();
		    this.btnShowCorrelation = new System.Windows.Forms.Button();
		    this.btnShowNCSystem = new System.Windows.Forms.Button();
		    this.pictureBox1 = new System.Windows.Forms.PictureBox();
		    this.tabImagesInvolved = new System.Windows.Forms.TabPage();
		    this.lblLabelsScale = new System.Windows.Forms.Label();
		    this.CBPointsLabelsScale = new System.Windows.Forms.ComboBox();
		    this.lblPixelSizeNote = new System.Windows.Forms.Label();
		    this.btnImageFirst = new System.Windows.Forms.Button();
		    this.btnImageLast = new System.Windows.Forms.Button();
		    this.btnImageForward = new System.Windows.Forms.Button();
		    this.btnImageBackward = new System.Windows.Forms.Button();
		    this.lblResidualsScale = new System.Windows.Forms.Label();
		    this.CBResidualsScale = new System.Windows.Forms.ComboBox();
		    this.ckbxResiduals = new System.Windows.Forms.CheckBox();
		    this.lblResiduals = new System.Windows.Forms.Label();
		    this.btnRefresh = new System.Windows.Forms.Button();
		    this.tbPixelHeight = new System.Windows.Forms.TextBox();
		    this.lblPixelSize = new System.Windows.Forms.Label();
		    this.tbPixelWidth = new System.Windows.Forms.TextBox();
		    this.lblPixelWidth = new System.Windows.Forms.Label();
		    this.ckbxPointLabels = new System.Windows.Forms.CheckBox();
		    this.lblPointLabels = new System.Windows.Forms.Label();
		    this.ckbxFitImage = new System.Windows.Forms.CheckBox();
		    this.lblFitImage = new System.Windows.Forms.Label();
		    this.CBimagesList = new System.Windows.Forms.ComboBox();
		    this.viewer1 = new PictureViewer.Viewer();
		    this.tabControl1.SuspendLayout();
		    this.tabWelcome.SuspendLayout();
		    this.tabInputFiles.SuspendLayout();
		    this.tabOutputFiles.SuspendLayout();
		    this.tabInvOption.SuspendLayout();
		    this.gbInverseOption.SuspendLayout();
		    this.tabGraphicalOutput.SuspendLayout();
		    this.tabImagesInvolved.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // mainMenu1
		    // 
		    this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		        this.menuFile,
		        this.menuView,
		        this.menuHelp,
		        this.menuItem1});
		    // 
		    // menuFile
		    // 
		    this.menuFile.Index = 0;
		    this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		        this.menuFileNewRun,
		        this.menuItem14,
		        this.menuFileExecute,
		        this.menuItem15,
		        this.menuFileExit});
		    this.menuFile.Text = "&File";
		    // 
		    // menuFileNewRun
		    // 
		    this.menuFileNewRun.Index = 0;
		    this.menuFileNewRun.Text = "New Run...";
		    this.menuFileNewRun.Click += new System.EventHandler(this.menuFileNewRun_Click);
		    // 
		    // menuItem14
		    // 
		    this.menuItem14.Index = 1;
		    this.menuItem14.Text = "-";
		    // 
		    // menuFileExecute
		    // 
		    this.menuFileExecute.Index = 2;
		    this.menuFileExecute.Text = "&Execute";
		    this.menuFileExecute.Click += new System.EventHandler(this.menuFileExecute_Click);
		    // 
		    // menuItem15
		    // 
		    this.menuItem15.Index = 3;
		    this.menuItem15.Text = "-";
		    // 
		    // menuFileExit
		    // 
		    this.menuFileExit.Index = 4;
		    this.menuFileExit.Text = "E&xit";
		    this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
		    // 
		    // menuView
		    // 
		    this.menuView.Index = 1;
		    this.menuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		        this.menuViewInputFiles,
		        this.menuViewOutputFiles,
		        this.menuViewGraphical,
		        this.menuViewResiduals,
		        this.menuViewInvOption});
		    this.menuView.Text = "&View";
		    // 
		    // menuViewInputFiles
		    // 
		    this.menuViewInputFiles.Index = 0;
		    this.menuViewInputFiles.Text = "&Input Files";
		    this.menuViewInputFiles.Click += new System.EventHandler(this.menuViewInputFiles_Click);
		    // 
		    // menuViewOutputFiles
		    // 
		    this.menuViewOutputFiles.Index = 1;
		    this.menuViewOutputFiles.Text = "&Output Files";
		    this.menuViewOutputFiles.Click += new System.EventHandler(this.menuViewOutputFiles_Click);
		    // 
		    // menuViewGraphical
		    // 
		    this.menuViewGraphical.Index = 2;
		    this.menuViewGraphical.Text = "&Graphical Output";
		    this.menuViewGraphical.Click += new System.EventHandler(this.menuViewGraphical_Click);
		    // 
		    // menuViewResiduals
		    // 
		    this.menuViewResiduals.Index = 3;
		    this.menuViewResiduals.Text = "&Residuals Plots";
		    this.menuViewResiduals.Click += new System.EventHandler(this.menuViewResiduals_Click);
		    // 
		    // menuViewInvOption
		    // 
		    this.menuViewInvOption.Index = 4;
		    this.menuViewInvOption.Text = "Inversion Options";
		    this.menuViewInvOption.Click += new System.EventHandler(this.menuViewInvOption_Click);
		    // 
		    // menuHelp
		    // 
		    this.menuHelp.Index = 2;
		    this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
		        this.menuHelpOnline,
		        this.menuItem11,
		        this.menuHelpAbout});
		    this.menuHelp.Text = "&Help";
		    // 
		    // menuHelpOnline
		    // 
		    this.menuHelpOnline.Index = 0;
		    this.menuHelpOnline.Text = "&Online Help";
		    this.menuHelpOnline.Click += new System.EventHandler(this.menuHelpOnline_Click);
		    // 
		    // menuItem11
		    // 
		    this.menuItem11.Index = 1;
		    this.menuItem11.Text = "-";
		    // 
		    // menuHelpAbout
		    // 
		    this.menuHelpAbout.Index = 2;
		    this.menuHelpAbout.Text = "&About...";
		    this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
		    // 
		    // menuItem1
		    // 
		    this.menuItem1.Index = 3;
		    this.menuItem1.Text = "";
		    // 
		    // tabControl1
		    // 
		    this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
		        this.tabWelcome,
		        this.tabInputFiles,
		        this.tabOutputFiles,
		        this.tabInvOption,
		        this.tabGraphicalOutput,
		        this.tabImagesInvolved});
		    this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.tabControl1.HotTrack = true;
		    this.tabControl1.Name = "tabControl1";
		    this.tabControl1.SelectedIndex = 0;
		    this.tabControl1.Size = new System.Drawing.Size(752, 561);
		    this.tabControl1.TabIndex = 40;
		    // 
		    // tabWelcome
		    // 
		    this.tabWelcome.Controls.AddRange(new System.Windows.Forms.Control[] {
		        this.btnExit0,
		        this.btnContinue,
		        this.btnMoreInfo,
		        this.pictureBox2,
		        this.label3,
		        this.label2});
		    this.tabWelcome.Location = new System.Drawing.Point(4, 22);
		    this.tabWelcome.Name = "tabWelcome";
		    this.tabWelcome.Size = new System.Drawing.Size(744, 535);
		    this.tabWelcome.TabIndex = 5;
		    this.tabWelcome.Text = "Welcome";
		    // 
		    // btnExit0
		    // 
		    this.btnExit0.Location = new System.Drawing.Point(72, 320);
		    this.btnExit0.Name = "btnExit0";
		    this.btnExit0.Size = new System.Drawing.Size(128, 24);
		    this.btnExit0.TabIndex = 5;
		    this.btnExit0.Text = "Exit Application";
		    this.btnExit0.Click += new System.EventHandler(this.btnExit0_Click);
		    // 
		    // btnContinue
		    // 
		    this.btnContinue.DialogResult = System.Windows.Forms.DialogResult.OK;
		    this.btnContinue.Location = new System.Drawing.Point(528, 320);
		    this.btnContinue.Name = "btnContinue";
		    this.btnContinue.Size = new System.Drawing.Size(128, 24);
		    this.btnContinue.TabIndex = 3;
		    this.btnContinue.Text = "Proceed to Input >>";
		    this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
		    // 
		    // btnMoreInfo
		    // 
		    this.btnMoreInfo.Location = new System.Drawing.Point(300, 320);
		    this.btnMoreInfo.Name = "btnMoreInfo";
		    this.btnMoreInfo.Size = new System.Drawing.Size(128, 24);
		    this.btnMoreInfo.TabIndex = 4;
		    this.btnMoreInfo.Text = "More Info...";
		    this.btnMoreInfo.Click += new System.EventHandler(this.btnMoreInfo_Click);
		    // 
		    // pictureBox2
		    // 
		    this.pictureBox2.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox2.Image")));
		    this.pictureBox2.Location = new System.Drawing.Point(208, 160);
		    this.pictureBox2.Name = "pictureBox2";
		    this.pictureBox2.Size = new System.Drawing.Size(300, 91);
		    this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		    this.pictureBox2.TabIndex = 2;
		    this.pictureBox2.TabStop = false;
		    // 
		    // label3
		    // 
		    this.label3.Font = new System.Drawing.Font("Verdana", 13f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.label3.ForeColor = System.Drawing.Color.DodgerBlue;
		    this.label3.Location = new System.Drawing.Point(160, 96);
		    this.label3.Name = "label3";
		    this.label3.Size = new System.Drawing.Size(404, 24);
		    this.label3.TabIndex = 1;
		    this.label3.Text = "Bundle Adjustment and Self Calibration";
		    this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    // 
		    // label2
		    // 
		    this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.label2.Location = new System.Drawing.Point(216, 64);
		    this.label2.Name = "label2";
		    this.label2.Size = new System.Drawing.Size(296, 32);
		    this.label2.TabIndex = 0;
		    this.label2.Text = "Welcome to BASC Software";
		    this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    // 
		    // tabInputFiles
		    // 
		    this.tabInputFiles.Controls.AddRange(new System.Windows.Forms.Control[] {
		        this.tbDistanceFile,
		        this.tbGpsInsFile,
		        this.tbOrientationFile,
		        this.tbCameraFile,
		        this.tbGroundCoordinatesFile,
		        this.tbWorkingDirectory,
		        this.tbProjectFile,
		        this.tbImageCoordinatesFile,
		        this.btnProceed1,
		        this.tbDistance,
		        this.lblDistance,
		        this.tbINS,
		        this.tbGPS,
		        this.lblINS,
		        this.lblGPS,
		        this.tbminCov2,
		        this.tbminCov,
		        this.lblminCov2,
		        this.lblminCov,
		        this.tbmaxSigma,
		        this.tbNoIterations,
		        this.lblmaxSigma,
		        this.lblNoIterations,
		        this.btnViewDistanceFile,
		        this.btnViewGpsFile,
		        this.btnViewOrientationFile,
		        this.btnViewGroundCoordsFile,
		        this.btnViewCameraFile,
		        this.btnViewImageCoordsFile,
		        this.btnExit,
		        this.BrowseImageCoordinates,
		        this.lblGroundCoordinatesFile,
		        this.BrowseCameraFile,
		        this.lblOrientationFile,
		        this.lblProjectFile,
		        this.BrowseWorkingDirectory,
		        this.lblWorkingDirectory,
		        this.BrowseDistanceFile,
		        this.BrowseGroundCoordinatesFile,
		        this.lblImageCoordinates,
		        this.BrowseProjectFile,
		        this.BrowseGpsInsFile,
		        this.BrowseOrientationFile,
		        this.lblGpsInsFile,
		        this.lblDistanceFile,
		        this.lblCameraFile});
		    this.tabInputFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tabInputFiles.Location = new System.Drawing.Point(4, 22);
		    this.tabInputFiles.Name = "tabInputFiles";
		    this.tabInputFiles.Size = new System.Drawing.Size(744, 535);
		    this.tabInputFiles.TabIndex = 0;
		    this.tabInputFiles.Text = "Input Files";
		    // 
		    // tbDistanceFile
		    // 
		    this.tbDistanceFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbDistanceFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbDistanceFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbDistanceFile.Location = new System.Drawing.Point(176, 375);
		    this.tbDistanceFile.Name = "tbDistanceFile";
		    this.tbDistanceFile.Size = new System.Drawing.Size(448, 18);
		    this.tbDistanceFile.TabIndex = 69;
		    // 
		    // tbGpsInsFile
		    // 
		    this.tbGpsInsFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbGpsInsFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbGpsInsFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbGpsInsFile.Location = new System.Drawing.Point(176, 332);
		    this.tbGpsInsFile.Name = "tbGpsInsFile";
		    this.tbGpsInsFile.Size = new System.Drawing.Size(448, 18);
		    this.tbGpsInsFile.TabIndex = 68;
		    // 
		    // tbOrientationFile
		    // 
		    this.tbOrientationFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbOrientationFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbOrientationFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbOrientationFile.ForeColor = System.Drawing.Color.Red;
		    this.tbOrientationFile.Location = new System.Drawing.Point(176, 289);
		    this.tbOrientationFile.Name = "tbOrientationFile";
		    this.tbOrientationFile.Size = new System.Drawing.Size(448, 18);
		    this.tbOrientationFile.TabIndex = 67;
		    this.tbOrientationFile.Text = "6. Select the orientation file ...";
		    // 
		    // tbCameraFile
		    // 
		    this.tbCameraFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbCameraFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbCameraFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbCameraFile.ForeColor = System.Drawing.Color.Red;
		    this.tbCameraFile.Location = new System.Drawing.Point(176, 246);
		    this.tbCameraFile.Name = "tbCameraFile";
		    this.tbCameraFile.Size = new System.Drawing.Size(448, 18);
		    this.tbCameraFile.TabIndex = 66;
		    this.tbCameraFile.Text = "5. Select the camera file ...";
		    // 
		    // tbGroundCoordinatesFile
		    // 
		    this.tbGroundCoordinatesFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbGroundCoordinatesFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbGroundCoordinatesFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbGroundCoordinatesFile.ForeColor = System.Drawing.Color.Red;
		    this.tbGroundCoordinatesFile.Location = new System.Drawing.Point(176, 203);
		    this.tbGroundCoordinatesFile.Name = "tbGroundCoordinatesFile";
		    this.tbGroundCoordinatesFile.Size = new System.Drawing.Size(448, 18);
		    this.tbGroundCoordinatesFile.TabIndex = 65;
		    this.tbGroundCoordinatesFile.Text = "4. Select the ground coordinates file ...";
		    // 
		    // tbWorkingDirectory
		    // 
		    this.tbWorkingDirectory.BackColor = System.Drawing.SystemColors.Window;
		    this.tbWorkingDirectory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbWorkingDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbWorkingDirectory.ForeColor = System.Drawing.Color.Red;
		    this.tbWorkingDirectory.Location = new System.Drawing.Point(176, 32);
		    this.tbWorkingDirectory.Name = "tbWorkingDirectory";
		    this.tbWorkingDirectory.Size = new System.Drawing.Size(448, 18);
		    this.tbWorkingDirectory.TabIndex = 64;
		    this.tbWorkingDirectory.Text = "1. Set the working directory ...";
		    // 
		    // tbProjectFile
		    // 
		    this.tbProjectFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbProjectFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbProjectFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbProjectFile.ForeColor = System.Drawing.Color.Red;
		    this.tbProjectFile.Location = new System.Drawing.Point(176, 72);
		    this.tbProjectFile.Name = "tbProjectFile";
		    this.tbProjectFile.Size = new System.Drawing.Size(448, 18);
		    this.tbProjectFile.TabIndex = 63;
		    this.tbProjectFile.Text = "2. Select the project file ...";
		    // 
		    // tbImageCoordinatesFile
		    // 
		    this.tbImageCoordinatesFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbImageCoordinatesFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbImageCoordinatesFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbImageCoordinatesFile.ForeColor = System.Drawing.Color.Red;
		    this.tbImageCoordinatesFile.Location = new System.Drawing.Point(176, 160);
		    this.tbImageCoordinatesFile.Name = "tbImageCoordinatesFile";
		    this.tbImageCoordinatesFile.Size = new System.Drawing.Size(448, 18);
		    this.tbImageCoordinatesFile.TabIndex = 62;
		    this.tbImageCoordinatesFile.Text = "3. Select the image coordinates file ...";
		    // 
		    // btnProceed1
		    // 
		    this.btnProceed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.btnProceed1.Location = new System.Drawing.Point(480, 440);
		    this.btnProceed1.Name = "btnProceed1";
		    this.btnProceed1.Size = new System.Drawing.Size(176, 23);
		    this.btnProceed1.TabIndex = 60;
		    this.btnProceed1.Text = "Proceed to Output  >>";
		    this.btnProceed1.Click += new System.EventHandler(this.btnProceed1_Click);
		    // 
		    // tbDistance
		    // 
		    this.tbDistance.BackColor = System.Drawing.SystemColors.Control;
		    this.tbDistance.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.tbDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbDistance.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.tbDistance.Location = new System.Drawing.Point(560, 97);
		    this.tbDistance.Name = "tbDistance";
		    this.tbDistance.Size = new System.Drawing.Size(16, 11);
		    this.tbDistance.TabIndex = 59;
		    this.tbDistance.Text = "";
		    // 
		    // lblDistance
		    // 
		    this.lblDistance.Enabled = false;
		    this.lblDistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblDistance.Location = new System.Drawing.Point(496, 97);
		    this.lblDistance.Name = "lblDistance";
		    this.lblDistance.Size = new System.Drawing.Size(64, 16);
		    this.lblDistance.TabIndex = 58;
		    this.lblDistance.Text = "Distance Info:";
		    this.lblDistance.Visible = false;
		    // 
		    // tbINS
		    // 
		    this.tbINS.BackColor = System.Drawing.SystemColors.Control;
		    this.tbINS.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.tbINS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbINS.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.tbINS.Location = new System.Drawing.Point(472, 113);
		    this.tbINS.Name = "tbINS";
		    this.tbINS.Size = new System.Drawing.Size(16, 11);
		    this.tbINS.TabIndex = 57;
		    this.tbINS.Text = "";
		    // 
		    // tbGPS
		    // 
		    this.tbGPS.BackColor = System.Drawing.SystemColors.Control;
		    this.tbGPS.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.tbGPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbGPS.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.tbGPS.Location = new System.Drawing.Point(472, 97);
		    this.tbGPS.Name = "tbGPS";
		    this.tbGPS.Size = new System.Drawing.Size(16, 11);
		    this.tbGPS.TabIndex = 56;
		    this.tbGPS.Text = "";
		    // 
		    // lblINS
		    // 
		    this.lblINS.Enabled = false;
		    this.lblINS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblINS.Location = new System.Drawing.Point(424, 113);
		    this.lblINS.Name = "lblINS";
		    this.lblINS.Size = new System.Drawing.Size(48, 16);
		    this.lblINS.TabIndex = 55;
		    this.lblINS.Text = "INS Info:";
		    this.lblINS.Visible = false;
		    // 
		    // lblGPS
		    // 
		    this.lblGPS.Enabled = false;
		    this.lblGPS.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblGPS.Location = new System.Drawing.Point(424, 97);
		    this.lblGPS.Name = "lblGPS";
		    this.lblGPS.Size = new System.Drawing.Size(48, 16);
		    this.lblGPS.TabIndex = 54;
		    this.lblGPS.Text = "GPS Info:";
		    this.lblGPS.Visible = false;
		    // 
		    // tbminCov2
		    // 
		    this.tbminCov2.BackColor = System.Drawing.SystemColors.Control;
		    this.tbminCov2.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.tbminCov2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbminCov2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.tbminCov2.Location = new System.Drawing.Point(384, 113);
		    this.tbminCov2.Name = "tbminCov2";
		    this.tbminCov2.Size = new System.Drawing.Size(32, 11);
		    this.tbminCov2.TabIndex = 53;
		    this.tbminCov2.Text = "";
		    // 
		    // tbminCov
		    // 
		    this.tbminCov.BackColor = System.Drawing.SystemColors.Control;
		    this.tbminCov.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.tbminCov.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbminCov.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.tbminCov.Location = new System.Drawing.Point(384, 97);
		    this.tbminCov.Name = "tbminCov";
		    this.tbminCov.Size = new System.Drawing.Size(32, 11);
		    this.tbminCov.TabIndex = 52;
		    this.tbminCov.Text = "";
		    // 
		    // lblminCov2
		    // 
		    this.lblminCov2.Enabled = false;
		    this.lblminCov2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblminCov2.Location = new System.Drawing.Point(336, 113);
		    this.lblminCov2.Name = "lblminCov2";
		    this.lblminCov2.Size = new System.Drawing.Size(48, 16);
		    this.lblminCov2.TabIndex = 51;
		    this.lblminCov2.Text = "minCov2:";
		    this.lblminCov2.Visible = false;
		    // 
		    // lblminCov
		    // 
		    this.lblminCov.Enabled = false;
		    this.lblminCov.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblminCov.Location = new System.Drawing.Point(336, 97);
		    this.lblminCov.Name = "lblminCov";
		    this.lblminCov.Size = new System.Drawing.Size(48, 16);
		    this.lblminCov.TabIndex = 50;
		    this.lblminCov.Text = "minCov:";
		    this.lblminCov.Visible = false;
		    // 
		    // tbmaxSigma
		    // 
		    this.tbmaxSigma.BackColor = System.Drawing.SystemColors.Control;
		    this.tbmaxSigma.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.tbmaxSigma.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbmaxSigma.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.tbmaxSigma.Location = new System.Drawing.Point(296, 113);
		    this.tbmaxSigma.Name = "tbmaxSigma";
		    this.tbmaxSigma.Size = new System.Drawing.Size(32, 11);
		    this.tbmaxSigma.TabIndex = 49;
		    this.tbmaxSigma.Text = "";
		    // 
		    // tbNoIterations
		    // 
		    this.tbNoIterations.BackColor = System.Drawing.SystemColors.Control;
		    this.tbNoIterations.BorderStyle = System.Windows.Forms.BorderStyle.None;
		    this.tbNoIterations.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbNoIterations.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.tbNoIterations.Location = new System.Drawing.Point(296, 97);
		    this.tbNoIterations.Name = "tbNoIterations";
		    this.tbNoIterations.Size = new System.Drawing.Size(20, 11);
		    this.tbNoIterations.TabIndex = 48;
		    this.tbNoIterations.Text = "";
		    // 
		    // lblmaxSigma
		    // 
		    this.lblmaxSigma.Enabled = false;
		    this.lblmaxSigma.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblmaxSigma.Location = new System.Drawing.Point(176, 113);
		    this.lblmaxSigma.Name = "lblmaxSigma";
		    this.lblmaxSigma.Size = new System.Drawing.Size(120, 16);
		    this.lblmaxSigma.TabIndex = 47;
		    this.lblmaxSigma.Text = "Sigma to stop iterations at:";
		    this.lblmaxSigma.Visible = false;
		    // 
		    // lblNoIterations
		    // 
		    this.lblNoIterations.Enabled = false;
		    this.lblNoIterations.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblNoIterations.Location = new System.Drawing.Point(176, 97);
		    this.lblNoIterations.Name = "lblNoIterations";
		    this.lblNoIterations.Size = new System.Drawing.Size(120, 16);
		    this.lblNoIterations.TabIndex = 46;
		    this.lblNoIterations.Text = "Max Number of Iterations:";
		    this.lblNoIterations.Visible = false;
		    // 
		    // btnViewDistanceFile
		    // 
		    this.btnViewDistanceFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewDistanceFile.Enabled = false;
		    this.btnViewDistanceFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewDistanceFile.Image")));
		    this.btnViewDistanceFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewDistanceFile.Location = new System.Drawing.Point(632, 375);
		    this.btnViewDistanceFile.Name = "btnViewDistanceFile";
		    this.btnViewDistanceFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewDistanceFile.TabIndex = 45;
		    this.btnViewDistanceFile.Click += new System.EventHandler(this.btnViewDistanceFile_Click);
		    // 
		    // btnViewGpsFile
		    // 
		    this.btnViewGpsFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewGpsFile.Enabled = false;
		    this.btnViewGpsFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewGpsFile.Image")));
		    this.btnViewGpsFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewGpsFile.Location = new System.Drawing.Point(632, 332);
		    this.btnViewGpsFile.Name = "btnViewGpsFile";
		    this.btnViewGpsFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewGpsFile.TabIndex = 44;
		    this.btnViewGpsFile.Click += new System.EventHandler(this.btnViewGpsFile_Click);
		    // 
		    // btnViewOrientationFile
		    // 
		    this.btnViewOrientationFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewOrientationFile.Enabled = false;
		    this.btnViewOrientationFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewOrientationFile.Image")));
		    this.btnViewOrientationFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewOrientationFile.Location = new System.Drawing.Point(632, 289);
		    this.btnViewOrientationFile.Name = "btnViewOrientationFile";
		    this.btnViewOrientationFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewOrientationFile.TabIndex = 43;
		    this.btnViewOrientationFile.Click += new System.EventHandler(this.btnViewOrientationFile_Click);
		    // 
		    // btnViewGroundCoordsFile
		    // 
		    this.btnViewGroundCoordsFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewGroundCoordsFile.Enabled = false;
		    this.btnViewGroundCoordsFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewGroundCoordsFile.Image")));
		    this.btnViewGroundCoordsFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewGroundCoordsFile.Location = new System.Drawing.Point(632, 203);
		    this.btnViewGroundCoordsFile.Name = "btnViewGroundCoordsFile";
		    this.btnViewGroundCoordsFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewGroundCoordsFile.TabIndex = 42;
		    this.btnViewGroundCoordsFile.Click += new System.EventHandler(this.btnViewGroundCoordsFile_Click);
		    // 
		    // btnViewCameraFile
		    // 
		    this.btnViewCameraFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewCameraFile.Enabled = false;
		    this.btnViewCameraFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewCameraFile.Image")));
		    this.btnViewCameraFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewCameraFile.Location = new System.Drawing.Point(632, 246);
		    this.btnViewCameraFile.Name = "btnViewCameraFile";
		    this.btnViewCameraFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewCameraFile.TabIndex = 41;
		    this.btnViewCameraFile.Click += new System.EventHandler(this.btnViewCameraFile_Click);
		    // 
		    // btnViewImageCoordsFile
		    // 
		    this.btnViewImageCoordsFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewImageCoordsFile.Enabled = false;
		    this.btnViewImageCoordsFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewImageCoordsFile.Image")));
		    this.btnViewImageCoordsFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewImageCoordsFile.Location = new System.Drawing.Point(632, 160);
		    this.btnViewImageCoordsFile.Name = "btnViewImageCoordsFile";
		    this.btnViewImageCoordsFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewImageCoordsFile.TabIndex = 41;
		    this.btnViewImageCoordsFile.Click += new System.EventHandler(this.btnViewImageCoordsFile_Click);
		    // 
		    // btnExit
		    // 
		    this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.btnExit.Location = new System.Drawing.Point(104, 440);
		    this.btnExit.Name = "btnExit";
		    this.btnExit.Size = new System.Drawing.Size(176, 23);
		    this.btnExit.TabIndex = 30;
		    this.btnExit.Text = "Exit Application";
		    this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
		    // 
		    // BrowseImageCoordinates
		    // 
		    this.BrowseImageCoordinates.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.BrowseImageCoordinates.Enabled = false;
		    this.BrowseImageCoordinates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.BrowseImageCoordinates.Location = new System.Drawing.Point(128, 160);
		    this.BrowseImageCoordinates.Name = "BrowseImageCoordinates";
		    this.BrowseImageCoordinates.Size = new System.Drawing.Size(32, 20);
		    this.BrowseImageCoordinates.TabIndex = 4;
		    this.BrowseImageCoordinates.Text = ". . .";
		    this.BrowseImageCoordinates.Click += new System.EventHandler(this.BrowseImageCoordinates_Click);
		    // 
		    // lblGroundCoordinatesFile
		    // 
		    this.lblGroundCoordinatesFile.Enabled = false;
		    this.lblGroundCoordinatesFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblGroundCoordinatesFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblGroundCoordinatesFile.Location = new System.Drawing.Point(16, 204);
		    this.lblGroundCoordinatesFile.Name = "lblGroundCoordinatesFile";
		    this.lblGroundCoordinatesFile.Size = new System.Drawing.Size(112, 16);
		    this.lblGroundCoordinatesFile.TabIndex = 11;
		    this.lblGroundCoordinatesFile.Text = "Ground Coordinates";
		    // 
		    // BrowseCameraFile
		    // 
		    this.BrowseCameraFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.BrowseCameraFile.Enabled = false;
		    this.BrowseCameraFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.BrowseCameraFile.Location = new System.Drawing.Point(128, 246);
		    this.BrowseCameraFile.Name = "BrowseCameraFile";
		    this.BrowseCameraFile.Size = new System.Drawing.Size(32, 20);
		    this.BrowseCameraFile.TabIndex = 13;
		    this.BrowseCameraFile.Text = ". . .";
		    this.BrowseCameraFile.Click += new System.EventHandler(this.BrowseCameraFile_Click);
		    // 
		    // lblOrientationFile
		    // 
		    this.lblOrientationFile.Enabled = false;
		    this.lblOrientationFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblOrientationFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblOrientationFile.Location = new System.Drawing.Point(16, 290);
		    this.lblOrientationFile.Name = "lblOrientationFile";
		    this.lblOrientationFile.Size = new System.Drawing.Size(112, 16);
		    this.lblOrientationFile.TabIndex = 17;
		    this.lblOrientationFile.Text = "Orientation File";
		    // 
		    // lblProjectFile
		    // 
		    this.lblProjectFile.Enabled = false;
		    this.lblProjectFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblProjectFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblProjectFile.Location = new System.Drawing.Point(16, 73);
		    this.lblProjectFile.Name = "lblProjectFile";
		    this.lblProjectFile.Size = new System.Drawing.Size(112, 16);
		    this.lblProjectFile.TabIndex = 2;
		    this.lblProjectFile.Text = "Project File";
		    // 
		    // BrowseWorkingDirectory
		    // 
		    this.BrowseWorkingDirectory.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.BrowseWorkingDirectory.Location = new System.Drawing.Point(128, 32);
		    this.BrowseWorkingDirectory.Name = "BrowseWorkingDirectory";
		    this.BrowseWorkingDirectory.Size = new System.Drawing.Size(32, 20);
		    this.BrowseWorkingDirectory.TabIndex = 28;
		    this.BrowseWorkingDirectory.Text = ". . .";
		    this.BrowseWorkingDirectory.Click += new System.EventHandler(this.BrowseWorkingDirectory_Click);
		    // 
		    // lblWorkingDirectory
		    // 
		    this.lblWorkingDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblWorkingDirectory.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblWorkingDirectory.Location = new System.Drawing.Point(16, 32);
		    this.lblWorkingDirectory.Name = "lblWorkingDirectory";
		    this.lblWorkingDirectory.Size = new System.Drawing.Size(112, 16);
		    this.lblWorkingDirectory.TabIndex = 29;
		    this.lblWorkingDirectory.Text = "Working Directory";
		    // 
		    // BrowseDistanceFile
		    // 
		    this.BrowseDistanceFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.BrowseDistanceFile.Enabled = false;
		    this.BrowseDistanceFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.BrowseDistanceFile.Location = new System.Drawing.Point(128, 375);
		    this.BrowseDistanceFile.Name = "BrowseDistanceFile";
		    this.BrowseDistanceFile.Size = new System.Drawing.Size(32, 20);
		    this.BrowseDistanceFile.TabIndex = 22;
		    this.BrowseDistanceFile.Text = ". . .";
		    this.BrowseDistanceFile.Click += new System.EventHandler(this.BrowseDistanceFile_Click);
		    // 
		    // BrowseGroundCoordinatesFile
		    // 
		    this.BrowseGroundCoordinatesFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.BrowseGroundCoordinatesFile.Enabled = false;
		    this.BrowseGroundCoordinatesFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.BrowseGroundCoordinatesFile.Location = new System.Drawing.Point(128, 203);
		    this.BrowseGroundCoordinatesFile.Name = "BrowseGroundCoordinatesFile";
		    this.BrowseGroundCoordinatesFile.Size = new System.Drawing.Size(32, 20);
		    this.BrowseGroundCoordinatesFile.TabIndex = 10;
		    this.BrowseGroundCoordinatesFile.Text = ". . .";
		    this.BrowseGroundCoordinatesFile.Click += new System.EventHandler(this.BrowseGroundCoordinatesFile_Click);
		    // 
		    // lblImageCoordinates
		    // 
		    this.lblImageCoordinates.Enabled = false;
		    this.lblImageCoordinates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblImageCoordinates.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblImageCoordinates.Location = new System.Drawing.Point(16, 161);
		    this.lblImageCoordinates.Name = "lblImageCoordinates";
		    this.lblImageCoordinates.Size = new System.Drawing.Size(112, 16);
		    this.lblImageCoordinates.TabIndex = 5;
		    this.lblImageCoordinates.Text = "Image Coordinates";
		    // 
		    // BrowseProjectFile
		    // 
		    this.BrowseProjectFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.BrowseProjectFile.Enabled = false;
		    this.BrowseProjectFile.Location = new System.Drawing.Point(128, 72);
		    this.BrowseProjectFile.Name = "BrowseProjectFile";
		    this.BrowseProjectFile.Size = new System.Drawing.Size(32, 20);
		    this.BrowseProjectFile.TabIndex = 1;
		    this.BrowseProjectFile.Text = ". . .";
		    this.BrowseProjectFile.Click += new System.EventHandler(this.BrowseProjectFile_Click);
		    // 
		    // BrowseGpsInsFile
		    // 
		    this.BrowseGpsInsFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.BrowseGpsInsFile.Enabled = false;
		    this.BrowseGpsInsFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.BrowseGpsInsFile.Location = new System.Drawing.Point(128, 332);
		    this.BrowseGpsInsFile.Name = "BrowseGpsInsFile";
		    this.BrowseGpsInsFile.Size = new System.Drawing.Size(32, 20);
		    this.BrowseGpsInsFile.TabIndex = 19;
		    this.BrowseGpsInsFile.Text = ". . .";
		    this.BrowseGpsInsFile.Click += new System.EventHandler(this.BrowseGpsInsFile_Click);
		    // 
		    // BrowseOrientationFile
		    // 
		    this.BrowseOrientationFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.BrowseOrientationFile.Enabled = false;
		    this.BrowseOrientationFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.BrowseOrientationFile.Location = new System.Drawing.Point(128, 289);
		    this.BrowseOrientationFile.Name = "BrowseOrientationFile";
		    this.BrowseOrientationFile.Size = new System.Drawing.Size(32, 20);
		    this.BrowseOrientationFile.TabIndex = 16;
		    this.BrowseOrientationFile.Text = ". . .";
		    this.BrowseOrientationFile.Click += new System.EventHandler(this.BrowseOrientationFile_Click);
		    // 
		    // lblGpsInsFile
		    // 
		    this.lblGpsInsFile.Enabled = false;
		    this.lblGpsInsFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblGpsInsFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblGpsInsFile.Location = new System.Drawing.Point(16, 333);
		    this.lblGpsInsFile.Name = "lblGpsInsFile";
		    this.lblGpsInsFile.Size = new System.Drawing.Size(112, 16);
		    this.lblGpsInsFile.TabIndex = 20;
		    this.lblGpsInsFile.Text = "GPS/INS File";
		    // 
		    // lblDistanceFile
		    // 
		    this.lblDistanceFile.Enabled = false;
		    this.lblDistanceFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblDistanceFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblDistanceFile.Location = new System.Drawing.Point(16, 376);
		    this.lblDistanceFile.Name = "lblDistanceFile";
		    this.lblDistanceFile.Size = new System.Drawing.Size(112, 16);
		    this.lblDistanceFile.TabIndex = 23;
		    this.lblDistanceFile.Text = "Distance File";
		    // 
		    // lblCameraFile
		    // 
		    this.lblCameraFile.Enabled = false;
		    this.lblCameraFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblCameraFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblCameraFile.Location = new System.Drawing.Point(16, 247);
		    this.lblCameraFile.Name = "lblCameraFile";
		    this.lblCameraFile.Size = new System.Drawing.Size(112, 16);
		    this.lblCameraFile.TabIndex = 14;
		    this.lblCameraFile.Text = "Camera File";
		    // 
		    // tabOutputFiles
		    // 
		    this.tabOutputFiles.Controls.AddRange(new System.Windows.Forms.Control[] {
		        this.tbeopsFile,
		        this.lbleopsFile,
		        this.btnViewEopsFile,
		        this.tbsigmaFile,
		        this.lblsigmaFile,
		        this.btnViewSigmaFile,
		        this.tbresidualsFile,
		        this.tbinputEchoFile,
		        this.tbIOPcovFile,
		        this.tbcorrelationFile,
		        this.tbNCBmp,
		        this.tbcorrBmp,
		        this.tbDisplayOutputFile,
		        this.btnProceed2,
		        this.label1,
		        this.lblotherOutFiles,
		        this.btnExit1,
		        this.lblcorrBmp,
		        this.btnViewCorrBmp,
		        this.lblNCBmp,
		        this.btnViewNCBmp,
		        this.lblIOPcovFile,
		        this.btnViewIOPcovFile,
		        this.lblcorrelationFile,
		        this.btnViewCorrelationFile,
		        this.lblresidualsFile,
		        this.btnViewResidualsFile,
		        this.lblinputEchoFile,
		        this.btnViewInputEchoFile,
		        this.BrowseDisplayOutputFile,
		        this.lblDisplayOutputFile,
		        this.btnViewOutputFile});
		    this.tabOutputFiles.Location = new System.Drawing.Point(4, 22);
		    this.tabOutputFiles.Name = "tabOutputFiles";
		    this.tabOutputFiles.Size = new System.Drawing.Size(744, 535);
		    this.tabOutputFiles.TabIndex = 1;
		    this.tabOutputFiles.Text = "Output Files";
		    // 
		    // tbeopsFile
		    // 
		    this.tbeopsFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbeopsFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbeopsFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbeopsFile.Location = new System.Drawing.Point(169, 233);
		    this.tbeopsFile.Name = "tbeopsFile";
		    this.tbeopsFile.Size = new System.Drawing.Size(448, 18);
		    this.tbeopsFile.TabIndex = 85;
		    // 
		    // lbleopsFile
		    // 
		    this.lbleopsFile.Enabled = false;
		    this.lbleopsFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lbleopsFile.Location = new System.Drawing.Point(33, 235);
		    this.lbleopsFile.Name = "lbleopsFile";
		    this.lbleopsFile.Size = new System.Drawing.Size(79, 16);
		    this.lbleopsFile.TabIndex = 83;
		    this.lbleopsFile.Text = "EOPs File:";
		    // 
		    // btnViewEopsFile
		    // 
		    this.btnViewEopsFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewEopsFile.Enabled = false;
		    this.btnViewEopsFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewEopsFile.Image")));
		    this.btnViewEopsFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewEopsFile.Location = new System.Drawing.Point(633, 231);
		    this.btnViewEopsFile.Name = "btnViewEopsFile";
		    this.btnViewEopsFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewEopsFile.TabIndex = 84;
		    this.btnViewEopsFile.Click += new System.EventHandler(this.btnViewEopsFile_Click);
		    // 
		    // tbsigmaFile
		    // 
		    this.tbsigmaFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbsigmaFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbsigmaFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbsigmaFile.Location = new System.Drawing.Point(169, 206);
		    this.tbsigmaFile.Name = "tbsigmaFile";
		    this.tbsigmaFile.Size = new System.Drawing.Size(448, 18);
		    this.tbsigmaFile.TabIndex = 82;
		    // 
		    // lblsigmaFile
		    // 
		    this.lblsigmaFile.Enabled = false;
		    this.lblsigmaFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblsigmaFile.Location = new System.Drawing.Point(33, 208);
		    this.lblsigmaFile.Name = "lblsigmaFile";
		    this.lblsigmaFile.Size = new System.Drawing.Size(111, 16);
		    this.lblsigmaFile.TabIndex = 80;
		    this.lblsigmaFile.Text = "Iteration Sigma File:";
		    // 
		    // btnViewSigmaFile
		    // 
		    this.btnViewSigmaFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewSigmaFile.Enabled = false;
		    this.btnViewSigmaFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewSigmaFile.Image")));
		    this.btnViewSigmaFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewSigmaFile.Location = new System.Drawing.Point(633, 204);
		    this.btnViewSigmaFile.Name = "btnViewSigmaFile";
		    this.btnViewSigmaFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewSigmaFile.TabIndex = 81;
		    this.btnViewSigmaFile.Click += new System.EventHandler(this.btnViewSigmaFile_Click);
		    // 
		    // tbresidualsFile
		    // 
		    this.tbresidualsFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbresidualsFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbresidualsFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbresidualsFile.Location = new System.Drawing.Point(168, 179);
		    this.tbresidualsFile.Name = "tbresidualsFile";
		    this.tbresidualsFile.Size = new System.Drawing.Size(448, 18);
		    this.tbresidualsFile.TabIndex = 79;
		    // 
		    // tbinputEchoFile
		    // 
		    this.tbinputEchoFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbinputEchoFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbinputEchoFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbinputEchoFile.Location = new System.Drawing.Point(168, 152);
		    this.tbinputEchoFile.Name = "tbinputEchoFile";
		    this.tbinputEchoFile.Size = new System.Drawing.Size(448, 18);
		    this.tbinputEchoFile.TabIndex = 78;
		    // 
		    // tbIOPcovFile
		    // 
		    this.tbIOPcovFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbIOPcovFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbIOPcovFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbIOPcovFile.Location = new System.Drawing.Point(168, 287);
		    this.tbIOPcovFile.Name = "tbIOPcovFile";
		    this.tbIOPcovFile.Size = new System.Drawing.Size(448, 18);
		    this.tbIOPcovFile.TabIndex = 77;
		    // 
		    // tbcorrelationFile
		    // 
		    this.tbcorrelationFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbcorrelationFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbcorrelationFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbcorrelationFile.Location = new System.Drawing.Point(168, 260);
		    this.tbcorrelationFile.Name = "tbcorrelationFile";
		    this.tbcorrelationFile.Size = new System.Drawing.Size(448, 18);
		    this.tbcorrelationFile.TabIndex = 76;
		    // 
		    // tbNCBmp
		    // 
		    this.tbNCBmp.BackColor = System.Drawing.SystemColors.Window;
		    this.tbNCBmp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbNCBmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbNCBmp.Location = new System.Drawing.Point(168, 314);
		    this.tbNCBmp.Name = "tbNCBmp";
		    this.tbNCBmp.Size = new System.Drawing.Size(448, 18);
		    this.tbNCBmp.TabIndex = 75;
		    // 
		    // tbcorrBmp
		    // 
		    this.tbcorrBmp.BackColor = System.Drawing.SystemColors.Window;
		    this.tbcorrBmp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbcorrBmp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbcorrBmp.Location = new System.Drawing.Point(168, 341);
		    this.tbcorrBmp.Name = "tbcorrBmp";
		    this.tbcorrBmp.Size = new System.Drawing.Size(448, 18);
		    this.tbcorrBmp.TabIndex = 74;
		    // 
		    // tbDisplayOutputFile
		    // 
		    this.tbDisplayOutputFile.BackColor = System.Drawing.SystemColors.Window;
		    this.tbDisplayOutputFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.tbDisplayOutputFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbDisplayOutputFile.Location = new System.Drawing.Point(168, 68);
		    this.tbDisplayOutputFile.Name = "tbDisplayOutputFile";
		    this.tbDisplayOutputFile.Size = new System.Drawing.Size(448, 18);
		    this.tbDisplayOutputFile.TabIndex = 73;
		    // 
		    // btnProceed2
		    // 
		    this.btnProceed2.Location = new System.Drawing.Point(480, 440);
		    this.btnProceed2.Name = "btnProceed2";
		    this.btnProceed2.Size = new System.Drawing.Size(176, 23);
		    this.btnProceed2.TabIndex = 72;
		    this.btnProceed2.Text = "Proceed to Inversion Option >>";
		    this.btnProceed2.Click += new System.EventHandler(this.btnProceed2_Click);
		    // 
		    // label1
		    // 
		    this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.label1.Location = new System.Drawing.Point(16, 400);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(416, 16);
		    this.label1.TabIndex = 71;
		    this.label1.Text = "Note: Output files can be viewed after executing the Bundle Adjustment Program";
		    // 
		    // lblotherOutFiles
		    // 
		    this.lblotherOutFiles.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblotherOutFiles.Location = new System.Drawing.Point(16, 120);
		    this.lblotherOutFiles.Name = "lblotherOutFiles";
		    this.lblotherOutFiles.Size = new System.Drawing.Size(128, 16);
		    this.lblotherOutFiles.TabIndex = 70;
		    this.lblotherOutFiles.Text = "Other output files are:";
		    // 
		    // btnExit1
		    // 
		    this.btnExit1.Location = new System.Drawing.Point(104, 440);
		    this.btnExit1.Name = "btnExit1";
		    this.btnExit1.Size = new System.Drawing.Size(176, 23);
		    this.btnExit1.TabIndex = 69;
		    this.btnExit1.Text = "Exit Application";
		    this.btnExit1.Click += new System.EventHandler(this.btnExit1_Click);
		    // 
		    // lblcorrBmp
		    // 
		    this.lblcorrBmp.Enabled = false;
		    this.lblcorrBmp.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblcorrBmp.Location = new System.Drawing.Point(32, 343);
		    this.lblcorrBmp.Name = "lblcorrBmp";
		    this.lblcorrBmp.Size = new System.Drawing.Size(136, 16);
		    this.lblcorrBmp.TabIndex = 67;
		    this.lblcorrBmp.Text = "Correlation bmp File:";
		    // 
		    // btnViewCorrBmp
		    // 
		    this.btnViewCorrBmp.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewCorrBmp.Enabled = false;
		    this.btnViewCorrBmp.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewCorrBmp.Image")));
		    this.btnViewCorrBmp.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewCorrBmp.Location = new System.Drawing.Point(632, 339);
		    this.btnViewCorrBmp.Name = "btnViewCorrBmp";
		    this.btnViewCorrBmp.Size = new System.Drawing.Size(23, 20);
		    this.btnViewCorrBmp.TabIndex = 68;
		    this.btnViewCorrBmp.Click += new System.EventHandler(this.btnViewCorrBmp_Click);
		    // 
		    // lblNCBmp
		    // 
		    this.lblNCBmp.Enabled = false;
		    this.lblNCBmp.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblNCBmp.Location = new System.Drawing.Point(32, 316);
		    this.lblNCBmp.Name = "lblNCBmp";
		    this.lblNCBmp.Size = new System.Drawing.Size(136, 16);
		    this.lblNCBmp.TabIndex = 64;
		    this.lblNCBmp.Text = "Normal System bmp File:";
		    // 
		    // btnViewNCBmp
		    // 
		    this.btnViewNCBmp.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewNCBmp.Enabled = false;
		    this.btnViewNCBmp.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewNCBmp.Image")));
		    this.btnViewNCBmp.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewNCBmp.Location = new System.Drawing.Point(632, 312);
		    this.btnViewNCBmp.Name = "btnViewNCBmp";
		    this.btnViewNCBmp.Size = new System.Drawing.Size(23, 20);
		    this.btnViewNCBmp.TabIndex = 65;
		    this.btnViewNCBmp.Click += new System.EventHandler(this.btnViewNCBmp_Click);
		    // 
		    // lblIOPcovFile
		    // 
		    this.lblIOPcovFile.Enabled = false;
		    this.lblIOPcovFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblIOPcovFile.Location = new System.Drawing.Point(32, 289);
		    this.lblIOPcovFile.Name = "lblIOPcovFile";
		    this.lblIOPcovFile.Size = new System.Drawing.Size(112, 16);
		    this.lblIOPcovFile.TabIndex = 61;
		    this.lblIOPcovFile.Text = "IOP Covarience File:";
		    // 
		    // btnViewIOPcovFile
		    // 
		    this.btnViewIOPcovFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewIOPcovFile.Enabled = false;
		    this.btnViewIOPcovFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewIOPcovFile.Image")));
		    this.btnViewIOPcovFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewIOPcovFile.Location = new System.Drawing.Point(632, 285);
		    this.btnViewIOPcovFile.Name = "btnViewIOPcovFile";
		    this.btnViewIOPcovFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewIOPcovFile.TabIndex = 62;
		    this.btnViewIOPcovFile.Click += new System.EventHandler(this.btnViewIOPcovFile_Click);
		    // 
		    // lblcorrelationFile
		    // 
		    this.lblcorrelationFile.Enabled = false;
		    this.lblcorrelationFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblcorrelationFile.Location = new System.Drawing.Point(32, 262);
		    this.lblcorrelationFile.Name = "lblcorrelationFile";
		    this.lblcorrelationFile.Size = new System.Drawing.Size(144, 16);
		    this.lblcorrelationFile.TabIndex = 57;
		    this.lblcorrelationFile.Text = "Parameter Correlation File:";
		    // 
		    // btnViewCorrelationFile
		    // 
		    this.btnViewCorrelationFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewCorrelationFile.Enabled = false;
		    this.btnViewCorrelationFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewCorrelationFile.Image")));
		    this.btnViewCorrelationFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewCorrelationFile.Location = new System.Drawing.Point(632, 258);
		    this.btnViewCorrelationFile.Name = "btnViewCorrelationFile";
		    this.btnViewCorrelationFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewCorrelationFile.TabIndex = 58;
		    this.btnViewCorrelationFile.Click += new System.EventHandler(this.btnViewCorrelationFile_Click);
		    // 
		    // lblresidualsFile
		    // 
		    this.lblresidualsFile.Enabled = false;
		    this.lblresidualsFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblresidualsFile.Location = new System.Drawing.Point(32, 181);
		    this.lblresidualsFile.Name = "lblresidualsFile";
		    this.lblresidualsFile.Size = new System.Drawing.Size(80, 16);
		    this.lblresidualsFile.TabIndex = 53;
		    this.lblresidualsFile.Text = "Residuals File:";
		    // 
		    // btnViewResidualsFile
		    // 
		    this.btnViewResidualsFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewResidualsFile.Enabled = false;
		    this.btnViewResidualsFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewResidualsFile.Image")));
		    this.btnViewResidualsFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewResidualsFile.Location = new System.Drawing.Point(632, 177);
		    this.btnViewResidualsFile.Name = "btnViewResidualsFile";
		    this.btnViewResidualsFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewResidualsFile.TabIndex = 54;
		    this.btnViewResidualsFile.Click += new System.EventHandler(this.btnViewResidualsFile_Click);
		    // 
		    // lblinputEchoFile
		    // 
		    this.lblinputEchoFile.Enabled = false;
		    this.lblinputEchoFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblinputEchoFile.Location = new System.Drawing.Point(32, 154);
		    this.lblinputEchoFile.Name = "lblinputEchoFile";
		    this.lblinputEchoFile.Size = new System.Drawing.Size(112, 16);
		    this.lblinputEchoFile.TabIndex = 49;
		    this.lblinputEchoFile.Text = "Input Data Echo File:";
		    // 
		    // btnViewInputEchoFile
		    // 
		    this.btnViewInputEchoFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewInputEchoFile.Enabled = false;
		    this.btnViewInputEchoFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewInputEchoFile.Image")));
		    this.btnViewInputEchoFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewInputEchoFile.Location = new System.Drawing.Point(632, 150);
		    this.btnViewInputEchoFile.Name = "btnViewInputEchoFile";
		    this.btnViewInputEchoFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewInputEchoFile.TabIndex = 50;
		    this.btnViewInputEchoFile.Click += new System.EventHandler(this.btnViewInputEchoFile_Click);
		    // 
		    // BrowseDisplayOutputFile
		    // 
		    this.BrowseDisplayOutputFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.BrowseDisplayOutputFile.Enabled = false;
		    this.BrowseDisplayOutputFile.Location = new System.Drawing.Point(128, 68);
		    this.BrowseDisplayOutputFile.Name = "BrowseDisplayOutputFile";
		    this.BrowseDisplayOutputFile.Size = new System.Drawing.Size(32, 20);
		    this.BrowseDisplayOutputFile.TabIndex = 38;
		    this.BrowseDisplayOutputFile.Text = ". . .";
		    this.BrowseDisplayOutputFile.Click += new System.EventHandler(this.BrowseDisplayOutputFile_Click);
		    // 
		    // lblDisplayOutputFile
		    // 
		    this.lblDisplayOutputFile.Enabled = false;
		    this.lblDisplayOutputFile.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.lblDisplayOutputFile.Location = new System.Drawing.Point(16, 72);
		    this.lblDisplayOutputFile.Name = "lblDisplayOutputFile";
		    this.lblDisplayOutputFile.Size = new System.Drawing.Size(104, 16);
		    this.lblDisplayOutputFile.TabIndex = 39;
		    this.lblDisplayOutputFile.Text = "Output Results File:";
		    // 
		    // btnViewOutputFile
		    // 
		    this.btnViewOutputFile.Cursor = System.Windows.Forms.Cursors.Hand;
		    this.btnViewOutputFile.Enabled = false;
		    this.btnViewOutputFile.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnViewOutputFile.Image")));
		    this.btnViewOutputFile.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
		    this.btnViewOutputFile.Location = new System.Drawing.Point(632, 68);
		    this.btnViewOutputFile.Name = "btnViewOutputFile";
		    this.btnViewOutputFile.Size = new System.Drawing.Size(23, 20);
		    this.btnViewOutputFile.TabIndex = 46;
		    this.btnViewOutputFile.Click += new System.EventHandler(this.btnViewOutputFile_Click);
		    // 
		    // tabInvOption
		    // 
		    this.tabInvOption.Controls.AddRange(new System.Windows.Forms.Control[] {
		        this.btnExit2,
		        this.btnExecute,
		        this.gbInverseOption});
		    this.tabInvOption.Location = new System.Drawing.Point(4, 22);
		    this.tabInvOption.Name = "tabInvOption";
		    this.tabInvOption.Size = new System.Drawing.Size(744, 535);
		    this.tabInvOption.TabIndex = 4;
		    this.tabInvOption.Text = "Matrix Inversion Option";
		    // 
		    // btnExit2
		    // 
		    this.btnExit2.Location = new System.Drawing.Point(104, 440);
		    this.btnExit2.Name = "btnExit2";
		    this.btnExit2.Size = new System.Drawing.Size(176, 23);
		    this.btnExit2.TabIndex = 74;
		    this.btnExit2.Text = "Exit Application";
		    this.btnExit2.Click += new System.EventHandler(this.btnExit2_Click);
		    // 
		    // btnExecute
		    // 
		    this.btnExecute.Location = new System.Drawing.Point(480, 440);
		    this.btnExecute.Name = "btnExecute";
		    this.btnExecute.Size = new System.Drawing.Size(176, 23);
		    this.btnExecute.TabIndex = 73;
		    this.btnExecute.Text = "Execute Bundle Adjustment";
		    this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
		    // 
		    // gbInverseOption
		    // 
		    this.gbInverseOption.Controls.AddRange(new System.Windows.Forms.Control[] {
		        this.rbInv5,
		        this.rbInv4,
		        this.rbInv3,
		        this.rbInv2,
		        this.rbInv1});
		    this.gbInverseOption.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		    this.gbInverseOption.Location = new System.Drawing.Point(72, 48);
		    this.gbInverseOption.Name = "gbInverseOption";
		    this.gbInverseOption.Size = new System.Drawing.Size(344, 216);
		    this.gbInverseOption.TabIndex = 72;
		    this.gbInverseOption.TabStop = false;
		    this.gbInverseOption.Text = "Select Matrix Inversion Method";
		    // 
		    // rbInv5
		    // 
		    this.rbInv5.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.rbInv5.Location = new System.Drawing.Point(24, 168);
		    this.rbInv5.Name = "rbInv5";
		    this.rbInv5.Size = new System.Drawing.Size(128, 24);
		    this.rbInv5.TabIndex = 4;
		    this.rbInv5.Text = "GaussElim Inverse";
		    // 
		    // rbInv4
		    // 
		    this.rbInv4.Checked = true;
		    this.rbInv4.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.rbInv4.Location = new System.Drawing.Point(24, 32);
		    this.rbInv4.Name = "rbInv4";
		    this.rbInv4.Size = new System.Drawing.Size(136, 24);
		    this.rbInv4.TabIndex = 3;
		    this.rbInv4.TabStop = true;
		    this.rbInv4.Text = "UTCholesky Inverse";
		    // 
		    // rbInv3
		    // 
		    this.rbInv3.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.rbInv3.Location = new System.Drawing.Point(24, 134);
		    this.rbInv3.Name = "rbInv3";
		    this.rbInv3.Size = new System.Drawing.Size(296, 24);
		    this.rbInv3.TabIndex = 2;
		    this.rbInv3.Text = "Lower/Upper Triangular Decomposition (LUD)Inverse";
		    // 
		    // rbInv2
		    // 
		    this.rbInv2.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.rbInv2.Location = new System.Drawing.Point(24, 100);
		    this.rbInv2.Name = "rbInv2";
		    this.rbInv2.Size = new System.Drawing.Size(136, 24);
		    this.rbInv2.TabIndex = 1;
		    this.rbInv2.Text = "Cholesky Inverse - lib";
		    // 
		    // rbInv1
		    // 
		    this.rbInv1.ForeColor = System.Drawing.SystemColors.WindowText;
		    this.rbInv1.Location = new System.Drawing.Point(24, 66);
		    this.rbInv1.Name = "rbInv1";
		    this.rbInv1.Size = new System.Drawing.Size(248, 24);
		    this.rbInv1.TabIndex = 0;
		    this.rbInv1.Text = "Singular Value Decomposition (SVD) Inverse";
		    // 
		    // tabGraphicalOutput
		    // 
		    this.tabGraphicalOutput.Controls.AddRange(new System.Windows.Forms.Control[] {
		        this.btnExit3,
		        this.lblShowing,
		        this.btnShowCorrelation,
		        this.btnShowNCSystem,
		        this.pictureBox1});
		    this.tabGraphicalOutput.Location = new System.Drawing.Point(4, 22);
		    this.tabGraphicalOutput.Name = "tabGraphicalOutput";
		    this.tabGraphicalOutput.Size = new System.Drawing.Size(744, 535);
		    this.tabGraphicalOutput.TabIndex = 2;
		    this.tabGraphicalOutput.Text = "Graphical Output Files";
		    // 
		    // btnExit3
		    // 
		    this.btnExit3.Location = new System.Drawing.Point(16, 464);
		    this.btnExit3.Name = "btnExit3";
		    this.btnExit3.Size = new System.Drawing.Size(104, 24);
		    this.btnExit3.TabIndex = 4;
		    this.btnExit3.Text = "Exit Application";
		    this.btnExit3.Click += new System.EventHandler(this.btnExit3_Click);
		    // 
		    // lblShowing
		    // 
		    this.lblShowing.Location = new System.Drawing.Point(16, 24);
		    this.lblShowing.Name = "lblShowing";
		    this.lblShowing.Size = new System.Drawing.Size(128, 16);
		    this.lblShowing.TabIndex = 3;
		    // 
		    // btnShowCorrelation
		    // 
		    this.btnShowCorrelation.Enabled = false;
		    this.btnShowCorrelation.Location = new System.Drawing.Point(16, 112);
		    this.btnShowCorrelation.Name = "btnShowCorrelation";
		    this.btnShowCorrelation.Size = new System.Drawing.Size(104, 24);
		    this.btnShowCorrelation.TabIndex = 2;
		    this.btnShowCorrelation.Text = "Show Correlation";
		    this.btnShowCorrelation.Click += new System.EventHandler(this.btnShowCorrelation_Click);
		    // 
		    // btnShowNCSystem
		    // 
		    this.btnShowNCSystem.Enabled = false;
		    this.btnShowNCSystem.Location = new System.Drawing.Point(16, 72);
		    this.btnShowNCSystem.Name = "btnShowNCSystem";
		    this.btnShowNCSystem.Size = new System.Drawing.Size(104, 24);
		    this.btnShowNCSystem.TabIndex = 1;
		    this.btnShowNCSystem.Text = "Show NC System";
		    this.btnShowNCSystem.Click += new System.EventHandler(this.btnShowNCSystem_Click);
		    // 
		    // pictureBox1
		    // 
		    this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlLight;
		    this.pictureBox1.Location = new System.Drawing.Point(152, 24);
		    this.pictureBox1.Name = "pictureBox1";
		    this.pictureBox1.Size = new System.Drawing.Size(464, 464);
		    this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		    this.pictureBox1.TabIndex = 0;
		    this.pictureBox1.TabStop = false;
		    // 
		    // tabImagesInvolved
		    // 
		    this.tabImagesInvolved.Controls.AddRange(new System.Windows.Forms.Control[] {
		        this.lblLabelsScale,
		        this.CBPointsLabelsScale,
		        this.lblPixelSizeNote,
		        this.btnImageFirst,
		        this.btnImageLast,
		        this.btnImageForward,
		        this.btnImageBackward,
		        this.lblResidualsScale,
		        this.CBResidualsScale,
		        this.ckbxResiduals,
		        this.lblResiduals,
		        this.btnRefresh,
		        this.tbPixelHeight,
		        this.lblPixelSize,
		        this.tbPixelWidth,
		        this.lblPixelWidth,
		        this.ckbxPointLabels,
		        this.lblPointLabels,
		        this.ckbxFitImage,
		        this.lblFitImage,
		        this.CBimagesList,
		        this.viewer1});
		    this.tabImagesInvolved.DockPadding.Bottom = 10;
		    this.tabImagesInvolved.DockPadding.Left = 10;
		    this.tabImagesInvolved.DockPadding.Right = 120;
		    this.tabImagesInvolved.DockPadding.Top = 60;
		    this.tabImagesInvolved.Location = new System.Drawing.Point(4, 22);
		    this.tabImagesInvolved.Name = "tabImagesInvolved";
		    this.tabImagesInvolved.Size = new System.Drawing.Size(744, 535);
		    this.tabImagesInvolved.TabIndex = 3;
		    this.tabImagesInvolved.Text = "Images and Residuals";
		    // 
		    // lblLabelsScale
		    // 
		    this.lblLabelsScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.lblLabelsScale.Location = new System.Drawing.Point(704, 124);
		    this.lblLabelsScale.Name = "lblLabelsScale";
		    this.lblLabelsScale.Size = new System.Drawing.Size(40, 16);
		    this.lblLabelsScale.TabIndex = 24;
		    this.lblLabelsScale.Text = "Scale";
		    // 
		    // CBPointsLabelsScale
		    // 
		    this.CBPointsLabelsScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.CBPointsLabelsScale.Items.AddRange(new object[] {
		        "1",
		        "2",
		        "3",
		        "4",
		        "5",
		        "6",
		        "7",
		        "8",
		        "9",
		        "10"});
		    this.CBPointsLabelsScale.Location = new System.Drawing.Point(664, 120);
		    this.CBPointsLabelsScale.Name = "CBPointsLabelsScale";
		    this.CBPointsLabelsScale.Size = new System.Drawing.Size(35, 21);
		    this.CBPointsLabelsScale.TabIndex = 23;
		    this.CBPointsLabelsScale.Text = "1";
		    this.CBPointsLabelsScale.SelectedIndexChanged += new System.EventHandler(this.CBPointsLabelsScale_SelectedIndexChanged);
		    // 
		    // lblPixelSizeNote
		    // 
		    this.lblPixelSizeNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.lblPixelSizeNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.lblPixelSizeNote.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
		    this.lblPixelSizeNote.Location = new System.Drawing.Point(632, 296);
		    this.lblPixelSizeNote.Name = "lblPixelSizeNote";
		    this.lblPixelSizeNote.Size = new System.Drawing.Size(104, 88);
		    this.lblPixelSizeNote.TabIndex = 21;
		    this.lblPixelSizeNote.Text = "Note: For correct point display, the above pixel size entries should be modified" +
		        " to match that of the images. Set W = H = 1 if measurements were in pixel units " +
		        "not millimteres.";
		    // 
		    // btnImageFirst
		    // 
		    this.btnImageFirst.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnImageFirst.Image")));
		    this.btnImageFirst.Location = new System.Drawing.Point(88, 10);
		    this.btnImageFirst.Name = "btnImageFirst";
		    this.btnImageFirst.Size = new System.Drawing.Size(24, 20);
		    this.btnImageFirst.TabIndex = 20;
		    this.btnImageFirst.Click += new System.EventHandler(this.btnImageFirst_Click);
		    // 
		    // btnImageLast
		    // 
		    this.btnImageLast.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnImageLast.Image")));
		    this.btnImageLast.Location = new System.Drawing.Point(568, 10);
		    this.btnImageLast.Name = "btnImageLast";
		    this.btnImageLast.Size = new System.Drawing.Size(24, 20);
		    this.btnImageLast.TabIndex = 19;
		    this.btnImageLast.Click += new System.EventHandler(this.btnImageLast_Click);
		    // 
		    // btnImageForward
		    // 
		    this.btnImageForward.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnImageForward.Image")));
		    this.btnImageForward.Location = new System.Drawing.Point(600, 10);
		    this.btnImageForward.Name = "btnImageForward";
		    this.btnImageForward.Size = new System.Drawing.Size(24, 20);
		    this.btnImageForward.TabIndex = 18;
		    this.btnImageForward.Click += new System.EventHandler(this.btnImageForward_Click);
		    // 
		    // btnImageBackward
		    // 
		    this.btnImageBackward.Image = ((System.Drawing.Bitmap)(resources.GetObject("btnImageBackward.Image")));
		    this.btnImageBackward.Location = new System.Drawing.Point(56, 10);
		    this.btnImageBackward.Name = "btnImageBackward";
		    this.btnImageBackward.Size = new System.Drawing.Size(24, 20);
		    this.btnImageBackward.TabIndex = 17;
		    this.btnImageBackward.Click += new System.EventHandler(this.btnImageBackward_Click);
		    // 
		    // lblResidualsScale
		    // 
		    this.lblResidualsScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.lblResidualsScale.Enabled = false;
		    this.lblResidualsScale.Location = new System.Drawing.Point(704, 188);
		    this.lblResidualsScale.Name = "lblResidualsScale";
		    this.lblResidualsScale.Size = new System.Drawing.Size(40, 16);
		    this.lblResidualsScale.TabIndex = 16;
		    this.lblResidualsScale.Text = "Scale";
		    // 
		    // CBResidualsScale
		    // 
		    this.CBResidualsScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.CBResidualsScale.Enabled = false;
		    this.CBResidualsScale.Items.AddRange(new object[] {
		        "0.1",
		        "0.2",
		        "0.3",
		        "0.5",
		        "1",
		        "3",
		        "5",
		        "7",
		        "9",
		        "11",
		        "13"});
		    this.CBResidualsScale.Location = new System.Drawing.Point(656, 184);
		    this.CBResidualsScale.Name = "CBResidualsScale";
		    this.CBResidualsScale.Size = new System.Drawing.Size(40, 21);
		    this.CBResidualsScale.TabIndex = 15;
		    this.CBResidualsScale.Text = "1";
		    this.CBResidualsScale.TextChanged += new System.EventHandler(this.CBResidualsScale_SelectedIndexChanged);
		    this.CBResidualsScale.SelectedIndexChanged += new System.EventHandler(this.CBResidualsScale_SelectedIndexChanged);
		    // 
		    // ckbxResiduals
		    // 
		    this.ckbxResiduals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.ckbxResiduals.Enabled = false;
		    this.ckbxResiduals.Location = new System.Drawing.Point(640, 160);
		    this.ckbxResiduals.Name = "ckbxResiduals";
		    this.ckbxResiduals.Size = new System.Drawing.Size(16, 16);
		    this.ckbxResiduals.TabIndex = 14;
		    this.ckbxResiduals.CheckedChanged += new System.EventHandler(this.ckbxResiduals_CheckedChanged);
		    // 
		    // lblResiduals
		    // 
		    this.lblResiduals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.lblResiduals.Enabled = false;
		    this.lblResiduals.Location = new System.Drawing.Point(656, 160);
		    this.lblResiduals.Name = "lblResiduals";
		    this.lblResiduals.Size = new System.Drawing.Size(56, 16);
		    this.lblResiduals.TabIndex = 13;
		    this.lblResiduals.Text = "Residuals";
		    // 
		    // btnRefresh
		    // 
		    this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.btnRefresh.Location = new System.Drawing.Point(637, 400);
		    this.btnRefresh.Name = "btnRefresh";
		    this.btnRefresh.Size = new System.Drawing.Size(96, 24);
		    this.btnRefresh.TabIndex = 12;
		    this.btnRefresh.Text = "Refresh Display";
		    this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
		    // 
		    // tbPixelHeight
		    // 
		    this.tbPixelHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.tbPixelHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbPixelHeight.Location = new System.Drawing.Point(680, 264);
		    this.tbPixelHeight.Name = "tbPixelHeight";
		    this.tbPixelHeight.Size = new System.Drawing.Size(32, 18);
		    this.tbPixelHeight.TabIndex = 11;
		    this.tbPixelHeight.Text = "1.00";
		    // 
		    // lblPixelSize
		    // 
		    this.lblPixelSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.lblPixelSize.Location = new System.Drawing.Point(632, 232);
		    this.lblPixelSize.Name = "lblPixelSize";
		    this.lblPixelSize.Size = new System.Drawing.Size(84, 17);
		    this.lblPixelSize.TabIndex = 9;
		    this.lblPixelSize.Text = "Pixel Size, mm";
		    // 
		    // tbPixelWidth
		    // 
		    this.tbPixelWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.tbPixelWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
		    this.tbPixelWidth.Location = new System.Drawing.Point(640, 264);
		    this.tbPixelWidth.Name = "tbPixelWidth";
		    this.tbPixelWidth.Size = new System.Drawing.Size(32, 18);
		    this.tbPixelWidth.TabIndex = 8;
		    this.tbPixelWidth.Text = "1.00";
		    // 
		    // lblPixelWidth
		    // 
		    this.lblPixelWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.lblPixelWidth.Location = new System.Drawing.Point(648, 248);
		    this.lblPixelWidth.Name = "lblPixelWidth";
		    this.lblPixelWidth.Size = new System.Drawing.Size(56, 16);
		    this.lblPixelWidth.TabIndex = 7;
		    this.lblPixelWidth.Text = "W    x    H";
		    // 
		    // ckbxPointLabels
		    // 
		    this.ckbxPointLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.ckbxPointLabels.Checked = true;
		    this.ckbxPointLabels.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.ckbxPointLabels.Location = new System.Drawing.Point(640, 96);
		    this.ckbxPointLabels.Name = "ckbxPointLabels";
		    this.ckbxPointLabels.Size = new System.Drawing.Size(16, 16);
		    this.ckbxPointLabels.TabIndex = 6;
		    this.ckbxPointLabels.CheckedChanged += new System.EventHandler(this.ckbxPointLabels_CheckedChanged);
		    // 
		    // lblPointLabels
		    // 
		    this.lblPointLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.lblPointLabels.Location = new System.Drawing.Point(656, 96);
		    this.lblPointLabels.Name = "lblPointLabels";
		    this.lblPointLabels.Size = new System.Drawing.Size(68, 16);
		    this.lblPointLabels.TabIndex = 5;
		    this.lblPointLabels.Text = "Point Labels";
		    // 
		    // ckbxFitImage
		    // 
		    this.ckbxFitImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.ckbxFitImage.Checked = true;
		    this.ckbxFitImage.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.ckbxFitImage.Location = new System.Drawing.Point(640, 64);
		    this.ckbxFitImage.Name = "ckbxFitImage";
		    this.ckbxFitImage.Size = new System.Drawing.Size(16, 16);
		    this.ckbxFitImage.TabIndex = 4;
		    this.ckbxFitImage.CheckedChanged += new System.EventHandler(this.ckbxFitImage_CheckedChanged);
		    // 
		    // lblFitImage
		    // 
		    this.lblFitImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.lblFitImage.Location = new System.Drawing.Point(656, 64);
		    this.lblFitImage.Name = "lblFitImage";
		    this.lblFitImage.Size = new System.Drawing.Size(56, 12);
		    this.lblFitImage.TabIndex = 3;
		    this.lblFitImage.Text = "Fit Image";
		    // 
		    // CBimagesList
		    // 
		    this.CBimagesList.Location = new System.Drawing.Point(120, 9);
		    this.CBimagesList.Name = "CBimagesList";
		    this.CBimagesList.Size = new System.Drawing.Size(440, 21);
		    this.CBimagesList.TabIndex = 2;
		    this.CBimagesList.SelectedIndexChanged += new System.EventHandler(this.CBimagesList_SelectedIndexChanged);
		    // 
		    // viewer1
		    // 
		    this.viewer1.BackColor = System.Drawing.SystemColors.ControlLight;
		    this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.viewer1.Image = null;
		    this.viewer1.ImageSizeMode = PictureViewer.SizeMode.RatioStretch;
		    this.viewer1.Location = new System.Drawing.Point(10, 60);
		    this.viewer1.Name = "viewer1";
		    this.viewer1.Size = new System.Drawing.Size(614, 465);
		    this.viewer1.TabIndex = 0;
		    // 
		    // MainInterface
		    // 
		    this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		    // Scaling by the font's measure: under Mono the older AutoScaleBaseSize scaling moves the
		    // right-anchored controls of the images tab off the page.
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(752, 561);
		    this.Controls.AddRange(new System.Windows.Forms.Control[] {
		        this.tabControl1});
		    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.Menu = this.mainMenu1;
		    this.Name = "MainInterface";
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Text = "BASC - Bundle Adjustment and Self Calibration";
		    this.tabControl1.ResumeLayout(false);
		    this.tabWelcome.ResumeLayout(false);
		    this.tabInputFiles.ResumeLayout(false);
		    this.tabOutputFiles.ResumeLayout(false);
		    this.tabInvOption.ResumeLayout(false);
		    this.gbInverseOption.ResumeLayout(false);
		    this.tabGraphicalOutput.ResumeLayout(false);
		    this.tabImagesInvolved.ResumeLayout(false);
		    this.ResumeLayout(false);

		}
		 
//--------------------------------------- Main Window 	---------------------------------------------------------
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		 

		[STAThread]
		static void Main() {
		 // Starts the message loop on this form; the program runs until Application.Exit or the
		 // window closes.
		 Application.Run(new MainInterface());
		}
		
//*************************** InputFiles Tab	 (BEGIN) *******************************************
		private void BrowseWorkingDirectory_Click(object sender, System.EventArgs e) {
		 // The folder is applied as the process-wide current directory before anything else,
		 // because the file dialogs open there and image paths are later built from it.
		 SetWorkingDirectory();
		 // The label shows the current directory read back from the system rather than the
		 // browser's return value.
		 tbWorkingDirectory.Text = System.IO.Directory.GetCurrentDirectory();
		 tbWorkingDirectory.ForeColor = Color.Black; 
		 tbProjectFile.ForeColor = Color.Red;
		 // Only the project file step is unlocked here; the remaining steps open after the project
		 // file has been parsed.
		 lblProjectFile.Enabled = true; BrowseProjectFile.Enabled  = true;
		}
		private void SetWorkingDirectory(){
		 DirectoryBrowser MyDirBrowser = new DirectoryBrowser();
		 string Folder = MyDirBrowser.GetFolder();
		 // Changing the current directory affects every later relative path in the process,
		 // including Bitmap loads of the image list entries.
		 System.IO.Directory.SetCurrentDirectory (Folder);
		}

		// Read a Project file button click
		private void BrowseProjectFile_Click(object sender, System.EventArgs e) {
		 fileDialogTitle     = "Project File"; 
		 fileDialogFilter    = "Project Files|*.prj";
		 // Assigning to prjFile writes the chosen path into the label, which is where the path is
		 // stored.
		 prjFile = openFile();
		 // A path of one character or less counts as no selection, and nothing is parsed.
		 if (prjFile.Length > 1) {
		  System.IO.StreamReader myFile = System.IO.File.OpenText(prjFile); try {
		  string line;
		  while ((line = myFile.ReadLine()) != null) {
		   // Comment lines starting with "!" and lines of at most one character are skipped, so
		   // the loop stops with line holding the first data line.
		   if (line.StartsWith("!") || line.Length <= 1)  {continue;}
		   else {break;} 
		  }
		  // Split() with no arguments cuts at each whitespace character, so runs of spaces give
		  // empty tokens; the loop below packs the non-empty ones to the front. Example: "10
		  // 0.001 0.5 0.5 1 0 0" gives seven tokens, read in order as iterations, sigma, two
		  // covariance limits and the GPS, INS and distance flags.
		  string[] lineParameters = line.Split();
		  string[] stringParameters = new string [lineParameters.Length]; 
		  int paramLength = 0; 
		  for (int i=0;i<lineParameters.Length;i++)
			if (lineParameters[i].Trim().Length >= 1) {
			 stringParameters[paramLength]=lineParameters[i].Trim();
			 paramLength += 1; 
			 }
		  // Parsing uses the current culture, so a decimal separator that differs from the file's
		  // makes the double fields fail to parse.
		  noIter    = int.Parse(stringParameters[0]);
		  maxSigma  = double.Parse(stringParameters[1]);
		  minCov    = double.Parse(stringParameters[2]);
		  minCov2   = double.Parse(stringParameters[3]);
		  gpsAvail  = int.Parse(stringParameters[4]);
		  insAvail  = int.Parse(stringParameters[5]);
		  distanceAvail = int.Parse(stringParameters[6]);
		  // EnableControls must run after the availability flags are parsed, because it reads them
		  // to decide which optional files are required.
		  EnableControls();
		  // The raw tokens, not the parsed numbers, are echoed into the read-only boxes.
		  tbNoIterations.Text  = stringParameters[0];
		  tbmaxSigma.Text      = stringParameters[1];
		  tbminCov.Text        = stringParameters[2];
		  tbminCov2.Text       = stringParameters[3];
		  tbGPS.Text           = stringParameters[4]; 
		  tbINS.Text           = stringParameters[5]; 
		  tbDistance.Text      = stringParameters[6];
		  } finally {myFile.Close();}
		  }
		}

		// Function to adjust the controls according to availabilities
		private void EnableControls() {
		 // Display some controls
		 lblNoIterations.Visible   = true; 
		 lblmaxSigma.Visible       = true; 
		 lblminCov.Visible         = true; 
		 lblminCov2.Visible        = true; 
		 lblGPS.Visible            = true; 
		 lblINS.Visible            = true; 
		 lblDistance.Visible       = true; 
		 tbProjectFile.ForeColor   = Color.Black;
		 lblImageCoordinates.Enabled        = true; BrowseImageCoordinates.Enabled     = true;
		 lblGroundCoordinatesFile.Enabled   = true; BrowseGroundCoordinatesFile.Enabled= true;
		 lblCameraFile.Enabled              = true; BrowseCameraFile.Enabled           = true;
		 lblOrientationFile.Enabled         = true; BrowseOrientationFile.Enabled      = true;
		 // GPS/INS counts as absent only when both flags are 0; either one nonzero makes the file
		 // required.
		 bool NoAvailablity = ((gpsAvail == 0) && (insAvail == 0));
		 if (NoAvailablity){
		  // "Not used" is stored as the file path itself in black, so Execute's red checks pass
		  // and this text is what reaches GlobalLink as the path.
		  gpsFile                        = "Not used";
		  tbGpsInsFile.ForeColor         = Color.Black;
		 }
		 else {
		  // A prompt in red marks the file as required; Execute refuses to run until browsing
		  // replaces it and turns it black.
		  gpsFile                        = "7. Select the GPS/INS file ...";
		  tbGpsInsFile.ForeColor         = Color.Red;
		 }
		 lblGpsInsFile.Enabled      = !NoAvailablity; BrowseGpsInsFile.Enabled = !NoAvailablity;
		 // The same rule as above, keyed only on the distance flag.
		 NoAvailablity = (distanceAvail == 0);
		 if (NoAvailablity){
		  disFile                        = "Not used";
		  tbDistanceFile.ForeColor       = Color.Black;
		 }
		 else {
		  disFile                    = "8. Select the distance file ...";
		  tbDistanceFile.ForeColor   = Color.Red;
		 }
		 lblDistanceFile.Enabled    = !NoAvailablity;    BrowseDistanceFile.Enabled    = !NoAvailablity; 
		 // The output file step is unlocked here, so the output name can only be chosen after a
		 // project file has been read.
		 lblDisplayOutputFile.Enabled       = true; BrowseDisplayOutputFile.Enabled    = true;
		}

		// Browse image coordinates button clicked
		private void BrowseImageCoordinates_Click(object sender, System.EventArgs e) {
		 fileDialogTitle     = "Image Coordinates File"; 
		 fileDialogFilter    = "Image Coordinates Files|*.icf"; 
		 // Besides recording the path, this step fills the point list and the image list that the
		 // Images tab draws from.
		 icfFile = openFile();
		 if (icfFile.Length > 1) {
		  btnViewImageCoordsFile.Enabled = true;
		  tbImageCoordinatesFile.ForeColor = Color.Black;
		  System.IO.StreamReader myFile = System.IO.File.OpenText(icfFile); try {
		  // The prompt entry goes in first so it sits at index 0 of the combo box.
		  imagesList.Add("Select Image to View");
		  string line;
		  while ((line = myFile.ReadLine()) != null) {
		   if (line.StartsWith("!") || line.Length <= 1)  {continue;}
		   else {
			string lineImage,image,fullImageName;
			double xImage,yImage;
			int indexOfBackSlash;
			string[] lineParameters = line.Split();
			string[] tempParameters = new string [lineParameters.Length]; 
			int paramLength = 0; 
			for (int i=0;i<lineParameters.Length;i++) if (lineParameters[i].Trim().Length >= 1) {
			 tempParameters[paramLength]=lineParameters[i].Trim();
			 paramLength += 1; 
			}
			// Columns are image name, a second identifier, then x and y in the file's measurement
			// units; the drawing handler divides these by the pixel size.
			image          = tempParameters[0]; 
			lineImage      = tempParameters[1];
			xImage         = double.Parse(tempParameters[2]);
			yImage         = double.Parse(tempParameters[3]); 
			imagePointsList.Add(new imagePoint(image,lineImage,xImage,yImage)); 
			// Only the part after the last backslash of the image name is kept, and it is joined
			// to the current directory. For example, "D:\photos\img01.jpg" becomes "<current
			// dir>\img01.jpg", so the images must sit in the working directory.
			indexOfBackSlash = image.LastIndexOf("\\");
			fullImageName = System.IO.Directory.GetCurrentDirectory() + System.IO.Path.DirectorySeparatorChar + image.Substring(indexOfBackSlash + 1);
			// Each image appears once in the list even though many points refer to it.
			if (!imagesList.Contains(fullImageName)) imagesList.Add(fullImageName);
		   }
		  }
		  // Binding the list and selecting index 0 shows the prompt, which leaves the viewer empty
		  // until the user picks an image.
		  CBimagesList.DataSource = imagesList; 
		  CBimagesList.SelectedIndex = 0; 
		  } finally {myFile.Close();}
		  }
		}

		// Browsing for GCF 
		private void BrowseGroundCoordinatesFile_Click(object sender, System.EventArgs e) {
		 fileDialogTitle     = "Ground Coordinates File"; 
		 fileDialogFilter    = "Ground Coordinates Files|*.gcp"; 
		 // Ground, camera, orientation, GPS/INS and distance browsing only record the path, enable
		 // the matching view button and turn the label black; their content is read by GlobalLink,
		 // not here.
		 gcpFile = openFile();
		 if (gcpFile.Length > 1) {
		  btnViewGroundCoordsFile.Enabled = true;
		  tbGroundCoordinatesFile.ForeColor = Color.Black;
		 }
		}

		// browsing for Camera File
		private void BrowseCameraFile_Click(object sender, System.EventArgs e) {
		 fileDialogTitle     = "Camera File"; 
		 fileDialogFilter    = "Camera Files|*.cam"; 
		 camFile = openFile();
		 if (camFile.Length > 1) {
		  btnViewCameraFile.Enabled = true;
		  tbCameraFile.ForeColor = Color.Black;
		 }
		}

		// browsing for orientation File
		private void BrowseOrientationFile_Click(object sender, System.EventArgs e) {
		 fileDialogTitle     = "Orientation File"; 
		 fileDialogFilter    = "Orientation Files|*.ori"; 
		 oriFile = openFile();
		 if (oriFile.Length > 1) {
		  btnViewOrientationFile.Enabled = true;
		  tbOrientationFile.ForeColor = Color.Black;
		 }
		}
		
		// browsing for GPS/INS file
		private void BrowseGpsInsFile_Click(object sender, System.EventArgs e) {
		 fileDialogTitle     = "GPS/INS File"; 
		 fileDialogFilter    = "GPS/INS Files|*.gps"; 
		 gpsFile = openFile();
		 if (gpsFile.Length > 1) {
		  btnViewGpsFile.Enabled = true;
		  tbGpsInsFile.ForeColor = Color.Black;
		 }
		}

		// browsing for Distance File
		private void BrowseDistanceFile_Click(object sender, System.EventArgs e) {
		 fileDialogTitle     = "Distance File"; 
		 fileDialogFilter    = "Distance Files|*.dis";   
		 disFile = openFile();
		 if (disFile.Length > 1) {
		  btnViewDistanceFile.Enabled = true;
		  tbDistanceFile.ForeColor = Color.Black;
		 }
		}
		
		private void btnViewProjectFile_Click(object sender, System.EventArgs e) {
		 // Close runs under an empty catch, so a failure while dropping the previous viewer never
		 // stops the new one from starting.
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = prjFile;
		 notePad.Start();
		}
	
		private void btnViewImageCoordsFile_Click(object sender, System.EventArgs e) {
		 // The same close-then-start pattern as the other view buttons, with the image coordinates
		 // path as the argument.
		 try {notePad.Close();} catch {};	
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = icfFile;
		 notePad.Start();
		}

		private void btnViewGroundCoordsFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = gcpFile;
		 notePad.Start();
		}
		
		private void btnViewCameraFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = camFile;
		 notePad.Start();
		}
 	
		private void btnViewOrientationFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = oriFile;
		 notePad.Start();
		}
		
		private void btnViewGpsFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = gpsFile;
		 notePad.Start();
		}
		
		private void btnViewDistanceFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = disFile;
		 notePad.Start();
		}

//*************************** InputFiles Tab	 (END) *******************************************

//*************************** Output Tab	 (BEGIN) *******************************************

		private void BrowseDisplayOutputFile_Click(object sender, System.EventArgs e) {
		 fileDialogTitle     = "File Displaying Output Results"; 
		 fileDialogFilter    = "File Displaying Output|*.out"; 
		 // saveFile lets the user name a file that does not exist yet, since the output is written
		 // later by the run.
		 outFile = saveFile();
		 if (outFile.Length > 1) {
		  // Splits the output path into directory and title. Example: "C:\runs\test.out" has its
		  // last "out" at 13 and last backslash at 7, so WD = "C:\runs\" and fileTitle =
		  // Substring(8, 13-7-2) = "test"; the -2 drops the dot before the extension.
		  int indexOfOut           = outFile.LastIndexOf("out");
		  int indexOfBackSlash     = outFile.LastIndexOf("\\");
		  WD         = outFile.Substring(0, indexOfBackSlash+1);
		  fileTitle  = outFile.Substring(indexOfBackSlash+1, indexOfOut - indexOfBackSlash-2);
		  // All result paths are derived from the title by fixed suffixes, so the view buttons
		  // expect GlobalLink to write exactly these names into WD.
		  dataFile   = WD+fileTitle+".data";
		  resFile    = WD+fileTitle+".res";
		  sigmaFile  = WD+fileTitle+".sigma";
		  eopsFile   = WD+fileTitle+".eops";
		  corrFile   = WD+fileTitle+".corr";
		  covFile    = WD+fileTitle+"_IOP.cov";
		  NCBmpFile  = WD+fileTitle+"_FinalNC.bmp";
		  corrBmpFile= WD+fileTitle+"_FinalCorrelation.bmp";
		 }		
		}
		
		private void btnViewOutputFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = outFile;
		 notePad.Start();
		}
		
		private void btnViewInputEchoFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = dataFile;
		 notePad.Start();
		}

		private void btnViewResidualsFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = resFile;
		 notePad.Start();
		}

		private void btnViewSigmaFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = sigmaFile;
		 notePad.Start();
		}

		private void btnViewEopsFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = eopsFile;
		 notePad.Start();
		}

		private void btnViewCorrelationFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};	
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = corrFile;
		 notePad.Start();
		}
		
		private void btnViewIOPcovFile_Click(object sender, System.EventArgs e) {
		 try {notePad.Close();} catch {};
		 notePad.StartInfo.FileName = "notepad.exe";
		 notePad.StartInfo.Arguments = covFile;
		 notePad.Start();
		}
		
		private void btnViewNCBmp_Click(object sender, System.EventArgs e) {
		 // Switches to the Graphical Output tab before loading, so the image appears where the
		 // user is sent.
		 tabControl1.SelectedIndex = 4;
		 // The old bitmap is released first; if the new load fails the picture box is cleared, so
		 // it never shows a disposed image.
		 if (MyImage != null) MyImage.Dispose();	
		 try {
		  MyImage = new Bitmap(NCBmpFile);
		  pictureBox1.Image = MyImage;	
		  lblShowing.Text = "The Normal System"; 
		 }
		 catch {pictureBox1.Image = null; MessageBox.Show("Bitmap File  "+NCBmpFile+"  Not Found","Bitmap File Not Found");};
		}
		
		private void btnViewCorrBmp_Click(object sender, System.EventArgs e) {
		 tabControl1.SelectedIndex = 4; 
		 if (MyImage != null) MyImage.Dispose();	
		 try {
		  MyImage = new Bitmap(corrBmpFile); 
		  pictureBox1.Image = MyImage;
		  lblShowing.Text = "Parameter Correlations"; 
		 }
		 catch {pictureBox1.Image = null; MessageBox.Show("Bitmap File  "+corrBmpFile+"  Not Found","Bitmap File Not Found");};
		}
		
		/// <summary>
		/// Same load as btnViewNCBmp_Click but without switching tabs, since this button already
		/// sits on the graphical tab.
		/// </summary>
		private void btnShowNCSystem_Click(object sender, System.EventArgs e) {
		 if (MyImage != null) MyImage.Dispose();	
		 try {
		  MyImage = new Bitmap(NCBmpFile);
		  pictureBox1.Image = MyImage;	
		  lblShowing.Text = "The Normal System"; 
		 }
		 catch {pictureBox1.Image = null; MessageBox.Show("Bitmap File  "+NCBmpFile+"  Not Found","Bitmap File Not Found");};
		}
		
		private void btnShowCorrelation_Click(object sender, System.EventArgs e) {
		 if (MyImage != null) MyImage.Dispose();	
		 try {
		  MyImage = new Bitmap(corrBmpFile); 
		  pictureBox1.Image = MyImage;
		  lblShowing.Text = "Parameter Correlations"; 
		 }
		 catch {pictureBox1.Image = null; MessageBox.Show("Bitmap File  "+corrBmpFile+"  Not Found","Bitmap File Not Found");};
		}

		private string openFile() {
		 // A fresh dialog each call, opened in the current working directory with the title and
		 // filter the caller set.
		 System.Windows.Forms.OpenFileDialog fileDialog = new System.Windows.Forms.OpenFileDialog(); 
		 fileDialog.Title            = fileDialogTitle; 
		 fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory() ; 
		 fileDialog.Filter           = fileDialogFilter;
		 // Each dismissal without OK asks again; choosing Cancel in the warning abandons the
		 // selection and returns null.
		 while (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			if (System.Windows.Forms.MessageBox.Show("You Must Select a File ...\n Click Cancel To Abort ", "No File Selected", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)
			 return null; 
		 // Only a file that exists is returned; any other name is reported and treated as no
		 // selection.
		 if (System.IO.File.Exists(fileDialog.FileName)) return fileDialog.FileName; 
		 else {
			System.Windows.Forms.MessageBox.Show ( fileDialog.FileName + " File Not Found, Select an Existing File ...");
			return null;
		 }
		}

		private string saveFile() {
		  System.Windows.Forms.SaveFileDialog fileDialog = new System.Windows.Forms.SaveFileDialog();
		  fileDialog.Title            = fileDialogTitle; 
		  fileDialog.InitialDirectory = System.IO.Directory.GetCurrentDirectory() ; 
		  fileDialog.Filter           = fileDialogFilter;
		  // The user is asked before an existing file is chosen as the output name; existence is
		  // not required here.
		  fileDialog.OverwritePrompt  = true;
		  while (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			if (System.Windows.Forms.MessageBox.Show("You Must Select or Type a Filename...\n Click Cancel To Abort ", "No File Selected", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.OK)	return null; 
		  return fileDialog.FileName;
		}  		
//*************************** Output Tab	 (END) *******************************************

		private void btnExecute_Click(object sender, System.EventArgs e) { Execute(); }
		
		private void Execute() {
		 bool terminate = false; 
		 // An empty path stops the run; the red checks below catch labels that still hold their
		 // prompt text.
		 if (prjFile.Length < 1) terminate = true;
		 if (icfFile.Length < 1) terminate = true;
		 if (gcpFile.Length < 1) terminate = true;
		 if (camFile.Length < 1) terminate = true;
		 if (oriFile.Length < 1) terminate = true;
		 if (outFile.Length < 1) terminate = true; 
		 if (tbImageCoordinatesFile.ForeColor == Color.Red) terminate = true;
		 if (tbGroundCoordinatesFile.ForeColor == Color.Red) terminate = true;
		 if (tbCameraFile.ForeColor == Color.Red) terminate = true;
		 if (tbOrientationFile.ForeColor == Color.Red) terminate = true;
		 bool NoAvailablity = ((gpsAvail == 0) && (insAvail == 0));
		 // The optional files are required only under the same availability rules EnableControls
		 // applied.
		 if ((!NoAvailablity) && (gpsFile.Length < 1)) terminate = true; 
		 if ((distanceAvail != 0) && (disFile.Length < 1)) terminate = true; 
		 if (tbGpsInsFile.ForeColor == Color.Red) terminate = true;
		 if (tbDistanceFile.ForeColor == Color.Red) terminate = true;
		 if (terminate) MessageBox.Show("One or more input/output files are not assigned\nPlease check and try again"); 
		 else {
		  int inversionOption = 0;
		  // Radio buttons map to codes 1 to 5; with the designer default rbInv4 checked, the code
		  // is 4.
		  if (rbInv1.Checked) inversionOption = 1; 
		  if (rbInv2.Checked) inversionOption = 2; 
		  if (rbInv3.Checked) inversionOption = 3; 
		  if (rbInv4.Checked) inversionOption = 4; 
		  if (rbInv5.Checked) inversionOption = 5; 	  
		  // GlobalLink is called directly on the UI thread, so the window does not respond until
		  // it returns; the wait cursor marks that time.
		  this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
		  BASCInterop.GlobalLink(prjFile,icfFile,gcpFile,camFile,oriFile,gpsFile,disFile,WD,fileTitle,inversionOption);
		  this.Cursor = System.Windows.Forms.Cursors.Default;
		  // After the run the Output Files tab is shown and every result viewer is enabled, as the
		  // result files are assumed to be written by then.
		  tabControl1.SelectedIndex = 2;
		  btnViewOutputFile.Enabled  = true; 
		  btnViewInputEchoFile.Enabled = true; 
		  btnViewResidualsFile.Enabled = true; 
		  btnViewSigmaFile.Enabled = true; 
		  btnViewEopsFile.Enabled = true; 
		  btnViewResidualsFile.Enabled = true; 
		  btnViewCorrelationFile.Enabled = true; 
		  btnViewIOPcovFile.Enabled = true; 
		  btnViewNCBmp.Enabled = true; 
		  btnViewCorrBmp.Enabled = true; 
		  btnShowNCSystem.Enabled = true; 
		  btnShowCorrelation.Enabled = true; 
		  lblResiduals.Enabled = true;  
		  ckbxResiduals.Enabled = true;
		  lblResidualsScale.Enabled = true;
		  CBResidualsScale.Enabled = true;
		  // The residual file uses the same comment and whitespace rules as the input files; its
		  // columns are point id, image id, x, y and the two residual components.
		  System.IO.StreamReader myFile = System.IO.File.OpenText(resFile); try {
		  string line;
		  while ((line = myFile.ReadLine()) != null) {
		   if (line.StartsWith("!") || line.Length <= 1)  {continue;}
		   else {
			// Split contents of lineParameters
			string pointID,imageID;
			double x,y,Rx,Ry;
			string[] lineParameters = line.Split();
			string[] tempParameters = new string [lineParameters.Length]; 
			int paramLength = 0; 
			for (int i=0;i<lineParameters.Length;i++) if (lineParameters[i].Trim().Length >= 1) {
			 tempParameters[paramLength]=lineParameters[i].Trim();
			 paramLength += 1; 
			}
			pointID     = tempParameters[0]; 
			imageID     = tempParameters[1];
			x           = double.Parse(tempParameters[2]);
			y           = double.Parse(tempParameters[3]); 
			Rx          = double.Parse(tempParameters[4]); 
			Ry          = double.Parse(tempParameters[5]); 
			// Rows are appended to the existing list, so residuals of an earlier run stay until
			// New Run clears the list.
			imagePointsResidualsList.Add(new imagePointResidual(pointID,imageID,x,y,Rx,Ry)); 
		   }
		  } 
		  } finally {myFile.Close();}
		 }
		}
		
		
		/// <summary>
		/// Each tab's exit button and the File menu end the application the same way.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e) { Application.Exit(); }

		private void btnExit0_Click(object sender, System.EventArgs e) { Application.Exit(); }

		private void btnExit1_Click(object sender, System.EventArgs e) { Application.Exit(); }
		
		private void btnExit2_Click(object sender, System.EventArgs e) { Application.Exit(); }
		
		private void btnExit3_Click(object sender, System.EventArgs e) {	Application.Exit();  }

		/// <summary>
		/// The buttons move through the tabs in order: Welcome to Input, Input to Output, Output to
		/// Inversion Option.
		/// </summary>
		private void btnContinue_Click(object sender, System.EventArgs e) { tabControl1.SelectedIndex = 1; }
		
		private void btnProceed1_Click(object sender, System.EventArgs e) { tabControl1.SelectedIndex = 2; }

		private void btnProceed2_Click(object sender, System.EventArgs e) { tabControl1.SelectedIndex = 3; }

		/// <summary>
		/// The menu item runs the same checks and call as the Execute button.
		/// </summary>
		private void menuFileExecute_Click(object sender, System.EventArgs e) { Execute(); }

		private void menuFileExit_Click(object sender, System.EventArgs e) { Application.Exit(); }

		private void menuFileNewRun_Click(object sender, System.EventArgs e) {
		 // Resets the form to the state right after the working directory was set: every path and
		 // parameter is cleared, prompts turn red again, and all later steps are disabled.
		 tabControl1.SelectedIndex = 1; 
		 prjFile  = null; icfFile = null; gcpFile = null;
		 camFile  = null; oriFile = null; gpsFile = null;
		 disFile  = null; outFile = null; 
		 dataFile = null; resFile = null; corrFile = null;
		 covFile  = null; NCBmpFile = null; corrBmpFile = null; 
		 // The prompt texts must match the designer's initial texts, because these texts are what
		 // the labels show until a file is chosen.
		 tbProjectFile.ForeColor = Color.Red; tbProjectFile.Text= "2. Select the project file ...";
		 tbImageCoordinatesFile.ForeColor = Color.Red; tbImageCoordinatesFile.Text = "3. Select the image coordinates file ...";
		 tbGroundCoordinatesFile.ForeColor = Color.Red; tbGroundCoordinatesFile.Text = "4. Select the ground coordinates file ...";
		 tbCameraFile.ForeColor = Color.Red; tbCameraFile.Text = "5. Select the camera file ...";
		 tbOrientationFile.ForeColor = Color.Red; tbOrientationFile.Text = "6. Select the orientation file ...";
		 lblNoIterations.Visible   = false; 
		 lblmaxSigma.Visible       = false; 
		 lblminCov.Visible         = false; 
		 lblminCov2.Visible        = false; 
		 lblGPS.Visible            = false; 
		 lblINS.Visible            = false; 
		 lblDistance.Visible       = false; 
		 tbNoIterations.Text  = null;
		 tbmaxSigma.Text      = null;
		 tbminCov.Text        = null;
		 tbminCov2.Text       = null;
		 tbGPS.Text           = null; 
		 tbINS.Text           = null; 
		 tbDistance.Text      = null; 
		 lblImageCoordinates.Enabled        = false; 
		 BrowseImageCoordinates.Enabled     = false;
		 lblGroundCoordinatesFile.Enabled   = false; 
		 BrowseGroundCoordinatesFile.Enabled= false;
		 lblCameraFile.Enabled              = false; 
		 BrowseCameraFile.Enabled           = false;
		 lblOrientationFile.Enabled         = false; 
		 BrowseOrientationFile.Enabled      = false;
		 lblGpsInsFile.Enabled              = false;
		 BrowseGpsInsFile.Enabled           = false;
		 lblDistanceFile.Enabled            = false; 
		 BrowseDistanceFile.Enabled         = false; 
		 lblDisplayOutputFile.Enabled       = false; 
		 BrowseDisplayOutputFile.Enabled    = false;
		 btnViewImageCoordsFile.Enabled     = false;
		 btnViewGroundCoordsFile.Enabled    = false;
		 btnViewCameraFile.Enabled          = false;
		 btnViewOrientationFile.Enabled     = false;
		 btnViewGpsFile.Enabled             = false;
		 btnViewDistanceFile.Enabled        = false; 
		 btnViewOutputFile.Enabled          = false;
		 btnViewInputEchoFile.Enabled       = false;
		 btnViewResidualsFile.Enabled       = false;
		 btnViewCorrelationFile.Enabled     = false;
		 btnViewIOPcovFile.Enabled          = false;
		 btnViewNCBmp.Enabled               = false;
		 btnViewCorrBmp.Enabled             = false;
		 btnShowNCSystem.Enabled            = false;
		 btnShowCorrelation.Enabled         = false;
		 lblResiduals.Enabled               = false;  
		 ckbxResiduals.Enabled              = false;
		 lblResidualsScale.Enabled          = false;
		 CBResidualsScale.Enabled           = false;
		 pictureBox1.Image                  = null;   
		 lblShowing.Text                    = null;
		 // The data lists are emptied before the combo box is unbound, so no stale point or
		 // residual is drawn for a new image set.
		 imagesList.Clear();
		 imagePointsList.Clear();
		 imagePointsResidualsList.Clear();
		 // Any exception from moving the selection is ignored; the binding is then removed and the
		 // items cleared.
		 try {CBimagesList.SelectedIndex = 0;} catch {}
		 CBimagesList.DataSource = null; CBimagesList.Items.Clear();
		 viewer1.Image = null;
		}
		
		private void menuViewInputFiles_Click(object sender, System.EventArgs e) { tabControl1.SelectedIndex = 1; }

		private void menuViewOutputFiles_Click(object sender, System.EventArgs e) { tabControl1.SelectedIndex = 2; }
		
		/// <summary>
		/// Menu items jump straight to a tab by index, independent of the step-by-step buttons.
		/// </summary>
		private void menuViewGraphical_Click(object sender, System.EventArgs e) { tabControl1.SelectedIndex = 4;	}

		private void menuViewResiduals_Click(object sender, System.EventArgs e) { tabControl1.SelectedIndex = 5; }

		private void menuViewInvOption_Click(object sender, System.EventArgs e) { tabControl1.SelectedIndex = 3; }

		private void menuHelpOnline_Click(object sender, System.EventArgs e) {
		 // The help page opens in an external browser process; the form does not wait for it.
		 Process.Start("IExplore", "http://help.example/basc/index.html"); 
		}

		private void menuHelpAbout_Click(object sender, System.EventArgs e) { 
		 MessageBox.Show("Bundle Adjustment and Self-Calibraton\n BASC Version 1.0, 2003", "BASC Ver 1.0");
		}

		/// <summary>
		/// Redraws the selected image from its file each time; the point labels, crosses and
		/// residual vectors are drawn onto this in-memory copy, never onto the file. The settings
		/// handlers call it again to apply their changes.
		/// </summary>
		private void CBimagesList_SelectedIndexChanged(object sender, System.EventArgs e) {
		 // The prompt entry or empty text clears the viewer instead of loading a file.
		 if ((CBimagesList.Text != "Select Image to View") && (CBimagesList.Text != "")){
		  int imageWidth,imageHeight,x,y; System.Drawing.Bitmap myImageBitmap; 
		  // A failed load reports the path and leaves the current display unchanged.
		  try {myImageBitmap = new Bitmap(CBimagesList.Text);}
		  catch {MessageBox.Show("Image File  "+CBimagesList.Text+"  Not Found","Image File Not Found"); return;}
		  imageWidth = myImageBitmap.Width; imageHeight = myImageBitmap.Height;
		  System.Drawing.Graphics G = System.Drawing.Graphics.FromImage(myImageBitmap); 
		  // Label size grows with the labels scale; at scale 1 the font is 12 + 5*3 = 27 points.
		  int fontSize      = 12 + (pointsLabelsScale+4)*3;
		  System.Drawing.Font myFont = new System.Drawing.Font("Verdana",fontSize,FontStyle.Bold);
		  string imageName = CBimagesList.Text; string imageNameToMatch;
		  // The selected path is cut to its bare file name, and each point's image id is cut the
		  // same way at its last backslash, so only file names are compared. "C:\img\a.jpg"
		  // becomes "a.jpg".
		  int indexWhatAfterBackSlash = imageName.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
		  imageName             = imageName.Substring(indexWhatAfterBackSlash+1,imageName.Length-indexWhatAfterBackSlash-1);
		  int imagePointsListMax    = imagePointsList.Count;
		  for (int i=0;i<imagePointsListMax;i++){
		   imagePoint M = (imagePoint)imagePointsList[i]; 
		   indexWhatAfterBackSlash = M.imageID.LastIndexOf("\\");
		   imageNameToMatch = M.imageID.Substring(indexWhatAfterBackSlash+1,M.imageID.Length-indexWhatAfterBackSlash-1);
		   if (imageNameToMatch == imageName){
			// Point coordinates run from the image centre with y pointing up; dividing by the
			// pixel size gives pixels, and the sign on y flips it to row order. Example: x = 1.5,
			// y = 2, pixel size 0.01, image 3000 x 2000 gives column 150 + 1500 = 1650 and row
			// -200 + 1000 = 800.
			x   = (int)(M.x /pixelWidth +imageWidth /2);
			y   = (int)(M.y /-pixelHeight+imageHeight/2);
			if (ckbxPointLabels.Checked) {
			// Write Point label
			G.DrawString(M.pointID, myFont, new System.Drawing.SolidBrush(System.Drawing.Color.Black),new System.Drawing.Point(x+ 8,y+1)); 
			G.DrawString(M.pointID, myFont, new System.Drawing.SolidBrush(System.Drawing.Color.LightGreen),new System.Drawing.Point(x+ 7,y));
			}
			// Cross half-length is 2*(scale+4) pixels, 10 at scale 1; three parallel lines per arm
			// make the cross about three pixels thick.
			int x1 = x - 2*(pointsLabelsScale+4); int y1 = y - 2*(pointsLabelsScale+4); 
			int x2 = x + 2*(pointsLabelsScale+4); int y2 = y + 2*(pointsLabelsScale+4);
			Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Red,2); 
			G.DrawLine(myPen,new Point(x1,y-1),new Point(x2,y-1)); 
			G.DrawLine(myPen,new Point(x1,y  ),new Point(x2,y  )); 
			G.DrawLine(myPen,new Point(x1,y+1),new Point(x2,y+1));
			G.DrawLine(myPen,new Point(x-1,y1),new Point(x-1,y2)); 
			G.DrawLine(myPen,new Point(x  ,y1),new Point(x,y2  )); 
			G.DrawLine(myPen,new Point(x+1,y1),new Point(x+1,y2));
		   }
		  }
		  int imagePointsResidualsListMax     = imagePointsResidualsList.Count;
		  // Residual vectors are drawn only after a run has read more than one residual row and
		  // the Residuals box is checked.
		  if (((imagePointsResidualsListMax > 1)&&(ckbxResiduals.Checked))) {
		   int scaleUnit = 10; 
		   // Legend box in the top-left corner, 85 + 10*scale pixels wide, so at scale 1 it is 95
		   // wide with a bar from x = 5 to x = 15.
		   System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0,0,85+(int)(scaleUnit*residualsScale),20); 
		   G.FillRectangle(new System.Drawing.SolidBrush(Color.FromArgb(130,Color.LightYellow)),rect );
		   int x1 = 5; int y1 = 10; int x2 = x1 + (int)(scaleUnit*residualsScale); int y2 = y1;
		   Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Red,4); 
		   G.DrawLine(myPen,new Point(x1,y1),new Point(x2,y2)); 
		   myPen = new System.Drawing.Pen(System.Drawing.Color.Black,1); 
		   G.DrawLine(myPen,new Point(x1,y1-4),new Point(x1,y1+4));  
		   G.DrawLine(myPen,new Point(x2,y2-4),new Point(x2,y2+4));  
		   // The legend text is fixed; only the bar length follows the scale.
		   string scale = "5 Microns"; 
		   G.DrawString(scale, myFont, new System.Drawing.SolidBrush(System.Drawing.Color.Gray),new System.Drawing.Point(x2+6,y2-6));
		   G.DrawString(scale, myFont, new System.Drawing.SolidBrush(System.Drawing.Color.Black),new System.Drawing.Point(x2+5,y2-7));
		   for (int i=0;i<imagePointsResidualsListMax;i++){
			imagePointResidual M = (imagePointResidual)imagePointsResidualsList[i]; 
			indexWhatAfterBackSlash = M.imageID.LastIndexOf("\\");
			imageNameToMatch = M.imageID.Substring(indexWhatAfterBackSlash+1,M.imageID.Length-indexWhatAfterBackSlash-1);
			if (imageNameToMatch == imageName){
			 // Positions use the same centre-origin conversion as the point crosses, so each
			 // vector starts at its point's cross.
			 x     = (int)(M.x /pixelWidth +imageWidth /2);
			 y     = (int)(M.y /-pixelHeight+imageHeight/2);
			 // Residuals are enlarged by the chosen scale times 2000. Example: Rx = 0.001 at scale
			 // 1 draws 2 pixels to the right of the point.
			 int x3= (int)(x+M.Rx*residualsScale*2000); 
			 int y3= (int)(y+M.Ry*residualsScale*2000);
			 myPen = new System.Drawing.Pen(System.Drawing.Color.Yellow,2); 
			 G.DrawLine(myPen,new Point(x,y),new Point(x3,y3)); 
			}
		   }
		  }
		  // The Graphics is released before the bitmap is handed to the viewer, which then owns
		  // the finished drawing.
		  G.Dispose();
		  // The previous bitmap is released, so its image file is no longer held.
		  if (viewer1.Image != null) viewer1.Image.Dispose();
		  viewer1.Image = myImageBitmap; 
		  // Fit Image checked keeps the whole image stretched to the viewer's ratio; unchecked
		  // shows it at full size with scroll bars.
		  if (!ckbxFitImage.Checked) this.viewer1.ImageSizeMode = PictureViewer.SizeMode.Scrollable; 
		  else this.viewer1.ImageSizeMode = PictureViewer.SizeMode.RatioStretch;
		 }
		 else viewer1.Image = null;
		}

		private void ckbxFitImage_CheckedChanged(object sender, System.EventArgs e) {
		 // Only the viewer mode changes here; the drawn bitmap stays as it is, so no reload is
		 // needed.
		 if (!ckbxFitImage.Checked) this.viewer1.ImageSizeMode = PictureViewer.SizeMode.Scrollable; 
		 else this.viewer1.ImageSizeMode = PictureViewer.SizeMode.RatioStretch;
		}

		/// <summary>
		/// Label, residual and scale settings are baked into the bitmap, so each of these handlers
		/// redraws the current image from its file.
		/// </summary>
		private void ckbxPointLabels_CheckedChanged(object sender, System.EventArgs e) { CBimagesList_SelectedIndexChanged(sender, e);  }

		private void btnRefresh_Click(object sender, System.EventArgs e) { CBimagesList_SelectedIndexChanged(sender, e); }

		private void ckbxResiduals_CheckedChanged(object sender, System.EventArgs e) { CBimagesList_SelectedIndexChanged(sender, e);  }
		
		private void CBPointsLabelsScale_SelectedIndexChanged(object sender, System.EventArgs e) { CBimagesList_SelectedIndexChanged(sender, e); }
		
		private void CBResidualsScale_SelectedIndexChanged(object sender, System.EventArgs e) { CBimagesList_SelectedIndexChanged(sender, e); }

		private void btnImageForward_Click(object sender, System.EventArgs e) {
		 // Setting SelectedIndex raises CBimagesList_SelectedIndexChanged, which redraws.
		 if (CBimagesList.SelectedIndex < CBimagesList.Items.Count-1) CBimagesList.SelectedIndex += 1;
		}

		private void btnImageBackward_Click(object sender, System.EventArgs e) {
		 // Stops at index 1 so stepping back never reselects the prompt entry.
		 if (CBimagesList.SelectedIndex > 1) CBimagesList.SelectedIndex -= 1;
		}

		/// <summary>
		/// Jumps to the last image; the selection change triggers the redraw.
		/// </summary>
		private void btnImageLast_Click(object sender, System.EventArgs e) { CBimagesList.SelectedIndex = CBimagesList.Items.Count - 1; }

		/// <summary>
		/// Index 1 is the first real image; when the list holds only the prompt the assignment
		/// fails and the catch leaves the selection as it was.
		/// </summary>
		private void btnImageFirst_Click(object sender, System.EventArgs e) { try {CBimagesList.SelectedIndex = 1;} catch{} }

		private void btnMoreInfo_Click(object sender, System.EventArgs e) {
		 Process.Start("IExplore", "http://help.example/basc/index.html"); 
		}

//*************************** Inputs	 (BEGIN) *******************************************
	public string prjFile         { get {return tbProjectFile.Text;}          set {tbProjectFile.Text = value;} }
	/// <summary>
	/// Each path property reads and writes a label's Text, so the label is the only storage. Until
	/// a file is chosen the value is the red prompt text, or "Not used" for the optional files.
	/// </summary>
	public string icfFile         { get {return tbImageCoordinatesFile.Text;} set {tbImageCoordinatesFile.Text = value;} }
	public string gcpFile         { get {return tbGroundCoordinatesFile.Text;}set {tbGroundCoordinatesFile.Text = value;} }
	public string camFile         { get {return tbCameraFile.Text;}           set {tbCameraFile.Text = value;} }
	public string oriFile         { get {return tbOrientationFile.Text;}      set {tbOrientationFile.Text = value;} }
	public string gpsFile         { get {return tbGpsInsFile.Text;}           set {tbGpsInsFile.Text = value;} }
	public string disFile         { get {return tbDistanceFile.Text;}         set {tbDistanceFile.Text = value;} }
	public string outFile         { get {return tbDisplayOutputFile.Text;}    set {tbDisplayOutputFile.Text = value;} }
	public string dataFile        { get {return tbinputEchoFile.Text;}        set {tbinputEchoFile.Text = value;} }
	public string resFile         { get {return tbresidualsFile.Text;}        set {tbresidualsFile.Text = value;} }
	public string sigmaFile       { get {return tbsigmaFile.Text;}            set {tbsigmaFile.Text = value;} }
	public string eopsFile        { get {return tbeopsFile.Text;}             set {tbeopsFile.Text = value;} }
	public string corrFile        { get {return tbcorrelationFile.Text;}      set {tbcorrelationFile.Text = value;} }
	public string covFile         { get {return tbIOPcovFile.Text;}           set {tbIOPcovFile.Text = value;} }
	public string NCBmpFile       { get {return tbNCBmp.Text;}                set {tbNCBmp.Text = value;} }
	public string corrBmpFile     { get {return tbcorrBmp.Text;}              set {tbcorrBmp.Text = value;} }
	/// <summary>
	/// These values are parsed each time they are read, with the current culture. Pixel size text
	/// that does not parse throws during drawing, and a pixel size of 0 makes the point positions
	/// infinite. The residuals scale is redrawn at each keystroke, so its text that does not parse
	/// reads as 0.
	/// </summary>
	public double pixelWidth      { get {return System.Convert.ToDouble(tbPixelWidth.Text);}  set {tbPixelWidth.Text  = value.ToString();} }
	public double pixelHeight     { get {return System.Convert.ToDouble(tbPixelHeight.Text);} set {tbPixelHeight.Text = value.ToString();} }
	public double residualsScale  { get {double scale; double.TryParse(CBResidualsScale.Text, out scale); return scale;}set {CBResidualsScale.Text = value.ToString();} }
	/// <summary>
	/// The labels scale is read by integer conversion each time; the combo box offers 1 to 10, and
	/// text that is not a whole number throws when a redraw reads it.
	/// </summary>
	public int pointsLabelsScale  { get {return System.Convert.ToInt16(CBPointsLabelsScale.Text);}set {CBPointsLabelsScale.Text = value.ToString();} }
 
//*************************** Inputs	 (END) *******************************************		
	}
}
