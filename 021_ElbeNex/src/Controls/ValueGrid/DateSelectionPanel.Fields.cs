using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElbeNex;

namespace Controls.ValueGrid
{
    internal partial class DateSelectionPanel : UserControl
    {
        // The field declarations of the panel (missing from the tree): the controls its designer part builds and the state its code keeps.
        private Panel gridPanel, settingsPanel, detailPanel;
        private CustomControls.HoverButton dateButton, badge;
        private ComboBox filterCombo;
        private Label dailyHudLabel, primaryIconLabel, colorValueLabel9, colorValueLabel8, colorValueLabel7, colorValueLabel6, colorValueLabel5, colorValueLabel4, colorValueLabel3, colorNameLabel9, colorNameLabel8, colorNameLabel7, colorNameLabel6, colorValueLabel2, colorValueLabel1, colorNameLabel5, colorNameLabel4, colorNameLabel3, colorNameLabel2, colorNameLabel1, legendLabel6, legendLabel5, legendLabel4, legendLabel3, legendLabel2, legendLabel1, hintLabel, captionLabel, statusLabel;
        private SplitContainer upperSplit, mainSplit;
        private DevComponents.DotNetBar.ExpandablePanel colorsPanel, modeGroupPanel, filterGroupPanel;
        private RadioButton handCountRadio, potSizeRadio, primaryRadio, flopRadio, radioMode6, freeTopRadio, radioFiveHanded, preflopRadio, freeAllRadio;
        private Splitter sideSplitter;
        private DevComponents.DotNetBar.PanelEx templatePanel, buttonPanel1, buttonPanel2, buttonPanel3, buttonPanel4, buttonPanel5, buttonPanel6, buttonPanel7, buttonPanel8;
        private PictureBox legendSwatch6, legendSwatch5, legendSwatch4, legendSwatch3, legendSwatch2, legendSwatch1;
        private DevComponents.DotNetBar.Controls.GroupPanel infoGroupPanel;
        private Grid.StickyGrid dataGrid;
        private DataGridViewTextBoxColumn tableColumn, seatColumn, break1Column, break2Column, break3Column, break4Column, playStyleColumn, vpipColumn, pfrColumn, skinColumn, nameActionColumn, lineColumn, nameColumn, confidenceColumn, influenceColumn, profitPerDollarColumn;
        private DataGridViewImageColumn dealerCaColumn, playerCaColumn, selfCaColumn, selfCaCfColumn, actionsColumn;
        private ToolTip toolTip;
        private System.ComponentModel.IContainer components;
        internal static DateSelectionPanel Instance;
        private List<string> itemNames;
        private RadioButton[] holdemRadios, omahaRadios;
        private Filters.DateRangeForm datePicker;
        private Stake currentFilter;
        private List<Cards.ColumnSource> itemSources;
        private List<Session.CellTag> cellTags;
        private int selectionIndex, activeIndex;
        private bool isInitialized, isBusy, isIdleRefreshPending;
        private DateTime startDate, endDate;
    }
}
