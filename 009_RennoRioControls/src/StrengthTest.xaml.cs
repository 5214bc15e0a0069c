namespace RennoRio.Controls
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using RennoRio.Business;
    using RennoRio.Business.Evaluation;
    using LookupTables = RennoRio.Business.LookupTables;

    public class StrengthTest : UserControl, IComponentConnector
    {
        internal DevExpress.Xpf.LayoutControl.GroupBox groupBox1;
        internal Canvas MainGrid;
        internal Label label1;
        internal Label label2;
        internal TextBox txtHoleCards;
        internal TextBox txtBoardCards;
        internal Button btnTest;
        private bool _contentLoaded;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public StrengthTest()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnTest_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                DateTime now = DateTime.Now;
                HandClassifications classification = 0;
                string text = "";
                decimal num = 0M;
                string str = txtHoleCards.Text.Trim();
                string str2 = txtBoardCards.Text.Trim();
                string[] strArray = str.Split(new char[0]);
                if (str2 == "")
                {
                    if (str.Length == 5)
                    {
                        HolecardClassifications classifications2 = (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), HoleCards.GetHoleCards169(str), true);
                        num = 170 - ((int)classifications2);
                    }
                    else
                    {
                        num = Math.Round(Calculator.WinOdds(str, "", (ulong)0L, 1) * 100M);
                    }
                }
                else
                {
                    BoardTexture texture = BoardTexture.CreateBoardTexture(str2.Substring(0, 8));
                    foreach (string str3 in str2.Split(new char[] { ' ' }))
                    {
                        foreach (string str4 in strArray)
                        {
                            if (str3 == str4)
                            {
                                MessageBox.Show("You have used the card " + str4 + " for both hole cards and board cards.", "Strength Test", MessageBoxButton.OK, MessageBoxImage.Hand);
                                return;
                            }
                        }
                    }
                    if (str2.Split(new char[] { ' ' }).Length > 3)
                    {
                        texture.UpdateTexture(str2.Substring(0, 11));
                    }
                    if (str2.Split(new char[] { ' ' }).Length > 4)
                    {
                        texture.UpdateTexture(str2.Substring(0, 14));
                    }
                    if (str.Length == 5)
                    {
                        classification = HandValues.GetHandValue(str, str2, texture.LastKnownStreet != ActionStreets.River);
                        text = classification.ToString();
                        now = DateTime.Now;
                        num = Calculator.WinOdds(str, str2, (ulong)0L, 1) * 100M;
                    }
                    else
                    {
                        classification = OmahaHandValues.GetClassification(str, str2);
                        int omahaStraight = Calculator.GetOmahaStraight(str, str2);
                        text = classification.ToString();
                        if ((omahaStraight > 3) && (str2.Length <= 11))
                        {
                            text = classification.ToString() + " G" + omahaStraight;
                        }
                        if (!GlobalController.IsForceDetailedGeneralStrength)
                        {
                            int strength = LookupTables.OmahaPostflop.GetStrength(classification, texture, texture.LastKnownStreet, omahaStraight);
                            num = strength;
                        }
                        else if (str2.Length == 14)
                        {
                            num = Evaluate.GetOmahaDistanceFromTheNuts(str, str2);
                            if (num == -1M)
                            {
                                num = Math.Round(Calculator.WinOdds(str, str2, 0UL, 1), 2) * 100M;
                            }
                        }
                        else
                        {
                            num = Calculator.WinOdds(str, str2, (ulong)0L, 1) * 100M;
                        }
                    }
                }
                string str5 = num.ToString("f2");
                TimeSpan span = DateTime.Now - now;
                MessageBox.Show("Strength: " + str5 + "\n" + text + "\nComputation Time: " + span.TotalMilliseconds, "Strength Test", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception)
            {
                MessageBox.Show("Error", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining)]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/RennoRio.Controls;component/strengthtest.xaml", UriKind.Relative);
                Application.LoadComponent(this, resourceLocator);
            }
        }

        [GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, MethodImpl(MethodImplOptions.NoInlining)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.groupBox1 = (DevExpress.Xpf.LayoutControl.GroupBox)target;
                    return;

                case 2:
                    this.MainGrid = (Canvas)target;
                    return;

                case 3:
                    this.label1 = (Label)target;
                    return;

                case 4:
                    this.label2 = (Label)target;
                    return;

                case 5:
                    this.txtHoleCards = (TextBox)target;
                    return;

                case 6:
                    this.txtBoardCards = (TextBox)target;
                    return;

                case 7:
                    this.btnTest = (Button)target;
                    this.btnTest.Click += new RoutedEventHandler(this.btnTest_Click);
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
