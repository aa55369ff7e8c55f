/*
 * Menu and button handlers for the main form. File menu items open the folder chooser, backup, KMZ
 * export or close the form. The position buttons apply a screen mode through ChangeScreenSetting,
 * opening the zoom window only for manual mode and closing it otherwise. Language and speed-unit
 * items change settings and restart the program through RestartApp, which saves settings and
 * starts a new instance with the culture name before closing this one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;

using MPlayer_FormVer.ChildForms;
using MPlayer_FormVer.DataClass;
using MPlayer_FormVer.Properties;
using DsPlayer;

namespace MPlayer_FormVer
{
	partial class MainForm : Form, IMessageFilter
	{
		private void SelectDirMenuItem_Click(object sender, EventArgs e)
		{
			ShowFolderDialog();
		}

		private void BackupMenuItem_Click(object sender, EventArgs e)
		{
			ShowBackupWindow();
		}
		
		private void ExportKmzMenuItem_Click(object sender, EventArgs e)
		{
			ExportToKmz();
		}

		private void ExitAppMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void VersionMenuItem_Click(object sender, EventArgs e)
		{
			using (var vd = new VersionDialog(this))
			{
				vd.ShowDialog();
			}
		}

		private void PosALLMenuItem_Click(object sender, EventArgs e)
		{
			ChangeScreenSetting(sender);
			DeleteZoomWindow();
		}

		private void PosTLMenuItem_Click(object sender, EventArgs e)
		{
			ChangeScreenSetting(sender);
			DeleteZoomWindow();
		}

		private void PosTRMenuItem_Click(object sender, EventArgs e)
		{
			ChangeScreenSetting(sender);
			DeleteZoomWindow();
		}

		private void PosBLMenuItem_Click(object sender, EventArgs e)
		{
			ChangeScreenSetting(sender);
			DeleteZoomWindow();
		}

		private void PosBRMenuItem_Click(object sender, EventArgs e)
		{
			ChangeScreenSetting(sender);
			DeleteZoomWindow();
		}

		/// <summary>
		/// Manual mode is the one position that opens the zoom window; the other five close it.
		/// </summary>
		private void PosManualMenuItem_Click(object sender, EventArgs e)
		{
			ChangeScreenSetting(sender);
			ShowZoomWindow();
		}

		/// <summary>
		/// At most one zoom window is open at a time. It is seeded with the current zoom and centre
		/// and placed just right of the video region.
		/// </summary>
		private void ShowZoomWindow()
		{
			if (zWindow == null || zWindow.IsDisposed) {
				zWindow = new ZoomWindow();
				zWindow.SetMulti(multiply);
				zWindow.SetCenter(centerRateX, centerRateY);
				AddOwnedForm(zWindow);
				zWindow.StartPosition = FormStartPosition.Manual;
				zWindow.Location = this.PointToScreen(new Point(panel_LeftRegion.Left + panel_LeftRegion.Width, panel_LeftRegion.Top));
				zWindow.Show();
			}
		}
		/// <summary>
		/// The field is cleared after closing so the next ShowZoomWindow creates a new window.
		/// </summary>
		private void DeleteZoomWindow()
		{
			if (zWindow != null && !zWindow.IsDisposed) {
				RemoveOwnedForm(zWindow);
				zWindow.Close();
				zWindow = null;
			}
		}
		
		/// <summary>
		/// The program restarts only when the chosen culture differs from the current one.
		/// </summary>
		private void EnMenuItem_Click(object sender, EventArgs e)
		{
			if(SetLanguage("en-US"))
				this.RestartApp();
		}

		private void JpMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("ja-JP"))
				this.RestartApp();
		}

		private void DeMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("de-DE"))
				this.RestartApp();
		}

		private void FrMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("fr-FR"))
				this.RestartApp();
		}

		private void EsMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("es-ES"))
				this.RestartApp();
		}

		private void NeMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("nl-NL"))
				this.RestartApp();
		}

		private void PtMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("pt-PT"))
				this.RestartApp();
		}

		private void ItMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("it-IT"))
				this.RestartApp();
		}

		private void RuMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("ru-RU"))
				this.RestartApp();
		}

		private void HuMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("hu-HU"))
				this.RestartApp();
		}

		private void PlMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("pl-PL"))
				this.RestartApp();
		}

		private void CzMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("cs-CZ"))
				this.RestartApp();
		}

		private void SvMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("sv-SE"))
				this.RestartApp();
		}

		private void FiMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("fi-FI"))
				this.RestartApp();
		}

		private void NbMenuItem_Click(object sender, EventArgs e)
		{
			if (SetLanguage("nb-NO"))
				this.RestartApp();
		}

		/// <summary>
		/// Ticks the item whose culture matches Settings.LCID; the order of this list must match
		/// the order of the language menu items.
		/// </summary>
		private void LanguageMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			List<string> locales = new List<string> { "ja-JP", "en-US", "de-DE", "fr-FR", "es-ES", "nl-NL", "pt-PT", "it-IT", "ru-RU", "hu-HU", "pl-PL", "cs-CZ", "sv-SE", "fi-FI", "nb-NO" };
			for (int i = 0; i < locales.Count; ++i)
			{
				((ToolStripMenuItem)languageMenuItem.DropDownItems[i]).Checked = (Settings.LCID == new CultureInfo(locales[i], false).LCID);
			}
		}

		private void SpeedUnitMenuItem_DropDownOpening(object sender, EventArgs e)
		{
			kmhMenuItem.Checked = !Settings.SpeedUnit;
			mphMenuItem.Checked = Settings.SpeedUnit;
		}

		/// <summary>
		/// Restarts only when the unit actually changes.
		/// </summary>
		private void KmhMenuItem_Click(object sender, EventArgs e)
		{
			if (Settings.SpeedUnit)
			{
				Settings.SpeedUnit = false;
				this.RestartApp();
			}
		}

		private void MphMenuItem_Click(object sender, EventArgs e)
		{
			if (!Settings.SpeedUnit)
			{
				Settings.SpeedUnit = true;
				this.RestartApp();
			}
		}

		private void ButtonShowMap_Click(object sender, EventArgs e)
		{
			ShowMapPanel();
		}

		private void ButtonScale_Click(object sender, EventArgs e)
		{
			ChangeScopeMaxValue();
		}

		/// <summary>
		/// Two modal steps: choose a drive, then edit that drive's settings; cancelling the first
		/// step ends it.
		/// </summary>
		private void RecorderSettingMenuItem_Click(object sender, EventArgs e)
		{
			using (SelectFolderWindow sfw = new SelectFolderWindow(string.Empty, SelectFolderWindow.Usages.DriveSelect))
			{
				sfw.StartPosition = FormStartPosition.Manual;
				sfw.Location = panel_LeftRegion.PointToScreen(new Point(0, 0));

				DialogResult dr = sfw.ShowDialog();
				if (dr == DialogResult.Cancel) return;
				using (SettingWindow settingWindow = new SettingWindow(sfw.SelectedFolder))
				{
					settingWindow.StartPosition = FormStartPosition.CenterParent;
					settingWindow.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Returns false when the culture is already current or the name is invalid, since the
		/// CultureInfo constructor throws on unknown names.
		/// </summary>
		private bool SetLanguage(string locale)
		{
			try
			{
				int currentLcid = Thread.CurrentThread.CurrentUICulture.LCID;
				CultureInfo newCulture = new CultureInfo(locale, false);
				if (currentLcid == newCulture.LCID) return false;

				Thread.CurrentThread.CurrentUICulture = newCulture;
				Settings.LCID = newCulture.LCID;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Any nonzero value sets SpeedUnit to true.
		/// </summary>
		private bool SetSpeedUnit(int value)
		{
			try
			{
				Settings.SpeedUnit = Convert.ToBoolean(value);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Settings are written first so the new process reads them. The new process gets the
		/// culture name as its argument and uses it as its locale, and Close then runs the normal
		/// closing handler, which saves again and exits.
		/// </summary>
		private void RestartApp()
		{
			new XmlParser().WriteXml(Settings);
			using (Process process = new Process())
			{
				process.StartInfo.FileName = Application.ExecutablePath;
				process.StartInfo.Arguments = new CultureInfo(Settings.LCID, false).Name;
				process.Start();
			}
			Close();
		}
	}
}
