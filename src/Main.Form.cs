namespace System_Controller {
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class Main : System.Windows.Forms.Form {
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.cmsDeletePage.Name = "cmsDeletePage";
            this.cmsDeletePage.Size = new System.Drawing.Size(136, 24);
            this.cmsDeletePage.Text = "Delete Page";
            this.cmsDeletePage.Click += new EventHandler(this.Context_Click);
            // 
            // tpControlListview
            // 
            this.tpControlListview.BackColor = System.Drawing.Color.Transparent;
            this.tpControlListview.Controls.Add(this.pListTable);
            this.tpControlListview.Location = new System.Drawing.Point(4, 24);
            this.tpControlListview.Name = "tpControlListview";
            this.tpControlListview.Padding = new System.Windows.Forms.Padding(3);
            this.tpControlListview.Size = new System.Drawing.Size(691, 380);
            this.tpControlListview.TabIndex = 1;
            this.tpControlListview.Text = "List View";
            // 
            // pListTable
            // 
            this.pListTable.Controls.Add(this.pDockControlList);
            this.pListTable.Controls.Add(this.pDockControlListLeft);
            this.pListTable.Controls.Add(this.pDockControlListRight);
            this.pListTable.Controls.Add(this.pDockControlListBottom);
            this.pListTable.Controls.Add(this.pDockControlListTop);
            this.pListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pListTable.Location = new System.Drawing.Point(3, 3);
            this.pListTable.Name = "pListTable";
            this.pListTable.Size = new System.Drawing.Size(685, 374);
            this.pListTable.TabIndex = 93;
            // 
            // pDockControlList
            // 
            this.pDockControlList.Controls.Add(this.dgvControlList);
            this.pDockControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDockControlList.Location = new System.Drawing.Point(5, 30);
            this.pDockControlList.Name = "pDockControlList";
            this.pDockControlList.Size = new System.Drawing.Size(677, 329);
            this.pDockControlList.TabIndex = 97;
            // 
            // dgvControlList
            // 
            this.dgvControlList.AllowUserToAddRows = false;
            this.dgvControlList.AllowUserToResizeColumns = false;
            this.dgvControlList.AllowUserToResizeRows = false;
            this.dgvControlList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvControlList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvControlList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgvControlList.Location = new System.Drawing.Point(0, 0);
            this.dgvControlList.Name = "dgvControlList";
            this.dgvControlList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvControlList.RowTemplate.Height = 23;
            this.dgvControlList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvControlList.Size = new System.Drawing.Size(677, 329);
            this.dgvControlList.TabIndex = 0;
            this.dgvControlList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvControlList_CellDoubleClick);
            this.dgvControlList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvControlList_CellEndEdit);
            this.dgvControlList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.CellMouseClick);
            this.dgvControlList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvControlList_EditingControlShowing);
            this.dgvControlList.SelectionChanged += new EventHandler(this.dgvControlList_SelectionChanged);
            this.dgvControlList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvControlList_KeyDown);
            this.dgvControlList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvControlList_MouseClick);
            // 
            // pDockControlListLeft
            // 
            this.pDockControlListLeft.BackColor = System.Drawing.SystemColors.Control;
            this.pDockControlListLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pDockControlListLeft.Location = new System.Drawing.Point(0, 30);
            this.pDockControlListLeft.Name = "pDockControlListLeft";
            this.pDockControlListLeft.Size = new System.Drawing.Size(5, 329);
            this.pDockControlListLeft.TabIndex = 96;
            // 
            // pDockControlListRight
            // 
            this.pDockControlListRight.BackColor = System.Drawing.SystemColors.Control;
            this.pDockControlListRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pDockControlListRight.Location = new System.Drawing.Point(682, 30);
            this.pDockControlListRight.Name = "pDockControlListRight";
            this.pDockControlListRight.Size = new System.Drawing.Size(3, 329);
            this.pDockControlListRight.TabIndex = 95;
            // 
            // pDockControlListBottom
            // 
            this.pDockControlListBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pDockControlListBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pDockControlListBottom.Location = new System.Drawing.Point(0, 359);
            this.pDockControlListBottom.Name = "pDockControlListBottom";
            this.pDockControlListBottom.Size = new System.Drawing.Size(685, 15);
            this.pDockControlListBottom.TabIndex = 94;
            // 
            // pDockControlListTop
            // 
            this.pDockControlListTop.Controls.Add(this.bControlListAdd);
            this.pDockControlListTop.Controls.Add(this.bControlListDelete);
            this.pDockControlListTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pDockControlListTop.Location = new System.Drawing.Point(0, 0);
            this.pDockControlListTop.Name = "pDockControlListTop";
            this.pDockControlListTop.Size = new System.Drawing.Size(685, 30);
            this.pDockControlListTop.TabIndex = 93;
            // 
            // bControlListAdd
            // 
            this.bControlListAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bControlListAdd.BackColor = System.Drawing.SystemColors.Control;
            this.bControlListAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bControlListAdd.Location = new System.Drawing.Point(467, 4);
            this.bControlListAdd.Name = "bControlListAdd";
            this.bControlListAdd.Size = new System.Drawing.Size(100, 22);
            this.bControlListAdd.TabIndex = 92;
            this.bControlListAdd.Text = "Add";
            this.bControlListAdd.UseVisualStyleBackColor = false;
            this.bControlListAdd.Click += new System.EventHandler(this.EtcButtonEvent);
            // 
            // bControlListDelete
            // 
            this.bControlListDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bControlListDelete.BackColor = System.Drawing.SystemColors.Control;
            this.bControlListDelete.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.bControlListDelete.Location = new System.Drawing.Point(574, 4);
            this.bControlListDelete.Name = "bControlListDelete";
            this.bControlListDelete.Size = new System.Drawing.Size(100, 22);
            this.bControlListDelete.TabIndex = 91;
            this.bControlListDelete.Text = "Delete";
            this.bControlListDelete.UseVisualStyleBackColor = false;
            this.bControlListDelete.Click += new System.EventHandler(this.EtcButtonEvent);
            // 
            // pControlPanel
            // 
            this.pControlPanel.AutoSize = true;
            this.pControlPanel.BackColor = System.Drawing.Color.Ivory;
            this.pControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pControlPanel.Location = new System.Drawing.Point(3, 3);
            this.pControlPanel.Name = "pControlPanel";
            this.pControlPanel.Size = new System.Drawing.Size(662, 370);
            this.pControlPanel.TabIndex = 1;
            this.pControlPanel.SizeChanged += new System.EventHandler(this.pControlPanel_SizeChanged);
            this.pControlPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Grid);
            this.pControlPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            this.pControlPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DragMouseDown);
            this.pControlPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DragMouseMove);
            this.pControlPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DragMouseUp);
            // 
            // bStartControl
            // 
            this.bStartControl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bStartControl.Location = new System.Drawing.Point(52, 18);
            this.bStartControl.Name = "bStartControl";
            this.bStartControl.Size = new System.Drawing.Size(184, 32);
            this.bStartControl.TabIndex = 89;
            this.bStartControl.Text = "Start Control";
            this.bStartControl.UseVisualStyleBackColor = true;
            this.bStartControl.Click += new System.EventHandler(this.EtcButtonEvent);
            // 
            // tcControlTable
            // 
            this.tcControlTable.Controls.Add(this.tpControlTable);
            this.tcControlTable.Controls.Add(this.tpControlListview);
            this.tcControlTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcControlTable.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcControlTable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcControlTable.ItemSize = new System.Drawing.Size(200, 20);
            this.tcControlTable.Location = new System.Drawing.Point(0, 0);
            this.tcControlTable.Name = "tcControlTable";
            this.tcControlTable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tcControlTable.SelectedIndex = 0;
            this.tcControlTable.Size = new System.Drawing.Size(699, 404);
            this.tcControlTable.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcControlTable.TabIndex = 0;
            this.tcControlTable.SelectedIndexChanged += new System.EventHandler(this.tcControlTable_SelectedIndexChanged);
            // 
            // tpControlTable
            // 
            this.tpControlTable.BackColor = System.Drawing.SystemColors.Control;
            this.tpControlTable.Controls.Add(this.pControlPanel);
            this.tpControlTable.Controls.Add(this.pDockPanelLeft);
            this.tpControlTable.Location = new System.Drawing.Point(4, 24);
            this.tpControlTable.Name = "tpControlTable";
            this.tpControlTable.Padding = new System.Windows.Forms.Padding(3);
            this.tpControlTable.Size = new System.Drawing.Size(691, 376);
            this.tpControlTable.TabIndex = 0;
            this.tpControlTable.Text = "Control Map";
            // 
            // pDockPanelLeft
            // 
            this.pDockPanelLeft.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pDockPanelLeft.Controls.Add(this.tcPage);
            this.pDockPanelLeft.Dock = System.Windows.Forms.DockStyle.Right;
            this.pDockPanelLeft.Location = new System.Drawing.Point(665, 3);
            this.pDockPanelLeft.Name = "pDockPanelLeft";
            this.pDockPanelLeft.Size = new System.Drawing.Size(23, 370);
            this.pDockPanelLeft.TabIndex = 5;
            // 
            // tcPage
            // 
            this.tcPage.Alignment = System.Windows.Forms.TabAlignment.Right;
            this.tcPage.Controls.Add(this.tabPage1);
            this.tcPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.tcPage.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcPage.ItemSize = new System.Drawing.Size(100, 23);
            this.tcPage.Location = new System.Drawing.Point(-15, 0);
            this.tcPage.Multiline = true;
            this.tcPage.Name = "tcPage";
            this.tcPage.SelectedIndex = 0;
            this.tcPage.Size = new System.Drawing.Size(38, 370);
            this.tcPage.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcPage.TabIndex = 2;
            this.tcPage.SelectedIndexChanged += new System.EventHandler(this.tcPage_SelectedIndexChanged);
            this.tcPage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tcPage_MouseClick);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(7, 362);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Page1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tcControl
            // 
            this.tcControl.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tcControl.Controls.Add(this.tpControl);
            this.tcControl.Controls.Add(this.tpVideo);
            this.tcControl.Controls.Add(this.tpAudio);
            this.tcControl.Controls.Add(this.tpMarker);
            this.tcControl.Controls.Add(this.tpFunctions);
            this.tcControl.Controls.Add(this.tpPIP);
            this.tcControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcControl.ItemSize = new System.Drawing.Size(95, 21);
            this.tcControl.Location = new System.Drawing.Point(0, 0);
            this.tcControl.Multiline = true;
            this.tcControl.Name = "tcControl";
            this.tcControl.Padding = new System.Drawing.Point(0, 0);
            this.tcControl.SelectedIndex = 0;
            this.tcControl.Size = new System.Drawing.Size(269, 582);
            this.tcControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcControl.TabIndex = 87;
            this.tcControl.TabStop = false;
            // 
            // tpControl
            // 
            this.tpControl.BackColor = System.Drawing.SystemColors.Control;
            this.tpControl.Controls.Add(this.gbFunction);
            this.tpControl.Controls.Add(this.gbSelSource);
            this.tpControl.Location = new System.Drawing.Point(25, 4);
            this.tpControl.Name = "tpControl";
            this.tpControl.Padding = new System.Windows.Forms.Padding(3);
            this.tpControl.Size = new System.Drawing.Size(240, 574);
            this.tpControl.TabIndex = 0;
            this.tpControl.Text = "Control";
            // 
            // gbFunction
            // 
            this.gbFunction.Controls.Add(this.btRight);
            this.gbFunction.Controls.Add(this.btLeft);
            this.gbFunction.Controls.Add(this.ckbPower);
            this.gbFunction.Controls.Add(this.bAdjust);
            this.gbFunction.Controls.Add(this.pControlFunc);
            this.gbFunction.Controls.Add(this.bUp);
            this.gbFunction.Controls.Add(this.bSelect);
            this.gbFunction.Controls.Add(this.bLevelmeter);
            this.gbFunction.Controls.Add(this.bMenu);
            this.gbFunction.Controls.Add(this.bHVDelay);
            this.gbFunction.Controls.Add(this.bDown);
            this.gbFunction.Controls.Add(this.bWaveform);
            this.gbFunction.Controls.Add(this.bMarker);
            this.gbFunction.Controls.Add(this.bScan);
            this.gbFunction.Controls.Add(this.bFunction3);
            this.gbFunction.Controls.Add(this.bFunction2);
            this.gbFunction.Controls.Add(this.bFunction1);
            this.gbFunction.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFunction.Location = new System.Drawing.Point(3, 196);
            this.gbFunction.Name = "gbFunction";
            this.gbFunction.Size = new System.Drawing.Size(234, 329);
            this.gbFunction.TabIndex = 19;
            this.gbFunction.TabStop = false;
            this.gbFunction.Text = "Keys";
            // 
            // btRight
            // 
            this.btRight.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRight.Location = new System.Drawing.Point(159, 263);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(70, 25);
            this.btRight.TabIndex = 25;
            this.btRight.Text = "Right";
            this.btRight.UseVisualStyleBackColor = true;
            this.btRight.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // btLeft
            // 
            this.btLeft.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLeft.Location = new System.Drawing.Point(7, 262);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(70, 25);
            this.btLeft.TabIndex = 24;
            this.btLeft.Text = "Left";
            this.btLeft.UseVisualStyleBackColor = true;
            this.btLeft.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // ckbPower
            // 
            this.ckbPower.Appearance = System.Windows.Forms.Appearance.Button;
            this.ckbPower.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPower.Location = new System.Drawing.Point(159, 20);
            this.ckbPower.Name = "ckbPower";
            this.ckbPower.Size = new System.Drawing.Size(70, 25);
            this.ckbPower.TabIndex = 23;
            this.ckbPower.Text = "Power";
            this.ckbPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbPower.UseVisualStyleBackColor = true;
            this.ckbPower.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bAdjust
            // 
            this.bAdjust.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bAdjust.Location = new System.Drawing.Point(159, 201);
            this.bAdjust.Name = "bAdjust";
            this.bAdjust.Size = new System.Drawing.Size(70, 25);
            this.bAdjust.TabIndex = 4;
            this.bAdjust.Text = "Adj.";
            this.bAdjust.UseVisualStyleBackColor = true;
            this.bAdjust.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // pControlFunc
            // 
            this.pControlFunc.Controls.Add(this.bFunction6);
            this.pControlFunc.Controls.Add(this.bFunction5);
            this.pControlFunc.Controls.Add(this.bFunction4);
            this.pControlFunc.Location = new System.Drawing.Point(7, 94);
            this.pControlFunc.Name = "pControlFunc";
            this.pControlFunc.Size = new System.Drawing.Size(222, 26);
            this.pControlFunc.TabIndex = 11;
            // 
            // bFunction6
            // 
            this.bFunction6.ContextMenuStrip = this.cmsFunctions;
            this.bFunction6.Location = new System.Drawing.Point(152, 0);
            this.bFunction6.Name = "bFunction6";
            this.bFunction6.Size = new System.Drawing.Size(70, 25);
            this.bFunction6.TabIndex = 5;
            this.bFunction6.Text = "F6";
            this.bFunction6.UseVisualStyleBackColor = true;
            this.bFunction6.Click += new System.EventHandler(this.ControlClickEvent);
            this.bFunction6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // bFunction5
            // 
            this.bFunction5.ContextMenuStrip = this.cmsFunctions;
            this.bFunction5.Location = new System.Drawing.Point(76, 0);
            this.bFunction5.Name = "bFunction5";
            this.bFunction5.Size = new System.Drawing.Size(70, 25);
            this.bFunction5.TabIndex = 4;
            this.bFunction5.Text = "F5";
            this.bFunction5.UseVisualStyleBackColor = true;
            this.bFunction5.Click += new System.EventHandler(this.ControlClickEvent);
            this.bFunction5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // bFunction4
            // 
            this.bFunction4.ContextMenuStrip = this.cmsFunctions;
            this.bFunction4.Location = new System.Drawing.Point(0, 0);
            this.bFunction4.Name = "bFunction4";
            this.bFunction4.Size = new System.Drawing.Size(70, 25);
            this.bFunction4.TabIndex = 3;
            this.bFunction4.Text = "F4";
            this.bFunction4.UseVisualStyleBackColor = true;
            this.bFunction4.Click += new System.EventHandler(this.ControlClickEvent);
            this.bFunction4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // bUp
            // 
            this.bUp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bUp.Location = new System.Drawing.Point(83, 232);
            this.bUp.Name = "bUp";
            this.bUp.Size = new System.Drawing.Size(70, 25);
            this.bUp.TabIndex = 1;
            this.bUp.Text = "Up";
            this.bUp.UseVisualStyleBackColor = true;
            this.bUp.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bSelect
            // 
            this.bSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bSelect.Location = new System.Drawing.Point(83, 262);
            this.bSelect.Name = "bSelect";
            this.bSelect.Size = new System.Drawing.Size(70, 25);
            this.bSelect.TabIndex = 3;
            this.bSelect.Text = "Sel";
            this.bSelect.UseVisualStyleBackColor = true;
            this.bSelect.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bLevelmeter
            // 
            this.bLevelmeter.Location = new System.Drawing.Point(83, 154);
            this.bLevelmeter.Name = "bLevelmeter";
            this.bLevelmeter.Size = new System.Drawing.Size(70, 25);
            this.bLevelmeter.TabIndex = 10;
            this.bLevelmeter.Text = "LVM";
            this.bLevelmeter.UseVisualStyleBackColor = true;
            this.bLevelmeter.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bMenu
            // 
            this.bMenu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bMenu.Location = new System.Drawing.Point(7, 201);
            this.bMenu.Name = "bMenu";
            this.bMenu.Size = new System.Drawing.Size(70, 25);
            this.bMenu.TabIndex = 0;
            this.bMenu.Text = "Menu";
            this.bMenu.UseVisualStyleBackColor = true;
            this.bMenu.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bHVDelay
            // 
            this.bHVDelay.Location = new System.Drawing.Point(7, 154);
            this.bHVDelay.Name = "bHVDelay";
            this.bHVDelay.Size = new System.Drawing.Size(70, 25);
            this.bHVDelay.TabIndex = 9;
            this.bHVDelay.Text = "HV";
            this.bHVDelay.UseVisualStyleBackColor = true;
            this.bHVDelay.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bDown
            // 
            this.bDown.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bDown.Location = new System.Drawing.Point(83, 292);
            this.bDown.Name = "bDown";
            this.bDown.Size = new System.Drawing.Size(70, 25);
            this.bDown.TabIndex = 2;
            this.bDown.Text = "Down";
            this.bDown.UseVisualStyleBackColor = true;
            this.bDown.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bWaveform
            // 
            this.bWaveform.Location = new System.Drawing.Point(159, 124);
            this.bWaveform.Name = "bWaveform";
            this.bWaveform.Size = new System.Drawing.Size(70, 25);
            this.bWaveform.TabIndex = 8;
            this.bWaveform.Text = "WFM";
            this.bWaveform.UseVisualStyleBackColor = true;
            this.bWaveform.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bMarker
            // 
            this.bMarker.Location = new System.Drawing.Point(83, 124);
            this.bMarker.Name = "bMarker";
            this.bMarker.Size = new System.Drawing.Size(70, 25);
            this.bMarker.TabIndex = 7;
            this.bMarker.Text = "Marker";
            this.bMarker.UseVisualStyleBackColor = true;
            this.bMarker.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bScan
            // 
            this.bScan.Location = new System.Drawing.Point(7, 124);
            this.bScan.Name = "bScan";
            this.bScan.Size = new System.Drawing.Size(70, 25);
            this.bScan.TabIndex = 6;
            this.bScan.Text = "Scan";
            this.bScan.UseVisualStyleBackColor = true;
            this.bScan.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // bFunction3
            // 
            this.bFunction3.ContextMenuStrip = this.cmsFunctions;
            this.bFunction3.Location = new System.Drawing.Point(159, 64);
            this.bFunction3.Name = "bFunction3";
            this.bFunction3.Size = new System.Drawing.Size(70, 25);
            this.bFunction3.TabIndex = 2;
            this.bFunction3.Text = "F3";
            this.bFunction3.UseVisualStyleBackColor = true;
            this.bFunction3.Click += new System.EventHandler(this.ControlClickEvent);
            this.bFunction3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // bFunction2
            // 
            this.bFunction2.ContextMenuStrip = this.cmsFunctions;
            this.bFunction2.Location = new System.Drawing.Point(83, 64);
            this.bFunction2.Name = "bFunction2";
            this.bFunction2.Size = new System.Drawing.Size(70, 25);
            this.bFunction2.TabIndex = 1;
            this.bFunction2.Text = "F2";
            this.bFunction2.UseVisualStyleBackColor = true;
            this.bFunction2.Click += new System.EventHandler(this.ControlClickEvent);
            this.bFunction2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // bFunction1
            // 
            this.bFunction1.ContextMenuStrip = this.cmsFunctions;
            this.bFunction1.Location = new System.Drawing.Point(7, 64);
            this.bFunction1.Name = "bFunction1";
            this.bFunction1.Size = new System.Drawing.Size(70, 25);
            this.bFunction1.TabIndex = 0;
            this.bFunction1.Text = "F1";
            this.bFunction1.UseVisualStyleBackColor = true;
            this.bFunction1.Click += new System.EventHandler(this.ControlClickEvent);
            this.bFunction1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // gbSelSource
            // 
            this.gbSelSource.Controls.Add(this.bSFPModule);
            this.gbSelSource.Controls.Add(this.rb2SI);
            this.gbSelSource.Controls.Add(this.rbQuad);
            this.gbSelSource.Controls.Add(this.rbSDI2);
            this.gbSelSource.Controls.Add(this.rbSDI1);
            this.gbSelSource.Controls.Add(this.rbPC);
            this.gbSelSource.Controls.Add(this.rbCVBS3);
            this.gbSelSource.Controls.Add(this.rbDVI);
            this.gbSelSource.Controls.Add(this.rbHDMI);
            this.gbSelSource.Controls.Add(this.rbRGB);
            this.gbSelSource.Controls.Add(this.rbYPbPr);
            this.gbSelSource.Controls.Add(this.rbSVIDEO);
            this.gbSelSource.Controls.Add(this.rbCVBS2);
            this.gbSelSource.Controls.Add(this.rbCVBS1);
            this.gbSelSource.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSelSource.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSelSource.Location = new System.Drawing.Point(3, 3);
            this.gbSelSource.Name = "gbSelSource";
            this.gbSelSource.Size = new System.Drawing.Size(234, 179);
            this.gbSelSource.TabIndex = 18;
            this.gbSelSource.TabStop = false;
            this.gbSelSource.Text = "Source";
            // 
            // bSFPModule
            // 
            this.bSFPModule.Location = new System.Drawing.Point(9, 144);
            this.bSFPModule.Name = "bSFPModule";
            this.bSFPModule.Size = new System.Drawing.Size(216, 25);
            this.bSFPModule.TabIndex = 11;
            this.bSFPModule.Text = "SFP Module";
            this.bSFPModule.UseVisualStyleBackColor = true;
            this.bSFPModule.Visible = false;
            this.bSFPModule.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbSDI2
            // 
            this.rbSDI2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSDI2.BackColor = System.Drawing.Color.Transparent;
            this.rbSDI2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSDI2.Location = new System.Drawing.Point(82, 113);
            this.rbSDI2.Name = "rbSDI2";
            this.rbSDI2.Size = new System.Drawing.Size(70, 25);
            this.rbSDI2.TabIndex = 10;
            this.rbSDI2.Text = "SDI2";
            this.rbSDI2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbSDI2.UseVisualStyleBackColor = false;
            this.rbSDI2.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbSDI1
            // 
            this.rbSDI1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSDI1.BackColor = System.Drawing.Color.Transparent;
            this.rbSDI1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSDI1.Location = new System.Drawing.Point(9, 113);
            this.rbSDI1.Name = "rbSDI1";
            this.rbSDI1.Size = new System.Drawing.Size(70, 25);
            this.rbSDI1.TabIndex = 9;
            this.rbSDI1.Text = "SDI1";
            this.rbSDI1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbSDI1.UseVisualStyleBackColor = false;
            this.rbSDI1.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbPC
            // 
            this.rbPC.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbPC.BackColor = System.Drawing.Color.Transparent;
            this.rbPC.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPC.Location = new System.Drawing.Point(9, 83);
            this.rbPC.Name = "rbPC";
            this.rbPC.Size = new System.Drawing.Size(70, 25);
            this.rbPC.TabIndex = 8;
            this.rbPC.Text = "PC";
            this.rbPC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbPC.UseVisualStyleBackColor = false;
            this.rbPC.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbCVBS3
            // 
            this.rbCVBS3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCVBS3.BackColor = System.Drawing.Color.Transparent;
            this.rbCVBS3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCVBS3.Location = new System.Drawing.Point(155, 23);
            this.rbCVBS3.Name = "rbCVBS3";
            this.rbCVBS3.Size = new System.Drawing.Size(70, 25);
            this.rbCVBS3.TabIndex = 7;
            this.rbCVBS3.Text = "CVBS3";
            this.rbCVBS3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbCVBS3.UseVisualStyleBackColor = false;
            this.rbCVBS3.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbDVI
            // 
            this.rbDVI.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbDVI.BackColor = System.Drawing.Color.Transparent;
            this.rbDVI.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDVI.Location = new System.Drawing.Point(82, 83);
            this.rbDVI.Name = "rbDVI";
            this.rbDVI.Size = new System.Drawing.Size(70, 25);
            this.rbDVI.TabIndex = 6;
            this.rbDVI.Text = "DVI";
            this.rbDVI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbDVI.UseVisualStyleBackColor = false;
            this.rbDVI.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbHDMI
            // 
            this.rbHDMI.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbHDMI.BackColor = System.Drawing.Color.Transparent;
            this.rbHDMI.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbHDMI.Location = new System.Drawing.Point(155, 83);
            this.rbHDMI.Name = "rbHDMI";
            this.rbHDMI.Size = new System.Drawing.Size(70, 25);
            this.rbHDMI.TabIndex = 5;
            this.rbHDMI.Text = "HDMI";
            this.rbHDMI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbHDMI.UseVisualStyleBackColor = false;
            this.rbHDMI.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbRGB
            // 
            this.rbRGB.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbRGB.BackColor = System.Drawing.Color.Transparent;
            this.rbRGB.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRGB.Location = new System.Drawing.Point(155, 53);
            this.rbRGB.Name = "rbRGB";
            this.rbRGB.Size = new System.Drawing.Size(70, 25);
            this.rbRGB.TabIndex = 4;
            this.rbRGB.Text = "RGB";
            this.rbRGB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbRGB.UseVisualStyleBackColor = false;
            this.rbRGB.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbYPbPr
            // 
            this.rbYPbPr.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbYPbPr.BackColor = System.Drawing.Color.Transparent;
            this.rbYPbPr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbYPbPr.Location = new System.Drawing.Point(82, 53);
            this.rbYPbPr.Name = "rbYPbPr";
            this.rbYPbPr.Size = new System.Drawing.Size(70, 25);
            this.rbYPbPr.TabIndex = 3;
            this.rbYPbPr.Text = "YPbPr";
            this.rbYPbPr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbYPbPr.UseVisualStyleBackColor = false;
            this.rbYPbPr.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbSVIDEO
            // 
            this.rbSVIDEO.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbSVIDEO.BackColor = System.Drawing.Color.Transparent;
            this.rbSVIDEO.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSVIDEO.Location = new System.Drawing.Point(9, 53);
            this.rbSVIDEO.Name = "rbSVIDEO";
            this.rbSVIDEO.Size = new System.Drawing.Size(70, 25);
            this.rbSVIDEO.TabIndex = 2;
            this.rbSVIDEO.Text = "SVideo";
            this.rbSVIDEO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbSVIDEO.UseVisualStyleBackColor = false;
            this.rbSVIDEO.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbCVBS2
            // 
            this.rbCVBS2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCVBS2.BackColor = System.Drawing.Color.Transparent;
            this.rbCVBS2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCVBS2.Location = new System.Drawing.Point(82, 23);
            this.rbCVBS2.Name = "rbCVBS2";
            this.rbCVBS2.Size = new System.Drawing.Size(70, 25);
            this.rbCVBS2.TabIndex = 1;
            this.rbCVBS2.Text = "CVBS2";
            this.rbCVBS2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbCVBS2.UseVisualStyleBackColor = false;
            this.rbCVBS2.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // rbCVBS1
            // 
            this.rbCVBS1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbCVBS1.BackColor = System.Drawing.Color.Transparent;
            this.rbCVBS1.Checked = true;
            this.rbCVBS1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbCVBS1.Location = new System.Drawing.Point(9, 23);
            this.rbCVBS1.Name = "rbCVBS1";
            this.rbCVBS1.Size = new System.Drawing.Size(70, 25);
            this.rbCVBS1.TabIndex = 0;
            this.rbCVBS1.TabStop = true;
            this.rbCVBS1.Text = "CVBS1";
            this.rbCVBS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbCVBS1.UseVisualStyleBackColor = false;
            this.rbCVBS1.Click += new System.EventHandler(this.ControlClickEvent);
            // 
            // tpVideo
            // 
            this.tpVideo.BackColor = System.Drawing.SystemColors.Control;
            this.tpVideo.Controls.Add(this.gbVideoPeaking);
            this.tpVideo.Controls.Add(this.gbVideoPicture);
            this.tpVideo.Controls.Add(this.gbVidoeColor);
            this.tpVideo.Controls.Add(this.gbAdjust);
            this.tpVideo.Location = new System.Drawing.Point(25, 4);
            this.tpVideo.Name = "tpVideo";
            this.tpVideo.Padding = new System.Windows.Forms.Padding(3);
            this.tpVideo.Size = new System.Drawing.Size(240, 578);
            this.tpVideo.TabIndex = 1;
            this.tpVideo.Text = "Picture";
            this.tpVideo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // gbVideoPeaking
            // 
            this.gbVideoPeaking.Controls.Add(this.tbVideoPeakingLevel);
            this.gbVideoPeaking.Controls.Add(this.cbVideoPeakingFilter);
            this.gbVideoPeaking.Controls.Add(this.lbVideoPeakingColor);
            this.gbVideoPeaking.Controls.Add(this.lbVideoPeakingLevel);
            this.gbVideoPeaking.Controls.Add(this.cbVideoPeakingColor);
            this.gbVideoPeaking.Controls.Add(this.lbVideoPeakingFilter);
            this.gbVideoPeaking.Controls.Add(this.hsbVideoPeakingLevel);
            this.gbVideoPeaking.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbVideoPeaking.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbVideoPeaking.Location = new System.Drawing.Point(3, 457);
            this.gbVideoPeaking.Name = "gbVideoPeaking";
            this.gbVideoPeaking.Size = new System.Drawing.Size(234, 113);
            this.gbVideoPeaking.TabIndex = 97;
            this.gbVideoPeaking.TabStop = false;
            this.gbVideoPeaking.Text = "Filter";
            this.gbVideoPeaking.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // tbVideoPeakingLevel
            // 
            this.tbVideoPeakingLevel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbVideoPeakingLevel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbVideoPeakingLevel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVideoPeakingLevel.Location = new System.Drawing.Point(200, 82);
            this.tbVideoPeakingLevel.MaxLength = 3;
            this.tbVideoPeakingLevel.Name = "tbVideoPeakingLevel";
            this.tbVideoPeakingLevel.ReadOnly = true;
            this.tbVideoPeakingLevel.Size = new System.Drawing.Size(28, 18);
            this.tbVideoPeakingLevel.TabIndex = 103;
            this.tbVideoPeakingLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbVideoPeakingLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // cbVideoPeakingFilter
            // 
            this.cbVideoPeakingFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoPeakingFilter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVideoPeakingFilter.FormattingEnabled = true;
            this.cbVideoPeakingFilter.Items.AddRange(new object[] {
            "Off",
            "Low",
            "Middle",
            "High"});
            this.cbVideoPeakingFilter.Location = new System.Drawing.Point(108, 21);
            this.cbVideoPeakingFilter.Name = "cbVideoPeakingFilter";
            this.cbVideoPeakingFilter.Size = new System.Drawing.Size(110, 25);
            this.cbVideoPeakingFilter.TabIndex = 97;
            this.cbVideoPeakingFilter.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbVideoPeakingColor
            // 
            this.lbVideoPeakingColor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoPeakingColor.Location = new System.Drawing.Point(56, 48);
            this.lbVideoPeakingColor.Name = "lbVideoPeakingColor";
            this.lbVideoPeakingColor.Size = new System.Drawing.Size(44, 20);
            this.lbVideoPeakingColor.TabIndex = 100;
            this.lbVideoPeakingColor.Text = "Color";
            this.lbVideoPeakingColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoPeakingColor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbVideoPeakingLevel
            // 
            this.lbVideoPeakingLevel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoPeakingLevel.Location = new System.Drawing.Point(12, 78);
            this.lbVideoPeakingLevel.Name = "lbVideoPeakingLevel";
            this.lbVideoPeakingLevel.Size = new System.Drawing.Size(56, 20);
            this.lbVideoPeakingLevel.TabIndex = 102;
            this.lbVideoPeakingLevel.Text = "Level";
            this.lbVideoPeakingLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoPeakingLevel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbVideoPeakingColor
            // 
            this.cbVideoPeakingColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoPeakingColor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVideoPeakingColor.FormattingEnabled = true;
            this.cbVideoPeakingColor.Items.AddRange(new object[] {
            "White",
            "Red",
            "Green",
            "Blue",
            "Yellow"});
            this.cbVideoPeakingColor.Location = new System.Drawing.Point(108, 47);
            this.cbVideoPeakingColor.Name = "cbVideoPeakingColor";
            this.cbVideoPeakingColor.Size = new System.Drawing.Size(110, 25);
            this.cbVideoPeakingColor.TabIndex = 99;
            this.cbVideoPeakingColor.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbVideoPeakingFilter
            // 
            this.lbVideoPeakingFilter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoPeakingFilter.Location = new System.Drawing.Point(56, 23);
            this.lbVideoPeakingFilter.Name = "lbVideoPeakingFilter";
            this.lbVideoPeakingFilter.Size = new System.Drawing.Size(44, 20);
            this.lbVideoPeakingFilter.TabIndex = 98;
            this.lbVideoPeakingFilter.Text = "Filter";
            this.lbVideoPeakingFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoPeakingFilter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // hsbVideoPeakingLevel
            // 
            this.hsbVideoPeakingLevel.Location = new System.Drawing.Point(77, 80);
            this.hsbVideoPeakingLevel.Maximum = 72;
            this.hsbVideoPeakingLevel.Name = "hsbVideoPeakingLevel";
            this.hsbVideoPeakingLevel.Size = new System.Drawing.Size(115, 18);
            this.hsbVideoPeakingLevel.TabIndex = 101;
            this.hsbVideoPeakingLevel.ValueChanged += new System.EventHandler(this.hScrollChangedEvent);
            // 
            // gbVideoPicture
            // 
            this.gbVideoPicture.Controls.Add(this.lbVideoFalseColor);
            this.gbVideoPicture.Controls.Add(this.cbVideoScan);
            this.gbVideoPicture.Controls.Add(this.cbVideoColorOnly);
            this.gbVideoPicture.Controls.Add(this.cbVideoFalseColor);
            this.gbVideoPicture.Controls.Add(this.lbVideoColorOnly);
            this.gbVideoPicture.Controls.Add(this.cbVideoNR);
            this.gbVideoPicture.Controls.Add(this.lbVideoAspect);
            this.gbVideoPicture.Controls.Add(this.lbVideoNR);
            this.gbVideoPicture.Controls.Add(this.lbVideoScan);
            this.gbVideoPicture.Controls.Add(this.cbVideoAspect);
            this.gbVideoPicture.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbVideoPicture.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbVideoPicture.Location = new System.Drawing.Point(3, 293);
            this.gbVideoPicture.Name = "gbVideoPicture";
            this.gbVideoPicture.Size = new System.Drawing.Size(234, 164);
            this.gbVideoPicture.TabIndex = 98;
            this.gbVideoPicture.TabStop = false;
            this.gbVideoPicture.Text = "Video";
            this.gbVideoPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbVideoFalseColor
            // 
            this.lbVideoFalseColor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoFalseColor.Location = new System.Drawing.Point(10, 124);
            this.lbVideoFalseColor.Name = "lbVideoFalseColor";
            this.lbVideoFalseColor.Size = new System.Drawing.Size(84, 20);
            this.lbVideoFalseColor.TabIndex = 101;
            this.lbVideoFalseColor.Text = "False Color";
            this.lbVideoFalseColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoFalseColor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbVideoScan
            // 
            this.cbVideoScan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoScan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVideoScan.FormattingEnabled = true;
            this.cbVideoScan.Items.AddRange(new object[] {
            "Normal",
            "Over",
            "Under",
            "1:1"});
            this.cbVideoScan.Location = new System.Drawing.Point(108, 20);
            this.cbVideoScan.Name = "cbVideoScan";
            this.cbVideoScan.Size = new System.Drawing.Size(110, 25);
            this.cbVideoScan.TabIndex = 97;
            this.cbVideoScan.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbVideoColorOnly
            // 
            this.cbVideoColorOnly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoColorOnly.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVideoColorOnly.FormattingEnabled = true;
            this.cbVideoColorOnly.Items.AddRange(new object[] {
            "Off",
            "Mono",
            "Blue",
            "Red",
            "Green"});
            this.cbVideoColorOnly.Location = new System.Drawing.Point(108, 72);
            this.cbVideoColorOnly.Name = "cbVideoColorOnly";
            this.cbVideoColorOnly.Size = new System.Drawing.Size(110, 25);
            this.cbVideoColorOnly.TabIndex = 92;
            this.cbVideoColorOnly.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // cbVideoFalseColor
            // 
            this.cbVideoFalseColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoFalseColor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVideoFalseColor.FormattingEnabled = true;
            this.cbVideoFalseColor.Items.AddRange(new object[] {
            "Off",
            "On"});
            this.cbVideoFalseColor.Location = new System.Drawing.Point(108, 124);
            this.cbVideoFalseColor.Name = "cbVideoFalseColor";
            this.cbVideoFalseColor.Size = new System.Drawing.Size(110, 25);
            this.cbVideoFalseColor.TabIndex = 102;
            this.cbVideoFalseColor.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbVideoColorOnly
            // 
            this.lbVideoColorOnly.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoColorOnly.Location = new System.Drawing.Point(10, 72);
            this.lbVideoColorOnly.Name = "lbVideoColorOnly";
            this.lbVideoColorOnly.Size = new System.Drawing.Size(84, 20);
            this.lbVideoColorOnly.TabIndex = 91;
            this.lbVideoColorOnly.Text = "Mono/Blue";
            this.lbVideoColorOnly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoColorOnly.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbVideoNR
            // 
            this.cbVideoNR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoNR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVideoNR.FormattingEnabled = true;
            this.cbVideoNR.Items.AddRange(new object[] {
            "Off",
            "Low",
            "Middle",
            "High"});
            this.cbVideoNR.Location = new System.Drawing.Point(108, 98);
            this.cbVideoNR.Name = "cbVideoNR";
            this.cbVideoNR.Size = new System.Drawing.Size(110, 25);
            this.cbVideoNR.TabIndex = 96;
            this.cbVideoNR.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // lbVideoAspect
            // 
            this.lbVideoAspect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoAspect.Location = new System.Drawing.Point(10, 47);
            this.lbVideoAspect.Name = "lbVideoAspect";
            this.lbVideoAspect.Size = new System.Drawing.Size(84, 20);
            this.lbVideoAspect.TabIndex = 100;
            this.lbVideoAspect.Text = "Aspect";
            this.lbVideoAspect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoAspect.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbVideoNR
            // 
            this.lbVideoNR.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoNR.Location = new System.Drawing.Point(10, 99);
            this.lbVideoNR.Name = "lbVideoNR";
            this.lbVideoNR.Size = new System.Drawing.Size(84, 20);
            this.lbVideoNR.TabIndex = 95;
            this.lbVideoNR.Text = "NR";
            this.lbVideoNR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoNR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbVideoScan
            // 
            this.lbVideoScan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoScan.Location = new System.Drawing.Point(10, 22);
            this.lbVideoScan.Name = "lbVideoScan";
            this.lbVideoScan.Size = new System.Drawing.Size(84, 20);
            this.lbVideoScan.TabIndex = 98;
            this.lbVideoScan.Text = "Scan";
            this.lbVideoScan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoScan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbVideoAspect
            // 
            this.cbVideoAspect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoAspect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVideoAspect.FormattingEnabled = true;
            this.cbVideoAspect.Items.AddRange(new object[] {
            "Full",
            "4:3",
            "16:9",
            "1:1"});
            this.cbVideoAspect.Location = new System.Drawing.Point(108, 46);
            this.cbVideoAspect.Name = "cbVideoAspect";
            this.cbVideoAspect.Size = new System.Drawing.Size(110, 25);
            this.cbVideoAspect.TabIndex = 99;
            this.cbVideoAspect.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // gbVidoeColor
            // 
            this.gbVidoeColor.Controls.Add(this.lbVideoColorspace);
            this.gbVidoeColor.Controls.Add(this.cbVideoColorspace);
            this.gbVidoeColor.Controls.Add(this.tbVideoUserBlue);
            this.gbVidoeColor.Controls.Add(this.hsbVideoUserBlue);
            this.gbVidoeColor.Controls.Add(this.tbVideoUserGreen);
            this.gbVidoeColor.Controls.Add(this.tbVideoUserRed);
            this.gbVidoeColor.Controls.Add(this.hsbVideoUserGreen);
            this.gbVidoeColor.Controls.Add(this.hsbVideoUserRed);
            this.gbVidoeColor.Controls.Add(this.lbVideoUserRed);
            this.gbVidoeColor.Controls.Add(this.lbVideoUserGreen);
            this.gbVidoeColor.Controls.Add(this.lbVideoUserBlue);
            this.gbVidoeColor.Controls.Add(this.lbVideoColorTemp);
            this.gbVidoeColor.Controls.Add(this.cbVideoColorTemp);
            this.gbVidoeColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbVidoeColor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbVidoeColor.Location = new System.Drawing.Point(3, 143);
            this.gbVidoeColor.Name = "gbVidoeColor";
            this.gbVidoeColor.Size = new System.Drawing.Size(234, 150);
            this.gbVidoeColor.TabIndex = 90;
            this.gbVidoeColor.TabStop = false;
            this.gbVidoeColor.Text = "Color";
            this.gbVidoeColor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbVideoColorspace
            // 
            this.lbVideoColorspace.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoColorspace.Location = new System.Drawing.Point(7, 45);
            this.lbVideoColorspace.Name = "lbVideoColorspace";
            this.lbVideoColorspace.Size = new System.Drawing.Size(93, 20);
            this.lbVideoColorspace.TabIndex = 44;
            this.lbVideoColorspace.Text = "Color Space";
            this.lbVideoColorspace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoColorspace.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbVideoColorspace
            // 
            this.cbVideoColorspace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoColorspace.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVideoColorspace.FormattingEnabled = true;
            this.cbVideoColorspace.Items.AddRange(new object[] {
            "Auto",
            "BT.601",
            "BT.709",
            "BT.2020"});
            this.cbVideoColorspace.Location = new System.Drawing.Point(108, 45);
            this.cbVideoColorspace.Name = "cbVideoColorspace";
            this.cbVideoColorspace.Size = new System.Drawing.Size(110, 25);
            this.cbVideoColorspace.TabIndex = 45;
            this.cbVideoColorspace.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // tbVideoUserBlue
            // 
            this.tbVideoUserBlue.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbVideoUserBlue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbVideoUserBlue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVideoUserBlue.Location = new System.Drawing.Point(197, 123);
            this.tbVideoUserBlue.MaxLength = 3;
            this.tbVideoUserBlue.Name = "tbVideoUserBlue";
            this.tbVideoUserBlue.ReadOnly = true;
            this.tbVideoUserBlue.Size = new System.Drawing.Size(28, 18);
            this.tbVideoUserBlue.TabIndex = 43;
            this.tbVideoUserBlue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbVideoUserBlue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // hsbVideoUserBlue
            // 
            this.hsbVideoUserBlue.Location = new System.Drawing.Point(70, 121);
            this.hsbVideoUserBlue.Maximum = 264;
            this.hsbVideoUserBlue.Name = "hsbVideoUserBlue";
            this.hsbVideoUserBlue.Size = new System.Drawing.Size(115, 18);
            this.hsbVideoUserBlue.TabIndex = 41;
            this.hsbVideoUserBlue.ValueChanged += new System.EventHandler(this.hScrollChangedEvent);
            // 
            // tbVideoUserGreen
            // 
            this.tbVideoUserGreen.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbVideoUserGreen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbVideoUserGreen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVideoUserGreen.Location = new System.Drawing.Point(197, 100);
            this.tbVideoUserGreen.MaxLength = 3;
            this.tbVideoUserGreen.Name = "tbVideoUserGreen";
            this.tbVideoUserGreen.ReadOnly = true;
            this.tbVideoUserGreen.Size = new System.Drawing.Size(28, 18);
            this.tbVideoUserGreen.TabIndex = 40;
            this.tbVideoUserGreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbVideoUserGreen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // tbVideoUserRed
            // 
            this.tbVideoUserRed.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbVideoUserRed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbVideoUserRed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVideoUserRed.Location = new System.Drawing.Point(197, 77);
            this.tbVideoUserRed.MaxLength = 3;
            this.tbVideoUserRed.Name = "tbVideoUserRed";
            this.tbVideoUserRed.ReadOnly = true;
            this.tbVideoUserRed.Size = new System.Drawing.Size(28, 18);
            this.tbVideoUserRed.TabIndex = 39;
            this.tbVideoUserRed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbVideoUserRed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // hsbVideoUserGreen
            // 
            this.hsbVideoUserGreen.Location = new System.Drawing.Point(70, 98);
            this.hsbVideoUserGreen.Maximum = 264;
            this.hsbVideoUserGreen.Name = "hsbVideoUserGreen";
            this.hsbVideoUserGreen.Size = new System.Drawing.Size(115, 18);
            this.hsbVideoUserGreen.TabIndex = 36;
            this.hsbVideoUserGreen.ValueChanged += new System.EventHandler(this.hScrollChangedEvent);
            // 
            // hsbVideoUserRed
            // 
            this.hsbVideoUserRed.Location = new System.Drawing.Point(70, 75);
            this.hsbVideoUserRed.Maximum = 264;
            this.hsbVideoUserRed.Name = "hsbVideoUserRed";
            this.hsbVideoUserRed.Size = new System.Drawing.Size(115, 18);
            this.hsbVideoUserRed.TabIndex = 35;
            this.hsbVideoUserRed.ValueChanged += new System.EventHandler(this.hScrollChangedEvent);
            // 
            // lbVideoUserRed
            // 
            this.lbVideoUserRed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoUserRed.Location = new System.Drawing.Point(12, 73);
            this.lbVideoUserRed.Name = "lbVideoUserRed";
            this.lbVideoUserRed.Size = new System.Drawing.Size(50, 20);
            this.lbVideoUserRed.TabIndex = 37;
            this.lbVideoUserRed.Text = "R";
            this.lbVideoUserRed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoUserRed.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbVideoUserGreen
            // 
            this.lbVideoUserGreen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoUserGreen.Location = new System.Drawing.Point(12, 97);
            this.lbVideoUserGreen.Name = "lbVideoUserGreen";
            this.lbVideoUserGreen.Size = new System.Drawing.Size(50, 20);
            this.lbVideoUserGreen.TabIndex = 38;
            this.lbVideoUserGreen.Text = "G";
            this.lbVideoUserGreen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoUserGreen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbVideoUserBlue
            // 
            this.lbVideoUserBlue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoUserBlue.Location = new System.Drawing.Point(12, 121);
            this.lbVideoUserBlue.Name = "lbVideoUserBlue";
            this.lbVideoUserBlue.Size = new System.Drawing.Size(50, 20);
            this.lbVideoUserBlue.TabIndex = 42;
            this.lbVideoUserBlue.Text = "B";
            this.lbVideoUserBlue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoUserBlue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // lbVideoColorTemp
            // 
            this.lbVideoColorTemp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVideoColorTemp.Location = new System.Drawing.Point(6, 20);
            this.lbVideoColorTemp.Name = "lbVideoColorTemp";
            this.lbVideoColorTemp.Size = new System.Drawing.Size(94, 20);
            this.lbVideoColorTemp.TabIndex = 4;
            this.lbVideoColorTemp.Text = "Temp.";
            this.lbVideoColorTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVideoColorTemp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // cbVideoColorTemp
            // 
            this.cbVideoColorTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoColorTemp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVideoColorTemp.FormattingEnabled = true;
            this.cbVideoColorTemp.Items.AddRange(new object[] {
            "6500K",
            "User",
            "9300K",
            "5600K",
            "3200K"});
            this.cbVideoColorTemp.Location = new System.Drawing.Point(108, 19);
            this.cbVideoColorTemp.Name = "cbVideoColorTemp";
            this.cbVideoColorTemp.Size = new System.Drawing.Size(110, 25);
            this.cbVideoColorTemp.TabIndex = 9;
            this.cbVideoColorTemp.TabStop = false;
            this.cbVideoColorTemp.SelectedIndexChanged += new System.EventHandler(this.ComboBoxChangedEvent);
            // 
            // gbAdjust
            // 
            this.gbAdjust.Controls.Add(this.tbVideoTint);
            this.gbAdjust.Controls.Add(this.lbVideoTint);
            this.gbAdjust.Controls.Add(this.hsbVideoTint);
            this.gbAdjust.Controls.Add(this.tbVideoSharpness);
            this.gbAdjust.Controls.Add(this.lbVideoSharpness);
            this.gbAdjust.Controls.Add(this.hsbVideoSharpness);
            this.gbAdjust.Controls.Add(this.tbVideoColor);
            this.gbAdjust.Controls.Add(this.tbVideoContrast);
            this.gbAdjust.Controls.Add(this.tbVideoBrightness);
            this.gbAdjust.Controls.Add(this.lbVideoColor);
            this.gbAdjust.Controls.Add(this.lbVideoContrast);
            this.gbAdjust.Controls.Add(this.lbVideoBrightness);
            this.gbAdjust.Controls.Add(this.hsbVideoColor);
            this.gbAdjust.Controls.Add(this.hsbVideoContrast);
            this.gbAdjust.Controls.Add(this.hsbVideoBrightness);
            this.gbAdjust.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbAdjust.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAdjust.Location = new System.Drawing.Point(3, 3);
            this.gbAdjust.Name = "gbAdjust";
            this.gbAdjust.Size = new System.Drawing.Size(234, 140);
            this.gbAdjust.TabIndex = 23;
            this.gbAdjust.TabStop = false;
            this.gbAdjust.Text = "Adjust";
            this.gbAdjust.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MouseEvent);
            // 
            // tbVideoTint
            // 
            this.tbVideoTint.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tbVideoTint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbVideoTint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVideoTint.Location = new System.Drawing.Point(197, 115);
        }
    }
}
