using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor {
    /// <summary>
    /// Summary description for FpWorklist.
    /// </summary>
    public partial class FpWorklist : PatientControls.FormPanel {
        /// <summary>
        /// Loads most properties from localized resources; command groups start disabled, and
        /// layout stays suspended until setup ends.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FpWorklist));
            this.planeBarFilterWorklist = new PatientControls.PlaneBar();
            this.buttonReset = new System.Windows.Forms.Button();
            this.labelFilter = new PatientControls.LabelExt();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControlFilterQuery = new System.Windows.Forms.TabControl();
            this.tabPagePatient = new System.Windows.Forms.TabPage();
            this.textBoxAdmissionID = new PatientControls.TextBoxExt();
            this.labelAdmissionID = new System.Windows.Forms.Label();
            this.labelLastName = new System.Windows.Forms.Label();
            this.textBoxPatientLastName = new PatientControls.TextBoxExt();
            this.textBoxPatientID = new PatientControls.TextBoxExt();
            this.textBoxAccessionNumber = new PatientControls.TextBoxExt();
            this.textBoxProcedureID = new PatientControls.TextBoxExt();
            this.labelAccessionNumber = new System.Windows.Forms.Label();
            this.labelPatientID = new System.Windows.Forms.Label();
            this.labelProcedureID = new System.Windows.Forms.Label();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.buttonCallingAETitle = new System.Windows.Forms.Button();
            this.comboBoxModality = new System.Windows.Forms.ComboBox();
            this.dtPickerStartDate = new System.Windows.Forms.DateTimePicker();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.labelModality = new System.Windows.Forms.Label();
            this.textBoxCallingAETitle = new PatientControls.TextBoxExt();
            this.labelCallingAETitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.planeBarServer = new PatientControls.PlaneBar();
            this.comboBoxUserName = new System.Windows.Forms.ComboBox();
            this.buttonTest = new System.Windows.Forms.Button();
            this.labelDefaultServer = new System.Windows.Forms.Label();
            this.textBoxCalledAETitle = new System.Windows.Forms.TextBox();
            this.textBoxCalledIPAddress = new System.Windows.Forms.TextBox();
            this.textBoxCalledPortNumber = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listViewWorklist = new DataListViewWorklist();
            this.columnID = new PatientControls.ListViewColumn();
            this.columnLastName = new PatientControls.ListViewColumn();
            this.columnFirstName = new PatientControls.ListViewColumn();
            this.columnAccessionNumber = new PatientControls.ListViewColumn();
            this.columnProcedureID = new PatientControls.ListViewColumn();
            this.columnAdmissionID = new PatientControls.ListViewColumn();
            this.columnStartDate = new PatientControls.ListViewColumn();
            this.columnStatusID = new PatientControls.ListViewColumn();
            this.columnDescription = new PatientControls.ListViewColumn();
            this.contextMenuWorklist = new System.Windows.Forms.ContextMenu();
            this.contextMenuItemCreate = new System.Windows.Forms.MenuItem();
            this.contextMenuItemEdit = new System.Windows.Forms.MenuItem();
            this.contextMenuItemDelete = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.contextMenuItemProcess = new System.Windows.Forms.MenuItem();
            this.labelItems = new PatientControls.LabelExt();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.splitterDetails = new System.Windows.Forms.Splitter();
            this.planeBarDetailWorklist = new PatientControls.PlaneBar();
            this.listViewDetails = new PatientControls.ListViewExt();
            this.columnItem = new PatientControls.ListViewColumn();
            this.columnValue = new PatientControls.ListViewColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.flatButtonProcess = new PatientControls.FlatButton();
            this.flatButtonCreate = new PatientControls.FlatButton();
            this.flatButtonEdit = new PatientControls.FlatButton();
            this.flatButtonDelete = new PatientControls.FlatButton();
            this.flatButtonExit = new PatientControls.FlatButton();
            this.flatButtonLoad = new PatientControls.FlatButton();
            this.separator1 = new PatientControls.Separator();
            this.separator2 = new PatientControls.Separator();
            this.m_oMenu = new System.Windows.Forms.MainMenu();
            this.menuItemDisplay = new System.Windows.Forms.MenuItem();
            this.menuItemFilter = new System.Windows.Forms.MenuItem();
            this.menuItemDetails = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemServer = new System.Windows.Forms.MenuItem();
            this.menuItemWorklists = new System.Windows.Forms.MenuItem();
            this.menuItemCreate = new System.Windows.Forms.MenuItem();
            this.menuItemEdit = new System.Windows.Forms.MenuItem();
            this.menuItemDelete = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItemProcess = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItemLoad = new System.Windows.Forms.MenuItem();
            this.menuGroupServer = new PatientControls.MenuGroup();
            this.menuGroupWorklist = new PatientControls.MenuGroup();
            this.controlGroupServer = new PatientControls.ControlGroup();
            this.controlGroupWorklist = new PatientControls.ControlGroup();
            this.m_oDatasetWorklist = new DatasetWorklist();
            this.controlGroupAppImaging = new PatientControls.ControlGroup();
            this.menuGroupAppImaging = new PatientControls.MenuGroup();
            this.menuGroupDatabase = new PatientControls.MenuGroup();
            this.controlGroupDatabase = new PatientControls.ControlGroup();
            this.m_oDatasetPatient = new DatasetPatients();
            this.m_oDatasetServers = new DatasetDicomServers();
            this.m_oToolbar.SuspendLayout();
            this.m_oMainPanel.SuspendLayout();
            this.planeBarFilterWorklist.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControlFilterQuery.SuspendLayout();
            this.tabPagePatient.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            this.planeBarServer.SuspendLayout();
            this.panel2.SuspendLayout();
            this.planeBarDetailWorklist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDatasetWorklist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDatasetPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDatasetServers)).BeginInit();
            this.SuspendLayout();
            //
            // m_oToolbar
            //
            this.m_oToolbar.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.flatButtonLoad,
            this.separator2,
            this.flatButtonProcess,
            this.flatButtonCreate,
            this.flatButtonEdit,
            this.flatButtonDelete,
            this.separator1,
            this.flatButtonExit});
            this.m_oToolbar.Font = ((System.Drawing.Font)(resources.GetObject("m_oToolbar.Font")));
            this.m_oToolbar.Visible = ((bool)(resources.GetObject("m_oToolbar.Visible")));
            //
            // m_oMainPanel
            //
            this.m_oMainPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.panel2,
            this.planeBarServer,
            this.planeBarFilterWorklist});
            this.m_oMainPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_oMainPanel.Font")));
            this.m_oMainPanel.Visible = ((bool)(resources.GetObject("m_oMainPanel.Visible")));
            //
            // planeBarFilterWorklist
            //
            this.planeBarFilterWorklist.AccessibleDescription = ((string)(resources.GetObject("planeBarFilterWorklist.AccessibleDescription")));
            this.planeBarFilterWorklist.AccessibleName = ((string)(resources.GetObject("planeBarFilterWorklist.AccessibleName")));
            this.planeBarFilterWorklist.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("planeBarFilterWorklist.Anchor")));
            this.planeBarFilterWorklist.AutoScroll = ((bool)(resources.GetObject("planeBarFilterWorklist.AutoScroll")));
            this.planeBarFilterWorklist.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("planeBarFilterWorklist.AutoScrollMargin")));
            this.planeBarFilterWorklist.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("planeBarFilterWorklist.AutoScrollMinSize")));
            this.planeBarFilterWorklist.BackColor = System.Drawing.SystemColors.ControlDark;
            this.planeBarFilterWorklist.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("planeBarFilterWorklist.BackgroundImage")));
            this.planeBarFilterWorklist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.planeBarFilterWorklist.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.buttonReset,
            this.labelFilter,
            this.panel1,
            this.label1});
            this.planeBarFilterWorklist.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("planeBarFilterWorklist.Dock")));
            this.planeBarFilterWorklist.Enabled = ((bool)(resources.GetObject("planeBarFilterWorklist.Enabled")));
            this.planeBarFilterWorklist.Font = ((System.Drawing.Font)(resources.GetObject("planeBarFilterWorklist.Font")));
            this.planeBarFilterWorklist.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("planeBarFilterWorklist.ImeMode")));
            this.planeBarFilterWorklist.LinkedSplitter = null;
            this.planeBarFilterWorklist.Location = ((System.Drawing.Point)(resources.GetObject("planeBarFilterWorklist.Location")));
            this.planeBarFilterWorklist.Name = "planeBarFilterWorklist";
            this.planeBarFilterWorklist.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("planeBarFilterWorklist.RightToLeft")));
            this.planeBarFilterWorklist.Size = ((System.Drawing.Size)(resources.GetObject("planeBarFilterWorklist.Size")));
            this.planeBarFilterWorklist.TabIndex = ((int)(resources.GetObject("planeBarFilterWorklist.TabIndex")));
            this.planeBarFilterWorklist.Text = resources.GetString("planeBarFilterWorklist.Text");
            this.planeBarFilterWorklist.Title = resources.GetString("planeBarFilterWorklist.Title");
            this.planeBarFilterWorklist.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.planeBarFilterWorklist.TitleVisible = false;
            this.toolTip.SetToolTip(this.planeBarFilterWorklist, resources.GetString("planeBarFilterWorklist.ToolTip"));
            this.planeBarFilterWorklist.Visible = ((bool)(resources.GetObject("planeBarFilterWorklist.Visible")));
            this.planeBarFilterWorklist.Resize += new System.EventHandler(this.planeBarFilterWorklist_Resize);
            //
            // buttonReset
            //
            this.buttonReset.AccessibleDescription = ((string)(resources.GetObject("buttonReset.AccessibleDescription")));
            this.buttonReset.AccessibleName = ((string)(resources.GetObject("buttonReset.AccessibleName")));
            this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonReset.Anchor")));
            this.buttonReset.BackColor = System.Drawing.SystemColors.Control;
            this.buttonReset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonReset.BackgroundImage")));
            this.buttonReset.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonReset.Dock")));
            this.buttonReset.Enabled = ((bool)(resources.GetObject("buttonReset.Enabled")));
            this.buttonReset.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonReset.FlatStyle")));
            this.buttonReset.Font = ((System.Drawing.Font)(resources.GetObject("buttonReset.Font")));
            this.controlGroupServer.SetGroup(this.buttonReset, true);
            this.buttonReset.Image = ((System.Drawing.Image)(resources.GetObject("buttonReset.Image")));
            this.buttonReset.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonReset.ImageAlign")));
            this.buttonReset.ImageIndex = ((int)(resources.GetObject("buttonReset.ImageIndex")));
            this.buttonReset.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonReset.ImeMode")));
            this.buttonReset.Location = ((System.Drawing.Point)(resources.GetObject("buttonReset.Location")));
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonReset.RightToLeft")));
            this.buttonReset.Size = ((System.Drawing.Size)(resources.GetObject("buttonReset.Size")));
            this.buttonReset.TabIndex = ((int)(resources.GetObject("buttonReset.TabIndex")));
            this.buttonReset.TabStop = false;
            this.buttonReset.Text = resources.GetString("buttonReset.Text");
            this.buttonReset.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonReset.TextAlign")));
            this.toolTip.SetToolTip(this.buttonReset, resources.GetString("buttonReset.ToolTip"));
            this.buttonReset.Visible = ((bool)(resources.GetObject("buttonReset.Visible")));
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            //
            // labelFilter
            //
            this.labelFilter.AccessibleDescription = ((string)(resources.GetObject("labelFilter.AccessibleDescription")));
            this.labelFilter.AccessibleName = ((string)(resources.GetObject("labelFilter.AccessibleName")));
            this.labelFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelFilter.Anchor")));
            this.labelFilter.AutoSize = ((bool)(resources.GetObject("labelFilter.AutoSize")));
            this.labelFilter.BackColor = System.Drawing.SystemColors.Window;
            this.labelFilter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelFilter.Dock")));
            this.labelFilter.DrawSpecialBorder = true;
            this.labelFilter.Enabled = ((bool)(resources.GetObject("labelFilter.Enabled")));
            this.labelFilter.Font = ((System.Drawing.Font)(resources.GetObject("labelFilter.Font")));
            this.labelFilter.Image = ((System.Drawing.Image)(resources.GetObject("labelFilter.Image")));
            this.labelFilter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelFilter.ImageAlign")));
            this.labelFilter.ImageIndex = ((int)(resources.GetObject("labelFilter.ImageIndex")));
            this.labelFilter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelFilter.ImeMode")));
            this.labelFilter.Location = ((System.Drawing.Point)(resources.GetObject("labelFilter.Location")));
            this.labelFilter.Name = "labelFilter";
            this.labelFilter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelFilter.RightToLeft")));
            this.labelFilter.Size = ((System.Drawing.Size)(resources.GetObject("labelFilter.Size")));
            this.labelFilter.SpecialBorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.labelFilter.TabIndex = ((int)(resources.GetObject("labelFilter.TabIndex")));
            this.labelFilter.Text = resources.GetString("labelFilter.Text");
            this.labelFilter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelFilter.TextAlign")));
            this.toolTip.SetToolTip(this.labelFilter, resources.GetString("labelFilter.ToolTip"));
            this.labelFilter.Visible = ((bool)(resources.GetObject("labelFilter.Visible")));
            //
            // panel1
            //
            this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
            this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabControlFilterQuery});
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
            this.panel1.DockPadding.Left = 3;
            this.panel1.DockPadding.Top = 3;
            this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
            this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
            this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
            this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
            this.panel1.Text = resources.GetString("panel1.Text");
            this.toolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
            //
            // tabControlFilterQuery
            //
            this.tabControlFilterQuery.AccessibleDescription = ((string)(resources.GetObject("tabControlFilterQuery.AccessibleDescription")));
            this.tabControlFilterQuery.AccessibleName = ((string)(resources.GetObject("tabControlFilterQuery.AccessibleName")));
            this.tabControlFilterQuery.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlFilterQuery.Alignment")));
            this.tabControlFilterQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlFilterQuery.Anchor")));
            this.tabControlFilterQuery.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlFilterQuery.Appearance")));
            this.tabControlFilterQuery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlFilterQuery.BackgroundImage")));
            this.tabControlFilterQuery.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabPagePatient,
            this.tabPageOther});
            this.tabControlFilterQuery.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlFilterQuery.Dock")));
            this.tabControlFilterQuery.Enabled = ((bool)(resources.GetObject("tabControlFilterQuery.Enabled")));
            this.tabControlFilterQuery.Font = ((System.Drawing.Font)(resources.GetObject("tabControlFilterQuery.Font")));
            this.controlGroupServer.SetGroup(this.tabControlFilterQuery, true);
            this.tabControlFilterQuery.HotTrack = true;
            this.tabControlFilterQuery.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlFilterQuery.ImeMode")));
            this.tabControlFilterQuery.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlFilterQuery.ItemSize")));
            this.tabControlFilterQuery.Location = ((System.Drawing.Point)(resources.GetObject("tabControlFilterQuery.Location")));
            this.tabControlFilterQuery.Name = "tabControlFilterQuery";
            this.tabControlFilterQuery.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlFilterQuery.Padding")));
            this.tabControlFilterQuery.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlFilterQuery.RightToLeft")));
            this.tabControlFilterQuery.SelectedIndex = 0;
            this.tabControlFilterQuery.ShowToolTips = ((bool)(resources.GetObject("tabControlFilterQuery.ShowToolTips")));
            this.tabControlFilterQuery.Size = ((System.Drawing.Size)(resources.GetObject("tabControlFilterQuery.Size")));
            this.tabControlFilterQuery.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlFilterQuery.TabIndex = ((int)(resources.GetObject("tabControlFilterQuery.TabIndex")));
            this.tabControlFilterQuery.Text = resources.GetString("tabControlFilterQuery.Text");
            this.toolTip.SetToolTip(this.tabControlFilterQuery, resources.GetString("tabControlFilterQuery.ToolTip"));
            this.tabControlFilterQuery.Visible = ((bool)(resources.GetObject("tabControlFilterQuery.Visible")));
            //
            // tabPagePatient
            //
            this.tabPagePatient.AccessibleDescription = ((string)(resources.GetObject("tabPagePatient.AccessibleDescription")));
            this.tabPagePatient.AccessibleName = ((string)(resources.GetObject("tabPagePatient.AccessibleName")));
            this.tabPagePatient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPagePatient.Anchor")));
            this.tabPagePatient.AutoScroll = ((bool)(resources.GetObject("tabPagePatient.AutoScroll")));
            this.tabPagePatient.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPagePatient.AutoScrollMargin")));
            this.tabPagePatient.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPagePatient.AutoScrollMinSize")));
            this.tabPagePatient.BackColor = System.Drawing.SystemColors.Window;
            this.tabPagePatient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPagePatient.BackgroundImage")));
            this.tabPagePatient.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPagePatient.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.textBoxAdmissionID,
            this.labelAdmissionID,
            this.labelLastName,
            this.textBoxPatientLastName,
            this.textBoxPatientID,
            this.textBoxAccessionNumber,
            this.textBoxProcedureID,
            this.labelAccessionNumber,
            this.labelPatientID,
            this.labelProcedureID});
            this.tabPagePatient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPagePatient.Dock")));
            this.tabPagePatient.Enabled = ((bool)(resources.GetObject("tabPagePatient.Enabled")));
            this.tabPagePatient.Font = ((System.Drawing.Font)(resources.GetObject("tabPagePatient.Font")));
            this.tabPagePatient.ImageIndex = ((int)(resources.GetObject("tabPagePatient.ImageIndex")));
            this.tabPagePatient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPagePatient.ImeMode")));
            this.tabPagePatient.Location = ((System.Drawing.Point)(resources.GetObject("tabPagePatient.Location")));
            this.tabPagePatient.Name = "tabPagePatient";
            this.tabPagePatient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPagePatient.RightToLeft")));
            this.tabPagePatient.Size = ((System.Drawing.Size)(resources.GetObject("tabPagePatient.Size")));
            this.tabPagePatient.TabIndex = ((int)(resources.GetObject("tabPagePatient.TabIndex")));
            this.tabPagePatient.Text = resources.GetString("tabPagePatient.Text");
            this.toolTip.SetToolTip(this.tabPagePatient, resources.GetString("tabPagePatient.ToolTip"));
            this.tabPagePatient.ToolTipText = resources.GetString("tabPagePatient.ToolTipText");
            this.tabPagePatient.Visible = ((bool)(resources.GetObject("tabPagePatient.Visible")));
            this.tabPagePatient.Resize += new System.EventHandler(this.tabPagePatient_Resize);
            //
            // textBoxAdmissionID
            //
            this.textBoxAdmissionID.AccessibleDescription = ((string)(resources.GetObject("textBoxAdmissionID.AccessibleDescription")));
            this.textBoxAdmissionID.AccessibleName = ((string)(resources.GetObject("textBoxAdmissionID.AccessibleName")));
            this.textBoxAdmissionID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxAdmissionID.Anchor")));
            this.textBoxAdmissionID.AutoSize = ((bool)(resources.GetObject("textBoxAdmissionID.AutoSize")));
            this.textBoxAdmissionID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxAdmissionID.BackgroundImage")));
            this.textBoxAdmissionID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxAdmissionID.Dock")));
            this.textBoxAdmissionID.Enabled = ((bool)(resources.GetObject("textBoxAdmissionID.Enabled")));
            this.textBoxAdmissionID.Font = ((System.Drawing.Font)(resources.GetObject("textBoxAdmissionID.Font")));
            this.textBoxAdmissionID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxAdmissionID.ImeMode")));
            this.textBoxAdmissionID.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAdmissionID.Location")));
            this.textBoxAdmissionID.MaxLength = ((int)(resources.GetObject("textBoxAdmissionID.MaxLength")));
            this.textBoxAdmissionID.Multiline = ((bool)(resources.GetObject("textBoxAdmissionID.Multiline")));
            this.textBoxAdmissionID.Name = "textBoxAdmissionID";
            this.textBoxAdmissionID.PasswordChar = ((char)(resources.GetObject("textBoxAdmissionID.PasswordChar")));
            this.textBoxAdmissionID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxAdmissionID.RightToLeft")));
            this.textBoxAdmissionID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxAdmissionID.ScrollBars")));
            this.textBoxAdmissionID.Size = ((System.Drawing.Size)(resources.GetObject("textBoxAdmissionID.Size")));
            this.textBoxAdmissionID.TabIndex = ((int)(resources.GetObject("textBoxAdmissionID.TabIndex")));
            this.textBoxAdmissionID.Text = resources.GetString("textBoxAdmissionID.Text");
            this.textBoxAdmissionID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxAdmissionID.TextAlign")));
            this.toolTip.SetToolTip(this.textBoxAdmissionID, resources.GetString("textBoxAdmissionID.ToolTip"));
            this.textBoxAdmissionID.Visible = ((bool)(resources.GetObject("textBoxAdmissionID.Visible")));
            this.textBoxAdmissionID.WordWrap = ((bool)(resources.GetObject("textBoxAdmissionID.WordWrap")));
            this.textBoxAdmissionID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxAdmissionID.TextChanged += new System.EventHandler(this.textBoxFilters_TextChanged);
            //
            // labelAdmissionID
            //
            this.labelAdmissionID.AccessibleDescription = ((string)(resources.GetObject("labelAdmissionID.AccessibleDescription")));
            this.labelAdmissionID.AccessibleName = ((string)(resources.GetObject("labelAdmissionID.AccessibleName")));
            this.labelAdmissionID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAdmissionID.Anchor")));
            this.labelAdmissionID.AutoSize = ((bool)(resources.GetObject("labelAdmissionID.AutoSize")));
            this.labelAdmissionID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAdmissionID.Dock")));
            this.labelAdmissionID.Enabled = ((bool)(resources.GetObject("labelAdmissionID.Enabled")));
            this.labelAdmissionID.Font = ((System.Drawing.Font)(resources.GetObject("labelAdmissionID.Font")));
            this.labelAdmissionID.Image = ((System.Drawing.Image)(resources.GetObject("labelAdmissionID.Image")));
            this.labelAdmissionID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdmissionID.ImageAlign")));
            this.labelAdmissionID.ImageIndex = ((int)(resources.GetObject("labelAdmissionID.ImageIndex")));
            this.labelAdmissionID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAdmissionID.ImeMode")));
            this.labelAdmissionID.Location = ((System.Drawing.Point)(resources.GetObject("labelAdmissionID.Location")));
            this.labelAdmissionID.Name = "labelAdmissionID";
            this.labelAdmissionID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAdmissionID.RightToLeft")));
            this.labelAdmissionID.Size = ((System.Drawing.Size)(resources.GetObject("labelAdmissionID.Size")));
            this.labelAdmissionID.TabIndex = ((int)(resources.GetObject("labelAdmissionID.TabIndex")));
            this.labelAdmissionID.Text = resources.GetString("labelAdmissionID.Text");
            this.labelAdmissionID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAdmissionID.TextAlign")));
            this.toolTip.SetToolTip(this.labelAdmissionID, resources.GetString("labelAdmissionID.ToolTip"));
            this.labelAdmissionID.Visible = ((bool)(resources.GetObject("labelAdmissionID.Visible")));
            //
            // labelLastName
            //
            this.labelLastName.AccessibleDescription = ((string)(resources.GetObject("labelLastName.AccessibleDescription")));
            this.labelLastName.AccessibleName = ((string)(resources.GetObject("labelLastName.AccessibleName")));
            this.labelLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelLastName.Anchor")));
            this.labelLastName.AutoSize = ((bool)(resources.GetObject("labelLastName.AutoSize")));
            this.labelLastName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelLastName.Dock")));
            this.labelLastName.Enabled = ((bool)(resources.GetObject("labelLastName.Enabled")));
            this.labelLastName.Font = ((System.Drawing.Font)(resources.GetObject("labelLastName.Font")));
            this.labelLastName.Image = ((System.Drawing.Image)(resources.GetObject("labelLastName.Image")));
            this.labelLastName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLastName.ImageAlign")));
            this.labelLastName.ImageIndex = ((int)(resources.GetObject("labelLastName.ImageIndex")));
            this.labelLastName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelLastName.ImeMode")));
            this.labelLastName.Location = ((System.Drawing.Point)(resources.GetObject("labelLastName.Location")));
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelLastName.RightToLeft")));
            this.labelLastName.Size = ((System.Drawing.Size)(resources.GetObject("labelLastName.Size")));
            this.labelLastName.TabIndex = ((int)(resources.GetObject("labelLastName.TabIndex")));
            this.labelLastName.Text = resources.GetString("labelLastName.Text");
            this.labelLastName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLastName.TextAlign")));
            this.toolTip.SetToolTip(this.labelLastName, resources.GetString("labelLastName.ToolTip"));
            this.labelLastName.Visible = ((bool)(resources.GetObject("labelLastName.Visible")));
            //
            // textBoxPatientLastName
            //
            this.textBoxPatientLastName.AccessibleDescription = ((string)(resources.GetObject("textBoxPatientLastName.AccessibleDescription")));
            this.textBoxPatientLastName.AccessibleName = ((string)(resources.GetObject("textBoxPatientLastName.AccessibleName")));
            this.textBoxPatientLastName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxPatientLastName.Anchor")));
            this.textBoxPatientLastName.AutoSize = ((bool)(resources.GetObject("textBoxPatientLastName.AutoSize")));
            this.textBoxPatientLastName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxPatientLastName.BackgroundImage")));
            this.textBoxPatientLastName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxPatientLastName.Dock")));
            this.textBoxPatientLastName.Enabled = ((bool)(resources.GetObject("textBoxPatientLastName.Enabled")));
            this.textBoxPatientLastName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxPatientLastName.Font")));
            this.textBoxPatientLastName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxPatientLastName.ImeMode")));
            this.textBoxPatientLastName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxPatientLastName.Location")));
            this.textBoxPatientLastName.MaxLength = ((int)(resources.GetObject("textBoxPatientLastName.MaxLength")));
            this.textBoxPatientLastName.Multiline = ((bool)(resources.GetObject("textBoxPatientLastName.Multiline")));
            this.textBoxPatientLastName.Name = "textBoxPatientLastName";
            this.textBoxPatientLastName.PasswordChar = ((char)(resources.GetObject("textBoxPatientLastName.PasswordChar")));
            this.textBoxPatientLastName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxPatientLastName.RightToLeft")));
            this.textBoxPatientLastName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxPatientLastName.ScrollBars")));
            this.textBoxPatientLastName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxPatientLastName.Size")));
            this.textBoxPatientLastName.TabIndex = ((int)(resources.GetObject("textBoxPatientLastName.TabIndex")));
            this.textBoxPatientLastName.Text = resources.GetString("textBoxPatientLastName.Text");
            this.textBoxPatientLastName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxPatientLastName.TextAlign")));
            this.toolTip.SetToolTip(this.textBoxPatientLastName, resources.GetString("textBoxPatientLastName.ToolTip"));
            this.textBoxPatientLastName.Visible = ((bool)(resources.GetObject("textBoxPatientLastName.Visible")));
            this.textBoxPatientLastName.WordWrap = ((bool)(resources.GetObject("textBoxPatientLastName.WordWrap")));
            this.textBoxPatientLastName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxPatientLastName.TextChanged += new System.EventHandler(this.textBoxFilters_TextChanged);
            //
            // textBoxPatientID
            //
            this.textBoxPatientID.AccessibleDescription = ((string)(resources.GetObject("textBoxPatientID.AccessibleDescription")));
            this.textBoxPatientID.AccessibleName = ((string)(resources.GetObject("textBoxPatientID.AccessibleName")));
            this.textBoxPatientID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxPatientID.Anchor")));
            this.textBoxPatientID.AutoSize = ((bool)(resources.GetObject("textBoxPatientID.AutoSize")));
            this.textBoxPatientID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxPatientID.BackgroundImage")));
            this.textBoxPatientID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxPatientID.Dock")));
            this.textBoxPatientID.Enabled = ((bool)(resources.GetObject("textBoxPatientID.Enabled")));
            this.textBoxPatientID.Font = ((System.Drawing.Font)(resources.GetObject("textBoxPatientID.Font")));
            this.textBoxPatientID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxPatientID.ImeMode")));
            this.textBoxPatientID.Location = ((System.Drawing.Point)(resources.GetObject("textBoxPatientID.Location")));
            this.textBoxPatientID.MaxLength = ((int)(resources.GetObject("textBoxPatientID.MaxLength")));
            this.textBoxPatientID.Multiline = ((bool)(resources.GetObject("textBoxPatientID.Multiline")));
            this.textBoxPatientID.Name = "textBoxPatientID";
            this.textBoxPatientID.PasswordChar = ((char)(resources.GetObject("textBoxPatientID.PasswordChar")));
            this.textBoxPatientID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxPatientID.RightToLeft")));
            this.textBoxPatientID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxPatientID.ScrollBars")));
            this.textBoxPatientID.Size = ((System.Drawing.Size)(resources.GetObject("textBoxPatientID.Size")));
            this.textBoxPatientID.TabIndex = ((int)(resources.GetObject("textBoxPatientID.TabIndex")));
            this.textBoxPatientID.Text = resources.GetString("textBoxPatientID.Text");
            this.textBoxPatientID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxPatientID.TextAlign")));
            this.toolTip.SetToolTip(this.textBoxPatientID, resources.GetString("textBoxPatientID.ToolTip"));
            this.textBoxPatientID.Visible = ((bool)(resources.GetObject("textBoxPatientID.Visible")));
            this.textBoxPatientID.WordWrap = ((bool)(resources.GetObject("textBoxPatientID.WordWrap")));
            this.textBoxPatientID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxPatientID.TextChanged += new System.EventHandler(this.textBoxFilters_TextChanged);
            //
            // textBoxAccessionNumber
            //
            this.textBoxAccessionNumber.AccessibleDescription = ((string)(resources.GetObject("textBoxAccessionNumber.AccessibleDescription")));
            this.textBoxAccessionNumber.AccessibleName = ((string)(resources.GetObject("textBoxAccessionNumber.AccessibleName")));
            this.textBoxAccessionNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxAccessionNumber.Anchor")));
            this.textBoxAccessionNumber.AutoSize = ((bool)(resources.GetObject("textBoxAccessionNumber.AutoSize")));
            this.textBoxAccessionNumber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxAccessionNumber.BackgroundImage")));
            this.textBoxAccessionNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxAccessionNumber.Dock")));
            this.textBoxAccessionNumber.Enabled = ((bool)(resources.GetObject("textBoxAccessionNumber.Enabled")));
            this.textBoxAccessionNumber.Font = ((System.Drawing.Font)(resources.GetObject("textBoxAccessionNumber.Font")));
            this.textBoxAccessionNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxAccessionNumber.ImeMode")));
            this.textBoxAccessionNumber.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAccessionNumber.Location")));
            this.textBoxAccessionNumber.MaxLength = ((int)(resources.GetObject("textBoxAccessionNumber.MaxLength")));
            this.textBoxAccessionNumber.Multiline = ((bool)(resources.GetObject("textBoxAccessionNumber.Multiline")));
            this.textBoxAccessionNumber.Name = "textBoxAccessionNumber";
            this.textBoxAccessionNumber.PasswordChar = ((char)(resources.GetObject("textBoxAccessionNumber.PasswordChar")));
            this.textBoxAccessionNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxAccessionNumber.RightToLeft")));
            this.textBoxAccessionNumber.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxAccessionNumber.ScrollBars")));
            this.textBoxAccessionNumber.Size = ((System.Drawing.Size)(resources.GetObject("textBoxAccessionNumber.Size")));
            this.textBoxAccessionNumber.TabIndex = ((int)(resources.GetObject("textBoxAccessionNumber.TabIndex")));
            this.textBoxAccessionNumber.Text = resources.GetString("textBoxAccessionNumber.Text");
            this.textBoxAccessionNumber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxAccessionNumber.TextAlign")));
            this.toolTip.SetToolTip(this.textBoxAccessionNumber, resources.GetString("textBoxAccessionNumber.ToolTip"));
            this.textBoxAccessionNumber.Visible = ((bool)(resources.GetObject("textBoxAccessionNumber.Visible")));
            this.textBoxAccessionNumber.WordWrap = ((bool)(resources.GetObject("textBoxAccessionNumber.WordWrap")));
            this.textBoxAccessionNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxAccessionNumber.TextChanged += new System.EventHandler(this.textBoxFilters_TextChanged);
            //
            // textBoxProcedureID
            //
            this.textBoxProcedureID.AccessibleDescription = ((string)(resources.GetObject("textBoxProcedureID.AccessibleDescription")));
            this.textBoxProcedureID.AccessibleName = ((string)(resources.GetObject("textBoxProcedureID.AccessibleName")));
            this.textBoxProcedureID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxProcedureID.Anchor")));
            this.textBoxProcedureID.AutoSize = ((bool)(resources.GetObject("textBoxProcedureID.AutoSize")));
            this.textBoxProcedureID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxProcedureID.BackgroundImage")));
            this.textBoxProcedureID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxProcedureID.Dock")));
            this.textBoxProcedureID.Enabled = ((bool)(resources.GetObject("textBoxProcedureID.Enabled")));
            this.textBoxProcedureID.Font = ((System.Drawing.Font)(resources.GetObject("textBoxProcedureID.Font")));
            this.textBoxProcedureID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxProcedureID.ImeMode")));
            this.textBoxProcedureID.Location = ((System.Drawing.Point)(resources.GetObject("textBoxProcedureID.Location")));
            this.textBoxProcedureID.MaxLength = ((int)(resources.GetObject("textBoxProcedureID.MaxLength")));
            this.textBoxProcedureID.Multiline = ((bool)(resources.GetObject("textBoxProcedureID.Multiline")));
            this.textBoxProcedureID.Name = "textBoxProcedureID";
            this.textBoxProcedureID.PasswordChar = ((char)(resources.GetObject("textBoxProcedureID.PasswordChar")));
            this.textBoxProcedureID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxProcedureID.RightToLeft")));
            this.textBoxProcedureID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxProcedureID.ScrollBars")));
            this.textBoxProcedureID.Size = ((System.Drawing.Size)(resources.GetObject("textBoxProcedureID.Size")));
            this.textBoxProcedureID.TabIndex = ((int)(resources.GetObject("textBoxProcedureID.TabIndex")));
            this.textBoxProcedureID.Text = resources.GetString("textBoxProcedureID.Text");
            this.textBoxProcedureID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxProcedureID.TextAlign")));
            this.toolTip.SetToolTip(this.textBoxProcedureID, resources.GetString("textBoxProcedureID.ToolTip"));
            this.textBoxProcedureID.Visible = ((bool)(resources.GetObject("textBoxProcedureID.Visible")));
            this.textBoxProcedureID.WordWrap = ((bool)(resources.GetObject("textBoxProcedureID.WordWrap")));
            this.textBoxProcedureID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxProcedureID.TextChanged += new System.EventHandler(this.textBoxFilters_TextChanged);
            //
            // labelAccessionNumber
            //
            this.labelAccessionNumber.AccessibleDescription = ((string)(resources.GetObject("labelAccessionNumber.AccessibleDescription")));
            this.labelAccessionNumber.AccessibleName = ((string)(resources.GetObject("labelAccessionNumber.AccessibleName")));
            this.labelAccessionNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAccessionNumber.Anchor")));
            this.labelAccessionNumber.AutoSize = ((bool)(resources.GetObject("labelAccessionNumber.AutoSize")));
            this.labelAccessionNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAccessionNumber.Dock")));
            this.labelAccessionNumber.Enabled = ((bool)(resources.GetObject("labelAccessionNumber.Enabled")));
            this.labelAccessionNumber.Font = ((System.Drawing.Font)(resources.GetObject("labelAccessionNumber.Font")));
            this.labelAccessionNumber.Image = ((System.Drawing.Image)(resources.GetObject("labelAccessionNumber.Image")));
            this.labelAccessionNumber.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAccessionNumber.ImageAlign")));
            this.labelAccessionNumber.ImageIndex = ((int)(resources.GetObject("labelAccessionNumber.ImageIndex")));
            this.labelAccessionNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAccessionNumber.ImeMode")));
            this.labelAccessionNumber.Location = ((System.Drawing.Point)(resources.GetObject("labelAccessionNumber.Location")));
            this.labelAccessionNumber.Name = "labelAccessionNumber";
            this.labelAccessionNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAccessionNumber.RightToLeft")));
            this.labelAccessionNumber.Size = ((System.Drawing.Size)(resources.GetObject("labelAccessionNumber.Size")));
            this.labelAccessionNumber.TabIndex = ((int)(resources.GetObject("labelAccessionNumber.TabIndex")));
            this.labelAccessionNumber.Text = resources.GetString("labelAccessionNumber.Text");
            this.labelAccessionNumber.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAccessionNumber.TextAlign")));
            this.toolTip.SetToolTip(this.labelAccessionNumber, resources.GetString("labelAccessionNumber.ToolTip"));
            this.labelAccessionNumber.Visible = ((bool)(resources.GetObject("labelAccessionNumber.Visible")));
            //
            // labelPatientID
            //
            this.labelPatientID.AccessibleDescription = ((string)(resources.GetObject("labelPatientID.AccessibleDescription")));
            this.labelPatientID.AccessibleName = ((string)(resources.GetObject("labelPatientID.AccessibleName")));
            this.labelPatientID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelPatientID.Anchor")));
            this.labelPatientID.AutoSize = ((bool)(resources.GetObject("labelPatientID.AutoSize")));
            this.labelPatientID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelPatientID.Dock")));
            this.labelPatientID.Enabled = ((bool)(resources.GetObject("labelPatientID.Enabled")));
            this.labelPatientID.Font = ((System.Drawing.Font)(resources.GetObject("labelPatientID.Font")));
            this.labelPatientID.Image = ((System.Drawing.Image)(resources.GetObject("labelPatientID.Image")));
            this.labelPatientID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPatientID.ImageAlign")));
            this.labelPatientID.ImageIndex = ((int)(resources.GetObject("labelPatientID.ImageIndex")));
            this.labelPatientID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelPatientID.ImeMode")));
            this.labelPatientID.Location = ((System.Drawing.Point)(resources.GetObject("labelPatientID.Location")));
            this.labelPatientID.Name = "labelPatientID";
            this.labelPatientID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelPatientID.RightToLeft")));
            this.labelPatientID.Size = ((System.Drawing.Size)(resources.GetObject("labelPatientID.Size")));
            this.labelPatientID.TabIndex = ((int)(resources.GetObject("labelPatientID.TabIndex")));
            this.labelPatientID.Text = resources.GetString("labelPatientID.Text");
            this.labelPatientID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPatientID.TextAlign")));
            this.toolTip.SetToolTip(this.labelPatientID, resources.GetString("labelPatientID.ToolTip"));
            this.labelPatientID.Visible = ((bool)(resources.GetObject("labelPatientID.Visible")));
            //
            // labelProcedureID
            //
            this.labelProcedureID.AccessibleDescription = ((string)(resources.GetObject("labelProcedureID.AccessibleDescription")));
            this.labelProcedureID.AccessibleName = ((string)(resources.GetObject("labelProcedureID.AccessibleName")));
            this.labelProcedureID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelProcedureID.Anchor")));
            this.labelProcedureID.AutoSize = ((bool)(resources.GetObject("labelProcedureID.AutoSize")));
            this.labelProcedureID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelProcedureID.Dock")));
            this.labelProcedureID.Enabled = ((bool)(resources.GetObject("labelProcedureID.Enabled")));
            this.labelProcedureID.Font = ((System.Drawing.Font)(resources.GetObject("labelProcedureID.Font")));
            this.labelProcedureID.Image = ((System.Drawing.Image)(resources.GetObject("labelProcedureID.Image")));
            this.labelProcedureID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelProcedureID.ImageAlign")));
            this.labelProcedureID.ImageIndex = ((int)(resources.GetObject("labelProcedureID.ImageIndex")));
            this.labelProcedureID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelProcedureID.ImeMode")));
            this.labelProcedureID.Location = ((System.Drawing.Point)(resources.GetObject("labelProcedureID.Location")));
            this.labelProcedureID.Name = "labelProcedureID";
            this.labelProcedureID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelProcedureID.RightToLeft")));
            this.labelProcedureID.Size = ((System.Drawing.Size)(resources.GetObject("labelProcedureID.Size")));
            this.labelProcedureID.TabIndex = ((int)(resources.GetObject("labelProcedureID.TabIndex")));
            this.labelProcedureID.Text = resources.GetString("labelProcedureID.Text");
            this.labelProcedureID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelProcedureID.TextAlign")));
            this.toolTip.SetToolTip(this.labelProcedureID, resources.GetString("labelProcedureID.ToolTip"));
            this.labelProcedureID.Visible = ((bool)(resources.GetObject("labelProcedureID.Visible")));
            //
            // tabPageOther
            //
            this.tabPageOther.AccessibleDescription = ((string)(resources.GetObject("tabPageOther.AccessibleDescription")));
            this.tabPageOther.AccessibleName = ((string)(resources.GetObject("tabPageOther.AccessibleName")));
            this.tabPageOther.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageOther.Anchor")));
            this.tabPageOther.AutoScroll = ((bool)(resources.GetObject("tabPageOther.AutoScroll")));
            this.tabPageOther.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageOther.AutoScrollMargin")));
            this.tabPageOther.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageOther.AutoScrollMinSize")));
            this.tabPageOther.BackColor = System.Drawing.SystemColors.Window;
            this.tabPageOther.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageOther.BackgroundImage")));
            this.tabPageOther.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageOther.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.buttonCallingAETitle,
            this.comboBoxModality,
            this.dtPickerStartDate,
            this.labelStartDate,
            this.labelModality,
            this.textBoxCallingAETitle,
            this.labelCallingAETitle});
            this.tabPageOther.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageOther.Dock")));
            this.tabPageOther.Enabled = ((bool)(resources.GetObject("tabPageOther.Enabled")));
            this.tabPageOther.Font = ((System.Drawing.Font)(resources.GetObject("tabPageOther.Font")));
            this.tabPageOther.ImageIndex = ((int)(resources.GetObject("tabPageOther.ImageIndex")));
            this.tabPageOther.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageOther.ImeMode")));
            this.tabPageOther.Location = ((System.Drawing.Point)(resources.GetObject("tabPageOther.Location")));
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageOther.RightToLeft")));
            this.tabPageOther.Size = ((System.Drawing.Size)(resources.GetObject("tabPageOther.Size")));
            this.tabPageOther.TabIndex = ((int)(resources.GetObject("tabPageOther.TabIndex")));
            this.tabPageOther.Text = resources.GetString("tabPageOther.Text");
            this.toolTip.SetToolTip(this.tabPageOther, resources.GetString("tabPageOther.ToolTip"));
            this.tabPageOther.ToolTipText = resources.GetString("tabPageOther.ToolTipText");
            this.tabPageOther.Visible = ((bool)(resources.GetObject("tabPageOther.Visible")));
            this.tabPageOther.Resize += new System.EventHandler(this.tabPageOther_Resize);
            //
            // buttonCallingAETitle
            //
            this.buttonCallingAETitle.AccessibleDescription = ((string)(resources.GetObject("buttonCallingAETitle.AccessibleDescription")));
            this.buttonCallingAETitle.AccessibleName = ((string)(resources.GetObject("buttonCallingAETitle.AccessibleName")));
            this.buttonCallingAETitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonCallingAETitle.Anchor")));
            this.buttonCallingAETitle.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCallingAETitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCallingAETitle.BackgroundImage")));
            this.buttonCallingAETitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonCallingAETitle.Dock")));
            this.buttonCallingAETitle.Enabled = ((bool)(resources.GetObject("buttonCallingAETitle.Enabled")));
            this.buttonCallingAETitle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonCallingAETitle.FlatStyle")));
            this.buttonCallingAETitle.Font = ((System.Drawing.Font)(resources.GetObject("buttonCallingAETitle.Font")));
            this.buttonCallingAETitle.Image = ((System.Drawing.Image)(resources.GetObject("buttonCallingAETitle.Image")));
            this.buttonCallingAETitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCallingAETitle.ImageAlign")));
            this.buttonCallingAETitle.ImageIndex = ((int)(resources.GetObject("buttonCallingAETitle.ImageIndex")));
            this.buttonCallingAETitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonCallingAETitle.ImeMode")));
            this.buttonCallingAETitle.Location = ((System.Drawing.Point)(resources.GetObject("buttonCallingAETitle.Location")));
            this.buttonCallingAETitle.Name = "buttonCallingAETitle";
            this.buttonCallingAETitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonCallingAETitle.RightToLeft")));
            this.buttonCallingAETitle.Size = ((System.Drawing.Size)(resources.GetObject("buttonCallingAETitle.Size")));
            this.buttonCallingAETitle.TabIndex = ((int)(resources.GetObject("buttonCallingAETitle.TabIndex")));
            this.buttonCallingAETitle.TabStop = false;
            this.buttonCallingAETitle.Text = resources.GetString("buttonCallingAETitle.Text");
            this.buttonCallingAETitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCallingAETitle.TextAlign")));
            this.toolTip.SetToolTip(this.buttonCallingAETitle, resources.GetString("buttonCallingAETitle.ToolTip"));
            this.buttonCallingAETitle.Visible = ((bool)(resources.GetObject("buttonCallingAETitle.Visible")));
            this.buttonCallingAETitle.Click += new System.EventHandler(this.buttonCallingAETitle_Click);
            //
            // comboBoxModality
            //
            this.comboBoxModality.AccessibleDescription = ((string)(resources.GetObject("comboBoxModality.AccessibleDescription")));
            this.comboBoxModality.AccessibleName = ((string)(resources.GetObject("comboBoxModality.AccessibleName")));
            this.comboBoxModality.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxModality.Anchor")));
            this.comboBoxModality.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxModality.BackgroundImage")));
            this.comboBoxModality.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxModality.Dock")));
            this.comboBoxModality.Enabled = ((bool)(resources.GetObject("comboBoxModality.Enabled")));
            this.comboBoxModality.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxModality.Font")));
            this.comboBoxModality.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxModality.ImeMode")));
            this.comboBoxModality.IntegralHeight = ((bool)(resources.GetObject("comboBoxModality.IntegralHeight")));
            this.comboBoxModality.ItemHeight = ((int)(resources.GetObject("comboBoxModality.ItemHeight")));
            this.comboBoxModality.Items.AddRange(new object[] {
            resources.GetString("comboBoxModality.Items.Items"),
            resources.GetString("comboBoxModality.Items.Items1"),
            resources.GetString("comboBoxModality.Items.Items2"),
            resources.GetString("comboBoxModality.Items.Items3"),
            resources.GetString("comboBoxModality.Items.Items4"),
            resources.GetString("comboBoxModality.Items.Items5"),
            resources.GetString("comboBoxModality.Items.Items6"),
            resources.GetString("comboBoxModality.Items.Items7")});
            this.comboBoxModality.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxModality.Location")));
            this.comboBoxModality.MaxDropDownItems = ((int)(resources.GetObject("comboBoxModality.MaxDropDownItems")));
            this.comboBoxModality.MaxLength = ((int)(resources.GetObject("comboBoxModality.MaxLength")));
            this.comboBoxModality.Name = "comboBoxModality";
            this.comboBoxModality.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxModality.RightToLeft")));
            this.comboBoxModality.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxModality.Size")));
            this.comboBoxModality.TabIndex = ((int)(resources.GetObject("comboBoxModality.TabIndex")));
            this.comboBoxModality.Text = resources.GetString("comboBoxModality.Text");
            this.toolTip.SetToolTip(this.comboBoxModality, resources.GetString("comboBoxModality.ToolTip"));
            this.comboBoxModality.Visible = ((bool)(resources.GetObject("comboBoxModality.Visible")));
            this.comboBoxModality.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.comboBoxModality.TextChanged += new System.EventHandler(this.comboBoxModality_TextChanged);
            this.comboBoxModality.SelectedIndexChanged += new System.EventHandler(this.comboBoxModality_SelectedIndexChanged);
            //
            // dtPickerStartDate
            //
            this.dtPickerStartDate.AccessibleDescription = ((string)(resources.GetObject("dtPickerStartDate.AccessibleDescription")));
            this.dtPickerStartDate.AccessibleName = ((string)(resources.GetObject("dtPickerStartDate.AccessibleName")));
            this.dtPickerStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dtPickerStartDate.Anchor")));
            this.dtPickerStartDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtPickerStartDate.BackgroundImage")));
            this.dtPickerStartDate.CalendarFont = ((System.Drawing.Font)(resources.GetObject("dtPickerStartDate.CalendarFont")));
            this.dtPickerStartDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dtPickerStartDate.Dock")));
            this.dtPickerStartDate.DropDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("dtPickerStartDate.DropDownAlign")));
            this.dtPickerStartDate.Enabled = ((bool)(resources.GetObject("dtPickerStartDate.Enabled")));
            this.dtPickerStartDate.Font = ((System.Drawing.Font)(resources.GetObject("dtPickerStartDate.Font")));
            this.dtPickerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPickerStartDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dtPickerStartDate.ImeMode")));
            this.dtPickerStartDate.Location = ((System.Drawing.Point)(resources.GetObject("dtPickerStartDate.Location")));
            this.dtPickerStartDate.Name = "dtPickerStartDate";
            this.dtPickerStartDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dtPickerStartDate.RightToLeft")));
            this.dtPickerStartDate.ShowCheckBox = true;
            this.dtPickerStartDate.Size = ((System.Drawing.Size)(resources.GetObject("dtPickerStartDate.Size")));
            this.dtPickerStartDate.TabIndex = ((int)(resources.GetObject("dtPickerStartDate.TabIndex")));
            this.toolTip.SetToolTip(this.dtPickerStartDate, resources.GetString("dtPickerStartDate.ToolTip"));
            this.dtPickerStartDate.Value = new System.DateTime(2003, 9, 18, 0, 0, 0, 0);
            this.dtPickerStartDate.Visible = ((bool)(resources.GetObject("dtPickerStartDate.Visible")));
            this.dtPickerStartDate.ValueChanged += new System.EventHandler(this.dtPickerStartDate_ValueChanged);
            //
            // labelStartDate
            //
            this.labelStartDate.AccessibleDescription = ((string)(resources.GetObject("labelStartDate.AccessibleDescription")));
            this.labelStartDate.AccessibleName = ((string)(resources.GetObject("labelStartDate.AccessibleName")));
            this.labelStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelStartDate.Anchor")));
            this.labelStartDate.AutoSize = ((bool)(resources.GetObject("labelStartDate.AutoSize")));
            this.labelStartDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelStartDate.Dock")));
            this.labelStartDate.Enabled = ((bool)(resources.GetObject("labelStartDate.Enabled")));
            this.labelStartDate.Font = ((System.Drawing.Font)(resources.GetObject("labelStartDate.Font")));
            this.labelStartDate.Image = ((System.Drawing.Image)(resources.GetObject("labelStartDate.Image")));
            this.labelStartDate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelStartDate.ImageAlign")));
            this.labelStartDate.ImageIndex = ((int)(resources.GetObject("labelStartDate.ImageIndex")));
            this.labelStartDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelStartDate.ImeMode")));
            this.labelStartDate.Location = ((System.Drawing.Point)(resources.GetObject("labelStartDate.Location")));
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelStartDate.RightToLeft")));
            this.labelStartDate.Size = ((System.Drawing.Size)(resources.GetObject("labelStartDate.Size")));
            this.labelStartDate.TabIndex = ((int)(resources.GetObject("labelStartDate.TabIndex")));
            this.labelStartDate.Text = resources.GetString("labelStartDate.Text");
            this.labelStartDate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelStartDate.TextAlign")));
            this.toolTip.SetToolTip(this.labelStartDate, resources.GetString("labelStartDate.ToolTip"));
            this.labelStartDate.Visible = ((bool)(resources.GetObject("labelStartDate.Visible")));
            //
            // labelModality
            //
            this.labelModality.AccessibleDescription = ((string)(resources.GetObject("labelModality.AccessibleDescription")));
            this.labelModality.AccessibleName = ((string)(resources.GetObject("labelModality.AccessibleName")));
            this.labelModality.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelModality.Anchor")));
            this.labelModality.AutoSize = ((bool)(resources.GetObject("labelModality.AutoSize")));
            this.labelModality.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelModality.Dock")));
            this.labelModality.Enabled = ((bool)(resources.GetObject("labelModality.Enabled")));
            this.labelModality.Font = ((System.Drawing.Font)(resources.GetObject("labelModality.Font")));
            this.labelModality.Image = ((System.Drawing.Image)(resources.GetObject("labelModality.Image")));
            this.labelModality.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelModality.ImageAlign")));
            this.labelModality.ImageIndex = ((int)(resources.GetObject("labelModality.ImageIndex")));
            this.labelModality.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelModality.ImeMode")));
            this.labelModality.Location = ((System.Drawing.Point)(resources.GetObject("labelModality.Location")));
            this.labelModality.Name = "labelModality";
            this.labelModality.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelModality.RightToLeft")));
            this.labelModality.Size = ((System.Drawing.Size)(resources.GetObject("labelModality.Size")));
            this.labelModality.TabIndex = ((int)(resources.GetObject("labelModality.TabIndex")));
            this.labelModality.Text = resources.GetString("labelModality.Text");
            this.labelModality.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelModality.TextAlign")));
            this.toolTip.SetToolTip(this.labelModality, resources.GetString("labelModality.ToolTip"));
            this.labelModality.Visible = ((bool)(resources.GetObject("labelModality.Visible")));
            //
            // textBoxCallingAETitle
            //
            this.textBoxCallingAETitle.AccessibleDescription = ((string)(resources.GetObject("textBoxCallingAETitle.AccessibleDescription")));
            this.textBoxCallingAETitle.AccessibleName = ((string)(resources.GetObject("textBoxCallingAETitle.AccessibleName")));
            this.textBoxCallingAETitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxCallingAETitle.Anchor")));
            this.textBoxCallingAETitle.AutoSize = ((bool)(resources.GetObject("textBoxCallingAETitle.AutoSize")));
            this.textBoxCallingAETitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxCallingAETitle.BackgroundImage")));
            this.textBoxCallingAETitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxCallingAETitle.Dock")));
            this.textBoxCallingAETitle.Enabled = ((bool)(resources.GetObject("textBoxCallingAETitle.Enabled")));
            this.textBoxCallingAETitle.Font = ((System.Drawing.Font)(resources.GetObject("textBoxCallingAETitle.Font")));
            this.textBoxCallingAETitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxCallingAETitle.ImeMode")));
            this.textBoxCallingAETitle.Location = ((System.Drawing.Point)(resources.GetObject("textBoxCallingAETitle.Location")));
            this.textBoxCallingAETitle.MaxLength = ((int)(resources.GetObject("textBoxCallingAETitle.MaxLength")));
            this.textBoxCallingAETitle.Multiline = ((bool)(resources.GetObject("textBoxCallingAETitle.Multiline")));
            this.textBoxCallingAETitle.Name = "textBoxCallingAETitle";
            this.textBoxCallingAETitle.PasswordChar = ((char)(resources.GetObject("textBoxCallingAETitle.PasswordChar")));
            this.textBoxCallingAETitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxCallingAETitle.RightToLeft")));
            this.textBoxCallingAETitle.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxCallingAETitle.ScrollBars")));
            this.textBoxCallingAETitle.Size = ((System.Drawing.Size)(resources.GetObject("textBoxCallingAETitle.Size")));
            this.textBoxCallingAETitle.TabIndex = ((int)(resources.GetObject("textBoxCallingAETitle.TabIndex")));
            this.textBoxCallingAETitle.Text = resources.GetString("textBoxCallingAETitle.Text");
            this.textBoxCallingAETitle.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxCallingAETitle.TextAlign")));
            this.toolTip.SetToolTip(this.textBoxCallingAETitle, resources.GetString("textBoxCallingAETitle.ToolTip"));
            this.textBoxCallingAETitle.Visible = ((bool)(resources.GetObject("textBoxCallingAETitle.Visible")));
            this.textBoxCallingAETitle.WordWrap = ((bool)(resources.GetObject("textBoxCallingAETitle.WordWrap")));
            this.textBoxCallingAETitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxCallingAETitle.TextChanged += new System.EventHandler(this.textBoxFilters_TextChanged);
            //
            // labelCallingAETitle
            //
            this.labelCallingAETitle.AccessibleDescription = ((string)(resources.GetObject("labelCallingAETitle.AccessibleDescription")));
            this.labelCallingAETitle.AccessibleName = ((string)(resources.GetObject("labelCallingAETitle.AccessibleName")));
            this.labelCallingAETitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelCallingAETitle.Anchor")));
            this.labelCallingAETitle.AutoSize = ((bool)(resources.GetObject("labelCallingAETitle.AutoSize")));
            this.labelCallingAETitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelCallingAETitle.Dock")));
            this.labelCallingAETitle.Enabled = ((bool)(resources.GetObject("labelCallingAETitle.Enabled")));
            this.labelCallingAETitle.Font = ((System.Drawing.Font)(resources.GetObject("labelCallingAETitle.Font")));
            this.labelCallingAETitle.Image = ((System.Drawing.Image)(resources.GetObject("labelCallingAETitle.Image")));
            this.labelCallingAETitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCallingAETitle.ImageAlign")));
            this.labelCallingAETitle.ImageIndex = ((int)(resources.GetObject("labelCallingAETitle.ImageIndex")));
            this.labelCallingAETitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelCallingAETitle.ImeMode")));
            this.labelCallingAETitle.Location = ((System.Drawing.Point)(resources.GetObject("labelCallingAETitle.Location")));
            this.labelCallingAETitle.Name = "labelCallingAETitle";
            this.labelCallingAETitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelCallingAETitle.RightToLeft")));
            this.labelCallingAETitle.Size = ((System.Drawing.Size)(resources.GetObject("labelCallingAETitle.Size")));
            this.labelCallingAETitle.TabIndex = ((int)(resources.GetObject("labelCallingAETitle.TabIndex")));
            this.labelCallingAETitle.Text = resources.GetString("labelCallingAETitle.Text");
            this.labelCallingAETitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCallingAETitle.TextAlign")));
            this.toolTip.SetToolTip(this.labelCallingAETitle, resources.GetString("labelCallingAETitle.ToolTip"));
            this.labelCallingAETitle.Visible = ((bool)(resources.GetObject("labelCallingAETitle.Visible")));
            //
            // label1
            //
            this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
            this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
            this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
            this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
            this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
            this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
            this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
            this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
            this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
            this.label1.Name = "label1";
            this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
            this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
            this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
            this.toolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
            //
            // planeBarServer
            //
            this.planeBarServer.AccessibleDescription = ((string)(resources.GetObject("planeBarServer.AccessibleDescription")));
            this.planeBarServer.AccessibleName = ((string)(resources.GetObject("planeBarServer.AccessibleName")));
            this.planeBarServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("planeBarServer.Anchor")));
            this.planeBarServer.AutoScroll = ((bool)(resources.GetObject("planeBarServer.AutoScroll")));
            this.planeBarServer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("planeBarServer.AutoScrollMargin")));
            this.planeBarServer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("planeBarServer.AutoScrollMinSize")));
            this.planeBarServer.BackColor = System.Drawing.SystemColors.Control;
            this.planeBarServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("planeBarServer.BackgroundImage")));
            this.planeBarServer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.planeBarServer.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.comboBoxUserName,
            this.buttonTest,
            this.labelDefaultServer,
            this.textBoxCalledAETitle,
            this.textBoxCalledIPAddress,
            this.textBoxCalledPortNumber});
            this.planeBarServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("planeBarServer.Dock")));
            this.planeBarServer.Enabled = ((bool)(resources.GetObject("planeBarServer.Enabled")));
            this.planeBarServer.Font = ((System.Drawing.Font)(resources.GetObject("planeBarServer.Font")));
            this.planeBarServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("planeBarServer.ImeMode")));
            this.planeBarServer.LinkedSplitter = null;
            this.planeBarServer.Location = ((System.Drawing.Point)(resources.GetObject("planeBarServer.Location")));
            this.planeBarServer.Name = "planeBarServer";
            this.planeBarServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("planeBarServer.RightToLeft")));
            this.planeBarServer.Size = ((System.Drawing.Size)(resources.GetObject("planeBarServer.Size")));
            this.planeBarServer.TabIndex = ((int)(resources.GetObject("planeBarServer.TabIndex")));
            this.planeBarServer.Text = resources.GetString("planeBarServer.Text");
            this.planeBarServer.Title = resources.GetString("planeBarServer.Title");
            this.planeBarServer.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.planeBarServer.TitleVisible = false;
            this.toolTip.SetToolTip(this.planeBarServer, resources.GetString("planeBarServer.ToolTip"));
            this.planeBarServer.Visible = ((bool)(resources.GetObject("planeBarServer.Visible")));
            this.planeBarServer.Resize += new System.EventHandler(this.planeBarServer_Resize);
            //
            // comboBoxUserName
            //
            this.comboBoxUserName.AccessibleDescription = ((string)(resources.GetObject("comboBoxUserName.AccessibleDescription")));
            this.comboBoxUserName.AccessibleName = ((string)(resources.GetObject("comboBoxUserName.AccessibleName")));
            this.comboBoxUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxUserName.Anchor")));
            this.comboBoxUserName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxUserName.BackgroundImage")));
            this.comboBoxUserName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxUserName.Dock")));
            this.comboBoxUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUserName.Enabled = ((bool)(resources.GetObject("comboBoxUserName.Enabled")));
            this.comboBoxUserName.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxUserName.Font")));
            this.comboBoxUserName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxUserName.ImeMode")));
            this.comboBoxUserName.IntegralHeight = ((bool)(resources.GetObject("comboBoxUserName.IntegralHeight")));
            this.comboBoxUserName.ItemHeight = ((int)(resources.GetObject("comboBoxUserName.ItemHeight")));
            this.comboBoxUserName.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxUserName.Location")));
            this.comboBoxUserName.MaxDropDownItems = ((int)(resources.GetObject("comboBoxUserName.MaxDropDownItems")));
            this.comboBoxUserName.MaxLength = ((int)(resources.GetObject("comboBoxUserName.MaxLength")));
            this.comboBoxUserName.Name = "comboBoxUserName";
            this.comboBoxUserName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxUserName.RightToLeft")));
            this.comboBoxUserName.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxUserName.Size")));
            this.comboBoxUserName.TabIndex = ((int)(resources.GetObject("comboBoxUserName.TabIndex")));
            this.comboBoxUserName.Text = resources.GetString("comboBoxUserName.Text");
            this.toolTip.SetToolTip(this.comboBoxUserName, resources.GetString("comboBoxUserName.ToolTip"));
            this.comboBoxUserName.Visible = ((bool)(resources.GetObject("comboBoxUserName.Visible")));
            this.comboBoxUserName.SelectedIndexChanged += new System.EventHandler(this.comboBoxUserName_SelectedIndexChanged);
            //
            // buttonTest
            //
            this.buttonTest.AccessibleDescription = ((string)(resources.GetObject("buttonTest.AccessibleDescription")));
            this.buttonTest.AccessibleName = ((string)(resources.GetObject("buttonTest.AccessibleName")));
            this.buttonTest.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonTest.Anchor")));
            this.buttonTest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonTest.BackgroundImage")));
            this.buttonTest.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonTest.Dock")));
            this.buttonTest.Enabled = ((bool)(resources.GetObject("buttonTest.Enabled")));
            this.buttonTest.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonTest.FlatStyle")));
            this.buttonTest.Font = ((System.Drawing.Font)(resources.GetObject("buttonTest.Font")));
            this.controlGroupServer.SetGroup(this.buttonTest, true);
            this.controlGroupDatabase.SetGroup(this.buttonTest, true);
            this.buttonTest.Image = ((System.Drawing.Image)(resources.GetObject("buttonTest.Image")));
            this.buttonTest.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonTest.ImageAlign")));
            this.buttonTest.ImageIndex = ((int)(resources.GetObject("buttonTest.ImageIndex")));
            this.buttonTest.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonTest.ImeMode")));
            this.buttonTest.Location = ((System.Drawing.Point)(resources.GetObject("buttonTest.Location")));
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonTest.RightToLeft")));
            this.buttonTest.Size = ((System.Drawing.Size)(resources.GetObject("buttonTest.Size")));
            this.buttonTest.TabIndex = ((int)(resources.GetObject("buttonTest.TabIndex")));
            this.buttonTest.TabStop = false;
            this.buttonTest.Text = resources.GetString("buttonTest.Text");
            this.buttonTest.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonTest.TextAlign")));
            this.toolTip.SetToolTip(this.buttonTest, resources.GetString("buttonTest.ToolTip"));
            this.buttonTest.Visible = ((bool)(resources.GetObject("buttonTest.Visible")));
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            //
            // labelDefaultServer
            //
            this.labelDefaultServer.AccessibleDescription = ((string)(resources.GetObject("labelDefaultServer.AccessibleDescription")));
            this.labelDefaultServer.AccessibleName = ((string)(resources.GetObject("labelDefaultServer.AccessibleName")));
            this.labelDefaultServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelDefaultServer.Anchor")));
            this.labelDefaultServer.AutoSize = ((bool)(resources.GetObject("labelDefaultServer.AutoSize")));
            this.labelDefaultServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelDefaultServer.Dock")));
            this.labelDefaultServer.Enabled = ((bool)(resources.GetObject("labelDefaultServer.Enabled")));
            this.labelDefaultServer.Font = ((System.Drawing.Font)(resources.GetObject("labelDefaultServer.Font")));
            this.labelDefaultServer.Image = ((System.Drawing.Image)(resources.GetObject("labelDefaultServer.Image")));
            this.labelDefaultServer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDefaultServer.ImageAlign")));
            this.labelDefaultServer.ImageIndex = ((int)(resources.GetObject("labelDefaultServer.ImageIndex")));
            this.labelDefaultServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelDefaultServer.ImeMode")));
            this.labelDefaultServer.Location = ((System.Drawing.Point)(resources.GetObject("labelDefaultServer.Location")));
            this.labelDefaultServer.Name = "labelDefaultServer";
            this.labelDefaultServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelDefaultServer.RightToLeft")));
            this.labelDefaultServer.Size = ((System.Drawing.Size)(resources.GetObject("labelDefaultServer.Size")));
            this.labelDefaultServer.TabIndex = ((int)(resources.GetObject("labelDefaultServer.TabIndex")));
            this.labelDefaultServer.Text = resources.GetString("labelDefaultServer.Text");
            this.labelDefaultServer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDefaultServer.TextAlign")));
            this.toolTip.SetToolTip(this.labelDefaultServer, resources.GetString("labelDefaultServer.ToolTip"));
            this.labelDefaultServer.Visible = ((bool)(resources.GetObject("labelDefaultServer.Visible")));
            //
            // textBoxCalledAETitle
            //
            this.textBoxCalledAETitle.AccessibleDescription = ((string)(resources.GetObject("textBoxCalledAETitle.AccessibleDescription")));
            this.textBoxCalledAETitle.AccessibleName = ((string)(resources.GetObject("textBoxCalledAETitle.AccessibleName")));
            this.textBoxCalledAETitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxCalledAETitle.Anchor")));
            this.textBoxCalledAETitle.AutoSize = ((bool)(resources.GetObject("textBoxCalledAETitle.AutoSize")));
            this.textBoxCalledAETitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxCalledAETitle.BackgroundImage")));
            this.textBoxCalledAETitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxCalledAETitle.Dock")));
            this.textBoxCalledAETitle.Enabled = ((bool)(resources.GetObject("textBoxCalledAETitle.Enabled")));
            this.textBoxCalledAETitle.Font = ((System.Drawing.Font)(resources.GetObject("textBoxCalledAETitle.Font")));
            this.textBoxCalledAETitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxCalledAETitle.ImeMode")));
            this.textBoxCalledAETitle.Location = ((System.Drawing.Point)(resources.GetObject("textBoxCalledAETitle.Location")));
            this.textBoxCalledAETitle.MaxLength = ((int)(resources.GetObject("textBoxCalledAETitle.MaxLength")));
            this.textBoxCalledAETitle.Multiline = ((bool)(resources.GetObject("textBoxCalledAETitle.Multiline")));
            this.textBoxCalledAETitle.Name = "textBoxCalledAETitle";
            this.textBoxCalledAETitle.PasswordChar = ((char)(resources.GetObject("textBoxCalledAETitle.PasswordChar")));
            this.textBoxCalledAETitle.ReadOnly = true;
            this.textBoxCalledAETitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxCalledAETitle.RightToLeft")));
            this.textBoxCalledAETitle.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxCalledAETitle.ScrollBars")));
            this.textBoxCalledAETitle.Size = ((System.Drawing.Size)(resources.GetObject("textBoxCalledAETitle.Size")));
            this.textBoxCalledAETitle.TabIndex = ((int)(resources.GetObject("textBoxCalledAETitle.TabIndex")));
            this.textBoxCalledAETitle.TabStop = false;
            this.textBoxCalledAETitle.Text = resources.GetString("textBoxCalledAETitle.Text");
            this.textBoxCalledAETitle.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxCalledAETitle.TextAlign")));
            this.toolTip.SetToolTip(this.textBoxCalledAETitle, resources.GetString("textBoxCalledAETitle.ToolTip"));
            this.textBoxCalledAETitle.Visible = ((bool)(resources.GetObject("textBoxCalledAETitle.Visible")));
            this.textBoxCalledAETitle.WordWrap = ((bool)(resources.GetObject("textBoxCalledAETitle.WordWrap")));
            //
            // textBoxCalledIPAddress
            //
            this.textBoxCalledIPAddress.AccessibleDescription = ((string)(resources.GetObject("textBoxCalledIPAddress.AccessibleDescription")));
            this.textBoxCalledIPAddress.AccessibleName = ((string)(resources.GetObject("textBoxCalledIPAddress.AccessibleName")));
            this.textBoxCalledIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxCalledIPAddress.Anchor")));
            this.textBoxCalledIPAddress.AutoSize = ((bool)(resources.GetObject("textBoxCalledIPAddress.AutoSize")));
            this.textBoxCalledIPAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxCalledIPAddress.BackgroundImage")));
            this.textBoxCalledIPAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxCalledIPAddress.Dock")));
            this.textBoxCalledIPAddress.Enabled = ((bool)(resources.GetObject("textBoxCalledIPAddress.Enabled")));
            this.textBoxCalledIPAddress.Font = ((System.Drawing.Font)(resources.GetObject("textBoxCalledIPAddress.Font")));
            this.textBoxCalledIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxCalledIPAddress.ImeMode")));
            this.textBoxCalledIPAddress.Location = ((System.Drawing.Point)(resources.GetObject("textBoxCalledIPAddress.Location")));
            this.textBoxCalledIPAddress.MaxLength = ((int)(resources.GetObject("textBoxCalledIPAddress.MaxLength")));
            this.textBoxCalledIPAddress.Multiline = ((bool)(resources.GetObject("textBoxCalledIPAddress.Multiline")));
            this.textBoxCalledIPAddress.Name = "textBoxCalledIPAddress";
            this.textBoxCalledIPAddress.PasswordChar = ((char)(resources.GetObject("textBoxCalledIPAddress.PasswordChar")));
            this.textBoxCalledIPAddress.ReadOnly = true;
            this.textBoxCalledIPAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxCalledIPAddress.RightToLeft")));
            this.textBoxCalledIPAddress.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxCalledIPAddress.ScrollBars")));
            this.textBoxCalledIPAddress.Size = ((System.Drawing.Size)(resources.GetObject("textBoxCalledIPAddress.Size")));
            this.textBoxCalledIPAddress.TabIndex = ((int)(resources.GetObject("textBoxCalledIPAddress.TabIndex")));
            this.textBoxCalledIPAddress.TabStop = false;
            this.textBoxCalledIPAddress.Text = resources.GetString("textBoxCalledIPAddress.Text");
            this.textBoxCalledIPAddress.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxCalledIPAddress.TextAlign")));
            this.toolTip.SetToolTip(this.textBoxCalledIPAddress, resources.GetString("textBoxCalledIPAddress.ToolTip"));
            this.textBoxCalledIPAddress.Visible = ((bool)(resources.GetObject("textBoxCalledIPAddress.Visible")));
            this.textBoxCalledIPAddress.WordWrap = ((bool)(resources.GetObject("textBoxCalledIPAddress.WordWrap")));
            //
            // textBoxCalledPortNumber
            //
            this.textBoxCalledPortNumber.AccessibleDescription = ((string)(resources.GetObject("textBoxCalledPortNumber.AccessibleDescription")));
            this.textBoxCalledPortNumber.AccessibleName = ((string)(resources.GetObject("textBoxCalledPortNumber.AccessibleName")));
            this.textBoxCalledPortNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxCalledPortNumber.Anchor")));
            this.textBoxCalledPortNumber.AutoSize = ((bool)(resources.GetObject("textBoxCalledPortNumber.AutoSize")));
            this.textBoxCalledPortNumber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxCalledPortNumber.BackgroundImage")));
            this.textBoxCalledPortNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxCalledPortNumber.Dock")));
            this.textBoxCalledPortNumber.Enabled = ((bool)(resources.GetObject("textBoxCalledPortNumber.Enabled")));
            this.textBoxCalledPortNumber.Font = ((System.Drawing.Font)(resources.GetObject("textBoxCalledPortNumber.Font")));
            this.textBoxCalledPortNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxCalledPortNumber.ImeMode")));
            this.textBoxCalledPortNumber.Location = ((System.Drawing.Point)(resources.GetObject("textBoxCalledPortNumber.Location")));
            this.textBoxCalledPortNumber.MaxLength = ((int)(resources.GetObject("textBoxCalledPortNumber.MaxLength")));
            this.textBoxCalledPortNumber.Multiline = ((bool)(resources.GetObject("textBoxCalledPortNumber.Multiline")));
            this.textBoxCalledPortNumber.Name = "textBoxCalledPortNumber";
            this.textBoxCalledPortNumber.PasswordChar = ((char)(resources.GetObject("textBoxCalledPortNumber.PasswordChar")));
            this.textBoxCalledPortNumber.ReadOnly = true;
            this.textBoxCalledPortNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxCalledPortNumber.RightToLeft")));
            this.textBoxCalledPortNumber.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxCalledPortNumber.ScrollBars")));
            this.textBoxCalledPortNumber.Size = ((System.Drawing.Size)(resources.GetObject("textBoxCalledPortNumber.Size")));
            this.textBoxCalledPortNumber.TabIndex = ((int)(resources.GetObject("textBoxCalledPortNumber.TabIndex")));
            this.textBoxCalledPortNumber.TabStop = false;
            this.textBoxCalledPortNumber.Text = resources.GetString("textBoxCalledPortNumber.Text");
            this.textBoxCalledPortNumber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxCalledPortNumber.TextAlign")));
            this.toolTip.SetToolTip(this.textBoxCalledPortNumber, resources.GetString("textBoxCalledPortNumber.ToolTip"));
            this.textBoxCalledPortNumber.Visible = ((bool)(resources.GetObject("textBoxCalledPortNumber.Visible")));
            this.textBoxCalledPortNumber.WordWrap = ((bool)(resources.GetObject("textBoxCalledPortNumber.WordWrap")));
            //
            // panel2
            //
            this.panel2.AccessibleDescription = ((string)(resources.GetObject("panel2.AccessibleDescription")));
            this.panel2.AccessibleName = ((string)(resources.GetObject("panel2.AccessibleName")));
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
            this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
            this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
            this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.listViewWorklist,
            this.labelItems,
            this.splitterDetails,
            this.planeBarDetailWorklist});
            this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
            this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
            this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
            this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
            this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
            this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
            this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
            this.panel2.Text = resources.GetString("panel2.Text");
            this.toolTip.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
            //
            // listViewWorklist
            //
            this.listViewWorklist.AccessibleDescription = ((string)(resources.GetObject("listViewWorklist.AccessibleDescription")));
            this.listViewWorklist.AccessibleName = ((string)(resources.GetObject("listViewWorklist.AccessibleName")));
            this.listViewWorklist.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewWorklist.Alignment")));
            this.listViewWorklist.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewWorklist.Anchor")));
            this.listViewWorklist.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewWorklist.BackgroundImage")));
            this.listViewWorklist.Columns.AddRange(new object[] {
            this.columnID,
            this.columnLastName,
            this.columnFirstName,
            this.columnAccessionNumber,
            this.columnProcedureID,
            this.columnAdmissionID,
            this.columnStartDate,
            this.columnStatusID,
            this.columnDescription});
            this.listViewWorklist.ContextMenu = this.contextMenuWorklist;
            this.listViewWorklist.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewWorklist.Dock")));
            this.listViewWorklist.Enabled = ((bool)(resources.GetObject("listViewWorklist.Enabled")));
            this.listViewWorklist.Font = ((System.Drawing.Font)(resources.GetObject("listViewWorklist.Font")));
            this.listViewWorklist.FullRowSelect = true;
            this.listViewWorklist.HideSelection = false;
            this.listViewWorklist.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewWorklist.ImeMode")));
            this.listViewWorklist.LabelWrap = ((bool)(resources.GetObject("listViewWorklist.LabelWrap")));
            this.listViewWorklist.Location = ((System.Drawing.Point)(resources.GetObject("listViewWorklist.Location")));
            this.listViewWorklist.MultiSelect = false;
            this.listViewWorklist.Name = "listViewWorklist";
            this.listViewWorklist.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewWorklist.RightToLeft")));
            this.listViewWorklist.Size = ((System.Drawing.Size)(resources.GetObject("listViewWorklist.Size")));
            this.listViewWorklist.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewWorklist.TabIndex = ((int)(resources.GetObject("listViewWorklist.TabIndex")));
            this.listViewWorklist.TabStop = false;
            this.listViewWorklist.Text = resources.GetString("listViewWorklist.Text");
            this.toolTip.SetToolTip(this.listViewWorklist, resources.GetString("listViewWorklist.ToolTip"));
            this.listViewWorklist.View = System.Windows.Forms.View.Details;
            this.listViewWorklist.Visible = ((bool)(resources.GetObject("listViewWorklist.Visible")));
            //
            // columnID
            //
            this.columnID.BackColor = System.Drawing.Color.Empty;
            this.columnID.Comparer = PatientControls.ListViewComparerType.String;
            this.columnID.DataColumn = "PatientID";
            this.columnID.Font = null;
            this.columnID.ForeColor = System.Drawing.Color.Empty;
            this.columnID.Text = resources.GetString("columnID.Text");
            this.columnID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnID.TextAlign")));
            this.columnID.Width = ((int)(resources.GetObject("columnID.Width")));
            //
            // columnLastName
            //
            this.columnLastName.BackColor = System.Drawing.Color.Empty;
            this.columnLastName.Comparer = PatientControls.ListViewComparerType.String;
            this.columnLastName.DataColumn = "PatientLastName";
            this.columnLastName.Font = null;
            this.columnLastName.ForeColor = System.Drawing.Color.Empty;
            this.columnLastName.Text = resources.GetString("columnLastName.Text");
            this.columnLastName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnLastName.TextAlign")));
            this.columnLastName.Width = ((int)(resources.GetObject("columnLastName.Width")));
            //
            // columnFirstName
            //
            this.columnFirstName.BackColor = System.Drawing.Color.Empty;
            this.columnFirstName.Comparer = PatientControls.ListViewComparerType.String;
            this.columnFirstName.DataColumn = "PatientFirstName";
            this.columnFirstName.Font = null;
            this.columnFirstName.ForeColor = System.Drawing.Color.Empty;
            this.columnFirstName.Text = resources.GetString("columnFirstName.Text");
            this.columnFirstName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnFirstName.TextAlign")));
            this.columnFirstName.Width = ((int)(resources.GetObject("columnFirstName.Width")));
            //
            // columnAccessionNumber
            //
            this.columnAccessionNumber.BackColor = System.Drawing.Color.Empty;
            this.columnAccessionNumber.Comparer = PatientControls.ListViewComparerType.String;
            this.columnAccessionNumber.DataColumn = "AccessionNumber";
            this.columnAccessionNumber.Font = null;
            this.columnAccessionNumber.ForeColor = System.Drawing.Color.Empty;
            this.columnAccessionNumber.Text = resources.GetString("columnAccessionNumber.Text");
            this.columnAccessionNumber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnAccessionNumber.TextAlign")));
            this.columnAccessionNumber.Width = ((int)(resources.GetObject("columnAccessionNumber.Width")));
            //
            // columnProcedureID
            //
            this.columnProcedureID.BackColor = System.Drawing.Color.Empty;
            this.columnProcedureID.Comparer = PatientControls.ListViewComparerType.String;
            this.columnProcedureID.DataColumn = "RequestedProcedureID";
            this.columnProcedureID.Font = null;
            this.columnProcedureID.ForeColor = System.Drawing.Color.Empty;
            this.columnProcedureID.Text = resources.GetString("columnProcedureID.Text");
            this.columnProcedureID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnProcedureID.TextAlign")));
            this.columnProcedureID.Width = ((int)(resources.GetObject("columnProcedureID.Width")));
            //
            // columnAdmissionID
            //
            this.columnAdmissionID.BackColor = System.Drawing.Color.Empty;
            this.columnAdmissionID.Comparer = PatientControls.ListViewComparerType.String;
            this.columnAdmissionID.DataColumn = "AdmissionID";
            this.columnAdmissionID.Font = null;
            this.columnAdmissionID.ForeColor = System.Drawing.Color.Empty;
            this.columnAdmissionID.Text = resources.GetString("columnAdmissionID.Text");
            this.columnAdmissionID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnAdmissionID.TextAlign")));
            this.columnAdmissionID.Width = ((int)(resources.GetObject("columnAdmissionID.Width")));
            //
            // columnStartDate
            //
            this.columnStartDate.BackColor = System.Drawing.Color.Empty;
            this.columnStartDate.Comparer = PatientControls.ListViewComparerType.DateTime;
            this.columnStartDate.DataColumn = "ScheduledProcedureStepStartDate";
            this.columnStartDate.Font = null;
            this.columnStartDate.ForeColor = System.Drawing.Color.Empty;
            this.columnStartDate.Text = resources.GetString("columnStartDate.Text");
            this.columnStartDate.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnStartDate.TextAlign")));
            this.columnStartDate.Width = ((int)(resources.GetObject("columnStartDate.Width")));
            //
            // columnStatusID
            //
            this.columnStatusID.BackColor = System.Drawing.Color.Empty;
            this.columnStatusID.Comparer = PatientControls.ListViewComparerType.String;
            this.columnStatusID.DataColumn = "StudyStatusID";
            this.columnStatusID.Font = null;
            this.columnStatusID.ForeColor = System.Drawing.Color.Empty;
            this.columnStatusID.Text = resources.GetString("columnStatusID.Text");
            this.columnStatusID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnStatusID.TextAlign")));
            this.columnStatusID.Width = ((int)(resources.GetObject("columnStatusID.Width")));
            //
            // columnDescription
            //
            this.columnDescription.BackColor = System.Drawing.Color.Empty;
            this.columnDescription.Comparer = PatientControls.ListViewComparerType.String;
            this.columnDescription.DataColumn = "RequestedProcedureDescription";
            this.columnDescription.Font = null;
            this.columnDescription.ForeColor = System.Drawing.Color.Empty;
            this.columnDescription.Text = resources.GetString("columnDescription.Text");
            this.columnDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnDescription.TextAlign")));
            this.columnDescription.Width = ((int)(resources.GetObject("columnDescription.Width")));
            //
            // contextMenuWorklist
            //
            this.contextMenuWorklist.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.contextMenuItemCreate,
            this.contextMenuItemEdit,
            this.contextMenuItemDelete,
            this.menuItem4,
            this.contextMenuItemProcess});
            this.contextMenuWorklist.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuWorklist.RightToLeft")));
            //
            // contextMenuItemCreate
            //
            this.contextMenuItemCreate.Enabled = ((bool)(resources.GetObject("contextMenuItemCreate.Enabled")));
            this.menuGroupAppImaging.SetGroup(this.contextMenuItemCreate, true);
            this.menuGroupDatabase.SetGroup(this.contextMenuItemCreate, true);
            this.contextMenuItemCreate.Index = 0;
            this.contextMenuItemCreate.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemCreate.Shortcut")));
            this.contextMenuItemCreate.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemCreate.ShowShortcut")));
            this.contextMenuItemCreate.Text = resources.GetString("contextMenuItemCreate.Text");
            this.contextMenuItemCreate.Visible = ((bool)(resources.GetObject("contextMenuItemCreate.Visible")));
            this.contextMenuItemCreate.Click += new System.EventHandler(this.contextMenuItemCreate_Click);
            //
            // contextMenuItemEdit
            //
            this.contextMenuItemEdit.Enabled = ((bool)(resources.GetObject("contextMenuItemEdit.Enabled")));
            this.menuGroupWorklist.SetGroup(this.contextMenuItemEdit, true);
            this.menuGroupAppImaging.SetGroup(this.contextMenuItemEdit, true);
            this.menuGroupDatabase.SetGroup(this.contextMenuItemEdit, true);
            this.contextMenuItemEdit.Index = 1;
            this.contextMenuItemEdit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemEdit.Shortcut")));
            this.contextMenuItemEdit.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemEdit.ShowShortcut")));
            this.contextMenuItemEdit.Text = resources.GetString("contextMenuItemEdit.Text");
            this.contextMenuItemEdit.Visible = ((bool)(resources.GetObject("contextMenuItemEdit.Visible")));
            this.contextMenuItemEdit.Click += new System.EventHandler(this.contextMenuItemEdit_Click);
            //
            // contextMenuItemDelete
            //
            this.contextMenuItemDelete.Enabled = ((bool)(resources.GetObject("contextMenuItemDelete.Enabled")));
            this.menuGroupWorklist.SetGroup(this.contextMenuItemDelete, true);
            this.menuGroupAppImaging.SetGroup(this.contextMenuItemDelete, true);
            this.menuGroupDatabase.SetGroup(this.contextMenuItemDelete, true);
            this.contextMenuItemDelete.Index = 2;
            this.contextMenuItemDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemDelete.Shortcut")));
            this.contextMenuItemDelete.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemDelete.ShowShortcut")));
            this.contextMenuItemDelete.Text = resources.GetString("contextMenuItemDelete.Text");
            this.contextMenuItemDelete.Visible = ((bool)(resources.GetObject("contextMenuItemDelete.Visible")));
            this.contextMenuItemDelete.Click += new System.EventHandler(this.contextMenuItemDelete_Click);
            //
            // menuItem4
            //
            this.menuItem4.Enabled = ((bool)(resources.GetObject("menuItem4.Enabled")));
            this.menuItem4.Index = 3;
            this.menuItem4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem4.Shortcut")));
            this.menuItem4.ShowShortcut = ((bool)(resources.GetObject("menuItem4.ShowShortcut")));
            this.menuItem4.Text = resources.GetString("menuItem4.Text");
            this.menuItem4.Visible = ((bool)(resources.GetObject("menuItem4.Visible")));
            //
            // contextMenuItemProcess
            //
            this.contextMenuItemProcess.DefaultItem = true;
            this.contextMenuItemProcess.Enabled = ((bool)(resources.GetObject("contextMenuItemProcess.Enabled")));
            this.menuGroupWorklist.SetGroup(this.contextMenuItemProcess, true);
            this.menuGroupAppImaging.SetGroup(this.contextMenuItemProcess, true);
            this.menuGroupDatabase.SetGroup(this.contextMenuItemProcess, true);
            this.contextMenuItemProcess.Index = 4;
            this.contextMenuItemProcess.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemProcess.Shortcut")));
            this.contextMenuItemProcess.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemProcess.ShowShortcut")));
            this.contextMenuItemProcess.Text = resources.GetString("contextMenuItemProcess.Text");
            this.contextMenuItemProcess.Visible = ((bool)(resources.GetObject("contextMenuItemProcess.Visible")));
            this.contextMenuItemProcess.Click += new System.EventHandler(this.contextMenuItemProcess_Click);
            //
            // labelItems
            //
            this.labelItems.AccessibleDescription = ((string)(resources.GetObject("labelItems.AccessibleDescription")));
            this.labelItems.AccessibleName = ((string)(resources.GetObject("labelItems.AccessibleName")));
            this.labelItems.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelItems.Anchor")));
            this.labelItems.AutoSize = ((bool)(resources.GetObject("labelItems.AutoSize")));
            this.labelItems.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelItems.Dock")));
            this.labelItems.DrawSpecialBorder = true;
            this.labelItems.Enabled = ((bool)(resources.GetObject("labelItems.Enabled")));
            this.labelItems.Font = ((System.Drawing.Font)(resources.GetObject("labelItems.Font")));
            this.labelItems.Image = ((System.Drawing.Image)(resources.GetObject("labelItems.Image")));
            this.labelItems.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelItems.ImageAlign")));
            this.labelItems.ImageIndex = ((int)(resources.GetObject("labelItems.ImageIndex")));
            this.labelItems.ImageList = this.imageListIcons;
            this.labelItems.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelItems.ImeMode")));
            this.labelItems.Location = ((System.Drawing.Point)(resources.GetObject("labelItems.Location")));
            this.labelItems.Name = "labelItems";
            this.labelItems.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelItems.RightToLeft")));
            this.labelItems.Size = ((System.Drawing.Size)(resources.GetObject("labelItems.Size")));
            this.labelItems.SpecialBorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.labelItems.TabIndex = ((int)(resources.GetObject("labelItems.TabIndex")));
            this.labelItems.Text = resources.GetString("labelItems.Text");
            this.labelItems.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelItems.TextAlign")));
            this.toolTip.SetToolTip(this.labelItems, resources.GetString("labelItems.ToolTip"));
            this.labelItems.Visible = ((bool)(resources.GetObject("labelItems.Visible")));
            //
            // imageListIcons
            //
            this.imageListIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageListIcons.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageListIcons.ImageSize")));
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Magenta;
            //
            // splitterDetails
            //
            this.splitterDetails.AccessibleDescription = ((string)(resources.GetObject("splitterDetails.AccessibleDescription")));
            this.splitterDetails.AccessibleName = ((string)(resources.GetObject("splitterDetails.AccessibleName")));
            this.splitterDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitterDetails.Anchor")));
            this.splitterDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitterDetails.BackgroundImage")));
            this.splitterDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitterDetails.Dock")));
            this.splitterDetails.Enabled = ((bool)(resources.GetObject("splitterDetails.Enabled")));
            this.splitterDetails.Font = ((System.Drawing.Font)(resources.GetObject("splitterDetails.Font")));
            this.splitterDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitterDetails.ImeMode")));
            this.splitterDetails.Location = ((System.Drawing.Point)(resources.GetObject("splitterDetails.Location")));
            this.splitterDetails.MinExtra = ((int)(resources.GetObject("splitterDetails.MinExtra")));
            this.splitterDetails.MinSize = ((int)(resources.GetObject("splitterDetails.MinSize")));
            this.splitterDetails.Name = "splitterDetails";
            this.splitterDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitterDetails.RightToLeft")));
            this.splitterDetails.Size = ((System.Drawing.Size)(resources.GetObject("splitterDetails.Size")));
            this.splitterDetails.TabIndex = ((int)(resources.GetObject("splitterDetails.TabIndex")));
            this.splitterDetails.TabStop = false;
            this.toolTip.SetToolTip(this.splitterDetails, resources.GetString("splitterDetails.ToolTip"));
            this.splitterDetails.Visible = ((bool)(resources.GetObject("splitterDetails.Visible")));
            //
            // planeBarDetailWorklist
            //
            this.planeBarDetailWorklist.AccessibleDescription = ((string)(resources.GetObject("planeBarDetailWorklist.AccessibleDescription")));
            this.planeBarDetailWorklist.AccessibleName = ((string)(resources.GetObject("planeBarDetailWorklist.AccessibleName")));
            this.planeBarDetailWorklist.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("planeBarDetailWorklist.Anchor")));
            this.planeBarDetailWorklist.AutoScroll = ((bool)(resources.GetObject("planeBarDetailWorklist.AutoScroll")));
            this.planeBarDetailWorklist.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("planeBarDetailWorklist.AutoScrollMargin")));
            this.planeBarDetailWorklist.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("planeBarDetailWorklist.AutoScrollMinSize")));
            this.planeBarDetailWorklist.BackColor = System.Drawing.SystemColors.Window;
            this.planeBarDetailWorklist.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("planeBarDetailWorklist.BackgroundImage")));
            this.planeBarDetailWorklist.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.planeBarDetailWorklist.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.listViewDetails});
            this.planeBarDetailWorklist.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("planeBarDetailWorklist.Dock")));
            this.planeBarDetailWorklist.Enabled = ((bool)(resources.GetObject("planeBarDetailWorklist.Enabled")));
            this.planeBarDetailWorklist.Font = ((System.Drawing.Font)(resources.GetObject("planeBarDetailWorklist.Font")));
            this.planeBarDetailWorklist.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("planeBarDetailWorklist.ImeMode")));
            this.planeBarDetailWorklist.LinkedSplitter = null;
            this.planeBarDetailWorklist.Location = ((System.Drawing.Point)(resources.GetObject("planeBarDetailWorklist.Location")));
            this.planeBarDetailWorklist.Name = "planeBarDetailWorklist";
            this.planeBarDetailWorklist.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("planeBarDetailWorklist.RightToLeft")));
            this.planeBarDetailWorklist.Size = ((System.Drawing.Size)(resources.GetObject("planeBarDetailWorklist.Size")));
            this.planeBarDetailWorklist.TabIndex = ((int)(resources.GetObject("planeBarDetailWorklist.TabIndex")));
            this.planeBarDetailWorklist.Text = resources.GetString("planeBarDetailWorklist.Text");
            this.planeBarDetailWorklist.Title = resources.GetString("planeBarDetailWorklist.Title");
            this.planeBarDetailWorklist.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.planeBarDetailWorklist.TitleVisible = true;
            this.toolTip.SetToolTip(this.planeBarDetailWorklist, resources.GetString("planeBarDetailWorklist.ToolTip"));
            this.planeBarDetailWorklist.Visible = ((bool)(resources.GetObject("planeBarDetailWorklist.Visible")));
            //
            // listViewDetails
            //
            this.listViewDetails.AccessibleDescription = ((string)(resources.GetObject("listViewDetails.AccessibleDescription")));
            this.listViewDetails.AccessibleName = ((string)(resources.GetObject("listViewDetails.AccessibleName")));
            this.listViewDetails.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewDetails.Alignment")));
            this.listViewDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewDetails.Anchor")));
            this.listViewDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewDetails.BackgroundImage")));
            this.listViewDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewDetails.Columns.AddRange(new object[] {
            this.columnItem,
            this.columnValue});
            this.listViewDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewDetails.Dock")));
            this.listViewDetails.Enabled = ((bool)(resources.GetObject("listViewDetails.Enabled")));
            this.listViewDetails.Font = ((System.Drawing.Font)(resources.GetObject("listViewDetails.Font")));
            this.listViewDetails.FullRowSelect = true;
            this.listViewDetails.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewDetails.ImeMode")));
            this.listViewDetails.LabelWrap = ((bool)(resources.GetObject("listViewDetails.LabelWrap")));
            this.listViewDetails.Location = ((System.Drawing.Point)(resources.GetObject("listViewDetails.Location")));
            this.listViewDetails.MultiSelect = false;
            this.listViewDetails.Name = "listViewDetails";
            this.listViewDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewDetails.RightToLeft")));
            this.listViewDetails.Size = ((System.Drawing.Size)(resources.GetObject("listViewDetails.Size")));
            this.listViewDetails.TabIndex = ((int)(resources.GetObject("listViewDetails.TabIndex")));
            this.listViewDetails.TabStop = false;
            this.listViewDetails.Text = resources.GetString("listViewDetails.Text");
            this.toolTip.SetToolTip(this.listViewDetails, resources.GetString("listViewDetails.ToolTip"));
            this.listViewDetails.View = System.Windows.Forms.View.Details;
            this.listViewDetails.Visible = ((bool)(resources.GetObject("listViewDetails.Visible")));
            //
            // columnItem
            //
            this.columnItem.BackColor = System.Drawing.Color.Empty;
            this.columnItem.Comparer = PatientControls.ListViewComparerType.String;
            this.columnItem.Font = null;
            this.columnItem.ForeColor = System.Drawing.Color.Empty;
            this.columnItem.Text = resources.GetString("columnItem.Text");
            this.columnItem.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnItem.TextAlign")));
            this.columnItem.Width = ((int)(resources.GetObject("columnItem.Width")));
            //
            // columnValue
            //
            this.columnValue.BackColor = System.Drawing.Color.Empty;
            this.columnValue.Comparer = PatientControls.ListViewComparerType.String;
            this.columnValue.Font = null;
            this.columnValue.ForeColor = System.Drawing.Color.Empty;
            this.columnValue.Text = resources.GetString("columnValue.Text");
            this.columnValue.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnValue.TextAlign")));
            this.columnValue.Width = ((int)(resources.GetObject("columnValue.Width")));
            //
            // flatButtonProcess
            //
            this.flatButtonProcess.AccessibleDescription = ((string)(resources.GetObject("flatButtonProcess.AccessibleDescription")));
            this.flatButtonProcess.AccessibleName = ((string)(resources.GetObject("flatButtonProcess.AccessibleName")));
            this.flatButtonProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonProcess.Anchor")));
            this.flatButtonProcess.AutoSize = ((bool)(resources.GetObject("flatButtonProcess.AutoSize")));
            this.flatButtonProcess.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonProcess.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonProcess.Dock")));
            this.flatButtonProcess.DropDownButton = null;
            this.flatButtonProcess.Enabled = ((bool)(resources.GetObject("flatButtonProcess.Enabled")));
            this.flatButtonProcess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonProcess.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonProcess.Font")));
            this.controlGroupAppImaging.SetGroup(this.flatButtonProcess, true);
            this.controlGroupDatabase.SetGroup(this.flatButtonProcess, true);
            this.controlGroupWorklist.SetGroup(this.flatButtonProcess, true);
            this.flatButtonProcess.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonProcess.Image")));
            this.flatButtonProcess.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonProcess.ImageAlign")));
            this.flatButtonProcess.ImageIndex = ((int)(resources.GetObject("flatButtonProcess.ImageIndex")));
            this.flatButtonProcess.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonProcess.ImeMode")));
            this.flatButtonProcess.InSetImageIndex = 13;
            this.flatButtonProcess.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonProcess.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonProcess.Location")));
            this.flatButtonProcess.Name = "flatButtonProcess";
            this.flatButtonProcess.NormalImageIndex = 12;
            this.flatButtonProcess.OutSetImageIndex = 13;
            this.flatButtonProcess.ParentButton = null;
            this.flatButtonProcess.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonProcess.RightToLeft")));
            this.flatButtonProcess.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonProcess.Size")));
            this.flatButtonProcess.State = default(PatientControls.ButtonStates);
            this.flatButtonProcess.TabIndex = ((int)(resources.GetObject("flatButtonProcess.TabIndex")));
            this.flatButtonProcess.Text = resources.GetString("flatButtonProcess.Text");
            this.flatButtonProcess.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonProcess.TextAlign")));
            this.toolTip.SetToolTip(this.flatButtonProcess, resources.GetString("flatButtonProcess.ToolTip"));
            this.flatButtonProcess.Visible = ((bool)(resources.GetObject("flatButtonProcess.Visible")));
            this.flatButtonProcess.Click += new System.EventHandler(this.flatButtonProcess_Click);
            //
            // flatButtonCreate
            //
            this.flatButtonCreate.AccessibleDescription = ((string)(resources.GetObject("flatButtonCreate.AccessibleDescription")));
            this.flatButtonCreate.AccessibleName = ((string)(resources.GetObject("flatButtonCreate.AccessibleName")));
            this.flatButtonCreate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonCreate.Anchor")));
            this.flatButtonCreate.AutoSize = ((bool)(resources.GetObject("flatButtonCreate.AutoSize")));
            this.flatButtonCreate.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonCreate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonCreate.Dock")));
            this.flatButtonCreate.DropDownButton = null;
            this.flatButtonCreate.Enabled = ((bool)(resources.GetObject("flatButtonCreate.Enabled")));
            this.flatButtonCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonCreate.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonCreate.Font")));
            this.controlGroupAppImaging.SetGroup(this.flatButtonCreate, true);
            this.controlGroupDatabase.SetGroup(this.flatButtonCreate, true);
            this.flatButtonCreate.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonCreate.Image")));
            this.flatButtonCreate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonCreate.ImageAlign")));
            this.flatButtonCreate.ImageIndex = ((int)(resources.GetObject("flatButtonCreate.ImageIndex")));
            this.flatButtonCreate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonCreate.ImeMode")));
            this.flatButtonCreate.InSetImageIndex = 1;
            this.flatButtonCreate.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonCreate.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonCreate.Location")));
            this.flatButtonCreate.Name = "flatButtonCreate";
            this.flatButtonCreate.NormalImageIndex = 0;
            this.flatButtonCreate.OutSetImageIndex = 1;
            this.flatButtonCreate.ParentButton = null;
            this.flatButtonCreate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonCreate.RightToLeft")));
            this.flatButtonCreate.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonCreate.Size")));
            this.flatButtonCreate.State = default(PatientControls.ButtonStates);
            this.flatButtonCreate.TabIndex = ((int)(resources.GetObject("flatButtonCreate.TabIndex")));
            this.flatButtonCreate.Text = resources.GetString("flatButtonCreate.Text");
            this.flatButtonCreate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonCreate.TextAlign")));
            this.toolTip.SetToolTip(this.flatButtonCreate, resources.GetString("flatButtonCreate.ToolTip"));
            this.flatButtonCreate.Visible = ((bool)(resources.GetObject("flatButtonCreate.Visible")));
            this.flatButtonCreate.Click += new System.EventHandler(this.flatButtonCreate_Click);
            //
            // flatButtonEdit
            //
            this.flatButtonEdit.AccessibleDescription = ((string)(resources.GetObject("flatButtonEdit.AccessibleDescription")));
            this.flatButtonEdit.AccessibleName = ((string)(resources.GetObject("flatButtonEdit.AccessibleName")));
            this.flatButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonEdit.Anchor")));
            this.flatButtonEdit.AutoSize = ((bool)(resources.GetObject("flatButtonEdit.AutoSize")));
            this.flatButtonEdit.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonEdit.Dock")));
            this.flatButtonEdit.DropDownButton = null;
            this.flatButtonEdit.Enabled = ((bool)(resources.GetObject("flatButtonEdit.Enabled")));
            this.flatButtonEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonEdit.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonEdit.Font")));
            this.controlGroupAppImaging.SetGroup(this.flatButtonEdit, true);
            this.controlGroupDatabase.SetGroup(this.flatButtonEdit, true);
            this.controlGroupWorklist.SetGroup(this.flatButtonEdit, true);
            this.flatButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonEdit.Image")));
            this.flatButtonEdit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonEdit.ImageAlign")));
            this.flatButtonEdit.ImageIndex = ((int)(resources.GetObject("flatButtonEdit.ImageIndex")));
            this.flatButtonEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonEdit.ImeMode")));
            this.flatButtonEdit.InSetImageIndex = 5;
            this.flatButtonEdit.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonEdit.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonEdit.Location")));
            this.flatButtonEdit.Name = "flatButtonEdit";
            this.flatButtonEdit.NormalImageIndex = 4;
            this.flatButtonEdit.OutSetImageIndex = 5;
            this.flatButtonEdit.ParentButton = null;
            this.flatButtonEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonEdit.RightToLeft")));
            this.flatButtonEdit.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonEdit.Size")));
            this.flatButtonEdit.State = default(PatientControls.ButtonStates);
            this.flatButtonEdit.TabIndex = ((int)(resources.GetObject("flatButtonEdit.TabIndex")));
            this.flatButtonEdit.Text = resources.GetString("flatButtonEdit.Text");
            this.flatButtonEdit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonEdit.TextAlign")));
            this.toolTip.SetToolTip(this.flatButtonEdit, resources.GetString("flatButtonEdit.ToolTip"));
            this.flatButtonEdit.Visible = ((bool)(resources.GetObject("flatButtonEdit.Visible")));
            this.flatButtonEdit.Click += new System.EventHandler(this.flatButtonEdit_Click);
            //
            // flatButtonDelete
            //
            this.flatButtonDelete.AccessibleDescription = ((string)(resources.GetObject("flatButtonDelete.AccessibleDescription")));
            this.flatButtonDelete.AccessibleName = ((string)(resources.GetObject("flatButtonDelete.AccessibleName")));
            this.flatButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonDelete.Anchor")));
            this.flatButtonDelete.AutoSize = ((bool)(resources.GetObject("flatButtonDelete.AutoSize")));
            this.flatButtonDelete.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonDelete.Dock")));
            this.flatButtonDelete.DropDownButton = null;
            this.flatButtonDelete.Enabled = ((bool)(resources.GetObject("flatButtonDelete.Enabled")));
            this.flatButtonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonDelete.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonDelete.Font")));
            this.controlGroupAppImaging.SetGroup(this.flatButtonDelete, true);
            this.controlGroupDatabase.SetGroup(this.flatButtonDelete, true);
            this.controlGroupWorklist.SetGroup(this.flatButtonDelete, true);
            this.flatButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonDelete.Image")));
            this.flatButtonDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonDelete.ImageAlign")));
            this.flatButtonDelete.ImageIndex = ((int)(resources.GetObject("flatButtonDelete.ImageIndex")));
            this.flatButtonDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonDelete.ImeMode")));
            this.flatButtonDelete.InSetImageIndex = 7;
            this.flatButtonDelete.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonDelete.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonDelete.Location")));
            this.flatButtonDelete.Name = "flatButtonDelete";
            this.flatButtonDelete.NormalImageIndex = 6;
            this.flatButtonDelete.OutSetImageIndex = 7;
            this.flatButtonDelete.ParentButton = null;
            this.flatButtonDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonDelete.RightToLeft")));
            this.flatButtonDelete.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonDelete.Size")));
            this.flatButtonDelete.State = default(PatientControls.ButtonStates);
            this.flatButtonDelete.TabIndex = ((int)(resources.GetObject("flatButtonDelete.TabIndex")));
            this.flatButtonDelete.Text = resources.GetString("flatButtonDelete.Text");
            this.flatButtonDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonDelete.TextAlign")));
            this.toolTip.SetToolTip(this.flatButtonDelete, resources.GetString("flatButtonDelete.ToolTip"));
            this.flatButtonDelete.Visible = ((bool)(resources.GetObject("flatButtonDelete.Visible")));
            this.flatButtonDelete.Click += new System.EventHandler(this.flatButtonDelete_Click);
            //
            // flatButtonExit
            //
            this.flatButtonExit.AccessibleDescription = ((string)(resources.GetObject("flatButtonExit.AccessibleDescription")));
            this.flatButtonExit.AccessibleName = ((string)(resources.GetObject("flatButtonExit.AccessibleName")));
            this.flatButtonExit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonExit.Anchor")));
            this.flatButtonExit.AutoSize = ((bool)(resources.GetObject("flatButtonExit.AutoSize")));
            this.flatButtonExit.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonExit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonExit.Dock")));
            this.flatButtonExit.DropDownButton = null;
            this.flatButtonExit.Enabled = ((bool)(resources.GetObject("flatButtonExit.Enabled")));
            this.flatButtonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonExit.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonExit.Font")));
            this.flatButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonExit.Image")));
            this.flatButtonExit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonExit.ImageAlign")));
            this.flatButtonExit.ImageIndex = ((int)(resources.GetObject("flatButtonExit.ImageIndex")));
            this.flatButtonExit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonExit.ImeMode")));
            this.flatButtonExit.InSetImageIndex = 15;
            this.flatButtonExit.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonExit.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonExit.Location")));
            this.flatButtonExit.Name = "flatButtonExit";
            this.flatButtonExit.NormalImageIndex = 14;
            this.flatButtonExit.OutSetImageIndex = 15;
            this.flatButtonExit.ParentButton = null;
            this.flatButtonExit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonExit.RightToLeft")));
            this.flatButtonExit.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonExit.Size")));
            this.flatButtonExit.State = default(PatientControls.ButtonStates);
            this.flatButtonExit.TabIndex = ((int)(resources.GetObject("flatButtonExit.TabIndex")));
            this.flatButtonExit.Text = resources.GetString("flatButtonExit.Text");
            this.flatButtonExit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonExit.TextAlign")));
            this.toolTip.SetToolTip(this.flatButtonExit, resources.GetString("flatButtonExit.ToolTip"));
            this.flatButtonExit.Visible = ((bool)(resources.GetObject("flatButtonExit.Visible")));
            this.flatButtonExit.Click += new System.EventHandler(this.flatButtonExit_Click);
            //
            // flatButtonLoad
            //
            this.flatButtonLoad.AccessibleDescription = ((string)(resources.GetObject("flatButtonLoad.AccessibleDescription")));
            this.flatButtonLoad.AccessibleName = ((string)(resources.GetObject("flatButtonLoad.AccessibleName")));
            this.flatButtonLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonLoad.Anchor")));
            this.flatButtonLoad.AutoSize = ((bool)(resources.GetObject("flatButtonLoad.AutoSize")));
            this.flatButtonLoad.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonLoad.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonLoad.Dock")));
            this.flatButtonLoad.DropDownButton = null;
            this.flatButtonLoad.Enabled = ((bool)(resources.GetObject("flatButtonLoad.Enabled")));
            this.flatButtonLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonLoad.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonLoad.Font")));
            this.controlGroupAppImaging.SetGroup(this.flatButtonLoad, true);
            this.controlGroupDatabase.SetGroup(this.flatButtonLoad, true);
            this.controlGroupServer.SetGroup(this.flatButtonLoad, true);
            this.flatButtonLoad.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonLoad.Image")));
            this.flatButtonLoad.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonLoad.ImageAlign")));
            this.flatButtonLoad.ImageIndex = ((int)(resources.GetObject("flatButtonLoad.ImageIndex")));
            this.flatButtonLoad.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonLoad.ImeMode")));
            this.flatButtonLoad.InSetImageIndex = 11;
            this.flatButtonLoad.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonLoad.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonLoad.Location")));
            this.flatButtonLoad.Name = "flatButtonLoad";
            this.flatButtonLoad.NormalImageIndex = 10;
            this.flatButtonLoad.OutSetImageIndex = 11;
            this.flatButtonLoad.ParentButton = null;
            this.flatButtonLoad.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonLoad.RightToLeft")));
            this.flatButtonLoad.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonLoad.Size")));
            this.flatButtonLoad.State = default(PatientControls.ButtonStates);
            this.flatButtonLoad.TabIndex = ((int)(resources.GetObject("flatButtonLoad.TabIndex")));
            this.flatButtonLoad.Text = resources.GetString("flatButtonLoad.Text");
            this.flatButtonLoad.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonLoad.TextAlign")));
            this.toolTip.SetToolTip(this.flatButtonLoad, resources.GetString("flatButtonLoad.ToolTip"));
            this.flatButtonLoad.Visible = ((bool)(resources.GetObject("flatButtonLoad.Visible")));
            this.flatButtonLoad.Click += new System.EventHandler(this.flatButtonLoad_Click);
            //
            // separator1
            //
            this.separator1.AccessibleDescription = ((string)(resources.GetObject("separator1.AccessibleDescription")));
            this.separator1.AccessibleName = ((string)(resources.GetObject("separator1.AccessibleName")));
            this.separator1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("separator1.Anchor")));
            this.separator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("separator1.BackgroundImage")));
            this.separator1.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.separator1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("separator1.Dock")));
            this.separator1.Enabled = ((bool)(resources.GetObject("separator1.Enabled")));
            this.separator1.Font = ((System.Drawing.Font)(resources.GetObject("separator1.Font")));
            this.separator1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("separator1.ImeMode")));
            this.separator1.Length = 38;
            this.separator1.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.separator1.Location = ((System.Drawing.Point)(resources.GetObject("separator1.Location")));
            this.separator1.Name = "separator1";
            this.separator1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("separator1.RightToLeft")));
            this.separator1.Size = ((System.Drawing.Size)(resources.GetObject("separator1.Size")));
            this.separator1.TabIndex = ((int)(resources.GetObject("separator1.TabIndex")));
            this.separator1.Text = resources.GetString("separator1.Text");
            this.toolTip.SetToolTip(this.separator1, resources.GetString("separator1.ToolTip"));
            this.separator1.Vertical = true;
            this.separator1.Visible = ((bool)(resources.GetObject("separator1.Visible")));
            //
            // separator2
            //
            this.separator2.AccessibleDescription = ((string)(resources.GetObject("separator2.AccessibleDescription")));
            this.separator2.AccessibleName = ((string)(resources.GetObject("separator2.AccessibleName")));
            this.separator2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("separator2.Anchor")));
            this.separator2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("separator2.BackgroundImage")));
            this.separator2.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.separator2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("separator2.Dock")));
            this.separator2.Enabled = ((bool)(resources.GetObject("separator2.Enabled")));
            this.separator2.Font = ((System.Drawing.Font)(resources.GetObject("separator2.Font")));
            this.separator2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("separator2.ImeMode")));
            this.separator2.Length = 38;
            this.separator2.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.separator2.Location = ((System.Drawing.Point)(resources.GetObject("separator2.Location")));
            this.separator2.Name = "separator2";
            this.separator2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("separator2.RightToLeft")));
            this.separator2.Size = ((System.Drawing.Size)(resources.GetObject("separator2.Size")));
            this.separator2.TabIndex = ((int)(resources.GetObject("separator2.TabIndex")));
            this.separator2.Text = resources.GetString("separator2.Text");
            this.toolTip.SetToolTip(this.separator2, resources.GetString("separator2.ToolTip"));
            this.separator2.Vertical = true;
            this.separator2.Visible = ((bool)(resources.GetObject("separator2.Visible")));
            //
            // m_oMenu
            //
            this.m_oMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemDisplay,
            this.menuItemWorklists});
            this.m_oMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_oMenu.RightToLeft")));
            //
            // menuItemDisplay
            //
            this.menuItemDisplay.Enabled = ((bool)(resources.GetObject("menuItemDisplay.Enabled")));
            this.menuItemDisplay.Index = 0;
            this.menuItemDisplay.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFilter,
            this.menuItemDetails,
            this.menuItem1,
            this.menuItemServer});
            this.menuItemDisplay.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDisplay.Shortcut")));
            this.menuItemDisplay.ShowShortcut = ((bool)(resources.GetObject("menuItemDisplay.ShowShortcut")));
            this.menuItemDisplay.Text = resources.GetString("menuItemDisplay.Text");
            this.menuItemDisplay.Visible = ((bool)(resources.GetObject("menuItemDisplay.Visible")));
            this.menuItemDisplay.Popup += new System.EventHandler(this.menuItemDisplay_Popup);
            //
            // menuItemFilter
            //
            this.menuItemFilter.Enabled = ((bool)(resources.GetObject("menuItemFilter.Enabled")));
            this.menuItemFilter.Index = 0;
            this.menuItemFilter.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFilter.Shortcut")));
            this.menuItemFilter.ShowShortcut = ((bool)(resources.GetObject("menuItemFilter.ShowShortcut")));
            this.menuItemFilter.Text = resources.GetString("menuItemFilter.Text");
            this.menuItemFilter.Visible = ((bool)(resources.GetObject("menuItemFilter.Visible")));
            this.menuItemFilter.Click += new System.EventHandler(this.menuItemFilter_Click);
            //
            // menuItemDetails
            //
            this.menuItemDetails.Enabled = ((bool)(resources.GetObject("menuItemDetails.Enabled")));
            this.menuItemDetails.Index = 1;
            this.menuItemDetails.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDetails.Shortcut")));
            this.menuItemDetails.ShowShortcut = ((bool)(resources.GetObject("menuItemDetails.ShowShortcut")));
            this.menuItemDetails.Text = resources.GetString("menuItemDetails.Text");
            this.menuItemDetails.Visible = ((bool)(resources.GetObject("menuItemDetails.Visible")));
            this.menuItemDetails.Click += new System.EventHandler(this.menuItemDetails_Click);
            //
            // menuItem1
            //
            this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
            this.menuItem1.Index = 2;
            this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
            this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
            this.menuItem1.Text = resources.GetString("menuItem1.Text");
            this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
            //
            // menuItemServer
            //
            this.menuItemServer.Enabled = ((bool)(resources.GetObject("menuItemServer.Enabled")));
            this.menuItemServer.Index = 3;
            this.menuItemServer.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemServer.Shortcut")));
            this.menuItemServer.ShowShortcut = ((bool)(resources.GetObject("menuItemServer.ShowShortcut")));
            this.menuItemServer.Text = resources.GetString("menuItemServer.Text");
            this.menuItemServer.Visible = ((bool)(resources.GetObject("menuItemServer.Visible")));
            this.menuItemServer.Click += new System.EventHandler(this.menuItemServer_Click);
            //
            // menuItemWorklists
            //
            this.menuItemWorklists.Enabled = ((bool)(resources.GetObject("menuItemWorklists.Enabled")));
            this.menuItemWorklists.Index = 1;
            this.menuItemWorklists.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemCreate,
            this.menuItemEdit,
            this.menuItemDelete,
            this.menuItem7,
            this.menuItemProcess,
            this.menuItem10,
            this.menuItemLoad});
            this.menuItemWorklists.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemWorklists.Shortcut")));
            this.menuItemWorklists.ShowShortcut = ((bool)(resources.GetObject("menuItemWorklists.ShowShortcut")));
            this.menuItemWorklists.Text = resources.GetString("menuItemWorklists.Text");
            this.menuItemWorklists.Visible = ((bool)(resources.GetObject("menuItemWorklists.Visible")));
            this.menuItemWorklists.Popup += new System.EventHandler(this.menuItemWorklists_Popup);
            //
            // menuItemCreate
            //
            this.menuItemCreate.Enabled = ((bool)(resources.GetObject("menuItemCreate.Enabled")));
            this.menuGroupAppImaging.SetGroup(this.menuItemCreate, true);
            this.menuGroupDatabase.SetGroup(this.menuItemCreate, true);
            this.menuItemCreate.Index = 0;
            this.menuItemCreate.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemCreate.Shortcut")));
            this.menuItemCreate.ShowShortcut = ((bool)(resources.GetObject("menuItemCreate.ShowShortcut")));
            this.menuItemCreate.Text = resources.GetString("menuItemCreate.Text");
            this.menuItemCreate.Visible = ((bool)(resources.GetObject("menuItemCreate.Visible")));
            this.menuItemCreate.Click += new System.EventHandler(this.menuItemCreate_Click);
            //
            // menuItemEdit
            //
            this.menuItemEdit.Enabled = ((bool)(resources.GetObject("menuItemEdit.Enabled")));
            this.menuGroupWorklist.SetGroup(this.menuItemEdit, true);
            this.menuGroupAppImaging.SetGroup(this.menuItemEdit, true);
            this.menuGroupDatabase.SetGroup(this.menuItemEdit, true);
            this.menuItemEdit.Index = 1;
            this.menuItemEdit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEdit.Shortcut")));
            this.menuItemEdit.ShowShortcut = ((bool)(resources.GetObject("menuItemEdit.ShowShortcut")));
            this.menuItemEdit.Text = resources.GetString("menuItemEdit.Text");
            this.menuItemEdit.Visible = ((bool)(resources.GetObject("menuItemEdit.Visible")));
            this.menuItemEdit.Click += new System.EventHandler(this.menuItemEdit_Click);
            //
            // menuItemDelete
            //
            this.menuItemDelete.Enabled = ((bool)(resources.GetObject("menuItemDelete.Enabled")));
            this.menuGroupWorklist.SetGroup(this.menuItemDelete, true);
            this.menuGroupAppImaging.SetGroup(this.menuItemDelete, true);
            this.menuGroupDatabase.SetGroup(this.menuItemDelete, true);
            this.menuItemDelete.Index = 2;
            this.menuItemDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDelete.Shortcut")));
            this.menuItemDelete.ShowShortcut = ((bool)(resources.GetObject("menuItemDelete.ShowShortcut")));
            this.menuItemDelete.Text = resources.GetString("menuItemDelete.Text");
            this.menuItemDelete.Visible = ((bool)(resources.GetObject("menuItemDelete.Visible")));
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            //
            // menuItem7
            //
            this.menuItem7.Enabled = ((bool)(resources.GetObject("menuItem7.Enabled")));
            this.menuItem7.Index = 3;
            this.menuItem7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem7.Shortcut")));
            this.menuItem7.ShowShortcut = ((bool)(resources.GetObject("menuItem7.ShowShortcut")));
            this.menuItem7.Text = resources.GetString("menuItem7.Text");
            this.menuItem7.Visible = ((bool)(resources.GetObject("menuItem7.Visible")));
            //
            // menuItemProcess
            //
            this.menuItemProcess.Enabled = ((bool)(resources.GetObject("menuItemProcess.Enabled")));
            this.menuGroupWorklist.SetGroup(this.menuItemProcess, true);
            this.menuGroupAppImaging.SetGroup(this.menuItemProcess, true);
            this.menuGroupDatabase.SetGroup(this.menuItemProcess, true);
            this.menuItemProcess.Index = 4;
            this.menuItemProcess.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemProcess.Shortcut")));
            this.menuItemProcess.ShowShortcut = ((bool)(resources.GetObject("menuItemProcess.ShowShortcut")));
            this.menuItemProcess.Text = resources.GetString("menuItemProcess.Text");
            this.menuItemProcess.Visible = ((bool)(resources.GetObject("menuItemProcess.Visible")));
            this.menuItemProcess.Click += new System.EventHandler(this.menuItemProcess_Click);
            //
            // menuItem10
            //
            this.menuItem10.Enabled = ((bool)(resources.GetObject("menuItem10.Enabled")));
            this.menuItem10.Index = 5;
            this.menuItem10.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem10.Shortcut")));
            this.menuItem10.ShowShortcut = ((bool)(resources.GetObject("menuItem10.ShowShortcut")));
            this.menuItem10.Text = resources.GetString("menuItem10.Text");
            this.menuItem10.Visible = ((bool)(resources.GetObject("menuItem10.Visible")));
            //
            // menuItemLoad
            //
            this.menuItemLoad.Enabled = ((bool)(resources.GetObject("menuItemLoad.Enabled")));
            this.menuGroupAppImaging.SetGroup(this.menuItemLoad, true);
            this.menuGroupServer.SetGroup(this.menuItemLoad, true);
            this.menuGroupDatabase.SetGroup(this.menuItemLoad, true);
            this.menuItemLoad.Index = 6;
            this.menuItemLoad.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemLoad.Shortcut")));
            this.menuItemLoad.ShowShortcut = ((bool)(resources.GetObject("menuItemLoad.ShowShortcut")));
            this.menuItemLoad.Text = resources.GetString("menuItemLoad.Text");
            this.menuItemLoad.Visible = ((bool)(resources.GetObject("menuItemLoad.Visible")));
            this.menuItemLoad.Click += new System.EventHandler(this.menuItemLoad_Click);
            //
            // menuGroupServer
            //
            this.menuGroupServer.Enabled = false;
            //
            // menuGroupWorklist
            //
            this.menuGroupWorklist.Enabled = false;
            //
            // controlGroupServer
            //
            this.controlGroupServer.Enabled = false;
            //
            // controlGroupWorklist
            //
            this.controlGroupWorklist.Enabled = false;
            //
            // m_oDatasetWorklist
            //
            this.m_oDatasetWorklist.DataSetName = "DatasetWorklists";
            this.m_oDatasetWorklist.Locale = new System.Globalization.CultureInfo("en-US");
            this.m_oDatasetWorklist.Namespace = "http://www.tempuri.org/DatasetWorklistItems.xsd";
            //
            // controlGroupAppImaging
            //
            this.controlGroupAppImaging.Enabled = false;
            //
            // menuGroupAppImaging
            //
            this.menuGroupAppImaging.Enabled = false;
            //
            // menuGroupDatabase
            //
            this.menuGroupDatabase.Enabled = false;
            //
            // controlGroupDatabase
            //
            this.controlGroupDatabase.Enabled = false;
            //
            // m_oDatasetPatient
            //
            this.m_oDatasetPatient.DataSetName = "DatasetPatients";
            this.m_oDatasetPatient.Locale = new System.Globalization.CultureInfo("en-US");
            this.m_oDatasetPatient.Namespace = "http://www.tempuri.org/DatasetPatients.xsd";
            //
            // m_oDatasetServers
            //
            this.m_oDatasetServers.DataSetName = "DatasetDicomServers";
            this.m_oDatasetServers.Locale = new System.Globalization.CultureInfo("en-US");
            this.m_oDatasetServers.Namespace = "http://www.tempuri.org/DatasetDicomServers.xsd";
            //
            // FpWorklist
            //
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.m_oToolbar,
            this.m_oMainPanel});
            this.Description = resources.GetString("$this.Description");
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.Menu = this.m_oMenu;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FpWorklist";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.SubTitle = ((string)(resources.GetObject("$this.SubTitle")));
            this.Text = resources.GetString("$this.Text");
            this.Title = resources.GetString("$this.Title");
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.m_oToolbar.ResumeLayout(false);
            this.m_oMainPanel.ResumeLayout(false);
            this.planeBarFilterWorklist.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControlFilterQuery.ResumeLayout(false);
            this.tabPagePatient.ResumeLayout(false);
            this.tabPageOther.ResumeLayout(false);
            this.planeBarServer.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.planeBarDetailWorklist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oDatasetWorklist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDatasetPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDatasetServers)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
