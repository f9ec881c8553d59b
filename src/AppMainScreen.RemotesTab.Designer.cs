namespace PrivoZa
{
    public partial class AppMainScreen : System.Windows.Forms.Form, IMainScreen
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainScreen));
            this.outTabChState1Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabChState1Box.Image")));
            this.outTabChState1Box.Location = new System.Drawing.Point(445, 3);
            this.outTabChState1Box.Name = "outTabChState1Box";
            this.outTabChState1Box.Size = new System.Drawing.Size(35, 35);
            this.outTabChState1Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.outTabChState1Box.TabIndex = 65;
            this.outTabChState1Box.TabStop = false;
            // 
            // outTabChName1Box
            // 
            this.outTabChName1Box.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.outTabChName1Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.outTabChName1Box.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outTabChName1Box.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            this.outTabChName1Box.Location = new System.Drawing.Point(23, 10);
            this.outTabChName1Box.MaxLength = 32;
            this.outTabChName1Box.Name = "outTabChName1Box";
            this.outTabChName1Box.Size = new System.Drawing.Size(374, 20);
            this.outTabChName1Box.TabIndex = 1;
            this.outTabChName1Box.Text = "Wyjście 1";
            this.outTabChName1Box.TextChanged += new System.EventHandler(this.OutTabChName1Box_TextChanged);
            this.outTabChName1Box.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabChName1Box_KeyUp);
            this.outTabChName1Box.Leave += new System.EventHandler(this.OutTabChName1Box_Leave);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.button2.Location = new System.Drawing.Point(17, 3906);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(221, 42);
            this.button2.TabIndex = 22;
            this.button2.Text = "ZAPISZ ZMIANY";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // outTabHeightGuard
            // 
            this.outTabHeightGuard.Location = new System.Drawing.Point(6, 3);
            this.outTabHeightGuard.Name = "outTabHeightGuard";
            this.outTabHeightGuard.Size = new System.Drawing.Size(10, 674);
            this.outTabHeightGuard.TabIndex = 58;
            // 
            // outTabChNum1Panel
            // 
            this.outTabChNum1Panel.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.outTabChNum1Panel.Controls.Add(this.outTabChNum1Label);
            this.outTabChNum1Panel.Location = new System.Drawing.Point(32, 60);
            this.outTabChNum1Panel.Name = "outTabChNum1Panel";
            this.outTabChNum1Panel.Size = new System.Drawing.Size(41, 41);
            this.outTabChNum1Panel.TabIndex = 25;
            // 
            // outTabChNum1Label
            // 
            this.outTabChNum1Label.AutoSize = true;
            this.outTabChNum1Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outTabChNum1Label.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.outTabChNum1Label.Location = new System.Drawing.Point(12, 11);
            this.outTabChNum1Label.Name = "outTabChNum1Label";
            this.outTabChNum1Label.Size = new System.Drawing.Size(17, 19);
            this.outTabChNum1Label.TabIndex = 3;
            this.outTabChNum1Label.Text = "1";
            // 
            // outTabDoublePress1Box
            // 
            this.outTabDoublePress1Box.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
            this.outTabDoublePress1Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabDoublePress1Box.Image")));
            this.outTabDoublePress1Box.Location = new System.Drawing.Point(591, 96);
            this.outTabDoublePress1Box.Name = "outTabDoublePress1Box";
            this.outTabDoublePress1Box.Size = new System.Drawing.Size(25, 25);
            this.outTabDoublePress1Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.outTabDoublePress1Box.TabIndex = 14;
            this.outTabDoublePress1Box.TabStop = false;
            this.outTabDoublePress1Box.Click += new System.EventHandler(this.OutTabDoublePress1Box_Click);
            this.outTabDoublePress1Box.MouseLeave += new System.EventHandler(this.OutTabDoublePress1Box_MouseLeave);
            this.outTabDoublePress1Box.MouseHover += new System.EventHandler(this.OutTabDoublePress1Box_MouseHover);
            this.outTabDoublePress1Box.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutTabDoublePress1Box_MouseMove);
            // 
            // outTabDoublePress1Label
            // 
            this.outTabDoublePress1Label.AutoSize = true;
            this.outTabDoublePress1Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outTabDoublePress1Label.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.outTabDoublePress1Label.Location = new System.Drawing.Point(623, 98);
            this.outTabDoublePress1Label.Name = "outTabDoublePress1Label";
            this.outTabDoublePress1Label.Size = new System.Drawing.Size(144, 19);
            this.outTabDoublePress1Label.TabIndex = 2;
            this.outTabDoublePress1Label.Text = "Podwójne wciśnięcie";
            // 
            // outTabHrGuardPanel
            // 
            this.outTabHrGuardPanel.Location = new System.Drawing.Point(17, 12);
            this.outTabHrGuardPanel.Name = "outTabHrGuardPanel";
            this.outTabHrGuardPanel.Size = new System.Drawing.Size(845, 10);
            this.outTabHrGuardPanel.TabIndex = 101;
            // 
            // panelRemotes
            // 
            this.panelRemotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRemotes.Controls.Add(this.panel3);
            this.panelRemotes.Controls.Add(this.panel1);
            this.panelRemotes.Controls.Add(this.remotesTabSearchButton);
            this.panelRemotes.Controls.Add(this.remotesTabRemotesHeaderGrid);
            this.panelRemotes.Controls.Add(this.remotesTabPrintButton);
            this.panelRemotes.Controls.Add(this.tableLayoutPanel1);
            this.panelRemotes.Controls.Add(this.remotesTabRemotesGrid);
            this.panelRemotes.Controls.Add(this.remotesTabSearchBackPanel);
            this.panelRemotes.Location = new System.Drawing.Point(357, 53);
            this.panelRemotes.Name = "panelRemotes";
            this.panelRemotes.Size = new System.Drawing.Size(864, 697);
            this.panelRemotes.TabIndex = 24;
            this.panelRemotes.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.remoteNavTB);
            this.panel3.Controls.Add(this.remoteNavLabel);
            this.panel3.Controls.Add(this.remoteNextBT);
            this.panel3.Controls.Add(this.remotePrevBT);
            this.panel3.Location = new System.Drawing.Point(25, 521);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(797, 40);
            this.panel3.TabIndex = 104;
            remoteNavTB.Anchor = (System.Windows.Forms.AnchorStyles.None);
            remoteNavTB.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            remoteNavTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            remoteNavTB.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            remoteNavTB.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            remoteNavTB.Location = new System.Drawing.Point(350, 11);
            remoteNavTB.MaxLength = 2;
            remoteNavTB.Name = "remoteNavTB";
            remoteNavTB.Size = new System.Drawing.Size(30, 20);
            remoteNavTB.TabIndex = 78;
            remoteNavTB.TabStop = false;
            remoteNavTB.Text = "1";
            remoteNavTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            remoteNavTB.KeyDown += new System.Windows.Forms.KeyEventHandler(remoteNavTB_KeyDown);
            remoteNavTB.Leave += new System.EventHandler(remoteNavTB_Leave);
            remoteNavLabel.Anchor = (System.Windows.Forms.AnchorStyles.None);
            remoteNavLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            remoteNavLabel.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            remoteNavLabel.Location = new System.Drawing.Point(396, 11);
            remoteNavLabel.Name = "remoteNavLabel";
            remoteNavLabel.Size = new System.Drawing.Size(64, 19);
            remoteNavLabel.TabIndex = 77;
            remoteNavLabel.Text = "1/1";
            remoteNavLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            remoteNextBT.Anchor = (System.Windows.Forms.AnchorStyles.None);
            remoteNextBT.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            remoteNextBT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(186, 69, 91);
            remoteNextBT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            remoteNextBT.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            remoteNextBT.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            remoteNextBT.Location = new System.Drawing.Point(471, 0);
            remoteNextBT.Name = "remoteNextBT";
            remoteNextBT.Size = new System.Drawing.Size(82, 40);
            remoteNextBT.TabIndex = 76;
            remoteNextBT.Text = ">>";
            remoteNextBT.UseVisualStyleBackColor = false;
            remoteNextBT.Click += new System.EventHandler(remoteNextBT_Click);
            remotePrevBT.Anchor = (System.Windows.Forms.AnchorStyles.None);
            remotePrevBT.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            remotePrevBT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(186, 69, 91);
            remotePrevBT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            remotePrevBT.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)238);
            remotePrevBT.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            remotePrevBT.Location = new System.Drawing.Point(244, 0);
            remotePrevBT.Name = "remotePrevBT";
            remotePrevBT.Size = new System.Drawing.Size(82, 40);
            remotePrevBT.TabIndex = 75;
            remotePrevBT.Text = "<<";
            remotePrevBT.UseVisualStyleBackColor = false;
            remotePrevBT.Click += new System.EventHandler(remotePrevBT_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.remotesTabShowUsedControllerBox);
            this.panel1.Controls.Add(this.remotesTabShowUsedControllerLabel);
            this.panel1.Location = new System.Drawing.Point(28, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(184, 31);
            this.panel1.TabIndex = 78;
            // 
            // remotesTabShowUsedControllerBox
            // 
            this.remotesTabShowUsedControllerBox.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
            this.remotesTabShowUsedControllerBox.Image = ((System.Drawing.Image)(resources.GetObject("remotesTabShowUsedControllerBox.Image")));
            this.remotesTabShowUsedControllerBox.Location = new System.Drawing.Point(3, 3);
            this.remotesTabShowUsedControllerBox.Name = "remotesTabShowUsedControllerBox";
            this.remotesTabShowUsedControllerBox.Size = new System.Drawing.Size(25, 25);
            this.remotesTabShowUsedControllerBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.remotesTabShowUsedControllerBox.TabIndex = 67;
            this.remotesTabShowUsedControllerBox.TabStop = false;
            this.remotesTabShowUsedControllerBox.Click += new System.EventHandler(this.RemotesTabShowUsedControllerBox_Click);
            this.remotesTabShowUsedControllerBox.MouseLeave += new System.EventHandler(this.RemotesTabShowUsedControllers_MouseLeave);
            this.remotesTabShowUsedControllerBox.MouseHover += new System.EventHandler(this.RemotesTabShowUsedControllers_MouseHover);
            this.remotesTabShowUsedControllerBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RemotesTabShowUsedControllers_MouseMove);
            // 
            // remotesTabShowUsedControllerLabel
            // 
            this.remotesTabShowUsedControllerLabel.AutoSize = true;
            this.remotesTabShowUsedControllerLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabShowUsedControllerLabel.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.remotesTabShowUsedControllerLabel.Location = new System.Drawing.Point(40, 6);
            this.remotesTabShowUsedControllerLabel.Name = "remotesTabShowUsedControllerLabel";
            this.remotesTabShowUsedControllerLabel.Size = new System.Drawing.Size(141, 19);
            this.remotesTabShowUsedControllerLabel.TabIndex = 66;
            this.remotesTabShowUsedControllerLabel.Text = "Pokaż użytego pilota";
            // 
            // remotesTabSearchButton
            // 
            this.remotesTabSearchButton.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.remotesTabSearchButton.FlatAppearance.BorderSize = 0;
            this.remotesTabSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabSearchButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabSearchButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabSearchButton.Location = new System.Drawing.Point(513, 59);
            this.remotesTabSearchButton.Name = "remotesTabSearchButton";
            this.remotesTabSearchButton.Size = new System.Drawing.Size(164, 42);
            this.remotesTabSearchButton.TabIndex = 43;
            this.remotesTabSearchButton.Text = "SZUKAJ";
            this.remotesTabSearchButton.UseVisualStyleBackColor = false;
            this.remotesTabSearchButton.Click += new System.EventHandler(this.RemotesTabSearchButton_Click);
            // 
            // remotesTabRemotesHeaderGrid
            // 
            this.remotesTabRemotesHeaderGrid.AllowUserToAddRows = false;
            this.remotesTabRemotesHeaderGrid.AllowUserToDeleteRows = false;
            this.remotesTabRemotesHeaderGrid.AllowUserToResizeColumns = false;
            this.remotesTabRemotesHeaderGrid.AllowUserToResizeRows = false;
            this.remotesTabRemotesHeaderGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.remotesTabRemotesHeaderGrid.BackgroundColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.remotesTabRemotesHeaderGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.remotesTabRemotesHeaderGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.remotesTabRemotesHeaderGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.remotesTabRemotesHeaderGrid.ColumnHeadersVisible = false;
            this.remotesTabRemotesHeaderGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.remotesTabRemotesHeaderGrid.GridColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.remotesTabRemotesHeaderGrid.Location = new System.Drawing.Point(27, 111);
            this.remotesTabRemotesHeaderGrid.MultiSelect = false;
            this.remotesTabRemotesHeaderGrid.Name = "remotesTabRemotesHeaderGrid";
            this.remotesTabRemotesHeaderGrid.ReadOnly = true;
            this.remotesTabRemotesHeaderGrid.RowHeadersVisible = false;
            this.remotesTabRemotesHeaderGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.remotesTabRemotesHeaderGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(70, 70, 83);
            this.remotesTabRemotesHeaderGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabRemotesHeaderGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabRemotesHeaderGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(70, 70, 83);
            this.remotesTabRemotesHeaderGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabRemotesHeaderGrid.RowTemplate.Height = 40;
            this.remotesTabRemotesHeaderGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.remotesTabRemotesHeaderGrid.Size = new System.Drawing.Size(797, 50);
            this.remotesTabRemotesHeaderGrid.TabIndex = 54;
            this.remotesTabRemotesHeaderGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RemotesTabRemotesHeaderGrid_CellClick);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn1.FillWeight = 10F;
            this.dataGridViewImageColumn1.HeaderText = "Column1";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.FillWeight = 10F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.FillWeight = 15F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.FillWeight = 50F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.FillWeight = 15F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // remotesTabPrintButton
            // 
            this.remotesTabPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.remotesTabPrintButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.remotesTabPrintButton.FlatAppearance.BorderSize = 0;
            this.remotesTabPrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabPrintButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabPrintButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabPrintButton.Location = new System.Drawing.Point(690, 10);
            this.remotesTabPrintButton.Name = "remotesTabPrintButton";
            this.remotesTabPrintButton.Size = new System.Drawing.Size(164, 42);
            this.remotesTabPrintButton.TabIndex = 53;
            this.remotesTabPrintButton.Text = "DRUKUJ";
            this.remotesTabPrintButton.UseVisualStyleBackColor = false;
            this.remotesTabPrintButton.Click += new System.EventHandler(this.RemotesTabPrintButton_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 569);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(837, 104);
            this.tableLayoutPanel1.TabIndex = 52;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.Controls.Add(this.remotesTabAddButton);
            this.flowLayoutPanel2.Controls.Add(this.remotesTabImportButton);
            this.flowLayoutPanel2.Controls.Add(this.remotesTabExportButton);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(412, 98);
            this.flowLayoutPanel2.TabIndex = 49;
            // 
            // remotesTabAddButton
            // 
            this.remotesTabAddButton.AutoSize = true;
            this.remotesTabAddButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.remotesTabAddButton.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.remotesTabAddButton.FlatAppearance.BorderSize = 0;
            this.remotesTabAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabAddButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabAddButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabAddButton.Location = new System.Drawing.Point(3, 3);
            this.remotesTabAddButton.MinimumSize = new System.Drawing.Size(150, 42);
            this.remotesTabAddButton.Name = "remotesTabAddButton";
            this.remotesTabAddButton.Size = new System.Drawing.Size(150, 42);
            this.remotesTabAddButton.TabIndex = 46;
            this.remotesTabAddButton.Text = "DODAJ";
            this.remotesTabAddButton.UseVisualStyleBackColor = false;
            this.remotesTabAddButton.Click += new System.EventHandler(this.RemotesTabAddButton_Click);
            // 
            // remotesTabImportButton
            // 
            this.remotesTabImportButton.AutoSize = true;
            this.remotesTabImportButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.remotesTabImportButton.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.remotesTabImportButton.FlatAppearance.BorderSize = 0;
            this.remotesTabImportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabImportButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabImportButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabImportButton.Location = new System.Drawing.Point(159, 3);
            this.remotesTabImportButton.MinimumSize = new System.Drawing.Size(150, 42);
            this.remotesTabImportButton.Name = "remotesTabImportButton";
            this.remotesTabImportButton.Size = new System.Drawing.Size(150, 42);
            this.remotesTabImportButton.TabIndex = 47;
            this.remotesTabImportButton.Text = "IMPORTUJ";
            this.remotesTabImportButton.UseVisualStyleBackColor = false;
            this.remotesTabImportButton.Click += new System.EventHandler(this.RemotesTabImportButton_Click);
            // 
            // remotesTabExportButton
            // 
            this.remotesTabExportButton.AutoSize = true;
            this.remotesTabExportButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.remotesTabExportButton.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.remotesTabExportButton.FlatAppearance.BorderSize = 0;
            this.remotesTabExportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabExportButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabExportButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabExportButton.Location = new System.Drawing.Point(3, 51);
            this.remotesTabExportButton.MinimumSize = new System.Drawing.Size(150, 42);
            this.remotesTabExportButton.Name = "remotesTabExportButton";
            this.remotesTabExportButton.Size = new System.Drawing.Size(150, 42);
            this.remotesTabExportButton.TabIndex = 48;
            this.remotesTabExportButton.Text = "EKSPORTUJ";
            this.remotesTabExportButton.UseVisualStyleBackColor = false;
            this.remotesTabExportButton.Visible = false;
            this.remotesTabExportButton.Click += new System.EventHandler(this.RemotesTabExportButton_Click);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel3.Controls.Add(this.remotesTabEditDeleteFlowPanel);
            this.flowLayoutPanel3.Controls.Add(this.remotesTabClipboardFlowPanel);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(421, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(413, 98);
            this.flowLayoutPanel3.TabIndex = 50;
            // 
            // remotesTabEditDeleteFlowPanel
            // 
            this.remotesTabEditDeleteFlowPanel.AutoSize = true;
            this.remotesTabEditDeleteFlowPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.remotesTabEditDeleteFlowPanel.Controls.Add(this.remotesTabEditButton);
            this.remotesTabEditDeleteFlowPanel.Controls.Add(this.remotesTabDeleteButton);
            this.remotesTabEditDeleteFlowPanel.Location = new System.Drawing.Point(0, 0);
            this.remotesTabEditDeleteFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.remotesTabEditDeleteFlowPanel.Name = "remotesTabEditDeleteFlowPanel";
            this.remotesTabEditDeleteFlowPanel.Size = new System.Drawing.Size(272, 48);
            this.remotesTabEditDeleteFlowPanel.TabIndex = 109;
            this.remotesTabEditDeleteFlowPanel.Visible = false;
            // 
            // remotesTabEditButton
            // 
            this.remotesTabEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.remotesTabEditButton.AutoSize = true;
            this.remotesTabEditButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.remotesTabEditButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.remotesTabEditButton.FlatAppearance.BorderSize = 0;
            this.remotesTabEditButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabEditButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabEditButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabEditButton.Location = new System.Drawing.Point(3, 3);
            this.remotesTabEditButton.MinimumSize = new System.Drawing.Size(130, 42);
            this.remotesTabEditButton.Name = "remotesTabEditButton";
            this.remotesTabEditButton.Size = new System.Drawing.Size(130, 42);
            this.remotesTabEditButton.TabIndex = 43;
            this.remotesTabEditButton.Text = "EDYTUJ";
            this.remotesTabEditButton.UseVisualStyleBackColor = false;
            this.remotesTabEditButton.Click += new System.EventHandler(this.RemotesTabEditButton_Click);
            // 
            // remotesTabDeleteButton
            // 
            this.remotesTabDeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.remotesTabDeleteButton.AutoSize = true;
            this.remotesTabDeleteButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.remotesTabDeleteButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.remotesTabDeleteButton.FlatAppearance.BorderSize = 0;
            this.remotesTabDeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabDeleteButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabDeleteButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabDeleteButton.Location = new System.Drawing.Point(139, 3);
            this.remotesTabDeleteButton.MinimumSize = new System.Drawing.Size(130, 42);
            this.remotesTabDeleteButton.Name = "remotesTabDeleteButton";
            this.remotesTabDeleteButton.Size = new System.Drawing.Size(130, 42);
            this.remotesTabDeleteButton.TabIndex = 42;
            this.remotesTabDeleteButton.Text = "USUŃ";
            this.remotesTabDeleteButton.UseVisualStyleBackColor = false;
            this.remotesTabDeleteButton.Click += new System.EventHandler(this.RemotesTabDeleteButton_Click);
            // 
            // remotesTabClipboardFlowPanel
            // 
            this.remotesTabClipboardFlowPanel.AutoSize = true;
            this.remotesTabClipboardFlowPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.remotesTabClipboardFlowPanel.Controls.Add(this.remotesTabCopyButton);
            this.remotesTabClipboardFlowPanel.Controls.Add(this.remotesTabCutButton);
            this.remotesTabClipboardFlowPanel.Controls.Add(this.remotesTabPasteButton);
            this.remotesTabClipboardFlowPanel.Location = new System.Drawing.Point(0, 48);
            this.remotesTabClipboardFlowPanel.Margin = new System.Windows.Forms.Padding(0);
            this.remotesTabClipboardFlowPanel.Name = "remotesTabClipboardFlowPanel";
            this.remotesTabClipboardFlowPanel.Size = new System.Drawing.Size(408, 48);
            this.remotesTabClipboardFlowPanel.TabIndex = 109;
            // 
            // remotesTabCopyButton
            // 
            this.remotesTabCopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.remotesTabCopyButton.AutoSize = true;
            this.remotesTabCopyButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.remotesTabCopyButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.remotesTabCopyButton.FlatAppearance.BorderSize = 0;
            this.remotesTabCopyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabCopyButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabCopyButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabCopyButton.Location = new System.Drawing.Point(3, 3);
            this.remotesTabCopyButton.MinimumSize = new System.Drawing.Size(130, 42);
            this.remotesTabCopyButton.Name = "remotesTabCopyButton";
            this.remotesTabCopyButton.Size = new System.Drawing.Size(130, 42);
            this.remotesTabCopyButton.TabIndex = 39;
            this.remotesTabCopyButton.Text = "KOPIUJ";
            this.remotesTabCopyButton.UseVisualStyleBackColor = false;
            this.remotesTabCopyButton.Visible = false;
            this.remotesTabCopyButton.Click += new System.EventHandler(this.RemotesTabCopyButton_Click);
            // 
            // remotesTabCutButton
            // 
            this.remotesTabCutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.remotesTabCutButton.AutoSize = true;
            this.remotesTabCutButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.remotesTabCutButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.remotesTabCutButton.FlatAppearance.BorderSize = 0;
            this.remotesTabCutButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabCutButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabCutButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabCutButton.Location = new System.Drawing.Point(139, 3);
            this.remotesTabCutButton.MinimumSize = new System.Drawing.Size(130, 42);
            this.remotesTabCutButton.Name = "remotesTabCutButton";
            this.remotesTabCutButton.Size = new System.Drawing.Size(130, 42);
            this.remotesTabCutButton.TabIndex = 40;
            this.remotesTabCutButton.Text = "WYTNIJ";
            this.remotesTabCutButton.UseVisualStyleBackColor = false;
            this.remotesTabCutButton.Visible = false;
            this.remotesTabCutButton.Click += new System.EventHandler(this.RemotesTabCutButton_Click);
            // 
            // remotesTabPasteButton
            // 
            this.remotesTabPasteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.remotesTabPasteButton.AutoSize = true;
            this.remotesTabPasteButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.remotesTabPasteButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.remotesTabPasteButton.FlatAppearance.BorderSize = 0;
            this.remotesTabPasteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabPasteButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabPasteButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabPasteButton.Location = new System.Drawing.Point(275, 3);
            this.remotesTabPasteButton.MinimumSize = new System.Drawing.Size(130, 42);
            this.remotesTabPasteButton.Name = "remotesTabPasteButton";
            this.remotesTabPasteButton.Size = new System.Drawing.Size(130, 42);
            this.remotesTabPasteButton.TabIndex = 41;
            this.remotesTabPasteButton.Text = "WKLEJ";
            this.remotesTabPasteButton.UseVisualStyleBackColor = false;
            this.remotesTabPasteButton.Visible = false;
            this.remotesTabPasteButton.Click += new System.EventHandler(this.RemotesTabPasteButton_Click);
            // 
            // remotesTabRemotesGrid
            // 
            this.remotesTabRemotesGrid.AllowUserToAddRows = false;
            this.remotesTabRemotesGrid.AllowUserToDeleteRows = false;
            this.remotesTabRemotesGrid.AllowUserToResizeColumns = false;
            this.remotesTabRemotesGrid.AllowUserToResizeRows = false;
            this.remotesTabRemotesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.remotesTabRemotesGrid.BackgroundColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.remotesTabRemotesGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.remotesTabRemotesGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.remotesTabRemotesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.remotesTabRemotesGrid.ColumnHeadersVisible = false;
            this.remotesTabRemotesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.remotesTabRemotesGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.remotesTabRemotesGrid.GridColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.remotesTabRemotesGrid.Location = new System.Drawing.Point(27, 166);
            this.remotesTabRemotesGrid.MultiSelect = false;
            this.remotesTabRemotesGrid.Name = "remotesTabRemotesGrid";
            this.remotesTabRemotesGrid.ReadOnly = true;
            this.remotesTabRemotesGrid.RowHeadersVisible = false;
            this.remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabRemotesGrid.RowTemplate.Height = 40;
            this.remotesTabRemotesGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.remotesTabRemotesGrid.Size = new System.Drawing.Size(797, 331);
            this.remotesTabRemotesGrid.TabIndex = 45;
            this.remotesTabRemotesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RemotesTabRemotesGrid_CellClick);
            this.remotesTabRemotesGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.RemotesTabRemotesGrid_CellMouseDoubleClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.FillWeight = 10F;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.FillWeight = 10F;
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.FillWeight = 15F;
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.FillWeight = 50F;
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.FillWeight = 15F;
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // remotesTabSearchBackPanel
            // 
            this.remotesTabSearchBackPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.remotesTabSearchBackPanel.Controls.Add(this.remotesTabSearchPanel);
            this.remotesTabSearchBackPanel.Location = new System.Drawing.Point(27, 60);
            this.remotesTabSearchBackPanel.Name = "remotesTabSearchBackPanel";
            this.remotesTabSearchBackPanel.Size = new System.Drawing.Size(476, 41);
            this.remotesTabSearchBackPanel.TabIndex = 44;
            // 
            // remotesTabSearchPanel
            // 
            this.remotesTabSearchPanel.Controls.Add(this.remotesTabSearchBox);
            this.remotesTabSearchPanel.Controls.Add(this.remotesTabClearButton);
            this.remotesTabSearchPanel.Location = new System.Drawing.Point(3, 3);
            this.remotesTabSearchPanel.Name = "remotesTabSearchPanel";
            this.remotesTabSearchPanel.Size = new System.Drawing.Size(470, 35);
            this.remotesTabSearchPanel.TabIndex = 55;
            // 
            // remotesTabSearchBox
            // 
            this.remotesTabSearchBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.remotesTabSearchBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.remotesTabSearchBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabSearchBox.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            this.remotesTabSearchBox.Location = new System.Drawing.Point(10, 8);
            this.remotesTabSearchBox.Name = "remotesTabSearchBox";
            this.remotesTabSearchBox.Size = new System.Drawing.Size(414, 20);
            this.remotesTabSearchBox.TabIndex = 5;
            this.remotesTabSearchBox.Click += new System.EventHandler(this.RemotesTabSearchBox_Click);
            this.remotesTabSearchBox.TextChanged += new System.EventHandler(this.RemotesTabSearchBox_TextChanged);
            this.remotesTabSearchBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RemotesTabSearchBox_KeyUp);
            this.remotesTabSearchBox.Leave += new System.EventHandler(this.RemotesTabSearchBox_Leave);
            // 
            // remotesTabClearButton
            // 
            this.remotesTabClearButton.FlatAppearance.BorderSize = 0;
            this.remotesTabClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.remotesTabClearButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesTabClearButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.remotesTabClearButton.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.remotesTabClearButton.Location = new System.Drawing.Point(430, 0);
            this.remotesTabClearButton.Name = "remotesTabClearButton";
            this.remotesTabClearButton.Size = new System.Drawing.Size(35, 35);
            this.remotesTabClearButton.TabIndex = 44;
            this.remotesTabClearButton.UseVisualStyleBackColor = false;
            this.remotesTabClearButton.Visible = false;
            this.remotesTabClearButton.Click += new System.EventHandler(this.RemotesTabClearButton_Click);
            // 
            // panelEvents
            // 
            this.panelEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEvents.Controls.Add(this.eventNavPanel);
            this.panelEvents.Controls.Add(this.eventsTabFilterBackGroupPanel);
            this.panelEvents.Controls.Add(this.eventsTabEventsFilterControllerGroupPanel);
            this.panelEvents.Controls.Add(this.eventsTabFilterDateWarningLabel);
            this.panelEvents.Controls.Add(this.eventsTabIncludeTimePanel);
            this.panelEvents.Controls.Add(this.panel7);
            this.panelEvents.Controls.Add(this.eventsTabExportButton);
            this.panelEvents.Controls.Add(this.eventsTabEventsGrid);
            this.panelEvents.Controls.Add(this.eventsTabEventsHeaderGrid);
            this.panelEvents.Controls.Add(this.eventsTabPrintButton);
            this.panelEvents.Location = new System.Drawing.Point(BINDING_PANEL_LONG_HEIGHT, 74);
            this.panelEvents.Name = "panelEvents";
            this.panelEvents.Size = new System.Drawing.Size(874, 695);
            this.panelEvents.TabIndex = 25;
            this.panelEvents.Visible = false;
            // 
            // eventNavPanel
            // 
            this.eventNavPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventNavPanel.Controls.Add(this.eventNavTB);
            this.eventNavPanel.Controls.Add(this.eventNavLabel);
            this.eventNavPanel.Controls.Add(this.eventNextBT);
            this.eventNavPanel.Controls.Add(this.eventPrevBT);
            this.eventNavPanel.Location = new System.Drawing.Point(26, 589);
            this.eventNavPanel.Name = "eventNavPanel";
            this.eventNavPanel.Size = new System.Drawing.Size(797, 40);
            this.eventNavPanel.TabIndex = 103;
            // 
            // eventNavTB
            // 
            this.eventNavTB.Anchor = (System.Windows.Forms.AnchorStyles.None);
            this.eventNavTB.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.eventNavTB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.eventNavTB.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventNavTB.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            this.eventNavTB.Location = new System.Drawing.Point(350, 11);
            this.eventNavTB.MaxLength = 2;
            this.eventNavTB.Name = "eventNavTB";
            this.eventNavTB.Size = new System.Drawing.Size(30, 20);
            this.eventNavTB.TabIndex = 78;
            this.eventNavTB.TabStop = false;
            this.eventNavTB.Text = "1";
            this.eventNavTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.eventNavTB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eventNavTB_KeyDown);
            this.eventNavTB.Leave += new System.EventHandler(this.eventNavTB_Leave);
            // 
            // eventNavLabel
            // 
            this.eventNavLabel.Anchor = (System.Windows.Forms.AnchorStyles.None);
            this.eventNavLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventNavLabel.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.eventNavLabel.Location = new System.Drawing.Point(396, 11);
            this.eventNavLabel.Name = "eventNavLabel";
            this.eventNavLabel.Size = new System.Drawing.Size(64, 19);
            this.eventNavLabel.TabIndex = 77;
            this.eventNavLabel.Text = "1/1";
            this.eventNavLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // eventNextBT
            // 
            this.eventNextBT.Anchor = (System.Windows.Forms.AnchorStyles.None);
            this.eventNextBT.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.eventNextBT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.eventNextBT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eventNextBT.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventNextBT.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.eventNextBT.Location = new System.Drawing.Point(471, 0);
            this.eventNextBT.Name = "eventNextBT";
            this.eventNextBT.Size = new System.Drawing.Size(82, 40);
            this.eventNextBT.TabIndex = 76;
            this.eventNextBT.Text = ">>";
            this.eventNextBT.UseVisualStyleBackColor = false;
            this.eventNextBT.Click += new System.EventHandler(this.eventNextBT_Click);
            // 
            // eventPrevBT
            // 
            this.eventPrevBT.Anchor = (System.Windows.Forms.AnchorStyles.None);
            this.eventPrevBT.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.eventPrevBT.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.eventPrevBT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eventPrevBT.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventPrevBT.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.eventPrevBT.Location = new System.Drawing.Point(244, 0);
            this.eventPrevBT.Name = "eventPrevBT";
            this.eventPrevBT.Size = new System.Drawing.Size(82, 40);
            this.eventPrevBT.TabIndex = 75;
            this.eventPrevBT.Text = "<<";
            this.eventPrevBT.UseVisualStyleBackColor = false;
            this.eventPrevBT.Click += new System.EventHandler(this.eventPrevBT_Click);
            // 
            // eventsTabFilterBackGroupPanel
            // 
            this.eventsTabFilterBackGroupPanel.Controls.Add(this.eventsTabFilterGroupPanel);
            this.eventsTabFilterBackGroupPanel.Location = new System.Drawing.Point(28, 55);
            this.eventsTabFilterBackGroupPanel.Name = "eventsTabFilterBackGroupPanel";
            this.eventsTabFilterBackGroupPanel.Size = new System.Drawing.Size(834, 109);
            this.eventsTabFilterBackGroupPanel.TabIndex = 102;
            // 
            // eventsTabFilterGroupPanel
            // 
            this.eventsTabFilterGroupPanel.Controls.Add(this.eventsTabSearchBackPanel);
            this.eventsTabFilterGroupPanel.Controls.Add(this.eventsTabDateFilterPanel);
            this.eventsTabFilterGroupPanel.Controls.Add(this.eventsTabSearchButton);
            this.eventsTabFilterGroupPanel.Location = new System.Drawing.Point(2, 2);
            this.eventsTabFilterGroupPanel.Name = "eventsTabFilterGroupPanel";
            this.eventsTabFilterGroupPanel.Size = new System.Drawing.Size(830, 105);
            this.eventsTabFilterGroupPanel.TabIndex = 101;
            // 
            // eventsTabSearchBackPanel
            // 
            this.eventsTabSearchBackPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.eventsTabSearchBackPanel.Controls.Add(this.eventsTabSearchPanel);
            this.eventsTabSearchBackPanel.Location = new System.Drawing.Point(4, 4);
            this.eventsTabSearchBackPanel.Name = "eventsTabSearchBackPanel";
            this.eventsTabSearchBackPanel.Size = new System.Drawing.Size(594, 41);
            this.eventsTabSearchBackPanel.TabIndex = 55;
            // 
            // eventsTabSearchPanel
            // 
            this.eventsTabSearchPanel.Controls.Add(this.eventsTabClearButton);
            this.eventsTabSearchPanel.Controls.Add(this.eventsTabSearchBox);
            this.eventsTabSearchPanel.Location = new System.Drawing.Point(3, 3);
            this.eventsTabSearchPanel.Name = "eventsTabSearchPanel";
            this.eventsTabSearchPanel.Size = new System.Drawing.Size(587, 35);
            this.eventsTabSearchPanel.TabIndex = 0;
            // 
            // eventsTabClearButton
            // 
            this.eventsTabClearButton.FlatAppearance.BorderSize = 0;
            this.eventsTabClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eventsTabClearButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabClearButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.eventsTabClearButton.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.eventsTabClearButton.Location = new System.Drawing.Point(542, 0);
            this.eventsTabClearButton.Name = "eventsTabClearButton";
            this.eventsTabClearButton.Size = new System.Drawing.Size(35, 35);
            this.eventsTabClearButton.TabIndex = 79;
            this.eventsTabClearButton.UseVisualStyleBackColor = false;
            this.eventsTabClearButton.Visible = false;
            this.eventsTabClearButton.Click += new System.EventHandler(this.EventsTabClearButton_Click);
            // 
            // eventsTabSearchBox
            // 
            this.eventsTabSearchBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.eventsTabSearchBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.eventsTabSearchBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabSearchBox.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            this.eventsTabSearchBox.Location = new System.Drawing.Point(8, 8);
            this.eventsTabSearchBox.Name = "eventsTabSearchBox";
            this.eventsTabSearchBox.Size = new System.Drawing.Size(526, 20);
            this.eventsTabSearchBox.TabIndex = 5;
            this.eventsTabSearchBox.Click += new System.EventHandler(this.EventsTabSearchBox_Click);
            this.eventsTabSearchBox.TextChanged += new System.EventHandler(this.EventsTabSearchBox_TextChanged);
            this.eventsTabSearchBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EventsTabSearchBox_KeyUp);
            this.eventsTabSearchBox.Leave += new System.EventHandler(this.EventsTabSearchBox_Leave);
            // 
            // eventsTabDateFilterPanel
            // 
            this.eventsTabDateFilterPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.eventsTabDateFilterPanel.Controls.Add(this.eventTabDateFlowPanel);
            this.eventsTabDateFilterPanel.Location = new System.Drawing.Point(4, 54);
            this.eventsTabDateFilterPanel.Name = "eventsTabDateFilterPanel";
            this.eventsTabDateFilterPanel.Size = new System.Drawing.Size(594, 46);
            this.eventsTabDateFilterPanel.TabIndex = 56;
            // 
            // eventTabDateFlowPanel
            // 
            this.eventTabDateFlowPanel.Controls.Add(this.etStartLabelPanel);
            this.eventTabDateFlowPanel.Controls.Add(this.etStartDatePanel);
            this.eventTabDateFlowPanel.Controls.Add(this.etEndLabelPanel);
            this.eventTabDateFlowPanel.Controls.Add(this.etEndDatePanel);
            this.eventTabDateFlowPanel.Controls.Add(this.eventsTabDateClearButton);
            this.eventTabDateFlowPanel.Location = new System.Drawing.Point(3, 3);
            this.eventTabDateFlowPanel.Name = "eventTabDateFlowPanel";
            this.eventTabDateFlowPanel.Size = new System.Drawing.Size(587, 40);
            this.eventTabDateFlowPanel.TabIndex = 80;
            // 
            // etStartLabelPanel
            // 
            this.etStartLabelPanel.AutoSize = true;
            this.etStartLabelPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.etStartLabelPanel.Controls.Add(this.etStartDateLabel);
            this.etStartLabelPanel.Location = new System.Drawing.Point(3, 3);
            this.etStartLabelPanel.MinimumSize = new System.Drawing.Size(0, 35);
            this.etStartLabelPanel.Name = "etStartLabelPanel";
            this.etStartLabelPanel.Size = new System.Drawing.Size(31, 35);
            this.etStartLabelPanel.TabIndex = 101;
            // 
            // etStartDateLabel
            // 
            this.etStartDateLabel.AutoSize = true;
            this.etStartDateLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etStartDateLabel.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.etStartDateLabel.Location = new System.Drawing.Point(0, 8);
            this.etStartDateLabel.Name = "etStartDateLabel";
            this.etStartDateLabel.Size = new System.Drawing.Size(28, 19);
            this.etStartDateLabel.TabIndex = 101;
            this.etStartDateLabel.Text = "Od";
            // 
            // etStartDatePanel
            // 
            this.etStartDatePanel.Controls.Add(this.etStartYearBack);
            this.etStartDatePanel.Controls.Add(this.etStartMinuteBack);
            this.etStartDatePanel.Controls.Add(this.etStartHourBack);
            this.etStartDatePanel.Controls.Add(this.etStartMonthBack);
            this.etStartDatePanel.Controls.Add(this.etDot4Label);
            this.etStartDatePanel.Controls.Add(this.etDot3Label);
            this.etStartDatePanel.Controls.Add(this.etStartDayBack);
            this.etStartDatePanel.Controls.Add(this.etDot2Label);
            this.etStartDatePanel.Controls.Add(this.etDot1Label);
            this.etStartDatePanel.Location = new System.Drawing.Point(40, 3);
            this.etStartDatePanel.Name = "etStartDatePanel";
            this.etStartDatePanel.Size = new System.Drawing.Size(210, 35);
            this.etStartDatePanel.TabIndex = 79;
            // 
            // etStartYearBack
            // 
            this.etStartYearBack.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.etStartYearBack.Controls.Add(this.button6);
            this.etStartYearBack.Controls.Add(this.etStartYearBox);
            this.etStartYearBack.Location = new System.Drawing.Point(69, 0);
            this.etStartYearBack.Name = "etStartYearBack";
            this.etStartYearBack.Size = new System.Drawing.Size(59, 35);
            this.etStartYearBack.TabIndex = 3;
            this.etStartYearBack.TabStop = true;
            // 
            // button6
            // 
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button6.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.button6.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.button6.Location = new System.Drawing.Point(392, 0);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(35, 35);
            this.button6.TabIndex = 79;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Visible = false;
            // 
            // etStartYearBox
            // 
            this.etStartYearBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.etStartYearBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etStartYearBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etStartYearBox.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            this.etStartYearBox.Location = new System.Drawing.Point(0, 8);
            this.etStartYearBox.MaxLength = 4;
            this.etStartYearBox.Name = "etStartYearBox";
            this.etStartYearBox.Size = new System.Drawing.Size(59, 20);
            this.etStartYearBox.TabIndex = 3;
            this.etStartYearBox.Text = "2000";
            this.etStartYearBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etStartYearBox.Click += new System.EventHandler(this.EtStartYearBox_Click);
            this.etStartYearBox.TextChanged += new System.EventHandler(this.EtStartYearBox_TextChanged);
            this.etStartYearBox.Enter += new System.EventHandler(this.EtStartYearBox_Click);
            this.etStartYearBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EtStartYearBox_KeyDown);
            this.etStartYearBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EtStartYearBox_KeyUp);
            this.etStartYearBox.Leave += new System.EventHandler(this.EtStartYearBox_Leave);
            // 
            // etStartMinuteBack
            // 
            this.etStartMinuteBack.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.etStartMinuteBack.Controls.Add(this.button3);
            this.etStartMinuteBack.Controls.Add(this.etStartMinuteBox);
            this.etStartMinuteBack.Location = new System.Drawing.Point(180, 0);
            this.etStartMinuteBack.Name = "etStartMinuteBack";
            this.etStartMinuteBack.Size = new System.Drawing.Size(30, 35);
            this.etStartMinuteBack.TabIndex = 5;
            this.etStartMinuteBack.TabStop = true;
            // 
            // button3
            // 
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button3.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.button3.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.button3.Location = new System.Drawing.Point(392, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(35, 35);
            this.button3.TabIndex = 79;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            // 
            // etStartMinuteBox
            // 
            this.etStartMinuteBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.etStartMinuteBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etStartMinuteBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etStartMinuteBox.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            this.etStartMinuteBox.Location = new System.Drawing.Point(0, 8);
            this.etStartMinuteBox.MaxLength = 2;
            this.etStartMinuteBox.Name = "etStartMinuteBox";
            this.etStartMinuteBox.Size = new System.Drawing.Size(30, 20);
            this.etStartMinuteBox.TabIndex = 5;
            this.etStartMinuteBox.Text = "00";
            this.etStartMinuteBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etStartMinuteBox.Click += new System.EventHandler(this.EtStartMinuteBox_Click);
            this.etStartMinuteBox.TextChanged += new System.EventHandler(this.EtStartMinuteBox_TextChanged);
            this.etStartMinuteBox.Enter += new System.EventHandler(this.EtStartMinuteBox_Click);
            this.etStartMinuteBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EtStartMinuteBox_KeyDown);
        }
    }
}
