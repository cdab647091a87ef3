/*
 * Shows a borderless picker for product categories whose rows come through LXClass over the
 * connection given to the constructor, and lets the user add, rename and delete categories from a
 * right-click menu. The Load event builds the tree through IniLXTree. The menu items start label
 * edits or deletions, and treeView1_AfterLabelEdit commits an edit, using the node's tag to tell a
 * new node (0) from a stored row (its id) or a fixed node (-1). Adding and deleting reload the
 * tree from the data, while a rename only keeps the new label in place. Double-click or the X
 * button stores the chosen text in lxmc and closes the form.
 */
namespace Super
{
    using SuperDataLib;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Pop-up that lists product categories in a tree and returns the picked name in lxmc. The tree
    /// always has one root. The root's first child is a fixed entry tagged -1, and category nodes
    /// follow, tagged with their id. Rows with a negative id get no node, so delete and rename find
    /// the row by the node's tag.
    /// </summary>
    public class DLSetForm : Form
    {
        private IContainer components;
        /// <summary>
        /// Stays unchanged, null unless set before, when the form closes with no category selected
        /// or with the root or the fixed entry selected.
        /// </summary>
        public string lxmc;
        private TreeView treeView1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ToolStripMenuItem1;
        private ToolStripMenuItem ToolStripMenuItem2;
        private ToolStripMenuItem ToolStripMenuItem3;
        private Button button1;
        private GroupBox groupBox1;
        /// <summary>
        /// Holds the table last loaded by GetSPDLTable, so its row lookups by index read the rows
        /// the tree was built from.
        /// </summary>
        private LXClass lxclass = new LXClass();
        private DLSetForm()
            : this(null)
        {
        }

        public DLSetForm(OleDbConnection currentcon)
        {
            this.InitializeComponent();
            // The connection is only stored here, and rows are first read when the form loads.
            this.lxclass.con = currentcon;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Index > 0 rules out the root and the fixed first entry, since both sit at index
                // 0 in their own node collections.
                if ((this.treeView1.SelectedNode != null) && (this.treeView1.SelectedNode.Index > 0))
                {
                    this.lxmc = this.treeView1.SelectedNode.Text;
                }
                base.Close();
            }
            catch (Exception)
            {
            }
        }

        private void DLSetForm_Load(object sender, EventArgs e)
        {
            this.IniLXTree();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void IniLXTree()
        {
            try
            {
                if (this.treeView1.Nodes.Count > 0)
                {
                    this.treeView1.Nodes[0].Nodes.Clear();
                }
                this.treeView1.Nodes.Clear();
                // The tree is rebuilt from freshly loaded rows after every add and delete.
                this.lxclass.GetSPDLTable();
                int rowCount = this.lxclass.GetRowCount();
                TreeNode node = this.treeView1.Nodes.Add("商品类型");
                // The -1 tag on the root and on the fixed entry makes AfterLabelEdit cancel any
                // rename of them and keeps delete from acting on them.
                node.Tag = -1;
                TreeNode node2 = new TreeNode("全部商品");
                node2.Tag = -1;
                node.Nodes.Add(node2);
                // Reused for every row, because GetSPDLid fills it by ref with that row's name.
                string lxsm = null;
                for (int i = 0; i < rowCount; i++)
                {
                    int spdlid = this.lxclass.GetSPDLid(i, ref lxsm);
                    if (spdlid >= 0)
                    {
                        TreeNode node3 = new TreeNode(lxsm);
                        node3.Tag = spdlid;
                        node.Nodes.Add(node3);
                    }
                }
                this.treeView1.ExpandAll();
            }
            catch (Exception)
            {
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.treeView1 = new TreeView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.ToolStripMenuItem1 = new ToolStripMenuItem();
            this.ToolStripMenuItem2 = new ToolStripMenuItem();
            this.ToolStripMenuItem3 = new ToolStripMenuItem();
            this.button1 = new Button();
            this.groupBox1 = new GroupBox();
            this.contextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            this.treeView1.FullRowSelect = true;
            this.treeView1.Location = new Point(12, 0x20);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(0xa8, 0xfb);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterLabelEdit += new NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.treeView1.DoubleClick += new EventHandler(this.treeView1_DoubleClick);
            this.treeView1.MouseDown += new MouseEventHandler(this.treeView1_MouseDown);
            this.contextMenuStrip1.AutoSize = false;
            this.contextMenuStrip1.BackgroundImageLayout = ImageLayout.None;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem1, this.ToolStripMenuItem2, this.ToolStripMenuItem3 });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = ToolStripRenderMode.System;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new Size(180, 0x4c);
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new Size(207, 0x16);
            this.ToolStripMenuItem1.Text = "在选中类别项下面插入新类别";
            this.ToolStripMenuItem1.Click += new EventHandler(this.ToolStripMenuItem1_Click);
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new Size(207, 0x16);
            this.ToolStripMenuItem2.Text = "更改选中类别名称";
            this.ToolStripMenuItem2.Click += new EventHandler(this.ToolStripMenuItem2_Click);
            this.ToolStripMenuItem3.AutoSize = false;
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new Size(0xc9, 0x16);
            this.ToolStripMenuItem3.Text = "删除选中类别";
            this.ToolStripMenuItem3.Click += new EventHandler(this.ToolStripMenuItem3_Click);
            this.button1.Location = new Point(0xa9, 8);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x11, 0x12);
            this.button1.TabIndex = 5;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.groupBox1.Location = new Point(0, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0xc0, 0x119);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "在类别上按右键弹出菜单";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0xc1, 0x127);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.treeView1);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "DLSetForm";
            base.ShowInTaskbar = false;
            this.Text = "DLSetForm";
            base.Load += new EventHandler(this.DLSetForm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                this.treeView1.LabelEdit = true;
                // A new node goes right after the selection among the root's children. For
                // example, with the category at index 3 selected it lands at index 4, and with the
                // root selected (index 0) it lands right after the fixed entry. Tag 0 marks it as
                // not yet stored.
                TreeNode node2 = this.treeView1.Nodes[0].Nodes.Insert(this.treeView1.SelectedNode.Index + 1, "");
                node2.Tag = 0;
                this.treeView1.SelectedNode = node2;
                node2.BeginEdit();
            }
            catch (Exception)
            {
            }
        }

        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 covers the root and the fixed entry, so neither starts an edit here.
                if ((this.treeView1.SelectedNode != null) && (this.treeView1.SelectedNode.Index != 0))
                {
                    this.treeView1.LabelEdit = true;
                    this.treeView1.SelectedNode.BeginEdit();
                }
            }
            catch (Exception)
            {
            }
        }

        private void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                if (((this.treeView1.SelectedNode != null) && (this.treeView1.SelectedNode.Index != 0)) && (Convert.ToInt32(this.treeView1.SelectedNode.Tag) != -1))
                {
                    // Both lookups use the row whose id matches the node's tag. A zero id or
                    // location is taken as no matching row, and nothing is deleted.
                    string mc = null;
                    int row = this.lxclass.GetSPDLMc(Convert.ToInt32(this.treeView1.SelectedNode.Tag), ref mc);
                    int lxloc = this.lxclass.GetSPDLloc(row);
                    int lxid = this.lxclass.GetSPDLid(row);
                    if ((lxid != 0) && (lxloc != 0))
                    {
                        // The tree is reloaded only when DeleteDL reports success, so a failed
                        // delete leaves the node shown.
                        if (this.lxclass.DeleteDL(lxid, lxloc))
                        {
                            this.IniLXTree();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                // A new node (tag 0) left blank is dropped, so abandoning an insert leaves nothing
                // behind.
                if (((e.Label == null) || (e.Label.Trim().Length == 0)) && (Convert.ToInt32(e.Node.Tag) == 0))
                {
                    e.CancelEdit = true;
                    e.Node.Remove();
                }
                else if (Convert.ToInt32(e.Node.Tag) == -1)
                {
                    e.CancelEdit = true;
                }
                else
                {
                    if (Convert.ToInt32(e.Node.Tag) == 0)
                    {
                        // The fixed entry takes index 0 among the root's children, so a category's
                        // position counts from the next node. A new node at index 4 is stored with
                        // position 3.
                        int lxloc = e.Node.Index - 1;
                        if (!this.lxclass.AddNewDL(e.Label, lxloc))
                        {
                            e.Node.Remove();
                        }
                        this.treeView1.LabelEdit = false;
                        // The rebuild happens on success and on failure, so a stored node comes
                        // back with its real id as tag in place of the 0 marker.
                        this.IniLXTree();
                    }
                    else
                    {
                        if ((e.Label == null) || (e.Label.Trim().Length == 0))
                        {
                            e.CancelEdit = true;
                            return;
                        }
                        else
                        {
                            // The id comes from the selected node's tag, which is the one being edited
                            // because rename and insert both edit the selection. An id of 0 counts
                            // as not found and rejects the label.
                            int spdlid = Convert.ToInt32(this.treeView1.SelectedNode.Tag);
                            if (spdlid == 0)
                            {
                                e.CancelEdit = true;
                            }
                            else if (!this.lxclass.SetDLMC(spdlid, e.Label))
                            {
                                // A failed save cancels the edit, so the node keeps its old text.
                                e.CancelEdit = true;
                            }
                        }
                        this.treeView1.LabelEdit = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if ((this.treeView1.SelectedNode != null) && (this.treeView1.SelectedNode.Index > 0))
                {
                    this.lxmc = this.treeView1.SelectedNode.Text;
                }
                base.Close();
            }
            catch (Exception)
            {
            }
        }

        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Only the click position is used here, to place the menu, and the menu
                    // actions then work on the tree's current SelectedNode.
                    this.contextMenuStrip1.Show(this.treeView1, e.X, e.Y);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
