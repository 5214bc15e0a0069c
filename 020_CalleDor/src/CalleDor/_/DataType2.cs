/*
 * Shows a small dialog where the user picks how to analyse hands (all hands or by stake level) and
 * sets a date and game filter, then closes with DialogResult.OK. The filter itself is edited in an
 * owned DateFilter dialog. Its results are copied into the public fields dtFrom, dtTo, ShowAll,
 * LastHands, GameType and Is5Max, which the caller reads once this dialog closes. btnDate.Tag
 * records that a filter has been applied, and RefreshLanguage uses it to choose the button
 * caption.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Npgsql;
using DevComponents.DotNetBar;
using CalleDor._5;
namespace CalleDor._ {
    internal partial class DataType2 : Form {
        /// <summary>
        /// These defaults run from 1970 to midnight after today, so a caller that never opens the
        /// filter gets every date.
        /// </summary>
        public DateTime dtFrom = new DateTime(1970, 1, 1);
        public DateTime dtTo = DateTime.Today.AddDays(1);
        public bool ShowAll = true;

        /// <summary>
        /// The constructor that takes fromStep1 swaps this for a filter built with false as its
        /// second argument when fromStep1 is true.
        /// </summary>
        private _.DateFilter frmDateFilter = new _.DateFilter(true, true, true);
        public string GameType = "All Hands";
        public bool Is5Max;
        public int LastHands;
        public bool IsSteakLevel = false;

        public DataType2() {
            InitializeComponent();
        }

        public DataType2(bool fromStep1) {
            InitializeComponent();
            if (fromStep1) {
                frmDateFilter = new _.DateFilter(true, false, true);
            }
        }
        private void RefreshLanguage() {
            Text = ConfigReader.GetLabelByNb("3259");
            btOverall.Text = ConfigReader.GetLabelByNb("3260");
            btStakeLevel.Text = ConfigReader.GetLabelByNb("3261");
            // A null Tag means no filter has been applied yet, so the button shows the default
            // label. Otherwise the filter recomputes its infos first, so FilterText follows the
            // current language.
            if (btnDate.Tag == null) btnDate.Text = ConfigReader.GetLabelByNb("3309"); else {
                frmDateFilter.RefreshInfos();
                btnDate.Text = frmDateFilter.FilterText;
            }
        }

        private void btStakeLevel_Click(object sender, EventArgs e) {
            // The caller reads this flag to tell which button closed the dialog. Setting
            // DialogResult is what closes it.
            IsSteakLevel = true;
            DialogResult = DialogResult.OK;
        }

        private void btOverall_Click(object sender, EventArgs e) {
            IsSteakLevel = false;
            DialogResult = DialogResult.OK;
        }

        private void button3_Click(object sender, EventArgs e) {

        }


        /// <summary>
        /// This sets btnDate.Tag, so the next RefreshLanguage shows the filter text, not the
        /// default caption.
        /// </summary>
        public void FillFilterFromDefault() {
            frmDateFilter.FillFilterFromDefault();
            btnDate.Tag = 1;

            // In the ShowAll case, dtFrom, dtTo and LastHands keep whatever values they had
            // before. Only GameType and Is5Max are always copied.
            if (frmDateFilter.ShowAll) {
                ShowAll = true;
                btnDate.Font = new Font(btnDate.Font.FontFamily, 8f, FontStyle.Bold);
                btnDate.Text = frmDateFilter.FilterText;
            } else {
                ShowAll = false;
                dtFrom = frmDateFilter.dtrFrom;
                dtTo = frmDateFilter.dtrTo;
                btnDate.Text = frmDateFilter.FilterText;
                LastHands = frmDateFilter.LastHands;
                btnDate.Font = new Font(btnDate.Font.FontFamily, 7f, FontStyle.Bold);
            }
            GameType = frmDateFilter.GameType;
            Is5Max = frmDateFilter.Is5Max;
        }

        private void btnDate_Click(object sender, EventArgs e) {
            // If the filter dialog is cancelled, the Tag, the fields and the caption all stay as
            // they were.
            if (frmDateFilter.ShowDialog() == DialogResult.OK) {
                btnDate.Tag = 1;
                if (frmDateFilter.ShowAll) {
                    ShowAll = true;
                    btnDate.Text = frmDateFilter.FilterText;
                    btnDate.Font = new Font(btnDate.Font.FontFamily, 8f, FontStyle.Bold);
                } else {
                    ShowAll = false;
                    dtFrom = frmDateFilter.dtrFrom;
                    dtTo = frmDateFilter.dtrTo;
                    btnDate.Font = new Font(btnDate.Font.FontFamily, 7f, FontStyle.Bold);
                    btnDate.Text = frmDateFilter.FilterText;
                    LastHands = frmDateFilter.LastHands;
                }
                GameType = frmDateFilter.GameType;
                Is5Max = frmDateFilter.Is5Max;
            }
        }

        /// <summary>
        /// VisibleChanged fires on both show and hide, so the captions are reloaded each time the
        /// dialog appears.
        /// </summary>
        private void DataType2_VisibleChanged(object sender, EventArgs e) {
            RefreshLanguage();
        }
    }
}
