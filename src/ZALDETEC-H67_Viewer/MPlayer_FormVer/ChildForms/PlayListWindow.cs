/*
 * Borderless child form with three tabs of read-only grids: video files, pictures with cached
 * thumbnails, and events. Each Load method clears and refills its grid and a parallel list
 * (FilePaths, picturePaths, events) in the same order, so a row index is also the list index. A
 * row double-click calls PlayItem with that row and the grid's target. Files go to the player by
 * index, events map to their video's index in FilePaths, and pictures pause playback and open in
 * MainForm's PicWindow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using MPlayer_FormVer.DataClass;
using MPlayer_FormVer.Properties;
using DsPlayer;

namespace MPlayer_FormVer.ChildForms
{
	/// <summary>
	/// 動画・静止画・イベントの一覧 (MainForm の panelTitlelist に入る)
	/// </summary>
	public class PlayListWindow : Form
	{
		public enum PLAY_TARGET
		{
			FILE,
			PICTURE,
			EVENT,
		}

		private static readonly Size thumbSize = new Size(80, 45);
		private readonly VideoPlayer player;
		private readonly MainForm mainForm;
		private readonly TabControl tabControl;
		private readonly DataGridView pictureList;
		private readonly DataGridView eventList;
		private readonly List<string> picturePaths = new List<string>();
		private List<EventData> events = new List<EventData>();
		/// <summary>
		/// -1 until a picture is shown, and reset by every LoadPictures.
		/// </summary>
		private int currentPicture = -1;

		public PlayListWindow(VideoPlayer player_, MainForm mainForm_)
		{
			player = player_;
			mainForm = mainForm_;
			TopLevel = false;
			FormBorderStyle = FormBorderStyle.None;
			BackColor = Color.Black;
			Text = Resources.STRING_TITLE_LISTWINDOW;

			FileList = CreateList(PLAY_TARGET.FILE, Resources.STRING_FILENAME, Resources.STRING_DATETIME);
			pictureList = CreateList(PLAY_TARGET.PICTURE, Resources.STRING_FILENAME, Resources.STRING_DATETIME);
			// With the thumbnail column first, picture rows are added as (image, name, date).
			pictureList.Columns.Insert(0, new DataGridViewImageColumn() { HeaderText = Resources.STRING_THUMBNAIL, Width = thumbSize.Width + 4, ImageLayout = DataGridViewImageCellLayout.Zoom });
			// A null NullValue makes a failed thumbnail an empty cell instead of the grid's
			// default missing-image icon.
			pictureList.Columns[0].DefaultCellStyle.NullValue = null;
			pictureList.RowTemplate.Height = thumbSize.Height + 4;
			eventList = CreateList(PLAY_TARGET.EVENT, Resources.STRING_EVENTNAME, Resources.STRING_DATETIME);

			tabControl = new TabControl() { Dock = DockStyle.Fill };
			foreach (var tab in new[] { Tuple.Create(Resources.STRING_FILES, FileList), Tuple.Create(Resources.STRING_PICTURE, pictureList), Tuple.Create(Resources.STRING_EVENTS, eventList) })
			{
				TabPage page = new TabPage(tab.Item1) { BackColor = Color.Black };
				page.Controls.Add(tab.Item2);
				tabControl.TabPages.Add(page);
			}
			Controls.Add(tabControl);
		}

		#region Properties
		public List<string> FilePaths { get; } = new List<string>();

		public DataGridView FileList { get; private set; }
		#endregion Properties

		#region Load
		public void LoadFiles(Dictionary<string, DCFInfo> videoLists)
		{
			FilePaths.Clear();
			FileList.Rows.Clear();
			// Rows follow the dictionary's enumeration order, and PlayItem passes a row position
			// straight to player.PlayIndex.
			foreach (DCFInfo info in videoLists.Values)
			{
				FilePaths.Add(info.FilePath);
				FileList.Rows.Add(Path.GetFileName(info.FilePath), info.FileDate.ToString(Resources.FORMAT_DATETIME));
			}
		}

		// サムネイルは AppFilesPath/thumbs に JPG でキャッシュ
		public void LoadPictures(Dictionary<string, DCFInfo> pictureLists)
		{
			picturePaths.Clear();
			pictureList.Rows.Clear();
			currentPicture = -1;
			foreach (DCFInfo info in pictureLists.Values)
			{
				picturePaths.Add(info.FilePath);
				pictureList.Rows.Add(GetThumbnail(info.FilePath), Path.GetFileName(info.FilePath), info.FileDate.ToString(Resources.FORMAT_DATETIME));
			}
		}

		public void LoadEvents(List<EventData> eventDatas)
		{
			// Keeps the caller's list reference; the rows are built only here, so later changes to
			// the list do not show in the grid.
			events = eventDatas;
			eventList.Rows.Clear();
			foreach (EventData ev in events)
			{
				eventList.Rows.Add(KmlCreate.KindName(ev.Kind), ev.Date.ToString(Resources.FORMAT_DATETIME));
			}
		}
		#endregion Load

		#region Play
		public void PlayItem(int index, PLAY_TARGET target)
		{
			switch (target)
			{
			case PLAY_TARGET.FILE:
				if (index < 0 || index >= FilePaths.Count) return;
				player.PlayIndex(index);
				break;
			case PLAY_TARGET.EVENT:
				if (index < 0 || index >= events.Count) return;
				// An event whose file is not in FilePaths gets index -1, which the FILE case
				// ignores; the event row is still selected.
				PlayItem(FilePaths.IndexOf(events[index].FilePath), PLAY_TARGET.FILE);
				Select(eventList, index);
				break;
			case PLAY_TARGET.PICTURE:
				if (index < 0 || index >= picturePaths.Count) return;
				// Pauses only while playing, so a paused or stopped player is left as it is.
				if (player.PlayState == VideoPlayer.PLAYSTATE.PLAY) player.Pause();
				currentPicture = index;
				mainForm.PicWindow.LoadPicture(picturePaths[index]);
				mainForm.PicWindow.Visible = true;
				mainForm.PicWindow.BringToFront();
				Select(pictureList, index);
				break;
			}
		}

		public int GetCurrentIndex(PLAY_TARGET target)
		{
			switch (target)
			{
			case PLAY_TARGET.FILE:
				return player.CurrentIndex;
			case PLAY_TARGET.PICTURE:
				return currentPicture;
			default:
				// EVENT: the first event recorded for player.FilePath[0], or -1 when there is
				// none.
				return events.FindIndex(ev => ev.FilePath == player.FilePath[0]);
			}
		}

		// 再生中のファイルを一覧で選択
		public void ChangeVideoSelection(string filePath)
		{
			Select(FileList, FilePaths.IndexOf(filePath));
			// Selects only the first event of that file; when there is none, the event selection
			// stays as it was.
			int ev = events.FindIndex(e => e.FilePath == filePath);
			if (ev >= 0) Select(eventList, ev);
		}
		#endregion Play

		#region Internal
		private DataGridView CreateList(PLAY_TARGET target, params string[] headers)
		{
			DataGridView grid = new DataGridView()
			{
				Dock = DockStyle.Fill,
				ReadOnly = true,
				AllowUserToAddRows = false,
				AllowUserToDeleteRows = false,
				AllowUserToResizeRows = false,
				RowHeadersVisible = false,
				MultiSelect = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
				BackgroundColor = Color.FromArgb(32, 32, 32),
				BorderStyle = BorderStyle.None,
			};
			grid.DefaultCellStyle.BackColor = Color.FromArgb(32, 32, 32);
			grid.DefaultCellStyle.ForeColor = Color.White;
			grid.DefaultCellStyle.SelectionBackColor = Color.FromArgb(47, 107, 145);
			foreach (string h in headers) grid.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = h, SortMode = DataGridViewColumnSortMode.NotSortable });
			// Header clicks have RowIndex -1 and are ignored; target is captured for each grid.
			grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) PlayItem(e.RowIndex, target); };
			return grid;
		}

		private static void Select(DataGridView grid, int index)
		{
			// Out-of-range indices, including -1 from IndexOf, leave the selection untouched.
			if (index < 0 || index >= grid.Rows.Count) return;
			grid.ClearSelection();
			grid.Rows[index].Selected = true;
		}

		private Image GetThumbnail(string path)
		{
			try
			{
				string key;
				using (MD5 md5 = MD5.Create())
					key = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(path + "|" + File.GetLastWriteTimeUtc(path).Ticks)).Select(b => b.ToString("x2")));
				string thumbPath = Path.Combine(mainForm.AppFilesPath, "thumbs", key + ".jpg");
				if (!File.Exists(thumbPath))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(thumbPath));
					using (Image src = Image.FromFile(path))
					using (Bitmap thumb = new Bitmap(thumbSize.Width, thumbSize.Height))
					{
						// Fits within 80x45 while keeping the aspect ratio: 1920x1080 gives scale
						// 1/24 and fills 80x45 exactly; 1000x1000 gives 45x45, centred with 17 px
						// of black on each side.
						double scale = Math.Min((double)thumbSize.Width / src.Width, (double)thumbSize.Height / src.Height);
						int w = (int)(src.Width * scale), h = (int)(src.Height * scale);
						using (Graphics g = Graphics.FromImage(thumb))
						{
							g.Clear(Color.Black);
							g.DrawImage(src, (thumbSize.Width - w) / 2, (thumbSize.Height - h) / 2, w, h);
						}
						thumb.Save(thumbPath, System.Drawing.Imaging.ImageFormat.Jpeg);
					}
				}
				// The cached JPG is also read through a MemoryStream so the cache file is not held
				// open.
				return new Bitmap(new MemoryStream(File.ReadAllBytes(thumbPath)));
			}
			catch (Exception ex) when (ex is IOException || ex is OutOfMemoryException || ex is ArgumentException || ex is UnauthorizedAccessException)
			{
				// Any caught failure, such as an undecodable picture (Image.FromFile reports it as
				// OutOfMemoryException), a write error or denied access, yields null and so an
				// empty cell.
				return null;
			}
		}
		#endregion Internal
	}
}
