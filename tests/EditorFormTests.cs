/*
 * Runs the editor window inside the test process and checks its tabs, files, formatting,
 * full-screen mode, menu, closing, new-window launching and printing. xUnit builds a new instance
 * for each test, so each test gets its own shown EditorForm, which Dispose releases afterwards.
 * Helpers use reflection to reach the form's private fields and its protected mouse, key and drag
 * handlers. Answer pairs an action that blocks on a modal dialog with a timer whose tick runs
 * inside that dialog's message loop and clicks a button. Tests that start other processes poll
 * every 200 ms: one for a new editor process found through /proc, one for new PDF files read back
 * with pdftotext.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ecraninternet;
using Xunit;
using Timer = System.Windows.Forms.Timer;

// Drives the editor as a person does: its buttons' MouseDown handlers, menu items and keys, with the
// modal dialogs answered from a timer.
public class EditorFormTests : IDisposable
{
    readonly EditorForm f = new EditorForm();

    /// <summary>
    /// Show and then DoEvents create the handles and process the pending layout and focus messages,
    /// so checks such as Document.Focused see the settled window.
    /// </summary>
    public EditorFormTests()
    {
        f.Show();
        Application.DoEvents();
    }

    public void Dispose() { f.Dispose(); }

    /// <summary>
    /// Reads a private instance field by name; a misspelt name makes GetField return null and the
    /// call throw, and a wrong T fails the cast.
    /// </summary>
    T Field<T>(string name)
    {
        return (T)typeof(EditorForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
    }

    TabControl Tabs { get { return Field<TabControl>("tabs"); } }

    /// <summary>
    /// The selected tab's first child must be the RichTextBox, or the cast throws.
    /// </summary>
    RichTextBox Document { get { return (RichTextBox)Tabs.SelectedTab.Controls[0]; } }

    // A press of the mouse: it moves the focus to a control that takes it, then its MouseDown runs.
    static void Press(Control c)
    {
        // OnMouseDown is protected, so it is invoked by reflection with a left-button, one-click
        // event at (1, 1); Select comes first so focus moves as a real press would move it.
        c.Select();
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
    }

    /// <summary>
    /// An empty Message is enough here; only the key data is used by the tests, and the bool result
    /// is ignored.
    /// </summary>
    void Key(Keys keys)
    {
        typeof(EditorForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(f, new object[] { new Message(), keys });
    }

    /// <summary>
    /// Lists every descendant depth-first, each control before its children, without c itself.
    /// </summary>
    static IEnumerable<Control> All(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }

    // Runs act and answers the modal dialog that it opens: types fileName into its file name box, if
    // given, and clicks the button labelled button. Returns that dialog, or null if none opened.
    static Form Answer(Action act, string button, string fileName = null)
    {
        // act blocks while a modal dialog is open, so this UI-thread timer ticks inside the
        // dialog's own message loop and can answer it.
        Form dialog = null;
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            // The most recently opened form that is not an editor counts as the dialog; until one
            // appears the tick returns and the timer keeps running.
            dialog = Application.OpenForms.Cast<Form>().LastOrDefault(x => !(x is EditorForm));
            if (dialog == null) return;
            timer.Stop();
            var controls = All(dialog).ToList();
            // The file name box is taken as the first editable combo box; First throws if the
            // dialog has none.
            if (fileName != null)
                controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
            // Mnemonic ampersands are dropped before comparing, so a button captioned "&Open"
            // matches "Open".
            controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        };
        timer.Start();
        act();
        // Stopping again covers the case where no dialog opened, so the timer cannot fire during a
        // later step; dialog then stays null.
        timer.Stop();
        return dialog;
    }

    static string Temp(string ending, string text = null)
    {
        // A GUID gives each test its own path; with no text nothing is written, so Save targets a
        // file that does not exist yet.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ending);
        if (text != null) File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void Start_OpensOneDocumentTabSizedForDpiWithGlassPanels()
    {
        Assert.Equal(new[] { "Document" }, Tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
        Assert.True(Document.Focused);
        Assert.Equal(new Size(984, 634), f.Size);
        Assert.Equal(f.TransparencyKey, Field<Panel>("buttonPanel").BackColor);
        Assert.Equal(f.TransparencyKey, Field<Panel>("mainPanel").BackColor);
        // The glass frame's margins reach DwmExtendFrameIntoClientArea as its four ints.
        Assert.Equal(16, Marshal.SizeOf(typeof(EditorForm.MARGINS)));
    }

    [Fact]
    public void NewTab_ButtonAndCtrlT_AddAndSelectDocumentTab()
    {
        // Red is set first so that resetting the colour button to black on a new tab can be seen.
        Field<Button>("colorButton").BackColor = Color.Red;
        Press(Field<Button>("newTabButton"));
        Assert.Equal(1, Tabs.SelectedIndex);
        Assert.Equal("Document", Tabs.SelectedTab.Text);
        Assert.True(Field<Button>("closeTabButton").Visible);
        Assert.Equal(Color.Black, Field<Button>("colorButton").BackColor);

        Key(Keys.Control | Keys.T);
        Assert.Equal(3, Tabs.TabCount);
        Assert.Equal(2, Tabs.SelectedIndex);
    }

    [Fact]
    public void CloseTab_ClosesSelectedSelectsLastAndHidesAtOneTab()
    {
        Press(Field<Button>("newTabButton"));
        Press(Field<Button>("newTabButton"));
        TabPage middle = Tabs.TabPages[1];
        // Three tabs with the middle one selected; after it closes, index 1 holds the former third
        // tab, which is now the last.
        Tabs.SelectedTab = middle;

        Press(Field<Button>("closeTabButton"));
        Assert.DoesNotContain(middle, Tabs.TabPages.Cast<TabPage>());
        Assert.Equal(1, Tabs.SelectedIndex);

        Press(Field<Button>("closeTabButton"));
        Assert.Equal(1, Tabs.TabCount);
        Assert.False(Field<Button>("closeTabButton").Visible);

        Press(Field<Button>("newTabButton"));
        Assert.Equal(1, Tabs.SelectedIndex);
    }

    [Fact]
    public void UndoAndRedo()
    {
        // Assigning SelectedText makes one edit, so a single undo empties the box.
        Document.SelectedText = "typed";
        Press(Field<Button>("undoButton"));
        Assert.Equal("", Document.Text);
        Press(Field<Button>("redoButton"));
        Assert.Equal("typed", Document.Text);
    }

    [Fact]
    public void Open_LoadsRichTextAndCaptionsThePath()
    {
        string rich = Temp(".rtf", @"{\rtf1\ansi {\b bold} words}");
        Answer(() => Press(Field<Button>("openButton")), "Open", rich);
        Assert.Equal("bold words", Document.Text);
        // The first four characters are "bold", the run marked with \b in the RTF.
        Document.Select(0, 4);
        Assert.True(Document.SelectionFont.Bold);
        Assert.Equal(rich, Tabs.SelectedTab.Text);
    }

    [Fact]
    public void Save_WritesRichTextThatOpensAgain()
    {
        Document.Text = "saved words";
        string path = Temp(".rtf");
        Answer(() => Press(Field<Button>("saveButton")), "Save", path);
        Assert.Equal(path, Tabs.SelectedTab.Text);
        Assert.StartsWith(@"{\rtf", File.ReadAllText(path));

        Press(Field<Button>("newTabButton"));
        Answer(() => Press(Field<Button>("openButton")), "Open", path);
        // TrimEnd makes the comparison ignore trailing line breaks.
        Assert.Equal("saved words", Document.Text.TrimEnd());
    }

    [Fact]
    public void SwitchingTabs_ShowsTheirColourAndResetsEmptiedCaption()
    {
        Document.SelectionColor = Color.Red;
        // The first tab gets red text and a changed caption before leaving it, so switching back
        // shows both being restored.
        Tabs.SelectedTab.Text = "gone.txt";
        Press(Field<Button>("newTabButton"));
        Assert.Equal(Color.Black, Field<Button>("colorButton").BackColor);

        Tabs.SelectedIndex = 0;
        // Colours are compared through ToArgb, because Color equality also compares named-colour
        // state, and Color.Red would not equal an ARGB colour read back from the text box.
        Assert.Equal(Color.Red.ToArgb(), Field<Button>("colorButton").BackColor.ToArgb());
        Assert.Equal("Document", Tabs.SelectedTab.Text);
    }

    [Fact]
    public void Font_SetsSelectionFontFromDialog()
    {
        Answer(() => Press(Field<Button>("fontButton")), "OK");
        Assert.Equal(Field<FontDialog>("fontDialog").Font, Document.SelectionFont);
    }

    [Fact]
    public void Colour_SetsSelectionAndButtonColourFromDialog()
    {
        // Presetting the dialog means clicking OK returns green.
        Field<ColorDialog>("colorDialog").Color = Color.Green;
        Answer(() => Press(Field<Button>("colorButton")), "OK");
        Assert.Equal(Color.Green.ToArgb(), Document.SelectionColor.ToArgb());
        Assert.Equal(Color.Green.ToArgb(), Field<Button>("colorButton").BackColor.ToArgb());
    }

    [Fact]
    public void FullScreen_MenuAndF11_EscapeAndMenuButtonRestore()
    {
        Field<ToolStripMenuItem>("fullScreenItem").PerformClick();
        Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
        Assert.True(f.TopMost);
        // In full screen the button panel is painted white instead of with the transparency key.
        Assert.Equal(Color.White, Field<Panel>("buttonPanel").BackColor);

        Key(Keys.Escape);
        Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle);
        Assert.False(f.TopMost);
        Assert.Equal(f.TransparencyKey, Field<Panel>("buttonPanel").BackColor);

        Key(Keys.F11);
        Assert.Equal(FormBorderStyle.None, f.FormBorderStyle);
        // The menu button leaves full screen and does not leave the menu open.
        Press(Field<Button>("menuButton"));
        Assert.Equal(FormBorderStyle.Sizable, f.FormBorderStyle);
        Assert.False(Field<ContextMenuStrip>("menu").Visible);
    }

    [Fact]
    public void MenuButton_OpensMenu()
    {
        var menu = Field<ContextMenuStrip>("menu");
        Press(Field<Button>("menuButton"));
        Assert.True(menu.Visible);
        Assert.Equal(new[] { "New Window", "Full Screen", "Info" }, menu.Items.Cast<ToolStripItem>().Select(x => x.Text));
        menu.Close();
    }

    [Fact]
    public void DraggingTabOverAnother_SwapsThem()
    {
        Press(Field<Button>("newTabButton"));
        TabPage first = Tabs.TabPages[0], second = Tabs.TabPages[1];
        // The cursor is moved to the centre of the second tab in screen coordinates, because the
        // drop position checked is where the pointer is.
        Rectangle target = Tabs.RectangleToScreen(Tabs.GetTabRect(1));
        Point over = new Point(target.X + target.Width / 2, target.Y + target.Height / 2);
        Cursor.Position = over;
        Application.DoEvents();

        // The drag carries the first TabPage with no modifier keys; dropping it over the second
        // should swap them and keep the dragged page selected.
        typeof(Control).GetMethod("OnDragOver", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tabs,
            new object[] { new DragEventArgs(new DataObject(first), 0, over.X, over.Y, DragDropEffects.All, DragDropEffects.None) });
        Assert.Equal(new[] { second, first }, Tabs.TabPages.Cast<TabPage>());
        Assert.Same(first, Tabs.SelectedTab);
    }

    [Fact]
    public void CloseWindow_AsksWithSeveralTabsAndClosesWithOne()
    {
        Press(Field<Button>("newTabButton"));
        // With two tabs, closing asks first; answering No keeps the window.
        Form asked = Answer(f.Close, "No");
        Assert.NotNull(asked);
        Assert.False(f.IsDisposed);

        Press(Field<Button>("closeTabButton"));
        // With one tab no dialog opens, and closing a shown, non-modal form disposes it.
        Assert.Null(Answer(f.Close, "No"));
        Assert.True(f.IsDisposed);
    }

    [Fact]
    public void Info_OpensWindowWithVersion()
    {
        Field<ToolStripMenuItem>("infoItem").PerformClick();
        InfoForm info = Application.OpenForms.OfType<InfoForm>().Single();
        string version = typeof(EditorForm).Assembly.GetName().Version.ToString();
        Assert.Contains(All(info), c => c.Text.Contains(version));
        info.Close();
    }

    [Fact]
    public void NewWindow_LauncherOpensSecondEditor()
    {
        // The launcher is looked up from the current directory, so this points it at the folder
        // holding the built editor.
        Environment.CurrentDirectory = Path.GetDirectoryName(typeof(EditorForm).Assembly.Location);
        var before = Editors();
        Assert.Null(Answer(() => Key(Keys.Control | Keys.N), "OK"));

        List<int> started = new List<int>();
        // Waits up to 100 × 200 ms = 20 s for a process that was not running before.
        for (int n = 0; n < 100 && started.Count == 0; n++)
        {
            Thread.Sleep(200);
            started = Editors().Except(before).ToList();
        }
        Assert.Single(started);
        Process.GetProcessById(started[0]).Kill();
    }

    // The ids of the processes in which mono runs the editor, found by their command lines.
    static List<int> Editors()
    {
        var ids = new List<int>();
        foreach (Process p in Process.GetProcesses())
        {
            // Each /proc/<id>/cmdline holds that process's command line; IOException skips
            // processes that exit or cannot be read meanwhile.
            try { if (File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("ecraninternet.exe")) ids.Add(p.Id); }
            catch (IOException) { }
        }
        return ids;
    }

    [Fact]
    public void NewWindow_WithoutLauncher_SaysItIsMissing()
    {
        // An empty new directory guarantees Launcher.exe cannot be found there.
        Environment.CurrentDirectory = Directory.CreateDirectory(Temp("")).FullName;
        Form message = Answer(Field<ToolStripMenuItem>("newWindowItem").PerformClick, "OK");
        // The message box form keeps its text in the private field msgbox_text, which is read
        // here.
        Assert.Equal("Launcher.exe is missing.", message.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(message));
    }

    [Fact]
    public void Print_PutsEveryLineOnPagesOfTheDefaultPrinter()
    {
        string pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
        var before = Directory.CreateDirectory(pdfs).GetFiles().Select(x => x.FullName).ToList();
        // 120 numbered lines are more than one page can hold.
        Document.Text = string.Join("\n", Enumerable.Range(1, 120).Select(n => "Line " + n));
        Answer(() => Press(Field<Button>("printButton")), "OK");

        string text = "";
        // Waits up to 150 × 200 ms = 30 s for a new PDF whose text reaches the last line.
        for (int n = 0; n < 150 && !text.Contains("Line 120"); n++)
        {
            Thread.Sleep(200);
            foreach (string pdf in Directory.GetFiles(pdfs).Except(before))
            {
                // The "-" argument makes pdftotext write the extracted text to standard output.
                var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                text = pdftotext.StandardOutput.ReadToEnd();
                pdftotext.WaitForExit();
            }
        }
        Assert.Contains("Line 1\n", text);
        Assert.Contains("Line 120", text);
        // pdftotext ends each page with a form feed, so more than one shows the lines ran onto
        // several pages.
        Assert.True(text.Count(c => c == '\f') > 1);
    }
}
