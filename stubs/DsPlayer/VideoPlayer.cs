// Stand-in for the DirectShow video player (DsPlayer.VideoPlayer). A renderer is not rebuilt here: this control keeps
// the play list, the play state and the position (advanced by a timer at Rate), reads each file's duration from its
// MP4 'mvhd' box (and the frame size from 'tkhd'), raises MediaChanged / StatusChanged / MediaErrorOccured as the
// player does, keeps the view settings (Multi, centre, full screen), and draws no frames: GetPicture gives a blank one.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DsPlayer
{
	public class VideoPlayer : Control
	{
		public enum PLAYSTATE { UNLOAD, STOP, PAUSE, PLAY }
		public enum PLAYERSCREEN { SINGLE }
		public enum VRENDERMODE { EVR, VMR9 }

		private const double stepSeconds = 1.0;
		private readonly List<string[]> playList = new List<string[]>();
		private readonly Timer timer = new Timer() { Interval = 100 };
		private readonly Stopwatch clock = new Stopwatch();
		private readonly LogWriter log;
		private readonly Panel owner;
		private Form fullScreenForm;
		private double position;
		private Size frameSize;

		public event EventHandler MediaChanged;
		public event EventHandler StatusChanged;
		public event EventHandler MediaErrorOccured;

		public VideoPlayer(Panel parent, LogWriter.OUTPUT_DEST dest, string logPath)
		{
			log = new LogWriter(dest, logPath);
			owner = parent;
			BackColor = Color.Black;
			ForeColor = Color.DimGray;
			Dock = DockStyle.Fill;
			CurrentIndex = -1;
			Rate = 1;
			Multi = 1;
			CenterRateX = CenterRateY = 0.5;
			parent.Controls.Add(this);
			timer.Tick += Timer_Tick;
			DoubleClick += (s, e) => { if (FullScreen) FullScreen = false; };
		}

		#region Properties
		public PLAYSTATE PlayState { get; private set; }
		public int CurrentIndex { get; private set; }
		public double MediaLength { get; private set; }
		public double Rate { get; set; }
		public double Volume { get; set; }
		public int Multi { get; set; }
		public double CenterRateX { get; set; }
		public double CenterRateY { get; set; }
		public PLAYERSCREEN PlayerScreen { get; set; }
		public VRENDERMODE VRenderModeFront { get; set; }

		public string[] FilePath
		{
			get { return CurrentIndex >= 0 && CurrentIndex < playList.Count ? playList[CurrentIndex] : new string[] { string.Empty }; }
		}

		public double PlayPosition
		{
			get { return PlayState == PLAYSTATE.UNLOAD ? 0 : position; }
			set { position = Math.Max(0, Math.Min(value, MediaLength)); Invalidate(); }
		}

		public bool FullScreen
		{
			get { return fullScreenForm != null; }
			set
			{
				if (value == FullScreen) return;
				if (value)
				{
					fullScreenForm = new Form() { FormBorderStyle = FormBorderStyle.None, BackColor = Color.Black, StartPosition = FormStartPosition.Manual, Bounds = Screen.FromControl(this).Bounds, TopMost = true };
					fullScreenForm.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) FullScreen = false; };
					fullScreenForm.KeyPreview = true;
					owner.Controls.Remove(this);
					fullScreenForm.Controls.Add(this);
					fullScreenForm.Show();
				}
				else
				{
					Form f = fullScreenForm;
					fullScreenForm = null;
					f.Controls.Remove(this);
					owner.Controls.Add(this);
					f.Close();
				}
			}
		}
		#endregion Properties

		#region Play list
		public void AddPlayList(string[] filePaths)
		{
			playList.Add(filePaths);
			if (PlayState == PLAYSTATE.UNLOAD) SetState(PLAYSTATE.STOP);
		}

		public void ClearPlayList()
		{
			timer.Stop();
			playList.Clear();
			CurrentIndex = -1;
			MediaLength = position = 0;
			SetState(PLAYSTATE.UNLOAD);
		}
		#endregion Play list

		#region Transport
		public void Play()
		{
			if (playList.Count == 0 || PlayState == PLAYSTATE.PLAY) return;
			bool reload = CurrentIndex < 0 || PlayState != PLAYSTATE.PAUSE;
			PlayState = PLAYSTATE.PLAY;
			if (reload) Load(Math.Max(CurrentIndex, 0));
			StartClock();
			SetState(PLAYSTATE.PLAY);
		}

		public void PlayIndex(int index)
		{
			if (index < 0 || index >= playList.Count) return;
			PlayState = PLAYSTATE.PLAY;
			Load(index);
			StartClock();
			SetState(PLAYSTATE.PLAY);
		}

		// 再生中は一時停止 (再開は Play)
		public void Pause()
		{
			if (PlayState == PLAYSTATE.PLAY)
			{
				Advance();
				timer.Stop();
				SetState(PLAYSTATE.PAUSE);
			}
		}

		public void Stop()
		{
			if (PlayState == PLAYSTATE.UNLOAD) return;
			timer.Stop();
			position = 0;
			SetState(PLAYSTATE.STOP);
		}

		public void Next()
		{
			if (CurrentIndex + 1 < playList.Count) PlayIndex(CurrentIndex + 1);
		}

		public void Prev()
		{
			if (CurrentIndex > 0) PlayIndex(CurrentIndex - 1);
			else PlayPosition = 0;
		}

		public void Fwd()
		{
			Advance();
			PlayPosition = position + stepSeconds;
		}

		public void Bwd()
		{
			Advance();
			PlayPosition = position - stepSeconds;
		}
		#endregion Transport

		#region View
		public void SetDrawPosition()
		{
			Invalidate();
		}

		public void MoveBegin(Form form) { }

		public void MoveEnd(Form form) { }

		public Bitmap GetPicture(string fileName)
		{
			if (CurrentIndex < 0) return null;
			Size sz = frameSize.IsEmpty ? (ClientSize.IsEmpty ? new Size(1, 1) : ClientSize) : frameSize;
			Bitmap bmp = new Bitmap(sz.Width, sz.Height);
			using (Graphics g = Graphics.FromImage(bmp)) g.Clear(Color.Black);
			if (!string.IsNullOrEmpty(fileName)) bmp.Save(fileName);
			return bmp;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (CurrentIndex < 0) return;
			string text = string.Format("{0}\n{1} {2:f1}/{3:f1}s rate {4} zoom x{5} ({6:f2}, {7:f2})", Path.GetFileName(FilePath[0]), PlayState, PlayPosition, MediaLength, Rate, Multi, CenterRateX, CenterRateY);
			using (Brush b = new SolidBrush(ForeColor)) e.Graphics.DrawString(text, Font, b, 4, 4);
		}
		#endregion View

		#region Internal
		private void Load(int index)
		{
			CurrentIndex = index;
			position = 0;
			try
			{
				double duration;
				ReadMovieHeader(playList[index][0], out duration, out frameSize);
				MediaLength = duration;
				log.Write("Load " + playList[index][0] + " " + duration + "s");
			}
			catch (Exception ex)
			{
				MediaLength = 0;
				frameSize = Size.Empty;
				log.Write("Load error " + playList[index][0] + " " + ex.Message);
				MediaErrorOccured?.Invoke(this, EventArgs.Empty);
			}
			MediaChanged?.Invoke(this, EventArgs.Empty);
			Invalidate();
		}

		private void StartClock()
		{
			clock.Restart();
			timer.Start();
		}

		private void Advance()
		{
			if (PlayState != PLAYSTATE.PLAY) return;
			position += clock.Elapsed.TotalSeconds * Rate;
			clock.Restart();
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			Advance();
			if (position < MediaLength) { Invalidate(); return; }

			if (CurrentIndex + 1 < playList.Count) Load(CurrentIndex + 1);
			else Stop();
		}

		private void SetState(PLAYSTATE state)
		{
			PlayState = state;
			log.Write("State " + state);
			StatusChanged?.Invoke(this, EventArgs.Empty);
			Invalidate();
		}

		// MP4: moov/mvhd の timescale と duration、moov/trak/tkhd の幅と高さ (16.16 固定小数)
		internal static void ReadMovieHeader(string path, out double duration, out Size frame)
		{
			duration = -1;
			frame = Size.Empty;
			using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
			using (BinaryReader br = new BinaryReader(fs))
			{
				byte[] moov = null;
				while (fs.Position + 8 <= fs.Length && moov == null)
				{
					long start = fs.Position;
					long size = ReadUInt32(br);
					string type = Encoding.ASCII.GetString(br.ReadBytes(4));
					int header = 8;
					if (size == 1) { size = (long)ReadUInt64(br); header = 16; }
					else if (size == 0) size = fs.Length - start;
					if (size < header) break;
					if (type == "moov") moov = br.ReadBytes((int)(size - header));
					else fs.Position = start + size;
				}
				if (moov == null) throw new InvalidDataException("no moov box");
				ParseBoxes(moov, 0, moov.Length, ref duration, ref frame);
			}
			if (duration < 0) throw new InvalidDataException("no mvhd box");
		}

		private static void ParseBoxes(byte[] data, int from, int to, ref double duration, ref Size frame)
		{
			int pos = from;
			while (pos + 8 <= to)
			{
				int size = (int)BigEndian(data, pos, 4);
				string type = Encoding.ASCII.GetString(data, pos + 4, 4);
				if (size < 8 || pos + size > to) break;
				int body = pos + 8;
				if (type == "mvhd")
				{
					bool v1 = data[body] == 1;
					long timescale = BigEndian(data, body + (v1 ? 20 : 12), 4);
					long units = BigEndian(data, body + (v1 ? 24 : 16), v1 ? 8 : 4);
					if (timescale > 0) duration = (double)units / timescale;
				}
				else if (type == "tkhd" && frame.IsEmpty)
				{
					int w = (int)(BigEndian(data, pos + size - 8, 4) >> 16), h = (int)(BigEndian(data, pos + size - 4, 4) >> 16);
					if (w > 0 && h > 0) frame = new Size(w, h);
				}
				else if (type == "trak")
				{
					ParseBoxes(data, body, pos + size, ref duration, ref frame);
				}
				pos += size;
			}
		}

		private static long BigEndian(byte[] data, int offset, int length)
		{
			long v = 0;
			for (int i = 0; i < length; ++i) v = (v << 8) | data[offset + i];
			return v;
		}

		private static uint ReadUInt32(BinaryReader br) { return (uint)BigEndian(br.ReadBytes(4), 0, 4); }

		private static ulong ReadUInt64(BinaryReader br) { return (ulong)BigEndian(br.ReadBytes(8), 0, 8); }
		#endregion Internal
	}
}
