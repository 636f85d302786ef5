/*
 * Shows JSON text in a docked panel: the left editor holds the text and pretty-prints it, and the
 * right tree shows its contents. Pasting from the clipboard and LoadJson both set the editor text
 * and then trigger the format button, so every path ends in BtnFormat_Click. That handler clears
 * the tree, checks and reformats the text, then hands it to LoadObjectNodes or LoadArrayNodes,
 * which call each other to walk nested objects and arrays. Nodes can carry a JsonInfo tag with a
 * key and a value, and the tree's context menu copies these to the clipboard.
 */
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace 开发辅助工具.Tools
{
    public class FrmJson : DockContent
    {
        private SplitContainer splitContainer1;
        private TextEditorControl textEditorControl1;
        private TreeView treeView1;

        private mivoVio.hezuo.ContextMenuStripHighlightText contextMenuStripHighlightText1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 复制键名ToolStripMenuItem;
        private ToolStripMenuItem 复制键值ToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton BtnFormat;
        private ToolStripButton BtnPasteJson;
        private ToolStripButton BtnCopyJson;
        private renteLix.Model.MenuRight menuRight1;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 展开ToolStripMenuItem;
        private ToolStripMenuItem 折叠ToolStripMenuItem;
        private IContainer components = null;

        public FrmJson()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds nodes for each property of jo. A value with children is first parsed as an array;
        /// if that parse throws, the catch block loads the value as an object instead. A value with
        /// no children becomes one leaf node.
        /// </summary>
        private void LoadTreeList(TreeNodeCollection nodes, JObject jo)
        {
            foreach (var item in jo)
            {
                if (item.Value.HasValues)
                {
                    var node = nodes.Add(item.Key.ToString()); node.Tag = new JsonInfo { name = item.Key.ToString(), value = item.Value.ToString() };
                    try
                    {
                        JArray ja = JArray.Parse(item.Value.ToString());
                        if (ja != null)
                        {
                            for (int i = 0; i < ja.Count; i++)
                            {
                                var newnode = node.Nodes.Add(i.ToString()); node.Tag = new JsonInfo { name = item.Key.ToString(), value = item.Value.ToString() };
                                LoadTreeList(newnode.Nodes, (JObject)JsonConvert.DeserializeObject(ja[i].ToString()));
                            }
                        }
                    }
                    catch (Exception)
                    {
                        //对象获取
                        LoadTreeList(node.Nodes, (JObject)JsonConvert.DeserializeObject(item.Value.ToString()));
                    }
                }
                else
                {
                    // The node text comes from the key/value pair itself, which prints as "[key,
                    // value]".
                    var node = nodes.Add(item.ToString()); node.Tag = new JsonInfo { name = item.Key.ToString(), value = item.Value.ToString() };
                }
            }
        }

        private void BtnFormat_Click(object sender, EventArgs e)
        {
            string jsonStr = textEditorControl1.Text;
            // The tree is cleared before validation, so invalid input leaves it empty.
            treeView1.Nodes.Clear();
            if (开发辅助工具.Manager.Json.IsJson(jsonStr))//判断是否为可转换json
            {

                // Only the editor gets the reformatted text; the tree below is built from the
                // original jsonStr.
                textEditorControl1.Document.TextContent = 开发辅助工具.Manager.Json.ConvertJsonString(jsonStr);  //转换为美化的json格式
                textEditorControl1.Refresh();
                try
                {
                    JObject jo = null;
                    // A top-level array gets a synthetic root node "0" with one child per element.
                    // For example, [{"a":1}] gives 0 → 0 → "a:1|Integer".
                    if (开发辅助工具.Manager.Json.IsArray(jsonStr))
                    {
                        var rootnode = treeView1.Nodes.Add("0");
                        JArray jar = JArray.Parse(jsonStr);
                        LoadArrayNodes(rootnode.Nodes, jar);
                    }
                    else
                    {
                        // The cast throws if the text parses to something other than an object;
                        // the catch below shows that message in a box.
                        jo = (JObject)JsonConvert.DeserializeObject(jsonStr);
                        LoadObjectNodes(treeView1.Nodes, jo);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show("无效的Json内容", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Puts the unchanged input back in the editor, so the user can correct it.
                textEditorControl1.Document.TextContent = jsonStr;
                textEditorControl1.Refresh();
            }
        }

        /// <summary>
        /// Public entry for other code. It runs the same path as clicking Format, so bad input
        /// still shows a message box.
        /// </summary>
        public void LoadJson(string json_text)
        {
            textEditorControl1.Document.TextContent = json_text;
            textEditorControl1.Refresh();
            BtnFormat.PerformClick();
        }

        private void 复制键名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Does nothing when no node is selected or the node has no JsonInfo tag. Nodes for
            // object elements of an array have no tag.
            if (treeView1.SelectedNode == null)
            {
                return;
            }
            JsonInfo ji = treeView1.SelectedNode.Tag as JsonInfo;
            if (ji == null)
            {
                return;
            }
            ryCommon.RyFiles.CopyToClip(ji.name);
        }

        private void 复制键值ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same guards as copying the key, but copies the stored value text.
            if (treeView1.SelectedNode == null)
            {
                return;
            }
            JsonInfo ji = treeView1.SelectedNode.Tag as JsonInfo;
            if (ji == null)
            {
                return;
            }
            ryCommon.RyFiles.CopyToClip(ji.value);
        }

        private void BtnPasteJson_Click(object sender, EventArgs e)
        {
            // Replaces the editor text with the clipboard text, which is empty when the clipboard
            // holds no text. The format step then reports it as invalid.
            textEditorControl1.Document.TextContent = System.Windows.Forms.Clipboard.GetText();
            textEditorControl1.Refresh();
            BtnFormat.PerformClick();
        }

        private void BtnCopyJson_Click(object sender, EventArgs e)
        {
            ryCommon.RyFiles.CopyToClip(textEditorControl1.Text);
        }

        private void FrmJson_Load(object sender, EventArgs e)
        {
            // Set on Load rather than in InitializeComponent; the strategy is looked up by the
            // name "JSON".
            this.textEditorControl1.Document.HighlightingStrategy = HighlightingStrategyFactory.CreateHighlightingStrategy("JSON");
        }

        /// <summary>
        /// A TreeView does not select a node on right-click by itself. Selecting it here makes the
        /// copy items act on the node that was clicked. Clicking empty space keeps the earlier
        /// selection.
        /// </summary>
        private void TreeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point p = new Point(e.X, e.Y);
                TreeNode node = treeView1.GetNodeAt(p);
                if (node != null)
                {
                    this.treeView1.SelectedNode = node;
                }
            }
        }

        private void 展开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.treeView1.ExpandAll();
        }

        private void 折叠ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.treeView1.CollapseAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the editor on the left, the tree on the right, the toolbar, and the two context
        /// menus, and wires every event handler. If a handler is renamed, its subscription here
        /// must change with it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmJson));
            this.splitContainer1 = new SplitContainer();
            this.textEditorControl1 = new TextEditorControl();
            this.contextMenuStripHighlightText1 = new mivoVio.hezuo.ContextMenuStripHighlightText();
            this.treeView1 = new TreeView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.复制键名ToolStripMenuItem = new ToolStripMenuItem();
            this.复制键值ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.展开ToolStripMenuItem = new ToolStripMenuItem();
            this.折叠ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.BtnFormat = new ToolStripButton();
            this.BtnPasteJson = new ToolStripButton();
            this.BtnCopyJson = new ToolStripButton();
            this.menuRight1 = new renteLix.Model.MenuRight(this.components);
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.textEditorControl1);
            this.splitContainer1.Panel2.Controls.Add(this.treeView1);
            this.splitContainer1.Size = new Size(800, 491);
            this.splitContainer1.SplitterDistance = 400;
            this.splitContainer1.TabIndex = 0;
            // 
            // textEditorControl1
            // 
            this.textEditorControl1.ContextMenuStrip = this.contextMenuStripHighlightText1;
            this.textEditorControl1.Dock = DockStyle.Fill;
            this.textEditorControl1.IsReadOnly = false;
            this.textEditorControl1.Location = new Point(0, 0);
            this.textEditorControl1.Name = "textEditorControl1";
            this.textEditorControl1.Size = new Size(400, 491);
            this.textEditorControl1.TabIndex = 22;
            // 
            // contextMenuStripHighlightText1
            // 
            this.contextMenuStripHighlightText1.Name = "contextMenuStripHighlightText1";
            this.contextMenuStripHighlightText1.Size = new Size(101, 186);
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeView1.Dock = DockStyle.Fill;
            this.treeView1.FullRowSelect = true;
            this.treeView1.HideSelection = false;
            this.treeView1.HotTracking = true;
            this.treeView1.ItemHeight = 20;
            this.treeView1.Location = new Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(396, 491);
            this.treeView1.TabIndex = 0;
            this.treeView1.MouseDown += new MouseEventHandler(this.TreeView1_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.复制键名ToolStripMenuItem,
            this.复制键值ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.展开ToolStripMenuItem,
            this.折叠ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(125, 98);
            // 
            // 复制键名ToolStripMenuItem
            // 
            this.复制键名ToolStripMenuItem.Name = "复制键名ToolStripMenuItem";
            this.复制键名ToolStripMenuItem.Size = new Size(124, 22);
            this.复制键名ToolStripMenuItem.Text = "复制键名";
            this.复制键名ToolStripMenuItem.Click += new EventHandler(this.复制键名ToolStripMenuItem_Click);
            // 
            // 复制键值ToolStripMenuItem
            // 
            this.复制键值ToolStripMenuItem.Name = "复制键值ToolStripMenuItem";
            this.复制键值ToolStripMenuItem.Size = new Size(124, 22);
            this.复制键值ToolStripMenuItem.Text = "复制键值";
            this.复制键值ToolStripMenuItem.Click += new EventHandler(this.复制键值ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(121, 6);
            // 
            // 展开ToolStripMenuItem
            // 
            this.展开ToolStripMenuItem.Name = "展开ToolStripMenuItem";
            this.展开ToolStripMenuItem.Size = new Size(124, 22);
            this.展开ToolStripMenuItem.Text = "展开";
            this.展开ToolStripMenuItem.Click += new EventHandler(this.展开ToolStripMenuItem_Click);
            // 
            // 折叠ToolStripMenuItem
            // 
            this.折叠ToolStripMenuItem.Name = "折叠ToolStripMenuItem";
            this.折叠ToolStripMenuItem.Size = new Size(124, 22);
            this.折叠ToolStripMenuItem.Text = "折叠";
            this.折叠ToolStripMenuItem.Click += new EventHandler(this.折叠ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.BtnFormat,
            this.BtnPasteJson,
            this.BtnCopyJson});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(800, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // BtnFormat
            // 
            this.BtnFormat.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.BtnFormat.Image = (Image)resources.GetObject("BtnFormat.Image");
            this.BtnFormat.ImageTransparentColor = Color.Magenta;
            this.BtnFormat.Name = "BtnFormat";
            this.BtnFormat.Size = new Size(48, 22);
            this.BtnFormat.Text = "格式化";
            this.BtnFormat.Click += new EventHandler(this.BtnFormat_Click);
            // 
            // BtnPasteJson
            // 
            this.BtnPasteJson.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.BtnPasteJson.Image = (Image)resources.GetObject("BtnPasteJson.Image");
            this.BtnPasteJson.ImageTransparentColor = Color.Magenta;
            this.BtnPasteJson.Name = "BtnPasteJson";
            this.BtnPasteJson.Size = new Size(62, 22);
            this.BtnPasteJson.Text = "粘贴Json";
            this.BtnPasteJson.Click += new EventHandler(this.BtnPasteJson_Click);
            // 
            // BtnCopyJson
            // 
            this.BtnCopyJson.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.BtnCopyJson.Image = (Image)resources.GetObject("BtnCopyJson.Image");
            this.BtnCopyJson.ImageTransparentColor = Color.Magenta;
            this.BtnCopyJson.Name = "BtnCopyJson";
            this.BtnCopyJson.Size = new Size(62, 22);
            this.BtnCopyJson.Text = "复制Json";
            this.BtnCopyJson.Click += new EventHandler(this.BtnCopyJson_Click);
            // 
            // menuRight1
            // 
            this.menuRight1.Name = "menuRight1";
            this.menuRight1.Size = new Size(173, 48);
            this.menuRight1.SourceContent = this;
            // 
            // FrmJson
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 516);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "FrmJson";
            this.TabPageContextMenuStrip = this.menuRight1;
            this.Text = "Json查看";
            this.Load += new EventHandler(this.FrmJson_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 递归加载json字符串到树型结构
        /// </summary>
        /// <param name="nodes">树型内容</param>
        /// <param name="_jo">json</param>
        internal static void LoadObjectNodes(TreeNodeCollection nodes, JObject _jo)
        {
            // Adds one node per property, in document order. Array and object values get a node
            // named by the key, with the value's full JSON text in the tag, and are then expanded
            // recursively.
            IEnumerable<JProperty> jps = _jo.Properties();
            foreach (JProperty item in jps)
            {
                if (item.Value.Type == JTokenType.Array)
                {
                    TreeNode rootNew = nodes.Add(item.Name);
                    rootNew.Tag = new JsonInfo { name = item.Name, value = item.Value.ToString() };
                    // The array is re-parsed from its text rather than taken from item.Value, so
                    // the child tokens are a separate copy.
                    JArray jar = JArray.Parse(item.Value.ToString());
                    LoadArrayNodes(rootNew.Nodes, jar);
                }
                else if (item.Value.Type == JTokenType.Object)
                {
                    TreeNode rootNew = nodes.Add(item.Name);
                    rootNew.Tag = new JsonInfo { name = item.Name, value = item.Value.ToString() };
                    LoadObjectNodes(rootNew.Nodes, (JObject)JsonConvert.DeserializeObject(item.Value.ToString()));
                }
                else
                {
                    // A scalar shows as name, value and token type. For example, "age":3 gives
                    // "age:3|Integer", and "n":"x" gives "n:x|String".
                    TreeNode rootNew = nodes.Add(item.Name + ":" + item.Value + "|" + item.Value.Type.ToString());
                    rootNew.Tag = new JsonInfo { name = item.Name, value = item.Value.ToString() };
                }
            }
        }

        /// <summary>
        /// Adds one node per element, named by its index. A null array adds nothing.
        /// </summary>
        internal static void LoadArrayNodes(TreeNodeCollection nodes, JArray jar)
        {
            if (jar != null)
            {
                for (int i = 0; i < jar.Count; i++)
                {
                    var node = nodes.Add(i.ToString());
                    // Object elements get their properties as children, but their own index node
                    // gets no tag, so the copy items ignore it.
                    if (jar[i].Type == JTokenType.Object)
                    {
                        LoadObjectNodes(node.Nodes, (JObject)jar[i]);
                    }
                    else
                    {
                        // Scalars and nested arrays are not expanded. The element's text becomes a
                        // single child, and the tag keeps the index as name and the text as value, so
                        // "copy key" returns the index and "copy value" the element text. For
                        // example, [1,"a"] gives nodes 0→1 and 1→a.
                        node.Nodes.Add(jar[i].ToString());
                        node.Tag = new JsonInfo { name = i.ToString(), value = jar[i].ToString() };
                    }
                }
            }
        }
    }

    /// <summary>
    /// Data stored in a tree node's Tag: the key (or array index) and the value's text.
    /// </summary>
    public class JsonInfo
    {
        /// <summary>
        /// Both fields start as empty strings, so a copy never gets null from a field that was not
        /// set.
        /// </summary>
        public string name = "";
        public string value = "";
    }
}
