/*
 * Exercises Form1 end to end: each test writes the SourceSafe tree in Database to test-db.xml,
 * writes a settings file naming a database, builds the form and clicks its controls. Run pumps the
 * message loop while a timer closes every box that appears and records its caption and text, so
 * tests check both the boxes shown and the form's final state. Connect and Find wrap the map and
 * search buttons and wait for the tree to fill or the record count label to be set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyAddin4;
using Xunit;

// Drives Form1 through its own controls, as Program creates it, on a settings file and a SourceSafe
// database file that the tests write. Every box that opens is closed by the tests and its text kept.
public class Form1Tests
{
    /// <summary>
    /// App holds a checked-out Main.cs and a free Readme.txt; App/Lib holds a free Main.cs, a
    /// Util.cs checked out by ben and then cat, and a Notes.TXT with an upper-case extension, so
    /// searches can test case, depth and names that appear twice.
    /// </summary>
    const string Database = "<project name='$'><project name='App'>"
        + "<file name='Main.cs'><checkout user='ann'/></file><file name='Readme.txt'/>"
        + "<project name='Lib'><file name='Main.cs'/><file name='Util.cs'><checkout user='ben'/><checkout user='cat'/></file>"
        + "<file name='Notes.TXT'><checkout user='ann'/></file></project></project></project>";

    /// <summary>
    /// Both files are rewritten before each form is built, so a database changed by one test, as in
    /// the rename test, does not reach the next.
    /// </summary>
    static Form1 Start(string database)
    {
        File.WriteAllText("test-db.xml", Database);
        // The settings set $/App as the default path; the user name and password are not checked
        // by the database.
        File.WriteAllText("C:\\XMLFile2.xml", "<Settings><VSSHelper database='" + database + "' userName='u' password='p' defaultPath='$/App'/></Settings>");
        Form1 form = new Form1();
        // The form is shown only if its constructor did not dispose it, which it does when the
        // database can't be opened.
        if (!form.IsDisposed)
            form.Show();
        return form;
    }

    static T Get<T>(Form form, string name) where T : Control
    {
        // Searches the whole control tree by name and takes the first match; a name that is not
        // found throws IndexOutOfRangeException.
        return (T)form.Controls.Find(name, true)[0];
    }

    // Runs the action and pumps events until done() or a box has opened; each box other than the
    // form is closed through its accept button or Close, and "caption: text" is returned for it.
    static List<string> Run(Form form, Action action, Func<bool> done)
    {
        List<string> boxes = new List<string>();
        // A Windows Forms timer ticks on the UI thread, so it still fires while a modal box runs
        // its own message loop inside action or DoEvents.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // ToArray takes a snapshot because closing a box changes Application.OpenForms; form
            // may be null, as at startup, and then every open form counts as a box.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form && !f.IsDisposed).ToArray())
            {
                // Forms without a private msgbox_text field, such as frmAbout, are reported by
                // caption alone.
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                // A box with an empty caption gives a leading colon, as in ": Please enter the
                // folder name".
                boxes.Add(box.Text + (text == null ? "" : ": " + text.GetValue(box)));
                box.Invoke(new Action(delegate { if (box.AcceptButton != null) box.AcceptButton.PerformClick(); else box.Close(); }));
            }
        };
        timer.Start();
        // The wait is limited to ten seconds, and the assertion after finally turns an expired
        // wait into a failure rather than a hang.
        DateTime end = DateTime.Now.AddSeconds(10);
        try
        {
            // If action opens a modal box, it returns only after the timer has closed it, so boxes
            // may already hold an entry when the loop starts.
            action();
            // The first recorded box ends the wait even while done() is still false, so an error
            // does not leave the test waiting for background work.
            while (!done() && boxes.Count == 0 && DateTime.Now < end)
                Application.DoEvents();
        }
        finally
        {
            // Stopping in finally keeps a failing action from leaving a timer running that would
            // close the next test's boxes.
            timer.Stop();
        }
        Assert.True(DateTime.Now < end, "timed out");
        return boxes;
    }

    static List<string> Connect(Form1 form, string path)
    {
        Get<TextBox>(form, "txtVSSFilePath").Text = path;
        Button map = Get<Button>(form, "cmdMap");
        TreeView tree = Get<TreeView>(form, "treeView1");
        // Nodes alone do not end the wait, since cmdMap stays disabled while the tree loads.
        return Run(form, map.PerformClick, () => tree.Nodes.Count > 0 && map.Enabled);
    }

    static List<string> Find(Form1 form, string name, List<string> rows)
    {
        Get<TextBox>(form, "txtFilePath").Text = name;
        DataGridView grid = Get<DataGridView>(form, "dataGridView1");
        List<string> boxes = Run(form, Get<Button>(form, "cmdFind").PerformClick, () => Get<Label>(form, "lblRecordCount").Text.Length > 0);
        rows.Clear();
        // Each data row becomes its cell values joined by |, skipping the grid's new row, e.g.
        // Util.cs|$/App/Lib/Util.cs|ben.
        rows.AddRange(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
        return boxes;
    }

    [Fact]
    public void StartShowsTheDefaultPath()
    {
        using (Form1 form = Start("test-db.xml"))
        {
            Assert.Equal("$/App", Get<TextBox>(form, "txtVSSFilePath").Text);
        }
    }

    [Fact]
    public void StartWithAMissingDatabaseShowsTheErrorAndDisposesTheForm()
    {
        Form1 form = null;
        // Start runs inside Run so that the error box raised by the constructor is closed; done()
        // is true at once, so only that box ends the wait.
        List<string> boxes = Run(null, delegate { form = Start("missing.xml"); }, () => true);
        Assert.StartsWith("VSS Helper - Error connecting to VSS: ", Assert.Single(boxes));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void AboutOpensItsBox()
    {
        using (Form1 form = Start("test-db.xml"))
        {
            Label about = Get<Label>(form, "label3");
            // Label has no PerformClick, so Control.OnClick is invoked by reflection to raise its
            // Click event.
            List<string> boxes = Run(form, delegate { typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(about, new object[] { EventArgs.Empty }); }, () => true);
            Assert.Equal(new[] { "About VSS Helper" }, boxes);
        }
    }

    [Fact]
    public void CloseDisposesTheForm()
    {
        Form1 form = Start("test-db.xml");
        Get<Button>(form, "cmdClose").PerformClick();
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void ConnectLoadsTheProjectTreeInTheBackground()
    {
        using (Form1 form = Start("test-db.xml"))
        {
            Button map = Get<Button>(form, "cmdMap");
            TreeView tree = Get<TreeView>(form, "treeView1");
            List<string> boxes = Run(form, delegate
            {
                map.PerformClick();
                // Checked right after the click, while the load is still running: panel3 shows and
                // both buttons are disabled.
                Assert.True(Get<Panel>(form, "panel3").Visible && !map.Enabled && !Get<Button>(form, "cmdFind").Enabled);
            }, () => tree.Nodes.Count > 0 && map.Enabled);
            Assert.Empty(boxes);
            Assert.False(Get<Panel>(form, "panel3").Visible);
            Assert.True(Get<Button>(form, "cmdFind").Enabled);
            TreeNode root = Assert.Single(tree.Nodes.Cast<TreeNode>());
            // The root is named with backslashes although $/App was entered.
            Assert.Equal("$\\App", root.Text);
            // A ~ prefix marks a checked-out file, and the order of the children follows the
            // database file.
            Assert.Equal(new[] { "~Main.cs", "Readme.txt", "Lib" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "Main.cs", "~Util.cs", "~Notes.TXT" }, root.Nodes[2].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }
    }

    [Fact]
    public void FindListsACheckedOutFileAtAnyDepth()
    {
        using (Form1 form = Start("test-db.xml"))
        {
            List<string> rows = new List<string>();
            Connect(form, "$/App");
            Assert.Empty(Find(form, "Util.cs", rows));
            // Only the first checkout user, ben, is listed for Util.cs, and the path here uses
            // forward slashes.
            Assert.Equal(new[] { "Util.cs|$/App/Lib/Util.cs|ben" }, rows);
            DataGridView grid = Get<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { "File Name", "File Path", "Checked out by" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal("1 record(s) found", Get<Label>(form, "lblRecordCount").Text);

            // Renamed on the server since Connect: each search shows the error and gives the buttons back.
            File.WriteAllText("test-db.xml", Database.Replace("Util.cs", "Tool.cs"));
            foreach (string name in new[] { "Util.cs", "util*" })
            {
                // The exact name and the pattern both end in a lookup of the old spec, whose
                // message uses backslashes.
                Assert.Equal(new[] { "VSS Helper - Error: SourceSafe item not found: $\\App\\Lib\\Util.cs" }, Find(form, name, rows));
                Assert.True(Get<Button>(form, "cmdFind").Enabled && Get<Button>(form, "cmdMap").Enabled && !Get<Panel>(form, "panel3").Visible);
            }
        }
    }

    [Fact]
    public void FindStarPatterns()
    {
        using (Form1 form = Start("test-db.xml"))
        {
            List<string> rows = new List<string>();
            Connect(form, "$/App");
            // Matching ignores case, and only checked-out files are listed, so the free
            // Lib/Main.cs is left out.
            Assert.Empty(Find(form, "main*", rows));
            Assert.Equal(new[] { "Main.cs|$/App/Main.cs|ann" }, rows);
            // Readme.txt also matches but is not checked out.
            Assert.Empty(Find(form, "*.txt", rows));
            Assert.Equal(new[] { "Notes.TXT|$/App/Lib/Notes.TXT|ann" }, rows);
            Assert.Empty(Find(form, "*.*", rows));
            // Every checked-out file is listed, the top level first and then Lib.
            Assert.Equal(new[] { "Main.cs|$/App/Main.cs|ann", "Util.cs|$/App/Lib/Util.cs|ben", "Notes.TXT|$/App/Lib/Notes.TXT|ann" }, rows);
            Assert.Equal("3 record(s) found", Get<Label>(form, "lblRecordCount").Text);
        }
    }

    [Fact]
    public void ConnectAndFindErrorBoxes()
    {
        using (Form1 form = Start("test-db.xml"))
        {
            List<string> rows = new List<string>();
            Assert.StartsWith("VSS Helper Message: Connection to VSS is yet to happen.", Assert.Single(Find(form, "Main.cs", rows)));
            // The empty-path box has no caption, so Run reports it as ": text".
            Assert.Equal(new[] { ": Please enter the folder name" }, Connect(form, ""));
            // A trailing separator, / or \, is rejected as an invalid path.
            Assert.Equal(new[] { "VSS helper: Invalid file path. Please check the given VSS file path" }, Connect(form, "$/App/"));
            Assert.Equal(new[] { "VSS helper: Invalid file path. Please check the given VSS file path" }, Connect(form, "$/App\\"));
            string unknown = Assert.Single(Connect(form, "$/Nope"));
            Assert.StartsWith("VSS Helper - Error: ", unknown);
            Assert.Contains("Nope", unknown);
            // cmdMap is enabled again after a failed connect.
            Assert.True(Get<Button>(form, "cmdMap").Enabled);

            Connect(form, "$/App");
            Assert.Equal(new[] { "VSS Helper - File name missing: Please provide the file name" }, Find(form, "", rows));
            // Two stars are refused, and a single star in the middle gets the "Try giving as
            // these" hint.
            Assert.StartsWith("VSS Helper - Incorrect search string: Not more than one wild character", Assert.Single(Find(form, "a*b*", rows)));
            Assert.StartsWith("VSS Helper - Incorrect search string: Try giving as these:", Assert.Single(Find(form, "a*b", rows)));
            // A file that exists but is not checked out gives the same message as a pattern with
            // no match.
            Assert.Equal(new[] { "VSS Helper: No combinations found." }, Find(form, "Readme.txt", rows));
            Assert.Equal(new[] { "VSS Helper: No combinations found." }, Find(form, "zz*", rows));
        }
    }
}
