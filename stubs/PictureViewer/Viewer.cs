// Stand-in for the outside PictureViewer control that the form's image tab uses; no package
// registry serves it. Only what the form calls: Image and ImageSizeMode, besides what Control has.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PictureViewer
{
	/// <summary>
	/// Scrollable shows the image at full size with scroll bars; RatioStretch fits it into the
	/// control, keeping its aspect ratio.
	/// </summary>
	public enum SizeMode { Scrollable, RatioStretch }

	public class Viewer : ScrollableControl
	{
		private Image image;
		// libgdiplus draws a large 24-bit image to the screen only when it scales it, so a 32-bit
		// copy is what is drawn.
		private Bitmap shown;
		private SizeMode imageSizeMode;

		public Viewer() {
		 SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public Image Image {
		 get {return image;}
		 set {
		  if (shown != null) shown.Dispose();
		  image = value; shown = (value == null) ? null : new Bitmap(value);
		  Refit();
		 }
		}

		public SizeMode ImageSizeMode { get {return imageSizeMode;} set {imageSizeMode = value; Refit();} }

		// Scroll bars are only wanted for a full-size image; either change repaints.
		private void Refit() {
		 AutoScroll = (image != null) && (imageSizeMode == SizeMode.Scrollable);
		 AutoScrollMinSize = AutoScroll ? image.Size : Size.Empty;
		 Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e) {
		 base.OnPaint(e);
		 if (shown == null) return;
		 if (imageSizeMode == SizeMode.Scrollable) {
		  e.Graphics.DrawImage(shown, AutoScrollPosition.X, AutoScrollPosition.Y, shown.Width, shown.Height);
		  return;
		 }
		 double scale = Math.Min((double)ClientSize.Width / shown.Width, (double)ClientSize.Height / shown.Height);
		 int width = (int)(shown.Width * scale); int height = (int)(shown.Height * scale);
		 e.Graphics.DrawImage(shown, (ClientSize.Width - width) / 2, (ClientSize.Height - height) / 2, width, height);
		}
	}
}
