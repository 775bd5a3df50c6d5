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
            this.tableLayoutPanel2 = new System.Windows.Forms.Panel();
            this.TableLayoutPanel1 = new System.Windows.Forms.DataGridView();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.groupBoxEx2 = new GALNONIX.CommonControls.GroupBoxEx.GroupBoxEx();
            this.TableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbSrcSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbGroup1Selection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbGroup2Selection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.groupBoxEx1 = new GALNONIX.CommonControls.GroupBoxEx.GroupBoxEx();
            this.TableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbCallsignSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbDxccSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbUsStateSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbCqZoneSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbItuZoneSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbContinentSelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbUsStateSelection2 = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.cmbUsCountySelection = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.btnExportVisible = new System.Windows.Forms.Button();
            this.btnExportAll = new System.Windows.Forms.Button();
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
            this.closeQSOClearMenuToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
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
            this.q3StatusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.swl3StatusBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sessionFilteringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undefinedOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.joinedAbortedReactivatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHiddenStatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentSessionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currentPlusInactiveSessionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sessionColoursToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ujoinedColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aborttedColourToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.enableBalloonTooltipsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundDownloader = new System.ComponentModel.BackgroundWorker();
            this.ttpKey = new System.Windows.Forms.ToolTip(this.components);
            this.dgvContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copySelectedCellToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyWholeRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cghtContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.filterSelectedGroup1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msStatusPosition = new GALNONIX.CommonControls.DemoStatusBar.DemoStatusBar();
            this.DecodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mainTableLayoutPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.TableLayoutPanel1).BeginInit();
            this.Panel1.SuspendLayout();
            this.groupBoxEx2.SuspendLayout();
            this.TableLayoutPanel7.SuspendLayout();
            this.groupBoxEx1.SuspendLayout();
            this.TableLayoutPanel3.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.mnuMainMenu.SuspendLayout();
            this.dgvContextMenuStrip.SuspendLayout();
            this.cghtContextMenuStrip.SuspendLayout();
            this.dgvColumnHeaderContextMenuStrip.SuspendLayout();
            this.dgvCallbackContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.DecodesBindingSource).BeginInit();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            resources.ApplyResources(this.mainTableLayoutPanel, "mainTableLayoutPanel");
            this.mainTableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.Panel1, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.Panel2, 0, 2);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.Controls.Add(this.TableLayoutPanel1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // TableLayoutPanel1
            // 
            this.TableLayoutPanel1.AllowUserToAddRows = false;
            this.TableLayoutPanel1.AllowUserToDeleteRows = false;
            this.TableLayoutPanel1.AllowUserToOrderColumns = true;
            this.TableLayoutPanel1.AllowUserToResizeRows = false;
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.TableLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TableLayoutPanel1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Source Sans Pro", 8.142858F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TableLayoutPanel1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.TableLayoutPanel1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Source Sans Pro", 8.142858F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.TableLayoutPanel1.DefaultCellStyle = dataGridViewCellStyle2;
            this.TableLayoutPanel1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.TableLayoutPanel1.EnableHeadersVisualStyles = false;
            this.TableLayoutPanel1.MultiSelect = false;
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.ReadOnly = true;
            this.TableLayoutPanel1.RowHeadersVisible = false;
            this.TableLayoutPanel1.RowTemplate.Height = 21;
            this.TableLayoutPanel1.RowTemplate.ReadOnly = true;
            this.TableLayoutPanel1.ShowCellErrors = false;
            this.TableLayoutPanel1.ShowEditingIcon = false;
            this.TableLayoutPanel1.ShowRowErrors = false;
            this.TableLayoutPanel1.DataSourceChanged += new System.EventHandler(this.TableLayoutPanel1_DataSourceChanged);
            this.TableLayoutPanel1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.TableLayoutPanel1_CellClick);
            this.TableLayoutPanel1.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.TableLayoutPanel1_CellContextMenuStripNeeded);
            this.TableLayoutPanel1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.TableLayoutPanel1_CellPainting);
            this.TableLayoutPanel1.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.TableLayoutPanel1_ColumnAdded);
            this.TableLayoutPanel1.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.TableLayoutPanel1_ColumnDisplayIndexChanged);
            this.TableLayoutPanel1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.TableLayoutPanel1_ColumnWidthChanged);
            this.TableLayoutPanel1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.TableLayoutPanel1_DataBindingComplete);
            this.TableLayoutPanel1.SelectionChanged += new System.EventHandler(this.TableLayoutPanel1_SelectionChanged);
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
            this.TableLayoutPanel7.Controls.Add(this.cmbGroup1Selection, 0, 0);
            this.TableLayoutPanel7.Controls.Add(this.cmbGroup2Selection, 0, 1);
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
            // cmbGroup1Selection
            // 
            this.cmbGroup1Selection.CharacterCount = 5;
            this.cmbGroup1Selection.DataSource = null;
            resources.ApplyResources(this.cmbGroup1Selection, "cmbGroup1Selection");
            this.cmbGroup1Selection.Name = "cmbGroup1Selection";
            this.cmbGroup1Selection.SelectedIndex = -1;
            this.cmbGroup1Selection.SelectedItem = null;
            this.cmbGroup1Selection.Sorted = false;
            this.cmbGroup1Selection.TabStop = false;
            this.cmbGroup1Selection.SelectionCleared += new System.EventHandler(this.CmbBandSelection_SelectionCleared);
            this.cmbGroup1Selection.SelectionChangeCommitted += new System.EventHandler(this.CmbBandSelection_SelectionChangeCommitted);
            // 
            // cmbGroup2Selection
            // 
            this.cmbGroup2Selection.BackColor = System.Drawing.SystemColors.Control;
            this.cmbGroup2Selection.CharacterCount = 5;
            this.cmbGroup2Selection.DataSource = null;
            resources.ApplyResources(this.cmbGroup2Selection, "cmbGroup2Selection");
            this.cmbGroup2Selection.Name = "cmbGroup2Selection";
            this.cmbGroup2Selection.SelectedIndex = -1;
            this.cmbGroup2Selection.SelectedItem = null;
            this.cmbGroup2Selection.Sorted = false;
            this.cmbGroup2Selection.TabStop = false;
            this.cmbGroup2Selection.SelectionCleared += new System.EventHandler((sender, e) =>
            {
                _filter.Mode = new DecodesDB.ModeFilter();
                ApplyFilter();
            });
            this.cmbGroup2Selection.SelectionChangeCommitted += new System.EventHandler(this.CmbModeSelection_SelectionChangeCommitted);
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
            this.TableLayoutPanel3.Controls.Add(this.cmbUsStateSelection, 1, 2);
            this.TableLayoutPanel3.Controls.Add(this.cmbCqZoneSelection, 2, 1);
            this.TableLayoutPanel3.Controls.Add(this.cmbItuZoneSelection, 2, 2);
            this.TableLayoutPanel3.Controls.Add(this.cmbContinentSelection, 0, 2);
            this.TableLayoutPanel3.Controls.Add(this.cmbUsStateSelection2, 1, 1);
            this.TableLayoutPanel3.Controls.Add(this.cmbUsCountySelection, 1, 0);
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
            // cmbUsStateSelection
            // 
            this.cmbUsStateSelection.CharacterCount = 4;
            this.cmbUsStateSelection.DataSource = null;
            resources.ApplyResources(this.cmbUsStateSelection, "cmbUsStateSelection");
            this.cmbUsStateSelection.Name = "cmbUsStateSelection";
            this.cmbUsStateSelection.SelectedIndex = -1;
            this.cmbUsStateSelection.SelectedItem = null;
            this.cmbUsStateSelection.Sorted = false;
            this.cmbUsStateSelection.TabStop = false;
            this.cmbUsStateSelection.SelectionCleared += new System.EventHandler(this.CmbUSStateSelection_SelectionCleared);
            this.cmbUsStateSelection.SelectionChangeCommitted += new System.EventHandler(this.CmbUSStateSelection_SelectionChangeCommitted);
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
            // cmbItuZoneSelection
            // 
            this.cmbItuZoneSelection.CharacterCount = 2;
            this.cmbItuZoneSelection.DataSource = null;
            resources.ApplyResources(this.cmbItuZoneSelection, "cmbItuZoneSelection");
            this.cmbItuZoneSelection.Name = "cmbItuZoneSelection";
            this.cmbItuZoneSelection.SelectedIndex = -1;
            this.cmbItuZoneSelection.SelectedItem = null;
            this.cmbItuZoneSelection.Sorted = false;
            this.cmbItuZoneSelection.TabStop = false;
            this.cmbItuZoneSelection.SelectionCleared += new System.EventHandler((sender, e) =>
            {
                _filter.Continent = string.Empty;
                ApplyFilter();
            });
            this.cmbItuZoneSelection.SelectionChangeCommitted += new System.EventHandler((sender, e) =>
            {
                string continent = this.cmbItuZoneSelection.SelectedItem.ToString();
                ClearOtherGroup3Selections(this.cmbItuZoneSelection);
                _filter.Continent = continent;
                ApplyFilter();
            });
            // 
            // cmbContinentSelection
            // 
            this.cmbContinentSelection.CharacterCount = 16;
            this.cmbContinentSelection.DataSource = null;
            resources.ApplyResources(this.cmbContinentSelection, "cmbContinentSelection");
            this.cmbContinentSelection.Name = "cmbContinentSelection";
            this.cmbContinentSelection.SelectedIndex = -1;
            this.cmbContinentSelection.SelectedItem = null;
            this.cmbContinentSelection.Sorted = false;
            this.cmbContinentSelection.TabStop = false;
            this.cmbContinentSelection.SelectionCleared += new System.EventHandler(this.CmbContinentSelection_SelectionCleared);
            this.cmbContinentSelection.SelectionChangeCommitted += new System.EventHandler((sender, e) =>
            {
                if (this.cmbContinentSelection.SelectedItem is DecodesDB.StateFilter state)
                {
                    ClearOtherGroup3Selections(this.cmbContinentSelection);
                    _filter.State = state;
                    ApplyFilter();
                }
            });
            // 
            // cmbUsStateSelection2
            // 
            this.cmbUsStateSelection2.CharacterCount = 4;
            this.cmbUsStateSelection2.DataSource = null;
            resources.ApplyResources(this.cmbUsStateSelection2, "cmbUsStateSelection2");
            this.cmbUsStateSelection2.Name = "cmbUsStateSelection2";
            this.cmbUsStateSelection2.SelectedIndex = -1;
            this.cmbUsStateSelection2.SelectedItem = null;
            this.cmbUsStateSelection2.Sorted = false;
            this.cmbUsStateSelection2.TabStop = false;
            this.cmbUsStateSelection2.SelectionCleared += new System.EventHandler(this.CmbUSStateSelection2_SelectionCleared);
            this.cmbUsStateSelection2.SelectionChangeCommitted += new System.EventHandler((sender, e) =>
            {
                string grid = this.cmbUsStateSelection2.SelectedItem.ToString();
                ClearOtherGroup3Selections(this.cmbUsStateSelection2);
                _filter.Grid = grid;
                ApplyFilter();
            });
            // 
            // cmbUsCountySelection
            // 
            this.cmbUsCountySelection.CharacterCount = 4;
            this.cmbUsCountySelection.DataSource = null;
            resources.ApplyResources(this.cmbUsCountySelection, "cmbUsCountySelection");
            this.cmbUsCountySelection.Name = "cmbUsCountySelection";
            this.cmbUsCountySelection.SelectedIndex = -1;
            this.cmbUsCountySelection.SelectedItem = null;
            this.cmbUsCountySelection.Sorted = false;
            this.cmbUsCountySelection.SelectionCleared += new System.EventHandler(this.CmbUsCountySelection_SelectionCleared);
            this.cmbUsCountySelection.SelectionChangeCommitted += new System.EventHandler(this.CmbUsCountySelection_SelectionChangeCommitted);
            // 
            // Panel2
            // 
            resources.ApplyResources(this.Panel2, "Panel2");
            this.Panel2.Controls.Add(this.btnExportVisible);
            this.Panel2.Controls.Add(this.btnExportAll);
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
            // btnExportAll
            // 
            resources.ApplyResources(this.btnExportAll, "btnExportAll");
            this.btnExportAll.Name = "btnExportAll";
            this.btnExportAll.UseVisualStyleBackColor = true;
            this.btnExportAll.Click += new System.EventHandler((sender, e) =>
            {
                this.TableLayoutPanel1.ColumnWidthChanged -= new System.Windows.Forms.DataGridViewColumnEventHandler(this.TableLayoutPanel1_ColumnWidthChanged);
                AutoSizeColumns(this.TableLayoutPanel1, true);
                this.TableLayoutPanel1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.TableLayoutPanel1_ColumnWidthChanged);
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
                message.SetColumns(this.TableLayoutPanel1.Columns);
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
            this.exportFilteredToolStripMenuItem.Click += new System.EventHandler(this.EXVisible_Click);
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
            this.closeQSOClearMenuToolStripMenuItem1,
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
            // closeQSOClearMenuToolStripMenuItem1
            // 
            this.closeQSOClearMenuToolStripMenuItem1.Name = "closeQSOClearMenuToolStripMenuItem1";
            resources.ApplyResources(this.closeQSOClearMenuToolStripMenuItem1, "closeQSOClearMenuToolStripMenuItem1");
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
            this.q3StatusBarToolStripMenuItem,
            this.viewMenuSeparator1,
            this.swl3StatusBarToolStripMenuItem,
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
            this.enableBalloonTooltipsToolStripMenuItem2,
            this.viewMenuSeparator5,
            this.openSessionFolderToolStripMenuItem,
            this.testDataToolStripMenuItem,
            this.deleteTestTablesToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            // 
            // q3StatusBarToolStripMenuItem
            // 
            resources.ApplyResources(this.q3StatusBarToolStripMenuItem, "q3StatusBarToolStripMenuItem");
            this.q3StatusBarToolStripMenuItem.Name = "q3StatusBarToolStripMenuItem";
            this.q3StatusBarToolStripMenuItem.Click += new System.EventHandler(this.CmdHomeMenu_Click);
            // 
            // viewMenuSeparator1
            // 
            this.viewMenuSeparator1.Name = "viewMenuSeparator1";
            resources.ApplyResources(this.viewMenuSeparator1, "viewMenuSeparator1");
            // 
            // swl3StatusBarToolStripMenuItem
            // 
            this.swl3StatusBarToolStripMenuItem.Name = "swl3StatusBarToolStripMenuItem";
            resources.ApplyResources(this.swl3StatusBarToolStripMenuItem, "swl3StatusBarToolStripMenuItem");
            this.swl3StatusBarToolStripMenuItem.Click += new System.EventHandler(this.Swl3StatusBarToolStripMenuItem_Click);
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
            this.ujoinedColourToolStripMenuItem,
            this.aborttedColourToolStripMenuItem,
            this.rejoinColourToolStripMenuItem,
            this.tempClearColourToolStripMenuItem,
            this.hiddenColourToolStripMenuItem});
            this.sessionColoursToolStripMenuItem.Name = "sessionColoursToolStripMenuItem";
            resources.ApplyResources(this.sessionColoursToolStripMenuItem, "sessionColoursToolStripMenuItem");
            // 
            // ujoinedColourToolStripMenuItem
            // 
            this.ujoinedColourToolStripMenuItem.Name = "ujoinedColourToolStripMenuItem";
            resources.ApplyResources(this.ujoinedColourToolStripMenuItem, "ujoinedColourToolStripMenuItem");
            this.ujoinedColourToolStripMenuItem.Click += new System.EventHandler(this.UjoinedColourToolStripMenuItem0_Click);
            // 
            // aborttedColourToolStripMenuItem
            // 
            this.aborttedColourToolStripMenuItem.Name = "aborttedColourToolStripMenuItem";
            resources.ApplyResources(this.aborttedColourToolStripMenuItem, "aborttedColourToolStripMenuItem");
            this.aborttedColourToolStripMenuItem.Click += new System.EventHandler((sender, e) => PickAbortedColour(default(System.Drawing.Point)));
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
            this.tempClearColourToolStripMenuItem.Click += new System.EventHandler(this.TempClearColourToolStripMenuItem0_Click);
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
            // enableBalloonTooltipsToolStripMenuItem2
            // 
            this.enableBalloonTooltipsToolStripMenuItem2.CheckOnClick = true;
            resources.ApplyResources(this.enableBalloonTooltipsToolStripMenuItem2, "enableBalloonTooltipsToolStripMenuItem2");
            this.enableBalloonTooltipsToolStripMenuItem2.Name = "enableBalloonTooltipsToolStripMenuItem2";
            this.enableBalloonTooltipsToolStripMenuItem2.Click += new System.EventHandler((sender, e) => SetBalloonTooltips(this.enableBalloonTooltipsToolStripMenuItem2.Checked));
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
            this.aboutToolStripMenuItem1});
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
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            resources.ApplyResources(this.aboutToolStripMenuItem1, "aboutToolStripMenuItem1");
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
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
            this.dgvContextMenuStrip.Name = "cmnuKeyMenu";
            resources.ApplyResources(this.dgvContextMenuStrip, "dgvContextMenuStrip");
            // 
            // CopyToolStripMenuItem
            // 
            this.copySelectedCellToolStripMenuItem.Name = "CopyToolStripMenuItem";
            resources.ApplyResources(this.copySelectedCellToolStripMenuItem, "CopyToolStripMenuItem");
            this.copySelectedCellToolStripMenuItem.Click += new System.EventHandler(this.CopySelectedCellToolStripMenuItem_Click);
            // 
            // copyWholeRowToolStripMenuItem
            // 
            this.copyWholeRowToolStripMenuItem.Name = "copyWholeRowToolStripMenuItem";
            resources.ApplyResources(this.copyWholeRowToolStripMenuItem, "copyWholeRowToolStripMenuItem");
            this.copyWholeRowToolStripMenuItem.Click += new System.EventHandler(this.CopyWholeRowToolStripMenuItem_Click);
            // 
            // cghtContextMenuStrip
            // 
            this.cghtContextMenuStrip.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.cghtContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCallsignToAllowedListToolStripMenuItem,
            this.addCallsignToBlockedListToolStripMenuItem,
            this.callsignMenuSeparator,
            this.selectCallsignToolStripMenuItem});
            this.cghtContextMenuStrip.Name = "cmnuKeyMenu";
            resources.ApplyResources(this.cghtContextMenuStrip, "cghtContextMenuStrip");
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
                object tag = this.cghtContextMenuStrip.Items[0].Tag;
                if (tag == null)
                    return;
                CellLocation location = (CellLocation)tag;
                string callsign = this.TableLayoutPanel1.Rows[location.RowIndex].Cells[location.ColumnIndex].Value.ToString().Trim();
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
            this.dgvColumnHeaderContextMenuStrip.Name = "cmnuKeyMenu";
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
                        this.cmbGroup1Selection.ClearSelection();
                        break;
                    case "Mode":
                        _filter.Mode.Name = string.Empty;
                        this.cmbGroup2Selection.ClearSelection();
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
                  Task t2 = Task.Run(() => BackgroundGroup2Fill());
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
            this.filterSelectedGroup1ToolStripMenuItem});
            this.dgvCallbackContextMenuStrip.Name = "cmnuKeyMenu";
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
                string value = this.TableLayoutPanel1.Rows[location.RowIndex].Cells[location.ColumnIndex].Value.ToString().Trim();
                if (string.IsNullOrEmpty(value))
                    return;
                string columnName = this.TableLayoutPanel1.Columns[location.ColumnIndex].Name;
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
                        if (SelectComboItem(this.cmbItuZoneSelection, value, true))
                            _filter.Continent = value;
                        break;
                    case "State":
                    {
                        string stateName = _dataLookup.StateName(value);
                        if (SelectComboItem(this.cmbContinentSelection, value + " - " + stateName, true))
                            _filter.State = new DecodesDB.StateFilter { Code = value, Name = stateName };
                        break;
                    }
                    case "StateName":
                    {
                        string stateCode = _dataLookup.StateCode(value);
                        if (SelectComboItem(this.cmbContinentSelection, stateCode + " - " + value, true))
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
            // filterSelectedGroup1ToolStripMenuItem
            // 
            this.filterSelectedGroup1ToolStripMenuItem.Name = "filterSelectedGroup1ToolStripMenuItem";
            resources.ApplyResources(this.filterSelectedGroup1ToolStripMenuItem, "filterSelectedGroup1ToolStripMenuItem");
            this.filterSelectedGroup1ToolStripMenuItem.Click += new System.EventHandler(this.FilterSelectedGroup1ToolStripMenuItem_Click);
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
            this.msStatusPosition.Status4Click += new System.EventHandler(this.CmdHomeMenu_Click);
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
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TableLayoutPanel1)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.groupBoxEx2.ResumeLayout(false);
            this.TableLayoutPanel7.ResumeLayout(false);
            this.groupBoxEx1.ResumeLayout(false);
            this.TableLayoutPanel3.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.mnuMainMenu.ResumeLayout(false);
            this.mnuMainMenu.PerformLayout();
            this.dgvContextMenuStrip.ResumeLayout(false);
            this.cghtContextMenuStrip.ResumeLayout(false);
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
        private System.Windows.Forms.Panel tableLayoutPanel2;
        private System.Windows.Forms.DataGridView TableLayoutPanel1;
        private System.Windows.Forms.Panel Panel1;
        private GALNONIX.CommonControls.GroupBoxEx.GroupBoxEx groupBoxEx2;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel7;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbSrcSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbGroup1Selection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbGroup2Selection;
        private GALNONIX.CommonControls.GroupBoxEx.GroupBoxEx groupBoxEx1;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel3;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbCallsignSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbDxccSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbUsStateSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbCqZoneSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbItuZoneSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbContinentSelection;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbUsStateSelection2;
        private GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx cmbUsCountySelection;
        private System.Windows.Forms.Panel Panel2;
        private System.Windows.Forms.Button btnExportVisible;
        private System.Windows.Forms.Button btnExportAll;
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
        private System.Windows.Forms.ToolStripSeparator closeQSOClearMenuToolStripMenuItem1;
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
        private System.Windows.Forms.ToolStripMenuItem q3StatusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator viewMenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem swl3StatusBarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator viewMenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem sessionFilteringToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undefinedOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem joinedAbortedReactivatedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHiddenStatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentSessionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currentPlusInactiveSessionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sessionColoursToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ujoinedColourToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aborttedColourToolStripMenuItem;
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
        private System.Windows.Forms.ToolStripMenuItem enableBalloonTooltipsToolStripMenuItem2;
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
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.ComponentModel.BackgroundWorker backgroundDownloader;
        private System.Windows.Forms.ToolTip ttpKey;
        private System.Windows.Forms.ContextMenuStrip dgvContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem copySelectedCellToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyWholeRowToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cghtContextMenuStrip;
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
        private System.Windows.Forms.ToolStripMenuItem filterSelectedGroup1ToolStripMenuItem;
        private GALNONIX.CommonControls.DemoStatusBar.DemoStatusBar msStatusPosition;
        private System.Windows.Forms.BindingSource DecodesBindingSource;
}
