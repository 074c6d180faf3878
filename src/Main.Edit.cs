/*
 * Keeps the current page's monitors in step across the icon buttons on pControlPanel, the Status
 * grid dgvInformation and the List grid dgvControlList. Adding and deleting move cMon, cVal and
 * MonIcons together, then rebuild the views. Edits made in Properties or in the list go into the
 * cProduct record and refresh the icon text and the status row. bListUpdating guards the list's
 * selection handler while code rewrites rows, so a rebuild does not change selectedMon. SaveMap
 * writes the page titles, the records and the icon positions as tagged lines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class Main : Form
    {
        /// <summary>
        /// Indexed by cProduct.Status; timer_Tick sets 2 when a monitor's status polls stop getting
        /// replies.
        /// </summary>
        private string[] strPower = { "Off", "On", "No response", "Unknown" };
        /// <summary>
        /// True while code rewrites the list; SelectionChanged and selectControlListItem then
        /// return at once.
        /// </summary>
        private bool bListUpdating = false;

        public void showAddDelete(bool show, bool add)
        {
            // The add path opens the Add dialog modally; the show argument is not read.
            if (add)
            {
                fAdd.tbAddName.Text = "";
                fAdd.ShowDialog();
                return;
            }

            // Sized for a full page of 99 monitors.
            int[] del = new int[99];
            int n = 0;
            // A multi-selection takes precedence over selectedMon.
            if (multiSelected > 0)
            {
                Array.Copy(mSelectedMon, del, multiSelected);
                n = multiSelected;
            }
            else if (selectedMon != -1)
            {
                del[n++] = selectedMon;
            }
            // Sorted ascending and deleted from the largest index down, so a removal never shifts
            // an index still to be deleted: removing 3 before 1 leaves 1 in place, while the other
            // order would move the old 3 to 2.
            Array.Sort(del, 0, n);
            for (int k = n - 1; k >= 0; k--)
            {
                int p = CurPageNum, m = del[k];
                pControlPanel.Controls.Remove(MonIcons[p, m]);
                MonIcons[p, m].Dispose();
                // Slots above m move down one, keeping the page's used slots packed at the front.
                for (int j = m; j < MonCnt[p] - 1; j++)
                {
                    cMon[p, j] = cMon[p, j + 1];
                    cVal[p, j] = cVal[p, j + 1];
                    MonIcons[p, j] = MonIcons[p, j + 1];
                }
                MonCnt[p]--;
                // The freed last slot gets a fresh default record, so unused slots always hold
                // one.
                cMon[p, MonCnt[p]] = new cProduct("PVB-224-3G", "Monitor" + MonCnt[p], MonCnt[p] + 1, 0, "", "", "", 3, 0, 2);
                cVal[p, MonCnt[p]] = new cValue();
                MonIcons[p, MonCnt[p]] = null;
            }
            // The selection is cleared because the deletion has renumbered the slots.
            selectedMon = -1;
            multiSelected = 0;
            IconAppearance();
            showPropertisBox(false);
            ShowControlTapIcons(false);
            reDrawInformationView();
            writeControlListViewItems();
        }

        /// <summary>Adds a monitor from the Add dialog to the current page; false when refused.</summary>
        public bool addNewMonitor(string model, string name, int id, int iface, string comPort, string targetIP)
        {
            // Names of only spaces are refused as well.
            if (name.Trim() == "")
            {
                MessageBox.Show("Please enter the monitor name.");
                return false;
            }
            // n is the next free slot on the current page.
            int n = MonCnt[CurPageNum];
            cMon[CurPageNum, n] = new cProduct(model, name, id, iface, comPort, "", targetIP, 3, 0, 2);
            cVal[CurPageNum, n] = new cValue();

            // Finds the smallest k not used by an icon name: each match raises k and sets i to -1,
            // so the scan restarts. With icons Mon0, Mon2 and Mon1, k goes 1, 2, 3, and the new
            // icon is Mon3.
            int k = 0;
            for (int i = 0; i < n; i++)
            {
                if (MonIcons[CurPageNum, i].Name == "Mon" + k) { k++; i = -1; }
            }
            // Five icons per row 120 px apart and rows 90 px apart, wrapping after four rows: n =
            // 7 gives (240, 90) and n = 20 gives (0, 0).
            addMonitor("Mon" + k, iconText(n), new Point((n % 5) * 120, (n / 5) % 4 * 90));
            // Raised after addMonitor, which uses MonCnt as the new icon's slot.
            MonCnt[CurPageNum]++;
            writeInformationView(n);
            writeControlListViewItems();
            return true;
        }

        private string iconText(int i)
        {
            return cMon[CurPageNum, i].Name + " #" + cMon[CurPageNum, i].ID;
        }

        public void addMonitor(string name, string text, Point location)
        {
            // n is the slot for the new icon, so MonCnt must not yet count it.
            int n = MonCnt[CurPageNum];
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Location = location;
            b.FlatStyle = FlatStyle.Flat;
            b.BackColor = Color.SteelBlue;
            b.FlatAppearance.BorderColor = Color.Black;
            // Without this the flat button would use the visual style and not show BackColor.
            b.UseVisualStyleBackColor = false;
            // These mouse handlers move and select the icon.
            b.MouseDown += new MouseEventHandler(IconDown);
            b.MouseMove += new MouseEventHandler(IconMove);
            b.MouseUp += new MouseEventHandler(IconUp);
            MonIcons[CurPageNum, n] = b;
            drawIconSize(n);
            pControlPanel.Controls.Add(b);
            IconAppearance();
        }

        public void showProperties()
        {
            if (selectedMon == -1) { return; }
            cProduct c = cMon[CurPageNum, selectedMon];
            fProperties.SetValues(c.Model, c.Name, c.ID, c.Interface, c.ComPort, c.TargetIP);
            // With formShowed true, SelectionChanged reopens the dialog for each newly selected
            // monitor.
            fProperties.formShowed = true;
            fProperties.Owner = this;
            fProperties.Show();
        }

        /// <summary>Puts the values edited in the Properties dialog into the selected monitor.</summary>
        public bool applyProperties(string model, string name, int id, int iface, string comPort, string targetIP)
        {
            if (name.Trim() == "")
            {
                MessageBox.Show("Please enter the monitor name.");
                return false;
            }
            // With nothing selected the edit is accepted but goes nowhere.
            if (selectedMon == -1) { return true; }
            cProduct c = cMon[CurPageNum, selectedMon];
            // The record is changed in place, so every view of this slot must be refreshed below.
            c.Model = model; c.Name = name; c.ID = id; c.Interface = iface; c.ComPort = comPort; c.TargetIP = targetIP;
            MonIcons[CurPageNum, selectedMon].Text = iconText(selectedMon);
            drawIconSize(selectedMon);
            showPropertisBox(true);
            writeInformationView(selectedMon);
            writeControlListViewItems();
            return true;
        }

        public void writeInformationView(int i)
        {
            reDrawColumns();
            // Rows are added until row i exists.
            while (dgvInformation.Rows.Count <= i) { dgvInformation.Rows.Add(); }
            cProduct c = cMon[CurPageNum, i];
            // Status below 2 (Off or On) means the monitor answered, so its values are shown; No
            // response and Unknown leave those columns blank.
            bool read = c.Status < 2;
            dgvInformation.Rows[i].SetValues(c.Name, c.ID, strPower[c.Status],
                read ? inputName(c) : "", read ? c.Aspect.ToString() : "", read ? c.ColorTemp.ToString() : "",
                read ? c.HRes + "x" + c.VRes : "", read ? c.Temperature.ToString() : "", read ? (c.Locked == 1 ? "Locked" : "Unlocked") : "");
        }

        /// <summary>The input's name by the model's own codes, as the Control tab reads them.</summary>
        private string inputName(cProduct c)
        {
            // Input 13 is 2SI on every model; models other than BVB4K use eSource names. On BVB4K,
            // Input 11 is found at index 2 and shows SDI2, while Input 5 shows "5".
            if (c.Input == 13) return "2SI";
            if (c.Model != "BVB4K") return ((eSource)c.Input).ToString();
            int k = Array.IndexOf(new int[] { 8, 10, 11, 12 }, c.Input);
            return k >= 0 ? new string[] { "HDMI", "SDI1", "SDI2", "Quad" }[k] : c.Input.ToString();
        }

        public void clearInformationView(int i)
        {
            clearRow(dgvInformation, i);
        }

        /// <summary>Blanks row i, then drops the blank rows at the end.</summary>
        private void clearRow(DataGridView dgv, int i)
        {
            // An index past the last row is ignored, but the trimming below still runs.
            if (i < dgv.Rows.Count)
            {
                foreach (DataGridViewCell cell in dgv.Rows[i].Cells) { cell.Value = null; }
            }
            // Only trailing rows with an empty first cell are removed: clearing the last of 4 rows
            // drops it, while clearing row 1 of 4 leaves that blank row in place.
            while (dgv.Rows.Count > 0 && dgv.Rows[dgv.Rows.Count - 1].Cells[0].Value == null)
            {
                dgv.Rows.RemoveAt(dgv.Rows.Count - 1);
            }
        }

        public void reDrawInformationView()
        {
            reDrawColumns();
            dgvInformation.Rows.Clear();
            // Rows are rebuilt from scratch, one per used slot.
            for (int i = 0; i < MonCnt[CurPageNum]; i++) { writeInformationView(i); }
        }

        private void reDrawColumns()
        {
            // Columns are created once, on the first call.
            if (dgvInformation.ColumnCount == 0)
            {
                foreach (string s in new string[] { "Name", "ID", "Power", "Input", "Aspect", "Color Temp", "Resolution", "Temperature", "Lock" })
                    dgvInformation.Columns.Add(s, s);
            }
            if (dgvControlList.ColumnCount == 0)
            {
                foreach (string s in new string[] { "Name", "ID", "Model", "Interface", "Port / Address" })
                    dgvControlList.Columns.Add(s, s);
                // Model, Interface and Port stay read-only; only Name and ID can be edited, and
                // CellDoubleClick opens only those two.
                for (int i = 2; i < 5; i++) { dgvControlList.Columns[i].ReadOnly = true; }
                // Made now, while empty: a grid whose handle is made when its tab first shows
                // moves the current cell to row 0 and so would select that monitor.
                IntPtr h = dgvControlList.Handle;
            }
        }

        public void writeControlListViewItems()
        {
            reDrawColumns();
            // Clearing and adding rows moves the current cell, which would otherwise reach
            // SelectionChanged and change selectedMon.
            bListUpdating = true;
            dgvControlList.Rows.Clear();
            for (int i = 0; i < MonCnt[CurPageNum]; i++)
            {
                cProduct c = cMon[CurPageNum, i];
                // Serial monitors show their COM port, and any other interface shows its target
                // IP.
                dgvControlList.Rows.Add(c.Name, c.ID, c.Model, strInterface[c.Interface == 0 ? 0 : 1], c.Interface == 0 ? c.ComPort : c.TargetIP);
            }
            bListUpdating = false;
            // Called after the guard is released, since it sets its own guard and returns while
            // one is active.
            selectControlListItem();
        }

        public void clearControlListView(int i)
        {
            bListUpdating = true;
            clearRow(dgvControlList, i);
            bListUpdating = false;
        }

        public void selectControlListItem()
        {
            // Setting CurrentCell raises SelectionChanged, which the guard turns away.
            if (bListUpdating) { return; }
            bListUpdating = true;
            dgvControlList.ClearSelection();
            // A selectedMon with no row yet is left unselected in the list.
            if (selectedMon != -1 && selectedMon < dgvControlList.Rows.Count)
            {
                dgvControlList.CurrentCell = dgvControlList.Rows[selectedMon].Cells[0];
                dgvControlList.Rows[selectedMon].Selected = true;
            }
            bListUpdating = false;
        }

        private void dgvControlList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Editing starts only in edit mode, on data rows and in the Name or ID column.
            if (bEditMode && e.RowIndex >= 0 && e.ColumnIndex < 2) { dgvControlList.BeginEdit(true); }
        }

        private void dgvControlList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            cProduct c = cMon[CurPageNum, e.RowIndex];
            // Convert.ToString turns a null cell into "", which the checks below treat as a
            // rejected value.
            string v = Convert.ToString(dgvControlList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value).Trim();
            int id;
            // An empty name, or an ID that is not a number from 1 to 99, is ignored; the cells
            // below are rewritten from the record, so typing "0" or "abc" as the ID restores the
            // old ID.
            if (e.ColumnIndex == 0 && v != "") { c.Name = v; }
            if (e.ColumnIndex == 1 && int.TryParse(v, out id) && id > 0 && id < 100) { c.ID = id; }
            bListUpdating = true;
            dgvControlList.Rows[e.RowIndex].Cells[0].Value = c.Name;
            dgvControlList.Rows[e.RowIndex].Cells[1].Value = c.ID;
            bListUpdating = false;
            // The icon, the status row and the open properties box show the new name and ID.
            MonIcons[CurPageNum, e.RowIndex].Text = iconText(e.RowIndex);
            writeInformationView(e.RowIndex);
            if (e.RowIndex == selectedMon) { showPropertisBox(true); }
        }

        /// <summary>
        /// Limits typing to 2 characters for ID, which fits 1..99, and to 16 for Name.
        /// </summary>
        private void dgvControlList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ((TextBox)e.Control).MaxLength = dgvControlList.CurrentCell.ColumnIndex == 1 ? 2 : 16;
        }

        private void dgvControlList_SelectionChanged(object sender, EventArgs e)
        {
            // Ignores changes made by code, and clicks with no current cell.
            if (bListUpdating || dgvControlList.CurrentCell == null) { return; }
            int i = dgvControlList.CurrentCell.RowIndex;
            // Rows past the page's monitors, and the row already selected, change nothing.
            if (i == selectedMon || i >= MonCnt[CurPageNum]) { return; }
            selectedMon = i;
            // Picking a row in the list drops any multi-selection.
            multiSelected = 0;
            IconAppearance();
            showPropertisBox(true);
            ShowControlTapIcons(true);
            if (fProperties.formShowed) { showProperties(); }
        }

        private void dgvControlList_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the selected monitors only in edit mode and only when no cell is
            // being typed into.
            if (e.KeyCode == Keys.Delete && bEditMode && !dgvControlList.IsCurrentCellInEditMode)
            {
                showAddDelete(false, false);
                e.Handled = true;
            }
        }

        private void CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only levels that come at or before Supervisor in eUserLevel's order get the menu.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && SelectedUserLevel <= eUserLevel.Supervisor)
            {
                // A click on the row header gives column -1, so column 0 is used; setting
                // CurrentCell selects that monitor through SelectionChanged before the menu opens.
                dgvControlList.CurrentCell = dgvControlList.Rows[e.RowIndex].Cells[e.ColumnIndex < 0 ? 0 : e.ColumnIndex];
                cmsPanel.Show(Cursor.Position);
            }
        }

        private void cmsOpening(object sender, CancelEventArgs e)
        {
            // True when a monitor is selected.
            bool one = selectedMon != -1;
            if (sender == cmsPanel)
            {
                // Properties is enabled only for a single monitor, not for two or more.
                cmsProperties.Enabled = one && multiSelected < 2;
                cmsInformation.Enabled = one && !bEditMode;
                // Network settings are enabled only in edit mode and only for monitors not on
                // Interface 0.
                cmsNetworkConfig.Enabled = one && bEditMode && cMon[CurPageNum, selectedMon].Interface != 0;
                cmsAddDelete.Text = one ? "Delete" : "Add";
                cmsAddDelete.Enabled = bEditMode;
                cmsChangeMode.Text = bEditMode ? "Start Control" : "Stop Control";
            }
            if (sender == cmsPage)
            {
                // A page can be added only below 8 pages, and deleted only while more than one
                // remains.
                cmsAddPage.Enabled = bEditMode && totalPageNum < 8;
                cmsDeletePage.Enabled = bEditMode && totalPageNum > 1;
            }
            if (sender == cmsControl || sender == cmsFunctions)
            {
                // These menus do not open in edit mode or with nothing selected.
                e.Cancel = bEditMode || !one;
            }
            if (sender == cmsInfor)
            {
                cmsIfRead.Enabled = !bEditMode && MonCnt[CurPageNum] > 0;
            }
        }

        private void SaveSettingFile(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "BSC100 Map files (*.bsc)|*.bsc|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveMap(saveFileDialog1.FileName);
            }
        }

        /// <summary>Writes the map in the form LoadSettingFile reads; lines end with '\n' alone.</summary>
        public void SaveMap(string path)
        {
            StringBuilder sb = new StringBuilder("START\n");
            // All page titles come first, then for each page an M line followed by its C lines and
            // its B lines.
            for (int p = 0; p < totalPageNum; p++) { sb.AppendFormat("T={0}\n", tcPage.TabPages[p].Text); }
            for (int p = 0; p < totalPageNum; p++)
            {
                sb.AppendFormat("M={0}\n", p);
                for (int i = 0; i < MonCnt[p]; i++)
                {
                    cProduct c = cMon[p, i];
                    // C fields: slot, model, name, ID, interface, COM port, MyIP, TargetIP.
                    sb.AppendFormat("C={0},{1},{2},{3},{4},{5},{6},{7}\n", i, c.Model, c.Name, c.ID, c.Interface, c.ComPort, c.MyIP, c.TargetIP);
                }
                for (int i = 0; i < MonCnt[p]; i++)
                {
                    Button b = MonIcons[p, i];
                    // B fields: slot, icon name, icon text, X, Y.
                    sb.AppendFormat("B={0},{1},{2},{3},{4}\n", i, b.Name, b.Text, b.Location.X, b.Location.Y);
                }
            }
            sb.Append("END\n");
            // Encoding.Default is the system's ANSI code page, so names outside ASCII depend on
            // the machine.
            File.WriteAllText(path, sb.ToString(), Encoding.Default);
        }
    }
}
