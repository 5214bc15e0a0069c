/*
 * Shows a poker-table picture with six clickable seat areas and, for each seat, a grade image and
 * a list of advice label numbers. FillSimpleData turns per-position stat previews into these
 * grades and lists. A click on a seat copies that seat's list into the current list, and
 * FillSimpleAdvices shows one entry at a time, with the arrow pictures stepping through it. Every
 * per-position array uses the same order: SB, BB, EP, MP, CO, BTN. The advice-panel buttons pass
 * their work on to the embedded advanced control. Visible text is looked up by label number
 * through ConfigReader, so RefreshLanguage can re-read it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Stats;
using CalleDor._5.Step_2;
using System.Transactions;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Resources;
using CalleDor._5;
using System.Drawing.Drawing2D;

namespace CalleDor._
{
    internal partial class UCStep3 : UserControl
    {
        public Mainf mainf;

        private Color clNormal = Color.FromArgb(210, 255, 210);
        private Color clWarning = Color.FromArgb(255, 255, 232);
        private Color clDanger = Color.FromArgb(255, 213, 213);

        /// <summary>
        /// Seat hit areas in pbSimpleTable client pixels. Their order in allRctPositions sets the
        /// position index used everywhere else. None of the six overlap, so the first match in a
        /// hit test is the only match.
        /// </summary>
        private Rectangle rctSB = new Rectangle(725, 55, 84, 60);
        private Rectangle rctCO = new Rectangle(76, 275, 84, 60);
        private Rectangle rctMP = new Rectangle(307, 398, 84, 60);
        private Rectangle rctEP = new Rectangle(542, 397, 84, 60);
        private Rectangle rctBB = new Rectangle(751, 280, 84, 60);
        private Rectangle rctBTN = new Rectangle(118, 55, 84, 60);
        /// <summary>
        /// Read by bw_DoWork, whose wait loop runs until this is set back to false.
        /// </summary>
        private bool loading = false;
        private bool GIs6Max = false;

        /// <summary>
        /// One list of advice label numbers per position, indexed like allRctPositions. Empty
        /// strings and nulls are never added.
        /// </summary>
        private List<string>[] SimpleAdvicesNB = new[] { new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>() };

        #region Simple Mode
        // just for simple mode
        private bool isSimple = true;
        /// <summary>
        /// True while the pointer is outside every seat. The hover tooltip is then shown only on
        /// entering a seat, not on every move inside it.
        /// </summary>
        private bool mouseMovedOutOfPosition = true;
        private Rectangle[] allRctPositions;
        #endregion

        /// <summary>
        /// The seat array is built from the rectangle fields, which are already set by their
        /// initializers.
        /// </summary>
        public UCStep3()
        {
            allRctPositions = new[] { rctSB, rctBB, rctEP, rctMP, rctCO, rctBTN };
            InitializeComponent();
            // In the designer only the layout is built; the runtime setup and the static instance
            // are skipped.
            if (!UCIDE.IsInRuntimeMode(this))
                return;
            CheckScreenResolution();
            DoubleBuffered = true;
            try
            {
                pnlSimple.BringToFront();
                InitSimple();
            }
            catch (Exception e)
            {
                Mainf.LastDebugFunction = "UCStep3";
                // Exceptions whose text mentions the StringReader constructor are dropped
                // silently; any other exception is reported.
                if (!e.ToString().Contains("System.IO.StringReader..ctor(String s)")) LBException.ShowException(e, "UCStep3");
            }

            // Set even if the setup above failed, so other code can reach this control through the
            // static field.
            instance = this;
            InitTooltips();
        }

        internal void RefreshLanguage()
        {
            // Re-reads the advice at the current index in the new language without moving it. An
            // empty current list just clears the text.
            FillSimpleAdvices(false, true, false);
            InitTooltips();
            lbAdvice.Text = ConfigReader.GetLabelByNb("3192");
            btLeakHistory.Text = ConfigReader.GetLabelByNb("3177");
            btModuleVideo.Text = ConfigReader.GetLabelByNb("3193");
            lkAdvancedMode.Text = ConfigReader.GetLabelByNb("3179");
            btImport.Text = ConfigReader.GetLabelByNb("3176");
            pnlAdvice.Text = ConfigReader.GetLabelByNb("3174");
        }

        internal void EnableTooltips(bool enable)
        {
            toolTip.Active = enable;
        }

        /// <summary>
        /// Tooltip texts come from label numbers, so calling this again after a language change
        /// replaces them. btExport gets its text through its own method, after SplitForTooltip.
        /// </summary>
        private void InitTooltips()
        {
            toolTip.SetToolTip(lkAdvancedMode, ConfigReader.GetLabelByNb("3194"));
            toolTip.SetToolTip(btHistory, ConfigReader.GetLabelByNb("3181"));
            toolTip.SetToolTip(btModuleVideo, ConfigReader.GetLabelByNb("3182"));
            toolTip.SetToolTip(btImport, ConfigReader.GetLabelByNb("3183"));
            btExport.SetTooltipMsg(GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3184")));
        }

        public void CheckScreenResolution()
        {
            int nScreenHeight = SystemInformation.VirtualScreen.Size.Height;
        }

        #region Simple Mode

        public void InitSimple()
        {

        }

        /// <summary>
        /// Expects at least six lists, in position order. Resetting SimpleAdvicesNB leaves
        /// currentSimpleAdvicesNB alone, so the advice already on screen stays until the next seat
        /// click.
        /// </summary>
        public void FillSimpleData(List<List<StatPreview>> allStatPreviews)
        {
            SimpleAdvicesNB = new[] { new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>() };
            var pics = new[] { pbGradeSB, pbGradeBB, pbGradeEP, pbGradeMP, pbGradeCO, pbGradeBTN };
            for (int i = 0; i < 6; i++)
            {
                double totalScore = 0d; string nb;
                foreach (var sp in allStatPreviews[i])
                {
                    // The score counts every preview, including unregistered ones. Only the advice
                    // below skips them.
                    totalScore += sp.ConfigSection.LISScore;
                    if (sp.NotRegistered)
                        continue;
                    if((nb = sp.ConfigSection.CurrentAdviceNB)!= null && !nb.Equals(""))
                        SimpleAdvicesNB[i].Add(nb);
                }
                // A grade is shown only for a non-empty position, and when the program is not
                // registered only for index 0 or 1 (SB, BB).
                if (allStatPreviews[i].Count > 0 && (GlobalClass.Registered || (!GlobalClass.Registered && i < 2)))
                {
                    pics[i].Show();
                    // The average score picks the image; for example, scores 2, 4 and 6 pass 12 /
                    // 3 = 4.
                    pics[i].Image = StatPreview.GetGradeImageByScore(totalScore / allStatPreviews[i].Count);
                }
                else pics[i].Hide();
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            
        }

        private void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// The argument must be a boxed bool. Messages keep being pumped until loading turns false;
        /// then the loading form closes.
        /// </summary>
        private void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataLoading df = new DataLoading(false);
            Point pt = this.PointToScreen(Location);
            // Centres the loading form on this control's screen position. The same placement is
            // applied again after Show.
            df.Location = new Point(pt.X + Width / 2 - df.Width / 2, pt.Y + Height / 2 - df.Height / 2);
            df.SetIsSteak((bool)e.Argument);
            df.Show();
            df.Location = new Point(pt.X + Width / 2 - df.Width / 2, pt.Y + Height / 2 - df.Height / 2);
            while (loading)
            {
                Application.DoEvents();
            }
            df.Close();
        }

        /// <summary>
        /// For each name in the POS document's Fields list, finds the config section whose first
        /// attribute equals that name. It then copies its children's value attributes, by child
        /// index, into every POS section whose first attribute starts with "name - ".
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            string POSContent = ConfigReader.DecryptFile(GlobalClass.AppPath + "\\POSConfig.HEM", ConfigReader.MyKey);
            string ConfigContent = ConfigReader.DecryptFile(GlobalClass.AppPath + "\\Config.HEM", ConfigReader.MyKey);
            XmlDocument fileColl = new XmlDocument();
            fileColl.LoadXml(ConfigContent);

            XmlDocument xml1 = new XmlDocument();
            xml1.LoadXml(POSContent);

            string[] positionSplit = ConfigReader.GetConfigValue(xml1, "General", "Positions").Split(',');
            string[] fieldsSplit = ConfigReader.GetConfigValue(xml1, "General", "Fields").Split(',');
            foreach (string field in fieldsSplit)
            {
                XmlNode fields = null;
                foreach (XmlNode fxn in fileColl.GetElementsByTagName("section"))
                {
                    if (fxn.Attributes[0].Value.Equals(field))
                    {
                        fields = fxn;
                        break;
                    }
                }
                // A field with no matching config section is skipped.
                if (fields == null) continue;
                foreach (XmlNode son in xml1.GetElementsByTagName("section"))
                {
                    try
                    {
                        if (son.Attributes[0].Value.StartsWith(field + " - "))
                        {
                            for (int i = 0; i < son.ChildNodes.Count; i++)
                            {
                                XmlNode child = son.ChildNodes[i];
                                child.Attributes["value"].Value =
                                    fields.ChildNodes[i].Attributes["value"].Value;
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Removes POS sections whose name prefix before " -" is not in Fields; for example, "VPIP
        /// - SB" is checked as "VPIP".
        /// </summary>
        private void btnHistory_Click_1(object sender, EventArgs e)
        {
            XmlDocument xml1 = new XmlDocument();

            xml1.Load(GlobalClass.AppPath + "\\POSConfig.xml");
            string[] fieldsSplit = ConfigReader.GetConfigValue(xml1, "General", "Fields").Split(',');
            ArrayList fieldsArr = new ArrayList(fieldsSplit);

            XmlNodeList col1 = xml1.GetElementsByTagName("section");
            int count = 0;
            List<XmlNode> toDeleteArr = new List<XmlNode>();
            foreach (XmlNode son in col1)
            {
                count++;
                // The first two sections are always kept.
                if (count <= 2) continue;
                try
                {
                    string field1 = son.Attributes["name"].Value;
                    // A name without " -" makes IndexOf return -1, so Substring throws; the catch
                    // keeps that section.
                    field1 = field1.Substring(0, field1.IndexOf(" -"));
                    if (!fieldsArr.Contains(field1))
                    {
                        toDeleteArr.Add(son);
                    }
                }
                catch (Exception) { }
            }

            // Removal comes after the loop, because GetElementsByTagName returns a live list that
            // would shift while it is being enumerated.
            foreach (var son1 in toDeleteArr)
            {
                XmlNode son = son1;
                son.ParentNode.RemoveChild(son);
            }
        }
        
        private void btnLinkHigh_Click(object sender, EventArgs e)
        {
        }

        // For Simple Mode
        private void btSimple_Click(object sender, EventArgs e)
        {
            ucStep3Advanced1.BringToFront();
            ucStep3Advanced1.Show();
        }

        private void lbFilters_DoubleClick(object sender, EventArgs e)
        {
            ListBox lb = sender as ListBox;
            // No selection means nothing to run. mainf must be set before this fires.
            if (lb.SelectedIndex < 0) return;
            mainf.RunFilter(lb.Text);
        }

        private void pnlSimplePosition_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pnlSimplePosition_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void pbSimpleTable_MouseMove(object sender, MouseEventArgs e)
        {
            bool showHand = false;
            Point mp = e.Location;
            foreach (var pos in allRctPositions)
            {
                // The test is inclusive on both edges; for example, rctSB accepts X 725 to 809 and
                // Y 55 to 115.
                if (mp.X >= pos.Location.X && mp.X <= pos.Location.X + pos.Width && mp.Y >= pos.Location.Y && mp.Y <= pos.Location.Y + pos.Height)
                {
                    showHand = true;
                    if (UCStep1New.ShowTooltips && mouseMovedOutOfPosition)
                        toolTip.Show(ConfigReader.GetLabelByNb("3195"), pbSimpleTable, 1000);
                    break;
                }
            }
            // Cleared while over a seat, so the tooltip above is not shown again until the pointer
            // has left all seats.
            mouseMovedOutOfPosition = !showHand;
            if (!showHand)
                toolTip.Hide(pbSimpleTable);
            Cursor = showHand ? Cursors.Hand : Cursors.Default;
        }

        private void pbSimpleTable_MouseClick(object sender, MouseEventArgs e)
        {
            int nSelPos = -1;
            Point mp = e.Location;
            for (int i = 0; i < allRctPositions.Length; i++)
            {
                var pos = allRctPositions[i];
                if (mp.X >= pos.Location.X && mp.X <= pos.Location.X + pos.Width && mp.Y >= pos.Location.Y && mp.Y <= pos.Location.Y + pos.Height)
                {
                    nSelPos = i;
                    break;
                }
            }
            string[] strPositions = new[] { "Small Blind", "Big Blind", "Early Position", "Middle Position", "Cut-off", "Button" };
            // A click outside every seat changes nothing.
            if (nSelPos == -1) return;
            lbPosition.Text = strPositions[nSelPos];
            // The logo-free table image is used when the seat has advice to show over it.
            pbSimpleTable.Image = SimpleAdvicesNB[nSelPos].Count > 0 ?
                CalleDor._5.Properties.Resources.table_resized_withoutLogo : CalleDor._5.Properties.Resources.table_resized;
            // Copies the seat's list, so the current list does not depend on the SimpleAdvicesNB
            // array.
            currentSimpleAdvicesNB = new List<string>();
            currentSimpleAdvicesNB.AddRange(SimpleAdvicesNB[nSelPos]);
            currentSimpleAdviceIndex = 0;
            FillSimpleAdvices(true, false, true);
        }

        private int currentSimpleAdviceIndex = 0;
        List<string> currentSimpleAdvicesNB = new List<string>();

        /// <summary>
        /// first shows entry 0 (callers reset the index first). Otherwise the index moves by 0 when
        /// refreshCurrent is set, +1 for next and -1 for back, before the label is read.
        /// </summary>
        private void FillSimpleAdvices(bool first, bool refreshCurrent, bool next)
        {
            lbSimpleAdvice.Show();
            var lstAdvicesNB = currentSimpleAdvicesNB;
            if (currentSimpleAdvicesNB.Count == 0)
            {
                pbLeftSimpleAdvice.Hide();
                pbRightSimpleAdvice.Hide();
                lbSimpleAdvice.Text = "";
            }
            else
            {
                if (first) lbSimpleAdvice.Text = ConfigReader.GetLabelByNb(lstAdvicesNB[0]);
                else
                {
                    currentSimpleAdviceIndex += refreshCurrent ? 0 : (next ? +1 : -1);
                    lbSimpleAdvice.Text = ConfigReader.GetLabelByNb(lstAdvicesNB[currentSimpleAdviceIndex]);
                }
            }

            // Arrows hide at the ends, which keeps arrow clicks inside the list. With 3 entries,
            // index 0 shows only the right arrow and index 2 only the left. An empty list gives
            // Count - 1 = -1, so both stay hidden.
            pbRightSimpleAdvice.Visible = currentSimpleAdviceIndex < lstAdvicesNB.Count - 1;
            pbLeftSimpleAdvice.Visible = currentSimpleAdviceIndex > 0;
        }

        private void pbLeftSimpleAdvice_Click(object sender, EventArgs e)
        {
            FillSimpleAdvices(false, false, false);
        }

        private void pbRightSimpleAdvice_Click(object sender, EventArgs e)
        {
            FillSimpleAdvices(false, false, true);
        }

        private void pbSimpleAdvice_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbSimpleAdvice_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void pbSimpleTable_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < allRctPositions.Length; i++)
            {
            }
        }

        internal static UCStep3 instance;

        #endregion

        #region Event Handlers

        private void btnToggleExternalLinks_Click(object sender, EventArgs e)
        {
        }

        private void btnHistory_Click_2(object sender, EventArgs e)
        {
        }

        private void btAdvancedSwitch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A registered copy opens a Browser window and starts full-screen playback. Otherwise the
        /// trial dialog is shown modally instead.
        /// </summary>
        private void btModuleVideo_Click(object sender, EventArgs e)
        {
            if (GlobalClass.Registered)
            {
                Browser br = new Browser();
                br.Show();
                br.PlayInFullScreen("http://videos.example/videos/LessonP3.flv", "http://videos.example/leak buster/lb S3.jpg", false);
            }
            else
            {
                TrialVer tv = new TrialVer();
                tv.ShowDialog();
            }
        }

        /// <summary>
        /// The advice-panel buttons pass history, export and import on to the embedded advanced
        /// control.
        /// </summary>
        private void btLeakHistory_Click(object sender, EventArgs e)
        {
            ucStep3Advanced1.ShowHistory();
        }

        private void btExport_Click(object sender, EventArgs e)
        {
            ucStep3Advanced1.Export();
        }

        private void btImport_Click_1(object sender, EventArgs e)
        {
            ucStep3Advanced1.Import();
        }

        private void lkAdvancedMode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The advanced control is docked to fill pnlSimple, so bringing it to the front covers
            // the table view.
            ucStep3Advanced1.BringToFront();
        }

        #endregion

        internal void SetAccuracy(Bitmap bmp, double accuracy)
        {
        }
    }
}
