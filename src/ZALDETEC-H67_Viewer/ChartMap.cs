/*
 * Links the map pane, the picture viewer and the playlist inside the main form. Clicks on map
 * markers arrive as index strings, which are parsed and handed to the playlist window for the
 * matching target kind. The map window is created lazily inside panelMap and can be detached into
 * a free window and attached again. LoadPage rebuilds or keeps the browser page, waits until it
 * has finished loading, then adds position layers, the current-position markers and the routes and
 * events held in initLocationDatas, eventDatas and startFileDatas. The picture window is either
 * embedded in the media panel or shown as a full-screen top-most form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using MPlayer_FormVer.ChildForms;
using MPlayer_FormVer.DataClass;
using MPlayer_FormVer.Properties;
using DsPlayer;

namespace MPlayer_FormVer
{
	partial class MainForm : Form, IMessageFilter
	{
		/// <summary>
		/// Takes the marker's value string from the map page; text that does not parse as an int is
		/// ignored, so a bad marker does nothing. The file and picture handlers below work the same
		/// way with their own target kind.
		/// </summary>
		public void OnEventMarkerClick(string value)
		{
			int index;
			if (StrParse.TryInt32(value, out index))
				playlistWindow.PlayItem(index, PlayListWindow.PLAY_TARGET.EVENT);
		}

		public void OnFileMarkerClick(string value)
		{
			int index;
			if (StrParse.TryInt32(value, out index))
				playlistWindow.PlayItem(index, PlayListWindow.PLAY_TARGET.FILE);
		}

		public void OnPictureMarkerClick(string value)
		{
			int index;
			if (StrParse.TryInt32(value, out index))
				playlistWindow.PlayItem(index, PlayListWindow.PLAY_TARGET.PICTURE);
		}

		#region Map
		/// <summary>
		/// Shows the map pane and hides the show-map button. A map window that already exists and
		/// is not disposed is only revealed, so the URL lookup and the page load run once for each
		/// MapWindow instance.
		/// </summary>
		public void ShowMapPanel()
		{
			panelMap.Visible = splitterMap.Visible = true;
			panelButtonMap.Visible = splitterButtonMap.Visible = false;

			if (mapWindow != null && !mapWindow.IsDisposed) return;

			mapWindow = new MapWindow();
			mapWindow.TopLevel = false;
			panelMap.Controls.Add(mapWindow);
			mapWindow.FormBorderStyle = FormBorderStyle.None;
			mapWindow.Dock = System.Windows.Forms.DockStyle.Fill;
			if (NetworkInterface.GetIsNetworkAvailable())
			{
				string mapApi, mapTile, copyRightText;
				if (Maps.GetUrlFromServer((string.IsNullOrEmpty(Instance.Settings.IndirectFileURL) ? @"https://updates.example/support/car/pcdrinfomapref.txt" : Instance.Settings.IndirectFileURL), out mapApi, out mapTile, out copyRightText))
				{
					Instance.MapApiUrl = mapApi;
					Instance.MapTileUrl = mapTile;
					Instance.CopyRightText = (string.IsNullOrEmpty(copyRightText) ? string.Empty : copyRightText);
				}
				else
				{
					// When the server lookup fails, the URLs come from settings, with any null or
					// empty value stored as an empty string.
					Instance.MapApiUrl = (string.IsNullOrEmpty(Instance.Settings.MapURL) ? string.Empty : Instance.Settings.MapURL);
					Instance.MapTileUrl = (string.IsNullOrEmpty(Instance.Settings.OpenLayersTileURL) ? string.Empty : Instance.Settings.OpenLayersTileURL);
					Instance.CopyRightText = string.Empty;
				}
			}
			mapWindow.Show();
			mapWindow.BringToFront();
			// Mode 1 writes a fresh map document instead of refreshing the old one.
			LoadPage(1);
		}

		public void HideMapPanel()
		{
			panelMap.Visible = splitterMap.Visible = false;
			panelButtonMap.Visible = splitterButtonMap.Visible = true;

		}

		/// <summary>
		/// Re-embeds a detached map window. PreviousSize records its floating size so that
		/// DetachMapWindow can restore it next time.
		/// </summary>
		public void AttachMapWindow()
		{
			if (mapWindow == null) return;
			mapWindow.PreviousSize = mapWindow.Size;
			mapWindow.TopLevel = false;
			panelMap.Controls.Add(mapWindow);
			mapWindow.FormBorderStyle = FormBorderStyle.None;
			mapWindow.Dock = System.Windows.Forms.DockStyle.Fill;
			mapWindow.BringToFront();
			// ShowMapPanel returns early here because the window already exists, so it only
			// switches pane visibility.
			ShowMapPanel();
			// Growing and then shrinking the panel by one pixel forces a layout pass, so the
			// docked window fills the pane again.
			panelMap.Height++;
			panelMap.Height--;
			mapWindow.Refresh();
		}

		/// <summary>
		/// Turns the map into a sizable top-level window. On the first detach PreviousSize is still
		/// (0,0), so the playlist window's size is used instead.
		/// </summary>
		public void DetachMapWindow()
		{
			if (mapWindow == null) return;
			panelMap.Controls.Remove(mapWindow);
			panelMap.Visible = splitterMap.Visible = false;
			mapWindow.TopLevel = true;
			mapWindow.WindowState = FormWindowState.Normal;
			mapWindow.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			if (mapWindow.PreviousSize == new Size(0, 0)) mapWindow.Size = playlistWindow.Size;
			else mapWindow.Size = mapWindow.PreviousSize;
		}

		#endregion Map

		#region Picturebox
		/// <summary>
		/// Embeds the picture window in the media panel at panel size, anchored on all four sides
		/// so it follows resizes. windowVisible decides whether it shows at once.
		/// </summary>
		public void AttachPictureboxToWindow(bool windowVisible)
		{
			if (picWindow == null) return;
			picWindow.TopLevel = false;
			panel_MediaPlayer.Controls.Add(picWindow);

			picWindow.WindowState = FormWindowState.Normal;
			picWindow.Location = new Point(0, 0);
			picWindow.Size = panel_MediaPlayer.Size;
			picWindow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			picWindow.SetDrawPosition();
			picWindow.BringToFront();
			picWindow.Visible = windowVisible;
			picWindow.FullScreen = false;
		}

		/// <summary>
		/// Takes the picture window out of the media panel and makes it a top-most form covering
		/// the whole screen that holds the main form, then shows and focuses it.
		/// </summary>
		public void DetachPictureboxFromWindow()
		{
			if (picWindow == null) return;
			panel_MediaPlayer.Controls.Remove(picWindow);
			picWindow.ControlBox = false;
			picWindow.Parent = null;
			picWindow.TopLevel = true;
			picWindow.TopMost = true;
			picWindow.StartPosition = FormStartPosition.Manual;
			Screen s = Screen.FromControl(this);
			picWindow.Location = s.Bounds.Location;
			picWindow.Size = s.Bounds.Size;
			picWindow.BringToFront();
			picWindow.TrimImage(1, 0.5, 0.5);
			picWindow.Show();
			picWindow.Focus();
			picWindow.FullScreen = true;
		}
		#endregion Picturebox

		#region MapLayer

		/// <summary>
		/// If the browser sits at about:blank but holds a document longer than the blank page, a
		/// map page has already been written, so a refresh (mode 0) is enough; otherwise mode 1
		/// writes a new page.
		/// </summary>
		public void RefreshPage()
		{
			if (mapWindow.Browser.Url.ToString() == "about:blank" && mapWindow.Browser.DocumentText.Length > Maps.CreateBlank().Length)
			{
				LoadPage(0);
			}
			else
			{
				LoadPage(1);
			}
		}

		/// <summary>
		/// loadNew 0 refreshes the page, 1 writes a new OpenLayers page, and any other value
		/// (RefreshPlayList passes -1) keeps the current page and only rebuilds the layers. Without
		/// a network, every mode except -1 replaces the page with a blank one and returns.
		/// </summary>
		public void LoadPage(int loadNew)
		{
			if (!NetworkInterface.GetIsNetworkAvailable() && loadNew != -1)
			{
				mapWindow.Browser.DocumentText = Maps.CreateBlank();
				return;
			}

			switch (loadNew)
			{
			case 0:
				mapWindow.Browser.Refresh();
				break;
			case 1:
				// The new page starts centred on a fixed coordinate; loaded data moves the centre
				// further below when any exists.
				mapWindow.Browser.DocumentText = Maps.CreateOpenLayers(new DataClass.LocationData(DateTime.Now, 139.754813, 35.67773, string.Empty, 0.0, 0.0, true, true,99, 0));
				break;
			default:
				break;
			}

			try
			{
				// Pumps messages until the browser reports it is complete, because the layer calls
				// below need a finished document. Any exception thrown while waiting is swallowed.
				do
				{
					Application.DoEvents();
				} while (mapWindow.Browser.IsBusy || mapWindow.Browser.ReadyState != WebBrowserReadyState.Complete);
			}catch{ }

			// Old layers are removed before the position layers are created again and the current
			// markers loaded.
			Maps.RemoveLayers(mapWindow.Browser);
			Maps.CreatePositionLayers(mapWindow.Browser);
			Maps.LoadCurrentMarker(CurrentMarkers, CurrentMarkerGmap_Disable, mapWindow.Browser);

			// Centres the map on the first point of the first route when that route has points,
			// then adds every route together with the event and file-start markers.
			if (initLocationDatas.Count > 0)
			{
				if (initLocationDatas[0].Datas.Count > 0)
					Maps.SetMapCenter(initLocationDatas[0].Datas[0], mapWindow.Browser);
				Maps.AddLayersToMap(initLocationDatas, eventDatas, startFileDatas, mapWindow.Browser);
			}
		}
		#endregion
	}
}
