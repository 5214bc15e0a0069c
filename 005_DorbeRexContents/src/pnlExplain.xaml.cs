/*
 * Window whose constructors only load its XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;
using DorbeRex.Business;
using DorbeRex.Contents.Properties;

namespace DorbeRex.Contents
{
    public partial class pnlExplain : Window
    {
        public pnlExplain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining through this() makes sure the XAML components also load for this overload.
        /// </summary>
        public pnlExplain(ReadDescription def)
            : this()
        {
        }
    }
}
