/*
 * Borderless, topmost form shown while data loads, with an optional cancel link. It draws its own
 * one-pixel black border and reloads its texts from ConfigReader each time it becomes visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;



namespace CalleDor._5
{
    internal partial class DataLoading : Form
    {
        public DataLoading(bool canCancel)
        {
            InitializeComponent();
            lkCancel.Visible = canCancel;
        }

        public void SetIsSteak(bool isSteak)
        {
            // RefreshLanguage overwrites this text whenever the form becomes visible, so a call
            // made before Show is lost.
            if (isSteak) lbFindingYourLeaks.Text = "Leak Buster is obtaining your data";
            else lbFindingYourLeaks.Text = "Leak Buster is finding your leaks";
        }

        private void DataLoading_Paint(object sender, PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            // Width - 1 and Height - 1 keep the right and bottom edges inside the form.
            graph.DrawRectangle(new Pen(Color.Black, 1), new Rectangle(0, 0, Width - 1, Height - 1));
        }

        private void lkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sets the shared cancel flag and also calls Cancel on PostgresConnection.cmd when it
            // is not null.
            PostgresConnection.ShouldCancel = true;
            if (PostgresConnection.cmd != null) PostgresConnection.cmd.Cancel();
        }

        private void RefreshLanguage()
        {
            lbFindingYourLeaks.Text = ConfigReader.GetLabelByNb("3310");
            lbPleaseBePatient.Text = ConfigReader.GetLabelByNb("3311");
            lkCancel.Text = ConfigReader.GetLabelByNb("3250");
        }

        private void DataLoading_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                RefreshLanguage();
            }
        }
    }
}
