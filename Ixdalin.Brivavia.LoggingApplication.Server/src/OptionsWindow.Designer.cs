using System;
using System.Windows.Forms;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
    partial class OptionsWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// Most property values load from resources keyed by control name and property.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OptionsWindow));
            this.pageControl = new System.Windows.Forms.TabControl();
            this.connectionsPage = new System.Windows.Forms.TabPage();
            this.viewConnections = new System.Windows.Forms.DataGrid();
            this.databasePage = new System.Windows.Forms.TabPage();
            this.groupRecentEvents = new System.Windows.Forms.GroupBox();
            this.maxRecentEvents = new System.Windows.Forms.TextBox();
            this.maxRecentEventsDescription = new System.Windows.Forms.Label();
            this.groupFlushEvents = new System.Windows.Forms.GroupBox();
            this.flushEvents = new System.Windows.Forms.Button();
            this.flushCallEvents = new System.Windows.Forms.CheckBox();
            this.flushGeneralEvents = new System.Windows.Forms.CheckBox();
            this.flushFaultEvents = new System.Windows.Forms.CheckBox();
            this.flushDescription = new System.Windows.Forms.Label();
            this.groupDatabase = new System.Windows.Forms.GroupBox();
            this.criticalSizeUnityDescription = new System.Windows.Forms.Label();
            this.unitDescription = new System.Windows.Forms.Label();
            this.criticalSize = new System.Windows.Forms.TextBox();
            this.criticalSizeDescription = new System.Windows.Forms.Label();
            this.browseDatabaseFile = new System.Windows.Forms.Button();
            this.databaseFile = new System.Windows.Forms.TextBox();
            this.loggingExpirationPage = new System.Windows.Forms.TabPage();
            this.groupOverflowFile = new System.Windows.Forms.GroupBox();
            this.overflowCriticalSizeUnity = new System.Windows.Forms.Label();
            this.overflowCriticalSize = new System.Windows.Forms.TextBox();
            this.overflowCriticalSizeDescription = new System.Windows.Forms.Label();
            this.folderDescription = new System.Windows.Forms.Label();
            this.browseOverflowFileFolder = new System.Windows.Forms.Button();
            this.overflowFileFolder = new System.Windows.Forms.TextBox();
            this.groupPeriods = new System.Windows.Forms.GroupBox();
            this.callEventsPeriod = new System.Windows.Forms.NumericUpDown();
            this.generalEventsPeriod = new System.Windows.Forms.NumericUpDown();
            this.faultEventsPeriod = new System.Windows.Forms.NumericUpDown();
            this.callEventsUnit = new System.Windows.Forms.ComboBox();
            this.generalEventsUnit = new System.Windows.Forms.ComboBox();
            this.faultEventsUnit = new System.Windows.Forms.ComboBox();
            this.callEventsOverflow = new System.Windows.Forms.CheckBox();
            this.generalEventsOverflow = new System.Windows.Forms.CheckBox();
            this.faultEventsOverflow = new System.Windows.Forms.CheckBox();
            this.callEventsPeriodDescription = new System.Windows.Forms.Label();
            this.generalEventsPeriodDescription = new System.Windows.Forms.Label();
            this.faultEventsPeriodDescription = new System.Windows.Forms.Label();
            this.securityPage = new System.Windows.Forms.TabPage();
            this.groupViewerAuthentication = new System.Windows.Forms.GroupBox();
            this.userName = new System.Windows.Forms.TextBox();
            this.viewerUserNamePassword = new System.Windows.Forms.Button();
            this.userNameDescription = new System.Windows.Forms.Label();
            this.groupServerAuthentication = new System.Windows.Forms.GroupBox();
            this.serverUserNamePassword = new System.Windows.Forms.Button();
            this.useAuthentication = new System.Windows.Forms.CheckBox();
            this.OKbutton = new System.Windows.Forms.Button();
            this.WriteInformationLabel = new System.Windows.Forms.Label();
            this.pageControl.SuspendLayout();
            this.connectionsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewConnections)).BeginInit();
            this.databasePage.SuspendLayout();
            this.groupRecentEvents.SuspendLayout();
            this.groupFlushEvents.SuspendLayout();
            this.groupDatabase.SuspendLayout();
            this.loggingExpirationPage.SuspendLayout();
            this.groupOverflowFile.SuspendLayout();
            this.groupPeriods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.callEventsPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalEventsPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultEventsPeriod)).BeginInit();
            this.securityPage.SuspendLayout();
            this.groupViewerAuthentication.SuspendLayout();
            this.groupServerAuthentication.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageControl
            // 
            this.pageControl.AccessibleDescription = resources.GetString("pageControl.AccessibleDescription");
            this.pageControl.AccessibleName = resources.GetString("pageControl.AccessibleName");
            this.pageControl.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("pageControl.Alignment")));
            this.pageControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pageControl.Anchor")));
            this.pageControl.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("pageControl.Appearance")));
            this.pageControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pageControl.BackgroundImage")));
            this.pageControl.Controls.Add(this.connectionsPage);
            this.pageControl.Controls.Add(this.databasePage);
            this.pageControl.Controls.Add(this.loggingExpirationPage);
            this.pageControl.Controls.Add(this.securityPage);
            this.pageControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pageControl.Dock")));
            this.pageControl.Enabled = ((bool)(resources.GetObject("pageControl.Enabled")));
            this.pageControl.Font = ((System.Drawing.Font)(resources.GetObject("pageControl.Font")));
            this.pageControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pageControl.ImeMode")));
            this.pageControl.ItemSize = ((System.Drawing.Size)(resources.GetObject("pageControl.ItemSize")));
            this.pageControl.Location = ((System.Drawing.Point)(resources.GetObject("pageControl.Location")));
            this.pageControl.Name = "pageControl";
            this.pageControl.Padding = ((System.Drawing.Point)(resources.GetObject("pageControl.Padding")));
            this.pageControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pageControl.RightToLeft")));
            this.pageControl.SelectedIndex = 0;
            this.pageControl.ShowToolTips = ((bool)(resources.GetObject("pageControl.ShowToolTips")));
            this.pageControl.Size = ((System.Drawing.Size)(resources.GetObject("pageControl.Size")));
            this.pageControl.TabIndex = ((int)(resources.GetObject("pageControl.TabIndex")));
            this.pageControl.Text = resources.GetString("pageControl.Text");
            this.pageControl.Visible = ((bool)(resources.GetObject("pageControl.Visible")));
            // 
            // connectionsPage
            // 
            this.connectionsPage.AccessibleDescription = resources.GetString("connectionsPage.AccessibleDescription");
            this.connectionsPage.AccessibleName = resources.GetString("connectionsPage.AccessibleName");
            this.connectionsPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("connectionsPage.Anchor")));
            this.connectionsPage.AutoScroll = ((bool)(resources.GetObject("connectionsPage.AutoScroll")));
            this.connectionsPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("connectionsPage.AutoScrollMargin")));
            this.connectionsPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("connectionsPage.AutoScrollMinSize")));
            this.connectionsPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("connectionsPage.BackgroundImage")));
            this.connectionsPage.Controls.Add(this.viewConnections);
            this.connectionsPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("connectionsPage.Dock")));
            this.connectionsPage.Enabled = ((bool)(resources.GetObject("connectionsPage.Enabled")));
            this.connectionsPage.Font = ((System.Drawing.Font)(resources.GetObject("connectionsPage.Font")));
            this.connectionsPage.ImageIndex = ((int)(resources.GetObject("connectionsPage.ImageIndex")));
            this.connectionsPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("connectionsPage.ImeMode")));
            this.connectionsPage.Location = ((System.Drawing.Point)(resources.GetObject("connectionsPage.Location")));
            this.connectionsPage.Name = "connectionsPage";
            this.connectionsPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("connectionsPage.RightToLeft")));
            this.connectionsPage.Size = ((System.Drawing.Size)(resources.GetObject("connectionsPage.Size")));
            this.connectionsPage.TabIndex = ((int)(resources.GetObject("connectionsPage.TabIndex")));
            this.connectionsPage.Text = resources.GetString("connectionsPage.Text");
            this.connectionsPage.ToolTipText = resources.GetString("connectionsPage.ToolTipText");
            this.connectionsPage.Visible = ((bool)(resources.GetObject("connectionsPage.Visible")));
            // 
            // viewConnections
            // 
            this.viewConnections.AccessibleDescription = resources.GetString("viewConnections.AccessibleDescription");
            this.viewConnections.AccessibleName = resources.GetString("viewConnections.AccessibleName");
            this.viewConnections.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("viewConnections.Anchor")));
            this.viewConnections.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("viewConnections.BackgroundImage")));
            this.viewConnections.CaptionFont = ((System.Drawing.Font)(resources.GetObject("viewConnections.CaptionFont")));
            this.viewConnections.CaptionText = resources.GetString("viewConnections.CaptionText");
            this.viewConnections.DataMember = "";
            this.viewConnections.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("viewConnections.Dock")));
            this.viewConnections.Enabled = ((bool)(resources.GetObject("viewConnections.Enabled")));
            this.viewConnections.Font = ((System.Drawing.Font)(resources.GetObject("viewConnections.Font")));
            this.viewConnections.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.viewConnections.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("viewConnections.ImeMode")));
            this.viewConnections.Location = ((System.Drawing.Point)(resources.GetObject("viewConnections.Location")));
            this.viewConnections.Name = "viewConnections";
            this.viewConnections.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("viewConnections.RightToLeft")));
            this.viewConnections.Size = ((System.Drawing.Size)(resources.GetObject("viewConnections.Size")));
            this.viewConnections.TabIndex = ((int)(resources.GetObject("viewConnections.TabIndex")));
            this.viewConnections.Visible = ((bool)(resources.GetObject("viewConnections.Visible")));
            // 
            // databasePage
            // 
            this.databasePage.AccessibleDescription = resources.GetString("databasePage.AccessibleDescription");
            this.databasePage.AccessibleName = resources.GetString("databasePage.AccessibleName");
            this.databasePage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("databasePage.Anchor")));
            this.databasePage.AutoScroll = ((bool)(resources.GetObject("databasePage.AutoScroll")));
            this.databasePage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("databasePage.AutoScrollMargin")));
            this.databasePage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("databasePage.AutoScrollMinSize")));
            this.databasePage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("databasePage.BackgroundImage")));
            this.databasePage.Controls.Add(this.groupRecentEvents);
            this.databasePage.Controls.Add(this.groupFlushEvents);
            this.databasePage.Controls.Add(this.groupDatabase);
            this.databasePage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("databasePage.Dock")));
            this.databasePage.Enabled = ((bool)(resources.GetObject("databasePage.Enabled")));
            this.databasePage.Font = ((System.Drawing.Font)(resources.GetObject("databasePage.Font")));
            this.databasePage.ImageIndex = ((int)(resources.GetObject("databasePage.ImageIndex")));
            this.databasePage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("databasePage.ImeMode")));
            this.databasePage.Location = ((System.Drawing.Point)(resources.GetObject("databasePage.Location")));
            this.databasePage.Name = "databasePage";
            this.databasePage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("databasePage.RightToLeft")));
            this.databasePage.Size = ((System.Drawing.Size)(resources.GetObject("databasePage.Size")));
            this.databasePage.TabIndex = ((int)(resources.GetObject("databasePage.TabIndex")));
            this.databasePage.Text = resources.GetString("databasePage.Text");
            this.databasePage.ToolTipText = resources.GetString("databasePage.ToolTipText");
            this.databasePage.Visible = ((bool)(resources.GetObject("databasePage.Visible")));
            // 
            // groupRecentEvents
            // 
            this.groupRecentEvents.AccessibleDescription = resources.GetString("groupRecentEvents.AccessibleDescription");
            this.groupRecentEvents.AccessibleName = resources.GetString("groupRecentEvents.AccessibleName");
            this.groupRecentEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupRecentEvents.Anchor")));
            this.groupRecentEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupRecentEvents.BackgroundImage")));
            this.groupRecentEvents.Controls.Add(this.maxRecentEvents);
            this.groupRecentEvents.Controls.Add(this.maxRecentEventsDescription);
            this.groupRecentEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupRecentEvents.Dock")));
            this.groupRecentEvents.Enabled = ((bool)(resources.GetObject("groupRecentEvents.Enabled")));
            this.groupRecentEvents.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupRecentEvents.Font = ((System.Drawing.Font)(resources.GetObject("groupRecentEvents.Font")));
            this.groupRecentEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupRecentEvents.ImeMode")));
            this.groupRecentEvents.Location = ((System.Drawing.Point)(resources.GetObject("groupRecentEvents.Location")));
            this.groupRecentEvents.Name = "groupRecentEvents";
            this.groupRecentEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupRecentEvents.RightToLeft")));
            this.groupRecentEvents.Size = ((System.Drawing.Size)(resources.GetObject("groupRecentEvents.Size")));
            this.groupRecentEvents.TabIndex = ((int)(resources.GetObject("groupRecentEvents.TabIndex")));
            this.groupRecentEvents.TabStop = false;
            this.groupRecentEvents.Text = resources.GetString("groupRecentEvents.Text");
            this.groupRecentEvents.Visible = ((bool)(resources.GetObject("groupRecentEvents.Visible")));
            // 
            // maxRecentEvents
            // 
            this.maxRecentEvents.AccessibleDescription = resources.GetString("maxRecentEvents.AccessibleDescription");
            this.maxRecentEvents.AccessibleName = resources.GetString("maxRecentEvents.AccessibleName");
            this.maxRecentEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("maxRecentEvents.Anchor")));
            this.maxRecentEvents.AutoSize = ((bool)(resources.GetObject("maxRecentEvents.AutoSize")));
            this.maxRecentEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("maxRecentEvents.BackgroundImage")));
            this.maxRecentEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("maxRecentEvents.Dock")));
            this.maxRecentEvents.Enabled = ((bool)(resources.GetObject("maxRecentEvents.Enabled")));
            this.maxRecentEvents.Font = ((System.Drawing.Font)(resources.GetObject("maxRecentEvents.Font")));
            this.maxRecentEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("maxRecentEvents.ImeMode")));
            this.maxRecentEvents.Location = ((System.Drawing.Point)(resources.GetObject("maxRecentEvents.Location")));
            this.maxRecentEvents.MaxLength = ((int)(resources.GetObject("maxRecentEvents.MaxLength")));
            this.maxRecentEvents.Multiline = ((bool)(resources.GetObject("maxRecentEvents.Multiline")));
            this.maxRecentEvents.Name = "maxRecentEvents";
            this.maxRecentEvents.PasswordChar = ((char)(resources.GetObject("maxRecentEvents.PasswordChar")));
            this.maxRecentEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("maxRecentEvents.RightToLeft")));
            this.maxRecentEvents.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("maxRecentEvents.ScrollBars")));
            this.maxRecentEvents.Size = ((System.Drawing.Size)(resources.GetObject("maxRecentEvents.Size")));
            this.maxRecentEvents.TabIndex = ((int)(resources.GetObject("maxRecentEvents.TabIndex")));
            this.maxRecentEvents.Text = resources.GetString("maxRecentEvents.Text");
            this.maxRecentEvents.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("maxRecentEvents.TextAlign")));
            this.maxRecentEvents.Visible = ((bool)(resources.GetObject("maxRecentEvents.Visible")));
            this.maxRecentEvents.WordWrap = ((bool)(resources.GetObject("maxRecentEvents.WordWrap")));
            // 
            // maxRecentEventsDescription
            // 
            this.maxRecentEventsDescription.AccessibleDescription = resources.GetString("maxRecentEventsDescription.AccessibleDescription");
            this.maxRecentEventsDescription.AccessibleName = resources.GetString("maxRecentEventsDescription.AccessibleName");
            this.maxRecentEventsDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("maxRecentEventsDescription.Anchor")));
            this.maxRecentEventsDescription.AutoSize = ((bool)(resources.GetObject("maxRecentEventsDescription.AutoSize")));
            this.maxRecentEventsDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("maxRecentEventsDescription.Dock")));
            this.maxRecentEventsDescription.Enabled = ((bool)(resources.GetObject("maxRecentEventsDescription.Enabled")));
            this.maxRecentEventsDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.maxRecentEventsDescription.Font = ((System.Drawing.Font)(resources.GetObject("maxRecentEventsDescription.Font")));
            this.maxRecentEventsDescription.Image = ((System.Drawing.Image)(resources.GetObject("maxRecentEventsDescription.Image")));
            this.maxRecentEventsDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("maxRecentEventsDescription.ImageAlign")));
            this.maxRecentEventsDescription.ImageIndex = ((int)(resources.GetObject("maxRecentEventsDescription.ImageIndex")));
            this.maxRecentEventsDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("maxRecentEventsDescription.ImeMode")));
            this.maxRecentEventsDescription.Location = ((System.Drawing.Point)(resources.GetObject("maxRecentEventsDescription.Location")));
            this.maxRecentEventsDescription.Name = "maxRecentEventsDescription";
            this.maxRecentEventsDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("maxRecentEventsDescription.RightToLeft")));
            this.maxRecentEventsDescription.Size = ((System.Drawing.Size)(resources.GetObject("maxRecentEventsDescription.Size")));
            this.maxRecentEventsDescription.TabIndex = ((int)(resources.GetObject("maxRecentEventsDescription.TabIndex")));
            this.maxRecentEventsDescription.Text = resources.GetString("maxRecentEventsDescription.Text");
            this.maxRecentEventsDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("maxRecentEventsDescription.TextAlign")));
            this.maxRecentEventsDescription.Visible = ((bool)(resources.GetObject("maxRecentEventsDescription.Visible")));
            // 
            // groupFlushEvents
            // 
            this.groupFlushEvents.AccessibleDescription = resources.GetString("groupFlushEvents.AccessibleDescription");
            this.groupFlushEvents.AccessibleName = resources.GetString("groupFlushEvents.AccessibleName");
            this.groupFlushEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupFlushEvents.Anchor")));
            this.groupFlushEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupFlushEvents.BackgroundImage")));
            this.groupFlushEvents.Controls.Add(this.flushEvents);
            this.groupFlushEvents.Controls.Add(this.flushCallEvents);
            this.groupFlushEvents.Controls.Add(this.flushGeneralEvents);
            this.groupFlushEvents.Controls.Add(this.flushFaultEvents);
            this.groupFlushEvents.Controls.Add(this.flushDescription);
            this.groupFlushEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupFlushEvents.Dock")));
            this.groupFlushEvents.Enabled = ((bool)(resources.GetObject("groupFlushEvents.Enabled")));
            this.groupFlushEvents.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupFlushEvents.Font = ((System.Drawing.Font)(resources.GetObject("groupFlushEvents.Font")));
            this.groupFlushEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupFlushEvents.ImeMode")));
            this.groupFlushEvents.Location = ((System.Drawing.Point)(resources.GetObject("groupFlushEvents.Location")));
            this.groupFlushEvents.Name = "groupFlushEvents";
            this.groupFlushEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupFlushEvents.RightToLeft")));
            this.groupFlushEvents.Size = ((System.Drawing.Size)(resources.GetObject("groupFlushEvents.Size")));
            this.groupFlushEvents.TabIndex = ((int)(resources.GetObject("groupFlushEvents.TabIndex")));
            this.groupFlushEvents.TabStop = false;
            this.groupFlushEvents.Text = resources.GetString("groupFlushEvents.Text");
            this.groupFlushEvents.Visible = ((bool)(resources.GetObject("groupFlushEvents.Visible")));
            // 
            // flushEvents
            // 
            this.flushEvents.AccessibleDescription = resources.GetString("flushEvents.AccessibleDescription");
            this.flushEvents.AccessibleName = resources.GetString("flushEvents.AccessibleName");
            this.flushEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flushEvents.Anchor")));
            this.flushEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flushEvents.BackgroundImage")));
            this.flushEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flushEvents.Dock")));
            this.flushEvents.Enabled = ((bool)(resources.GetObject("flushEvents.Enabled")));
            this.flushEvents.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("flushEvents.FlatStyle")));
            this.flushEvents.Font = ((System.Drawing.Font)(resources.GetObject("flushEvents.Font")));
            this.flushEvents.Image = ((System.Drawing.Image)(resources.GetObject("flushEvents.Image")));
            this.flushEvents.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushEvents.ImageAlign")));
            this.flushEvents.ImageIndex = ((int)(resources.GetObject("flushEvents.ImageIndex")));
            this.flushEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flushEvents.ImeMode")));
            this.flushEvents.Location = ((System.Drawing.Point)(resources.GetObject("flushEvents.Location")));
            this.flushEvents.Name = "flushEvents";
            this.flushEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flushEvents.RightToLeft")));
            this.flushEvents.Size = ((System.Drawing.Size)(resources.GetObject("flushEvents.Size")));
            this.flushEvents.TabIndex = ((int)(resources.GetObject("flushEvents.TabIndex")));
            this.flushEvents.Text = resources.GetString("flushEvents.Text");
            this.flushEvents.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushEvents.TextAlign")));
            this.flushEvents.Visible = ((bool)(resources.GetObject("flushEvents.Visible")));
            this.flushEvents.Click += new System.EventHandler(this.flushEvents_Click);
            // 
            // flushCallEvents
            // 
            this.flushCallEvents.AccessibleDescription = resources.GetString("flushCallEvents.AccessibleDescription");
            this.flushCallEvents.AccessibleName = resources.GetString("flushCallEvents.AccessibleName");
            this.flushCallEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flushCallEvents.Anchor")));
            this.flushCallEvents.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("flushCallEvents.Appearance")));
            this.flushCallEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flushCallEvents.BackgroundImage")));
            this.flushCallEvents.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushCallEvents.CheckAlign")));
            this.flushCallEvents.Checked = true;
            this.flushCallEvents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flushCallEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flushCallEvents.Dock")));
            this.flushCallEvents.Enabled = ((bool)(resources.GetObject("flushCallEvents.Enabled")));
            this.flushCallEvents.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("flushCallEvents.FlatStyle")));
            this.flushCallEvents.Font = ((System.Drawing.Font)(resources.GetObject("flushCallEvents.Font")));
            this.flushCallEvents.Image = ((System.Drawing.Image)(resources.GetObject("flushCallEvents.Image")));
            this.flushCallEvents.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushCallEvents.ImageAlign")));
            this.flushCallEvents.ImageIndex = ((int)(resources.GetObject("flushCallEvents.ImageIndex")));
            this.flushCallEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flushCallEvents.ImeMode")));
            this.flushCallEvents.Location = ((System.Drawing.Point)(resources.GetObject("flushCallEvents.Location")));
            this.flushCallEvents.Name = "flushCallEvents";
            this.flushCallEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flushCallEvents.RightToLeft")));
            this.flushCallEvents.Size = ((System.Drawing.Size)(resources.GetObject("flushCallEvents.Size")));
            this.flushCallEvents.TabIndex = ((int)(resources.GetObject("flushCallEvents.TabIndex")));
            this.flushCallEvents.Text = resources.GetString("flushCallEvents.Text");
            this.flushCallEvents.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushCallEvents.TextAlign")));
            this.flushCallEvents.Visible = ((bool)(resources.GetObject("flushCallEvents.Visible")));
            // 
            // flushGeneralEvents
            // 
            this.flushGeneralEvents.AccessibleDescription = resources.GetString("flushGeneralEvents.AccessibleDescription");
            this.flushGeneralEvents.AccessibleName = resources.GetString("flushGeneralEvents.AccessibleName");
            this.flushGeneralEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flushGeneralEvents.Anchor")));
            this.flushGeneralEvents.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("flushGeneralEvents.Appearance")));
            this.flushGeneralEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flushGeneralEvents.BackgroundImage")));
            this.flushGeneralEvents.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushGeneralEvents.CheckAlign")));
            this.flushGeneralEvents.Checked = true;
            this.flushGeneralEvents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flushGeneralEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flushGeneralEvents.Dock")));
            this.flushGeneralEvents.Enabled = ((bool)(resources.GetObject("flushGeneralEvents.Enabled")));
            this.flushGeneralEvents.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("flushGeneralEvents.FlatStyle")));
            this.flushGeneralEvents.Font = ((System.Drawing.Font)(resources.GetObject("flushGeneralEvents.Font")));
            this.flushGeneralEvents.Image = ((System.Drawing.Image)(resources.GetObject("flushGeneralEvents.Image")));
            this.flushGeneralEvents.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushGeneralEvents.ImageAlign")));
            this.flushGeneralEvents.ImageIndex = ((int)(resources.GetObject("flushGeneralEvents.ImageIndex")));
            this.flushGeneralEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flushGeneralEvents.ImeMode")));
            this.flushGeneralEvents.Location = ((System.Drawing.Point)(resources.GetObject("flushGeneralEvents.Location")));
            this.flushGeneralEvents.Name = "flushGeneralEvents";
            this.flushGeneralEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flushGeneralEvents.RightToLeft")));
            this.flushGeneralEvents.Size = ((System.Drawing.Size)(resources.GetObject("flushGeneralEvents.Size")));
            this.flushGeneralEvents.TabIndex = ((int)(resources.GetObject("flushGeneralEvents.TabIndex")));
            this.flushGeneralEvents.Text = resources.GetString("flushGeneralEvents.Text");
            this.flushGeneralEvents.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushGeneralEvents.TextAlign")));
            this.flushGeneralEvents.Visible = ((bool)(resources.GetObject("flushGeneralEvents.Visible")));
            // 
            // flushFaultEvents
            // 
            this.flushFaultEvents.AccessibleDescription = resources.GetString("flushFaultEvents.AccessibleDescription");
            this.flushFaultEvents.AccessibleName = resources.GetString("flushFaultEvents.AccessibleName");
            this.flushFaultEvents.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flushFaultEvents.Anchor")));
            this.flushFaultEvents.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("flushFaultEvents.Appearance")));
            this.flushFaultEvents.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flushFaultEvents.BackgroundImage")));
            this.flushFaultEvents.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushFaultEvents.CheckAlign")));
            this.flushFaultEvents.Checked = true;
            this.flushFaultEvents.CheckState = System.Windows.Forms.CheckState.Checked;
            this.flushFaultEvents.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flushFaultEvents.Dock")));
            this.flushFaultEvents.Enabled = ((bool)(resources.GetObject("flushFaultEvents.Enabled")));
            this.flushFaultEvents.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("flushFaultEvents.FlatStyle")));
            this.flushFaultEvents.Font = ((System.Drawing.Font)(resources.GetObject("flushFaultEvents.Font")));
            this.flushFaultEvents.Image = ((System.Drawing.Image)(resources.GetObject("flushFaultEvents.Image")));
            this.flushFaultEvents.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushFaultEvents.ImageAlign")));
            this.flushFaultEvents.ImageIndex = ((int)(resources.GetObject("flushFaultEvents.ImageIndex")));
            this.flushFaultEvents.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flushFaultEvents.ImeMode")));
            this.flushFaultEvents.Location = ((System.Drawing.Point)(resources.GetObject("flushFaultEvents.Location")));
            this.flushFaultEvents.Name = "flushFaultEvents";
            this.flushFaultEvents.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flushFaultEvents.RightToLeft")));
            this.flushFaultEvents.Size = ((System.Drawing.Size)(resources.GetObject("flushFaultEvents.Size")));
            this.flushFaultEvents.TabIndex = ((int)(resources.GetObject("flushFaultEvents.TabIndex")));
            this.flushFaultEvents.Text = resources.GetString("flushFaultEvents.Text");
            this.flushFaultEvents.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushFaultEvents.TextAlign")));
            this.flushFaultEvents.Visible = ((bool)(resources.GetObject("flushFaultEvents.Visible")));
            // 
            // flushDescription
            // 
            this.flushDescription.AccessibleDescription = resources.GetString("flushDescription.AccessibleDescription");
            this.flushDescription.AccessibleName = resources.GetString("flushDescription.AccessibleName");
            this.flushDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flushDescription.Anchor")));
            this.flushDescription.AutoSize = ((bool)(resources.GetObject("flushDescription.AutoSize")));
            this.flushDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flushDescription.Dock")));
            this.flushDescription.Enabled = ((bool)(resources.GetObject("flushDescription.Enabled")));
            this.flushDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.flushDescription.Font = ((System.Drawing.Font)(resources.GetObject("flushDescription.Font")));
            this.flushDescription.Image = ((System.Drawing.Image)(resources.GetObject("flushDescription.Image")));
            this.flushDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushDescription.ImageAlign")));
            this.flushDescription.ImageIndex = ((int)(resources.GetObject("flushDescription.ImageIndex")));
            this.flushDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flushDescription.ImeMode")));
            this.flushDescription.Location = ((System.Drawing.Point)(resources.GetObject("flushDescription.Location")));
            this.flushDescription.Name = "flushDescription";
            this.flushDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flushDescription.RightToLeft")));
            this.flushDescription.Size = ((System.Drawing.Size)(resources.GetObject("flushDescription.Size")));
            this.flushDescription.TabIndex = ((int)(resources.GetObject("flushDescription.TabIndex")));
            this.flushDescription.Text = resources.GetString("flushDescription.Text");
            this.flushDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flushDescription.TextAlign")));
            this.flushDescription.Visible = ((bool)(resources.GetObject("flushDescription.Visible")));
            // 
            // groupDatabase
            // 
            this.groupDatabase.AccessibleDescription = resources.GetString("groupDatabase.AccessibleDescription");
            this.groupDatabase.AccessibleName = resources.GetString("groupDatabase.AccessibleName");
            this.groupDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupDatabase.Anchor")));
            this.groupDatabase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupDatabase.BackgroundImage")));
            this.groupDatabase.Controls.Add(this.criticalSizeUnityDescription);
            this.groupDatabase.Controls.Add(this.unitDescription);
            this.groupDatabase.Controls.Add(this.criticalSize);
            this.groupDatabase.Controls.Add(this.criticalSizeDescription);
            this.groupDatabase.Controls.Add(this.browseDatabaseFile);
            this.groupDatabase.Controls.Add(this.databaseFile);
            this.groupDatabase.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupDatabase.Dock")));
            this.groupDatabase.Enabled = ((bool)(resources.GetObject("groupDatabase.Enabled")));
            this.groupDatabase.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupDatabase.Font = ((System.Drawing.Font)(resources.GetObject("groupDatabase.Font")));
            this.groupDatabase.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupDatabase.ImeMode")));
            this.groupDatabase.Location = ((System.Drawing.Point)(resources.GetObject("groupDatabase.Location")));
            this.groupDatabase.Name = "groupDatabase";
            this.groupDatabase.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupDatabase.RightToLeft")));
            this.groupDatabase.Size = ((System.Drawing.Size)(resources.GetObject("groupDatabase.Size")));
            this.groupDatabase.TabIndex = ((int)(resources.GetObject("groupDatabase.TabIndex")));
            this.groupDatabase.TabStop = false;
            this.groupDatabase.Text = resources.GetString("groupDatabase.Text");
            this.groupDatabase.Visible = ((bool)(resources.GetObject("groupDatabase.Visible")));
            // 
            // criticalSizeUnityDescription
            // 
            this.criticalSizeUnityDescription.AccessibleDescription = resources.GetString("criticalSizeUnityDescription.AccessibleDescription");
            this.criticalSizeUnityDescription.AccessibleName = resources.GetString("criticalSizeUnityDescription.AccessibleName");
            this.criticalSizeUnityDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("criticalSizeUnityDescription.Anchor")));
            this.criticalSizeUnityDescription.AutoSize = ((bool)(resources.GetObject("criticalSizeUnityDescription.AutoSize")));
            this.criticalSizeUnityDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("criticalSizeUnityDescription.Dock")));
            this.criticalSizeUnityDescription.Enabled = ((bool)(resources.GetObject("criticalSizeUnityDescription.Enabled")));
            this.criticalSizeUnityDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.criticalSizeUnityDescription.Font = ((System.Drawing.Font)(resources.GetObject("criticalSizeUnityDescription.Font")));
            this.criticalSizeUnityDescription.Image = ((System.Drawing.Image)(resources.GetObject("criticalSizeUnityDescription.Image")));
            this.criticalSizeUnityDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("criticalSizeUnityDescription.ImageAlign")));
            this.criticalSizeUnityDescription.ImageIndex = ((int)(resources.GetObject("criticalSizeUnityDescription.ImageIndex")));
            this.criticalSizeUnityDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("criticalSizeUnityDescription.ImeMode")));
            this.criticalSizeUnityDescription.Location = ((System.Drawing.Point)(resources.GetObject("criticalSizeUnityDescription.Location")));
            this.criticalSizeUnityDescription.Name = "criticalSizeUnityDescription";
            this.criticalSizeUnityDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("criticalSizeUnityDescription.RightToLeft")));
            this.criticalSizeUnityDescription.Size = ((System.Drawing.Size)(resources.GetObject("criticalSizeUnityDescription.Size")));
            this.criticalSizeUnityDescription.TabIndex = ((int)(resources.GetObject("criticalSizeUnityDescription.TabIndex")));
            this.criticalSizeUnityDescription.Text = resources.GetString("criticalSizeUnityDescription.Text");
            this.criticalSizeUnityDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("criticalSizeUnityDescription.TextAlign")));
            this.criticalSizeUnityDescription.Visible = ((bool)(resources.GetObject("criticalSizeUnityDescription.Visible")));
            // 
            // unitDescription
            // 
            this.unitDescription.AccessibleDescription = resources.GetString("unitDescription.AccessibleDescription");
            this.unitDescription.AccessibleName = resources.GetString("unitDescription.AccessibleName");
            this.unitDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("unitDescription.Anchor")));
            this.unitDescription.AutoSize = ((bool)(resources.GetObject("unitDescription.AutoSize")));
            this.unitDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("unitDescription.Dock")));
            this.unitDescription.Enabled = ((bool)(resources.GetObject("unitDescription.Enabled")));
            this.unitDescription.Font = ((System.Drawing.Font)(resources.GetObject("unitDescription.Font")));
            this.unitDescription.Image = ((System.Drawing.Image)(resources.GetObject("unitDescription.Image")));
            this.unitDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unitDescription.ImageAlign")));
            this.unitDescription.ImageIndex = ((int)(resources.GetObject("unitDescription.ImageIndex")));
            this.unitDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("unitDescription.ImeMode")));
            this.unitDescription.Location = ((System.Drawing.Point)(resources.GetObject("unitDescription.Location")));
            this.unitDescription.Name = "unitDescription";
            this.unitDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("unitDescription.RightToLeft")));
            this.unitDescription.Size = ((System.Drawing.Size)(resources.GetObject("unitDescription.Size")));
            this.unitDescription.TabIndex = ((int)(resources.GetObject("unitDescription.TabIndex")));
            this.unitDescription.Text = resources.GetString("unitDescription.Text");
            this.unitDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("unitDescription.TextAlign")));
            this.unitDescription.Visible = ((bool)(resources.GetObject("unitDescription.Visible")));
            // 
            // criticalSize
            // 
            this.criticalSize.AccessibleDescription = resources.GetString("criticalSize.AccessibleDescription");
            this.criticalSize.AccessibleName = resources.GetString("criticalSize.AccessibleName");
            this.criticalSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("criticalSize.Anchor")));
            this.criticalSize.AutoSize = ((bool)(resources.GetObject("criticalSize.AutoSize")));
            this.criticalSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("criticalSize.BackgroundImage")));
            this.criticalSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("criticalSize.Dock")));
            this.criticalSize.Enabled = ((bool)(resources.GetObject("criticalSize.Enabled")));
            this.criticalSize.Font = ((System.Drawing.Font)(resources.GetObject("criticalSize.Font")));
            this.criticalSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("criticalSize.ImeMode")));
            this.criticalSize.Location = ((System.Drawing.Point)(resources.GetObject("criticalSize.Location")));
            this.criticalSize.MaxLength = ((int)(resources.GetObject("criticalSize.MaxLength")));
            this.criticalSize.Multiline = ((bool)(resources.GetObject("criticalSize.Multiline")));
            this.criticalSize.Name = "criticalSize";
            this.criticalSize.PasswordChar = ((char)(resources.GetObject("criticalSize.PasswordChar")));
            this.criticalSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("criticalSize.RightToLeft")));
            this.criticalSize.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("criticalSize.ScrollBars")));
            this.criticalSize.Size = ((System.Drawing.Size)(resources.GetObject("criticalSize.Size")));
            this.criticalSize.TabIndex = ((int)(resources.GetObject("criticalSize.TabIndex")));
            this.criticalSize.Text = resources.GetString("criticalSize.Text");
            this.criticalSize.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("criticalSize.TextAlign")));
            this.criticalSize.Visible = ((bool)(resources.GetObject("criticalSize.Visible")));
            this.criticalSize.WordWrap = ((bool)(resources.GetObject("criticalSize.WordWrap")));
            // 
            // criticalSizeDescription
            // 
            this.criticalSizeDescription.AccessibleDescription = resources.GetString("criticalSizeDescription.AccessibleDescription");
            this.criticalSizeDescription.AccessibleName = resources.GetString("criticalSizeDescription.AccessibleName");
            this.criticalSizeDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("criticalSizeDescription.Anchor")));
            this.criticalSizeDescription.AutoSize = ((bool)(resources.GetObject("criticalSizeDescription.AutoSize")));
            this.criticalSizeDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("criticalSizeDescription.Dock")));
            this.criticalSizeDescription.Enabled = ((bool)(resources.GetObject("criticalSizeDescription.Enabled")));
            this.criticalSizeDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.criticalSizeDescription.Font = ((System.Drawing.Font)(resources.GetObject("criticalSizeDescription.Font")));
            this.criticalSizeDescription.Image = ((System.Drawing.Image)(resources.GetObject("criticalSizeDescription.Image")));
            this.criticalSizeDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("criticalSizeDescription.ImageAlign")));
            this.criticalSizeDescription.ImageIndex = ((int)(resources.GetObject("criticalSizeDescription.ImageIndex")));
            this.criticalSizeDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("criticalSizeDescription.ImeMode")));
            this.criticalSizeDescription.Location = ((System.Drawing.Point)(resources.GetObject("criticalSizeDescription.Location")));
            this.criticalSizeDescription.Name = "criticalSizeDescription";
            this.criticalSizeDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("criticalSizeDescription.RightToLeft")));
            this.criticalSizeDescription.Size = ((System.Drawing.Size)(resources.GetObject("criticalSizeDescription.Size")));
            this.criticalSizeDescription.TabIndex = ((int)(resources.GetObject("criticalSizeDescription.TabIndex")));
            this.criticalSizeDescription.Text = resources.GetString("criticalSizeDescription.Text");
            this.criticalSizeDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("criticalSizeDescription.TextAlign")));
            this.criticalSizeDescription.Visible = ((bool)(resources.GetObject("criticalSizeDescription.Visible")));
            // 
            // browseDatabaseFile
            // 
            this.browseDatabaseFile.AccessibleDescription = resources.GetString("browseDatabaseFile.AccessibleDescription");
            this.browseDatabaseFile.AccessibleName = resources.GetString("browseDatabaseFile.AccessibleName");
            this.browseDatabaseFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("browseDatabaseFile.Anchor")));
            this.browseDatabaseFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("browseDatabaseFile.BackgroundImage")));
            this.browseDatabaseFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("browseDatabaseFile.Dock")));
            this.browseDatabaseFile.Enabled = ((bool)(resources.GetObject("browseDatabaseFile.Enabled")));
            this.browseDatabaseFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("browseDatabaseFile.FlatStyle")));
            this.browseDatabaseFile.Font = ((System.Drawing.Font)(resources.GetObject("browseDatabaseFile.Font")));
            this.browseDatabaseFile.Image = ((System.Drawing.Image)(resources.GetObject("browseDatabaseFile.Image")));
            this.browseDatabaseFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("browseDatabaseFile.ImageAlign")));
            this.browseDatabaseFile.ImageIndex = ((int)(resources.GetObject("browseDatabaseFile.ImageIndex")));
            this.browseDatabaseFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("browseDatabaseFile.ImeMode")));
            this.browseDatabaseFile.Location = ((System.Drawing.Point)(resources.GetObject("browseDatabaseFile.Location")));
            this.browseDatabaseFile.Name = "browseDatabaseFile";
            this.browseDatabaseFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("browseDatabaseFile.RightToLeft")));
            this.browseDatabaseFile.Size = ((System.Drawing.Size)(resources.GetObject("browseDatabaseFile.Size")));
            this.browseDatabaseFile.TabIndex = ((int)(resources.GetObject("browseDatabaseFile.TabIndex")));
            this.browseDatabaseFile.Text = resources.GetString("browseDatabaseFile.Text");
            this.browseDatabaseFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("browseDatabaseFile.TextAlign")));
            this.browseDatabaseFile.Visible = ((bool)(resources.GetObject("browseDatabaseFile.Visible")));
            this.browseDatabaseFile.Click += new System.EventHandler(this.browseDatabaseFile_Click);
            // 
            // databaseFile
            // 
            this.databaseFile.AccessibleDescription = resources.GetString("databaseFile.AccessibleDescription");
            this.databaseFile.AccessibleName = resources.GetString("databaseFile.AccessibleName");
            this.databaseFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("databaseFile.Anchor")));
            this.databaseFile.AutoSize = ((bool)(resources.GetObject("databaseFile.AutoSize")));
            this.databaseFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("databaseFile.BackgroundImage")));
            this.databaseFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("databaseFile.Dock")));
            this.databaseFile.Enabled = ((bool)(resources.GetObject("databaseFile.Enabled")));
            this.databaseFile.Font = ((System.Drawing.Font)(resources.GetObject("databaseFile.Font")));
            this.databaseFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("databaseFile.ImeMode")));
            this.databaseFile.Location = ((System.Drawing.Point)(resources.GetObject("databaseFile.Location")));
            this.databaseFile.MaxLength = ((int)(resources.GetObject("databaseFile.MaxLength")));
            this.databaseFile.Multiline = ((bool)(resources.GetObject("databaseFile.Multiline")));
            this.databaseFile.Name = "databaseFile";
            this.databaseFile.PasswordChar = ((char)(resources.GetObject("databaseFile.PasswordChar")));
            this.databaseFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("databaseFile.RightToLeft")));
            this.databaseFile.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("databaseFile.ScrollBars")));
            this.databaseFile.Size = ((System.Drawing.Size)(resources.GetObject("databaseFile.Size")));
            this.databaseFile.TabIndex = ((int)(resources.GetObject("databaseFile.TabIndex")));
            this.databaseFile.Text = resources.GetString("databaseFile.Text");
            this.databaseFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("databaseFile.TextAlign")));
            this.databaseFile.Visible = ((bool)(resources.GetObject("databaseFile.Visible")));
            this.databaseFile.WordWrap = ((bool)(resources.GetObject("databaseFile.WordWrap")));
            // 
            // loggingExpirationPage
            // 
            this.loggingExpirationPage.AccessibleDescription = resources.GetString("loggingExpirationPage.AccessibleDescription");
            this.loggingExpirationPage.AccessibleName = resources.GetString("loggingExpirationPage.AccessibleName");
            this.loggingExpirationPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("loggingExpirationPage.Anchor")));
            this.loggingExpirationPage.AutoScroll = ((bool)(resources.GetObject("loggingExpirationPage.AutoScroll")));
            this.loggingExpirationPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("loggingExpirationPage.AutoScrollMargin")));
            this.loggingExpirationPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("loggingExpirationPage.AutoScrollMinSize")));
            this.loggingExpirationPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("loggingExpirationPage.BackgroundImage")));
            this.loggingExpirationPage.Controls.Add(this.groupOverflowFile);
            this.loggingExpirationPage.Controls.Add(this.groupPeriods);
            this.loggingExpirationPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("loggingExpirationPage.Dock")));
            this.loggingExpirationPage.Enabled = ((bool)(resources.GetObject("loggingExpirationPage.Enabled")));
            this.loggingExpirationPage.Font = ((System.Drawing.Font)(resources.GetObject("loggingExpirationPage.Font")));
            this.loggingExpirationPage.ImageIndex = ((int)(resources.GetObject("loggingExpirationPage.ImageIndex")));
            this.loggingExpirationPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("loggingExpirationPage.ImeMode")));
            this.loggingExpirationPage.Location = ((System.Drawing.Point)(resources.GetObject("loggingExpirationPage.Location")));
            this.loggingExpirationPage.Name = "loggingExpirationPage";
            this.loggingExpirationPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("loggingExpirationPage.RightToLeft")));
            this.loggingExpirationPage.Size = ((System.Drawing.Size)(resources.GetObject("loggingExpirationPage.Size")));
            this.loggingExpirationPage.TabIndex = ((int)(resources.GetObject("loggingExpirationPage.TabIndex")));
            this.loggingExpirationPage.Text = resources.GetString("loggingExpirationPage.Text");
            this.loggingExpirationPage.ToolTipText = resources.GetString("loggingExpirationPage.ToolTipText");
            this.loggingExpirationPage.Visible = ((bool)(resources.GetObject("loggingExpirationPage.Visible")));
            // 
            // groupOverflowFile
            // 
            this.groupOverflowFile.AccessibleDescription = resources.GetString("groupOverflowFile.AccessibleDescription");
            this.groupOverflowFile.AccessibleName = resources.GetString("groupOverflowFile.AccessibleName");
            this.groupOverflowFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupOverflowFile.Anchor")));
            this.groupOverflowFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupOverflowFile.BackgroundImage")));
            this.groupOverflowFile.Controls.Add(this.overflowCriticalSizeUnity);
            this.groupOverflowFile.Controls.Add(this.overflowCriticalSize);
            this.groupOverflowFile.Controls.Add(this.overflowCriticalSizeDescription);
            this.groupOverflowFile.Controls.Add(this.folderDescription);
            this.groupOverflowFile.Controls.Add(this.browseOverflowFileFolder);
            this.groupOverflowFile.Controls.Add(this.overflowFileFolder);
            this.groupOverflowFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupOverflowFile.Dock")));
            this.groupOverflowFile.Enabled = ((bool)(resources.GetObject("groupOverflowFile.Enabled")));
            this.groupOverflowFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupOverflowFile.Font = ((System.Drawing.Font)(resources.GetObject("groupOverflowFile.Font")));
            this.groupOverflowFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupOverflowFile.ImeMode")));
            this.groupOverflowFile.Location = ((System.Drawing.Point)(resources.GetObject("groupOverflowFile.Location")));
            this.groupOverflowFile.Name = "groupOverflowFile";
            this.groupOverflowFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupOverflowFile.RightToLeft")));
            this.groupOverflowFile.Size = ((System.Drawing.Size)(resources.GetObject("groupOverflowFile.Size")));
            this.groupOverflowFile.TabIndex = ((int)(resources.GetObject("groupOverflowFile.TabIndex")));
            this.groupOverflowFile.TabStop = false;
            this.groupOverflowFile.Text = resources.GetString("groupOverflowFile.Text");
            this.groupOverflowFile.Visible = ((bool)(resources.GetObject("groupOverflowFile.Visible")));
            // 
            // overflowCriticalSizeUnity
            // 
            this.overflowCriticalSizeUnity.AccessibleDescription = resources.GetString("overflowCriticalSizeUnity.AccessibleDescription");
            this.overflowCriticalSizeUnity.AccessibleName = resources.GetString("overflowCriticalSizeUnity.AccessibleName");
            this.overflowCriticalSizeUnity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("overflowCriticalSizeUnity.Anchor")));
            this.overflowCriticalSizeUnity.AutoSize = ((bool)(resources.GetObject("overflowCriticalSizeUnity.AutoSize")));
            this.overflowCriticalSizeUnity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("overflowCriticalSizeUnity.Dock")));
            this.overflowCriticalSizeUnity.Enabled = ((bool)(resources.GetObject("overflowCriticalSizeUnity.Enabled")));
            this.overflowCriticalSizeUnity.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.overflowCriticalSizeUnity.Font = ((System.Drawing.Font)(resources.GetObject("overflowCriticalSizeUnity.Font")));
            this.overflowCriticalSizeUnity.Image = ((System.Drawing.Image)(resources.GetObject("overflowCriticalSizeUnity.Image")));
            this.overflowCriticalSizeUnity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("overflowCriticalSizeUnity.ImageAlign")));
            this.overflowCriticalSizeUnity.ImageIndex = ((int)(resources.GetObject("overflowCriticalSizeUnity.ImageIndex")));
            this.overflowCriticalSizeUnity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("overflowCriticalSizeUnity.ImeMode")));
            this.overflowCriticalSizeUnity.Location = ((System.Drawing.Point)(resources.GetObject("overflowCriticalSizeUnity.Location")));
            this.overflowCriticalSizeUnity.Name = "overflowCriticalSizeUnity";
            this.overflowCriticalSizeUnity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("overflowCriticalSizeUnity.RightToLeft")));
            this.overflowCriticalSizeUnity.Size = ((System.Drawing.Size)(resources.GetObject("overflowCriticalSizeUnity.Size")));
            this.overflowCriticalSizeUnity.TabIndex = ((int)(resources.GetObject("overflowCriticalSizeUnity.TabIndex")));
            this.overflowCriticalSizeUnity.Text = resources.GetString("overflowCriticalSizeUnity.Text");
            this.overflowCriticalSizeUnity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("overflowCriticalSizeUnity.TextAlign")));
            this.overflowCriticalSizeUnity.Visible = ((bool)(resources.GetObject("overflowCriticalSizeUnity.Visible")));
            // 
            // overflowCriticalSize
            // 
            this.overflowCriticalSize.AccessibleDescription = resources.GetString("overflowCriticalSize.AccessibleDescription");
            this.overflowCriticalSize.AccessibleName = resources.GetString("overflowCriticalSize.AccessibleName");
            this.overflowCriticalSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("overflowCriticalSize.Anchor")));
            this.overflowCriticalSize.AutoSize = ((bool)(resources.GetObject("overflowCriticalSize.AutoSize")));
            this.overflowCriticalSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("overflowCriticalSize.BackgroundImage")));
            this.overflowCriticalSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("overflowCriticalSize.Dock")));
            this.overflowCriticalSize.Enabled = ((bool)(resources.GetObject("overflowCriticalSize.Enabled")));
            this.overflowCriticalSize.Font = ((System.Drawing.Font)(resources.GetObject("overflowCriticalSize.Font")));
            this.overflowCriticalSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("overflowCriticalSize.ImeMode")));
            this.overflowCriticalSize.Location = ((System.Drawing.Point)(resources.GetObject("overflowCriticalSize.Location")));
            this.overflowCriticalSize.MaxLength = ((int)(resources.GetObject("overflowCriticalSize.MaxLength")));
            this.overflowCriticalSize.Multiline = ((bool)(resources.GetObject("overflowCriticalSize.Multiline")));
            this.overflowCriticalSize.Name = "overflowCriticalSize";
            this.overflowCriticalSize.PasswordChar = ((char)(resources.GetObject("overflowCriticalSize.PasswordChar")));
            this.overflowCriticalSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("overflowCriticalSize.RightToLeft")));
            this.overflowCriticalSize.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("overflowCriticalSize.ScrollBars")));
            this.overflowCriticalSize.Size = ((System.Drawing.Size)(resources.GetObject("overflowCriticalSize.Size")));
            this.overflowCriticalSize.TabIndex = ((int)(resources.GetObject("overflowCriticalSize.TabIndex")));
            this.overflowCriticalSize.Text = resources.GetString("overflowCriticalSize.Text");
            this.overflowCriticalSize.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("overflowCriticalSize.TextAlign")));
            this.overflowCriticalSize.Visible = ((bool)(resources.GetObject("overflowCriticalSize.Visible")));
            this.overflowCriticalSize.WordWrap = ((bool)(resources.GetObject("overflowCriticalSize.WordWrap")));
            // 
            // overflowCriticalSizeDescription
            // 
            this.overflowCriticalSizeDescription.AccessibleDescription = resources.GetString("overflowCriticalSizeDescription.AccessibleDescription");
            this.overflowCriticalSizeDescription.AccessibleName = resources.GetString("overflowCriticalSizeDescription.AccessibleName");
            this.overflowCriticalSizeDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("overflowCriticalSizeDescription.Anchor")));
            this.overflowCriticalSizeDescription.AutoSize = ((bool)(resources.GetObject("overflowCriticalSizeDescription.AutoSize")));
            this.overflowCriticalSizeDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("overflowCriticalSizeDescription.Dock")));
            this.overflowCriticalSizeDescription.Enabled = ((bool)(resources.GetObject("overflowCriticalSizeDescription.Enabled")));
            this.overflowCriticalSizeDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.overflowCriticalSizeDescription.Font = ((System.Drawing.Font)(resources.GetObject("overflowCriticalSizeDescription.Font")));
            this.overflowCriticalSizeDescription.Image = ((System.Drawing.Image)(resources.GetObject("overflowCriticalSizeDescription.Image")));
            this.overflowCriticalSizeDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("overflowCriticalSizeDescription.ImageAlign")));
            this.overflowCriticalSizeDescription.ImageIndex = ((int)(resources.GetObject("overflowCriticalSizeDescription.ImageIndex")));
            this.overflowCriticalSizeDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("overflowCriticalSizeDescription.ImeMode")));
            this.overflowCriticalSizeDescription.Location = ((System.Drawing.Point)(resources.GetObject("overflowCriticalSizeDescription.Location")));
            this.overflowCriticalSizeDescription.Name = "overflowCriticalSizeDescription";
            this.overflowCriticalSizeDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("overflowCriticalSizeDescription.RightToLeft")));
            this.overflowCriticalSizeDescription.Size = ((System.Drawing.Size)(resources.GetObject("overflowCriticalSizeDescription.Size")));
            this.overflowCriticalSizeDescription.TabIndex = ((int)(resources.GetObject("overflowCriticalSizeDescription.TabIndex")));
            this.overflowCriticalSizeDescription.Text = resources.GetString("overflowCriticalSizeDescription.Text");
            this.overflowCriticalSizeDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("overflowCriticalSizeDescription.TextAlign")));
            this.overflowCriticalSizeDescription.Visible = ((bool)(resources.GetObject("overflowCriticalSizeDescription.Visible")));
            // 
            // folderDescription
            // 
            this.folderDescription.AccessibleDescription = resources.GetString("folderDescription.AccessibleDescription");
            this.folderDescription.AccessibleName = resources.GetString("folderDescription.AccessibleName");
            this.folderDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("folderDescription.Anchor")));
            this.folderDescription.AutoSize = ((bool)(resources.GetObject("folderDescription.AutoSize")));
            this.folderDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("folderDescription.Dock")));
            this.folderDescription.Enabled = ((bool)(resources.GetObject("folderDescription.Enabled")));
            this.folderDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.folderDescription.Font = ((System.Drawing.Font)(resources.GetObject("folderDescription.Font")));
            this.folderDescription.Image = ((System.Drawing.Image)(resources.GetObject("folderDescription.Image")));
            this.folderDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("folderDescription.ImageAlign")));
            this.folderDescription.ImageIndex = ((int)(resources.GetObject("folderDescription.ImageIndex")));
            this.folderDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("folderDescription.ImeMode")));
            this.folderDescription.Location = ((System.Drawing.Point)(resources.GetObject("folderDescription.Location")));
            this.folderDescription.Name = "folderDescription";
            this.folderDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("folderDescription.RightToLeft")));
            this.folderDescription.Size = ((System.Drawing.Size)(resources.GetObject("folderDescription.Size")));
            this.folderDescription.TabIndex = ((int)(resources.GetObject("folderDescription.TabIndex")));
            this.folderDescription.Text = resources.GetString("folderDescription.Text");
            this.folderDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("folderDescription.TextAlign")));
            this.folderDescription.Visible = ((bool)(resources.GetObject("folderDescription.Visible")));
            // 
            // browseOverflowFileFolder
            // 
            this.browseOverflowFileFolder.AccessibleDescription = resources.GetString("browseOverflowFileFolder.AccessibleDescription");
            this.browseOverflowFileFolder.AccessibleName = resources.GetString("browseOverflowFileFolder.AccessibleName");
            this.browseOverflowFileFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("browseOverflowFileFolder.Anchor")));
            this.browseOverflowFileFolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("browseOverflowFileFolder.BackgroundImage")));
            this.browseOverflowFileFolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("browseOverflowFileFolder.Dock")));
            this.browseOverflowFileFolder.Enabled = ((bool)(resources.GetObject("browseOverflowFileFolder.Enabled")));
            this.browseOverflowFileFolder.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("browseOverflowFileFolder.FlatStyle")));
            this.browseOverflowFileFolder.Font = ((System.Drawing.Font)(resources.GetObject("browseOverflowFileFolder.Font")));
            this.browseOverflowFileFolder.Image = ((System.Drawing.Image)(resources.GetObject("browseOverflowFileFolder.Image")));
            this.browseOverflowFileFolder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("browseOverflowFileFolder.ImageAlign")));
            this.browseOverflowFileFolder.ImageIndex = ((int)(resources.GetObject("browseOverflowFileFolder.ImageIndex")));
            this.browseOverflowFileFolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("browseOverflowFileFolder.ImeMode")));
            this.browseOverflowFileFolder.Location = ((System.Drawing.Point)(resources.GetObject("browseOverflowFileFolder.Location")));
            this.browseOverflowFileFolder.Name = "browseOverflowFileFolder";
            this.browseOverflowFileFolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("browseOverflowFileFolder.RightToLeft")));
            this.browseOverflowFileFolder.Size = ((System.Drawing.Size)(resources.GetObject("browseOverflowFileFolder.Size")));
            this.browseOverflowFileFolder.TabIndex = ((int)(resources.GetObject("browseOverflowFileFolder.TabIndex")));
            this.browseOverflowFileFolder.Text = resources.GetString("browseOverflowFileFolder.Text");
            this.browseOverflowFileFolder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("browseOverflowFileFolder.TextAlign")));
            this.browseOverflowFileFolder.Visible = ((bool)(resources.GetObject("browseOverflowFileFolder.Visible")));
            this.browseOverflowFileFolder.Click += new System.EventHandler(this.browseOverflowFileFolder_Click);
            // 
            // overflowFileFolder
            // 
            this.overflowFileFolder.AccessibleDescription = resources.GetString("overflowFileFolder.AccessibleDescription");
            this.overflowFileFolder.AccessibleName = resources.GetString("overflowFileFolder.AccessibleName");
            this.overflowFileFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("overflowFileFolder.Anchor")));
            this.overflowFileFolder.AutoSize = ((bool)(resources.GetObject("overflowFileFolder.AutoSize")));
            this.overflowFileFolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("overflowFileFolder.BackgroundImage")));
            this.overflowFileFolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("overflowFileFolder.Dock")));
            this.overflowFileFolder.Enabled = ((bool)(resources.GetObject("overflowFileFolder.Enabled")));
            this.overflowFileFolder.Font = ((System.Drawing.Font)(resources.GetObject("overflowFileFolder.Font")));
            this.overflowFileFolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("overflowFileFolder.ImeMode")));
            this.overflowFileFolder.Location = ((System.Drawing.Point)(resources.GetObject("overflowFileFolder.Location")));
            this.overflowFileFolder.MaxLength = ((int)(resources.GetObject("overflowFileFolder.MaxLength")));
            this.overflowFileFolder.Multiline = ((bool)(resources.GetObject("overflowFileFolder.Multiline")));
            this.overflowFileFolder.Name = "overflowFileFolder";
            this.overflowFileFolder.PasswordChar = ((char)(resources.GetObject("overflowFileFolder.PasswordChar")));
            this.overflowFileFolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("overflowFileFolder.RightToLeft")));
            this.overflowFileFolder.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("overflowFileFolder.ScrollBars")));
            this.overflowFileFolder.Size = ((System.Drawing.Size)(resources.GetObject("overflowFileFolder.Size")));
            this.overflowFileFolder.TabIndex = ((int)(resources.GetObject("overflowFileFolder.TabIndex")));
            this.overflowFileFolder.Text = resources.GetString("overflowFileFolder.Text");
            this.overflowFileFolder.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("overflowFileFolder.TextAlign")));
            this.overflowFileFolder.Visible = ((bool)(resources.GetObject("overflowFileFolder.Visible")));
            this.overflowFileFolder.WordWrap = ((bool)(resources.GetObject("overflowFileFolder.WordWrap")));
            // 
            // groupPeriods
            // 
            this.groupPeriods.AccessibleDescription = resources.GetString("groupPeriods.AccessibleDescription");
            this.groupPeriods.AccessibleName = resources.GetString("groupPeriods.AccessibleName");
            this.groupPeriods.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupPeriods.Anchor")));
            this.groupPeriods.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupPeriods.BackgroundImage")));
            this.groupPeriods.Controls.Add(this.callEventsPeriod);
            this.groupPeriods.Controls.Add(this.generalEventsPeriod);
            this.groupPeriods.Controls.Add(this.faultEventsPeriod);
            this.groupPeriods.Controls.Add(this.callEventsUnit);
            this.groupPeriods.Controls.Add(this.generalEventsUnit);
            this.groupPeriods.Controls.Add(this.faultEventsUnit);
            this.groupPeriods.Controls.Add(this.callEventsOverflow);
            this.groupPeriods.Controls.Add(this.generalEventsOverflow);
            this.groupPeriods.Controls.Add(this.faultEventsOverflow);
            this.groupPeriods.Controls.Add(this.callEventsPeriodDescription);
            this.groupPeriods.Controls.Add(this.generalEventsPeriodDescription);
            this.groupPeriods.Controls.Add(this.faultEventsPeriodDescription);
            this.groupPeriods.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupPeriods.Dock")));
            this.groupPeriods.Enabled = ((bool)(resources.GetObject("groupPeriods.Enabled")));
            this.groupPeriods.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupPeriods.Font = ((System.Drawing.Font)(resources.GetObject("groupPeriods.Font")));
            this.groupPeriods.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupPeriods.ImeMode")));
            this.groupPeriods.Location = ((System.Drawing.Point)(resources.GetObject("groupPeriods.Location")));
            this.groupPeriods.Name = "groupPeriods";
            this.groupPeriods.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupPeriods.RightToLeft")));
            this.groupPeriods.Size = ((System.Drawing.Size)(resources.GetObject("groupPeriods.Size")));
            this.groupPeriods.TabIndex = ((int)(resources.GetObject("groupPeriods.TabIndex")));
            this.groupPeriods.TabStop = false;
            this.groupPeriods.Text = resources.GetString("groupPeriods.Text");
            this.groupPeriods.Visible = ((bool)(resources.GetObject("groupPeriods.Visible")));
            // 
            // callEventsPeriod
            // 
            this.callEventsPeriod.AccessibleDescription = resources.GetString("callEventsPeriod.AccessibleDescription");
            this.callEventsPeriod.AccessibleName = resources.GetString("callEventsPeriod.AccessibleName");
            this.callEventsPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("callEventsPeriod.Anchor")));
            this.callEventsPeriod.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("callEventsPeriod.Dock")));
            this.callEventsPeriod.Enabled = ((bool)(resources.GetObject("callEventsPeriod.Enabled")));
            this.callEventsPeriod.Font = ((System.Drawing.Font)(resources.GetObject("callEventsPeriod.Font")));
            this.callEventsPeriod.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("callEventsPeriod.ImeMode")));
            this.callEventsPeriod.Location = ((System.Drawing.Point)(resources.GetObject("callEventsPeriod.Location")));
            this.callEventsPeriod.Name = "callEventsPeriod";
            this.callEventsPeriod.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("callEventsPeriod.RightToLeft")));
            this.callEventsPeriod.Size = ((System.Drawing.Size)(resources.GetObject("callEventsPeriod.Size")));
            this.callEventsPeriod.TabIndex = ((int)(resources.GetObject("callEventsPeriod.TabIndex")));
            this.callEventsPeriod.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("callEventsPeriod.TextAlign")));
            this.callEventsPeriod.ThousandsSeparator = ((bool)(resources.GetObject("callEventsPeriod.ThousandsSeparator")));
            this.callEventsPeriod.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("callEventsPeriod.UpDownAlign")));
            this.callEventsPeriod.Value = new System.Decimal(new int[] {
																																												1,
																																												0,
																																												0,
																																												0});
            this.callEventsPeriod.Visible = ((bool)(resources.GetObject("callEventsPeriod.Visible")));
            // 
            // generalEventsPeriod
            // 
            this.generalEventsPeriod.AccessibleDescription = resources.GetString("generalEventsPeriod.AccessibleDescription");
            this.generalEventsPeriod.AccessibleName = resources.GetString("generalEventsPeriod.AccessibleName");
            this.generalEventsPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("generalEventsPeriod.Anchor")));
            this.generalEventsPeriod.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("generalEventsPeriod.Dock")));
            this.generalEventsPeriod.Enabled = ((bool)(resources.GetObject("generalEventsPeriod.Enabled")));
            this.generalEventsPeriod.Font = ((System.Drawing.Font)(resources.GetObject("generalEventsPeriod.Font")));
            this.generalEventsPeriod.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("generalEventsPeriod.ImeMode")));
            this.generalEventsPeriod.Location = ((System.Drawing.Point)(resources.GetObject("generalEventsPeriod.Location")));
            this.generalEventsPeriod.Name = "generalEventsPeriod";
            this.generalEventsPeriod.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("generalEventsPeriod.RightToLeft")));
            this.generalEventsPeriod.Size = ((System.Drawing.Size)(resources.GetObject("generalEventsPeriod.Size")));
            this.generalEventsPeriod.TabIndex = ((int)(resources.GetObject("generalEventsPeriod.TabIndex")));
            this.generalEventsPeriod.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("generalEventsPeriod.TextAlign")));
            this.generalEventsPeriod.ThousandsSeparator = ((bool)(resources.GetObject("generalEventsPeriod.ThousandsSeparator")));
            this.generalEventsPeriod.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("generalEventsPeriod.UpDownAlign")));
            this.generalEventsPeriod.Value = new System.Decimal(new int[] {
																																														1,
																																														0,
																																														0,
																																														0});
            this.generalEventsPeriod.Visible = ((bool)(resources.GetObject("generalEventsPeriod.Visible")));
            // 
            // faultEventsPeriod
            // 
            this.faultEventsPeriod.AccessibleDescription = resources.GetString("faultEventsPeriod.AccessibleDescription");
            this.faultEventsPeriod.AccessibleName = resources.GetString("faultEventsPeriod.AccessibleName");
            this.faultEventsPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("faultEventsPeriod.Anchor")));
            this.faultEventsPeriod.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("faultEventsPeriod.Dock")));
            this.faultEventsPeriod.Enabled = ((bool)(resources.GetObject("faultEventsPeriod.Enabled")));
            this.faultEventsPeriod.Font = ((System.Drawing.Font)(resources.GetObject("faultEventsPeriod.Font")));
            this.faultEventsPeriod.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("faultEventsPeriod.ImeMode")));
            this.faultEventsPeriod.Location = ((System.Drawing.Point)(resources.GetObject("faultEventsPeriod.Location")));
            this.faultEventsPeriod.Name = "faultEventsPeriod";
            this.faultEventsPeriod.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("faultEventsPeriod.RightToLeft")));
            this.faultEventsPeriod.Size = ((System.Drawing.Size)(resources.GetObject("faultEventsPeriod.Size")));
            this.faultEventsPeriod.TabIndex = ((int)(resources.GetObject("faultEventsPeriod.TabIndex")));
            this.faultEventsPeriod.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("faultEventsPeriod.TextAlign")));
            this.faultEventsPeriod.ThousandsSeparator = ((bool)(resources.GetObject("faultEventsPeriod.ThousandsSeparator")));
            this.faultEventsPeriod.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("faultEventsPeriod.UpDownAlign")));
            this.faultEventsPeriod.Value = new System.Decimal(new int[] {
																																													1,
																																													0,
																																													0,
																																													0});
            this.faultEventsPeriod.Visible = ((bool)(resources.GetObject("faultEventsPeriod.Visible")));
            // 
            // callEventsUnit
            // 
            this.callEventsUnit.AccessibleDescription = resources.GetString("callEventsUnit.AccessibleDescription");
            this.callEventsUnit.AccessibleName = resources.GetString("callEventsUnit.AccessibleName");
            this.callEventsUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("callEventsUnit.Anchor")));
            this.callEventsUnit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("callEventsUnit.BackgroundImage")));
            this.callEventsUnit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("callEventsUnit.Dock")));
            this.callEventsUnit.Enabled = ((bool)(resources.GetObject("callEventsUnit.Enabled")));
            this.callEventsUnit.Font = ((System.Drawing.Font)(resources.GetObject("callEventsUnit.Font")));
            this.callEventsUnit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("callEventsUnit.ImeMode")));
            this.callEventsUnit.IntegralHeight = ((bool)(resources.GetObject("callEventsUnit.IntegralHeight")));
            this.callEventsUnit.ItemHeight = ((int)(resources.GetObject("callEventsUnit.ItemHeight")));
            this.callEventsUnit.Items.AddRange(new object[] {
                                                                 resources.GetString("callEventsUnit.Items"),
                                                                 resources.GetString("callEventsUnit.Items1"),
                                                                 resources.GetString("callEventsUnit.Items2"),
                                                                 resources.GetString("callEventsUnit.Items3")});
            this.callEventsUnit.Location = ((System.Drawing.Point)(resources.GetObject("callEventsUnit.Location")));
            this.callEventsUnit.MaxDropDownItems = ((int)(resources.GetObject("callEventsUnit.MaxDropDownItems")));
            this.callEventsUnit.MaxLength = ((int)(resources.GetObject("callEventsUnit.MaxLength")));
            this.callEventsUnit.Name = "callEventsUnit";
            this.callEventsUnit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("callEventsUnit.RightToLeft")));
            this.callEventsUnit.Size = ((System.Drawing.Size)(resources.GetObject("callEventsUnit.Size")));
            this.callEventsUnit.TabIndex = ((int)(resources.GetObject("callEventsUnit.TabIndex")));
            this.callEventsUnit.Text = resources.GetString("callEventsUnit.Text");
            this.callEventsUnit.Visible = ((bool)(resources.GetObject("callEventsUnit.Visible")));
            // 
            // generalEventsUnit
            // 
            this.generalEventsUnit.AccessibleDescription = resources.GetString("generalEventsUnit.AccessibleDescription");
            this.generalEventsUnit.AccessibleName = resources.GetString("generalEventsUnit.AccessibleName");
            this.generalEventsUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("generalEventsUnit.Anchor")));
            this.generalEventsUnit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("generalEventsUnit.BackgroundImage")));
            this.generalEventsUnit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("generalEventsUnit.Dock")));
            this.generalEventsUnit.Enabled = ((bool)(resources.GetObject("generalEventsUnit.Enabled")));
            this.generalEventsUnit.Font = ((System.Drawing.Font)(resources.GetObject("generalEventsUnit.Font")));
            this.generalEventsUnit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("generalEventsUnit.ImeMode")));
            this.generalEventsUnit.IntegralHeight = ((bool)(resources.GetObject("generalEventsUnit.IntegralHeight")));
            this.generalEventsUnit.ItemHeight = ((int)(resources.GetObject("generalEventsUnit.ItemHeight")));
            this.generalEventsUnit.Items.AddRange(new object[] {
                                                                    resources.GetString("generalEventsUnit.Items"),
                                                                    resources.GetString("generalEventsUnit.Items1"),
                                                                    resources.GetString("generalEventsUnit.Items2"),
                                                                    resources.GetString("generalEventsUnit.Items3")});
            this.generalEventsUnit.Location = ((System.Drawing.Point)(resources.GetObject("generalEventsUnit.Location")));
            this.generalEventsUnit.MaxDropDownItems = ((int)(resources.GetObject("generalEventsUnit.MaxDropDownItems")));
            this.generalEventsUnit.MaxLength = ((int)(resources.GetObject("generalEventsUnit.MaxLength")));
            this.generalEventsUnit.Name = "generalEventsUnit";
            this.generalEventsUnit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("generalEventsUnit.RightToLeft")));
            this.generalEventsUnit.Size = ((System.Drawing.Size)(resources.GetObject("generalEventsUnit.Size")));
            this.generalEventsUnit.TabIndex = ((int)(resources.GetObject("generalEventsUnit.TabIndex")));
            this.generalEventsUnit.Text = resources.GetString("generalEventsUnit.Text");
            this.generalEventsUnit.Visible = ((bool)(resources.GetObject("generalEventsUnit.Visible")));
            // 
            // faultEventsUnit
            // 
            this.faultEventsUnit.AccessibleDescription = resources.GetString("faultEventsUnit.AccessibleDescription");
            this.faultEventsUnit.AccessibleName = resources.GetString("faultEventsUnit.AccessibleName");
            this.faultEventsUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("faultEventsUnit.Anchor")));
            this.faultEventsUnit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("faultEventsUnit.BackgroundImage")));
            this.faultEventsUnit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("faultEventsUnit.Dock")));
            this.faultEventsUnit.Enabled = ((bool)(resources.GetObject("faultEventsUnit.Enabled")));
            this.faultEventsUnit.Font = ((System.Drawing.Font)(resources.GetObject("faultEventsUnit.Font")));
            this.faultEventsUnit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("faultEventsUnit.ImeMode")));
            this.faultEventsUnit.IntegralHeight = ((bool)(resources.GetObject("faultEventsUnit.IntegralHeight")));
            this.faultEventsUnit.ItemHeight = ((int)(resources.GetObject("faultEventsUnit.ItemHeight")));
            this.faultEventsUnit.Items.AddRange(new object[] {
                                                                  resources.GetString("faultEventsUnit.Items"),
                                                                  resources.GetString("faultEventsUnit.Items1"),
                                                                  resources.GetString("faultEventsUnit.Items2"),
                                                                  resources.GetString("faultEventsUnit.Items3")});
            this.faultEventsUnit.Location = ((System.Drawing.Point)(resources.GetObject("faultEventsUnit.Location")));
            this.faultEventsUnit.MaxDropDownItems = ((int)(resources.GetObject("faultEventsUnit.MaxDropDownItems")));
            this.faultEventsUnit.MaxLength = ((int)(resources.GetObject("faultEventsUnit.MaxLength")));
            this.faultEventsUnit.Name = "faultEventsUnit";
            this.faultEventsUnit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("faultEventsUnit.RightToLeft")));
            this.faultEventsUnit.Size = ((System.Drawing.Size)(resources.GetObject("faultEventsUnit.Size")));
            this.faultEventsUnit.TabIndex = ((int)(resources.GetObject("faultEventsUnit.TabIndex")));
            this.faultEventsUnit.Text = resources.GetString("faultEventsUnit.Text");
            this.faultEventsUnit.Visible = ((bool)(resources.GetObject("faultEventsUnit.Visible")));
            // 
            // callEventsOverflow
            // 
            this.callEventsOverflow.AccessibleDescription = resources.GetString("callEventsOverflow.AccessibleDescription");
            this.callEventsOverflow.AccessibleName = resources.GetString("callEventsOverflow.AccessibleName");
            this.callEventsOverflow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("callEventsOverflow.Anchor")));
            this.callEventsOverflow.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("callEventsOverflow.Appearance")));
            this.callEventsOverflow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("callEventsOverflow.BackgroundImage")));
            this.callEventsOverflow.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("callEventsOverflow.CheckAlign")));
            this.callEventsOverflow.Checked = true;
            this.callEventsOverflow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.callEventsOverflow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("callEventsOverflow.Dock")));
            this.callEventsOverflow.Enabled = ((bool)(resources.GetObject("callEventsOverflow.Enabled")));
            this.callEventsOverflow.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("callEventsOverflow.FlatStyle")));
            this.callEventsOverflow.Font = ((System.Drawing.Font)(resources.GetObject("callEventsOverflow.Font")));
            this.callEventsOverflow.Image = ((System.Drawing.Image)(resources.GetObject("callEventsOverflow.Image")));
            this.callEventsOverflow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("callEventsOverflow.ImageAlign")));
            this.callEventsOverflow.ImageIndex = ((int)(resources.GetObject("callEventsOverflow.ImageIndex")));
            this.callEventsOverflow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("callEventsOverflow.ImeMode")));
            this.callEventsOverflow.Location = ((System.Drawing.Point)(resources.GetObject("callEventsOverflow.Location")));
            this.callEventsOverflow.Name = "callEventsOverflow";
            this.callEventsOverflow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("callEventsOverflow.RightToLeft")));
            this.callEventsOverflow.Size = ((System.Drawing.Size)(resources.GetObject("callEventsOverflow.Size")));
            this.callEventsOverflow.TabIndex = ((int)(resources.GetObject("callEventsOverflow.TabIndex")));
            this.callEventsOverflow.Text = resources.GetString("callEventsOverflow.Text");
            this.callEventsOverflow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("callEventsOverflow.TextAlign")));
            this.callEventsOverflow.Visible = ((bool)(resources.GetObject("callEventsOverflow.Visible")));
            // 
            // generalEventsOverflow
            // 
            this.generalEventsOverflow.AccessibleDescription = resources.GetString("generalEventsOverflow.AccessibleDescription");
            this.generalEventsOverflow.AccessibleName = resources.GetString("generalEventsOverflow.AccessibleName");
            this.generalEventsOverflow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("generalEventsOverflow.Anchor")));
            this.generalEventsOverflow.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("generalEventsOverflow.Appearance")));
            this.generalEventsOverflow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("generalEventsOverflow.BackgroundImage")));
            this.generalEventsOverflow.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("generalEventsOverflow.CheckAlign")));
            this.generalEventsOverflow.Checked = true;
            this.generalEventsOverflow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.generalEventsOverflow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("generalEventsOverflow.Dock")));
            this.generalEventsOverflow.Enabled = ((bool)(resources.GetObject("generalEventsOverflow.Enabled")));
            this.generalEventsOverflow.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("generalEventsOverflow.FlatStyle")));
            this.generalEventsOverflow.Font = ((System.Drawing.Font)(resources.GetObject("generalEventsOverflow.Font")));
            this.generalEventsOverflow.Image = ((System.Drawing.Image)(resources.GetObject("generalEventsOverflow.Image")));
            this.generalEventsOverflow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("generalEventsOverflow.ImageAlign")));
            this.generalEventsOverflow.ImageIndex = ((int)(resources.GetObject("generalEventsOverflow.ImageIndex")));
            this.generalEventsOverflow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("generalEventsOverflow.ImeMode")));
            this.generalEventsOverflow.Location = ((System.Drawing.Point)(resources.GetObject("generalEventsOverflow.Location")));
            this.generalEventsOverflow.Name = "generalEventsOverflow";
            this.generalEventsOverflow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("generalEventsOverflow.RightToLeft")));
            this.generalEventsOverflow.Size = ((System.Drawing.Size)(resources.GetObject("generalEventsOverflow.Size")));
            this.generalEventsOverflow.TabIndex = ((int)(resources.GetObject("generalEventsOverflow.TabIndex")));
            this.generalEventsOverflow.Text = resources.GetString("generalEventsOverflow.Text");
            this.generalEventsOverflow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("generalEventsOverflow.TextAlign")));
            this.generalEventsOverflow.Visible = ((bool)(resources.GetObject("generalEventsOverflow.Visible")));
            // 
            // faultEventsOverflow
            // 
            this.faultEventsOverflow.AccessibleDescription = resources.GetString("faultEventsOverflow.AccessibleDescription");
            this.faultEventsOverflow.AccessibleName = resources.GetString("faultEventsOverflow.AccessibleName");
            this.faultEventsOverflow.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("faultEventsOverflow.Anchor")));
            this.faultEventsOverflow.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("faultEventsOverflow.Appearance")));
            this.faultEventsOverflow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("faultEventsOverflow.BackgroundImage")));
            this.faultEventsOverflow.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("faultEventsOverflow.CheckAlign")));
            this.faultEventsOverflow.Checked = true;
            this.faultEventsOverflow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.faultEventsOverflow.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("faultEventsOverflow.Dock")));
            this.faultEventsOverflow.Enabled = ((bool)(resources.GetObject("faultEventsOverflow.Enabled")));
            this.faultEventsOverflow.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("faultEventsOverflow.FlatStyle")));
            this.faultEventsOverflow.Font = ((System.Drawing.Font)(resources.GetObject("faultEventsOverflow.Font")));
            this.faultEventsOverflow.Image = ((System.Drawing.Image)(resources.GetObject("faultEventsOverflow.Image")));
            this.faultEventsOverflow.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("faultEventsOverflow.ImageAlign")));
            this.faultEventsOverflow.ImageIndex = ((int)(resources.GetObject("faultEventsOverflow.ImageIndex")));
            this.faultEventsOverflow.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("faultEventsOverflow.ImeMode")));
            this.faultEventsOverflow.Location = ((System.Drawing.Point)(resources.GetObject("faultEventsOverflow.Location")));
            this.faultEventsOverflow.Name = "faultEventsOverflow";
            this.faultEventsOverflow.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("faultEventsOverflow.RightToLeft")));
            this.faultEventsOverflow.Size = ((System.Drawing.Size)(resources.GetObject("faultEventsOverflow.Size")));
            this.faultEventsOverflow.TabIndex = ((int)(resources.GetObject("faultEventsOverflow.TabIndex")));
            this.faultEventsOverflow.Text = resources.GetString("faultEventsOverflow.Text");
            this.faultEventsOverflow.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("faultEventsOverflow.TextAlign")));
            this.faultEventsOverflow.Visible = ((bool)(resources.GetObject("faultEventsOverflow.Visible")));
            // 
            // callEventsPeriodDescription
            // 
            this.callEventsPeriodDescription.AccessibleDescription = resources.GetString("callEventsPeriodDescription.AccessibleDescription");
            this.callEventsPeriodDescription.AccessibleName = resources.GetString("callEventsPeriodDescription.AccessibleName");
            this.callEventsPeriodDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("callEventsPeriodDescription.Anchor")));
            this.callEventsPeriodDescription.AutoSize = ((bool)(resources.GetObject("callEventsPeriodDescription.AutoSize")));
            this.callEventsPeriodDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("callEventsPeriodDescription.Dock")));
            this.callEventsPeriodDescription.Enabled = ((bool)(resources.GetObject("callEventsPeriodDescription.Enabled")));
            this.callEventsPeriodDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.callEventsPeriodDescription.Font = ((System.Drawing.Font)(resources.GetObject("callEventsPeriodDescription.Font")));
            this.callEventsPeriodDescription.Image = ((System.Drawing.Image)(resources.GetObject("callEventsPeriodDescription.Image")));
            this.callEventsPeriodDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("callEventsPeriodDescription.ImageAlign")));
            this.callEventsPeriodDescription.ImageIndex = ((int)(resources.GetObject("callEventsPeriodDescription.ImageIndex")));
            this.callEventsPeriodDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("callEventsPeriodDescription.ImeMode")));
            this.callEventsPeriodDescription.Location = ((System.Drawing.Point)(resources.GetObject("callEventsPeriodDescription.Location")));
            this.callEventsPeriodDescription.Name = "callEventsPeriodDescription";
            this.callEventsPeriodDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("callEventsPeriodDescription.RightToLeft")));
            this.callEventsPeriodDescription.Size = ((System.Drawing.Size)(resources.GetObject("callEventsPeriodDescription.Size")));
            this.callEventsPeriodDescription.TabIndex = ((int)(resources.GetObject("callEventsPeriodDescription.TabIndex")));
            this.callEventsPeriodDescription.Text = resources.GetString("callEventsPeriodDescription.Text");
            this.callEventsPeriodDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("callEventsPeriodDescription.TextAlign")));
            this.callEventsPeriodDescription.Visible = ((bool)(resources.GetObject("callEventsPeriodDescription.Visible")));
            // 
            // generalEventsPeriodDescription
            // 
            this.generalEventsPeriodDescription.AccessibleDescription = resources.GetString("generalEventsPeriodDescription.AccessibleDescription");
            this.generalEventsPeriodDescription.AccessibleName = resources.GetString("generalEventsPeriodDescription.AccessibleName");
            this.generalEventsPeriodDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("generalEventsPeriodDescription.Anchor")));
            this.generalEventsPeriodDescription.AutoSize = ((bool)(resources.GetObject("generalEventsPeriodDescription.AutoSize")));
            this.generalEventsPeriodDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("generalEventsPeriodDescription.Dock")));
            this.generalEventsPeriodDescription.Enabled = ((bool)(resources.GetObject("generalEventsPeriodDescription.Enabled")));
            this.generalEventsPeriodDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.generalEventsPeriodDescription.Font = ((System.Drawing.Font)(resources.GetObject("generalEventsPeriodDescription.Font")));
            this.generalEventsPeriodDescription.Image = ((System.Drawing.Image)(resources.GetObject("generalEventsPeriodDescription.Image")));
            this.generalEventsPeriodDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("generalEventsPeriodDescription.ImageAlign")));
            this.generalEventsPeriodDescription.ImageIndex = ((int)(resources.GetObject("generalEventsPeriodDescription.ImageIndex")));
            this.generalEventsPeriodDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("generalEventsPeriodDescription.ImeMode")));
            this.generalEventsPeriodDescription.Location = ((System.Drawing.Point)(resources.GetObject("generalEventsPeriodDescription.Location")));
            this.generalEventsPeriodDescription.Name = "generalEventsPeriodDescription";
            this.generalEventsPeriodDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("generalEventsPeriodDescription.RightToLeft")));
            this.generalEventsPeriodDescription.Size = ((System.Drawing.Size)(resources.GetObject("generalEventsPeriodDescription.Size")));
            this.generalEventsPeriodDescription.TabIndex = ((int)(resources.GetObject("generalEventsPeriodDescription.TabIndex")));
            this.generalEventsPeriodDescription.Text = resources.GetString("generalEventsPeriodDescription.Text");
            this.generalEventsPeriodDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("generalEventsPeriodDescription.TextAlign")));
            this.generalEventsPeriodDescription.Visible = ((bool)(resources.GetObject("generalEventsPeriodDescription.Visible")));
            // 
            // faultEventsPeriodDescription
            // 
            this.faultEventsPeriodDescription.AccessibleDescription = resources.GetString("faultEventsPeriodDescription.AccessibleDescription");
            this.faultEventsPeriodDescription.AccessibleName = resources.GetString("faultEventsPeriodDescription.AccessibleName");
            this.faultEventsPeriodDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("faultEventsPeriodDescription.Anchor")));
            this.faultEventsPeriodDescription.AutoSize = ((bool)(resources.GetObject("faultEventsPeriodDescription.AutoSize")));
            this.faultEventsPeriodDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("faultEventsPeriodDescription.Dock")));
            this.faultEventsPeriodDescription.Enabled = ((bool)(resources.GetObject("faultEventsPeriodDescription.Enabled")));
            this.faultEventsPeriodDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.faultEventsPeriodDescription.Font = ((System.Drawing.Font)(resources.GetObject("faultEventsPeriodDescription.Font")));
            this.faultEventsPeriodDescription.Image = ((System.Drawing.Image)(resources.GetObject("faultEventsPeriodDescription.Image")));
            this.faultEventsPeriodDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("faultEventsPeriodDescription.ImageAlign")));
            this.faultEventsPeriodDescription.ImageIndex = ((int)(resources.GetObject("faultEventsPeriodDescription.ImageIndex")));
            this.faultEventsPeriodDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("faultEventsPeriodDescription.ImeMode")));
            this.faultEventsPeriodDescription.Location = ((System.Drawing.Point)(resources.GetObject("faultEventsPeriodDescription.Location")));
            this.faultEventsPeriodDescription.Name = "faultEventsPeriodDescription";
            this.faultEventsPeriodDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("faultEventsPeriodDescription.RightToLeft")));
            this.faultEventsPeriodDescription.Size = ((System.Drawing.Size)(resources.GetObject("faultEventsPeriodDescription.Size")));
            this.faultEventsPeriodDescription.TabIndex = ((int)(resources.GetObject("faultEventsPeriodDescription.TabIndex")));
            this.faultEventsPeriodDescription.Text = resources.GetString("faultEventsPeriodDescription.Text");
            this.faultEventsPeriodDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("faultEventsPeriodDescription.TextAlign")));
            this.faultEventsPeriodDescription.Visible = ((bool)(resources.GetObject("faultEventsPeriodDescription.Visible")));
            // 
            // securityPage
            // 
            this.securityPage.AccessibleDescription = resources.GetString("securityPage.AccessibleDescription");
            this.securityPage.AccessibleName = resources.GetString("securityPage.AccessibleName");
            this.securityPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("securityPage.Anchor")));
            this.securityPage.AutoScroll = ((bool)(resources.GetObject("securityPage.AutoScroll")));
            this.securityPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("securityPage.AutoScrollMargin")));
            this.securityPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("securityPage.AutoScrollMinSize")));
            this.securityPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("securityPage.BackgroundImage")));
            this.securityPage.Controls.Add(this.groupViewerAuthentication);
            this.securityPage.Controls.Add(this.groupServerAuthentication);
            this.securityPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("securityPage.Dock")));
            this.securityPage.Enabled = ((bool)(resources.GetObject("securityPage.Enabled")));
            this.securityPage.Font = ((System.Drawing.Font)(resources.GetObject("securityPage.Font")));
            this.securityPage.ImageIndex = ((int)(resources.GetObject("securityPage.ImageIndex")));
            this.securityPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("securityPage.ImeMode")));
            this.securityPage.Location = ((System.Drawing.Point)(resources.GetObject("securityPage.Location")));
            this.securityPage.Name = "securityPage";
            this.securityPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("securityPage.RightToLeft")));
            this.securityPage.Size = ((System.Drawing.Size)(resources.GetObject("securityPage.Size")));
            this.securityPage.TabIndex = ((int)(resources.GetObject("securityPage.TabIndex")));
            this.securityPage.Text = resources.GetString("securityPage.Text");
            this.securityPage.ToolTipText = resources.GetString("securityPage.ToolTipText");
            this.securityPage.Visible = ((bool)(resources.GetObject("securityPage.Visible")));
            // 
            // groupViewerAuthentication
            // 
            this.groupViewerAuthentication.AccessibleDescription = resources.GetString("groupViewerAuthentication.AccessibleDescription");
            this.groupViewerAuthentication.AccessibleName = resources.GetString("groupViewerAuthentication.AccessibleName");
            this.groupViewerAuthentication.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupViewerAuthentication.Anchor")));
            this.groupViewerAuthentication.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupViewerAuthentication.BackgroundImage")));
            this.groupViewerAuthentication.Controls.Add(this.userName);
            this.groupViewerAuthentication.Controls.Add(this.viewerUserNamePassword);
            this.groupViewerAuthentication.Controls.Add(this.userNameDescription);
            this.groupViewerAuthentication.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupViewerAuthentication.Dock")));
            this.groupViewerAuthentication.Enabled = ((bool)(resources.GetObject("groupViewerAuthentication.Enabled")));
            this.groupViewerAuthentication.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupViewerAuthentication.Font = ((System.Drawing.Font)(resources.GetObject("groupViewerAuthentication.Font")));
            this.groupViewerAuthentication.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupViewerAuthentication.ImeMode")));
            this.groupViewerAuthentication.Location = ((System.Drawing.Point)(resources.GetObject("groupViewerAuthentication.Location")));
            this.groupViewerAuthentication.Name = "groupViewerAuthentication";
            this.groupViewerAuthentication.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupViewerAuthentication.RightToLeft")));
            this.groupViewerAuthentication.Size = ((System.Drawing.Size)(resources.GetObject("groupViewerAuthentication.Size")));
            this.groupViewerAuthentication.TabIndex = ((int)(resources.GetObject("groupViewerAuthentication.TabIndex")));
            this.groupViewerAuthentication.TabStop = false;
            this.groupViewerAuthentication.Text = resources.GetString("groupViewerAuthentication.Text");
            this.groupViewerAuthentication.Visible = ((bool)(resources.GetObject("groupViewerAuthentication.Visible")));
            // 
            // userName
            // 
            this.userName.AccessibleDescription = resources.GetString("userName.AccessibleDescription");
            this.userName.AccessibleName = resources.GetString("userName.AccessibleName");
            this.userName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("userName.Anchor")));
            this.userName.AutoSize = ((bool)(resources.GetObject("userName.AutoSize")));
            this.userName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("userName.BackgroundImage")));
            this.userName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("userName.Dock")));
            this.userName.Enabled = ((bool)(resources.GetObject("userName.Enabled")));
            this.userName.Font = ((System.Drawing.Font)(resources.GetObject("userName.Font")));
            this.userName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("userName.ImeMode")));
            this.userName.Location = ((System.Drawing.Point)(resources.GetObject("userName.Location")));
            this.userName.MaxLength = ((int)(resources.GetObject("userName.MaxLength")));
            this.userName.Multiline = ((bool)(resources.GetObject("userName.Multiline")));
            this.userName.Name = "userName";
            this.userName.PasswordChar = ((char)(resources.GetObject("userName.PasswordChar")));
            this.userName.ReadOnly = true;
            this.userName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("userName.RightToLeft")));
            this.userName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("userName.ScrollBars")));
            this.userName.Size = ((System.Drawing.Size)(resources.GetObject("userName.Size")));
            this.userName.TabIndex = ((int)(resources.GetObject("userName.TabIndex")));
            this.userName.Text = resources.GetString("userName.Text");
            this.userName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("userName.TextAlign")));
            this.userName.Visible = ((bool)(resources.GetObject("userName.Visible")));
            this.userName.WordWrap = ((bool)(resources.GetObject("userName.WordWrap")));
            // 
            // viewerUserNamePassword
            // 
            this.viewerUserNamePassword.AccessibleDescription = resources.GetString("viewerUserNamePassword.AccessibleDescription");
            this.viewerUserNamePassword.AccessibleName = resources.GetString("viewerUserNamePassword.AccessibleName");
            this.viewerUserNamePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("viewerUserNamePassword.Anchor")));
            this.viewerUserNamePassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("viewerUserNamePassword.BackgroundImage")));
            this.viewerUserNamePassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("viewerUserNamePassword.Dock")));
            this.viewerUserNamePassword.Enabled = ((bool)(resources.GetObject("viewerUserNamePassword.Enabled")));
            this.viewerUserNamePassword.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("viewerUserNamePassword.FlatStyle")));
            this.viewerUserNamePassword.Font = ((System.Drawing.Font)(resources.GetObject("viewerUserNamePassword.Font")));
            this.viewerUserNamePassword.Image = ((System.Drawing.Image)(resources.GetObject("viewerUserNamePassword.Image")));
            this.viewerUserNamePassword.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("viewerUserNamePassword.ImageAlign")));
            this.viewerUserNamePassword.ImageIndex = ((int)(resources.GetObject("viewerUserNamePassword.ImageIndex")));
            this.viewerUserNamePassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("viewerUserNamePassword.ImeMode")));
            this.viewerUserNamePassword.Location = ((System.Drawing.Point)(resources.GetObject("viewerUserNamePassword.Location")));
            this.viewerUserNamePassword.Name = "viewerUserNamePassword";
            this.viewerUserNamePassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("viewerUserNamePassword.RightToLeft")));
            this.viewerUserNamePassword.Size = ((System.Drawing.Size)(resources.GetObject("viewerUserNamePassword.Size")));
            this.viewerUserNamePassword.TabIndex = ((int)(resources.GetObject("viewerUserNamePassword.TabIndex")));
            this.viewerUserNamePassword.Text = resources.GetString("viewerUserNamePassword.Text");
            this.viewerUserNamePassword.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("viewerUserNamePassword.TextAlign")));
            this.viewerUserNamePassword.Visible = ((bool)(resources.GetObject("viewerUserNamePassword.Visible")));
            this.viewerUserNamePassword.Click += new System.EventHandler(this.viewerUserNamePassword_Click);
            // 
            // userNameDescription
            // 
            this.userNameDescription.AccessibleDescription = resources.GetString("userNameDescription.AccessibleDescription");
            this.userNameDescription.AccessibleName = resources.GetString("userNameDescription.AccessibleName");
            this.userNameDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("userNameDescription.Anchor")));
            this.userNameDescription.AutoSize = ((bool)(resources.GetObject("userNameDescription.AutoSize")));
            this.userNameDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("userNameDescription.Dock")));
            this.userNameDescription.Enabled = ((bool)(resources.GetObject("userNameDescription.Enabled")));
            this.userNameDescription.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.userNameDescription.Font = ((System.Drawing.Font)(resources.GetObject("userNameDescription.Font")));
            this.userNameDescription.Image = ((System.Drawing.Image)(resources.GetObject("userNameDescription.Image")));
            this.userNameDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("userNameDescription.ImageAlign")));
            this.userNameDescription.ImageIndex = ((int)(resources.GetObject("userNameDescription.ImageIndex")));
            this.userNameDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("userNameDescription.ImeMode")));
            this.userNameDescription.Location = ((System.Drawing.Point)(resources.GetObject("userNameDescription.Location")));
            this.userNameDescription.Name = "userNameDescription";
            this.userNameDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("userNameDescription.RightToLeft")));
            this.userNameDescription.Size = ((System.Drawing.Size)(resources.GetObject("userNameDescription.Size")));
            this.userNameDescription.TabIndex = ((int)(resources.GetObject("userNameDescription.TabIndex")));
            this.userNameDescription.Text = resources.GetString("userNameDescription.Text");
            this.userNameDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("userNameDescription.TextAlign")));
            this.userNameDescription.Visible = ((bool)(resources.GetObject("userNameDescription.Visible")));
            // 
            // groupServerAuthentication
            // 
            this.groupServerAuthentication.AccessibleDescription = resources.GetString("groupServerAuthentication.AccessibleDescription");
            this.groupServerAuthentication.AccessibleName = resources.GetString("groupServerAuthentication.AccessibleName");
            this.groupServerAuthentication.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupServerAuthentication.Anchor")));
            this.groupServerAuthentication.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupServerAuthentication.BackgroundImage")));
            this.groupServerAuthentication.Controls.Add(this.serverUserNamePassword);
            this.groupServerAuthentication.Controls.Add(this.useAuthentication);
            this.groupServerAuthentication.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupServerAuthentication.Dock")));
            this.groupServerAuthentication.Enabled = ((bool)(resources.GetObject("groupServerAuthentication.Enabled")));
            this.groupServerAuthentication.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupServerAuthentication.Font = ((System.Drawing.Font)(resources.GetObject("groupServerAuthentication.Font")));
            this.groupServerAuthentication.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupServerAuthentication.ImeMode")));
            this.groupServerAuthentication.Location = ((System.Drawing.Point)(resources.GetObject("groupServerAuthentication.Location")));
            this.groupServerAuthentication.Name = "groupServerAuthentication";
            this.groupServerAuthentication.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupServerAuthentication.RightToLeft")));
            this.groupServerAuthentication.Size = ((System.Drawing.Size)(resources.GetObject("groupServerAuthentication.Size")));
            this.groupServerAuthentication.TabIndex = ((int)(resources.GetObject("groupServerAuthentication.TabIndex")));
            this.groupServerAuthentication.TabStop = false;
            this.groupServerAuthentication.Text = resources.GetString("groupServerAuthentication.Text");
            this.groupServerAuthentication.Visible = ((bool)(resources.GetObject("groupServerAuthentication.Visible")));
            // 
            // serverUserNamePassword
            // 
            this.serverUserNamePassword.AccessibleDescription = resources.GetString("serverUserNamePassword.AccessibleDescription");
            this.serverUserNamePassword.AccessibleName = resources.GetString("serverUserNamePassword.AccessibleName");
            this.serverUserNamePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("serverUserNamePassword.Anchor")));
            this.serverUserNamePassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("serverUserNamePassword.BackgroundImage")));
            this.serverUserNamePassword.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("serverUserNamePassword.Dock")));
            this.serverUserNamePassword.Enabled = ((bool)(resources.GetObject("serverUserNamePassword.Enabled")));
            this.serverUserNamePassword.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("serverUserNamePassword.FlatStyle")));
            this.serverUserNamePassword.Font = ((System.Drawing.Font)(resources.GetObject("serverUserNamePassword.Font")));
            this.serverUserNamePassword.Image = ((System.Drawing.Image)(resources.GetObject("serverUserNamePassword.Image")));
            this.serverUserNamePassword.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("serverUserNamePassword.ImageAlign")));
            this.serverUserNamePassword.ImageIndex = ((int)(resources.GetObject("serverUserNamePassword.ImageIndex")));
            this.serverUserNamePassword.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("serverUserNamePassword.ImeMode")));
            this.serverUserNamePassword.Location = ((System.Drawing.Point)(resources.GetObject("serverUserNamePassword.Location")));
            this.serverUserNamePassword.Name = "serverUserNamePassword";
            this.serverUserNamePassword.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("serverUserNamePassword.RightToLeft")));
            this.serverUserNamePassword.Size = ((System.Drawing.Size)(resources.GetObject("serverUserNamePassword.Size")));
            this.serverUserNamePassword.TabIndex = ((int)(resources.GetObject("serverUserNamePassword.TabIndex")));
            this.serverUserNamePassword.Text = resources.GetString("serverUserNamePassword.Text");
            this.serverUserNamePassword.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("serverUserNamePassword.TextAlign")));
            this.serverUserNamePassword.Visible = ((bool)(resources.GetObject("serverUserNamePassword.Visible")));
            this.serverUserNamePassword.Click += new System.EventHandler(this.serverUserNamePassword_Click);
            // 
            // useAuthentication
            // 
            this.useAuthentication.AccessibleDescription = resources.GetString("useAuthentication.AccessibleDescription");
            this.useAuthentication.AccessibleName = resources.GetString("useAuthentication.AccessibleName");
            this.useAuthentication.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("useAuthentication.Anchor")));
            this.useAuthentication.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("useAuthentication.Appearance")));
            this.useAuthentication.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("useAuthentication.BackgroundImage")));
            this.useAuthentication.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useAuthentication.CheckAlign")));
            this.useAuthentication.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("useAuthentication.Dock")));
            this.useAuthentication.Enabled = ((bool)(resources.GetObject("useAuthentication.Enabled")));
            this.useAuthentication.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("useAuthentication.FlatStyle")));
            this.useAuthentication.Font = ((System.Drawing.Font)(resources.GetObject("useAuthentication.Font")));
            this.useAuthentication.Image = ((System.Drawing.Image)(resources.GetObject("useAuthentication.Image")));
            this.useAuthentication.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useAuthentication.ImageAlign")));
            this.useAuthentication.ImageIndex = ((int)(resources.GetObject("useAuthentication.ImageIndex")));
            this.useAuthentication.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("useAuthentication.ImeMode")));
            this.useAuthentication.Location = ((System.Drawing.Point)(resources.GetObject("useAuthentication.Location")));
            this.useAuthentication.Name = "useAuthentication";
            this.useAuthentication.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("useAuthentication.RightToLeft")));
            this.useAuthentication.Size = ((System.Drawing.Size)(resources.GetObject("useAuthentication.Size")));
            this.useAuthentication.TabIndex = ((int)(resources.GetObject("useAuthentication.TabIndex")));
            this.useAuthentication.Text = resources.GetString("useAuthentication.Text");
            this.useAuthentication.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("useAuthentication.TextAlign")));
            this.useAuthentication.Visible = ((bool)(resources.GetObject("useAuthentication.Visible")));
            // 
            // OKbutton
            // 
            this.OKbutton.AccessibleDescription = resources.GetString("OKbutton.AccessibleDescription");
            this.OKbutton.AccessibleName = resources.GetString("OKbutton.AccessibleName");
            this.OKbutton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("OKbutton.Anchor")));
            this.OKbutton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OKbutton.BackgroundImage")));
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("OKbutton.Dock")));
            this.OKbutton.Enabled = ((bool)(resources.GetObject("OKbutton.Enabled")));
            this.OKbutton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("OKbutton.FlatStyle")));
            this.OKbutton.Font = ((System.Drawing.Font)(resources.GetObject("OKbutton.Font")));
            this.OKbutton.Image = ((System.Drawing.Image)(resources.GetObject("OKbutton.Image")));
            this.OKbutton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("OKbutton.ImageAlign")));
            this.OKbutton.ImageIndex = ((int)(resources.GetObject("OKbutton.ImageIndex")));
            this.OKbutton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("OKbutton.ImeMode")));
            this.OKbutton.Location = ((System.Drawing.Point)(resources.GetObject("OKbutton.Location")));
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("OKbutton.RightToLeft")));
            this.OKbutton.Size = ((System.Drawing.Size)(resources.GetObject("OKbutton.Size")));
            this.OKbutton.TabIndex = ((int)(resources.GetObject("OKbutton.TabIndex")));
            this.OKbutton.Text = resources.GetString("OKbutton.Text");
            this.OKbutton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("OKbutton.TextAlign")));
            this.OKbutton.Visible = ((bool)(resources.GetObject("OKbutton.Visible")));
            // 
            // WriteInformationLabel
            // 
            this.WriteInformationLabel.AccessibleDescription = resources.GetString("WriteInformationLabel.AccessibleDescription");
            this.WriteInformationLabel.AccessibleName = resources.GetString("WriteInformationLabel.AccessibleName");
            this.WriteInformationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("WriteInformationLabel.Anchor")));
            this.WriteInformationLabel.AutoSize = ((bool)(resources.GetObject("WriteInformationLabel.AutoSize")));
            this.WriteInformationLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("WriteInformationLabel.Dock")));
            this.WriteInformationLabel.Enabled = ((bool)(resources.GetObject("WriteInformationLabel.Enabled")));
            this.WriteInformationLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.WriteInformationLabel.Font = ((System.Drawing.Font)(resources.GetObject("WriteInformationLabel.Font")));
            this.WriteInformationLabel.Image = ((System.Drawing.Image)(resources.GetObject("WriteInformationLabel.Image")));
            this.WriteInformationLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WriteInformationLabel.ImageAlign")));
            this.WriteInformationLabel.ImageIndex = ((int)(resources.GetObject("WriteInformationLabel.ImageIndex")));
            this.WriteInformationLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("WriteInformationLabel.ImeMode")));
            this.WriteInformationLabel.Location = ((System.Drawing.Point)(resources.GetObject("WriteInformationLabel.Location")));
            this.WriteInformationLabel.Name = "WriteInformationLabel";
            this.WriteInformationLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("WriteInformationLabel.RightToLeft")));
            this.WriteInformationLabel.Size = ((System.Drawing.Size)(resources.GetObject("WriteInformationLabel.Size")));
            this.WriteInformationLabel.TabIndex = ((int)(resources.GetObject("WriteInformationLabel.TabIndex")));
            this.WriteInformationLabel.Text = resources.GetString("WriteInformationLabel.Text");
            this.WriteInformationLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("WriteInformationLabel.TextAlign")));
            this.WriteInformationLabel.Visible = ((bool)(resources.GetObject("WriteInformationLabel.Visible")));
            // 
            // OptionsWindow
            // 
            this.AcceptButton = this.OKbutton;
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.WriteInformationLabel);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.pageControl);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "OptionsWindow";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.pageControl.ResumeLayout(false);
            this.connectionsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewConnections)).EndInit();
            this.databasePage.ResumeLayout(false);
            this.groupRecentEvents.ResumeLayout(false);
            this.groupFlushEvents.ResumeLayout(false);
            this.groupDatabase.ResumeLayout(false);
            this.loggingExpirationPage.ResumeLayout(false);
            this.groupOverflowFile.ResumeLayout(false);
            this.groupPeriods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.callEventsPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalEventsPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faultEventsPeriod)).EndInit();
            this.securityPage.ResumeLayout(false);
            this.groupViewerAuthentication.ResumeLayout(false);
            this.groupServerAuthentication.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
