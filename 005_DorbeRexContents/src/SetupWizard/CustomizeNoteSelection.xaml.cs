/*
 * Shows a window listing the note definitions that the remote service returns for one poker game
 * type, each with a checkbox, and hands back the checked definition IDs through SelectedIDs once
 * the user saves. The constructor queues Launch on the dispatcher. Launch fills the wrapper
 * collection and binds it to the list. A row's hyperlink fetches that definition's XML and opens
 * it in a SeekPopup, and btnSave_Click rebuilds SelectedIDs from the checkboxes before closing.
 */
using System;
using System.Net;
using System.Xml.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DorbeRex.Business;
using RennoRio.Business;
using RennoRio.Business.ServiceReference1;


namespace DorbeRex.Contents.SetupWizard
{
    /// <summary>
    /// Interaction logic for CustomizeNoteSelection.xaml
    /// </summary>
    public partial class CustomizeNoteSelection : Window
    {
        /// <summary>
        /// Serves both ways: IDs set before Launch runs decide which rows start checked, and after
        /// a save it holds the checked IDs.
        /// </summary>
        public List<long> SelectedIDs
        {
            get; set;
        }

        /// <summary>
        /// Row objects bound to lvDefinitions; each Launch call appends to this collection without
        /// clearing it.
        /// </summary>
        public ObservableCollection<ReportWrap> wrapper
        {
            get; set;
        }

        DorbeRex.Business.CaddyModel myModel;

        public CustomizeNoteSelection(CaddyModel model, object pokerGameTypeID)
        {
            InitializeComponent();
            myModel = model;
            this.DataContext = this;
            this.SelectedIDs = new List<long>();
            Window_SizeChanged(null, null);
            wrapper = new ObservableCollection<ReportWrap>();

            // Running Launch at SystemIdle lets construction finish first, and gives a caller the
            // chance to assign SelectedIDs before Launch reads it.
            this.Dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(() =>
            {
                Launch(pokerGameTypeID);
            }));
        }

        public void Launch(object pokerGameTypeID)
        {
            try
            {
                AuthUpdateSoapClient auth = new AuthUpdateSoapClient();
                // ServicePointManager is process-wide, so this stops every later HTTP request in
                // the process from waiting for a 100-Continue reply, not only this one.
                ServicePointManager.Expect100Continue = false;
                // The unboxing cast succeeds only for a boxed long; a boxed int throws
                // InvalidCastException, which lands in the catch below.
                List<NoteDefinition> defs = new List<NoteDefinition>(auth.GetNoteDefinitionsByPokerGame((long)pokerGameTypeID));

                // With nothing preselected every row starts checked; otherwise only listed IDs do,
                // so SelectedIDs {3, 7} against definitions 3, 5 and 7 checks 3 and 7 and leaves 5
                // clear.
                if (SelectedIDs.Count == 0)
                {
                    foreach (NoteDefinition def in defs)
                    {
                        wrapper.Add(new ReportWrap()
                        {
                            DefinitionName = def.Name,
                            DefinitionDescription = def.Description,
                            DefinitionID = def.ID,
                            IsUserSelected = true
                        });
                    }
                }
                else
                {
                    foreach (NoteDefinition def in defs)
                    {
                        wrapper.Add(new ReportWrap()
                        {
                            DefinitionName = def.Name,
                            DefinitionDescription = def.Description,
                            DefinitionID = def.ID,
                            IsUserSelected = SelectedIDs.Contains(def.ID)
                        });
                    }
                }

                // ItemsSource is set only after the loop succeeds, so a failed service call leaves
                // it null, which btnSave_Click treats as nothing to save.
                lvDefinitions.ItemsSource = wrapper;
                lblStatus.Content = "Select From The Following Reports By Clicking The Checkboxes";
            }
            catch (Exception ex)
            {
                // Any failure, from the service call or the cast, is reported by its message only,
                // queued on the dispatcher.
                this.Dispatcher.BeginInvoke(new Action(() => { MessageBox.Show(ex.Message); }));
            }
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }



        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                // The hyperlink's Tag has to hold a boxed long definition ID.
                long ID = (long)((Hyperlink)sender).Tag;

                AuthUpdateSoapClient auth = new AuthUpdateSoapClient();
                ServicePointManager.Expect100Continue = false;
                ArrayOfLong ids = new ArrayOfLong();
                ids.Add(ID);
                ObservableCollection<RennoRio.Business.ServiceReference1.NoteDefinitionXML> definitions =
                    new ObservableCollection<NoteDefinitionXML>(auth.GetNoteDefinitionsXml(ids));
                // Only the first returned definition is used; an empty result throws and is shown
                // by the catch.
                RennoRio.Business.ServiceReference1.NoteDefinitionXML xml = definitions[0];
                byte[] xmlBytes = System.Text.ASCIIEncoding.ASCII.GetBytes(xml.XML);
                System.IO.MemoryStream ms = new System.IO.MemoryStream(xmlBytes);
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(RennoRio.Business.ReadDescription));
                // XML containing a DTD is rejected and no external resources are resolved, so such
                // a document ends in the catch instead of a popup.
                System.Xml.XmlReader reader = System.Xml.XmlReader.Create(ms, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null });
                RennoRio.Business.ReadDescription desc = (RennoRio.Business.ReadDescription)xs.Deserialize(reader);

                // The popup opens modelessly, so several can be open at once and this window stays
                // usable.
                SeekPopup pop = new SeekPopup(myModel, desc, desc.IsShowOpportunities);
                pop.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Reading ItemsSource means a window whose Launch failed returns here without closing
            // and keeps its previous SelectedIDs.
            ObservableCollection<ReportWrap> wraps = (ObservableCollection<ReportWrap>)lvDefinitions.ItemsSource;
            if (wraps == null)
            {
                return;
            }
            // A fresh list replaces the old one, so a caller holding the earlier list reference
            // will not see the saved selection; read the property after the window closes.
            this.SelectedIDs = new List<long>();

            foreach (ReportWrap wrap in wraps)
            {
                if (wrap.IsUserSelected)
                {
                    SelectedIDs.Add(wrap.DefinitionID);
                }
            }

            this.Close();
        }
    }

    /// <summary>
    /// One bindable row: name, description and ID come from a NoteDefinition, and IsUserSelected is
    /// the checkbox state read back on save.
    /// </summary>
    public class ReportWrap
    {
        public bool IsUserSelected
        {
            get; set;
        }

        public string DefinitionName
        {
            get; set;
        }

        public string DefinitionDescription
        {
            get; set;
        }

        public long DefinitionID
        {
            get; set;
        }
    }
}
