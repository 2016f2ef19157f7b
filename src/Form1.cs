/*
 * Connects to a SourceSafe database using settings read from an XML file, caches one project's
 * contents in a hidden TreeView, and searches that cache for checked-out files. Connect starts a
 * worker thread that walks the project through the database into a detached node tree. The
 * finished tree is handed to the UI thread in one Invoke call. Find checks the name pattern, then
 * starts another worker that matches node names, asks the database about each match, and adds rows
 * to the shared DataSet. Connect must finish before Find has anything to search. Workers restore
 * the controls and bind results through Invoke and the delegate types below.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SourceSafeTypeLib;
using System.Threading;
using System.Xml;

namespace MyAddin4
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opened once in the constructor. Every later get_VSSItem lookup, for the tree and for
        /// checkout details, goes through this instance.
        /// </summary>
        VSSDatabase vssDatabase = new VSSDatabaseClass();
        /// <summary>
        /// Root project item fetched by ConnectToVSSDatabase from projectPath.
        /// </summary>
        VSSItem Item;
        /// <summary>
        /// Set by cmdMap_Click and read by cmdFind_Click to refuse searches before a Connect has
        /// been started.
        /// </summary>
        bool IsVSSConnected = false;

        /// <summary>
        /// These delegate types let worker threads run the matching UI methods on the UI thread
        /// through Control.Invoke.
        /// </summary>
        delegate void EnableCmdFindButtonDelegate(Boolean currentValue);
        delegate void EnableConnectButtonDelegate(Boolean currentValue);
        delegate void Panel3VisibleDelegate(Boolean currentValue);
        delegate void AddnodeDelegate(TreeNode node);
        delegate void DataGridViewAssignDelegate(DataTable dt);

        /// <summary>
        /// Holds exactly one table after each Find: "File Name", "File Path", "Checked out by". The
        /// search workers write to Tables[0] by column position in that order.
        /// </summary>
        private DataSet ds = new DataSet();

        /// <summary>
        /// Project path taken from the VSS path box, possibly rewritten by ConvertSlash. It becomes
        /// the root node's Text, so every FullPath starts with it.
        /// </summary>
        private string projectPath = string.Empty;
        /// <summary>
        /// The one FileObject that CheckOutBy fills and returns. Each call overwrites it, so
        /// callers copy its fields into a row before the next call.
        /// </summary>
        private FileObject fObject = new FileObject();
        /// <summary>
        /// When true, getFiles aborts the thread running it at its next child item.
        /// </summary>
        private bool closeThread = false;
        /// <summary>
        /// This and the next three fields are filled by ReadXML and used to open the database and
        /// preset the path box.
        /// </summary>
        private string database;
        private string userName;
        private string password;
        private string defaultPath;
        private string xmlFilePath = "C:\\XMLFile2.xml";

        /// <summary>
        /// Search pattern from txtFilePath. GetWiderSearchCheckOutByPath replaces it with its
        /// lowercase, star-free form, which the recursive search methods compare against.
        /// </summary>
        string filePath;
        // constructor
        public Form1()
        {
            // ReadXML must run first because it supplies the Open arguments. InitializeComponent
            // comes after Open, so a failed read or connection skips control creation; the error
            // is shown and the form is disposed.
            try
            {
                ReadXML();
                vssDatabase.Open(database, userName, password);
                InitializeComponent();
                txtVSSFilePath.Text = defaultPath;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "VSS Helper - Error connecting to VSS");
                this.Dispose();
            }
        }

        /// <summary>
        /// Recursively copies a project's children under node: files as leaves, subprojects as
        /// child nodes filled by a nested call. Text may carry a "~" checkout marker, but Name
        /// always holds the plain item name, which is what later searches match on.
        /// </summary>
        private void getFiles(string itemname, ref TreeNode node)
        {
            // Sits outside the try, so a lookup failure here reaches the caller's catch rather
            // than this one.
            VSSItem vssItem = vssDatabase.get_VSSItem(itemname, false);
            try
            {
                // Any failure while enumerating ends the listing for this project and is shown.
                // Whatever was added so far stays in the tree.
                foreach (VSSItem item in vssItem.get_Items(false))
                {

                    // Checked once per child item, so a stop request takes effect between items
                    // rather than mid-lookup.
                    if (closeThread)
                    {
                        System.Threading.Thread.CurrentThread.Abort();
                    }
                    if (item.Type == (int)VSSItemType.VSSITEM_FILE)
                    {
                        TreeNode childNode = new TreeNode();
                        // Any IsCheckedOut value above zero counts as checked out. For example,
                        // "a.cs" then shows as "~a.cs" while its Name stays "a.cs".
                        if (item.IsCheckedOut > 0)
                        {
                            childNode.Text = "~"+item.Name;
                            childNode.Name = item.Name;
                        }
                        else
                        {
                            childNode.Text = item.Name;
                            childNode.Name = item.Name;
                        }
                        node.Nodes.Add(childNode);
                    }
                    else if (item.Type == (int)VSSItemType.VSSITEM_PROJECT)
                    {
                        // The child's spec plus "/" becomes the project spec for the nested call.
                        string spec = item.Spec + "/";
                        TreeNode childNode = new TreeNode();
                        childNode.Text = item.Name;
                        childNode.Name = item.Name;
                        node.Nodes.Add(childNode);
                        getFiles(spec, ref childNode);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "VSS Helper - Error");
            }
        }

        /// <summary>
        /// Validates the pattern, resets the result table, then hands the search to a worker
        /// thread. Allowed forms are a plain name, one star at the start or end, or exactly "*.*".
        /// </summary>
        private void cmdFind_Click(object sender, EventArgs e)
        {
            if (IsVSSConnected == false)
            {
                MessageBox.Show(this, "Connection to VSS is yet to happen. If status is shown as READY, then click CONNECT to perform connection. Click FIND once the status is shown READY", "VSS Helper Message");
                return;
            }

            if (txtFilePath.Text.Length == 0)
            {
                MessageBox.Show(this, "Please provide the file name", "VSS Helper - File name missing");
            }
            else
            {
                // The DataSet is emptied and its tables removed, so each search starts from a new
                // three-column table at index 0.
                ds.Clear();
                ds.Tables.Clear();
                DataTable dt = new DataTable();
                DataColumn dc = new DataColumn("File Name");
                DataColumn dc1 = new DataColumn("File Path");
                DataColumn dc2 = new DataColumn("Checked out by");
                dt.Columns.Add(dc);
                dt.Columns.Add(dc1);
                dt.Columns.Add(dc2);
                ds.Tables.Add(dt);

                // Restores the box to projectPath, which may show ConvertSlash's rewrite, such as
                // "$/Proj\Sub".
                txtVSSFilePath.Text = projectPath;
                filePath = txtFilePath.Text;

                // "*.*" has two stars, so it is exempted from the two-star rule. With no star both
                // IndexOf calls give -1 and the check passes; "a*b*" gives 1 and 3 and is
                // rejected.
                if (filePath != "*.*")
                {
                    // Check whether more than one wild char search has been provided 
                    int index; int index1 = 0;
                    index = filePath.IndexOf("*");
                    index1 = filePath.IndexOf("*", index + 1);

                    if (index1 > 0)
                    {
                        MessageBox.Show(this, "Not more than one wild character search is allowed (except *.*). Pls. ensure you use only once", "VSS Helper - Incorrect search string");
                        return;
                    }
                }

                int indexVal = filePath.IndexOf("*");// get index of wild char search
                int filePathLength = filePath.Length; // get length of the search string
                // The star must be the first or last character. "ke*y" has its star at 2 with
                // length 4, neither 0 nor 3, so it is rejected, while "*.*" passes with index 0.
                if (!((indexVal == -1) || (indexVal == 0) || (indexVal == filePathLength - 1))) // check wether the search is at middle
                {
                    MessageBox.Show(this, "Try giving as these: \r key*  - to display files starting with 'key' \r *word - to search files ending with 'word'.", "VSS Helper - Incorrect search string");
                    return;
                }

                if (filePath.Contains("*")) // This condition will fetch in-between search also
                {
                    // Connect, Find and the path box are disabled before the thread starts. The
                    // worker re-enables them through EnableConnectButton when it finishes or
                    // fails.
                    panel3.Visible = true;
                    EnableConnectButton(false);
                    this.Text = "VSS Helper -working...";
                    System.Threading.Thread t1 = new System.Threading.Thread(GetWiderSearchCheckOutByPath);
                    t1.Start();
                }
                else
                {
                    panel3.Visible = true;
                    EnableConnectButton(false);
                    this.Text = "VSS Helper -working...";
                    System.Threading.Thread t1 = new System.Threading.Thread(GetCheckOutByPath);
                    t1.Start();
                } 
            }
        }

        /// <summary>
        /// Exact-name search: Nodes.Find with searchAllChildren compares against node Name, so
        /// marked and unmarked files are both found. Matching project nodes also come back, but
        /// CheckOutBy returns null for them.
        /// </summary>
        private void GetCheckOutByPath()
        {
            try
            {
                TreeNode[] searchNode = treeView1.Nodes.Find(filePath, true);
                string itemName = string.Empty;
                FileObject checkoutObject = new FileObject();
                if (searchNode.Length > 0)
                {
                    foreach (TreeNode node in searchNode)
                    {
                        // FullPath joins the Text of the root (projectPath) and each ancestor with
                        // treeView1.PathSeparator, so a checked-out file's path still ends in its
                        // "~" name.
                        itemName = node.FullPath;
                        checkoutObject = CheckOutBy(itemName);
                        if (checkoutObject != null)
                        {
                            DataRow dRow = ds.Tables[0].NewRow();
                            dRow[0] = checkoutObject.FileName;
                            dRow[1] = checkoutObject.FilePath;
                            dRow[2] = checkoutObject.CheckedOutBy;
                            ds.Tables[0].Rows.Add(dRow);
                        }
                    }
                }
                // Thread safe invovation
                if (panel3.InvokeRequired)
                {
                    this.panel3.Invoke(new Panel3VisibleDelegate(this.Panel3Visible), new object[] { false });
                }

                if (cmdMap.InvokeRequired)
                {
                    this.cmdMap.Invoke(new EnableConnectButtonDelegate(this.EnableConnectButton), new object[] { true });
                }

                // The grid is rebound only when rows exist. Otherwise the earlier grid contents
                // stay on screen and only a message box reports the empty result.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (dataGridView1.InvokeRequired)
                    {
                        this.dataGridView1.Invoke(new DataGridViewAssignDelegate(this.DataGridViewAssign), new object[] { ds.Tables[0] });
                    }
                }
                else
                {
                    MessageBox.Show("No combinations found.", "VSS Helper");
                }
            }
            catch (Exception ex)
            {
                if (panel3.InvokeRequired)
                {
                    this.panel3.Invoke(new Panel3VisibleDelegate(this.Panel3Visible), new object[] { false });
                }

                if (cmdMap.InvokeRequired)
                {
                    this.cmdMap.Invoke(new EnableConnectButtonDelegate(this.EnableConnectButton), new object[] { true });
                }
                MessageBox.Show(ex.Message, "VSS Helper - Error");
            }
        }

        private void GetWiderSearchCheckOutByPath()
        {
            try
            {
                // Length and star position are taken before the star is removed, so the branch
                // tests below use the original pattern. For example, "c*" (star at 1, length 2)
                // runs a start search for "c", and "*.CS" runs an end search for ".cs".
                int filePathLength = filePath.Length;
                int wildCharIndex = filePath.IndexOf("*");
                string itemName = string.Empty;

                FileObject checkoutObject = new FileObject();

                TreeNodeCollection nodeCollection = treeView1.Nodes;
                // With "*.*", every node is listed and no start or end search runs below, since
                // "*.*" reduces to "." with the star at index 0.
                if (filePath == "*.*")
                {
                    RecursiveSearchAll(nodeCollection);
                    wildCharIndex = -1;
                }

                // Lowercased because the recursive searches compare against each node's lowercased
                // Name, making the match case-insensitive.
                filePath = filePath.Replace("*", "").ToLower();

                if (wildCharIndex == 0)
                {
                    RecursiveEndSearch(nodeCollection);
                }
                else if (wildCharIndex == filePathLength - 1)
                {
                    RecursiveStartSearch(nodeCollection);
                }                
                // Thread safe invovation
                if (panel3.InvokeRequired)
                {
                    this.panel3.Invoke(new Panel3VisibleDelegate(this.Panel3Visible), new object[] { false });
                }

                if (cmdMap.InvokeRequired)
                {
                    this.cmdMap.Invoke(new EnableConnectButtonDelegate(this.EnableConnectButton), new object[] { true });
                }

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (dataGridView1.InvokeRequired)
                    {
                        this.dataGridView1.Invoke(new DataGridViewAssignDelegate(this.DataGridViewAssign), new object[] { ds.Tables[0] });
                    }
                }
                else
                {
                    MessageBox.Show("No combinations found.", "VSS Helper");
                }
                
                return;
            }
            catch (Exception ex)
            {
                if (panel3.InvokeRequired)
                {
                    this.panel3.Invoke(new Panel3VisibleDelegate(this.Panel3Visible), new object[] { false });
                }

                if (cmdMap.InvokeRequired)
                {
                    this.cmdMap.Invoke(new EnableConnectButtonDelegate(this.EnableConnectButton), new object[] { true });
                }
                MessageBox.Show(ex.Message, "VSS Helper - Error");
            }            
        }

        /// <summary>
        /// Depth-first walk over the whole tree that keeps nodes whose Name starts with filePath.
        /// Folders whose names match are queried too, and CheckOutBy screens them out. Each match
        /// costs one database lookup.
        /// </summary>
        private void RecursiveStartSearch(TreeNodeCollection nodeCollection)
        {
            string itemName = string.Empty;
            FileObject checkoutObject = new FileObject();
            foreach (TreeNode node in nodeCollection)
            {
                if (node.Name.ToLower().StartsWith(filePath)) // To fetch all files of given type
                {
                    itemName = node.FullPath;
                    checkoutObject = CheckOutBy(itemName);
                    if (checkoutObject != null)
                    {
                        DataRow dRow = ds.Tables[0].NewRow();
                        dRow[0] = checkoutObject.FileName;
                        dRow[1] = checkoutObject.FilePath;
                        dRow[2] = checkoutObject.CheckedOutBy;
                        ds.Tables[0].Rows.Add(dRow);
                    }
                }
                // GetNodeCount(true) is zero for leaves, so recursion only descends into nodes
                // that have children.
                if (node.GetNodeCount(true) > 0)
                    RecursiveStartSearch(node.Nodes);
            }
        }

        /// <summary>
        /// Same walk as RecursiveStartSearch, keeping names that end with filePath, such as ".cs"
        /// matching "Main.cs".
        /// </summary>
        private void RecursiveEndSearch(TreeNodeCollection nodeCollection)
        {
            string itemName = string.Empty;
            FileObject checkoutObject = new FileObject();
            foreach (TreeNode node in nodeCollection)
            {
                if (node.Name.ToLower().EndsWith(filePath)) // To fetch all files of given type
                {
                    itemName = node.FullPath;
                    checkoutObject = CheckOutBy(itemName);
                    if (checkoutObject != null)
                    {
                        DataRow dRow = ds.Tables[0].NewRow();
                        dRow[0] = checkoutObject.FileName;
                        dRow[1] = checkoutObject.FilePath;
                        dRow[2] = checkoutObject.CheckedOutBy;
                        ds.Tables[0].Rows.Add(dRow);
                    }
                }
                if (node.GetNodeCount(true) > 0)
                    RecursiveEndSearch(node.Nodes);
            }
        }

        /// <summary>
        /// Same walk, keeping names that contain filePath anywhere.
        /// </summary>
        private void RecursiveInbetweenSearch(TreeNodeCollection nodeCollection)
        {
            string itemName = string.Empty;
            FileObject checkoutObject = new FileObject();
            foreach (TreeNode node in nodeCollection)
            {
                if (node.Name.ToLower().Contains(filePath)) // To fetch all files of given type
                {
                    itemName = node.FullPath;
                    checkoutObject = CheckOutBy(itemName);
                    if (checkoutObject != null)
                    {
                        DataRow dRow = ds.Tables[0].NewRow();
                        dRow[0] = checkoutObject.FileName;
                        dRow[1] = checkoutObject.FilePath;
                        dRow[2] = checkoutObject.CheckedOutBy;
                        ds.Tables[0].Rows.Add(dRow);
                    }
                }
                if (node.GetNodeCount(true) > 0)
                    RecursiveInbetweenSearch(node.Nodes);
            }
        }

        /// <summary>
        /// Queries every node, projects included, with no name filter. That means one database
        /// lookup per node in the tree.
        /// </summary>
        private void RecursiveSearchAll(TreeNodeCollection nodeCollection)
        {
            string itemName = string.Empty;
            FileObject checkoutObject = new FileObject();
            foreach (TreeNode node in nodeCollection)
            {
                itemName = node.FullPath;
                checkoutObject = CheckOutBy(itemName);
                if (checkoutObject != null)
                {
                    DataRow dRow = ds.Tables[0].NewRow();
                    dRow[0] = checkoutObject.FileName;
                    dRow[1] = checkoutObject.FilePath;
                    dRow[2] = checkoutObject.CheckedOutBy;
                    ds.Tables[0].Rows.Add(dRow);
                }
                if (node.GetNodeCount(true) > 0)
                    RecursiveSearchAll(node.Nodes);
            }
        }

        /// <summary>
        /// Example: FullPath "$/A\B\~x.cs" gives nameIndex 5, the "~" found there is removed, and
        /// "$/A\B\x.cs" is looked up. Returns the shared fObject for checked-out files and null
        /// otherwise.
        /// </summary>
        private FileObject CheckOutBy(string itemName)
        {
            // Tree text marks checked-out files with a leading "~"; FullPath is built from node
            // Text, so the marker must be stripped before the path is used as a server spec. Only
            // the file's own name, the last part of the path, can carry it.
            int nameIndex = itemName.LastIndexOf(treeView1.PathSeparator) + 1;
            if (itemName.IndexOf("~", nameIndex) == nameIndex)
                itemName = itemName.Remove(nameIndex, 1);
            VSSItem file = vssDatabase.get_VSSItem(itemName, false);
            // Only files are inspected for checkouts. Project nodes reach here from
            // RecursiveSearchAll and from name matches on folders, and return null.
            if (file.Type != (int)VSSItemType.VSSITEM_PROJECT)
            {
                // The user shown is taken from the item at index 1 of the Checkouts collection.
                if (file.IsCheckedOut > 0)
                {
                    fObject.FileName = file.Name;
                    fObject.CheckedOutBy = file.Checkouts[1].Username;
                    fObject.FilePath = file.Spec;
                    return fObject; // Return the checked out file details.
                }
            }
            return null;
        }

        /// <summary>
        /// Starts loading the tree for the typed project path. An empty box or a path ConvertSlash
        /// rejects leaves the connected flag false and starts nothing.
        /// </summary>
        private void cmdMap_Click(object sender, EventArgs e)
        {
            if (txtVSSFilePath.Text.Length > 0)
            {
                projectPath = txtVSSFilePath.Text;
                // The connected flag is set before the path is validated or the tree loads and is
                // cleared if the path is rejected, so Find is allowed even if loading later fails.
                IsVSSConnected = true;
                if (ConvertSlash())
                {
                    // Bug check - whenever a project name is 'A\AA' for ex: 3.8 \ In VSS we cannot use  '\'  for project name, so we use a special char  '/' while, declaring proj.. And this code will throw error if we manually type '\' instead of that special char for proj declaration. So this proj name will still be a valid proj in VSS, but nto fetch files from that proj.. since it is 'interpreting' the program to be from a newly def proj !!

                    treeView1.Nodes.Clear();
                    // The old tree has just been cleared, so a failed load leaves nothing to
                    // search. All inputs are disabled until the worker calls EnableConnectButton.
                    panel3.Visible = true;
                    cmdMap.Enabled = false;
                    cmdFind.Enabled = false;
                    this.Text = "VSS Helper -working...";
                    txtVSSFilePath.Enabled = false;
                    Thread t = new System.Threading.Thread(ConnectToVSSDatabase);
                    t.Start();
                }
                else
                {
                    IsVSSConnected = false;
                }
            }
            else
            {
                IsVSSConnected = false;
                MessageBox.Show("Please enter the folder name");
            }
        }

        /// <summary>
        /// Rejects a path ending in "/" or "\". If the path has no "\" and has a "/" past index 0,
        /// the last "/" becomes "\". For example, "$/Proj/Sub" becomes "$/Proj\Sub" and "$/Proj"
        /// becomes "$\Proj"; paths already holding a "\" are kept as typed.
        /// </summary>
        private bool ConvertSlash()
        {
            string carryStr = "";
            int index, index2;
            int indexLastChar = 0;
            index = projectPath.LastIndexOf("/");
            index2 = projectPath.LastIndexOf("\\");
            indexLastChar = projectPath.Length - 1;
            if ((index.Equals(indexLastChar)) || (index2.Equals(indexLastChar)))
            {
                MessageBox.Show(this, "Invalid file path. Please check the given VSS file path", "VSS helper");
                return false;
            }
            if (index2 == -1 && index > 0)  // to skip "\" symbol
            {
                carryStr = projectPath.Substring(projectPath.LastIndexOf("/"));
                carryStr = carryStr.Replace("/", "\\"); // changing "/" to "\"
                projectPath = projectPath.Remove(index);
                projectPath += carryStr;
            }
            return true;
        }

        /// <summary>
        /// Builds the first level of projectPath and, through getFiles, every level below it, into
        /// a root node whose Text is projectPath. Because the root is attached only at the end, a
        /// failure part-way adds nothing to the tree.
        /// </summary>
        private void ConnectToVSSDatabase()
        {
            try
            {
                Item = vssDatabase.get_VSSItem(projectPath, false);
                TreeNode treeNode = new TreeNode();
                treeNode.Text = projectPath;
                foreach (VSSItem item in Item.get_Items(false))
                {
                    TreeNode childnode = new TreeNode();

                    if (item.Type == (int)VSSItemType.VSSITEM_PROJECT)
                    {
                        string spec = item.Spec + "/";
                        childnode.Text = item.Name;
                        childnode.Name = item.Name;
                        getFiles(spec, ref childnode);
                    }
                    else
                    {
                        childnode.Text = item.Name;
                        childnode.Name = item.Name;
                        if (item.IsCheckedOut > 0)
                        {
                            // Name is copied from Text before the "~" is prefixed, so searches
                            // match the plain file name.
                            childnode.Name = childnode.Text;
                            childnode.Text = "~" + childnode.Text;
                        }
                    }
                    treeNode.Nodes.Add(childnode);
                }

                // The tree is filled on this worker thread and then handed to the UI thread in one
                // call. The form is asked, not the hidden treeView1, which has no handle yet and so
                // answers false under Mono.
                if (this.InvokeRequired)
                {
                    // Add node to the TreeView control
                    this.treeView1.Invoke(new AddnodeDelegate(this.AddNode), new object[] {treeNode});
                }

                // Runs after AddNode, so the busy panel disappears only once the tree is in place.
                if (panel3.InvokeRequired)
                {
                    // Hide the panel that holds the 'working GIF' and its label
                    this.panel3.Invoke(new Panel3VisibleDelegate(this.Panel3Visible), new object[] { false });
                }

                if (cmdMap.InvokeRequired)
                {
                    // Enable the button
                    this.cmdMap.Invoke(new EnableConnectButtonDelegate(this.EnableConnectButton), new object[] { true });
                }
            }
            catch (Exception ex)
            {
                if (panel3.InvokeRequired)
                {
                    // Hide the panel that holds the 'working GIF' and its label
                    this.panel3.Invoke(new Panel3VisibleDelegate(this.Panel3Visible), new object[] { false });
                }

                if (cmdMap.InvokeRequired)
                {
                    // Enable the button
                    this.cmdMap.Invoke(new EnableConnectButtonDelegate(this.EnableConnectButton), new object[] { true });
                }
                MessageBox.Show(ex.Message, "VSS Helper - Error");
            }
        }

        /// <summary>
        /// Runs on the UI thread. It binds the result table and sets the record count, and it runs
        /// after Panel3Visible and EnableConnectButton have cleared that label, so the count is
        /// what remains shown.
        /// </summary>
        private void DataGridViewAssign(DataTable dt)
        {
            dataGridView1.DataSource = dt;
            dataGridView1.Refresh();
            this.lblRecordCount.Text = dt.Rows.Count.ToString() + " record(s) found"; 
        }

        /// <summary>
        /// Sets only the Find button's enabled state.
        /// </summary>
        private void EnableCmdFindButton(Boolean currentValue)
        {
            cmdFind.Enabled = currentValue;
        }

        /// <summary>
        /// Attaches the fully built tree to treeView1 on the UI thread.
        /// </summary>
        private void AddNode(TreeNode node)
        {
            treeView1.Nodes.Add(node);
        }

        /// <summary>
        /// Toggles the busy panel and matches the window title to it. It also clears the record
        /// count so a stale count is not shown beside new work.
        /// </summary>
        private void Panel3Visible(Boolean currentValue)
        {
            panel3.Visible = currentValue;
            lblRecordCount.Text = "";

            if (currentValue)
                this.Text = "VSS Helper -working...";
            else
                this.Text = "VSS Helper";
        }

        /// <summary>
        /// Connect, the path box and Find are switched together, so no second load or search can
        /// start while a worker runs.
        /// </summary>
        private void EnableConnectButton(Boolean currentValue)
        {
            cmdMap.Enabled = currentValue;
            txtVSSFilePath.Enabled = currentValue;
            cmdFind.Enabled = currentValue;
            lblRecordCount.Text = "";
        }

        /// <summary>
        /// Loads the settings file with no XmlResolver, so external resources it refers to are not
        /// fetched. The values come from the first "VSSHelper" child of the root, taken by
        /// attribute position: database, user name, password, default path. A missing element or
        /// attribute throws, and the constructor catches it.
        /// </summary>
        private void ReadXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmlFilePath);
            XmlElement root = xmlDoc.DocumentElement;

            database = root.SelectNodes("VSSHelper")[0].Attributes[0].Value;
            userName = root.SelectNodes("VSSHelper")[0].Attributes[1].Value;
            password = root.SelectNodes("VSSHelper")[0].Attributes[2].Value;
            defaultPath = root.SelectNodes("VSSHelper")[0].Attributes[3].Value;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Close ends the form, and the explicit Dispose then releases it and its components.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void Form1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the About form modally; the Webdings label is the clickable trigger.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            frmAbout frmAbtObj = new frmAbout();
            frmAbtObj.ShowDialog();
        }

        private void txtVSSFilePath_TextChanged(object sender, EventArgs e)
        {

        }

        

    }
}
