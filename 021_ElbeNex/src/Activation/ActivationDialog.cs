/*
 * Shows a small fixed-size dialog with confirm, cancel and period buttons, and hands its results
 * back through public fields rather than a return value. The period button opens a DateRangeForm.
 * After that form returns OK, or after RefreshStatus reads saved settings, the dialog copies the
 * form's range, labels and flags into its own fields and relabels the button. Callers read
 * Confirmed and the other fields once the dialog has closed.
 */
namespace Activation
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Widgets;
    using Filters;

    internal class ActivationDialog : Form
    {
        private IContainer components;

        private HoverButton confirmButton;

        private HoverButton cancelButton;

        private HoverButton periodButton;

        /// <summary>
        /// Only the confirm and cancel handlers set this. Both buttons carry DialogResult.OK, so
        /// ShowDialog returns OK either way, and this field is what tells the two apart.
        /// </summary>
        public bool Confirmed;

        public DateTime StartDate;

        public DateTime NextCheckDate;

        public bool IsTrialExpired;

        public bool IsRegistered;

        public DateRangeForm activation;

        public string StatusText;

        public int DaysRemaining;

        protected override void Dispose(bool e)
        {
            bool flag = !e || components == null;
            if (!flag)
            {
                components.Dispose();
            }
            base.Dispose(e);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ActivationDialog));
            periodButton = new HoverButton();
            cancelButton = new HoverButton();
            confirmButton = new HoverButton();
            SuspendLayout();
            periodButton.Font = new Font(StringTable.StringTable.Get(214506), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            periodButton.Location = new Point(12, 41);
            periodButton.Name = StringTable.StringTable.Get(214550);
            periodButton.IsActivated = false;
            periodButton.Size = new Size(328, 35);
            periodButton.TabIndex = 5;
            periodButton.Text = StringTable.StringTable.Get(214568);
            periodButton.UseVisualStyleBackColor = true;
            periodButton.Click += new EventHandler(OnPeriodClick);
            cancelButton.DialogResult = DialogResult.OK;
            cancelButton.Font = new Font(StringTable.StringTable.Get(214626), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cancelButton.Location = new Point(12, 12);
            cancelButton.Name = StringTable.StringTable.Get(214670);
            cancelButton.IsActivated = false;
            cancelButton.Size = new Size(142, 23);
            cancelButton.TabIndex = 4;
            cancelButton.Text = StringTable.StringTable.Get(214692);
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new EventHandler(OnCancelClick);
            confirmButton.DialogResult = DialogResult.OK;
            confirmButton.Font = new Font(StringTable.StringTable.Get(214736), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            confirmButton.Location = new Point(187, 12);
            confirmButton.Name = StringTable.StringTable.Get(214780);
            confirmButton.IsActivated = false;
            confirmButton.Size = new Size(153, 23);
            confirmButton.TabIndex = 3;
            confirmButton.Text = StringTable.StringTable.Get(214808);
            confirmButton.UseVisualStyleBackColor = true;
            confirmButton.Click += new EventHandler(OnConfirmClick);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.ButtonFace;
            ClientSize = new Size(350, 83);
            Controls.Add(periodButton);
            Controls.Add(cancelButton);
            Controls.Add(confirmButton);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)componentResourceManager.GetObject(StringTable.StringTable.Get(214856));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.StringTable.Get(214880);
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.StringTable.Get(214902);
            ResumeLayout(false);
        }

        public ActivationDialog(bool e)
        {
            components = null;
            Confirmed = false;
            // These defaults hold until RefreshStatus or an accepted period choice replaces them:
            // StartDate is the Unix epoch start, NextCheckDate is tomorrow and IsRegistered is
            // true.
            StartDate = new DateTime(1970, 1, 1);
            NextCheckDate = DateTime.Today.AddDays(1.0);
            IsRegistered = true;
            StatusText = StringTable.StringTable.Get(214968);
            InitializeComponent();
            // The form is created after InitializeComponent. RefreshStatus and OnPeriodClick both
            // dereference it, so neither may run before the constructor returns.
            activation = new DateRangeForm(true, e, true);
        }

        private void OnConfirmClick(object e, EventArgs @as)
        {
            Confirmed = true;
            Close();
        }

        private void OnCancelClick(object e, EventArgs @as)
        {
            Confirmed = false;
            Close();
        }

        public void RefreshStatus()
        {
            activation.LoadFromSettings();
            // An all-time range sets IsRegistered and leaves StartDate, NextCheckDate and
            // DaysRemaining as they were. A bounded range copies them from the form and drops the
            // button font from 8pt to 7pt.
            bool flag = !activation.IsAllTime;
            if (!flag)
            {
                IsRegistered = true;
                // Font is immutable, so a new one is built that keeps the family and bold style
                // and changes only the size.
                periodButton.Font = new Font(periodButton.Font.FontFamily, 8f, FontStyle.Bold);
                periodButton.Text = activation.PeriodDescription;
            }
            else
            {
                IsRegistered = false;
                StartDate = activation.RangeStart;
                NextCheckDate = activation.RangeEnd;
                periodButton.Text = activation.PeriodDescription;
                DaysRemaining = activation.LastNumber;
                periodButton.Font = new Font(periodButton.Font.FontFamily, 7f, FontStyle.Bold);
            }
            StatusText = activation.PeriodLabel;
            IsTrialExpired = activation.IncludeHidden;
        }

        private void OnPeriodClick(object e, EventArgs @as)
        {
            // Any result other than OK leaves every field and the button text unchanged. The
            // branches below repeat RefreshStatus, so a change to one must be made to the other.
            bool flag = !(activation.ShowDialog() == DialogResult.OK);
            if (!flag)
            {
                flag = !activation.IsAllTime;
                if (!flag)
                {
                    IsRegistered = true;
                    periodButton.Text = activation.PeriodDescription;
                    periodButton.Font = new Font(periodButton.Font.FontFamily, 8f, FontStyle.Bold);
                }
                else
                {
                    IsRegistered = false;
                    StartDate = activation.RangeStart;
                    NextCheckDate = activation.RangeEnd;
                    periodButton.Font = new Font(periodButton.Font.FontFamily, 7f, FontStyle.Bold);
                    periodButton.Text = activation.PeriodDescription;
                    DaysRemaining = activation.LastNumber;
                }
                StatusText = activation.PeriodLabel;
                IsTrialExpired = activation.IncludeHidden;
            }
        }
    }
}
