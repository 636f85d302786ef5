/*
 * A dockable JSON viewer that shows the text in a highlighting editor and as a tree beside it.
 * Format is the main path. It clears the tree, writes the converted text into the editor, and
 * builds nodes through the two GetNode overloads, which call each other for nested arrays and
 * objects. Most nodes carry a JsonInfo in Tag with a key and the raw value text. The context-menu
 * copy handlers read that Tag after a right-click has selected the node. LoadJson fills the editor
 * and then runs Format through the format button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ryCommon;
namespace 开发辅助工具.Tools
{
    public partial class FrmJson : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        public FrmJson()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Walks one object's properties. If a property has child values, it tries to parse the
        /// value as an array and recurses into each element. If that parse throws, the catch treats
        /// the value as an object and recurses into it. Properties without children, including
        /// empty arrays or objects, become leaf nodes labelled with the whole property text.
        /// </summary>
        void LoadTreeList(TreeNodeCollection nodes, JObject jo)
        {
            foreach (var item in jo)
            {
                if (item.Value.HasValues)
                {
                    TreeNode n = nodes.Add(item.Key.ToString());
                    n.Tag = new JsonInfo() { name = item.Key.ToString(), value = item.Value.ToString() };
                    try
                    {
                        var arr = JArray.Parse(item.Value.ToString());
                        if (arr != null)
                        {
                            for (int i = 0; i < arr.Count; i++)
                            {
                                var _n = n.Nodes.Add(i.ToString());
                                n.Tag = new JsonInfo() { name = item.Key.ToString(), value = item.Value.ToString() };
                                LoadTreeList(_n.Nodes, JsonConvert.DeserializeObject(arr[i].ToString()) as JObject);
                            }
                        }

                    }
                    catch (Exception)
                    {
                        LoadTreeList(n.Nodes, JsonConvert.DeserializeObject(item.Value.ToString()) as JObject);
                    }



                }
                else
                {
                    TreeNode n = nodes.Add(item.ToString());
                    n.Tag = new JsonInfo() { name = item.Key.ToString(), value = item.Value.ToString() };
                }
            }
        }



        /// <summary>
        /// The tree is cleared before parsing, so a parse failure leaves it empty while the editor
        /// may already show the new text. Any exception is reported in a message box instead of
        /// being thrown further.
        /// </summary>
        private void Format(string text)
        {
            string jsonString = text;
            treeView1.Nodes.Clear();
            try
            {
                highlightEditor1.SetHighlightText(Manager.Json.ConvertJsonString(jsonString), "json");
                highlightEditor1.Refresh();
                JObject jo = null;
                // An array at the top level gets one root node "0", and the array's elements hang
                // below it.
                if (Manager.Json.IsArray(jsonString))
                {
                    TreeNode n = treeView1.Nodes.Add( "0");
                    JArray jar = JArray.Parse(jsonString);
                    FrmJson.GetNode(n.Nodes, jar);
                }
                else
                {
                    jo = JsonConvert.DeserializeObject(jsonString) as JObject;
                    GetNode(treeView1.Nodes, jo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }


        }
        private void BtnFormat_Click(object sender, EventArgs e)
        {
            Format(highlightEditor1.Text);
        }


        /// <summary>
        /// PerformClick routes through BtnFormat_Click, so the tree is rebuilt from the editor's
        /// current text rather than from json_text directly.
        /// </summary>
        public void LoadJson(string json_text)
        {
            highlightEditor1.SetHighlightText(json_text, "json");
            highlightEditor1.Refresh();
            BtnFormat.PerformClick();

        }



        /// <summary>
        /// Index nodes for object elements and the text children of scalar elements have no Tag, so
        /// these guards make the copy do nothing for them.
        /// </summary>
        private void 复制键名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null) { return; }
            if (treeView1.SelectedNode.Tag == null) { return; }
            JsonInfo ji = (JsonInfo)treeView1.SelectedNode.Tag;
            ryCommon.RyFiles.CopyToClip(ji.name);
        }

        private void 复制键值ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null) { return; }
            if (treeView1.SelectedNode.Tag == null) { return; }
            JsonInfo ji = (JsonInfo)treeView1.SelectedNode.Tag;
            ryCommon.RyFiles.CopyToClip(ji.value);
        }



        private void BtnPasteJson_Click(object sender, EventArgs e)
        {
            this.Format(Clipboard.GetText());
        }

        private void BtnCopyJson_Click(object sender, EventArgs e)
        {
            ryCommon.RyFiles.CopyToClip(highlightEditor1.Text);
        }

        private void FrmJson_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A right-click does not move the TreeView selection by itself. Selecting the node under
        /// the cursor here makes the context-menu items act on the node that was clicked.
        /// </summary>
        private void TreeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                TreeNode node = treeView1.GetNodeAt(point);
                if (node != null)
                {
                    this.treeView1.SelectedNode = node;
                }
            }
        }

        private void 展开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void 折叠ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        private void CopyJsonByCHS_Click(object sender, EventArgs e)
        {

            try
            {
                JObject jsonObj = (JObject)JsonConvert.DeserializeObject(highlightEditor1.Text);
                string s = Newtonsoft.Json.JsonConvert.SerializeObject(jsonObj, new JsonSerializerSettings() { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });
                ryCommon.RyFiles.CopyToClip(s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "出错", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Array and object properties become branch nodes named by key, and their Tag holds the
        /// value's indented text. Scalars become leaves labelled name:value|Type. For example,
        /// "age": 3 shows as "age:3|Integer".
        /// </summary>
        internal static void GetNode(TreeNodeCollection nodes, JObject _jo)
        {
            IEnumerable<JProperty> it = _jo.Properties();
            foreach (JProperty t in it)
            {
                if (t.Value.Type == JTokenType.Array)
                {
                    TreeNode n = nodes.Add(t.Name);
                    n.Tag = new JsonInfo() { name = t.Name, value = t.Value.ToString() };
                    JArray jar = JArray.Parse(t.Value.ToString());
                    GetNode(n.Nodes, jar);
                }
                else if (t.Value.Type == JTokenType.Object)
                {
                    TreeNode n = nodes.Add(t.Name);
                    n.Tag = new JsonInfo() { name = t.Name, value = t.Value.ToString() };
                    GetNode(n.Nodes, JsonConvert.DeserializeObject(t.Value.ToString()) as JObject);
                }
                else
                {
                    TreeNode n = nodes.Add(t.Name + ":" + t.Value + "|" + t.Value.Type.ToString());
                    n.Tag = new JsonInfo() { name = t.Name, value = t.Value.ToString() };
                }

            }
        }

        /// <summary>
        /// Each element gets a node named by its index, and a null jar adds nothing. Object
        /// elements recurse, and their index node gets no Tag. Any other element, including a
        /// nested array, is shown as one text child and is not expanded further.
        /// </summary>
        internal static void GetNode(TreeNodeCollection nodes, JArray jar)
        {
            if (jar != null)
            {
                for (int i = 0; i < jar.Count; i++)
                {
                    TreeNode nn = nodes.Add(i.ToString());
                    if (jar[i].Type == JTokenType.Object)
                    {
                        GetNode(nn.Nodes, (JObject)jar[i]);
                    }
                    else
                    {
                        // A scalar element gets a child node showing its text. The index node's
                        // Tag uses the index as name and that text as value.
                        nn.Nodes.Add(jar[i].ToString());
                        nn.Tag = new JsonInfo() { name = i.ToString(), value = jar[i].ToString() };
                    }
                }

            }
        }

    }

    /// <summary>
    /// Payload stored in TreeNode.Tag. Both fields start as empty strings, so the copy handlers
    /// read a string even when nothing else was set.
    /// </summary>
    public class JsonInfo
    {
        public string name = "";
        public string value = "";
    }
}
