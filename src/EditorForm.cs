/*
 * Runs a tabbed rich-text editor window. Each tab holds one RichTextBox, and the toolbar, context
 * menu and shortcut keys all act on the selected tab's editor through CurrentEditor. Adding and
 * closing tabs keep nextTabNumber one above the tab count. Code clicks refreshTabsItem after load,
 * open, save and selection changes so that empty tabs get retitled and tab headers are sized for
 * the screen DPI. OnLoad hides the caption text and icon before the Load event runs, and aeroItem
 * extends the DWM frame behind a transparency-key color; full-screen mode replaces that color with
 * white until Escape or the menu button restores it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Diagnostics;

namespace ecraninternet
{
    public partial class EditorForm : Form
    {
        /// <summary>
        /// Used with ReleaseCapture in the MouseDown handlers to send WM_NCLBUTTONDOWN, so that a
        /// press on a panel or on the tab strip starts a window move.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// Frees the mouse capture that the pressed control took, so that Windows can run its own
        /// move loop after the message below.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// WM_NCLBUTTONDOWN with HT_CAPTION tells the window that the left button went down on its
        /// title bar, which starts a drag of the whole window.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// This import returns the HRESULT as an int and takes this class's MARGINS, unlike the DWM
        /// version, which throws on failure; aeroItem_Click uses this one.
        /// </summary>
        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS margins);

        /// <summary>
        /// Field order must match the Win32 MARGINS layout of left, right, top and bottom, because
        /// the struct is passed by reference to native code.
        /// </summary>
        public struct MARGINS
        {
            public int cxLeftWidth, cxRightWidth, cyTopHeight, cyBottomHeight;
        }

        /// <summary>
        /// Left all zero in OnLoad, so the DWM call there extends no frame. aeroItem_Click extends
        /// the top later with its own margins.
        /// </summary>
        public DWM.MARGINS FrameMargins;
        /// <summary>
        /// Always one more than the number of tabs. New tabs are added at the end and selected by
        /// index nextTabNumber-1, so every add and close must keep this count in step.
        /// </summary>
        int nextTabNumber = 1;
        /// <summary>
        /// Holds the native calls that OnLoad uses to change the window frame and theme.
        /// </summary>
        public class DWM
        {
            /// <summary>
            /// With PreserveSig set to false, a failing HRESULT is raised as an exception instead
            /// of being returned.
            /// </summary>
            [DllImport("dwmapi.dll", PreserveSig = false)]
            public static extern void DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS margins);

            [DllImport("dwmapi.dll", PreserveSig = false)]
            public static extern bool DwmIsCompositionEnabled();

            /// <summary>
            /// With WTA_NONCLIENT, the options struct says which non-client parts the theme stops
            /// drawing. The size argument must be the struct's marshalled size.
            /// </summary>
            [DllImport("UxTheme.dll")]
            public static extern int SetWindowThemeAttribute(IntPtr hWnd, WindowThemeAttributeType attribute, ref WTA_OPTIONS options, uint size);

            public static uint WTNCA_NODRAWCAPTION = 0x00000001;
            public static uint WTNCA_NODRAWICON = 0x00000002;
            public static uint WTNCA_NOSYSMENU = 0x00000004;
            public static uint WTNCA_NOMIRRORHELP = 0x00000008;

            public struct MARGINS { public int cxLeftWidth, cxRightWidth, cyTopHeight, cyBottomHeight; }

            public struct WTA_OPTIONS { public uint dwFlags, dwMask; }

            public enum WindowThemeAttributeType : int
            {
                WTA_NONCLIENT = 0x00000001
            }
        }

        /// <summary>
        /// Runs its DWM and theme calls before base.OnLoad, which raises Load, so EditorForm_Load
        /// sees the window with caption text and icon already hidden.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            FrameMargins = new DWM.MARGINS();
            DWM.DwmExtendFrameIntoClientArea(Handle, ref FrameMargins);

            var options = new DWM.WTA_OPTIONS();
            // dwMask selects which flags change and dwFlags gives their new values. Setting both
            // to the same bits turns the caption text and icon drawing off.
            options.dwMask = DWM.WTNCA_NODRAWCAPTION | DWM.WTNCA_NODRAWICON;
            options.dwFlags = DWM.WTNCA_NODRAWCAPTION | DWM.WTNCA_NODRAWICON;
            DWM.SetWindowThemeAttribute(Handle, DWM.WindowThemeAttributeType.WTA_NONCLIENT, ref options, (uint)Marshal.SizeOf(typeof(DWM.WTA_OPTIONS)));
            base.OnLoad(e);
        }

        TabPage CurrentTab
        {
            get { return tabs.SelectedTab; }
        }

        /// <summary>
        /// Every tab gets a RichTextBox as its first control in EditorForm_Load and
        /// addTabItem_Click. When no tab is selected, CurrentTab is null and this property throws.
        /// </summary>
        RichTextBox CurrentEditor
        {
            get { return (RichTextBox)CurrentTab.Controls[0]; }
        }
  
        /// <summary>
        /// Point.Empty until the first press on the tab strip with more than one tab.
        /// </summary>
        Point DragStartPosition = Point.Empty;

        public EditorForm()
        {
            // Also wires the Load event and every control handler used below.
            InitializeComponent();
        }

        private void EditorForm_Load(object sender, EventArgs e)
        {
            Graphics graphics = CreateGraphics();

            // Picks the window size from the horizontal DPI. At 96 the size is 984×634, at 120 it
            // is 1226×788, at exactly 144 it is 1470×945, and above 144 the final branch gives
            // 1954×1251.
            if (graphics.DpiX < 120)
            {
                Size = new Size(984, 634);
                MinimumSize = new Size(664, 454);
            }
            else if (graphics.DpiX >= 120 && graphics.DpiX < 144)
            {
                Size = new Size(1226, 788);
                MinimumSize = new Size(826, 563);
            }

            else if (graphics.DpiX == 144)
            {
                if (graphics.DpiX > 144)
                {
                    Size = new Size(1954, 1251);
                    MinimumSize = new Size(1314, 891);
                }

                else
                {
                    Size = new Size(1470, 945);
                    MinimumSize = new Size(990, 675);
                }
            }

            else
            {
                Size = new Size(1954, 1251);
                MinimumSize = new Size(1314, 891);
            }
            graphics.Dispose();

            RichTextBox editor = new RichTextBox();

            // Builds the first tab the same way addTabItem_Click does. With nextTabNumber at 1 it
            // selects index 0, then the increment leaves nextTabNumber at 2 for one tab.
            tabs.TabPages.Add("Document");
            tabs.SelectTab(nextTabNumber-1);
            tabs.SelectedTab.BackColor = Color.White;

            editor.Dock = DockStyle.Fill;
            editor.Font = new Font("Calibri", 12);
            CurrentTab.Controls.Add(editor);
            nextTabNumber++;

            // Sizes the tab headers for the DPI right after the first tab exists.
            refreshTabsItem.PerformClick();

            // mainPanel is hidden in the designer and is shown only after the size, tab and editor
            // are set up.
            mainPanel.Show();
            // RotateFlip changes the image in place. The undo arrow is turned 180 degrees to face
            // away from the redo arrow, and the menu arrow is turned 90 degrees.
            undoButton.BackgroundImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            
            menuButton.BackgroundImage.RotateFlip(RotateFlipType.Rotate90FlipNone);

            // Applies the glass frame and transparency key before maximizing.
            aeroItem.PerformClick();
            WindowState = FormWindowState.Maximized;

            CurrentEditor.Select();
        }
        
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {            
            try
            {
                // Shows the new tab's selection color on colorButton. If the selected tab is null
                // or has no editor, the exception is ignored so that the refresh below still runs.
                colorButton.BackColor = CurrentEditor.SelectionColor;
                CurrentEditor.Select(); 
            }
            catch { }
            refreshTabsItem.PerformClick();
        }

        /// <summary>
        /// Clicking the button takes the focus, so Select hands keyboard focus back to the editor.
        /// </summary>
        private void undoButton_MouseDown(object sender, MouseEventArgs e) { CurrentEditor.Undo(); CurrentEditor.Select(); }

        private void redoButton_MouseDown(object sender, MouseEventArgs e) { CurrentEditor.Redo(); CurrentEditor.Select(); }

        /// <summary>
        /// Routes through addTabItem so that the button and Ctrl+T share one path.
        /// </summary>
        private void newTabButton_MouseDown(object sender, MouseEventArgs e) { addTabItem.PerformClick(); }

        private void closeTabButton_MouseDown(object sender, MouseEventArgs e)
        {
            // The last tab is never closed, so CurrentEditor keeps a tab to read. For example,
            // with 3 tabs and nextTabNumber at 4, closing leaves 2 tabs, nextTabNumber at 3 and
            // index 1 selected.
            if (tabs.TabPages.Count > 1)
            {
                tabs.SelectedTab.Dispose();
                tabs.SelectTab(tabs.TabPages.Count - 1);
                nextTabNumber--;
                CurrentEditor.Select();
            }

            // Hidden once one tab remains and shown again by addTabItem_Click.
            if (tabs.TabPages.Count == 1) { closeTabButton.Hide(); }
        }

        private void addTabItem_Click(object sender, EventArgs e)
        {
            RichTextBox editor = new RichTextBox();

            tabs.TabPages.Add("Document");
            // Selects the tab just added. This relies on nextTabNumber-1 equalling the new last
            // index, so a tab count that drifts from nextTabNumber selects the wrong tab or throws.
            tabs.SelectTab(nextTabNumber-1);
            tabs.SelectedTab.BackColor = Color.White;

            editor.Dock = DockStyle.Fill;
            editor.Font = new Font("Calibri", 12);
            CurrentTab.Controls.Add(editor);
            nextTabNumber++;
            // At least two tabs exist now, so closing is allowed.
            closeTabButton.Show();
            CurrentEditor.Select();
            // The new tab's editor has had no color chosen, so the swatch goes back to black.
            colorButton.BackColor = Color.Black;
        }

        private void refreshTabsItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A tab whose editor text has been emptied, for example after opening a file and
                // deleting everything, is renamed back to "Document". A null selected tab is
                // ignored by the catch.
                if (String.IsNullOrEmpty(CurrentEditor.Text) && tabs.SelectedTab.Text != "Document")
                {
                    tabs.SelectedTab.Text = "Document";  
                }
            }
            catch { }

            // Tab widths are fixed because SizeMode is Fixed, so they are scaled to DPI here the
            // same way the window size is in EditorForm_Load.
            Graphics graphics = CreateGraphics();

            // At 96 DPI the headers are 245×22, which matches the designer value.
            if (graphics.DpiX < 120)
                tabs.ItemSize = new Size(245, 22);

            else if (graphics.DpiX >= 120 && graphics.DpiX < 144)
                tabs.ItemSize = new Size(329, 28);            

            else if (graphics.DpiX == 144)
            {
                if (graphics.DpiX > 144)
                    tabs.ItemSize = new Size(494, 44);
                
                else
                    tabs.ItemSize = new Size(368, 33);
            }

            else
                tabs.ItemSize = new Size(494, 44);
            graphics.Dispose();
        }

        private void aeroItem_Click(object sender, EventArgs e)
        {
            // Pixels painted in this color turn transparent through TransparencyKey. Both panels
            // use it, so the extended DWM frame shows through them.
            Color transparent = Color.FromArgb(0xFF, 0xDD, 0xDC, 0xDC);

            TransparencyKey = transparent;
            buttonPanel.BackColor = transparent;
            mainPanel.BackColor = transparent;
            var margins = new MARGINS();
            // cyTopHeight is the only margin set, so the frame is extended from the top edge into
            // the client area.
            margins.cyTopHeight = 0x1680;
            DwmExtendFrameIntoClientArea(Handle, ref margins);
        }

        private void fullScreenItem_Click(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.None;
            // Going to Normal and then to Maximized makes the window maximize again under the new
            // borderless style.
            WindowState = FormWindowState.Normal;
            WindowState = FormWindowState.Maximized;
            // White replaces the transparency-key color, so the panels stop showing the frame
            // while in full screen.
            buttonPanel.BackColor = Color.White;
            mainPanel.BackColor = Color.White;
            TopMost = true;
        }

        private void buttonPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging works only with a sizable border, so the borderless full-screen window
            // cannot be moved.
            if (FormBorderStyle == FormBorderStyle.Sizable)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void mainPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (FormBorderStyle == FormBorderStyle.Sizable)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void tabs_MouseDown(object sender, MouseEventArgs e)
        {
            // With several tabs, a press records where a tab drag may start. With a single tab,
            // the tab strip acts as a title bar instead.
            if (tabs.TabPages.Count > 1)
            {
                DragStartPosition = new Point(e.X, e.Y);
            }

            else
            {
                if (FormBorderStyle == FormBorderStyle.Sizable)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                }
            }
        }

        private void infoItem_Click(object sender, EventArgs e)
        {
            // Opens InfoForm without blocking the editor.
            new InfoForm().Show();
        }

        private void newWindowItem_Click(object sender, EventArgs e)
        {
            try { Process.Start(@"Launcher.exe"); }
            catch { MessageBox.Show("Launcher.exe is missing."); } 
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.T | Keys.Control))
            {
                // Returning true consumes Ctrl+T and Ctrl+N, so the editor never receives them.
                addTabItem.PerformClick(); return true;
            }

            else if (keyData == (Keys.N | Keys.Control))
            {
                newWindowItem.PerformClick(); return true;
            }

            else if (keyData == Keys.F11)
            {
                // F11 and Escape fall through to the base call, so the focused control still gets
                // them.
                fullScreenItem.PerformClick();
            }

            else if(keyData == Keys.Escape)
            {
                // Leaves full screen with the same three steps as menuButton_MouseDown in
                // borderless mode.
                FormBorderStyle = FormBorderStyle.Sizable;
                aeroItem.PerformClick();
                TopMost = false;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void menuButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (FormBorderStyle != FormBorderStyle.None)
            {
                // Opens the menu just below the button's left edge.
                menu.Show(menuButton, new Point(0, menuButton.Height));
                CurrentEditor.Select();
            }

            else
            {
                // In borderless full screen the button leaves full screen instead of showing the
                // menu.
                FormBorderStyle = FormBorderStyle.Sizable;
                aeroItem.PerformClick();
                TopMost = false;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Asks only when more than one tab is open, and cancels the close if the answer is No.
            if (tabs.TabPages.Count > 1 && !ConfirmClose()) { e.Cancel = true; }
        }

        public static bool ConfirmClose()
        {
            return MessageBox.Show("Close all tabs?", "", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }
        private void openButton_MouseDown(object sender, MouseEventArgs e)
        {
            tabs.SelectedTab.Select();

            openDialog.Filter = "Text (*.txt) | *.txt";
            // Clears the designer's default name so the dialog opens with an empty file field.
            openDialog.FileName = "";

            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                // LoadFile with only a path expects RTF and throws ArgumentException on other
                // content, so the file is read again as plain text.
                try { CurrentEditor.LoadFile(openDialog.FileName); }
                catch (ArgumentException) { CurrentEditor.LoadFile(openDialog.FileName, RichTextBoxStreamType.PlainText); }
                // The full path becomes the tab title, and saveButton offers it as the file name.
                tabs.SelectedTab.Text = openDialog.FileName;

                refreshTabsItem.PerformClick();
            }
        }

        private void saveButton_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentEditor.Select();
            saveDialog.Filter = "Text (*.txt) | *.txt";
            saveDialog.FileName = tabs.SelectedTab.Text;

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // SaveFile with only a path writes RTF, which the first LoadFile attempt in
                // openButton_MouseDown reads back.
                CurrentEditor.SaveFile(saveDialog.FileName);
                tabs.SelectedTab.Text = saveDialog.FileName;

                refreshTabsItem.PerformClick();
            }
        }

        private void fontButton_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentEditor.Select();
            // Applies to the selected text, or to the insertion point when nothing is selected.
            if (fontDialog.ShowDialog() == DialogResult.OK) { CurrentEditor.SelectionFont = fontDialog.Font; }
        }

        private void colorButton_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentEditor.Select();

            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                CurrentEditor.SelectionColor = colorDialog.Color;
                // The button doubles as a swatch of the last chosen color.
                colorButton.BackColor = colorDialog.Color;
            }
        }

        private void printButton_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentEditor.Select();
            // printDialog.Document is printDocument, so the chosen printer applies. Print raises
            // PrintPage again for as long as HasMorePages is true.
            if (printDialog.ShowDialog() == DialogResult.OK) { printDocument.Print(); }
        }

        /// <summary>
        /// Index into CurrentEditor.Text where the next page starts. It is zero between print jobs.
        /// </summary>
        int printPosition;

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws the selected tab's text from printPosition on, as much as fits in the margins, and
            // goes on to another page while text remains. printPosition starts from the top again at
            // the next print.
            string rest = CurrentEditor.Text.Substring(printPosition);
            int chars, lines;
            // chars receives how many characters of rest fit inside the margin rectangle in the
            // editor's font.
            e.Graphics.MeasureString(rest, CurrentEditor.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
            e.Graphics.DrawString(rest.Substring(0, chars), CurrentEditor.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            printPosition += chars;
            // With 5000 characters and 3000 fitting on page one, printPosition becomes 3000 and
            // another page follows. If the remaining 2000 all fit on page two, printing stops and
            // printPosition goes back to 0.
            e.HasMorePages = chars < rest.Length;
            if (!e.HasMorePages) { printPosition = 0; }
        }

        private void tabs_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // Inflate grows the empty rectangle by the system drag size on each side around the
            // press point. A drag starts only once the left-button move leaves that box with the
            // cursor over a tab.
            Rectangle dragBox = new Rectangle(DragStartPosition, Size.Empty);
            dragBox.Inflate(SystemInformation.DragSize);
            TabPage tp = Hover();
            if (tp != null && !dragBox.Contains(e.X, e.Y))
            {
                // DoDragDrop blocks until the drop ends. While it runs, tabs_DragOver reorders the
                // tabs.
                tabs.DoDragDrop(tp, DragDropEffects.All);
                // Reset once the drag is over; a new press records a fresh point.
                DragStartPosition = Point.Empty;
            }
        }

        private void tabs_DragOver(object sender, DragEventArgs e)
        {
            TabPage tp = Hover();
            if (tp == null)
            {
                // Outside any tab header, the cursor shows that no drop is possible.
                e.Effect = DragDropEffects.None;
                return;
            }
            if (e.Data.GetDataPresent(typeof(TabPage)))
            {
                e.Effect = DragDropEffects.Move;
                TabPage tp1 = (TabPage)e.Data.GetData(typeof(TabPage));

                // Hovering over the dragged tab's own header does nothing.
                if (tp == tp1)
                {
                    return;
                }

                Rectangle target = tabs.GetTabRect(tabs.TabPages.IndexOf(tp));
                // Shrinking the target by 3 pixels on each side means only the inner part of a
                // header triggers a swap, not its edge.
                target.Inflate(-3, -3);

                if (target.Contains(tabs.PointToClient(new Point(e.X, e.Y))))
                {
                    Swap(tp1, tp);
                    // Keeps the dragged tab selected after it moves.
                    tabs.SelectedTab = tp1;
                }
            }
        }

        /// <summary>
        /// Returns the first tab whose header contains the cursor, or null. It reads
        /// Cursor.Position in screen coordinates and converts to the tab control's client space, so
        /// it works from both mouse and drag events.
        /// </summary>
        private TabPage Hover()
        {
            TabPage hovered = null;
            for (int i = 0; i <= tabs.TabCount - 1; i++)
            {
                if (tabs.GetTabRect(i).Contains(tabs.PointToClient(Cursor.Position)))
                {
                    hovered = tabs.TabPages[i];
                    break;
                }
            }
            return hovered;
        }

        private void Swap(TabPage tp1, TabPage tp2)
        {
            int i1 = tabs.TabPages.IndexOf(tp1);
            int i2 = tabs.TabPages.IndexOf(tp2);
            // Both indices are read before the pages move. Each page is taken out and put back at
            // the other's index, which swaps them wherever they stand.
            tabs.TabPages.Remove(tp1);
            tabs.TabPages.Insert(i2, tp1);
            tabs.TabPages.Remove(tp2);
            tabs.TabPages.Insert(i1, tp2);
        }
    }
}
