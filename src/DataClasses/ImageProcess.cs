/*
 * Static helpers for GDI+ images: Base64 encoding, rotating, stacking overlays, drawing the
 * G-scope and saving with JPEG quality. Each drawing method returns a new Bitmap, which the caller
 * then owns.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace MPlayer_FormVer.DataClass
{
	/// <summary>
	/// 画像の加工と保存
	/// </summary>
	public static class ImageProcess
	{
		// format が null なら画像自身の形式 (メモリ上のビットマップは PNG)
		public static string GetBase64FromImage(Image image, ImageFormat format)
		{
			// An in-memory bitmap has no encoder of its own, so PNG is used for it.
			ImageFormat fmt = format ?? (image.RawFormat.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : image.RawFormat);
			using (MemoryStream ms = new MemoryStream())
			{
				image.Save(ms, fmt);
				return Convert.ToBase64String(ms.ToArray());
			}
		}

		// 中心を軸に degrees 度 (時計回り) 回転した同じ大きさの画像
		public static Bitmap RotateBmp(Bitmap bmp, float degrees)
		{
			// The output keeps the source size, so rotated corners are clipped and the uncovered
			// areas stay transparent.
			Bitmap rotated = new Bitmap(bmp.Width, bmp.Height);
			using (Graphics g = Graphics.FromImage(rotated))
			{
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				// Moves the origin to the centre, rotates, then moves back, so the rotation pivots
				// on the image centre.
				g.TranslateTransform(bmp.Width / 2f, bmp.Height / 2f);
				g.RotateTransform(degrees);
				g.TranslateTransform(-bmp.Width / 2f, -bmp.Height / 2f);
				g.DrawImage(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
			}
			return rotated;
		}

		// baseBmp の上に overlays を順に重ねた新しい画像
		public static Bitmap OverlayBmp(Bitmap baseBmp, Bitmap[] overlays)
		{
			// Each overlay is stretched to the base size, and null entries are skipped.
			Bitmap result = new Bitmap(baseBmp.Width, baseBmp.Height);
			using (Graphics g = Graphics.FromImage(result))
			{
				g.DrawImage(baseBmp, new Rectangle(0, 0, result.Width, result.Height));
				foreach (Bitmap overlay in overlays.Where(o => o != null))
					g.DrawImage(overlay, new Rectangle(0, 0, result.Width, result.Height));
			}
			return result;
		}

		// Gスコープ: 前後(Y)・左右(X) の G を円の中に、index までの軌跡と現在値の点で描く (外周が maxG)
		public static Bitmap GetScopeImage(ChartData[] chartDatas, int index, double maxG, Size size)
		{
			// At least 1×1, so a zero size still yields a bitmap.
			Bitmap bmp = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
			// The outer circle radius is 4 px inside the smaller half-dimension.
			float cx = bmp.Width / 2f, cy = bmp.Height / 2f, r = Math.Min(cx, cy) - 4;
			// Values are clamped to ±maxG, and positive Y points up. Example: maxG 1 and X 0.5 put
			// the point r/2 right of centre.
			Func<ChartData, PointF> toPoint = c => new PointF(cx + (float)(DataTrans.UlBound(c.XValue, -maxG, maxG) / maxG) * r,
															  cy - (float)(DataTrans.UlBound(c.YValue, -maxG, maxG) / maxG) * r);
			using (Graphics g = Graphics.FromImage(bmp))
			using (Pen grid = new Pen(Color.FromArgb(149, 149, 149)))
			using (Pen trail = new Pen(Color.FromArgb(106, 236, 247)))
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.Clear(Color.FromArgb(66, 66, 66));
				g.DrawEllipse(grid, cx - r, cy - r, r * 2, r * 2);
				// The inner circle marks half of maxG.
				g.DrawEllipse(grid, cx - r / 2, cy - r / 2, r, r);
				g.DrawLine(grid, cx - r, cy, cx + r, cy);
				g.DrawLine(grid, cx, cy - r, cx, cy + r);
				// An out-of-range index returns only the grid.
				if (index < 0 || index >= chartDatas.Length) return bmp;

				// Takes up to 21 points ending at index: index 5 takes items 0..5, and index 30
				// takes items 10..30.
				PointF[] pts = chartDatas.Skip(Math.Max(0, index - 20)).Take(Math.Min(index + 1, 21)).Select(toPoint).ToArray();
				if (pts.Length > 1) g.DrawLines(trail, pts);
				PointF cur = toPoint(chartDatas[index]);
				g.FillEllipse(Brushes.White, cur.X - 3, cur.Y - 3, 6, 6);
			}
			return bmp;
		}

		// JPEG は quality (0-100) で保存
		public static bool SaveFile(Image image, string path, ImageFormat format, long quality)
		{
			try
			{
				if (format.Guid == ImageFormat.Jpeg.Guid)
				{
					// If no JPEG encoder exists, First throws and the catch returns false.
					ImageCodecInfo codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
					using (EncoderParameters ps = new EncoderParameters(1))
					{
						ps.Param[0] = new EncoderParameter(Encoder.Quality, quality);
						image.Save(path, codec, ps);
					}
				}
				else
				{
					image.Save(path, format);
				}
				// True only when Save finished without throwing.
				return true;
			}
			catch (Exception) // GDI+ (Mono: System.Exception) やファイルのエラー
			{
				return false;
			}
		}
	}
}
