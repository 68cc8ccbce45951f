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
		private SizeMode imageSizeMode;

		public Viewer() {
		 SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public Image Image { get {return image;} set {image = value; Refit();} }

		public SizeMode ImageSizeMode { get {return imageSizeMode;} set {imageSizeMode = value; Refit();} }

		// Scroll bars are only wanted for a full-size image; either change repaints.
		private void Refit() {
		 AutoScroll = (image != null) && (imageSizeMode == SizeMode.Scrollable);
		 AutoScrollMinSize = AutoScroll ? image.Size : Size.Empty;
		 Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e) {
		 base.OnPaint(e);
		 if (image == null) return;
		 if (imageSizeMode == SizeMode.Scrollable) {
		  e.Graphics.DrawImage(image, AutoScrollPosition.X, AutoScrollPosition.Y, image.Width, image.Height);
		  return;
		 }
		 double scale = Math.Min((double)ClientSize.Width / image.Width, (double)ClientSize.Height / image.Height);
		 int width = (int)(image.Width * scale); int height = (int)(image.Height * scale);
		 e.Graphics.DrawImage(image, (ClientSize.Width - width) / 2, (ClientSize.Height - height) / 2, width, height);
		}
	}
}
