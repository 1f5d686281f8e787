/*
 * Drives Form1 through NUnit as a user would, using reflection to reach its private controls and
 * to call their protected On* event raisers. Expected list contents are rebuilt from the same
 * embedded text resources the program reads, so each entry is "n_" plus the line at zero-based
 * position n. Each test gets a freshly shown form in SetUp, and TearDown disposes it. A form timer
 * captures MessageBox text: it ticks inside the modal loop of the blocking call, reads the box's
 * text and closes it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace 泰拉瑞亚各种ID查询器1._3._5._3.Tests
{
    [TestFixture]
    public class Form1Tests
    {
        /// <summary>
        /// Recreated for every test, so the chosen kind, category and list never carry over between
        /// tests.
        /// </summary>
        private Form1 form;

        // Form1 is created and shown as Program does it.
        [SetUp]
        public void Open()
        {
            Application.EnableVisualStyles();
            this.form = new Form1();
            this.form.Show();
            // Lets the messages from Show and the form's load run before any test reads the
            // controls.
            Application.DoEvents();
        }

        [TearDown]
        public void Close()
        {
            // A form left undisposed stays in Application.OpenForms, where Message would take it
            // for the message box.
            this.form.Dispose();
        }

        private T Get<T>(string name)
        {
            // Both access flags are passed, so designer fields are found whatever their access. An
            // unknown name makes GetValue throw on null, and a wrong T makes the cast throw.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(this.form);
        }

        private static void Raise(Control c, string method, EventArgs e)
        {
            // Calling the protected raiser fires the event exactly as real input would, without
            // needing focus, a mouse or a keyboard.
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        // The lines of one of the program's own text resources.
        private static string[] Lines(string name)
        {
            ResourceManager r = new ResourceManager("泰拉瑞亚各种ID查询器1._3._5._3.Properties.Resources", typeof(Form1).Assembly);
            // Removing "\r" makes CRLF and LF files split alike, and TrimEnd drops the final
            // newline. For example, "a\r\nb\r\n" becomes ["a","b"], not ["a","b",""].
            return r.GetString(name).Replace("\r", "").TrimEnd('\n').Split('\n');
        }

        // Picks a kind in comboBox2 as the user does: the index changes, then the choice is committed.
        private void Kind(int i)
        {
            ComboBox c = Get<ComboBox>("comboBox2");
            c.SelectedIndex = i;
            // Setting SelectedIndex from code raises SelectedIndexChanged but never
            // SelectionChangeCommitted, so the commit is raised here to reach the form's kind
            // handling.
            Raise(c, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        private void Click(string button)
        {
            // PerformClick only clicks a button that can be selected, which is one reason SetUp
            // shows the form.
            Get<Button>(button).PerformClick();
        }

        // Runs an action that opens a MessageBox, closes the box and returns its text.
        private string Message(Action act)
        {
            string text = null;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            // The tick runs on the UI thread inside the message box's modal loop, so it can see
            // the box while act() is still blocked.
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f != this.form)
                    {
                        text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        t.Stop();
                        f.Close();
                        // Closing a form changes OpenForms, so the loop must stop before it
                        // enumerates that collection again.
                        break;
                    }
                }
            };
            t.Start();
            act();
            // Covers actions that open no box, which leave text null; otherwise the timer would
            // keep ticking into later code.
            t.Stop();
            return text;
        }

        private static void Wait(int ms)
        {
            Stopwatch w = Stopwatch.StartNew();
            while (w.ElapsedMilliseconds < ms)
            {
                // Messages are pumped so the form's timers and delayed updates can run; a plain
                // Sleep would block them.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private string[] Entries()
        {
            return this.form.listBox1.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        // The entries a rule over the lines of a resource gives: "n_" + line n for each line it takes.
        private static string[] Numbered(string name, Func<string, bool> take)
        {
            // Select keeps each line's original index even when lines are filtered out. For lines
            // ["a","墙x","b","墙y"] and Contains("墙"), the result is ["1_墙x","3_墙y"]; the null
            // placeholders are then dropped.
            return Lines(name).Select((s, n) => take(s) ? n + "_" + s : null).Where(s => s != null).ToArray();
        }

        private void AssertWhole(string name, int count)
        {
            string[] lines = Lines(name);
            // Pinning the count makes an edited resource fail loudly instead of passing against
            // itself.
            Assert.AreEqual(count, lines.Length);
            CollectionAssert.AreEqual(lines.Select((s, n) => n + "_" + s).ToArray(), Entries());
        }

        [Test]
        public void StartsWithItsImagesAndTheItemKind()
        {
            Assert.AreEqual(3888, Get<ImageList>("imageList1").Images.Count);
            Assert.AreEqual(206, Get<ImageList>("imageList2").Images.Count);
            Assert.AreEqual(597, Get<ImageList>("imageList3").Images.Count);
            Assert.AreEqual("物品", Get<ComboBox>("comboBox2").Text);
        }

        [Test]
        public void InitLoadsTheWholeListOfEachKindOnce()
        {
            ComboBox category = Get<ComboBox>("comboBox1");
            Click("button2");
            AssertWhole("TextFile1", 3884);
            category.SelectedIndex = 2;
            // Initializing again while another category is selected is expected to restore the
            // whole list and reset the category to index 0.
            Click("button2");
            AssertWhole("TextFile1", 3884);
            Assert.AreEqual(0, category.SelectedIndex);

            Kind(1);
            Click("button2");
            AssertWhole("小怪ID", 579);
            Assert.AreEqual(0, category.SelectedIndex);

            Kind(2);
            Click("button2");
            AssertWhole("BUFF中文ID查询器", 206);
            Assert.AreEqual(0, category.SelectedIndex);
        }

        [Test]
        public void KindSwitchLoadsItsCategoriesAndList()
        {
            ComboBox category = Get<ComboBox>("comboBox1");
            Kind(1);
            // Kinds 1 and 2 offer only the single category 全部, while kind 0 loads its categories
            // from 物品分类.
            CollectionAssert.AreEqual(new[] { "全部" }, category.Items);
            AssertWhole("小怪ID", 579);

            Kind(2);
            CollectionAssert.AreEqual(new[] { "全部" }, category.Items);
            AssertWhole("BUFF中文ID查询器", 206);

            Kind(0);
            CollectionAssert.AreEqual(Lines("物品分类"), category.Items);
            Assert.AreEqual(12, category.Items.Count);
        }

        [Test]
        public void CategoryListsWhatItsRuleTakes()
        {
            ComboBox category = Get<ComboBox>("comboBox1");
            Kind(0);
            category.SelectedIndex = 2;
            // Category index 2 is expected to hold exactly the lines containing 墙, in resource
            // order and with their original numbers.
            string[] walls = Numbered("TextFile1", s => s.Contains("墙"));
            Assert.IsNotEmpty(walls);
            CollectionAssert.AreEqual(walls, Entries());
            Assert.AreEqual("现在列表里还有" + walls.Length + "个物品", Get<Label>("label4").Text);

            // 武器 leaves thrown knives to 弹药, and 弹药 leaves out banners.
            category.SelectedIndex = 6;
            Assert.IsTrue(Entries().Any(s => s.Contains("刀")));
            Assert.IsFalse(Entries().Any(s => s.Contains("飞刀")));
            category.SelectedIndex = 7;
            Assert.IsTrue(Entries().Any(s => s.Contains("飞刀")));
            Assert.IsTrue(Entries().Any(s => s.Contains("弓")));
            Assert.IsFalse(Entries().Any(s => s.Contains("旗帜")));

            Kind(1);
            category.SelectedIndex = 0;
            AssertWhole("小怪ID", 579);

            Kind(2);
            category.SelectedIndex = 0;
            AssertWhole("BUFF中文ID查询器", 206);
        }

        [Test]
        public void SearchListsTheMatchesWithTheirNumbers()
        {
            TextBox box = Get<TextBox>("textBox1");
            Label label = Get<Label>("label4");
            box.Text = "铜";
            // Searching before button2 has filled the list is expected to show a prompt instead of
            // a result.
            Assert.AreEqual("您初始化了吗？", Message(() => Click("button1")));

            Click("button2");
            Click("button1");
            string[] found = Numbered("TextFile1", s => s.Contains("铜"));
            Assert.IsNotEmpty(found);
            CollectionAssert.AreEqual(found, Entries());
            Assert.AreEqual("查找到" + found.Length + "个物品", label.Text);

            box.Text = "";
            Assert.AreEqual("您要搜索什么东西呢？", Message(() => Click("button1")));
            // An empty search only shows a prompt and leaves the previous results in place.
            CollectionAssert.AreEqual(found, Entries());

            string[] names = { "小怪ID", "BUFF中文ID查询器" };
            string[] words = { "蝙蝠", "再生" };
            string[] units = { "NPC", "BUFF" };
            for (int i = 0; i < 2; i++)
            {
                Kind(i + 1);
                box.Text = words[i];
                Click("button1");
                // The lambda captures i, but Numbered runs it at once, so it sees the current i.
                found = Numbered(names[i], s => s.Contains(words[i]));
                Assert.IsNotEmpty(found);
                CollectionAssert.AreEqual(found, Entries());
                Assert.AreEqual("查找到" + found.Length + "个" + units[i], label.Text);
            }
        }

        [Test]
        public void SelectedEntryShowsItsIconAndId()
        {
            int[] kinds = { 0, 1, 2 };
            // The NPC and BUFF IDs are the last index of each list, 579 - 1 and 206 - 1.
            int[] ids = { 3700, 578, 205 };
            for (int i = 0; i < 3; i++)
            {
                Kind(kinds[i]);
                Click("button2");
                // Clearing the image makes the non-null check prove that the selection loaded an
                // icon, not that an old one remained.
                Get<PictureBox>("pictureBox1").Image = null;
                this.form.listBox1.SelectedIndex = ids[i];
                // The label and the icon are checked only after 600 ms of pumped messages, so the
                // update may be delayed.
                Wait(600);
                Assert.AreEqual("ID:" + ids[i], Get<Label>("label5").Text);
                Assert.IsNotNull(Get<PictureBox>("pictureBox1").Image);
            }

            // Digits and dots in the name are not part of the ID.
            Kind(0);
            Click("button2");
            // "12_名字3.5" must give 12, not a number built from every digit such as 1235, so only
            // the text before "_" counts.
            this.form.listBox1.Items.Add("12_名字3.5");
            this.form.listBox1.SelectedIndex = this.form.listBox1.Items.Count - 1;
            Wait(600);
            Assert.AreEqual("ID:12", Get<Label>("label5").Text);
        }

        [Test]
        public void CopyTakesTheIdAndNameFromTheEntry()
        {
            ToolStripMenuItem id = Get<ToolStripMenuItem>("复制物品IDToolStripMenuItem");
            ToolStripMenuItem name = Get<ToolStripMenuItem>("复制名字ToolStripMenuItem");
            Click("button2");
            string[] lines = Lines("TextFile1");
            int n = Array.FindIndex(lines, s => s.Contains("墙"));
            // With n above 0, the first search hit's ID differs from its list index 0, so copying
            // the index instead of the ID would fail.
            Assert.AreNotEqual(0, n);
            Get<TextBox>("textBox1").Text = "墙";
            Click("button1");
            this.form.listBox1.SelectedIndex = 0;

            Assert.AreEqual(n.ToString(), Message(() => id.PerformClick()));
            // Each menu item is expected both to show its text in a box and to put the same text
            // on the clipboard.
            Assert.AreEqual(n.ToString(), Clipboard.GetText());
            Assert.AreEqual(lines[n], Message(() => name.PerformClick()));
            Assert.AreEqual(lines[n], Clipboard.GetText());

            // IDs above 3664 copy as they are, as the ID label shows them.
            this.form.listBox1.SelectedIndex = this.form.listBox1.Items.Count - 1;
            // GetNumber reads the ID from the entry text, the same way the label does.
            int last = Form1.GetNumber(this.form.listBox1.SelectedItem.ToString());
            Assert.Greater(last, 3664);
            Assert.AreEqual(last.ToString(), Message(() => id.PerformClick()));
        }

        [Test]
        public void RightClickSelectsAndOpensTheMenuAndTheIconGrowsOnHover()
        {
            ListBox list = this.form.listBox1;
            PictureBox icon = Get<PictureBox>("pictureBox1");
            Click("button2");
            Rectangle r = list.GetItemRectangle(2);
            // Releases the right button 5 px inside item 2 at its vertical middle, which is
            // expected to select that item and show contextMenuStrip1.
            Raise(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + r.Height / 2, 0));
            Assert.AreEqual(2, list.SelectedIndex);
            ContextMenuStrip menu = Get<ContextMenuStrip>("contextMenuStrip1");
            Assert.IsTrue(menu.Visible);
            // Closes the menu so that it does not stay open over the rest of the test.
            menu.Close();

            Raise(icon, "OnMouseEnter", EventArgs.Empty);
            // Entering enlarges the icon to 159x162. Leaving restores 51x40 at (154,111).
            Assert.AreEqual(new Size(159, 162), icon.Size);
            Raise(icon, "OnMouseLeave", EventArgs.Empty);
            Assert.AreEqual(new Size(51, 40), icon.Size);
            Assert.AreEqual(new Point(154, 111), icon.Location);
        }
    }
}
