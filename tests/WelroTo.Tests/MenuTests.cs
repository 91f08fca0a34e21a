/*
 * Drives MainForm through its menu tree, its Presets/Menus button and its Connect button, then
 * checks which panels and labels are visible. Controls are found by name anywhere in the form. The
 * expert menu is reached by reading the form's private expert_nodes array and swapping it into the
 * tree. The connect test uses socat to create a pseudo-terminal that never answers, and it points
 * the shared Defaults port at that terminal before the form is created.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WelroTo.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Searches nested controls too. Single makes a missing or duplicated name fail the test
        /// instead of returning one of several matches.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Yields every node that has no children, depth first and in tree order. Nodes that have
        /// children are not yielded, but their descendants are.
        /// </summary>
        private static IEnumerable<TreeNode> Leaves(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Nodes.Count == 0)
                    yield return node;
                foreach (TreeNode child in Leaves(node.Nodes))
                    yield return child;
            }
        }

        [Fact]
        public void EachMenuNodeShowsOnlyThePageWithItsCaption()
        {
            using (MainForm form = new MainForm(null))
            {
                form.Show();
                TreeView menu = Find<TreeView>(form, "menuList");
                // Pages are the form's direct GroupBox children whose names start with GB. Group
                // boxes nested deeper are not collected.
                GroupBox[] pages = form.Controls.OfType<GroupBox>().Where(g => g.Name.StartsWith("GB")).ToArray();
                FieldInfo expert = typeof(MainForm).GetField("expert_nodes", BindingFlags.NonPublic | BindingFlags.Instance);

                List<string> selected = new List<string>();
                // The first pass uses the tree as the form built it. The second pass replaces it
                // with the expert menu's nodes, so the same loop checks both menus.
                foreach (TreeNode[] tree in new[] { menu.Nodes.Cast<TreeNode>().ToArray(), (TreeNode[])expert.GetValue(form) })
                {
                    menu.Nodes.Clear();
                    menu.Nodes.AddRange(tree);
                    foreach (TreeNode node in Leaves(menu.Nodes))
                    {
                        menu.SelectedNode = node;
                        // After each selection exactly one page may be visible, and its caption
                        // must equal the node's text.
                        Assert.Equal(node.Text, Assert.Single(pages, p => p.Visible).Text);
                        selected.Add(node.Text);
                    }
                }
                // With the visited captions passed first, Assert.Subset requires each caption
                // visited in either menu to be one of these eight names.
                Assert.Subset(new HashSet<string>(selected), new HashSet<string> { "Login", "Admin", "Logs", "About", "Connections", "Unlock", "Input Setup", "Audio Loudness" });
                form.Close();
            }
        }

        [Fact]
        public void PresetsButtonSwapsTheMenuForThePresetPanels()
        {
            using (MainForm form = new MainForm(null))
            {
                form.Show();
                Button menu_btn = Find<Button>(form, "menu_btn");

                // The first click switches to the preset panels and renames the button Menus. The
                // second click restores the menu and the Connections page.
                menu_btn.PerformClick();
                Assert.Equal("Menus", menu_btn.Text);
                Assert.True(Find<GroupBox>(form, "customPresetPanel").Visible);
                Assert.False(Find<GroupBox>(form, "menuListPanel").Visible);

                menu_btn.PerformClick();
                Assert.Equal("Presets", menu_btn.Text);
                Assert.True(Find<GroupBox>(form, "GBConnections").Visible);
                Assert.False(Find<GroupBox>(form, "customPresetPanel").Visible);
                form.Close();
            }
        }

        /// <summary>
        /// The port chosen is a serial node with nothing behind it, whatever other ports exist.
        /// </summary>
        [Fact]
        public void ConnectWithNoProcessorReportsAndStaysConnect()
        {
            const string port = "/dev/ttyUSB9";
            Process silent = Process.Start("socat", "pty,link=" + port + ",raw,echo=0 \"SYSTEM:sleep 60\"");
            try
            {
                // Polls at most 100 times at 100 ms each, about ten seconds, until socat has
                // created the link.
                for (int i = 0; i < 100 && !File.Exists(port); i++)
                    Thread.Sleep(100);
                Defaults.Instance.PortName = port;
                using (MainForm form = new MainForm(null))
                {
                    form.Show();
                    Button connect = Find<Button>(form, "connect_btn");

                    // The port opens but nothing replies, so the button keeps its Connect caption
                    // and the labels report the failed connection.
                    connect.PerformClick();
                    Assert.Equal("Connect", connect.Text);
                    Assert.StartsWith("Status: Coms.", Find<Label>(form, "statusLabel").Text);
                    Assert.Equal("Disconnected", Find<Label>(form, "connectedLabel").Text);
                    form.Close();
                }
            }
            finally
            {
                // Runs whether or not the assertions passed: ends socat by its process id and
                // waits for kill to exit.
                Process.Start("kill", silent.Id.ToString()).WaitForExit();
            }
        }
    }
}
