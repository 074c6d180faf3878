using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace System_Controller
{
    public partial class Main : Form
    {
        // SKELETON (edit-mode helper fills this file)
        public void showAddDelete(bool show, bool add) { }
        public void addMonitor(string name, string text, Point location) { }
        public void showProperties() { }
        public void writeInformationView(int i) { }
        public void clearInformationView(int i) { }
        public void reDrawInformationView() { }
        public void writeControlListViewItems() { }
        public void clearControlListView(int i) { }
        public void selectControlListItem() { }
        private void dgvControlList_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { }
        private void dgvControlList_CellEndEdit(object sender, DataGridViewCellEventArgs e) { }
        private void dgvControlList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) { }
        private void dgvControlList_SelectionChanged(object sender, EventArgs e) { }
        private void dgvControlList_KeyDown(object sender, KeyEventArgs e) { }
        private void CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) { }
        private void cmsOpening(object sender, CancelEventArgs e) { }
        private void SaveSettingFile(object sender, EventArgs e) { }
    }
}
