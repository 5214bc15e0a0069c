/*
 * A control that only builds its UI from markup and exposes a settable SelectedPlayers list;
 * nothing here reads that list or writes a file.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using RennoRio.Controls;
using DorbeRex.Business.Collections;
using RennoRio.Business;
using DorbeRex.Business;

namespace DorbeRex.Contents.ColorCoding.ManualWizard
{
    /// <summary>
    /// Interaction logic for dWriteFile.xaml
    /// </summary>
    public partial class dWriteFile : UserControl
    {
        //VARIABLES
        public List<Player> SelectedPlayers { get; set; }

        public dWriteFile()
        {
            InitializeComponent();
        }
        
    }
}
