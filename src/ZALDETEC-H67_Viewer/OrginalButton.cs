/*
 * Swaps its background and foreground images by state: pressed on left mouse down, normal on left
 * mouse up or when re-enabled, disabled when disabled. A state image left null keeps whatever is
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MPlayer_FormVer
{
	/// <summary>
	/// 状態 (通常 / 押下 / 無効) ごとの画像を表示するボタン
	/// </summary>
	public class OrginalButton : Button
	{
		public Image NormalBackGroundImage { get; set; }
		public Image PressedBackGroundImage { get; set; }
		public Image DisabledBackGroundImage { get; set; }
		public Image NormalImage { get; set; }
		public Image PressedImage { get; set; }
		public Image DisabledImage { get; set; }

		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			if (mevent.Button == MouseButtons.Left) ShowImages(PressedBackGroundImage, PressedImage);
			base.OnMouseDown(mevent);
		}

		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			if (mevent.Button == MouseButtons.Left) ShowImages(NormalBackGroundImage, NormalImage);
			base.OnMouseUp(mevent);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			// The Normal images appear only after a state change; until then the button shows
			// whatever BackgroundImage and Image were set directly.
			if (Enabled) ShowImages(NormalBackGroundImage, NormalImage);
			else ShowImages(DisabledBackGroundImage, DisabledImage);
			base.OnEnabledChanged(e);
		}

		// 指定の無い状態の画像は変えない
		private void ShowImages(Image backGround, Image image)
		{
			if (backGround != null) BackgroundImage = backGround;
			if (image != null) Image = image;
		}
	}
}
