#pragma warning disable RECS0002, RECS0122, RECS0165, RECS0145, RECS0018, IDE0001, IDE0006, IDE0048, IDE0051, CS0219, CS0436
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALNONIX.Common;
using GALNONIX.Common.DateTimes;
using GALNONIX.Common.MessageHub;
using GALNONIX.Common.MiscLibrary;
namespace DecodesHistory;

public sealed partial class MainForm : Form, ISubscriber<ConfigChangedMessage>, ISubscriber<StatusChangedMessage>, ISubscriber<ItemHolder>, ISubscriber<SettingsChangedMessage>, ISubscriber<ClockTickMessage>
{
        /// <summary>
        ///   Method required for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.dgvDecodes = new System.Windows.Forms.DataGridView();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.groupBoxEx2 = new GALNONIX.CommonControls.GroupBoxEx.GroupBoxEx();
            this.TableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbSrcSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbBandSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbModeSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.groupBoxEx1 = new GALNONIX.CommonControls.GroupBoxEx.GroupBoxEx();
            this.TableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbCallsignSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbDxccSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbPrefixSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbCqZoneSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbContinentSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbStateSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbGridSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbCqSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.btnExportVisible = new System.Windows.Forms.Button();
            this.btnFitColumns = new System.Windows.Forms.Button();
            this.btnImportAdif = new System.Windows.Forms.Button();
            this.btnAddSelectedDxccOverride = new System.Windows.Forms.Button();
            this.btnCalcDistances = new System.Windows.Forms.Button();
            this.btnAddCallsignB4 = new System.Windows.Forms.Button();
            this.mnuMainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportFilteredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.quitProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startStopCapturingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.columnVisibilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideAllColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showEssentialColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoAdjustColumnWidthsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteHiddenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearCallsignsInSelectedColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculateDistancesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.totalResetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetFiltersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.statusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sessionFilteringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undefinedOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.joinedAbortedReactivatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHiddenStatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentSessionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentPlusInactiveSessionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sessionColoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unjoinedColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abortedColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rejoinColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempClearColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hiddenColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.enableCallsignCallbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enableCircleOutSpotsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLastCallingSpotsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayAsUtcTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displaySecondsColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayAsAlignedColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.enableBalloonTooltipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.openSessionFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTestTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoCommitColumnChangesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bXSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sWLColoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invertedVisibleOtherColoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visibleOtherColoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hiddenOtherColoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invertedHiddenOtherColoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tempClearedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetTempClearedFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundDownloader = new System.ComponentModel.BackgroundWorker();
            this.ttpKey = new System.Windows.Forms.ToolTip(this.components);
            this.dgvContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copySelectedCellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyWholeRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callsignContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addCallsignToAllowedListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCallsignToBlockedListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callsignMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.selectCallsignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvColumnHeaderContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.moveColumnToDefaultPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwPopulateDropDowns = new System.ComponentModel.BackgroundWorker();
            this.dgvCallbackContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.filterSelectedValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearColumnFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cellMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.uploadToExternalValueProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copySelectedCellToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.filterSelectedBandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msStatusPosition = new GALNONIX.CommonControls.DemoStatusBar.DemoStatusBar();
            this.DecodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mainTableLayoutPanel.SuspendLayout();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvDecodes).BeginInit();
            this.Panel1.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            this.TableLayoutPanel7.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.TableLayoutPanel3.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.mnuMainMenu.SuspendLayout();
            this.dgvContextMenuStrip.SuspendLayout();
            this.callsignContextMenuStrip.SuspendLayout();
            this.dgvColumnHeaderContextMenuStrip.SuspendLayout();
            this.dgvCallbackContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DecodesBindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.pnlGrid, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.Panel1, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.Panel2, 0, 2);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // pnlGrid
            // 
            resources.ApplyResources(this.pnlGrid, "pnlGrid");
            this.pnlGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGrid.Controls.Add(this.dgvDecodes);
            this.pnlGrid.Name = "pnlGrid";
            // 
            // dgvDecodes
            // 
            this.dgvDecodes.AllowUserToAddRows = false;
            this.dgvDecodes.AllowUserToDeleteRows = false;
            this.dgvDecodes.AllowUserToOrderColumns = true;
            this.dgvDecodes.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvDecodes, "dgvDecodes");
            this.dgvDecodes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDecodes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDecodes.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Source Sans Pro", 8.142858F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDecodes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDecodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Source Sans Pro", 8.142858F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDecodes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDecodes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDecodes.EnableHeadersVisualStyles = false;
            this.dgvDecodes.MultiSelect = false;
            this.dgvDecodes.Name = "dgvDecodes";
            this.dgvDecodes.ReadOnly = true;
            this.dgvDecodes.RowHeadersVisible = false;
            this.dgvDecodes.RowTemplate.Height = 21;
            this.dgvDecodes.RowTemplate.ReadOnly = true;
            this.dgvDecodes.ShowCellErrors = false;
            this.dgvDecodes.ShowEditingIcon = false;
            this.dgvDecodes.ShowRowErrors = false;
            this.dgvDecodes.DataSourceChanged += new System.EventHandler(this.DgvDecodes_DataSourceChanged);
            this.dgvDecodes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDecodes_CellClick);
            this.dgvDecodes.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.DgvDecodes_CellContextMenuStripNeeded);
            this.dgvDecodes.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DgvDecodes_CellPainting);
            this.dgvDecodes.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DgvDecodes_ColumnAdded);
            this.dgvDecodes.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DgvDecodes_ColumnDisplayIndexChanged);
            this.dgvDecodes.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DgvDecodes_ColumnWidthChanged);
            this.dgvDecodes.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DgvDecodes_DataBindingComplete);
            this.dgvDecodes.SelectionChanged += new System.EventHandler(this.DgvDecodes_SelectionChanged);
            // 
            // Panel1
            // 
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.Panel1.Controls.Add(this.groupBoxEx2);
            this.Panel1.Controls.Add(this.groupBoxEx1);
            this.Panel1.Name = "Panel1";
            // 
            // groupBoxEx2
            // 
            this.groupBoxEx2.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.groupBoxEx2.Controls.Add(this.TableLayoutPanel7);
            resources.ApplyResources(this.groupBoxEx2, "groupBoxEx2");
            this.groupBoxEx2.Name = "groupBoxEx2";
            this.groupBoxEx2.TabStop = false;
            // 
            // TableLayoutPanel7
            // 
            resources.ApplyResources(this.TableLayoutPanel7, "TableLayoutPanel7");
            this.TableLayoutPanel7.Controls.Add(this.cmbSrcSelection, 0, 2);
            this.TableLayoutPanel7.Controls.Add(this.cmbBandSelection, 0, 0);
            this.TableLayoutPanel7.Controls.Add(this.cmbModeSelection, 0, 1);
            this.TableLayoutPanel7.Name = "TableLayoutPanel7";
            // 
            // cmbSrcSelection
            // 
            this.cmbSrcSelection.CharacterCount = 5;
            this.cmbSrcSelection.DataSource = null;
            resources.ApplyResources(this.cmbSrcSelection, "cmbSrcSelection");
            this.cmbSrcSelection.Name = "cmbSrcSelection";
            this.cmbSrcSelection.SelectedIndex = -1;
            this.cmbSrcSelection.SelectedItem = null;
            this.cmbSrcSelection.Sorted = false;
            this.cmbSrcSelection.TabStop = false;
            this.cmbSrcSelection.SelectionCleared += new System.EventHandler((sender, e) =>
            {
                _filter.Source = new DecodesDB.SourceFilter();
                ApplyFilter();
            });
            this.cmbSrcSelection.SelectionChangeCommitted += new System.EventHandler((sender, e) =>
            {
                if (this.cmbSrcSelection.SelectedItem is DecodesDB.SourceFilter source)
                {
                    _filter.Source = new DecodesDB.SourceFilter { Id = source.Id, Name = source.Name };
                    ApplyFilter();
                }
            });
            // 
            // cmbBandSelection
            // 
            this.cmbBandSelection.CharacterCount = 5;
            this.cmbBandSelection.DataSource = null;
            resources.ApplyResources(this.cmbBandSelection, "cmbBandSelection");
            this.cmbBandSelection.Name = "cmbBandSelection";
            this.cmbBandSelection.SelectedIndex = -1;
            this.cmbBandSelection.SelectedItem = null;
            this.cmbBandSelection.Sorted = false;
            this.cmbBandSelection.TabStop = false;
            this.cmbBandSelection.SelectionCleared += new System.EventHandler(this.CmbBandSelection_SelectionCleared);
            this.cmbBandSelection.SelectionChangeCommitted += new System.EventHandler(this.CmbBandSelection_SelectionChangeCommitted);
            // 
            // cmbModeSelection
            // 
            this.cmbModeSelection.BackColor = System.Drawing.SystemColors.Control;
            this.cmbModeSelection.CharacterCount = 5;
            this.cmbModeSelection.DataSource = null;
            resources.ApplyResources(this.cmbModeSelection, "cmbModeSelection");
            this.cmbModeSelection.Name = "cmbModeSelection";
            this.cmbModeSelection.SelectedIndex = -1;
            this.cmbModeSelection.SelectedItem = null;
            this.cmbModeSelection.Sorted = false;
            this.cmbModeSelection.TabStop = false;
            this.cmbModeSelection.SelectionCleared += new System.EventHandler((sender, e) =>
            {
                _filter.Mode = new DecodesDB.ModeFilter();
                ApplyFilter();
            });
            this.cmbModeSelection.SelectionChangeCommitted += new System.EventHandler(this.CmbModeSelection_SelectionChangeCommitted);
            // 
            // groupBoxEx1
            // 
            this.groupBoxEx1.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.groupBoxEx1.Controls.Add(this.TableLayoutPanel3);
            resources.ApplyResources(this.groupBoxEx1, "groupBoxEx1");
            this.groupBoxEx1.Name = "groupBoxEx1";
            this.groupBoxEx1.TabStop = false;
            // 
            // TableLayoutPanel3
            // 
            resources.ApplyResources(this.TableLayoutPanel3, "TableLayoutPanel3");
            this.TableLayoutPanel3.Controls.Add(this.cmbCallsignSelection, 0, 0);
            this.TableLayoutPanel3.Controls.Add(this.cmbDxccSelection, 0, 1);
            this.TableLayoutPanel3.Controls.Add(this.cmbPrefixSelection, 1, 2);
            this.TableLayoutPanel3.Controls.Add(this.cmbCqZoneSelection, 2, 1);
            this.TableLayoutPanel3.Controls.Add(this.cmbContinentSelection, 2, 2);
            this.TableLayoutPanel3.Controls.Add(this.cmbStateSelection, 0, 2);
            this.TableLayoutPanel3.Controls.Add(this.cmbGridSelection, 1, 1);
            this.TableLayoutPanel3.Controls.Add(this.cmbCqSelection, 1, 0);
            this.TableLayoutPanel3.Name = "TableLayoutPanel3";
            // 
            // cmbCallsignSelection
            // 
            this.cmbCallsignSelection.CharacterCount = 10;
            this.cmbCallsignSelection.DataSource = null;
            resources.ApplyResources(this.cmbCallsignSelection, "cmbCallsignSelection");
            this.cmbCallsignSelection.Name = "cmbCallsignSelection";
            this.cmbCallsignSelection.SelectedIndex = -1;
            this.cmbCallsignSelection.SelectedItem = null;
            this.cmbCallsignSelection.Sorted = false;
            this.cmbCallsignSelection.TabStop = false;
            this.cmbCallsignSelection.SelectionCleared += new System.EventHandler((sender, e) =>
            {
                _filter.Callsign = string.Empty;
                ApplyFilter();
            });
            this.cmbCallsignSelection.SelectionChangeCommitted += new System.EventHandler((sender, e) =>
            {
                string callsign = this.cmbCallsignSelection.SelectedItem.ToString();
                ClearOtherGroup3Selections(this.cmbCallsignSelection);
                _filter.Callsign = callsign;
                ApplyFilter();
            });
            // 
            // cmbDxccSelection
            // 
            this.cmbDxccSelection.CharacterCount = 16;
            this.cmbDxccSelection.DataSource = null;
            resources.ApplyResources(this.cmbDxccSelection, "cmbDxccSelection");
            this.cmbDxccSelection.Name = "cmbDxccSelection";
            this.cmbDxccSelection.SelectedIndex = -1;
            this.cmbDxccSelection.SelectedItem = null;
            this.cmbDxccSelection.Sorted = false;
            this.cmbDxccSelection.TabStop = false;
            this.cmbDxccSelection.SelectionCleared += new System.EventHandler(this.CmbDXCCSelection_SelectionCleared);
            this.cmbDxccSelection.SelectionChangeCommitted += new System.EventHandler(this.CmbDXCCSelection_SelectionChangeCommitted);
            // 
            // cmbPrefixSelection
            // 
            this.cmbPrefixSelection.CharacterCount = 4;
            this.cmbPrefixSelection.DataSource = null;
            resources.ApplyResources(this.cmbPrefixSelection, "cmbPrefixSelection");
            this.cmbPrefixSelection.Name = "cmbPrefixSelection";
            this.cmbPrefixSelection.SelectedIndex = -1;
            this.cmbPrefixSelection.SelectedItem = null;
            this.cmbPrefixSelection.Sorted = false;
            this.cmbPrefixSelection.TabStop = false;
            this.cmbPrefixSelection.SelectionCleared += new System.EventHandler(this.CmbPrefixSelection_SelectionCleared);
            this.cmbPrefixSelection.SelectionChangeCommitted += new System.EventHandler(this.CmbPrefixSelection_SelectionChangeCommitted);
            // 
            // cmbCqZoneSelection
            // 
            this.cmbCqZoneSelection.CharacterCount = 2;
            this.cmbCqZoneSelection.DataSource = null;
            resources.ApplyResources(this.cmbCqZoneSelection, "cmbCqZoneSelection");
            this.cmbCqZoneSelection.Name = "cmbCqZoneSelection";
            this.cmbCqZoneSelection.SelectedIndex = -1;
            this.cmbCqZoneSelection.SelectedItem = null;
            this.cmbCqZoneSelection.Sorted = false;
            this.cmbCqZoneSelection.TabStop = false;
            this.cmbCqZoneSelection.SelectionCleared += new System.EventHandler((sender, e) =>
            {
                _filter.CqZone = 0;
                ApplyFilter();
            });
            this.cmbCqZoneSelection.SelectionChangeCommitted += new System.EventHandler((sender, e) =>
            {
                string zone = this.cmbCqZoneSelection.SelectedItem.ToString();
                ClearOtherGroup3Selections(this.cmbCqZoneSelection);
                _filter.CqZone = Convert.ToInt32(zone);
                ApplyFilter();
            });
            // 
            // cmbContinentSelection
            // 
            this.cmbContinentSelection.CharacterCount = 2;
            this.cmbContinentSelection.DataSource = null;
            resources.ApplyResources(this.cmbContinentSelection, "cmbContinentSelection");
            this.cmbContinentSelection.Name = "cmbContinentSelection";
            this.cmbContinentSelection.SelectedIndex = -1;
            this.cmbContinentSelection.SelectedItem = null;
            this.cmbContinentSelection.Sorted = false;
            this.cmbContinentSelection.TabStop = false;
            this.cmbContinentSelection.SelectionCleared += new System.EventHandler((sender, e) =>
            {
                _filter.Continent = string.Empty;
                ApplyFilter();
            });
            this.cmbContinentSelection.SelectionChangeCommitted += new System.EventHandler((sender, e) =>
            {
                string continent = this.cmbContinentSelection.SelectedItem.ToString();
                ClearOtherGroup3Selections(this.cmbContinentSelection);
                _filter.Continent = continent;
                ApplyFilter();
            });
            // 
            // cmbStateSelection
            // 
            this.cmbStateSelection.CharacterCount = 16;
            this.cmbStateSelection.DataSource = null;
            resources.ApplyResources(this.cmbStateSelection, "cmbStateSelection");
            this.cmbStateSelection.Name = "cmbStateSelection";
            this.cmbStateSelection.SelectedIndex = -1;
            this.cmbStateSelection.SelectedItem = null;
            this.cmbStateSelection.Sorted = false;
            this.cmbStateSelection.TabStop = false;
            this.cmbStateSelection.SelectionCleared += new System.EventHandler(this.CmbStateSelection_SelectionCleared);
            this.cmbStateSelection.SelectionChangeCommitted += new System.EventHandler((sender, e) =>
            {
                if (this.cmbStateSelection.SelectedItem is DecodesDB.StateFilter state)
                {
                    ClearOtherGroup3Selections(this.cmbStateSelection);
                    _filter.State = state;
                    ApplyFilter();
                }
            });
            // 
            // cmbGridSelection
            // 
            this.cmbGridSelection.CharacterCount = 4;
            this.cmbGridSelection.DataSource = null;
            resources.ApplyResources(this.cmbGridSelection, "cmbGridSelection");
            this.cmbGridSelection.Name = "cmbGridSelection";
            this.cmbGridSelection.SelectedIndex = -1;
            this.cmbGridSelection.SelectedItem = null;
            this.cmbGridSelection.Sorted = false;
            this.cmbGridSelection.TabStop = false;
            this.cmbGridSelection.SelectionCleared += new System.EventHandler(this.CmbGridSelection_SelectionCleared);
            this.cmbGridSelection.SelectionChangeCommitted += new System.EventHandler((sender, e) =>
            {
                string grid = this.cmbGridSelection.SelectedItem.ToString();
                ClearOtherGroup3Selections(this.cmbGridSelection);
                _filter.Grid = grid;
                ApplyFilter();
            });
            // 
            // cmbCqSelection
            // 
            this.cmbCqSelection.CharacterCount = 4;
            this.cmbCqSelection.DataSource = null;
            resources.ApplyResources(this.cmbCqSelection, "cmbCqSelection");
            this.cmbCqSelection.Name = "cmbCqSelection";
            this.cmbCqSelection.SelectedIndex = -1;
            this.cmbCqSelection.SelectedItem = null;
            this.cmbCqSelection.Sorted = false;
            this.cmbCqSelection.SelectionCleared += new System.EventHandler(this.CmbCqSelection_SelectionCleared);
            this.cmbCqSelection.SelectionChangeCommitted += new System.EventHandler(this.CmbCqSelection_SelectionChangeCommitted);
            // 
            // Panel2
            // 
            resources.ApplyResources(this.Panel2, "Panel2");
            this.Panel2.Controls.Add(this.btnExportVisible);
            this.Panel2.Controls.Add(this.btnFitColumns);
            this.Panel2.Controls.Add(this.btnImportAdif);
            this.Panel2.Controls.Add(this.btnAddSelectedDxccOverride);
            this.Panel2.Controls.Add(this.btnCalcDistances);
            this.Panel2.Controls.Add(this.btnAddCallsignB4);
            this.Panel2.Name = "Panel2";
            // 
            // btnExportVisible
            // 
            resources.ApplyResources(this.btnExportVisible, "btnExportVisible");
            this.btnExportVisible.Name = "btnExportVisible";
            this.btnExportVisible.UseVisualStyleBackColor = true;
            this.btnExportVisible.Click += new System.EventHandler(this.BtnExportFiltered_Click);
            // 
            // btnFitColumns
            // 
            resources.ApplyResources(this.btnFitColumns, "btnFitColumns");
            this.btnFitColumns.Name = "btnFitColumns";
            this.btnFitColumns.UseVisualStyleBackColor = true;
            this.btnFitColumns.Click += new System.EventHandler((sender, e) =>
            {
                this.dgvDecodes.ColumnWidthChanged -= new System.Windows.Forms.DataGridViewColumnEventHandler(this.DgvDecodes_ColumnWidthChanged);
                AutoSizeColumns(this.dgvDecodes, true);
                this.dgvDecodes.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DgvDecodes_ColumnWidthChanged);
                RefreshColumnLayout(20);
            });
            // 
            // btnImportAdif
            // 
            resources.ApplyResources(this.btnImportAdif, "btnImportAdif");
            this.btnImportAdif.Name = "btnImportAdif";
            this.btnImportAdif.UseVisualStyleBackColor = true;
            this.btnImportAdif.Click += new System.EventHandler(this.BtnImportADIF_Click);
            // 
            // btnAddSelectedDxccOverride
            // 
            resources.ApplyResources(this.btnAddSelectedDxccOverride, "btnAddSelectedDxccOverride");
            this.btnAddSelectedDxccOverride.Name = "btnAddSelectedDxccOverride";
            this.btnAddSelectedDxccOverride.UseVisualStyleBackColor = true;
            this.btnAddSelectedDxccOverride.Click += new System.EventHandler(this.BtnAddSelectedDxccOverride_Click);
            // 
            // btnCalcDistances
            // 
            resources.ApplyResources(this.btnCalcDistances, "btnCalcDistances");
            this.btnCalcDistances.Name = "btnCalcDistances";
            this.btnCalcDistances.UseVisualStyleBackColor = true;
            this.btnCalcDistances.Click += new System.EventHandler(this.BtnRecalcDistances_Click);
            // 
            // btnAddCallsignB4
            // 
            resources.ApplyResources(this.btnAddCallsignB4, "btnAddCallsignB4");
            this.btnAddCallsignB4.Name = "btnAddCallsignB4";
            this.btnAddCallsignB4.UseVisualStyleBackColor = true;
            this.btnAddCallsignB4.Click += new System.EventHandler(this.BtnAddCallsignB4_Click);
            // 
            // mnuMainMenu
            // 
            this.mnuMainMenu.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.mnuMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.mnuMainMenu, "mnuMainMenu");
            this.mnuMainMenu.Name = "mnuMainMenu";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.columnsToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.fileMenuSeparator,
            this.quitProgramToolStripMenuItem});
            this.fileToolStripMenuItem.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // columnsToolStripMenuItem
            // 
            this.columnsToolStripMenuItem.Name = "columnsToolStripMenuItem";
            resources.ApplyResources(this.columnsToolStripMenuItem, "columnsToolStripMenuItem");
            this.columnsToolStripMenuItem.Click += new System.EventHandler((sender, e) =>
            {
                PrepareColumnsWindow();
                ColumnsMessage message = new ColumnsMessage();
                message.SetColumns(this.dgvDecodes.Columns);
                _messageHub.Publish<ColumnsMessage>(message);
            });
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportAllToolStripMenuItem,
            this.exportFilteredToolStripMenuItem,
            this.exportSelectedToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            resources.ApplyResources(this.exportToolStripMenuItem, "exportToolStripMenuItem");
            // 
            // exportAllToolStripMenuItem
            // 
            this.exportAllToolStripMenuItem.Name = "exportAllToolStripMenuItem";
            resources.ApplyResources(this.exportAllToolStripMenuItem, "exportAllToolStripMenuItem");
            this.exportAllToolStripMenuItem.Click += new System.EventHandler((sender, e) => ExportAll());
            // 
            // exportFilteredToolStripMenuItem
            // 
            this.exportFilteredToolStripMenuItem.Name = "exportFilteredToolStripMenuItem";
            resources.ApplyResources(this.exportFilteredToolStripMenuItem, "exportFilteredToolStripMenuItem");
            this.exportFilteredToolStripMenuItem.Click += new System.EventHandler(this.ExportFilteredToolStripMenuItem_Click);
            // 
            // exportSelectedToolStripMenuItem
            // 
            this.exportSelectedToolStripMenuItem.Name = "exportSelectedToolStripMenuItem";
            resources.ApplyResources(this.exportSelectedToolStripMenuItem, "exportSelectedToolStripMenuItem");
            this.exportSelectedToolStripMenuItem.Click += new System.EventHandler(this.ExportSelected_Click);
            // 
            // fileMenuSeparator
            // 
            this.fileMenuSeparator.Name = "fileMenuSeparator";
            resources.ApplyResources(this.fileMenuSeparator, "fileMenuSeparator");
            // 
            // quitProgramToolStripMenuItem
            // 
            this.quitProgramToolStripMenuItem.Name = "quitProgramToolStripMenuItem";
            resources.ApplyResources(this.quitProgramToolStripMenuItem, "quitProgramToolStripMenuItem");
            this.quitProgramToolStripMenuItem.Click += new System.EventHandler(this.QuitProgramToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startStopCapturingToolStripMenuItem,
            this.toolsMenuSeparator,
            this.columnVisibilityToolStripMenuItem,
            this.calculateDistancesToolStripMenuItem,
            this.createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem,
            this.totalResetToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            // 
            // startStopCapturingToolStripMenuItem
            // 
            this.startStopCapturingToolStripMenuItem.Name = "startStopCapturingToolStripMenuItem";
            resources.ApplyResources(this.startStopCapturingToolStripMenuItem, "startStopCapturingToolStripMenuItem");
            this.startStopCapturingToolStripMenuItem.Click += new System.EventHandler(this.StartStopCapturingToolStripMenuItem_Click);
            // 
            // toolsMenuSeparator
            // 
            this.toolsMenuSeparator.Name = "toolsMenuSeparator";
            resources.ApplyResources(this.toolsMenuSeparator, "toolsMenuSeparator");
            // 
            // columnVisibilityToolStripMenuItem
            // 
            this.columnVisibilityToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showAllColumnsToolStripMenuItem,
            this.hideAllColumnsToolStripMenuItem,
            this.showEssentialColumnsToolStripMenuItem,
            this.autoAdjustColumnWidthsToolStripMenuItem,
            this.deleteHiddenToolStripMenuItem,
            this.ClearCallsignsInSelectedColumnToolStripMenuItem});
            this.columnVisibilityToolStripMenuItem.Name = "columnVisibilityToolStripMenuItem";
            resources.ApplyResources(this.columnVisibilityToolStripMenuItem, "columnVisibilityToolStripMenuItem");
            // 
            // showAllColumnsToolStripMenuItem
            // 
            this.showAllColumnsToolStripMenuItem.Name = "showAllColumnsToolStripMenuItem";
            resources.ApplyResources(this.showAllColumnsToolStripMenuItem, "showAllColumnsToolStripMenuItem");
            this.showAllColumnsToolStripMenuItem.Click += new System.EventHandler(this.ShowAllColumnsToolStripMenuItem_Click);
            // 
            // hideAllColumnsToolStripMenuItem
            // 
            this.hideAllColumnsToolStripMenuItem.Name = "hideAllColumnsToolStripMenuItem";
            resources.ApplyResources(this.hideAllColumnsToolStripMenuItem, "hideAllColumnsToolStripMenuItem");
            this.hideAllColumnsToolStripMenuItem.Click += new System.EventHandler((sender, e) => HideAllColumns());
            // 
            // showEssentialColumnsToolStripMenuItem
            // 
            this.showEssentialColumnsToolStripMenuItem.Name = "showEssentialColumnsToolStripMenuItem";
            resources.ApplyResources(this.showEssentialColumnsToolStripMenuItem, "showEssentialColumnsToolStripMenuItem");
            this.showEssentialColumnsToolStripMenuItem.Click += new System.EventHandler((sender, e) => ShowEssentialColumns());
            // 
            // autoAdjustColumnWidthsToolStripMenuItem
            // 
            this.autoAdjustColumnWidthsToolStripMenuItem.Name = "autoAdjustColumnWidthsToolStripMenuItem";
            resources.ApplyResources(this.autoAdjustColumnWidthsToolStripMenuItem, "autoAdjustColumnWidthsToolStripMenuItem");
            this.autoAdjustColumnWidthsToolStripMenuItem.Click += new System.EventHandler(this.AutoAdjustColumnWidthsToolStripMenuItem_Click);
            // 
            // deleteHiddenToolStripMenuItem
            // 
            this.deleteHiddenToolStripMenuItem.Name = "deleteHiddenToolStripMenuItem";
            resources.ApplyResources(this.deleteHiddenToolStripMenuItem, "deleteHiddenToolStripMenuItem");
            this.deleteHiddenToolStripMenuItem.Click += new System.EventHandler(this.DeleteHiddenToolStripMenuItem_Click);
            // 
            // ClearCallsignsInSelectedColumnToolStripMenuItem
            // 
            this.ClearCallsignsInSelectedColumnToolStripMenuItem.Name = "ClearCallsignsInSelectedColumnToolStripMenuItem";
            resources.ApplyResources(this.ClearCallsignsInSelectedColumnToolStripMenuItem, "ClearCallsignsInSelectedColumnToolStripMenuItem");
            this.ClearCallsignsInSelectedColumnToolStripMenuItem.Click += new System.EventHandler((sender, e) => ClearCallsignsInSelectedColumn());
            // 
            // calculateDistancesToolStripMenuItem
            // 
            this.calculateDistancesToolStripMenuItem.Name = "calculateDistancesToolStripMenuItem";
            resources.ApplyResources(this.calculateDistancesToolStripMenuItem, "calculateDistancesToolStripMenuItem");
            this.calculateDistancesToolStripMenuItem.Click += new System.EventHandler((sender, e) => CalculateDistances());
            // 
            // createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem
            // 
            this.createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem.Name = "createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem";
            resources.ApplyResources(this.createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem, "createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem");
            this.createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem.Click += new System.EventHandler(this.CreateMissingWsjtDbProgramDataSubfoldersToolStripMenuItem_Click);
            // 
            // totalResetToolStripMenuItem
            // 
            this.totalResetToolStripMenuItem.Name = "totalResetToolStripMenuItem";
            resources.ApplyResources(this.totalResetToolStripMenuItem, "totalResetToolStripMenuItem");
            this.totalResetToolStripMenuItem.Click += new System.EventHandler(this.TotalResetToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetFiltersToolStripMenuItem,
            this.viewMenuSeparator1,
            this.statusBarToolStripMenuItem,
            this.downloadHistoryToolStripMenuItem,
            this.viewMenuSeparator2,
            this.sessionFilteringToolStripMenuItem,
            this.sessionColoursToolStripMenuItem,
            this.viewMenuSeparator3,
            this.enableCallsignCallbackToolStripMenuItem,
            this.enableCircleOutSpotsToolStripMenuItem,
            this.showLastCallingSpotsToolStripMenuItem,
            this.displayAsUtcTimeToolStripMenuItem,
            this.displaySecondsColumnsToolStripMenuItem,
            this.displayAsAlignedColumnsToolStripMenuItem,
            this.viewMenuSeparator4,
            this.enableBalloonTooltipsToolStripMenuItem,
            this.viewMenuSeparator5,
            this.openSessionFolderToolStripMenuItem,
            this.testDataToolStripMenuItem,
            this.deleteTestTablesToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            // 
            // resetFiltersToolStripMenuItem
            // 
            resources.ApplyResources(this.resetFiltersToolStripMenuItem, "resetFiltersToolStripMenuItem");
            this.resetFiltersToolStripMenuItem.Name = "resetFiltersToolStripMenuItem";
            this.resetFiltersToolStripMenuItem.Click += new System.EventHandler(this.ResetFilters_Click);
            // 
            // viewMenuSeparator1
            // 
            this.viewMenuSeparator1.Name = "viewMenuSeparator1";
            resources.ApplyResources(this.viewMenuSeparator1, "viewMenuSeparator1");
            // 
            // statusBarToolStripMenuItem
            // 
            this.statusBarToolStripMenuItem.Name = "statusBarToolStripMenuItem";
            resources.ApplyResources(this.statusBarToolStripMenuItem, "statusBarToolStripMenuItem");
            this.statusBarToolStripMenuItem.Click += new System.EventHandler(this.StatusBarToolStripMenuItem_Click);
            // 
            // downloadHistoryToolStripMenuItem
            // 
            this.downloadHistoryToolStripMenuItem.Name = "downloadHistoryToolStripMenuItem";
            resources.ApplyResources(this.downloadHistoryToolStripMenuItem, "downloadHistoryToolStripMenuItem");
            this.downloadHistoryToolStripMenuItem.Click += new System.EventHandler(this.DownloadHistoryToolStripMenuItem_Click);
            // 
            // viewMenuSeparator2
            // 
            this.viewMenuSeparator2.Name = "viewMenuSeparator2";
            resources.ApplyResources(this.viewMenuSeparator2, "viewMenuSeparator2");
            // 
            // sessionFilteringToolStripMenuItem
            // 
            this.sessionFilteringToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undefinedOnlyToolStripMenuItem,
            this.joinedAbortedReactivatedToolStripMenuItem,
            this.showHiddenStatesToolStripMenuItem,
            this.currentSessionsToolStripMenuItem,
            this.currentPlusInactiveSessionsToolStripMenuItem});
            this.sessionFilteringToolStripMenuItem.Name = "sessionFilteringToolStripMenuItem";
            resources.ApplyResources(this.sessionFilteringToolStripMenuItem, "sessionFilteringToolStripMenuItem");
            // 
            // undefinedOnlyToolStripMenuItem
            // 
            this.undefinedOnlyToolStripMenuItem.Name = "undefinedOnlyToolStripMenuItem";
            resources.ApplyResources(this.undefinedOnlyToolStripMenuItem, "undefinedOnlyToolStripMenuItem");
            this.undefinedOnlyToolStripMenuItem.Click += new System.EventHandler(this.UndefinedOnlyToolStripMenuItem_Click);
            // 
            // joinedAbortedReactivatedToolStripMenuItem
            // 
            this.joinedAbortedReactivatedToolStripMenuItem.Name = "joinedAbortedReactivatedToolStripMenuItem";
            resources.ApplyResources(this.joinedAbortedReactivatedToolStripMenuItem, "joinedAbortedReactivatedToolStripMenuItem");
            this.joinedAbortedReactivatedToolStripMenuItem.Click += new System.EventHandler(this.JoinedAbortedReactivatedToolStripMenuItem_Click);
            // 
            // showHiddenStatesToolStripMenuItem
            // 
            this.showHiddenStatesToolStripMenuItem.Name = "showHiddenStatesToolStripMenuItem";
            resources.ApplyResources(this.showHiddenStatesToolStripMenuItem, "showHiddenStatesToolStripMenuItem");
            this.showHiddenStatesToolStripMenuItem.Click += new System.EventHandler((sender, e) =>
            {
                _filter.HiddenStates.Clear();
                ApplyFilter();
            });
            // 
            // currentSessionsToolStripMenuItem
            // 
            this.currentSessionsToolStripMenuItem.Name = "currentSessionsToolStripMenuItem";
            resources.ApplyResources(this.currentSessionsToolStripMenuItem, "currentSessionsToolStripMenuItem");
            this.currentSessionsToolStripMenuItem.Click += new System.EventHandler(this.CurrentSessionsToolStripMenuItem_Click);
            // 
            // currentPlusInactiveSessionsToolStripMenuItem
            // 
            this.currentPlusInactiveSessionsToolStripMenuItem.Name = "currentPlusInactiveSessionsToolStripMenuItem";
            resources.ApplyResources(this.currentPlusInactiveSessionsToolStripMenuItem, "currentPlusInactiveSessionsToolStripMenuItem");
            this.currentPlusInactiveSessionsToolStripMenuItem.Click += new System.EventHandler(this.CurrentPlusInactiveSessionsToolStripMenuItem_Click);
            // 
            // sessionColoursToolStripMenuItem
            // 
            this.sessionColoursToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unjoinedColourToolStripMenuItem,
            this.abortedColourToolStripMenuItem,
            this.rejoinColourToolStripMenuItem,
            this.tempClearColourToolStripMenuItem,
            this.hiddenColourToolStripMenuItem});
            this.sessionColoursToolStripMenuItem.Name = "sessionColoursToolStripMenuItem";
            resources.ApplyResources(this.sessionColoursToolStripMenuItem, "sessionColoursToolStripMenuItem");
            // 
            // unjoinedColourToolStripMenuItem
            // 
            this.unjoinedColourToolStripMenuItem.Name = "unjoinedColourToolStripMenuItem";
            resources.ApplyResources(this.unjoinedColourToolStripMenuItem, "unjoinedColourToolStripMenuItem");
            this.unjoinedColourToolStripMenuItem.Click += new System.EventHandler(this.UnjoinedColourToolStripMenuItem_Click);
            // 
            // abortedColourToolStripMenuItem
            // 
            this.abortedColourToolStripMenuItem.Name = "abortedColourToolStripMenuItem";
            resources.ApplyResources(this.abortedColourToolStripMenuItem, "abortedColourToolStripMenuItem");
            this.abortedColourToolStripMenuItem.Click += new System.EventHandler((sender, e) => PickAbortedColour(default(System.Drawing.Point)));
            // 
            // rejoinColourToolStripMenuItem
            // 
            this.rejoinColourToolStripMenuItem.Name = "rejoinColourToolStripMenuItem";
            resources.ApplyResources(this.rejoinColourToolStripMenuItem, "rejoinColourToolStripMenuItem");
            this.rejoinColourToolStripMenuItem.Click += new System.EventHandler((sender, e) => PickRejoinColour(default(System.Drawing.Point)));
            // 
            // tempClearColourToolStripMenuItem
            // 
            this.tempClearColourToolStripMenuItem.Name = "tempClearColourToolStripMenuItem";
            resources.ApplyResources(this.tempClearColourToolStripMenuItem, "tempClearColourToolStripMenuItem");
            this.tempClearColourToolStripMenuItem.Click += new System.EventHandler(this.TempClearColourToolStripMenuItem_Click);
            // 
            // hiddenColourToolStripMenuItem
            // 
            this.hiddenColourToolStripMenuItem.Name = "hiddenColourToolStripMenuItem";
            resources.ApplyResources(this.hiddenColourToolStripMenuItem, "hiddenColourToolStripMenuItem");
            this.hiddenColourToolStripMenuItem.Click += new System.EventHandler((sender, e) => PickHiddenColour(default(System.Drawing.Point)));
            // 
            // viewMenuSeparator3
            // 
            this.viewMenuSeparator3.Name = "viewMenuSeparator3";
            resources.ApplyResources(this.viewMenuSeparator3, "viewMenuSeparator3");
            // 
            // enableCallsignCallbackToolStripMenuItem
            // 
            this.enableCallsignCallbackToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.enableCallsignCallbackToolStripMenuItem, "enableCallsignCallbackToolStripMenuItem");
            this.enableCallsignCallbackToolStripMenuItem.Name = "enableCallsignCallbackToolStripMenuItem";
            this.enableCallsignCallbackToolStripMenuItem.Click += new System.EventHandler((sender, e) => SaveMenuSetting(this.enableCallsignCallbackToolStripMenuItem.Checked, "EnableCallsignCallback"));
            // 
            // enableCircleOutSpotsToolStripMenuItem
            // 
            this.enableCircleOutSpotsToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.enableCircleOutSpotsToolStripMenuItem, "enableCircleOutSpotsToolStripMenuItem");
            this.enableCircleOutSpotsToolStripMenuItem.Name = "enableCircleOutSpotsToolStripMenuItem";
            this.enableCircleOutSpotsToolStripMenuItem.Click += new System.EventHandler(this.EnableCircleOutSpotsToolStripMenuItem_Click);
            // 
            // showLastCallingSpotsToolStripMenuItem
            // 
            this.showLastCallingSpotsToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.showLastCallingSpotsToolStripMenuItem, "showLastCallingSpotsToolStripMenuItem");
            this.showLastCallingSpotsToolStripMenuItem.Name = "showLastCallingSpotsToolStripMenuItem";
            this.showLastCallingSpotsToolStripMenuItem.Click += new System.EventHandler(this.ShowLastCallingSpotsToolStripMenuItem_Click);
            // 
            // displayAsUtcTimeToolStripMenuItem
            // 
            this.displayAsUtcTimeToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.displayAsUtcTimeToolStripMenuItem, "displayAsUtcTimeToolStripMenuItem");
            this.displayAsUtcTimeToolStripMenuItem.Name = "displayAsUtcTimeToolStripMenuItem";
            this.displayAsUtcTimeToolStripMenuItem.Click += new System.EventHandler(this.DisplayAsUtcTimeToolStripMenuItem_Click);
            // 
            // displaySecondsColumnsToolStripMenuItem
            // 
            this.displaySecondsColumnsToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.displaySecondsColumnsToolStripMenuItem, "displaySecondsColumnsToolStripMenuItem");
            this.displaySecondsColumnsToolStripMenuItem.Name = "displaySecondsColumnsToolStripMenuItem";
            this.displaySecondsColumnsToolStripMenuItem.Click += new System.EventHandler(this.DisplaySecondsColumnsToolStripMenuItem_Click);
            // 
            // displayAsAlignedColumnsToolStripMenuItem
            // 
            this.displayAsAlignedColumnsToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.displayAsAlignedColumnsToolStripMenuItem, "displayAsAlignedColumnsToolStripMenuItem");
            this.displayAsAlignedColumnsToolStripMenuItem.Name = "displayAsAlignedColumnsToolStripMenuItem";
            this.displayAsAlignedColumnsToolStripMenuItem.Click += new System.EventHandler((sender, e) => SetAlignedColumns(this.displayAsAlignedColumnsToolStripMenuItem.Checked));
            // 
            // viewMenuSeparator4
            // 
            this.viewMenuSeparator4.Name = "viewMenuSeparator4";
            resources.ApplyResources(this.viewMenuSeparator4, "viewMenuSeparator4");
            // 
            // enableBalloonTooltipsToolStripMenuItem
            // 
            this.enableBalloonTooltipsToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.enableBalloonTooltipsToolStripMenuItem, "enableBalloonTooltipsToolStripMenuItem");
            this.enableBalloonTooltipsToolStripMenuItem.Name = "enableBalloonTooltipsToolStripMenuItem";
            this.enableBalloonTooltipsToolStripMenuItem.Click += new System.EventHandler((sender, e) => SetBalloonTooltips(this.enableBalloonTooltipsToolStripMenuItem.Checked));
            // 
            // viewMenuSeparator5
            // 
            this.viewMenuSeparator5.Name = "viewMenuSeparator5";
            resources.ApplyResources(this.viewMenuSeparator5, "viewMenuSeparator5");
            // 
            // openSessionFolderToolStripMenuItem
            // 
            this.openSessionFolderToolStripMenuItem.Name = "openSessionFolderToolStripMenuItem";
            resources.ApplyResources(this.openSessionFolderToolStripMenuItem, "openSessionFolderToolStripMenuItem");
            this.openSessionFolderToolStripMenuItem.Click += new System.EventHandler(this.OpenSessionFolderToolStripMenuItem_Click);
            // 
            // testDataToolStripMenuItem
            // 
            this.testDataToolStripMenuItem.Name = "testDataToolStripMenuItem";
            resources.ApplyResources(this.testDataToolStripMenuItem, "testDataToolStripMenuItem");
            this.testDataToolStripMenuItem.Click += new System.EventHandler(this.TestDataToolStripMenuItem_Click);
            // 
            // deleteTestTablesToolStripMenuItem
            // 
            this.deleteTestTablesToolStripMenuItem.Name = "deleteTestTablesToolStripMenuItem";
            resources.ApplyResources(this.deleteTestTablesToolStripMenuItem, "deleteTestTablesToolStripMenuItem");
            this.deleteTestTablesToolStripMenuItem.Click += new System.EventHandler((sender, e) => DeleteTestTables());
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tempClearedToolStripMenuItem,
            this.resetTempClearedFilterToolStripMenuItem,
            this.settingsMenuSeparator,
            this.autoCommitColumnChangesToolStripMenuItem,
            this.bXSetupToolStripMenuItem,
            this.sWLColoursToolStripMenuItem});
            resources.ApplyResources(this.settingsToolStripMenuItem, "settingsToolStripMenuItem");
            this.settingsToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            // 
            // autoCommitColumnChangesToolStripMenuItem
            // 
            this.autoCommitColumnChangesToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.autoCommitColumnChangesToolStripMenuItem, "autoCommitColumnChangesToolStripMenuItem");
            this.autoCommitColumnChangesToolStripMenuItem.Name = "autoCommitColumnChangesToolStripMenuItem";
            this.autoCommitColumnChangesToolStripMenuItem.Click += new System.EventHandler(this.AutoCommitColumnChangesToolStripMenuItem_Click);
            // 
            // bXSetupToolStripMenuItem
            // 
            this.bXSetupToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.bXSetupToolStripMenuItem, "bXSetupToolStripMenuItem");
            this.bXSetupToolStripMenuItem.Name = "bXSetupToolStripMenuItem";
            this.bXSetupToolStripMenuItem.Click += new System.EventHandler(this.BXSetupToolStripMenuItem_Click);
            // 
            // sWLColoursToolStripMenuItem
            // 
            this.sWLColoursToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.standardToolStripMenuItem,
            this.invertedVisibleOtherColoursToolStripMenuItem,
            this.visibleOtherColoursToolStripMenuItem,
            this.hiddenOtherColoursToolStripMenuItem,
            this.invertedHiddenOtherColoursToolStripMenuItem});
            this.sWLColoursToolStripMenuItem.Name = "sWLColoursToolStripMenuItem";
            resources.ApplyResources(this.sWLColoursToolStripMenuItem, "sWLColoursToolStripMenuItem");
            // 
            // standardToolStripMenuItem
            // 
            this.standardToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.standardToolStripMenuItem, "standardToolStripMenuItem");
            this.standardToolStripMenuItem.Name = "standardToolStripMenuItem";
            this.standardToolStripMenuItem.Click += new System.EventHandler(this.CallbackVisualisationSelector_Click);
            // 
            // invertedVisibleOtherColoursToolStripMenuItem
            // 
            this.invertedVisibleOtherColoursToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.invertedVisibleOtherColoursToolStripMenuItem, "invertedVisibleOtherColoursToolStripMenuItem");
            this.invertedVisibleOtherColoursToolStripMenuItem.Name = "invertedVisibleOtherColoursToolStripMenuItem";
            this.invertedVisibleOtherColoursToolStripMenuItem.Click += new System.EventHandler(this.CallbackVisualisationSelector_Click);
            // 
            // visibleOtherColoursToolStripMenuItem
            // 
            this.visibleOtherColoursToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.visibleOtherColoursToolStripMenuItem, "visibleOtherColoursToolStripMenuItem");
            this.visibleOtherColoursToolStripMenuItem.Name = "visibleOtherColoursToolStripMenuItem";
            this.visibleOtherColoursToolStripMenuItem.Click += new System.EventHandler(this.CallbackVisualisationSelector_Click);
            // 
            // hiddenOtherColoursToolStripMenuItem
            // 
            this.hiddenOtherColoursToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.hiddenOtherColoursToolStripMenuItem, "hiddenOtherColoursToolStripMenuItem");
            this.hiddenOtherColoursToolStripMenuItem.Name = "hiddenOtherColoursToolStripMenuItem";
            this.hiddenOtherColoursToolStripMenuItem.Click += new System.EventHandler(this.CallbackVisualisationSelector_Click);
            // 
            // invertedHiddenOtherColoursToolStripMenuItem
            // 
            this.invertedHiddenOtherColoursToolStripMenuItem.CheckOnClick = true;
            resources.ApplyResources(this.invertedHiddenOtherColoursToolStripMenuItem, "invertedHiddenOtherColoursToolStripMenuItem");
            this.invertedHiddenOtherColoursToolStripMenuItem.Name = "invertedHiddenOtherColoursToolStripMenuItem";
            this.invertedHiddenOtherColoursToolStripMenuItem.Click += new System.EventHandler(this.CallbackVisualisationSelector_Click);
            // 
            // settingsMenuSeparator
            // 
            this.settingsMenuSeparator.Name = "settingsMenuSeparator";
            resources.ApplyResources(this.settingsMenuSeparator, "settingsMenuSeparator");
            // 
            // tempClearedToolStripMenuItem
            // 
            resources.ApplyResources(this.tempClearedToolStripMenuItem, "tempClearedToolStripMenuItem");
            this.tempClearedToolStripMenuItem.Name = "tempClearedToolStripMenuItem";
            this.tempClearedToolStripMenuItem.Click += new System.EventHandler((sender, e) =>
            {
                _filter.TempClearTimeStamp = UnixTimeLib.UnixSeconds(DateTime.UtcNow) / 15L * 15L - 1L;
                ApplyFilter();
            });
            // 
            // resetTempClearedFilterToolStripMenuItem
            // 
            this.resetTempClearedFilterToolStripMenuItem.Name = "resetTempClearedFilterToolStripMenuItem";
            resources.ApplyResources(this.resetTempClearedFilterToolStripMenuItem, "resetTempClearedFilterToolStripMenuItem");
            this.resetTempClearedFilterToolStripMenuItem.Click += new System.EventHandler((sender, e) =>
            {
                _filter.TempClearTimeStamp = 0L;
                ApplyFilter();
            });
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // settingsToolStripMenuItem1
            // 
            this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
            resources.ApplyResources(this.settingsToolStripMenuItem1, "settingsToolStripMenuItem1");
            this.settingsToolStripMenuItem1.Click += new System.EventHandler((sender, e) => ShowConfigWindow());
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // backgroundDownloader
            // 
            this.backgroundDownloader.DoWork += new System.ComponentModel.DoWorkEventHandler((sender, e) =>
            {
               try { OpenFile("Samples\\JT65-HF_HF_Grids.csv"); } catch (Exception ex) { _NLogger.Error(ex); }
            });
            this.backgroundDownloader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler((sender, e) =>
            {
                OpenFileStop();
                if (RecordCyclicNeeded) { _NLogger.Warn("---- A record cyclic correction is required. ----"); NeedRecordCorrection(); }
            });
            // 
            // ttpKey
            // 
            this.ttpKey.IsBalloon = true;
            this.ttpKey.ShowAlways = true;
            this.ttpKey.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.ttpKey.ToolTipTitle = "Can-Do Keys";
            // 
            // dgvContextMenuStrip
            // 
            this.dgvContextMenuStrip.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.dgvContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copySelectedCellToolStripMenuItem,
            this.copyWholeRowToolStripMenuItem});
            this.dgvContextMenuStrip.Name = "dgvContextMenuStrip";
            resources.ApplyResources(this.dgvContextMenuStrip, "dgvContextMenuStrip");
            // 
            // copySelectedCellToolStripMenuItem
            // 
            this.copySelectedCellToolStripMenuItem.Name = "copySelectedCellToolStripMenuItem";
            resources.ApplyResources(this.copySelectedCellToolStripMenuItem, "copySelectedCellToolStripMenuItem");
            this.copySelectedCellToolStripMenuItem.Click += new System.EventHandler(this.CopySelectedCellToolStripMenuItem_Click);
            // 
            // copyWholeRowToolStripMenuItem
            // 
            this.copyWholeRowToolStripMenuItem.Name = "copyWholeRowToolStripMenuItem";
            resources.ApplyResources(this.copyWholeRowToolStripMenuItem, "copyWholeRowToolStripMenuItem");
            this.copyWholeRowToolStripMenuItem.Click += new System.EventHandler(this.CopyWholeRowToolStripMenuItem_Click);
            // 
            // callsignContextMenuStrip
            // 
            this.callsignContextMenuStrip.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.callsignContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCallsignToAllowedListToolStripMenuItem,
            this.addCallsignToBlockedListToolStripMenuItem,
            this.callsignMenuSeparator,
            this.selectCallsignToolStripMenuItem});
            this.callsignContextMenuStrip.Name = "callsignContextMenuStrip";
            resources.ApplyResources(this.callsignContextMenuStrip, "callsignContextMenuStrip");
            // 
            // addCallsignToAllowedListToolStripMenuItem
            // 
            this.addCallsignToAllowedListToolStripMenuItem.Name = "addCallsignToAllowedListToolStripMenuItem";
            resources.ApplyResources(this.addCallsignToAllowedListToolStripMenuItem, "addCallsignToAllowedListToolStripMenuItem");
            this.addCallsignToAllowedListToolStripMenuItem.Click += new System.EventHandler(this.AddCallsignToAllowedListToolStripMenuItem_Click);
            // 
            // addCallsignToBlockedListToolStripMenuItem
            // 
            this.addCallsignToBlockedListToolStripMenuItem.Name = "addCallsignToBlockedListToolStripMenuItem";
            resources.ApplyResources(this.addCallsignToBlockedListToolStripMenuItem, "addCallsignToBlockedListToolStripMenuItem");
            this.addCallsignToBlockedListToolStripMenuItem.Click += new System.EventHandler(this.AddCallsignToBlockedListToolStripMenuItem_Click);
            // 
            // callsignMenuSeparator
            // 
            this.callsignMenuSeparator.Name = "callsignMenuSeparator";
            resources.ApplyResources(this.callsignMenuSeparator, "callsignMenuSeparator");
            // 
            // selectCallsignToolStripMenuItem
            // 
            this.selectCallsignToolStripMenuItem.Name = "selectCallsignToolStripMenuItem";
            resources.ApplyResources(this.selectCallsignToolStripMenuItem, "selectCallsignToolStripMenuItem");
            this.selectCallsignToolStripMenuItem.Click += new System.EventHandler((sender, e) =>
            {
                object tag = this.callsignContextMenuStrip.Items[0].Tag;
                if (tag == null)
                    return;
                CellLocation location = (CellLocation)tag;
                string callsign = this.dgvDecodes.Rows[location.RowIndex].Cells[location.ColumnIndex].Value.ToString().Trim();
                if (string.IsNullOrEmpty(callsign))
                    return;
                PrepareCallsignSelection();
                CallsignSelectedMessage message = new CallsignSelectedMessage();
                message.SetCallsign(callsign);
                _messageHub.Publish<CallsignSelectedMessage>(message);
            });
            // 
            // dgvColumnHeaderContextMenuStrip
            // 
            this.dgvColumnHeaderContextMenuStrip.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.dgvColumnHeaderContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveColumnToDefaultPositionToolStripMenuItem,
            this.clearFilterToolStripMenuItem});
            this.dgvColumnHeaderContextMenuStrip.Name = "dgvColumnHeaderContextMenuStrip";
            resources.ApplyResources(this.dgvColumnHeaderContextMenuStrip, "dgvColumnHeaderContextMenuStrip");
            // 
            // moveColumnToDefaultPositionToolStripMenuItem
            // 
            this.moveColumnToDefaultPositionToolStripMenuItem.Name = "moveColumnToDefaultPositionToolStripMenuItem";
            resources.ApplyResources(this.moveColumnToDefaultPositionToolStripMenuItem, "moveColumnToDefaultPositionToolStripMenuItem");
            this.moveColumnToDefaultPositionToolStripMenuItem.Click += new System.EventHandler(this.MoveColumnToDefaultPositionToolStripMenuItem_Click);
            // 
            // clearFilterToolStripMenuItem
            // 
            this.clearFilterToolStripMenuItem.Name = "clearFilterToolStripMenuItem";
            resources.ApplyResources(this.clearFilterToolStripMenuItem, "clearFilterToolStripMenuItem");
            this.clearFilterToolStripMenuItem.Click += new System.EventHandler((sender, e) =>
            {
                if (!(sender is ToolStripItem))
                    return;
                object tag = this.dgvColumnHeaderContextMenuStrip.Items[0].Tag;
                if (tag == null)
                    return;
                CellLocation location = (CellLocation)tag;
                string columnName = location.Name;
                if (string.IsNullOrEmpty(columnName))
                    return;
                switch (columnName)
                {
                    case "Band":
                        _filter.Band.Name = string.Empty;
                        this.cmbBandSelection.ClearSelection();
                        break;
                    case "Mode":
                        _filter.Mode.Name = string.Empty;
                        this.cmbModeSelection.ClearSelection();
                        break;
                    default:
                        return;
                }
                ApplyFilter();
            });
            // 
            // bgwPopulateDropDowns
            // 
            this.bgwPopulateDropDowns.DoWork += new System.ComponentModel.DoWorkEventHandler((sender, e) =>
            {
                try
                {
                  Task t1 = Task.Run(() => BackgroundSourceFill());
                  Task t2 = Task.Run(() => BackgroundModeFill());
                  Task t3 = Task.Run(() => BackgroundDxccFill());
                  Task.WaitAll(t1, t2, t3);
                }
                catch (Exception ex) { _NLogger.Error(ex); }
            });
            this.bgwPopulateDropDowns.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwPopulateDropDowns_RunWorkerCompleted);
            // 
            // dgvCallbackContextMenuStrip
            // 
            this.dgvCallbackContextMenuStrip.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.dgvCallbackContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filterSelectedValueToolStripMenuItem,
            this.clearColumnFilterToolStripMenuItem,
            this.cellMenuSeparator,
            this.uploadToExternalValueProgramToolStripMenuItem,
            this.copySelectedCellToolStripMenuItem1,
            this.filterSelectedBandToolStripMenuItem});
            this.dgvCallbackContextMenuStrip.Name = "dgvCallbackContextMenuStrip";
            resources.ApplyResources(this.dgvCallbackContextMenuStrip, "dgvCallbackContextMenuStrip");
            // 
            // filterSelectedValueToolStripMenuItem
            // 
            this.filterSelectedValueToolStripMenuItem.Name = "filterSelectedValueToolStripMenuItem";
            resources.ApplyResources(this.filterSelectedValueToolStripMenuItem, "filterSelectedValueToolStripMenuItem");
            this.filterSelectedValueToolStripMenuItem.Click += new System.EventHandler((sender, e) =>
            {
                if (!(sender is ToolStripItem))
                    return;
                object tag = this.dgvCallbackContextMenuStrip.Items[0].Tag;
                if (tag == null)
                    return;
                CellLocation location = (CellLocation)tag;
                string value = this.dgvDecodes.Rows[location.RowIndex].Cells[location.ColumnIndex].Value.ToString().Trim();
                if (string.IsNullOrEmpty(value))
                    return;
                string columnName = this.dgvDecodes.Columns[location.ColumnIndex].Name;
                switch (columnName)
                {
                    case "Callsign":
                        if (SelectComboItem(this.cmbCallsignSelection, value, true))
                            _filter.Callsign = value;
                        break;
                    case "Source":
                        if (SelectComboItem(this.cmbSrcSelection, value, false))
                        {
                            _filter.Source.Name = value;
                            _filter.Source.Id = _dataLookup.InstId(value);
                        }
                        break;
                    case "DxccId":
                    {
                        int dxccId = NumberLib.ParseIntSafe(value, 0);
                        string dxccName = _dataLookup.DxccName(dxccId);
                        if (SelectComboItem(this.cmbDxccSelection, dxccName, true))
                            _filter.Dxcc = new DecodesDB.DxccFilter { Id = dxccId, Name = dxccName };
                        break;
                    }
                    case "Dxcc":
                    {
                        int dxccId = _dataLookup.DxccId(value);
                        if (SelectComboItem(this.cmbDxccSelection, value, true))
                            _filter.Dxcc = new DecodesDB.DxccFilter { Id = dxccId, Name = value };
                        break;
                    }
                    case "Continent":
                        if (SelectComboItem(this.cmbContinentSelection, value, true))
                            _filter.Continent = value;
                        break;
                    case "State":
                    {
                        string stateName = _dataLookup.StateName(value);
                        if (SelectComboItem(this.cmbStateSelection, value + " - " + stateName, true))
                            _filter.State = new DecodesDB.StateFilter { Code = value, Name = stateName };
                        break;
                    }
                    case "StateName":
                    {
                        string stateCode = _dataLookup.StateCode(value);
                        if (SelectComboItem(this.cmbStateSelection, stateCode + " - " + value, true))
                            _filter.State = new DecodesDB.StateFilter { Code = stateCode, Name = value };
                        break;
                    }
                    default:
                        return;
                }
                ApplyFilter();
            });
            // 
            // clearColumnFilterToolStripMenuItem
            // 
            this.clearColumnFilterToolStripMenuItem.Name = "clearColumnFilterToolStripMenuItem";
            resources.ApplyResources(this.clearColumnFilterToolStripMenuItem, "clearColumnFilterToolStripMenuItem");
            this.clearColumnFilterToolStripMenuItem.Click += new System.EventHandler((sender, e) =>
            {
                if (!(sender is ToolStripItem))
                    return;
                object tag = this.dgvCallbackContextMenuStrip.Items[0].Tag;
                if (tag == null)
                    return;
                CellLocation location = (CellLocation)tag;
                string columnName = location.Name;
                if (string.IsNullOrEmpty(columnName))
                    return;
                switch (columnName)
                {
                    case "Source":
                        _filter.Source.Name = string.Empty;
                        this.cmbSrcSelection.ClearSelection();
                        break;
                    case "Callsign":
                    case "Dxcc":
                    case "DxccId":
                    case "Continent":
                    case "State":
                    case "StateName":
                        _filter.ClearGroup3(true, "ClearColumnFilter");
                        ClearGroup3ComboBoxes();
                        break;
                    default:
                        return;
                }
                ApplyFilter();
            });
            // 
            // cellMenuSeparator
            // 
            this.cellMenuSeparator.Name = "cellMenuSeparator";
            resources.ApplyResources(this.cellMenuSeparator, "cellMenuSeparator");
            // 
            // uploadToExternalValueProgramToolStripMenuItem
            // 
            this.uploadToExternalValueProgramToolStripMenuItem.Name = "uploadToExternalValueProgramToolStripMenuItem";
            resources.ApplyResources(this.uploadToExternalValueProgramToolStripMenuItem, "uploadToExternalValueProgramToolStripMenuItem");
            this.uploadToExternalValueProgramToolStripMenuItem.Click += new System.EventHandler(this.UploadToExternalValueProgramToolStripMenuItem_Click);
            // 
            // copySelectedCellToolStripMenuItem1
            // 
            this.copySelectedCellToolStripMenuItem1.Name = "copySelectedCellToolStripMenuItem1";
            resources.ApplyResources(this.copySelectedCellToolStripMenuItem1, "copySelectedCellToolStripMenuItem1");
            this.copySelectedCellToolStripMenuItem1.Click += new System.EventHandler(this.CopySelectedCellToolStripMenuItem1_Click);
            // 
            // filterSelectedBandToolStripMenuItem
            // 
            this.filterSelectedBandToolStripMenuItem.Name = "filterSelectedBandToolStripMenuItem";
            resources.ApplyResources(this.filterSelectedBandToolStripMenuItem, "filterSelectedBandToolStripMenuItem");
            this.filterSelectedBandToolStripMenuItem.Click += new System.EventHandler(this.FilterSelectedBandToolStripMenuItem_Click);
            // 
            // msStatusPosition
            // 
            this.msStatusPosition.BackColor = System.Drawing.SystemColors.Control;
            this.msStatusPosition.ClockEnabled = false;
            this.msStatusPosition.ClockShowMillisecs = false;
            this.msStatusPosition.ClockVisible = true;
            resources.ApplyResources(this.msStatusPosition, "msStatusPosition");
            this.msStatusPosition.Name = "msStatusPosition";
            this.msStatusPosition.SizingGrip = true;
            this.msStatusPosition.Status1 = "";
            this.msStatusPosition.Status2 = "";
            this.msStatusPosition.Status3 = "";
            this.msStatusPosition.Status4 = "";
            this.msStatusPosition.Status5 = "";
            this.msStatusPosition.Status6 = "";
            this.msStatusPosition.StatusBackColor1 = System.Drawing.SystemColors.Control;
            this.msStatusPosition.StatusBackColor2 = System.Drawing.SystemColors.Control;
            this.msStatusPosition.StatusBackColor3 = System.Drawing.SystemColors.Control;
            this.msStatusPosition.StatusBackColor4 = System.Drawing.SystemColors.Control;
            this.msStatusPosition.StatusBackColor5 = System.Drawing.SystemColors.Control;
            this.msStatusPosition.StatusBackColor6 = System.Drawing.SystemColors.Control;
            this.msStatusPosition.StatusForeColor1 = System.Drawing.SystemColors.ControlText;
            this.msStatusPosition.StatusForeColor2 = System.Drawing.SystemColors.ControlText;
            this.msStatusPosition.StatusForeColor3 = System.Drawing.SystemColors.ControlText;
            this.msStatusPosition.StatusForeColor4 = System.Drawing.SystemColors.ControlText;
            this.msStatusPosition.StatusForeColor5 = System.Drawing.SystemColors.ControlText;
            this.msStatusPosition.StatusForeColor6 = System.Drawing.SystemColors.ControlText;
            this.msStatusPosition.StatusToolTipText1 = null;
            this.msStatusPosition.StatusToolTipText2 = null;
            this.msStatusPosition.StatusToolTipText3 = null;
            this.msStatusPosition.StatusToolTipText4 = "BaseNode: ./L17[not-logged]";
            this.msStatusPosition.StatusToolTipText5 = null;
            this.msStatusPosition.StatusToolTipText6 = null;
            this.msStatusPosition.Status4Click += new System.EventHandler(this.ResetFilters_Click);
            // 
            // DecodesBindingSource
            // 
            this.DecodesBindingSource.DataSource = typeof(DecodesDB);
            // 
            // mainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.msStatusPosition);
            this.Controls.Add(this.mnuMainMenu);
            this.Controls.Add(this.mainTableLayoutPanel);
            this.MainMenuStrip = this.mnuMainMenu;
            this.Name = "mainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler((sender, e) => { Config.WriteConfig(); Application.Exit(); });
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDecodes)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.groupBoxEx2.ResumeLayout(false);
            this.TableLayoutPanel7.ResumeLayout(false);
            this.groupBoxEx1.ResumeLayout(false);
            this.TableLayoutPanel3.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.dgvContextMenuStrip.ResumeLayout(false);
            this.callsignContextMenuStrip.ResumeLayout(false);
            this.dgvColumnHeaderContextMenuStrip.ResumeLayout(false);
            this.dgvCallbackContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DecodesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.Panel pnlGrid;
        private System.Windows.Forms.DataGridView dgvDecodes;
        private System.Windows.Forms.Panel Panel1;
        private GALNONIX.CommonControls.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel7;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbSrcSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbBandSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbModeSelection;
        private GALNONIX.CommonControls.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel3;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbCallsignSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbDxccSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbPrefixSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbCqZoneSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbContinentSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbStateSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbGridSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbCqSelection;
        private System.Windows.Forms.Panel Panel2;
        private System.Windows.Forms.Button btnExportVisible;
        private System.Windows.Forms.Button btnFitColumns;
        private System.Windows.Forms.Button btnImportAdif;
        private System.Windows.Forms.Button btnAddSelectedDxccOverride;
        private System.Windows.Forms.Button btnCalcDistances;
        private System.Windows.Forms.Button btnAddCallsignB4;
        private System.Windows.Forms.MenuStrip mnuMainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem columnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportFilteredToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator fileMenuSeparator;
        private System.Windows.Forms.ToolStripMenuItem quitProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startStopCapturingToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolsMenuSeparator;
        private System.Windows.Forms.ToolStripMenuItem columnVisibilityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAllColumnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideAllColumnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showEssentialColumnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoAdjustColumnWidthsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteHiddenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClearCallsignsInSelectedColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculateDistancesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalResetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetFiltersToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator viewMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem statusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator viewMenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem sessionFilteringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undefinedOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem joinedAbortedReactivatedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHiddenStatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentSessionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentPlusInactiveSessionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sessionColoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unjoinedColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abortedColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rejoinColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempClearColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hiddenColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator viewMenuSeparator3;
        private System.Windows.Forms.ToolStripMenuItem enableCallsignCallbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enableCircleOutSpotsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showLastCallingSpotsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayAsUtcTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displaySecondsColumnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem displayAsAlignedColumnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator viewMenuSeparator4;
        private System.Windows.Forms.ToolStripMenuItem enableBalloonTooltipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator viewMenuSeparator5;
        private System.Windows.Forms.ToolStripMenuItem openSessionFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteTestTablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoCommitColumnChangesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bXSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sWLColoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invertedVisibleOtherColoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visibleOtherColoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hiddenOtherColoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invertedHiddenOtherColoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator settingsMenuSeparator;
        private System.Windows.Forms.ToolStripMenuItem tempClearedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetTempClearedFilterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker backgroundDownloader;
        private System.Windows.Forms.ToolTip ttpKey;
        private System.Windows.Forms.ContextMenuStrip dgvContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem copySelectedCellToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyWholeRowToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip callsignContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem addCallsignToAllowedListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCallsignToBlockedListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator callsignMenuSeparator;
        private System.Windows.Forms.ToolStripMenuItem selectCallsignToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip dgvColumnHeaderContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem moveColumnToDefaultPositionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearFilterToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bgwPopulateDropDowns;
        private System.Windows.Forms.ContextMenuStrip dgvCallbackContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem filterSelectedValueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearColumnFilterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator cellMenuSeparator;
        private System.Windows.Forms.ToolStripMenuItem uploadToExternalValueProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copySelectedCellToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem filterSelectedBandToolStripMenuItem;
        private GALNONIX.CommonControls.DemoStatusBar.DemoStatusBar msStatusPosition;
        private System.Windows.Forms.BindingSource DecodesBindingSource;
}
