/*
 * Hosts a Mainf control in a launcher window and sets it up from the local Holdem Manager
 * installation. On load, LoadConfiguration finds the executable through FindPlayerExecutable,
 * reads a player name from its .config file, builds a SQL lookup into playerQuery and passes it
 * with the site flag to Mainf.InitializePlayer; LeakBuster and the database are then initialized.
 * The Switch Site button flips the shared pokerWinSelection flag and repeats that setup, and
 * closing the form calls CloseLeakBuster.
 */
using CalleDor._;
using CalleDor._5.Properties;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Busy;

namespace PlayerLauncher
{
	internal class MainForm : Form
	{
		/// <summary>
		/// SQL text rebuilt by each successful LoadConfiguration call; it starts empty and keeps
		/// its last value when loading throws.
		/// </summary>
		private string playerQuery = "";

		/// <summary>
		/// Site flag passed to InitializePlayer; it starts true and is inverted by the Switch Site
		/// button.
		/// </summary>
		private bool pokerWinSelection = true;

		private System.ComponentModel.IContainer components = null;

		private SplitContainer spContainerTabTitle;

		private Label labelSiteName;

		private Label labelSlot;

		private Button buttonChangeSiteName;

		private Mainf mainF1;

		private Panel pnWindow;

		private PictureBox pBWindowTitle;

		private Button btnRestore;

		public MainForm()
		{
			this.InitializeComponent();
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// The configuration load runs between caching and restoring the user's locale, so it
			// runs under the English culture.
			LocaleSwitcher.CacheUserLocale();
			LocaleSwitcher.ApplyEnglishCulture();
			this.LoadConfiguration(this.pokerWinSelection);
			LocaleSwitcher.RestoreUserLocale();
			CalleDor._.Logger.LogIsOn = true;
			try
			{
				
				this.mainF1.InitializeLeakBuster();
				this.mainF1.InitHMDB();
			}
			catch (Exception ex)
			{
			}
		}
		
		
		/// <summary>
		/// Searches in order: LHMDB.exe on drive roots, Hem2000.exe on drive roots, the holdem
		/// manager 2 folder under Program Files, then the current user's Run key. When every step
		/// misses it shows a message and returns null.
		/// </summary>
		public static string FindPlayerExecutable()
		{
            string c = "LHMDB.exe";
			char c2 = 'c';
			string text = c2.ToString() + ":\\" + c;
			// Probes the drive root path "<letter>:\LHMDB.exe" for letters c to z in order and stops
			// at the first file that exists; at 'z' the loop ends with text still pointing at the
			// z path.
			while (!System.IO.File.Exists(text) && c2 < 'z')
			{
				c2++;
				text = c2.ToString() + ":\\" + c;
			}
			if (!System.IO.File.Exists(text))
			{
				c = "Hem2000.exe";
				c2 = 'c';
				text = c2.ToString() + ":\\" + c;
				while (!System.IO.File.Exists(text) && c2 < 'z')
				{
					c2++;
					text = c2.ToString() + ":\\" + c;
				}
			}
			if (!System.IO.File.Exists(text))
			{
				text = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + "\\holdem manager 2\\HEM2000.exe";
			}
			if (!System.IO.File.Exists(text))
			{
				text = null;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run", true);
				string[] valueNames = registryKey.GetValueNames();
				checked
				{
					string[] array = valueNames;
					int i = 0;
					while (i < array.Length)
					{
						string text2 = array[i];
						// Only value names are tested, lowercased, so a name such as
						// "C:\Tools\HEM2000.exe" yields the folder "C:\Tools\" plus "HEM2000.exe",
						// which is kept only if that file exists.
						if (text2.ToLower().EndsWith("\\hem2000.exe"))
						{
							text = text2.Substring(0, text2.LastIndexOf("\\") + 1);
							text += "HEM2000.exe";
							if (System.IO.File.Exists(text))
							{
                                return text;
							}
							text = null;
						}
						i += 1;
					}
				}

                if (text != null)
                    return text;
                else
                    MessageBox.Show("Cannot find HEM2000.exe. Check if installed and try again.");

			}

			return text;
		}

		

		/// <summary>
		/// Returns the player name read from the config, or null when no matching element exists or
		/// loading throws.
		/// </summary>
		public string LoadConfiguration(bool pokerWinSelection)
		{
			string text = null;
			try
			{
				XmlDocument xmlDocument = new XmlDocument();
				string text2 = MainForm.FindPlayerExecutable();

				MainForm.WriteLog("HEM2000 Location: " + text2, false);

				xmlDocument.Load(text2 + ".config");
				XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("appSettings");
				// When several appSettings elements carry file="WindowPosition.Settings", the text
				// of the last one wins.
				foreach (XmlElement current in elementsByTagName)
				{
					if (current.GetAttribute("file").Equals("WindowPosition.Settings"))
					{
						text = current.InnerText;
					}
				}
				Mainf.HEMConfigPathForTester = text2;

                // For the name O'Neil and IDs 12 and 34, the query becomes "SELECT PlayerID FROM
                // Players where PlayerName = 'O''Neil' OR PlayerID = '12' OR PlayerID = '34' limit
                // 1".
                List<string> playerIDQuery = this.mainF1.GetPlayerIDQuery(text);
                if (playerIDQuery.Count == 0)
                {
                    this.playerQuery = "SELECT PlayerID FROM Players where PlayerName = '" + MainForm.EscapeSqlLiteral(text) + "' limit 1";
                }
                else
                {
                    string text3 = "";
                    using (List<string>.Enumerator enumerator2 = playerIDQuery.GetEnumerator())
                    {
                        while (enumerator2.MoveNext())
                        {
                            string current2 = enumerator2.Current;
                            text3 = text3 + " OR PlayerID = '" + MainForm.EscapeSqlLiteral(current2) + "'";
                        }
                    }
                    if (text3.EndsWith(" and "))
                    {
                        text3 = text3.Substring(0, text3.LastIndexOf(" and "));
                    }
                    this.playerQuery = "SELECT PlayerID FROM Players where PlayerName = '" + MainForm.EscapeSqlLiteral(text) + "'" + text3 + " limit 1";
                }
			}
			catch (Exception)
			{
			}
            // Runs even after an exception above, using whatever query playerQuery held before.
            this.mainF1.InitializePlayer(this.playerQuery, pokerWinSelection);
            // From here on the label shows "True" or "False" instead of its designer text.
            this.labelSiteName.Text = pokerWinSelection.ToString();
			return text;
		}

		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Pairs with the InitializeLeakBuster call made in the load handler.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				this.mainF1.CloseLeakBuster();
			}
			catch (Exception ex)
			{
			}
		}

		private void ButtonChangeSiteName_Click(object sender, EventArgs e)
		{
			this.pokerWinSelection = (!this.pokerWinSelection);
            string text = this.LoadConfiguration(this.pokerWinSelection);
			this.labelSiteName.Text = this.pokerWinSelection.ToString();
            this.mainF1.InitializePlayer(this.playerQuery, this.pokerWinSelection);
			// Database settings are reloaded only after the player has been set up for the newly
			// selected site.
			Mainf.LoadDatabaseConfig();
		}

		private void BtnRestore_Click(object sender, EventArgs e)
		{
			this.mainF1.Height = 600;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
			this.spContainerTabTitle = new SplitContainer();
			this.btnRestore = new Button();
			this.pBWindowTitle = new PictureBox();
			this.labelSiteName = new Label();
			this.labelSlot = new Label();
			this.buttonChangeSiteName = new Button();
			this.pnWindow = new Panel();
			this.mainF1 = new Mainf();
			this.spContainerTabTitle.Panel1.SuspendLayout();
			this.spContainerTabTitle.Panel2.SuspendLayout();
			this.spContainerTabTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pBWindowTitle).BeginInit();
			this.pnWindow.SuspendLayout();
			base.SuspendLayout();
			this.spContainerTabTitle.BackColor = Color.WhiteSmoke;
			this.spContainerTabTitle.Dock = DockStyle.Fill;
			this.spContainerTabTitle.FixedPanel = FixedPanel.Panel1;
			this.spContainerTabTitle.Location = new Point(0, 0);
			this.spContainerTabTitle.Name = "spContainerTabTitle";
			this.spContainerTabTitle.Orientation = Orientation.Horizontal;
			this.spContainerTabTitle.Panel1.BackColor = SystemColors.ControlLightLight;
			this.spContainerTabTitle.Panel1.Controls.Add(this.btnRestore);
			this.spContainerTabTitle.Panel1.Controls.Add(this.pBWindowTitle);
			this.spContainerTabTitle.Panel1.Controls.Add(this.labelSiteName);
			this.spContainerTabTitle.Panel1.Controls.Add(this.labelSlot);
			this.spContainerTabTitle.Panel1.Controls.Add(this.buttonChangeSiteName);
			this.spContainerTabTitle.Panel2.AutoScroll = true;
			this.spContainerTabTitle.Panel2.BackColor = Color.Blue;
			this.spContainerTabTitle.Panel2.Controls.Add(this.pnWindow);
			this.spContainerTabTitle.Size = new Size(978, 742);
			this.spContainerTabTitle.TabIndex = 0;
			this.btnRestore.Location = new Point(878, 12);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new Size(75, 23);
			this.btnRestore.TabIndex = 4;
			this.btnRestore.Text = "Switch View";
			this.btnRestore.UseVisualStyleBackColor = true;
			this.btnRestore.Click += new System.EventHandler(this.BtnRestore_Click);
			this.pBWindowTitle.Image = Resources.BitmapResource116();
			this.pBWindowTitle.Location = new Point(306, 7);
			this.pBWindowTitle.Name = "pBWindowTitle";
			this.pBWindowTitle.Size = new Size(96, 23);
			this.pBWindowTitle.TabIndex = 3;
			this.pBWindowTitle.TabStop = false;
			this.labelSiteName.AutoSize = true;
			this.labelSiteName.Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
			this.labelSiteName.Location = new Point(116, 17);
			this.labelSiteName.Name = "labelSiteName";
			this.labelSiteName.Size = new Size(33, 13);
			this.labelSiteName.TabIndex = 2;
			this.labelSiteName.Text = "Asian";
			this.labelSlot.AutoSize = true;
			this.labelSlot.Font = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
			this.labelSlot.Location = new Point(20, 17);
			this.labelSlot.Name = "labelSlot";
			this.labelSlot.Size = new Size(80, 13);
			this.labelSlot.TabIndex = 1;
			this.labelSlot.Text = "Site Selection";
			this.buttonChangeSiteName.Location = new Point(166, 12);
			this.buttonChangeSiteName.Name = "buttonChangeSiteName";
			this.buttonChangeSiteName.Size = new Size(75, 23);
			this.buttonChangeSiteName.TabIndex = 0;
			this.buttonChangeSiteName.Text = "Switch Site";
			this.buttonChangeSiteName.UseVisualStyleBackColor = true;
			this.buttonChangeSiteName.Click += new System.EventHandler(this.ButtonChangeSiteName_Click);
			this.pnWindow.BackColor = Color.Green;
			this.pnWindow.Controls.Add(this.mainF1);
			this.pnWindow.Location = new Point(0, 0);
			this.pnWindow.Name = "pnWindow";
			this.pnWindow.Size = new Size(953, 1050);
			this.pnWindow.TabIndex = 3;
			this.mainF1.AutoSize = true;
			this.mainF1.BackColor = SystemColors.Control;
			this.mainF1.Location = new Point(-1, -1);
			this.mainF1.Name = "mainF1";
			this.mainF1.Size = new Size(960, 576);
			this.mainF1.TabIndex = 2;
			this.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(978, 742);
			base.Controls.Add(this.spContainerTabTitle);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "FrmMain";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "LBNLHM2 - Asian - String Mirror";
			base.WindowState = FormWindowState.Maximized;
			base.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
			base.Load += new System.EventHandler(this.MainForm_Load);
			this.spContainerTabTitle.Panel1.ResumeLayout(false);
			this.spContainerTabTitle.Panel1.PerformLayout();
			this.spContainerTabTitle.Panel2.ResumeLayout(false);
			this.spContainerTabTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pBWindowTitle).EndInit();
			this.pnWindow.ResumeLayout(false);
			this.pnWindow.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Writes one timestamped line to log\myReportLog.txt in the executable's folder; append
		/// false replaces the file. Any exception from the write is caught and discarded, so
		/// logging cannot interrupt the caller.
		/// </summary>
		public static void WriteLog(string v, bool append)
		{
			try
			{
				string path = Application.ExecutablePath;
				path = path.Substring(0, path.LastIndexOf("\\") + 1) + "log";
				path += "\\myReportLog.txt";
				StreamWriter streamWriter = new StreamWriter(path, append);
				DateTime now = DateTime.Now;
                streamWriter.WriteLine("Report in " + now.ToShortDateString() + " " + now.ToLongTimeString() + "\t" + v);
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}
	}
}
