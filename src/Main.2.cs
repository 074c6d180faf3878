/*
 * Manages the monitor icon buttons on the current control-panel page and assembles incoming serial
 * frames. Icons are sized from digits in their model name and coloured by selection state. They
 * can be dragged singly or as a group, with single drags snapped to a 10-pixel grid, chosen with a
 * rubber band and pulled back inside the panel when it shrinks. Shared state ties the handlers
 * together: CurPageNum picks the page, selectedMon and multiSelected/mSelectedMon hold the
 * selection, and productMoveFlag with gapX/gapY carries a drag from IconDown through IconMove to
 * IconUp. Likewise selectArea, startPoint and selectionRectangle carry a rubber band from
 * DragMouseDown through DragMouseMove to DragMouseUp, while serial bytes are gathered off the UI
 * thread and handed to it one frame at a time.
 */
#region '... Using Directives...'
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Drawing.Drawing2D;
#endregion

namespace System_Controller
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>Use this function to determine a monitor's size</summary>
        /// <param name="mon">The monitor's index in cMon[n]</param>
        public void drawIconSize(int mon)
        {
            // The model name is split on dashes, spaces and underscores, and every piece is
            // examined in turn.
            string monModel = cMon[CurPageNum, mon].Model;
            String[] name_split = monModel.Split('-', ' ', '_');

            // Matches a piece made of exactly three digits and nothing else.
            string numPattern = "^\\d{3}$";

            // Kept only when the model name yields no pieces to examine.
            int iconSize = 24;//defult

            // Every branch assigns iconSize, so the last piece decides the result. For "AB-232"
            // the piece "AB" first gives 17 (no digits), then "232" gives 32, so the icon becomes
            // 119 by 89.
            foreach (string s in name_split)
            {

                // A piece that is not three digits does not look at itself: the two branches below
                // always inspect the first piece, name_split[0].
                if (Regex.IsMatch(s, numPattern))
                {
                    // Keeps the last two digits: "232" becomes 232 % 100 = 32.
                    int department = Convert.ToInt32(s) % 100;

                    iconSize = department;

                }
                else if (name_split[0].StartsWith("PVBL"))
                {
                    iconSize = 21;

                }
                else
                {
                    // Strips every non-digit from the first piece, e.g. "AB47C" becomes "47",
                    // which gives 47 and falls to the default size.
                    string value = System.Text.RegularExpressions.Regex.Replace(name_split[0], @"\D", "");//find number

                    // A first piece with no digits at all maps to 17, the smallest explicit size.
                    if (value == "") iconSize = 17;//value=ND//if none numeric ex)DVX
                    else iconSize = Convert.ToInt32(value) % 100;
                }
            }

            // Only 17, 21, 24 and 32 have their own sizes. Any other value, such as 47 or 0, gets
            // 89 by 50.
            switch (iconSize)
            {
                case 17: MonIcons[CurPageNum, mon].Width = 79;MonIcons[CurPageNum, mon].Height = 49;break;
                case 21: MonIcons[CurPageNum, mon].Width = 89; MonIcons[CurPageNum, mon].Height = 59; break;
                case 24: MonIcons[CurPageNum, mon].Width = 99; MonIcons[CurPageNum, mon].Height = 69; break;
                case 32: MonIcons[CurPageNum, mon].Width = 119; MonIcons[CurPageNum, mon].Height = 89; break;
                default: MonIcons[CurPageNum, mon].Width = 89; MonIcons[CurPageNum, mon].Height = 50; break;
            }
        }
        /// <summary>This function is used to determine the display's appearance</summary>
        /// <remarks>
        /// the function is use to determine the appearance of the dispaly
        /// the deiplay which is not selectd, we set up that suface color is SteelBlue
        /// while the selected display is called IconHighlighted function
        /// </remarks>
        void IconAppearance()
        {
            // Hover and pressed colours are set equal to the back colour, so a flat icon keeps its
            // selection colour while the mouse is over it or pressing it.
            for (int i = 0; i < MonCnt[CurPageNum]; i++)
            {
                if (i == selectedMon)
                {
                    MonIcons[CurPageNum, i].BackColor = System.Drawing.Color.Cyan;
                    MonIcons[CurPageNum, i].FlatAppearance.BorderColor = System.Drawing.Color.DarkCyan;
                    MonIcons[CurPageNum, i].FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
                    MonIcons[CurPageNum, i].FlatAppearance.MouseDownBackColor = System.Drawing.Color.Cyan;
                }
                else
                {
                    MonIcons[CurPageNum, i].BackColor = System.Drawing.Color.SteelBlue;
                    MonIcons[CurPageNum, i].FlatAppearance.BorderColor = System.Drawing.Color.Black;//2013.11.15 change border
                    MonIcons[CurPageNum, i].FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
                    MonIcons[CurPageNum, i].FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
                }
            }

            // Runs after the loop so every member of a group selection is painted cyan, even the
            // icons the loop above painted as unselected.
            if (multiSelected > 0)
            {
                for (int i = 0; i < multiSelected; i++)
                {
                    MonIcons[CurPageNum, mSelectedMon[i]].BackColor = System.Drawing.Color.Cyan;
                    MonIcons[CurPageNum, mSelectedMon[i]].FlatAppearance.BorderColor = System.Drawing.Color.DarkCyan;
                    MonIcons[CurPageNum, mSelectedMon[i]].FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
                    MonIcons[CurPageNum, mSelectedMon[i]].FlatAppearance.MouseDownBackColor = System.Drawing.Color.Cyan;
                }
            }
        }

        /// <summary>This funtion is used to show the properties of a selected monitor</summary>
        /// <param id="show">the index o a monitor</param>
        private void showPropertisBox(bool show)
        {
            // With show false or no monitor selected (-1), the else branch blanks the fields
            // instead.
            if (show && (selectedMon != -1))
            {
                tbMonitor.Text = cMon[CurPageNum, selectedMon].Model;
                tbName.Text = cMon[CurPageNum, selectedMon].Name;
                tbID.Text = string.Format("#{0}", cMon[CurPageNum, selectedMon].ID);
                // The monitor's Interface value is used directly as an index into strInterface.
                tsslInterface.Text = strInterface[cMon[CurPageNum, selectedMon].Interface];
                // Interface 0 shows the COM port name; any other interface shows the target IP.
                tsslInterfaceSub.Text = cMon[CurPageNum, selectedMon].Interface == 0 ? cMon[CurPageNum, selectedMon].ComPort : cMon[CurPageNum, selectedMon].TargetIP;

                // In edit mode no connection status is checked, and the progress controls are
                // disabled.
                if (bEditMode)
                {
                    tsslProgress.Enabled = tssbProgress.Enabled = false;
                    tsslInterfaceSub.BackColor = System.Drawing.SystemColors.Control;
                    tsslProgress.Text = "Progress";
                }
                else
                {
                    // For a serial monitor, the loop walks SPs for as many entries as the add
                    // form's port combo box holds items and stops at the first port whose name
                    // matches. If none matches, the status is left as it was.
                    if (cMon[CurPageNum, selectedMon].Interface == 0)
                    {
                      //Loop through the number of Serial ports
                        for (int i = 0; i < fAdd.cbAddComPort.Items.Count; i++)
                        { 
                            if (SPs[i].PortName == cMon[CurPageNum, selectedMon].ComPort)
                            {
                                if (!SPs[i].IsOpen)
                                {
                                    tsslInterfaceSub.BackColor = System.Drawing.Color.IndianRed;
                                    tsslProgress.Text = "Progress";

                                    // The port name gets " closed" appended, with a red
                                    // background.
                                    tsslInterfaceSub.Text = tsslInterfaceSub.Text + " closed";

                                }
                                else
                                {
                                    tsslInterfaceSub.BackColor = System.Drawing.SystemColors.Control;
                                    tsslProgress.Text = "Ready";
                                    tsslProgress.Enabled = tssbProgress.Enabled = true;
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Non-serial monitors take their status from ctcp.Connected(0), with index
                        // 0 whichever monitor is selected.
                        if (ctcp.Connected(0) == false)
                        {
                            tsslInterfaceSub.BackColor = System.Drawing.Color.IndianRed;
                            tsslProgress.Text = "Progress";
                        }
                        else
                        {
                            tsslInterfaceSub.BackColor = System.Drawing.SystemColors.Control;
                            tsslProgress.Text = "Ready";
                            tsslProgress.Enabled = tssbProgress.Enabled = true;
                        }

                    }
                }
            }
            else
            {
                // The chained assignment sets all five texts to null.
                tbMonitor.Text = tbName.Text = tbID.Text = tsslInterfaceSub.Text = tsslInterface.Text = null;
                tsslInterfaceSub.BackColor = System.Drawing.SystemColors.Control;
                tsslProgress.Text = "Progress";
            }
        }
        /// <summary>Event handler function invoked when the left mouse button is pressed while the mouse cursor is inside the control.</summary>
        /// <param sender="sender">The object where the event handler is attached.</param>
        private void IconDown(object sender, MouseEventArgs e)
        {
            // The pressed button is identified by comparing its Name with each icon on the current
            // page.
            string NameCompare = ((Button)sender).Name;

            for (int i = 0; i < MonCnt[CurPageNum]; i++)
            {
                if (string.Compare(NameCompare, MonIcons[CurPageNum, i].Name) == 0)
                {
                    // Pressing a different icon restarts the double-click count, so one press on
                    // each of two icons does not open the control menu.
                    if (selectedMon != i) DoubleClickEvent = 0;
                    
                    selectedMon = i;

                    // If the pressed icon belongs to the current group selection, the group is
                    // kept so it can be dragged together. Otherwise the group is dropped, and
                    // IconAppearance below repaints its members as unselected.
                    if (multiSelected > 0)
                    {
                        bool multiElement = false;
                        for (int j = 0; j < multiSelected; j++)
                        {
                            if (mSelectedMon[j] == selectedMon) multiElement = true;
                        }
                        if (!multiElement)
                            multiSelected = 0;
                    }

                    break;
                }
            }

            InitTimerEvent();

            // The current page's SendIDX is reset to 0 on every icon press.
            SendIDX[CurPageNum] = 0;

            IconAppearance();
            selectControlListItem();

            // A right press opens cmsPanel at the cursor, but only when SelectedUserLevel compares
            // at or below Supervisor.
            if (e.Button == MouseButtons.Right)
            {
                if (SelectedUserLevel <= eUserLevel.Supervisor)
                {
                    cmsPanel.Show((Button)sender, e.Location);
                }
            }
            else
            {
                // Starts a drag in edit mode. gapX/gapY keep the grab point inside the button, so
                // IconMove and IconUp can keep that point under the cursor.
                if (productMoveFlag == false && bEditMode && SelectedUserLevel <= eUserLevel.Supervisor)
                {

                    productMoveFlag = true;
                    gapX = e.Location.X;
                    gapY = e.Location.Y;

                }

                if (selectedMon != -1)
                {
                  ShowControlTapIcons(true);
                  showPropertisBox(true);
                  if (fProperties.formShowed) showProperties();

                  if (bEditMode)
                  {
                    msDelete.Enabled = true;
                  }
                  else
                  {
                    msProperties.Enabled = true;
                    // Counts presses and resets doubleClickIntimer on each one. The second press
                    // in a row on the same icon opens cmsControlRead and restarts the count.
                    DoubleClickEvent++;
                    doubleClickIntimer=0;
                    if (DoubleClickEvent == 2)
                    {
                        DoubleClickEvent = 0;
                        cmsControlRead.Show((Button)sender,e.Location);
                    }
                  }
              }
             }
        }

        /// <summary>Event handler function that is invoked up when left mouse button is pressed while the mouse is moving on the entity.</summary>
        /// <param sender="sender"> Object where the event handler is attached.</param>
        private void IconMove(Object sender, MouseEventArgs e)
        {
            // Acts only between an IconDown that set productMoveFlag in edit mode and the matching
            // IconUp.
            if (productMoveFlag && bEditMode)
            {
                if (selectedMon != -1 && multiSelected == 0)
                {
                    int xx, yy;
                    // e.X is relative to the button, so the icon moves by the cursor's offset from
                    // the grab point. For example, an icon at X 100 grabbed at gapX 10 with the
                    // cursor now at e.X 25 moves to 115.
                    xx = MonIcons[CurPageNum, selectedMon].Location.X + e.X - gapX;
                    yy = MonIcons[CurPageNum, selectedMon].Location.Y + e.Y - gapY;

                    // Keeps the whole icon inside the control panel: first the left and top edges
                    // at 0, then the right and bottom edges within the panel size.
                    if (xx < 0) xx = 0;
                    if (yy < 0) yy = 0;

                    if (xx + MonIcons[CurPageNum, selectedMon].Width > pControlPanel.Width)
                        xx = pControlPanel.Width - MonIcons[CurPageNum, selectedMon].Width;

                    if (yy + MonIcons[CurPageNum, selectedMon].Height > pControlPanel.Height)
                        yy = pControlPanel.Height - MonIcons[CurPageNum, selectedMon].Height;

                    MonIcons[CurPageNum, selectedMon].Location = new Point(xx, yy);

                }
                else if (multiSelected > 0)
                {
                    int x = 0, y = 0, px, py;
                    // Each array has one extra slot, at index multiSelected, that holds the limit
                    // combined over the whole group.
                    int[] limitStart = new int[multiSelected + 1];
                    int[] limitStartY = new int[multiSelected + 1];
                    int[] limitEnd = new int[multiSelected + 1];
                    int[] limitEndY = new int[multiSelected + 1];

                    for (int i = 0; i < multiSelected; i++)
                    {
                        // Bounds on e.X that keep icon i inside the panel. Since px = X + e.X -
                        // gapX, the icon stays at or right of 0 when e.X >= gapX - X; for gapX 10
                        // and X 4 this gives 6. The end limit likewise keeps px + Width within the
                        // panel width.
                        limitStart[i] = gapX - MonIcons[CurPageNum, mSelectedMon[i]].Location.X;
                        limitStartY[i] = gapY - MonIcons[CurPageNum, mSelectedMon[i]].Location.Y;
                        limitEnd[i] = pControlPanel.Width + gapX - MonIcons[CurPageNum, mSelectedMon[i]].Width - MonIcons[CurPageNum, mSelectedMon[i]].Location.X;
                        limitEndY[i] = pControlPanel.Height + gapY - MonIcons[CurPageNum, mSelectedMon[i]].Height - MonIcons[CurPageNum, mSelectedMon[i]].Location.Y;
                    }

                    limitStart[multiSelected] = limitStart[0];
                    limitStartY[multiSelected] = limitStartY[0];
                    limitEnd[multiSelected] = limitEnd[0];
                    limitEndY[multiSelected] = limitEndY[0];

                    // The tightest limits win, the largest start and the smallest end, so the
                    // group moves as one block and stops as soon as any member reaches an edge.
                    for (int i = 0; i < multiSelected; i++)
                    {
                        if (limitStart[multiSelected] < limitStart[i]) limitStart[multiSelected] = limitStart[i];
                        if (limitStartY[multiSelected] < limitStartY[i]) limitStartY[multiSelected] = limitStartY[i];
                        if (limitEnd[multiSelected] > limitEnd[i]) limitEnd[multiSelected] = limitEnd[i];
                        if (limitEndY[multiSelected] > limitEndY[i]) limitEndY[multiSelected] = limitEndY[i];
                    }

                    // The same clamped cursor offset is applied to every member, which keeps their
                    // spacing unchanged.
                    for (int i = 0; i < multiSelected; i++)
                    {
                        x = e.X;
                        y = e.Y;

                        if (e.X < limitStart[multiSelected]) x = limitStart[multiSelected];

                        if (e.Y < limitStartY[multiSelected]) y = limitStartY[multiSelected];

                        if (e.X > limitEnd[multiSelected]) x = limitEnd[multiSelected];

                        if (e.Y > limitEndY[multiSelected]) y = limitEndY[multiSelected];

                        px = MonIcons[CurPageNum, mSelectedMon[i]].Location.X + x - gapX;
                        py = MonIcons[CurPageNum, mSelectedMon[i]].Location.Y + y - gapY;

                        MonIcons[CurPageNum, mSelectedMon[i]].Location = new Point(px, py);
                    }

                }

                // Repaints the panel at once, so the icons follow the cursor during the drag.
                pControlPanel.Update();

            }
        }

        /// <summary>function that is invoked up when the left mouse button is released while the mouse is inside the entity.</summary>
        /// <param sender="sender"> The object where the event handler is attached.</param>
        private void IconUp(Object sender, MouseEventArgs e)
        {
            if (productMoveFlag && bEditMode)
            {
                // Cleared first so later mouse moves stop dragging. A group drag ends where
                // IconMove left it, with no snapping.
                productMoveFlag = false;
                if (selectedMon != -1 && multiSelected == 0)
                {
                    int xx, yy, tempX, tempY;
                    xx = MonIcons[CurPageNum, selectedMon].Location.X + e.X - gapX;
                    yy = MonIcons[CurPageNum, selectedMon].Location.Y + e.Y - gapY;

                    // Snaps to a 10-pixel grid: a remainder above 5 rounds up, otherwise down. So
                    // 117 becomes 120, and both 114 and 115 become 110. C# keeps the sign of %, so
                    // -3 gives 0.
                    tempX = xx % 10;
                    tempY = yy % 10;

                    if (tempX != 0)
                    {
                        if (tempX > 5)
                            xx = xx + (10 - tempX);
                        else
                            xx = xx - tempX;
                    }
                    if (tempY != 0)
                    {
                        if (tempY > 5)
                            yy = yy + (10 - tempY);
                        else
                            yy = yy - tempY;
                    }

                    // Clamping comes after snapping, so an icon pushed against the right or bottom
                    // edge may end up off the grid.
                    if (xx < 0) xx = 0;
                    if (yy < 0) yy = 0;

                    if (xx + MonIcons[CurPageNum, selectedMon].Width > pControlPanel.Width)
                        xx = pControlPanel.Width - MonIcons[CurPageNum, selectedMon].Width;

                    if (yy + MonIcons[CurPageNum, selectedMon].Height > pControlPanel.Height)
                        yy = pControlPanel.Height - MonIcons[CurPageNum, selectedMon].Height;


                    MonIcons[CurPageNum, selectedMon].Location = new Point(xx, yy);
                }

                pControlPanel.Update();
            }
        }

#region MonitorProductSelect

        /// <summary>Event handler function that is invoked up when left mouse button is pressed while the Right mouse button is moving on the entity.</summary>
        /// <param sender="sender"> Object where the event handler is attached.</param>
        private void DragMouseDown(Object sender, MouseEventArgs e)
        {
            // A left press on the panel starts a rubber-band selection. It clears the group,
            // repaints every icon as unselected and leaves selectedMon unchanged.
            if (e.Button == MouseButtons.Left)
            {
                
                    startPoint = new Point(e.X, e.Y);
                    selectArea = true;
                    multiSelected = 0;
                    Array.Clear(mSelectedMon, 0, mSelectedMon.Length);

                    for (int i = 0; i < MonCnt[CurPageNum]; i++)
                    {
                        MonIcons[CurPageNum, i].BackColor = System.Drawing.Color.SteelBlue;
                        MonIcons[CurPageNum, i].FlatAppearance.BorderColor = System.Drawing.Color.Black;//2013.11.15 change border
                        MonIcons[CurPageNum, i].FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
                        MonIcons[CurPageNum, i].FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
                    }
                
            }
        }

        /// <summary>Event handler function that is invoked up when the right mouse button is pressed while the lift mouse is down on the entity.</summary>
        /// <param sender="sender"> Object where the event handler is attached.</param>
        private void DragMouseMove(Object sender, MouseEventArgs e)
        {
            if (selectArea)
            {
                // DrawReversibleFrame inverts the screen, so drawing the previous rectangle again
                // erases it before the new one is drawn below.
                ControlPaint.DrawReversibleFrame(selectionRectangle, this.BackColor, FrameStyle.Dashed);

                endPoint = new Point(e.X, e.Y);

                // The frame is drawn in screen coordinates, so the panel's screen origin is added
                // to the band's panel coordinates.
                Point pt = ((Panel)sender).PointToScreen(new Point(0, 0));
                Point pt2 = ((Panel)sender).PointToScreen(new Point(pControlPanel.Width, pControlPanel.Height));

                // The band's moving corner is clamped to the panel, while startPoint stays where
                // the press happened.
                if (endPoint.X < 0)
                     endPoint.X = 0;
                
                if (endPoint.Y < 0)
                    endPoint.Y = 0;
                
                if (endPoint.X > pControlPanel.Width)
                    endPoint.X = pControlPanel.Width;
                
                if (endPoint.Y > pControlPanel.Height)
                    endPoint.Y = pControlPanel.Height;

                // w and h are negative when dragging up or left, and the rectangle is built from
                // startPoint with that signed size.
                int w = endPoint.X - startPoint.X;
                int h = endPoint.Y - startPoint.Y;

                // The group is rebuilt from scratch on every move, in ascending icon order.
                multiSelected = 0;

                for (int i = 0; i < MonCnt[CurPageNum]; i++)
                {
                    int lx, ly, rx, ry, x1, y1, x2, y2;

                    lx = MonIcons[CurPageNum, i].Location.X;
                    ly = MonIcons[CurPageNum, i].Location.Y;

                    rx = lx + MonIcons[CurPageNum, i].Width;
                    ry = ly + MonIcons[CurPageNum, i].Height;

                    // Puts the two corners in top-left and bottom-right order, so the overlap test
                    // works in any drag direction.
                    x1 = startPoint.X > endPoint.X ? endPoint.X : startPoint.X;
                    y1 = startPoint.Y > endPoint.Y ? endPoint.Y : startPoint.Y;
                    x2 = startPoint.X > endPoint.X ? startPoint.X : endPoint.X;
                    y2 = startPoint.Y > endPoint.Y ? startPoint.Y : endPoint.Y;

                    // An icon joins when it overlaps the band at all, not only when it lies fully
                    // inside. Because the comparisons are strict, merely touching an edge does not
                    // count.
                    if (rx > x1 && ry > y1 && lx < x2 && ly < y2)
                    {
                        mSelectedMon[multiSelected++] = i;

                        MonIcons[CurPageNum, i].BackColor = System.Drawing.Color.Cyan;
                        MonIcons[CurPageNum, i].FlatAppearance.BorderColor = System.Drawing.Color.DarkCyan;
                        MonIcons[CurPageNum, i].FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
                        MonIcons[CurPageNum, i].FlatAppearance.MouseDownBackColor = System.Drawing.Color.Cyan;
                    }
                    else
                    {
                        MonIcons[CurPageNum, i].BackColor = System.Drawing.Color.SteelBlue;
                        MonIcons[CurPageNum, i].FlatAppearance.BorderColor = System.Drawing.Color.Black;
                        MonIcons[CurPageNum, i].FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
                        MonIcons[CurPageNum, i].FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
                    }
                }

                selectionRectangle = new Rectangle(pt.X + startPoint.X, pt.Y + startPoint.Y, w, h);

                ControlPaint.DrawReversibleFrame(selectionRectangle, this.BackColor, FrameStyle.Dashed);

            }
        }

        /// <summary>Event handler function that is invoked up when entity is selected and the right mouse button is lifting up while the mouse</summary>
        /// <param sender="sender"> The object where the event handler is attached.</param>
        private void DragMouseUp(Object sender, MouseEventArgs e)
        {
            if (selectArea)
            {
                // With a non-empty group, the lowest-indexed member becomes selectedMon, and its
                // control icons and properties are shown as for a single press.
                if (multiSelected > 0)
                {
                    InitTimerEvent();

                    selectedMon = mSelectedMon[0];

                    ShowControlTapIcons(true);
                    showPropertisBox(true);

                    if (fProperties.formShowed) showProperties();

                    MonIcons[CurPageNum, selectedMon].Focus();
                }

            }

            // Always runs, so the band state is reset even when no band was active. The panel is
            // then invalidated to be repainted.
            selectArea = false;
            selectionRectangle = new Rectangle(0, 0, 0, 0);

            pControlPanel.Invalidate();
        }
#endregion
        /// <summary>Event called whenever the control panel size is changed</summary>
        /// <param sender="sender">Sender having changed the event</param>
        /// <param sender="e">Monitor channels that are used</param>
        private void pControlPanel_SizeChanged(object sender, EventArgs e)
        {
            // Below 100 pixels wide, icons are left where they are.
            if (pControlPanel.Width < 100) {
                //! when the screen is too small 
                return;
            }

            // Pulls every icon left or up just enough that its right and bottom edges fit the new
            // panel size.
            for (int i = 0; i < MonCnt[CurPageNum]; i++)
            {
                int xx, yy;

                xx = MonIcons[CurPageNum, i].Location.X;
                yy = MonIcons[CurPageNum, i].Location.Y;

                if (xx + MonIcons[CurPageNum, i].Width > pControlPanel.Width)
                    xx = pControlPanel.Width - MonIcons[CurPageNum, i].Width;

                if (yy + MonIcons[CurPageNum, i].Height > pControlPanel.Height)
                    yy = pControlPanel.Height - MonIcons[CurPageNum, i].Height;

                MonIcons[CurPageNum, i].Location = new Point(xx, yy);
            }       
        }
        /// <summary>Event trigger function called up by the data received while passing through the RS-232 interface.</summary>
        /// <param sender="sender">The entity that raise events.</param>
        /// <param sender="e"> Event data.</param>
        public void Serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;

            // A resetBufferTimer of 0 when bytes arrive drops any half-built frame. Each call then
            // sets it to 10, so a frame continues across calls only while that counter is still
            // nonzero.
            if (resetBufferTimer == 0) startReceive = false;

            resetBufferTimer = 10;


            // Reads every byte available right now, one at a time, and may finish several frames
            // in one call.
            while (sp.BytesToRead > 0)
            {
                byte inByte = (byte)sp.ReadByte();

                if (!startReceive)
                {
                    // A bare 0xF0 header is a frame with no payload and is handed on at once, so
                    // InvokeMethod reads a cleared ReceivedData.
                    if (inByte == 0xF0)
                    {
                        startReceive = false;
                        this.BeginInvoke(new Action<byte[]>(InvokeMethod_Serial), new byte[0]);
                    }
                    else if ((inByte & 0xF0) == 0xF0)
                    {
                        DataCnt = 0;
                        startReceive = true;
                        SerialData[DataCnt] = inByte;
                        DataMaxCnt = (inByte == 255) ? 255 : inByte & 0x0F;
                    }
                    else
                    {
                        // Any other byte outside a frame is discarded.
                        DataCnt = 0;
                        DataMaxCnt = 0;
                    }
                    

                }
                else
                {
                    // The extended length byte is not stored and DataCnt stays 0. For example,
                    // 0xFF then 0x05 gives DataMaxCnt 20, so payload lands in SerialData[1..20].
                    if (DataMaxCnt == 255)
                    {
                        DataMaxCnt = 15 + inByte;
                    }
                    else
                    {
                        DataCnt++;
                        // A frame longer than SerialData is dropped whole, and scanning resumes
                        // looking for a header.
                        if (DataCnt >= SerialData.Length)
                        {
                            startReceive = false;
                            DataCnt = 0;
                            DataMaxCnt = 0;
                            continue;
                        }
                        SerialData[DataCnt] = inByte;
                    }

                    // For header 0xF3, payload bytes go to indexes 1 to 3. When DataCnt reaches 3
                    // the frame is complete, and its copy is 4 bytes including the header.
                    if (DataCnt >= DataMaxCnt)
                    {
                        startReceive = false;
                        // DataReceived runs off the UI thread, so processing is queued onto the
                        // form's thread with BeginInvoke, with a copy of the frame: the handler
                        // does not wait for it and goes on gathering the next one.
                        byte[] frame = new byte[DataCnt + 1];
                        Buffer.BlockCopy(SerialData, 0, frame, 0, frame.Length);
                        this.BeginInvoke(new Action<byte[]>(InvokeMethod_Serial), frame);
                    }
                }
            }
        }
        /// <summary>Processes one frame on the UI thread: ReceivedData holds it alone.</summary>
        public void InvokeMethod_Serial(byte[] frame)
        {
            // Clearing first means bytes from a longer earlier frame do not remain after this
            // frame. For the bare 0xF0 case, ReceivedData ends up all zeros.
            Array.Clear(ReceivedData, 0, ReceivedData.Length);
            Buffer.BlockCopy(frame, 0, ReceivedData, 0, frame.Length);
            // InvokeMethod reads the frame from ReceivedData, which holds the header at index 0.
            InvokeMethod();
        }

        /// <summary>Set the ComBobox value.</summary>
        /// <param sender="cb">The combobox control.</param>
        /// <param sender="value">value</param>
        private bool setComboBoxValue(ComboBox cb, int value)
        {
            // An index at or beyond the item count leaves the selection unchanged and returns
            // false. -1 passes the check and clears the selection.
            if (value < cb.Items.Count)
            {
                cb.SelectedIndex = value;
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
