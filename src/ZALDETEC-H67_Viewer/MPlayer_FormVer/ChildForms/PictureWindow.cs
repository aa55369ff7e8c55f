/*
 * Borderless child form showing one still image in a zooming PictureBox, cropped to a 1/Multi
 * section around a centre given as fractions of the image size. LoadPicture keeps the full bitmap
 * in picture. TrimImage builds a new cropped bitmap for the PictureBox each time and disposes the
 * previous one after the swap. Double-click, or Escape while FullScreen, calls into
 * MainForm.Instance to leave or enter full screen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MPlayer_FormVer.DataClass;

namespace MPlayer_FormVer.ChildForms
{
	/// <summary>
	/// 静止画の表示 (動画の上に重ねる、またはフルスクリーン)。Multi 倍で中心 (CenterRateX, CenterRateY) の部分を表示
	/// </summary>
	public class PictureWindow : Form
	{
		private readonly PictureBox pb;
		private Image picture;
		private bool fullScreen;

		public PictureWindow()
		{
			TopLevel = false;
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			BackColor = Color.Black;
			KeyPreview = true;
			Multi = 1;
			CenterRateX = CenterRateY = 0.5;

			pb = new PictureBox() { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Black };
			pb.DoubleClick += (s, e) => PB_DoubleClick();
			KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape && FullScreen) PB_DoubleClick(); };
			Controls.Add(pb);
		}

		public int Multi { get; set; }
		public double CenterRateX { get; set; }
		public double CenterRateY { get; set; }
		public bool FullScreen
		{
			get { return fullScreen; }
			set
			{
				fullScreen = value;
				// 子ウィンドウから最上位になったとき、ウィンドウを作り直して画面に出す (Mono は作り直さない)
				if (value && TopLevel && IsHandleCreated) RecreateHandle();
			}
		}

		internal Image DisplayedImage { get { return pb.Image; } }

		public void LoadPicture(string path)
		{
			Image old = picture;
			// The MemoryStream over the read bytes leaves the file unlocked. If reading or
			// decoding throws, picture and the display stay as they were.
			picture = new Bitmap(new MemoryStream(File.ReadAllBytes(path)));
			SetDrawPosition();
			if (old != null) old.Dispose();
		}

		public void SetDrawPosition()
		{
			TrimImage(Multi, CenterRateX, CenterRateY);
		}

		// 画像の 1/multi の大きさの部分を、中心 (cx, cy) (画像に対する割合) で切り出して表示
		public void TrimImage(int multi, double cx, double cy)
		{
			if (picture == null) return;
			// A multi below 1 counts as 1. For 1920x1080 at multi 2, w = 960 and h = 540; centre
			// (0.9, 0.5) gives x = 1248 passed to UlBound with limits 0 and 960, and y = 270.
			int w = Math.Max(1, picture.Width / Math.Max(1, multi)), h = Math.Max(1, picture.Height / Math.Max(1, multi));
			int x = (int)DataTrans.UlBound(cx * picture.Width - w / 2.0, 0, picture.Width - w);
			int y = (int)DataTrans.UlBound(cy * picture.Height - h / 2.0, 0, picture.Height - h);

			Bitmap trimmed = new Bitmap(w, h);
			using (Graphics g = Graphics.FromImage(trimmed))
				g.DrawImage(picture, new Rectangle(0, 0, w, h), new Rectangle(x, y, w, h), GraphicsUnit.Pixel);
			Image old = pb.Image;
			pb.Image = trimmed;
			if (old != null) old.Dispose();
		}

		// フルスクリーンの切り替え
		public void PB_DoubleClick()
		{
			if (FullScreen) MainForm.Instance.AttachPictureboxToWindow(true);
			else MainForm.Instance.DetachPictureboxFromWindow();
		}
	}
}
