/*
 * Scores rows of a results grid against per-row ranges, colours each row and sets a status icon,
 * and fills advice panels for a selected row from an encrypted XML config. score turns a value
 * into a 10-to-1 rating from geometric bands around a range. ScoreRow feeds it from grid cells,
 * writes the result back and updates running counters. CheckAdvices picks advice attributes by
 * where the row's value sits relative to its bounds, then lays out the panels; link clicks go
 * through openflv and OpenBrowser. The rest loads a comma-separated log into two grids, exports on
 * close and prepares print preview state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using Browsing;
using CkX2OuqBTAfh3tUbUNv;
using ConfigLoading;
using HoldemManager.Infrastructure;
using Resources2;
using RuntimeSettings;
using SJdc3UscNGtSO7ObXd;
using Support;
using ErrorHandling;
using Options;

namespace LeakBusterLimit.UI
{
    using StringTable = Resources2.StringTable;
	public partial class MainfLimit : UserControl
	{
		/// <summary>
		/// Returns 10 for ScL &lt;= v &lt;= ScH, otherwise 10 minus the index of the band v falls
		/// in, so 9 down to 1; a NaN v matches no branch and yields 0. SMult carries two
		/// percentages around a separator token: the part before it widens the bands above ScH, the
		/// part after it narrows those below ScL.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int score(float v, float ScH, float ScL, string SMult)
		{
			int result = 0;
			if (v <= ScH && v >= ScL)
			{
				result = 10;
			}
			else if (v > ScH)
			{
				// If SMult lacks the separator, IndexOf gives -1 and Substring(0, -1) throws
				// ArgumentOutOfRangeException, which reaches the caller.
				float num = (float)Convert.ToDouble(SMult.Substring(0, SMult.IndexOf(StringTable.UKeqML7TX(17730))));
				float num2 = ScH;
				// Band i spans (ScH*num3^(i-1), ScH*num3^i]. Example: ScH=20, percentage 10 gives
				// num3=1.1; for v=23, band 1 is (20, 22] and misses, band 2 is (22, 24.2] and
				// hits, so num4=2 and the score is 8.
				float num3 = 0.01f * num + 1f;
				int num4 = 0;
				int i;
				for (i = 1; i <= 9; i++)
				{
					// num4 is set before the test, so a value beyond all nine bands leaves num4=9
					// and scores 1.
					num4 = i;
					if (v > num2 && v <= ScH * Math.Pow((double)num3, (double)i))
					{
						break;
					}
					num2 = (float)Math.Pow((double)num3, (double)i) * ScH;
				}
				result = ((num4 <= 9) ? (10 - num4) : 1);
			}
			else if (v < ScL)
			{
				// Here a missing separator makes IndexOf+1 equal 0, so the whole SMult string is
				// parsed.
				float num = (float)Convert.ToDouble(SMult.Substring(SMult.IndexOf(StringTable.UKeqML7TX(17736)) + 1));
				float num2 = ScL;
				// Band i spans [ScL*num3^i, ScL*num3^(i-1)). Example: ScL=10, percentage 10 gives
				// num3=0.9; for v=8.5, band [9, 10) misses and [8.1, 9) hits, scoring 8.
				float num3 = 1f - 0.01f * num;
				int num4 = 0;
				int i;
				for (i = 1; i <= 9; i++)
				{
					num4 = i;
					if (v < num2 && v >= ScL * Math.Pow((double)num3, (double)i))
					{
						break;
					}
					num2 = ScL * (float)Math.Pow((double)num3, (double)i);
				}
				result = ((num4 <= 9) ? (10 - num4) : 1);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScoreRow(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Only edits to column 1 are scored, and only after data is loaded. Row 0 and rows
				// with an empty cell 1 or cell 11 are skipped.
				if (e.ColumnIndex == 1 && isDataLoaded)
				{
					if (e.RowIndex <= 0 || !(ResultsGrid.Rows[e.RowIndex].Cells[11].Value.ToString() != "") || !((string)ResultsGrid.Rows[e.RowIndex].Cells[1].Value != ""))
					{
						return;
					}
					float v = (float)Convert.ToDouble(ResultsGrid.Rows[e.RowIndex].Cells[1].Value);
					float num = (float)Convert.ToDouble(ResultsGrid.Rows[e.RowIndex].Cells[colFifthValue].Value);
					float num2 = (float)Convert.ToDouble(ResultsGrid.Rows[e.RowIndex].Cells[colSixthValue].Value);
					string sMult = ResultsGrid.Rows[e.RowIndex].Cells[colSeventhValue].Value.ToString();
					int num3 = score(v, num, num2, sMult);
					// Only non-zero scores go into the stageEleven sum and the stageTwelve count.
					if (num3 != 0)
					{
						stageEleven += num3;
						stageTwelve++;
					}
					ResultsGrid.Rows[e.RowIndex].Cells[8].Value = num3.ToString();
					float num4 = (float)Convert.ToDouble(ResultsGrid.Rows[e.RowIndex].Cells[colFirstValue].Value);
					float num5 = (float)Convert.ToDouble(ResultsGrid.Rows[e.RowIndex].Cells[colSecondValue].Value);
					float fLeak_GreenH = (float)Convert.ToDouble(ResultsGrid.Rows[e.RowIndex].Cells[colThirdValue].Value);
					float fLeak_GreenL = (float)Convert.ToDouble(ResultsGrid.Rows[e.RowIndex].Cells[colFourthValue].Value);
					// An empty 16x16 bitmap clears the icon cell for in-range rows.
					Bitmap image = new Bitmap(16, 16);
					Bitmap bitmap = new Bitmap(statusPictureBox.Image);
					// The pixel at (1,1) is taken as the background colour and made transparent on
					// a fresh copy of each picture box image, so the shown images are left
					// unchanged.
					Color color = bitmap.GetPixel(1, 1);
					bitmap.MakeTransparent(color);
					Bitmap bitmap2 = new Bitmap(logoPictureBox.Image);
					color = bitmap2.GetPixel(1, 1);
					bitmap2.MakeTransparent(color);
					// Three tiers. Between the second and first bounds is ok. Outside those but
					// within the fourth and third bounds is a warning. Beyond the third or fourth
					// bound is an error. Warning and error rows also bump stageTen or stageNine.
					if (v <= num4 && v >= num5)
					{
						ResultsGrid.Rows[e.RowIndex].Cells[1].Style.BackColor = okColor;
						ResultsGrid.Rows[e.RowIndex].Cells[3].Value = image;
					}
					else if ((v > num4 && v <= fLeak_GreenH) || (v < num5 && v >= fLeak_GreenL))
					{
						ResultsGrid.Rows[e.RowIndex].Cells[1].Style.BackColor = warningColor;
						ResultsGrid.Rows[e.RowIndex].Cells[3].Value = bitmap;
						stageTen++;
					}
					else if (v > fLeak_GreenH || v < fLeak_GreenL)
					{
						ResultsGrid.Rows[e.RowIndex].Cells[1].Style.BackColor = errorColor;
						ResultsGrid.Rows[e.RowIndex].Cells[3].Value = bitmap2;
						stageNine++;
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure, such as a non-numeric or null cell or a bad SMult, is logged and
				// leaves the row partly updated.
				Logger.Log(StringTable.UKeqML7TX(17742) + ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CheckAdvices(int selectedRowIndex)
		{
			if (selectedRowIndex < 0)
			{
				return;
			}
			bool isWarning = false;
			// The row counts as a warning only if cell 1's back colour equals this exact ARGB
			// value. That flag later selects the info icon over the action icon.
			if (ResultsGrid.Rows[selectedRowIndex].Cells[1].Style.BackColor == Color.FromArgb(255, 255, 232))
			{
				isWarning = true;
			}
			// Every advice control is hidden and cleared first, so nothing from the previously
			// selected row stays visible if the lookup below fails.
			HeaderPanel.Visible = false;
			StepsPanel.Visible = false;
			TitleLabel.Text = "";
			cardsPanel.Visible = false;
			actionPictureBox.Visible = false;
			infoPictureBox.Visible = false;
			RightSpacerLabel.Visible = false;
			RightSpacerLabel.Tag = "";
			RightSpacerLabel.Text = "";
			LeftSpacerLabel.Visible = false;
			LeftSpacerLabel.Tag = "";
			LeftSpacerLabel.Text = "";
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			// The config is decrypted and parsed on every call, outside the try, so a decryption
			// or XML error propagates to the caller.
			string text2 = ConfigCrypto.DecryptFile(AppSettings.ConfigFilePath, ConfigCrypto.EncryptionKey);
			xmlDocument.LoadXml(text2);
			try
			{
				// An empty cell 2 returns here, which also skips the title height adjustment at
				// the end.
				if (ResultsGrid.Rows[selectedRowIndex].Cells[2].Value.Equals(""))
				{
					return;
				}
				double num = Convert.ToDouble(ResultsGrid.Rows[selectedRowIndex].Cells[colFirstValue].Value.ToString());
				double num2 = Convert.ToDouble(ResultsGrid.Rows[selectedRowIndex].Cells[colSecondValue].Value.ToString());
				double num3;
				try
				{
					num3 = Convert.ToDouble(ResultsGrid.Rows[selectedRowIndex].Cells[1].Value.ToString());
				}
				catch (Exception)
				{
					// A non-numeric cell 1 zeroes all three values, so the row takes the in-range
					// branch below.
					num = num2 = (num3 = 0.0);
				}
				string p = ResultsGrid.Rows[selectedRowIndex].Cells[0].Value.ToString();
				string xmlString = "";
				string adviceText = "";
				string thinkLikeLink = "";
				string text3 = "";
				string text4 = "";
				string highSolutions = "";
				string xmlString2 = "";
				filterList.Items.Clear();
				highSolutions = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(17804), isEnabled);
				xmlString2 = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(17832), isEnabled);
				// Above the upper bound and below the lower bound each read their own advice
				// attributes and their own comma list of profileComboBox indexes. Within range
				// reads link and secondary text but adds no filters.
				if (num3 > num)
				{
					xmlString = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(17858), isEnabled);
					adviceText = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(17884), isEnabled);
					text4 = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(17922), isEnabled);
					string[] array = highSolutions.Split(',');
					foreach (string value in array)
					{
						// TryParse skips blank or non-numeric entries and Contains prevents
						// duplicates. An index outside profileComboBox.Items throws, and the empty
						// catch below swallows it.
						if (int.TryParse(value, out var result) && !filterList.Items.Contains(profileComboBox.Items[result]))
						{
							filterList.Items.Add(profileComboBox.Items[result]);
						}
					}
				}
				else if (num3 < num2)
				{
					xmlString = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(17958), isEnabled);
					adviceText = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(17982), isEnabled);
					text4 = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(18018), isEnabled);
					string[] array2 = xmlString2.Split(',');
					foreach (string value2 in array2)
					{
						if (int.TryParse(value2, out var result2) && !filterList.Items.Contains(profileComboBox.Items[result2]))
						{
							filterList.Items.Add(profileComboBox.Items[result2]);
						}
					}
				}
				else
				{
					text4 = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(18052), isEnabled);
					thinkLikeLink = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(18086), isEnabled);
					adviceText = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(18122), isEnabled);
					text3 = ConfigCrypto.SelectNodeAttribute(xmlDocument, p, StringTable.UKeqML7TX(18158), isEnabled);
				}
				// When connected, both index lists are merged in whatever branch was taken.
				if (isConnected)
				{
					string[] array3 = highSolutions.Split(',');
					foreach (string value3 in array3)
					{
						if (int.TryParse(value3, out var result3) && !filterList.Items.Contains(profileComboBox.Items[result3]))
						{
							filterList.Items.Add(profileComboBox.Items[result3]);
						}
					}
					string[] array4 = xmlString2.Split(',');
					foreach (string value4 in array4)
					{
						if (int.TryParse(value4, out var result4) && !filterList.Items.Contains(profileComboBox.Items[result4]))
						{
							filterList.Items.Add(profileComboBox.Items[result4]);
						}
					}
				}
				detailsPanel.Visible = filterList.Items.Count != 0;
				// A title switches to the large layout with the cards panel. The icon shown
				// depends on isWarning.
				if (xmlString != "")
				{
					HeaderPanel.Text = StringTable.UKeqML7TX(18196);
					HeaderPanel.Size = new Size(274, 255);
					StepsPanel.Size = new Size(260, 335);
					cardsPanel.Visible = true;
					HeaderPanel.Visible = true;
					StepsPanel.Visible = false;
					TitleLabel.Text = xmlString;
					if (isWarning)
					{
						infoPictureBox.Visible = true;
						actionPictureBox.Visible = false;
					}
					else
					{
						infoPictureBox.Visible = false;
						actionPictureBox.Visible = true;
					}
				}
				// Advice text sits below the title at y=163 when a title exists. Otherwise the
				// header appears only when connected and is sized for one label (97) or two
				// stacked labels (146).
				if (adviceText != "" || text3 != "")
				{
					if (xmlString != "")
					{
						RightSpacerLabel.Visible = !adviceText.Equals("");
						RightSpacerLabel.Text = adviceText;
						RightSpacerLabel.Tag = text4;
						cardsPanel.Visible = true;
						HeaderPanel.Text = StringTable.UKeqML7TX(18236);
						RightSpacerLabel.Location = new Point(4, 163);
						HeaderPanel.Size = new Size(274, 255);
						StepsPanel.Size = new Size(260, 335);
					}
					else
					{
						HeaderPanel.Visible = isConnected;
						StepsPanel.Visible = false;
						cardsPanel.Visible = false;
						HeaderPanel.Text = StringTable.UKeqML7TX(18276);
						// A right-only layout is used when only advice text exists, or when its
						// tag equals the link; in the above and below branches that link is always
						// empty.
						if ((!adviceText.Equals("") && text3.Equals("")) || text4.Equals(thinkLikeLink))
						{
							RightSpacerLabel.Visible = isConnected;
							RightSpacerLabel.Text = adviceText;
							RightSpacerLabel.Tag = text4;
							RightSpacerLabel.Location = new Point(4, 18);
							HeaderPanel.Size = new Size(274, 97);
							StepsPanel.Size = new Size(260, 94);
						}
						else if (adviceText.Equals("") && !text3.Equals(""))
						{
							LeftSpacerLabel.Visible = isConnected;
							LeftSpacerLabel.Text = text3;
							LeftSpacerLabel.Tag = thinkLikeLink;
							LeftSpacerLabel.Location = new Point(4, 18);
							HeaderPanel.Size = new Size(274, 97);
							StepsPanel.Size = new Size(260, 94);
						}
						else
						{
							RightSpacerLabel.Visible = isConnected;
							RightSpacerLabel.Text = adviceText;
							RightSpacerLabel.Tag = text4;
							LeftSpacerLabel.Visible = isConnected;
							LeftSpacerLabel.Text = text3;
							LeftSpacerLabel.Tag = thinkLikeLink;
							LeftSpacerLabel.Location = new Point(4, 18);
							RightSpacerLabel.Location = new Point(4, 70);
							HeaderPanel.Size = new Size(274, 146);
							StepsPanel.Size = new Size(260, 143);
						}
					}
				}
			}
			catch
			{
			}
			// The label height is estimated as wrapped lines times line height. Example: text
			// width 520 in a 260-wide label at height 13 gives (2+1.5)*13 = 45.5, rounded up to
			// 46.
			Graphics graphics = TitleLabel.CreateGraphics();
			SizeF sizeF = graphics.MeasureString(TitleLabel.Text, TitleLabel.Font);
			float width = sizeF.Width;
			float height = sizeF.Height;
			TitleLabel.Height = (int)Math.Ceiling(((double)width / (double)TitleLabel.Width + 1.5) * height);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnAdviceRowChanged(object sender, DataGridViewCellEventArgs e)
		{
			CheckAdvices(e.RowIndex);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void openflv(string flvurl)
		{
			// A fixed prefix from the string table is prepended before the result is opened like
			// any other URL.
			string text = StringTable.UKeqML7TX(18316) + flvurl;
			OpenBrowser(text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenBrowser(string url)
		{
			OpenBrowser(url, inLBPlayer: false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void OpenBrowser(string url, bool inLBPlayer)
		{
			string text = "";
			// URLs containing a marker token are shown through ShowContent. Others are navigated
			// directly and, unless inLBPlayer is set, shown maximized. Each call stores a new
			// BrowserForm in the static DisplaySettings.
			if (url.IndexOf(StringTable.UKeqML7TX(18450)) != -1)
			{
				DisplaySettings = new BrowserForm();
				DisplaySettings.Show();
				DisplaySettings.ShowContent(url, null, true);
				return;
			}
			text = url;
			if (inLBPlayer)
			{
				DisplaySettings = new BrowserForm();
				DisplaySettings.Browser.Navigate(text);
				DisplaySettings.Show();
			}
			else
			{
				DisplaySettings = new BrowserForm();
				DisplaySettings.Browser.Navigate(text);
				DisplaySettings.Show();
				DisplaySettings.WindowState = FormWindowState.Maximized;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnAdviceLinkClicked(object sender, EventArgs e)
		{
			// Only the right label's Tag, set from the advice link in CheckAdvices, is used here.
			string text = RightSpacerLabel.Tag.ToString();
			if (text.IndexOf(StringTable.UKeqML7TX(18594)) != -1)
			{
				openflv(text);
			}
			else
			{
				OpenBrowser(text);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFilterButtonClick(object sender, EventArgs e)
		{
			optionsDialog = new OptionsForm();
			optionsDialog.ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadLogFile()
		{
			if (!File.Exists(LHfile))
			{
				return;
			}
			StreamReader streamReader = new StreamReader(LHfile);
			// The first line is read and discarded as a header.
			streamReader.ReadLine();
			string text;
			while ((text = streamReader.ReadLine()) != null)
			{
				List<string> list = new List<string>();
				// Lines starting with a marker token go to the stats window grid and all others to
				// the session grid. Fields are split on every comma, with no quote handling.
				bool flag = text.StartsWith(StringTable.UKeqML7TX(18604));
				string[] array = text.Split(',');
				for (int i = 0; i < array.Length; i++)
				{
					if (array[i] != null)
					{
						// Each field has one token removed and another replaced before being added
						// as a cell value.
						array[i] = array[i].Replace(StringTable.UKeqML7TX(18610), "").Replace(StringTable.UKeqML7TX(18616), StringTable.UKeqML7TX(18642));
					}
					list.Add(array[i]);
				}
				if (flag)
				{
					Wizard.StatsWindow.RecordsGrid.Rows.Add(list.ToArray());
				}
				else
				{
					Session.RecordsGrid.Rows.Add(list.ToArray());
				}
			}
			streamReader.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseLeakBuster()
		{
			// Closing exports the session grid's rows through Session.ExportRowsToFile.
			Session.ExportRowsToFile();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowPrintPreview()
		{
			PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
			PrintDocument printDocument = new PrintDocument();
			printDocument.BeginPrint += OnBeginPrint;
			printDocument.PrintPage += printDoc_PrintPage;
			printPreviewDialog.Document = printDocument;
			// The preview is shown modelessly. OnBeginPrint resets paging state before pages are
			// rendered by printDoc_PrintPage.
			printPreviewDialog.Show();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnBeginPrint(object sender, PrintEventArgs e)
		{
			try
			{
				stringFormat = new StringFormat();
				stringFormat.Alignment = StringAlignment.Center;
				stringFormat.LineAlignment = StringAlignment.Center;
				stringFormat.Trimming = StringTrimming.EllipsisCharacter;
				playerList.Clear();
				historyList.Clear();
				retryCount = 0;
				pendingCount = 0;
				// The counters, lists and flags are reset so a repeated preview starts from the
				// first page's state.
				isPaused = true;
				isSuspended = true;
				currentStep = 0;
				// currentStep ends as the total width of visible columns that are not image
				// columns.
				foreach (DataGridViewColumn column in ResultsGrid.Columns)
				{
					if (column.Visible && !(column is DataGridViewImageColumn))
					{
						currentStep += column.Width;
					}
				}
			}
			catch (Exception e2)
			{
				ErrorReporter.HandleError(e2);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetFilterTextFromCombo(int index)
		{
			// An index outside the combo box items throws ArgumentOutOfRangeException.
			return profileComboBox.Items[index].ToString();
		}
	}
}
