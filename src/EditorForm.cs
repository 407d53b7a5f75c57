using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ecraninternet.Properties;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ecraninternet
{
    public partial class EditorForm : Form
    {
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr h, int M, int w, int l);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr h, ref MARGINS p);

        public struct MARGINS
        {
            public int L, R, T, B;
        }

        public EditorForm.DWM.MARGINS M;
        /// <summary>
        /// Always one more than the number of tabs. New tabs are added at the end and selected by
        /// index i-1, so every add and close must keep this count in step.
        /// </summary>
        int i = 1;
        public class DWM
        {
            [DllImport("dwmapi.dll", PreserveSig = false)]
            public static extern void DwmExtendFrameIntoClientArea(IntPtr h, ref MARGINS M);

            [DllImport("dwmapi.dll", PreserveSig = false)]
            public static extern bool DwmIsCompositionEnabled();

            [DllImport("UxTheme.dll")]
            public static extern int SetWindowThemeAttribute(IntPtr h, WindowThemeAttributeType w, ref WTA_OPTIONS a, uint s);

            public static uint WTNCA_NODRAWCAPTION = 0x00000001;
            public static uint WTNCA_NODRAWICON = 0x00000002;
            public static uint WTNCA_NOSYSMENU = 0x00000004;
            public static uint WTNCA_NOMIRRORHELP = 0x00000008;

            public struct MARGINS { public int L, R, T, B; }

            public struct WTA_OPTIONS { public uint F, M; }

            public enum WindowThemeAttributeType : int
            {
                WTA_NONCLIENT = 0x00000001
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            M = new EditorForm.DWM.MARGINS();
            EditorForm.DWM.DwmExtendFrameIntoClientArea(Handle, ref M);

            var o = new EditorForm.DWM.WTA_OPTIONS();
            o.M = EditorForm.DWM.WTNCA_NODRAWCAPTION | EditorForm.DWM.WTNCA_NODRAWICON;
            o.F = EditorForm.DWM.WTNCA_NODRAWCAPTION | EditorForm.DWM.WTNCA_NODRAWICON;
            EditorForm.DWM.SetWindowThemeAttribute(Handle, EditorForm.DWM.WindowThemeAttributeType.WTA_NONCLIENT, ref o, (uint)Marshal.SizeOf(typeof(EditorForm.DWM.WTA_OPTIONS)));
            base.OnLoad(e);
        }

        TabPage T
        {
            get { return t.SelectedTab; }
        }

        RichTextBox W
        {
            // Assumes the selected tab's first control is its RichTextBox, as the tab creation
            // code adds it. Throws if no tab is selected or that control is something else.
            get { return (RichTextBox)T.Controls[0]; }
        }
  
        Point DragStartPosition = Point.Empty;

        public EditorForm()
        {
            InitializeComponent();
        }

        private void I(object s, EventArgs e)
        {
            System.Drawing.Graphics M = this.CreateGraphics();

            // The sizes step up with DPI. For example, 96 DPI uses 984x634, 120 DPI uses 1226x788
            // and 144 DPI uses 1470x945.
            if (M.DpiX < 120)
            {
                Size = new Size(984, 634);
                MinimumSize = new System.Drawing.Size(664, 454);
            }
            else if (M.DpiX >= 120 && M.DpiX < 144)
            {
                Size = new System.Drawing.Size(1226, 788);
                MinimumSize = new System.Drawing.Size(826, 563);
            }

            else if (M.DpiX == 144)
            {
                // Never true, because the outer test requires DpiX to equal 144, so 144 DPI always
                // takes the 1470x945 size.
                if (M.DpiX > 144)
                {
                    Size = new System.Drawing.Size(1954, 1251);
                    MinimumSize = new System.Drawing.Size(1314, 891);
                }

                else
                {
                    Size = new System.Drawing.Size(1470, 945);
                    MinimumSize = new System.Drawing.Size(990, 675);
                }
            }

            else
            {
                Size = new System.Drawing.Size(1954, 1251);
                MinimumSize = new System.Drawing.Size(1314, 891);
            }
            M.Dispose();

            RichTextBox r = new RichTextBox();

            t.TabPages.Add("Document");
            t.SelectTab(i-1);
            t.SelectedTab.BackColor = Color.White;

            r.Dock = DockStyle.Fill;
            r.Font = new Font("Calibri", 12);
            T.Controls.Add(r);
            i++;

            ta.PerformClick();

            p2.Show();
            // The undo and menu buttons share one image resource, so their icons are told apart by
            // rotating the image in place.
            V.BackgroundImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            
            b10.BackgroundImage.RotateFlip(RotateFlipType.Rotate90FlipNone);

            // The glass frame is applied in code after load, and Escape and the menu button
            // reapply it the same way.
            Aero.PerformClick();
            WindowState = FormWindowState.Maximized;

            W.Select();
        }
        
        private void t_(object s, EventArgs e)
        {            
            // The selection colour can't be read when there is no selected tab, for example while
            // tabs are being swapped or disposed, so that failure is ignored.
            try
            {
                b9.BackColor = W.SelectionColor;
                W.Select(); 
            }
            catch { }
            ta.PerformClick();
        }

        private void k(object s, MouseEventArgs e) { W.Undo(); W.Select(); }

        private void j(object s, MouseEventArgs e) { W.Redo(); W.Select(); }

        private void H(object s, MouseEventArgs e) { tab.PerformClick(); }

        private void E(object s, MouseEventArgs e)
        {
            if (t.TabPages.Count > 1)
            {
                // Disposing the selected page removes it from the tab control. Selection then
                // moves to the last tab, not to a neighbouring one.
                t.SelectedTab.Dispose();
                t.SelectTab(t.TabPages.Count - 1);
                i--;
                W.Select();
            }

            // With only one tab left the close button is hidden, so the last tab can never be
            // closed.
            if (t.TabPages.Count == 1) { w.Hide(); }
        }

        private void tab_(object s, EventArgs e)
        {
            RichTextBox r = new RichTextBox();

            t.TabPages.Add("Document");
            // Selects the tab just added. This relies on i-1 equalling the new last index, so a
            // tab count that drifts from i selects the wrong tab or throws.
            t.SelectTab(i-1);
            t.SelectedTab.BackColor = Color.White;

            r.Dock = DockStyle.Fill;
            r.Font = new Font("Calibri", 12);
            T.Controls.Add(r);
            i++;
            w.Show();
            W.Select();
            b9.BackColor = Color.Black;
        }

        private void ta_(object s, EventArgs e)
        {
            try
            {
                // Tab captions hold the file path after an open or save. An emptied document goes
                // back to the default caption.
                if (String.IsNullOrEmpty(W.Text) && t.SelectedTab.Text != "Document")
                {
                    t.SelectedTab.Text = "Document";  
                }
            }
            catch { }

            // Tab widths are fixed because SizeMode is Fixed, so they are scaled to DPI here the
            // same way the window size is in I.
            System.Drawing.Graphics M = this.CreateGraphics();

            if (M.DpiX < 120)
                t.ItemSize = new Size(245, 22);

            else if (M.DpiX >= 120 && M.DpiX < 144)
                t.ItemSize = new System.Drawing.Size(329, 28);            

            else if (M.DpiX == 144)
            {
                if (M.DpiX > 144)
                    t.ItemSize = new System.Drawing.Size(494, 44);
                
                else
                    t.ItemSize = new System.Drawing.Size(368, 33);
            }

            else
                t.ItemSize = new System.Drawing.Size(494, 44);
            M.Dispose();
        }

        private void Aero_(object s, EventArgs e)
        {
            Color k = Color.FromArgb(0xFF, 0xDD, 0xDC, 0xDC);

            // Pixels painted in this colour become see-through. The same colour on both panels
            // lets the extended glass frame show through them.
            this.TransparencyKey = k;
            p1.BackColor = k;
            p2.BackColor = k;
            var M = new EditorForm.MARGINS();
            // A large top margin so the glass frame reaches over the whole client area.
            M.T = 0x1680;
            System.IntPtr h = this.Handle;
            DwmExtendFrameIntoClientArea(h, ref M);
        }

        private void f(object s, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.None;
            // Going to Normal before Maximized makes the window maximize again without its border,
            // so it covers the full screen.
            WindowState = FormWindowState.Normal;
            WindowState = FormWindowState.Maximized;
            p1.BackColor = Color.White;
            p2.BackColor = Color.White;
            TopMost = true;
        }

        private void p1_(object s, MouseEventArgs e)
        {
            if (FormBorderStyle == FormBorderStyle.Sizable)
            {
                ReleaseCapture();
                // Releasing the mouse capture and posting a caption hit lets Windows drag the
                // borderless glass window as if its title bar were grabbed.
                EditorForm.SendMessage(Handle, WM_NCLBUTTONDOWN, EditorForm.HT_CAPTION, 0);
            }
        }

        private void p2_(object s, MouseEventArgs e)
        {
            if (FormBorderStyle == FormBorderStyle.Sizable)
            {
                ReleaseCapture();
                EditorForm.SendMessage(Handle, WM_NCLBUTTONDOWN, EditorForm.HT_CAPTION, 0);
            }
        }

        private void t_(object s, MouseEventArgs e)
        {
            if (t.TabPages.Count > 1)
            {
                // With more than one tab, a press starts a possible tab drag. With a single tab,
                // the tab strip drags the window instead.
                DragStartPosition = new Point(e.X, e.Y);
            }

            else
            {
                if (FormBorderStyle == FormBorderStyle.Sizable)
                {
                    ReleaseCapture();
                    EditorForm.SendMessage(Handle, WM_NCLBUTTONDOWN, EditorForm.HT_CAPTION, 0);
                }
            }
        }

        private void Z(object s, EventArgs e)
        {
            InfoForm Info = new InfoForm();
            Info.Show();
        }

        private void Wi_(object s, EventArgs e)
        {
            try { Process.Start(@"Launcher.exe"); }
            catch { MessageBox.Show("Launcher.exe is missing."); } 
        }

        protected override bool ProcessCmdKey(ref Message m, Keys y)
        {
            if (y == (Keys.T | Keys.Control))
            {
                tab.PerformClick(); return true;
            }

            else if (y == (Keys.N | Keys.Control))
            {
                Wi.PerformClick(); return true;
            }

            else if (y == (Keys.F11))
            {
                // No return true here, so F11 and Escape are also passed on to base handling.
                this.F.PerformClick();
            }

            else if(y == Keys.Escape)
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                Aero.PerformClick();
                TopMost = false;
            }

            return base.ProcessCmdKey(ref m, y);
        }

        private void b10_(object s, MouseEventArgs e)
        {
            if (FormBorderStyle != FormBorderStyle.None)
            {
                c1.Show(b10, new Point(0, b10.Height));
                W.Select();
            }

            else
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                Aero.PerformClick();
                TopMost = false;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Asks for confirmation only when more than one tab is open. A single tab closes
            // without asking.
            if (t.TabPages.Count > 1 && !Cl()) { e.Cancel = true; }
        }

        public static bool Cl()
        {
            var r = MessageBox.Show("Close all tabs?", "", MessageBoxButtons.YesNo);

            if(r == DialogResult.Yes) { return true; }
            else { return false; }
        }
        private void b2_(object s, MouseEventArgs e)
        {
            t.SelectedTab.Select();

            o1.Filter = "Text (*.txt) | *.txt";
            o1.FileName = "";

            if (o1.ShowDialog() == DialogResult.OK)
            {
                // LoadFile without a type expects rich text and throws ArgumentException for other
                // content, so the file is reloaded as plain text.
                try { W.LoadFile(o1.FileName); }
                catch (ArgumentException) { W.LoadFile(o1.FileName, RichTextBoxStreamType.PlainText); }
                t.SelectedTab.Text = o1.FileName;

                ta.PerformClick();
            }
        }

        private void b11_(object s, MouseEventArgs e)
        {
            W.Select();
            s1.Filter = "Text (*.txt) | *.txt";
            s1.FileName = t.SelectedTab.Text;

            if (s1.ShowDialog() == DialogResult.OK)
            {
                // SaveFile without a type writes rich-text format even though the filter names
                // .txt.
                W.SaveFile(s1.FileName);
                t.SelectedTab.Text = s1.FileName;

                ta.PerformClick();
            }
        }

        private void b1_(object s, MouseEventArgs e)
        {
            W.Select();
            if (n1.ShowDialog() == DialogResult.OK) { W.SelectionFont = n1.Font; }
        }

        private void b9_(object s, MouseEventArgs e)
        {
            W.Select();

            if (l1.ShowDialog() == DialogResult.OK)
            {
                W.SelectionColor = l1.Color;
                b9.BackColor = l1.Color;
            }
        }

        private void b12_(object s, MouseEventArgs e)
        {
            W.Select();
            if (r1.ShowDialog() == DialogResult.OK) { d1.Print(); }
        }

        int P;

        private void d1_(object s, PrintPageEventArgs e)
        {
            // Draws the selected tab's text from P on, as much as fits in the margins, and goes on
            // to another page while text remains. P starts from the top again at the next print.
            string x = W.Text.Substring(P);
            int c, l;
            e.Graphics.MeasureString(x, W.Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out c, out l);
            e.Graphics.DrawString(x.Substring(0, c), W.Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            P += c;
            e.HasMorePages = c < x.Length;
            if (!e.HasMorePages) { P = 0; }
        }

        private void t_Move(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Rectangle r = new Rectangle(DragStartPosition, Size.Empty);
            // The drag only starts once the pointer leaves the system drag rectangle around the
            // press point, so a normal click does not begin a drag.
            r.Inflate(SystemInformation.DragSize);
            TabPage tp = Hover();
            if (tp != null && !r.Contains(e.X, e.Y))
            {
                t.DoDragDrop(tp, DragDropEffects.All);
                // Reset once the drag is over; a new press records a fresh point.
                DragStartPosition = Point.Empty;
            }
        }

        private void t_Drag(object sender, DragEventArgs e)
        {
            TabPage tp = Hover();
            if (tp == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            if (e.Data.GetDataPresent(typeof(TabPage)))
            {
                e.Effect = DragDropEffects.Move;
                TabPage tp1 = (TabPage)e.Data.GetData(typeof(TabPage));

                if (tp == tp1)
                {
                    return;
                }

                Rectangle r = t.GetTabRect(t.TabPages.IndexOf(tp));
                // Shrinking the target rectangle by 3 pixels keeps the pointer from swapping tabs
                // back and forth on a shared edge while dragging.
                r.Inflate(-3, -3);

                if (r.Contains(t.PointToClient(new Point(e.X, e.Y))))
                {
                    Swap(tp1, tp);
                    t.SelectedTab = tp1;
                }
            }
        }

        private TabPage Hover()
        {
            TabPage ht = null;
            for (int i = 0; i <= t.TabCount - 1; i++)
            {
                if (t.GetTabRect(i).Contains(t.PointToClient(Cursor.Position)))
                {
                    ht = t.TabPages[i];
                    break;
                }
            }
            return ht;
        }

        private void Swap(TabPage tp1, TabPage tp2)
        {
            int i1 = t.TabPages.IndexOf(tp1);
            int i2 = t.TabPages.IndexOf(tp2);
            // Both indices are read before the pages move. Each page is taken out and put back at
            // the other's index, which swaps them wherever they stand.
            t.TabPages.Remove(tp1);
            t.TabPages.Insert(i2, tp1);
            t.TabPages.Remove(tp2);
            t.TabPages.Insert(i1, tp2);
        }
    }
}
