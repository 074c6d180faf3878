/*
 * Checks edit mode: adding monitors through the Add dialog, icon placement and dragging on the
 * control panel, band selection, renaming through the list grid and Properties, deleting, pages,
 * File New, and saving and reopening a map. Monitors are added through the real modal dialog
 * opened with BeginInvoke. Mouse work goes straight to the icon and panel handlers through Drag,
 * so no real pointer event comes between press, move and release. Icons, counts and grids follow
 * the current page, so the tests select a page before reading them. The map test drives the
 * standard Open dialog by finding its file-name box and Open button.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace System_Controller.Tests
{
    public class EditModeTests
    {
        static MouseEventArgs Left(int x, int y) { return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0); }

        /// <summary>Map > Add Monitor as the user does it: the modal dialog opens, is filled, OK. The ID is
        /// typed into the box; an interface of -1 is left as the dialog opens.</summary>
        static void Add(Ui ui, string name, int id, string model, int iface, string port, string ip)
        {
            ui.Main.BeginInvoke(new Action(() => ui.Click("msAdd")));
            Assert.True(ui.WaitFor(() => ui.Main.fAdd.Visible));
            ui.Run(() =>
            {
                fAdd f = ui.Main.fAdd;
                f.cbAddModel.Text = model; f.tbAddName.Text = name;
                // The ID goes into the up-down's inner TextBox, so it arrives as typed text and
                // not through Value.
                foreach (Control c in f.nudAddID.Controls) if (c is TextBox) c.Text = id.ToString();
                // An iface of -1 keeps the interface the dialog opens with; the first monitor in
                // AddTwo relies on it and ends up as RS-232C on COM1.
                if (iface >= 0) f.cbAddInterface.SelectedIndex = iface;
                f.cbAddComPort.Text = port; f.cbAddTargetIP.Text = ip;
                f.bAddOK.PerformClick();
            });
            Assert.True(ui.WaitFor(() => !ui.Main.fAdd.Visible));
        }

        static void AddTwo(Ui ui)
        {
            // The first monitor keeps the dialog's interface on COM1, and the second is TCP/IP at
            // a loopback IP; the list grid later shows "RS-232C" and "TCP/IP".
            Add(ui, "Studio A", 3, "PVB-224-3G", -1, "COM1", "");
            Add(ui, "Studio B", 7, "X-132", 1, "", "127.0.0.11");
        }

        /// <summary>Press, move and release in one go, so no real pointer event comes between.</summary>
        internal static void Drag(Ui ui, Control c, int x0, int y0, int x1, int y1, int x2, int y2)
        {
            // Icons are Buttons with their own press, move and release handlers; any other
            // control, here the panel, goes through the drag handlers that make band selections.
            string[] m = c is Button ? new[] { "IconDown", "IconMove", "IconUp" } : new[] { "DragMouseDown", "DragMouseMove", "DragMouseUp" };
            // All three calls run in one UI call, so nothing else is handled between them.
            ui.Run(() => { ui.Call(m[0], c, Left(x0, y0)); ui.Call(m[1], c, Left(x1, y1)); ui.Call(m[2], c, Left(x2, y2)); });
        }

        /// <summary>
        /// Icons and counts are indexed by CurPageNum, so they follow the page selected in tcPage.
        /// </summary>
        static Button Icon(Ui ui, int i) { return ui.Run(() => ui.Main.MonIcons[ui.Main.CurPageNum, i]); }
        static int Count(Ui ui) { return ui.Run(() => ui.Main.MonCnt[ui.Main.CurPageNum]); }
        static string Cell(Ui ui, string grid, int r, int c) { return ui.Run(() => Convert.ToString(ui.Get<DataGridView>(grid).Rows[r].Cells[c].Value)); }
        static int Rows(Ui ui, string grid) { return ui.Run(() => ui.Get<DataGridView>(grid).Rows.Count); }

        [Fact]
        public void AddedMonitorsAppearOnThePanelInTheStatusViewAndInTheListView()
        {
            using (var ui = new Ui())
            {
                AddTwo(ui);
                Assert.Equal(2, Count(ui));
                var panel = ui.Get<Panel>("pControlPanel");
                Assert.True(ui.Run(() => panel.Controls.Contains(Icon(ui, 0)) && panel.Controls.Contains(Icon(ui, 1))));
                Assert.NotEqual(Icon(ui, 0).Name, Icon(ui, 1).Name);
                // The icon text is the name followed by " #" and the ID.
                Assert.Equal("Studio A #3", Icon(ui, 0).Text);
                // The icon size follows the model: 79x49 for PVB-224-3G and 119x89 for X-132.
                Assert.Equal(new Size(79, 49), Icon(ui, 0).Size);
                Assert.Equal(new Size(119, 89), Icon(ui, 1).Size);

                Assert.Equal(2, Rows(ui, "dgvInformation"));
                Assert.Equal("Studio B", Cell(ui, "dgvInformation", 1, 0));
                Assert.Equal("7", Cell(ui, "dgvInformation", 1, 1));
                // A monitor that has not been polled shows "Unknown".
                Assert.Equal("Unknown", Cell(ui, "dgvInformation", 1, 2));

                Assert.Equal(2, Rows(ui, "dgvControlList"));
                Assert.Equal("RS-232C", Cell(ui, "dgvControlList", 0, 3));
                Assert.Equal("COM1", Cell(ui, "dgvControlList", 0, 4));
                Assert.Equal("TCP/IP", Cell(ui, "dgvControlList", 1, 3));
                Assert.Equal("127.0.0.11", Cell(ui, "dgvControlList", 1, 4));
                var b = ui.Run(() => ui.Main.cMon[0, 1]);
                Assert.Equal(new object[] { "X-132", 7, 1, "127.0.0.11" }, new object[] { b.Model, b.ID, b.Interface, b.TargetIP });

                // A click on the first icon shows its interface in the status bar.
                Drag(ui, Icon(ui, 0), 5, 5, 5, 5, 5, 5);
                Assert.Equal("RS-232C", ui.Run(() => ui.Get<ToolStripStatusLabel>("tsslInterface").Text));
            }
        }

        [Fact]
        public void AnEmptyNameIsRefusedAndTheMapStaysUnchanged()
        {
            using (var ui = new Ui())
            {
                Add(ui, "Studio A", 3, "LM-170", 0, "COM1", "");
                ui.Run(() => { var tp = ui.Get<TabPage>("tpControlListview"); ((TabControl)tp.Parent).SelectedTab = tp; });
                ui.Main.BeginInvoke(new Action(() => ui.Click("bControlListAdd")));
                Assert.True(ui.WaitFor(() => ui.Main.fAdd.Visible));
                // A name of spaces only is refused: OK shows one message and the dialog stays
                // open, and Cancel then leaves one monitor, one list row and one panel control.
                ui.Run(() => { ui.Main.fAdd.tbAddName.Text = "  "; ui.Main.fAdd.bAddOK.PerformClick(); });
                Assert.True(ui.WaitFor(() => ui.Messages.Count == 1), string.Join("|", ui.Messages));
                Assert.True(ui.Run(() => ui.Main.fAdd.Visible));
                ui.Run(() => ui.Main.fAdd.bAddCancel.PerformClick());
                Assert.True(ui.WaitFor(() => !ui.Main.fAdd.Visible));
                Assert.Equal(1, Count(ui));
                Assert.Equal(1, Rows(ui, "dgvControlList"));
                Assert.Equal(1, ui.Run(() => ui.Get<Panel>("pControlPanel").Controls.Count));
            }
        }

        [Fact]
        public void AnIconDragSnapsToTenPixelsAndABandSelectionMovesTogether()
        {
            using (var ui = new Ui())
            {
                AddTwo(ui);
                Button a = Icon(ui, 0), b = Icon(ui, 1);
                Point b0 = b.Location;
                // Pressing at (10,10) and moving to (43,57) selects a, colours it cyan and leaves
                // it at (30,50) on the ten-pixel grid; the release at (10,10) does not move it
                // again.
                Drag(ui, a, 10, 10, 43, 57, 10, 10);
                Assert.Equal(0, ui.Run(() => ui.Main.selectedMon));
                Assert.Equal(Color.Cyan, ui.Run(() => a.BackColor));
                Assert.Equal(new Point(30, 50), a.Location);

                var panel = ui.Get<Panel>("pControlPanel");
                // A band from (1,1) to (400,300) takes in both icons.
                Drag(ui, panel, 1, 1, 400, 300, 400, 300);
                Assert.Equal(2, ui.Run(() => ui.Main.multiSelected));

                // Dragging b by (20,10) while both are band-selected moves a from (30,50) to
                // (50,60) and moves b by the same offset.
                Drag(ui, b, 10, 10, 30, 20, 10, 10);
                Assert.Equal(new Point(50, 60), a.Location);
                Assert.Equal(new Point(b0.X + 20, b0.Y + 10), b.Location);
            }
        }

        [Fact]
        public void ANameEditedInTheListViewOrInPropertiesReachesTheMonitorAndItsIcon()
        {
            using (var ui = new Ui())
            {
                AddTwo(ui);
                var dgv = ui.Get<DataGridView>("dgvControlList");
                // A click on icon 1 moves the list grid's current row to 1 once its tab is shown.
                Drag(ui, Icon(ui, 1), 5, 5, 5, 5, 5, 5);
                ui.Run(() => { var tp = ui.Get<TabPage>("tpControlListview"); ((TabControl)tp.Parent).SelectedTab = tp; });
                Assert.True(ui.WaitFor(() => dgv.CurrentCell.RowIndex == 1));
                Assert.Equal(1, ui.Run(() => ui.Main.selectedMon));
                // Icon 0 is selected first; moving the grid's current cell to row 1 and editing
                // there selects monitor 1 and renames it.
                Drag(ui, Icon(ui, 0), 5, 5, 5, 5, 5, 5);
                ui.Run(() =>
                {
                    dgv.Focus();
                    dgv.CurrentCell = dgv.Rows[1].Cells[0];
                    dgv.BeginEdit(true);
                    dgv.EditingControl.Text = "Gallery";
                    dgv.EndEdit();
                });
                Assert.Equal(1, ui.Run(() => ui.Main.selectedMon));
                Assert.Equal("Gallery", ui.Run(() => ui.Main.cMon[0, 1].Name));
                // The new name reaches the monitor, its icon text and the status grid.
                Assert.Equal("Gallery #7", Icon(ui, 1).Text);
                Assert.Equal("Gallery", Cell(ui, "dgvInformation", 1, 0));

                Drag(ui, Icon(ui, 0), 5, 5, 5, 5, 5, 5);
                Assert.Equal(0, ui.Run(() => dgv.CurrentCell.RowIndex));
                // DropDownOpening is called by hand, as opening the menu would call it, before
                // msProperties is clicked.
                ui.Call("DropDownOpening", null, EventArgs.Empty);
                ui.Click("msProperties");
                fProperties f = ui.Main.fProperties;
                Assert.True(ui.Run(() => f.Visible && f.formShowed));
                Assert.Equal("Studio A", ui.Run(() => f.tbAddName.Text));
                // With Properties open, selecting another icon reloads the dialog with that
                // monitor's name.
                Drag(ui, Icon(ui, 1), 5, 5, 5, 5, 5, 5);
                Assert.Equal("Gallery", ui.Run(() => f.tbAddName.Text));
                // OK applies name, ID and model together: the icon text, the LM-170 size of 89x50
                // and both grids follow.
                ui.Run(() => { f.tbAddName.Text = "Control"; f.nudAddID.Value = 9; f.cbAddModel.Text = "LM-170"; f.bAddOK.PerformClick(); });
                Assert.False(ui.Run(() => f.Visible || f.formShowed));
                Assert.Equal("Control #9", Icon(ui, 1).Text);
                Assert.Equal(new Size(89, 50), Icon(ui, 1).Size);
                Assert.Equal("Control", Cell(ui, "dgvControlList", 1, 0));
                Assert.Equal("9", Cell(ui, "dgvInformation", 1, 1));
            }
        }

        [Fact]
        public void DeletingAMonitorOrABandSelectionKeepsTheIndexesContiguous()
        {
            using (var ui = new Ui())
            {
                AddTwo(ui);
                Add(ui, "Studio C", 9, "LM-170", 1, "", "127.0.0.11");
                Button b = Icon(ui, 1), c = Icon(ui, 2);
                Drag(ui, Icon(ui, 0), 5, 5, 5, 5, 5, 5);
                ui.Run(() => ui.Get<DataGridView>("dgvControlList").Focus());
                // The list grid's KeyDown handler is called with Delete while the grid has focus
                // and monitor 0 is selected.
                ui.Call("dgvControlList_KeyDown", null, new KeyEventArgs(Keys.Delete));
                Assert.Equal(2, Count(ui));
                // The remaining icons move down one index and are the same Button objects, and the
                // selection is cleared to -1.
                Assert.Same(b, Icon(ui, 0));
                Assert.Same(c, Icon(ui, 1));
                Assert.Equal("Studio B", ui.Run(() => ui.Main.cMon[0, 0].Name));
                Assert.Equal("Studio C", Cell(ui, "dgvControlList", 1, 0));
                Assert.Equal(2, Rows(ui, "dgvInformation"));
                Assert.Equal(-1, ui.Run(() => ui.Main.selectedMon));

                var panel = ui.Get<Panel>("pControlPanel");
                // A band from (1,1) to (600,360) takes in both remaining icons, and Delete removes
                // them together.
                Drag(ui, panel, 1, 1, 600, 360, 600, 360);
                ui.Call("DropDownOpening", null, EventArgs.Empty);
                ui.Click("msDelete");
                Assert.Equal(0, Count(ui));
                Assert.Equal(0, ui.Run(() => panel.Controls.Count));
                Assert.Equal(0, Rows(ui, "dgvControlList"));
                Assert.Equal(0, Rows(ui, "dgvInformation"));
            }
        }

        [Fact]
        public void PagesKeepTheirIconsAndFileNewEmptiesTheMap()
        {
            using (var ui = new Ui())
            {
                AddTwo(ui);
                Point p0 = Icon(ui, 1).Location;
                var tc = ui.Get<TabControl>("tcPage");
                ui.Click("msAddPage");
                Assert.Equal(2, ui.Run(() => tc.TabCount));
                // curEditPageNum points the page name box at the new second page.
                ui.Run(() => ui.Main.curEditPageNum = 1);
                ui.Run(() => ui.Get<ToolStripTextBox>("tbPageName").Text = "Cams");
                Assert.Equal("Cams", ui.Run(() => tc.TabPages[1].Text));

                // Page 2 starts empty, and a monitor added there appears only in that page's list.
                ui.Run(() => tc.SelectedIndex = 1);
                Assert.Equal(0, Count(ui));
                Assert.Equal(0, ui.Run(() => ui.Get<Panel>("pControlPanel").Controls.Count));
                Add(ui, "Roof", 1, "BVB4K", 1, "", "127.0.0.11");
                Assert.Equal(1, Rows(ui, "dgvControlList"));

                // Back on page 1, the two icons, their positions and their grid rows are as they
                // were.
                ui.Run(() => tc.SelectedIndex = 0);
                Assert.Equal(2, Count(ui));
                Assert.Equal(2, ui.Run(() => ui.Get<Panel>("pControlPanel").Controls.Count));
                Assert.Equal(p0, Icon(ui, 1).Location);
                Assert.Equal("Studio B #7", Icon(ui, 1).Text);
                Assert.Equal("Studio B", Cell(ui, "dgvInformation", 1, 0));
                Assert.Equal(2, Rows(ui, "dgvControlList"));

                // The current page, page 1, is deleted; "Cams" moves to index 0 with its one
                // monitor.
                ui.Click("msDeletePage");
                Assert.Equal("Cams", ui.Run(() => tc.TabPages[0].Text));
                Assert.Equal(1, Count(ui));
                Assert.Equal("Roof #1", Icon(ui, 0).Text);
                Assert.Equal(1, ui.Run(() => ui.Get<Panel>("pControlPanel").Controls.Count));

                // New shows a message containing "new setting" and clears the map to one empty
                // page.
                ui.Click("msNew");
                Assert.Contains(ui.Messages, m => m.Contains("new setting"));
                Assert.Equal(1, ui.Run(() => tc.TabCount));
                Assert.Equal(0, Count(ui));
                Assert.Equal(0, ui.Run(() => ui.Get<Panel>("pControlPanel").Controls.Count));
                Assert.Equal(0, Rows(ui, "dgvControlList"));
                Assert.Equal(0, Rows(ui, "dgvInformation"));
            }
        }

        /// <summary>File > Open Map through its dialog: the path is typed into the dialog and Open pressed.</summary>
        static void Open(Ui ui, string path)
        {
            bool done = false;
            // The Open dialog is modal, so the click is queued, and done becomes true only after
            // msLoadFile's handler returns.
            ui.Main.BeginInvoke(new Action(() => { ui.Click("msLoadFile"); done = true; }));
            Form dlg = null;
            // dlg is assigned inside the wait condition, so the loop ends holding the dialog it
            // found.
            Assert.True(ui.WaitFor(() => (dlg = FileDialog()) != null));
            ui.Run(() =>
            {
                ComboBox name = null; Button open = null;
                Find(dlg, ref name, ref open);
                name.Text = path;
                open.PerformClick();
            });
            Assert.True(ui.WaitFor(() => done));
        }

        static Form FileDialog()
        {
            // The first visible open form whose title contains "Open" is taken as the dialog.
            foreach (Form f in Application.OpenForms) if (f.Visible && f.Text.Contains("Open")) return f;
            return null;
        }

        static void Find(Control c, ref ComboBox name, ref Button open)
        {
            foreach (Control k in c.Controls)
            {
                // The first plain ComboBox with DropDown style is taken as the file-name box; the
                // exact type check skips derived combo types, and ?? keeps the first match.
                if (k is ComboBox && ((ComboBox)k).DropDownStyle == ComboBoxStyle.DropDown && k.GetType() == typeof(ComboBox)) name = name ?? (ComboBox)k;
                // The Open button is matched with any & mnemonic removed; a later match overwrites
                // an earlier one.
                if (k is Button && k.Text.Replace("&", "") == "Open") open = (Button)k;
                // Recurses into every child so controls nested in containers are found too.
                Find(k, ref name, ref open);
            }
        }

        [Fact]
        public void ASavedTwoPageMapOpensBackAndABadHeaderIsRefused()
        {
            string path = Path.Combine(Path.GetTempPath(), "hA_map.bsc");
            using (var ui = new Ui())
            {
                AddTwo(ui);
                // The drag snaps the icon, and the reopened map must keep it at (140,210).
                Drag(ui, Icon(ui, 0), 10, 10, 150, 220, 10, 10);
                ui.Click("msAddPage");
                ui.Run(() => ui.Get<TabControl>("tcPage").SelectedIndex = 1);
                Add(ui, "Roof", 12, "BVB4K", 1, "", "127.0.0.11");
                // SaveMap is called directly with a temp path; only opening goes through the
                // dialog.
                ui.Run(() => ui.Main.SaveMap(path));
                ui.Click("msNew");
                Assert.Equal(0, Count(ui));

                Open(ui, path);
                // A good open shows exactly one message.
                Assert.True(ui.Messages.Count == 1, string.Join("|", ui.Messages));
                var tc = ui.Get<TabControl>("tcPage");
                // The reopened map has both pages with the second one current, which is why Count
                // and Icon see Roof first.
                Assert.Equal(new[] { "Page1", "Page2" }, ui.Run(() => new[] { tc.TabPages[0].Text, tc.TabPages[1].Text }));
                Assert.Equal(1, Count(ui));
                Assert.Equal("Roof #12", Icon(ui, 0).Text);
                Assert.Equal("Roof", Cell(ui, "dgvControlList", 0, 0));
                ui.Run(() => tc.SelectedIndex = 0);
                Assert.Equal(2, Count(ui));
                Assert.Equal(new Point(140, 210), Icon(ui, 0).Location);
                var a = ui.Run(() => ui.Main.cMon[0, 0]);
                var b = ui.Run(() => ui.Main.cMon[0, 1]);
                Assert.Equal(new object[] { "PVB-224-3G", "Studio A", 3, 0, "COM1" }, new object[] { a.Model, a.Name, a.ID, a.Interface, a.ComPort });
                Assert.Equal(new object[] { "X-132", "Studio B", 7, 1, "127.0.0.11" }, new object[] { b.Model, b.Name, b.ID, b.Interface, b.TargetIP });
                Assert.Equal("Studio B", Cell(ui, "dgvInformation", 1, 0));

                // A file whose first line is a bare "HEADER" is refused with "Not matched header
                // format", and the main window stays up.
                File.WriteAllText(path, "HEADER\nT=Page1\nEND\n");
                Open(ui, path);
                Assert.True(ui.WaitFor(() => ui.Messages.Contains("Not matched header format")));
                Assert.True(ui.Run(() => ui.Main.Visible));
            }
            // The map file is deleted after the window has been disposed.
            File.Delete(path);
        }
    }
}
