/*
 * Lists numbered entries from text resources in three modes picked in comboBox2 (items, creatures,
 * buffs), narrows them by a category in comboBox1 or by search text, shows the selected entry's
 * icon and ID, and copies its ID or name. Every list entry is built as "index_line", where index
 * is the line's position in the resource, and GetNumber turns that prefix back into the ID used
 * for icons and copying. A timer polls the selection instead of reacting to selection events;
 * listBox1_SelectedIndexChanged and comboBox2_SelectedIndexChanged share stopCount with it to
 * pause and resume drawing in creature and buff modes. Lists are filled by button2_Click,
 * comboBox2_SelectionChangeCommitted, comboBox1_SelectedIndexChanged and button1_Click, each
 * reading its resource line by line with a fixed loop bound per mode.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using 泰拉瑞亚各种ID查询器1._3._5._3.Properties;

namespace 泰拉瑞亚各种ID查询器1._3._5._3
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // Builds the controls declared in the designer part; every handler below reads them,
            // so this has to run before any event can fire.
            InitializeComponent();
        }
/// <summary>
/// Only 0 and 1 are ever assigned. timer1_Tick compares it with SelectedItems.Count only after
/// checking that the count is 1, so 0 never matches and 1 always does.
/// </summary>
public int stopCount = 1;
        public int[] cnm = new int[3883];
        /// <summary>
        /// Pulls the leading number out of a list entry such as "12_名字". Everything from the first
        /// '_' on is removed, so "12_名字" becomes "12" and returns 12. Digits in the name part are
        /// left out, so "5_名字2" gives 5. Null or empty input returns 0.
        /// </summary>
        public static int GetNumber(string str)
        {
            int a = 0;
            if ((str != null) && (str != string.Empty))
            {
                // The pattern cuts from the first underscore to the end, so only the leading ID
                // text is left for the check below.
                str = Regex.Replace(str, @"_.*", string.Empty);
                // "None" has no underscore and contains letters, so it fails this check and a
                // stays 0; the callers rely on that to treat "None" as ID 0.
                if (Regex.IsMatch(str, @"^[+-]?\d*[.]?\d*$"))
                {
                    a = int.Parse(str);
                }
            }
            return a;
        }

        /// <summary>
        /// Runs every 10 ms and shows the icon and ID for the single selected entry. Each mode
        /// (comboBox2 index 0 items, 1 creatures, 2 buffs) reads from its own image list:
        /// imageList1, imageList3 and imageList2. Nothing happens when zero or several entries are
        /// selected.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // SelectedItem is read below only when exactly one entry is selected, so it is never
            // null in this branch.
            if (listBox1.SelectedItems.Count == 1)
            {
                if (this.comboBox2.SelectedIndex == 0)
                {
                    string a = listBox1.SelectedItem.ToString();
                    // For "None", GetNumber already gives 0, so b is 0 in both branches.
                    int b = GetNumber(a);
                    if (a == "None")
                    {
                        this.pictureBox1.Image = this.imageList1.Images[0];
                        this.label5.Text = "ID:" + 0;
                    }
                    else
                    {
                        // Entries at 3665 and above take their image 42 places lower, for example
                        // ID 3665 shows imageList1 image 3623 while ID 3664 shows image 3664.
                        if (b >= 3665)
                        {
                            this.pictureBox1.Image = this.imageList1.Images[b - 42];
                            this.label5.Text = "ID:" + b;
                            // Ends the tick after drawing; the later mode checks test other
                            // comboBox2 indexes and would not match in item mode anyway.
                            return;
                        }
                        this.pictureBox1.Image = this.imageList1.Images[b];
                        this.label5.Text = "ID:" + b;
                    }
                }
                // The mode checks are separate ifs on one SelectedIndex, so at most one of them
                // runs per tick and their order does not matter.
                if (this.comboBox2.SelectedIndex == 2)
                {
                    string a = listBox1.SelectedItem.ToString();
                    int b = GetNumber(a);
                    if (a == "None")
                    {
                        this.pictureBox1.Image = this.imageList2.Images[0];
                        this.label5.Text = "ID:" + 0;
                    }
                    else
                    {
                        // stopCount is 1 right after the mode changes, so the first tick with one entry
                        // selected stops the timer without drawing. A selection change sets stopCount
                        // to 0 and restarts the timer, and then a single selection draws on every
                        // tick. Item mode never stops the timer.
                        if (listBox1.SelectedItems.Count == stopCount) { timer1.Enabled = false; return; }
                        // Buff IDs index imageList2 directly, so "7_名字" shows image 7.
                        this.pictureBox1.Image = this.imageList2.Images[b];
                        this.label5.Text = "ID:" + b;
                    }
                }
                // Creature mode follows the same pattern as buff mode, with imageList3 and the
                // same stopCount pause.
                if (this.comboBox2.SelectedIndex == 1)
                {
                    string a = listBox1.SelectedItem.ToString();
                    int b = GetNumber(a);
                    if (a == "None")
                    {
                        this.pictureBox1.Image = this.imageList3.Images[0];
                        this.label5.Text = "ID:" + 0;
                    }
                    else
                    {
                        if (listBox1.SelectedItems.Count == stopCount) { timer1.Enabled = false; return; }
                        // Creature IDs also index their image list directly, with no offset.
                        this.pictureBox1.Image = this.imageList3.Images[b];
                        this.label5.Text = "ID:" + b;
                    }
                }
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
           
                // Starts the polling; from here on the timer is only turned off by the stopCount
                // pause in creature and buff modes and turned back on by
                // listBox1_SelectedIndexChanged.
                this.timer1.Enabled = true;
            
        }

        /// <summary>
        /// A right click selects the entry under the cursor and opens the copy menu at that point;
        /// clicks on empty space open nothing.
        /// </summary>
        private void listBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // IndexFromPoint returns -1 when the point lies below the last entry, which the
                // range check below rejects.
                int index = listBox1.IndexFromPoint(new Point(e.X, e.Y));
                // Detaching the strip keeps the list from opening a menu on its own, so the menu
                // appears only through the Show call below.
                listBox1.ContextMenuStrip = null;
                if (index >= 0 && index < listBox1.Items.Count)
                {
                    // Selecting first matters because both copy handlers read SelectedItem and
                    // would otherwise act on the previous selection.
                    listBox1.SelectedIndex = index;
                    contextMenuStrip1.Show(listBox1, new Point(e.X, e.Y));
                }
            }
            // Redraws after every mouse-up, whichever button was released.
            this.listBox1.Refresh();
        }

        /// <summary>
        /// Copies the number in the entry text, the entry's ID, as timer1_Tick shows it.
        /// </summary>
        private void 复制物品IDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // SelectedItem is set by listBox1_MouseUp before the menu opens, so this reads the
            // clicked entry.
            string a = listBox1.SelectedItem.ToString();
            int c = GetNumber(a);
            // b is the decimal form of c; for "12_名字" it is "12", and for "None" c is 0, so b is
            // "0" just as the explicit branch below copies.
            string b = c.ToString();
            // IDs above 3664 are copied as they are, as timer1_Tick shows them; the 42 offset
            // there is for the image index alone. For example, ID 3665 copies 3665.
            if (c > 3664)
            {
                Clipboard.SetDataObject(b);
                MessageBox.Show(b, "当前物品ID：");
            }
            else
            {
                if (a == "None") { Clipboard.SetDataObject("0"); MessageBox.Show("0", "当前物品ID："); }
                else
                {
            Clipboard.SetDataObject(b);
            MessageBox.Show(b, "当前物品ID：");
                }
            }
        }

        /// <summary>
        /// Reloads the full list for the current mode and resets the category to its first entry.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (this.comboBox2.SelectedIndex == 0)
            {
                // comboBox1 must already hold at least one entry, which
                // comboBox2_SelectionChangeCommitted supplies; if the index changes here,
                // comboBox1_SelectedIndexChanged fills the list once before this method clears it
                // and fills it again.
                this.comboBox1.SelectedIndex = 0;
                this.listBox1.Items.Clear();
                // Suspends redrawing while several thousand entries are added; only item mode does
                // this here.
                this.listBox1.BeginUpdate();
                string a = Resources.TextFile1;
                StringReader b = new StringReader(a);
                // The inclusive bound reads 3884 lines, IDs 0 through 3883. If the resource runs
                // out, ReadLine gives null, which string concatenation treats as empty, so the
                // entry is just "n_".
                for (int c = 0; c <= 3883; c++)
                {
                    this.listBox1.Items.Add(c.ToString() + "_" + b.ReadLine());
                    // label4 shows the current index c, so after the loop it reads 3883.
                    this.label4.Text = "现在列表里还有" + c.ToString() + "个物品";
                }
                this.listBox1.EndUpdate();
            }
            if (this.comboBox2.SelectedIndex == 1)
            {
                this.comboBox1.SelectedIndex = 0;
                this.listBox1.Items.Clear();
                string a = Resources.小怪ID;
                StringReader b = new StringReader(a);
                // Creature mode reads 579 lines, IDs 0 through 578; the same bound is used in
                // every creature loop below.
                for (int c = 0; c <= 578; c++)
                {
                    this.listBox1.Items.Add(c.ToString() + "_" + b.ReadLine());
                    this.label4.Text = "现在列表里还有" + c.ToString() + "个NPC";
                }
            }
            if (this.comboBox2.SelectedIndex == 2)
            {
                this.comboBox1.SelectedIndex = 0;
                this.listBox1.Items.Clear();
                string a = Resources.BUFF中文ID查询器;
                StringReader b = new StringReader(a);
                // Buff mode reads 206 lines, IDs 0 through 205, matching the other buff loops.
                for (int c = 0; c <= 205; c++)
                {
                    this.listBox1.Items.Add(c.ToString() + "_" + b.ReadLine());
                    this.label4.Text = "现在列表里还有" + c.ToString() + "个BUFF";
                }
            }
        }

        /// <summary>
        /// Rebuilds comboBox1's category list for the newly chosen mode, and in creature and buff
        /// modes also fills listBox1 with the full list.
        /// </summary>
        private void comboBox2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Sets the visible text before the items are cleared, so the box shows "None" until a
            // category is picked.
            this.comboBox1.Text = "None";
            this.comboBox1.Items.Clear();
            if (this.comboBox2.SelectedIndex == 0)
            {
                string a = Resources.物品分类;
                StringReader b = new StringReader(a);
                // Item mode reads 12 category names, matching the twelve category indexes 0 to 11
                // that comboBox1_SelectedIndexChanged handles.
                for (int c = 0; c <= 11; c++)
                {
                    // Item mode leaves listBox1 untouched here, so the previous mode's entries
                    // stay until button2 or a category pick reloads it.
                    this.comboBox1.Items.Add(b.ReadLine());
                }
            }
            if (this.comboBox2.SelectedIndex == 1)
            {
                this.listBox1.Items.Clear();
                string a = Resources.NPC分类;
                StringReader b = new StringReader(a);
                // Creature and buff modes read a single category name, and
                // comboBox1_SelectedIndexChanged handles only index 0 for them.
                for (int c = 0; c <= 0; c++)
                {
                    this.comboBox1.Items.Add(b.ReadLine());
                }
                this.listBox1.Items.Clear();
                string n = Resources.小怪ID;
                StringReader s = new StringReader(n);
                // Same creature list as button2_Click, filled here so the list matches the new
                // mode at once.
                for (int c = 0; c <= 578; c++)
                {
                    this.listBox1.Items.Add(c.ToString() + "_" + s.ReadLine());
                    this.label4.Text = "现在列表里还有" + c.ToString() + "个NPC";
                }
            }
            if (this.comboBox2.SelectedIndex == 2)
            {
                string a = Resources.BUFF分类;
                StringReader b = new StringReader(a);
                for (int c = 0; c <= 0; c++)
                {
                    this.comboBox1.Items.Add(b.ReadLine());
                }
                this.listBox1.Items.Clear();
                string a1 = Resources.BUFF中文ID查询器;
                StringReader b1 = new StringReader(a1);
                for (int c = 0; c <= 205; c++)
                {
                    this.listBox1.Items.Add(c.ToString() + "_" + b1.ReadLine());
                    this.label4.Text = "现在列表里还有" + c.ToString() + "个BUFF";
                }
            }
        }

        /// <summary>
        /// Searches the current mode's resource for lines containing textBox1's text and lists the
        /// matches with their original IDs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Resetting the category may refill the full list through
            // comboBox1_SelectedIndexChanged before the search clears it.
            this.comboBox1.SelectedIndex = 0;
            string o = this.label4.Text;
            // Every list fill in this form overwrites label4, so this message shows only while
            // label4 still holds exactly this text.
            if (o == "感谢示例用户提供分类") { MessageBox.Show("您初始化了吗？"); }
            else
            {
                if (this.comboBox2.SelectedIndex == 0)
                {
                    // An empty search box shows a prompt and leaves the list as it is.
                    if (this.textBox1.Text == "")
                    {
                        MessageBox.Show("您要搜索什么东西呢？");
                    }
                    else
                    {
                        this.listBox1.Items.Clear();
                        this.listBox1.BeginUpdate();
                        string a = Resources.TextFile1;
                        StringReader b = new StringReader(a);
                        int c = 0;
                        int Item = 0;
                        // Item advances once per line read, so it always equals i and each match
                        // keeps its line position as its ID.
                        for (int i = 0; i <= 3883; i++)
                        {
                            // The resource must have at least as many lines as the loop reads,
                            // because d.IndexOf on a null line would throw.
                            string d = b.ReadLine();
                            // A plain substring test, so searching for one character matches every
                            // line that contains it anywhere.
                            if (d.IndexOf(this.textBox1.Text) > -1)
                            {
                                listBox1.Items.Add(Item.ToString() + "_" + d);
                                // The new entry is the last one added, so l + 1 is the running
                                // count of matches: the third match sits at index 2 and the label
                                // shows 3. The ID prefix makes each entry unique, so IndexOf finds
                                // this one.
                                int l = listBox1.Items.IndexOf(Item.ToString() + "_" + d);
                                this.label4.Text = "查找到" + (l + 1).ToString() + "个物品";
                                // c marks that a match has been found, so the zero-result text
                                // below is written only until the first match and the label ends
                                // with the total.
                                c = 1;
                            }
                            else
                            {
                                if (c == 0)
                                {
                                    this.label4.Text = "查找到0个物品";
                                }
                            }
                            Item++;
                        }
                        this.listBox1.EndUpdate();
                    }
                }
                if (this.comboBox2.SelectedIndex == 1)
                {
                    if (this.textBox1.Text == "")
                    {
                        MessageBox.Show("您要搜索什么东西呢？");
                    }
                    else
                    {
                        this.listBox1.Items.Clear();
                        string a = Resources.小怪ID;
                        StringReader b = new StringReader(a);
                        int c = 0;
                        int Item = 0;
                        // Creature search, with the same counting and labels over 579 lines.
                        for (int i = 0; i <= 578; i++)
                        {
                            string d = b.ReadLine();
                            if (d.IndexOf(this.textBox1.Text) > -1)
                            {
                                listBox1.Items.Add(Item.ToString() + "_" + d);
                                int l = listBox1.Items.IndexOf(Item.ToString() + "_" + d);
                                this.label4.Text = "查找到" + (l + 1).ToString() + "个NPC";
                                c = 1;
                            }
                            else
                            {
                                if (c == 0)
                                {
                                    this.label4.Text = "查找到0个NPC";
                                }
                            }
                            Item++;
                        }
                    }
                }
                if (this.comboBox2.SelectedIndex == 2)
                {
                    if (this.textBox1.Text == "")
                    {
                        MessageBox.Show("您要搜索什么东西呢？");
                    }
                    else
                    {
                        this.listBox1.Items.Clear();
                        string a = Resources.BUFF中文ID查询器;
                        StringReader b = new StringReader(a);
                        int c = 0;
                        int Item = 0;
                        // Buff search, with the same counting and labels over 206 lines.
                        for (int i = 0; i <= 205; i++)
                        {
                            string d = b.ReadLine();
                            if (d.IndexOf(this.textBox1.Text) > -1)
                            {
                                listBox1.Items.Add(Item.ToString() + "_" + d);
                                int l = listBox1.Items.IndexOf(Item.ToString() + "_" + d);
                                this.label4.Text = "查找到" + (l + 1).ToString() + "个BUFF";
                                c = 1;
                            }
                            else
                            {
                                if (c == 0)
                                {
                                    this.label4.Text = "查找到0个BUFF";
                                }
                            }
                            Item++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds listBox1 for the chosen category by keyword tests on each resource line; in
        /// creature and buff modes only the first category, the full list, exists.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.listBox1.Items.Clear();
            // Paired with the single EndUpdate at the end, so redrawing stays suspended for
            // whichever mode branch runs.
            this.listBox1.BeginUpdate();
            if (this.comboBox2.SelectedIndex == 0)
            {
                if (this.comboBox1.SelectedIndex == 0)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    // Category 0 in item mode is the full list, as in button2_Click.
                    for (int c = 0; c <= 3883; c++)
                    {
                        this.listBox1.Items.Add(c.ToString() + "_" + b.ReadLine());
                        this.label4.Text = "现在列表里还有" + c.ToString() + "个物品";
                    }
                }
                if (this.comboBox1.SelectedIndex == 1)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        // The keyword tests below are separate ifs, so a line that passes more
                        // than one is added and counted once per test; a name with "块" and "锭" and
                        // no "墙" appears twice.
                        if (s.IndexOf("块") > -1)
                        {
                            if (s.IndexOf("墙") == -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                        // "石" alone is not enough; the line also needs one of the four compounds
                        // below, each without "墙".
                        if (s.IndexOf("石") > -1)
                        {
                            if (s.IndexOf("砖石") > -1)
                            {
                                if (s.IndexOf("墙") == -1)
                                {
                                    listBox1.Items.Add(c.ToString() + "_" + s);
                                    d = d + 1;
                                }
                            }
                            if (s.IndexOf("矿石") > -1)
                            {
                                if (s.IndexOf("墙") == -1)
                                {
                                    listBox1.Items.Add(c.ToString() + "_" + s);
                                    d = d + 1;
                                }
                            }
                            if (s.IndexOf("化石") > -1)
                            {
                                if (s.IndexOf("墙") == -1)
                                {
                                    listBox1.Items.Add(c.ToString() + "_" + s);
                                    d = d + 1;
                                }
                            }
                            if (s.IndexOf("岩石") > -1)
                            {
                                if (s.IndexOf("墙") == -1)
                                {
                                    listBox1.Items.Add(c.ToString() + "_" + s);
                                    d = d + 1;
                                }
                            }
                        }
                        if (s.IndexOf("锭") > -1)
                        {
                            if (s.IndexOf("墙") == -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                       // Unlike the other categories, label4 is updated on every pass here, ending
                       // with the total d.
                       this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                    }
                }
                if (this.comboBox1.SelectedIndex == 2)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        // Category 2 takes every line containing "墙", the lines that category 1
                        // keeps out.
                        if (s.IndexOf("墙") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                    }
                   this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                }
                if (this.comboBox1.SelectedIndex == 3)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        // A line with both "头" and "帽" is listed twice.
                        if (s.IndexOf("头") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("帽") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                    }
                   this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                }
                if (this.comboBox1.SelectedIndex == 4)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        // Three independent tests; a line containing two of these characters is
                        // listed twice.
                        if (s.IndexOf("甲") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("胸") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("衣") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                    }
                   this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                }
                if (this.comboBox1.SelectedIndex == 5)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        // Same pattern as category 4, with its own three characters.
                        if (s.IndexOf("腿") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("胫") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("裤") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                    }
                   this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                }
                if (this.comboBox1.SelectedIndex == 6)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        if (s.IndexOf("刀") > -1)
                        {
                            // Lines with "刀" and "飞" are left out here; category 7 picks up "飞刀"
                            // instead.
                            if (s.IndexOf("飞") == -1)
							{
                                // Most tests in this category drop lines containing "旗帜"; the "锄",
                                // "钻头" and "镐" tests do not.
                                if (s.IndexOf("旗帜") == -1)
                                {
                                    listBox1.Items.Add(c.ToString() + "_" + s);
                                    d = d + 1;
                                }
                            }
                        }
                        if (s.IndexOf("刃") > -1)
                        {
                            if (s.IndexOf("旗帜") == -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                        if (s.IndexOf("剑") > -1)
                        {
                            if (s.IndexOf("旗帜") == -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                        if (s.IndexOf("斧") > -1)
                        {
                            if (s.IndexOf("旗帜") == -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                        if (s.IndexOf("锄") > -1)
                        {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                        }
                        if (s.IndexOf("钻头") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("镐") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("怒") > -1)
                        {
                            if (s.IndexOf("旗帜") == -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                    }
                   this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                }
                if (this.comboBox1.SelectedIndex == 7)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        // "飞刀" is tested separately from "枪", "炮", "弓" and "海啸", so lines matching
                        // two are listed twice.
                        if (s.IndexOf("飞刀") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("枪") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("炮") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        // Only the "弓" test drops lines containing "旗帜" in this category.
                        if (s.IndexOf("弓") > -1)
                        {
                            if (s.IndexOf("旗帜") == -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                        if (s.IndexOf("海啸") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                    }
                   this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                }
                if (this.comboBox1.SelectedIndex == 8)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        if (s.IndexOf("杖") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                    }
                   this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                }
                if (this.comboBox1.SelectedIndex == 9)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        // Both tests need "荣耀", so a line with "荣耀", "魔" and "法" is listed twice.
                        if (s.IndexOf("魔") > -1)
                        {
                            if (s.IndexOf("荣耀") > -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                        if (s.IndexOf("法") > -1)
                        {
                            if (s.IndexOf("荣耀") > -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                    }
                    this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                }
                if (this.comboBox1.SelectedIndex == 10)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        // Both tests need "药", paired with "水" or "剂".
                        if (s.IndexOf("水") > -1)
                        {
                            if (s.IndexOf("药") > -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                        if (s.IndexOf("剂") > -1)
                        {
                            if (s.IndexOf("药") > -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                    }
                   this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                }
                if (this.comboBox1.SelectedIndex == 11)
                {
                    string a = Resources.TextFile1;
                    StringReader b = new StringReader(a);
                    int d = 0;
                    for (int c = 0; c <= 3883; c++)
                    {
                        string s = b.ReadLine();
                        // Unlike category 10, "水" and "剂" count here without "药", alongside "鱼"
                        // and the "生命" and "魔法" pairs below.
                        if (s.IndexOf("水") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("剂") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("鱼") > -1)
                        {
                            listBox1.Items.Add(c.ToString() + "_" + s);
                            d = d + 1;
                        }
                        if (s.IndexOf("生命") > -1)
                        {
                            if (s.IndexOf("果") > -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                            if (s.IndexOf("水晶") > -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                        }
                        // The inner if is the whole body, so a line needs both "魔法" and "水晶".
                        if (s.IndexOf("魔法") > -1)
                            if (s.IndexOf("水晶") > -1)
                            {
                                listBox1.Items.Add(c.ToString() + "_" + s);
                                d = d + 1;
                            }
                    }
                   this.label4.Text = "现在列表里还有" + d.ToString() + "个物品";
                }
            }
            if (this.comboBox2.SelectedIndex == 2)
            {
                if (this.comboBox1.SelectedIndex == 0)
                {
                    this.listBox1.Items.Clear();
                    // The index is already 0 in this branch, so this assignment does not raise
                    // this handler again.
                    this.comboBox1.SelectedIndex = 0;
                    string a = Resources.BUFF中文ID查询器;
                    StringReader b = new StringReader(a);
                    // The list was already cleared above; label4 counts these buff entries with
                    // the last index c, ending at 205.
                    for (int c = 0; c <= 205; c++)
                    {
                        this.listBox1.Items.Add(c.ToString() + "_" + b.ReadLine());
                        this.label4.Text = "现在列表里还有" + c.ToString() + "个物品";
                    }
                }
            }
            if (this.comboBox2.SelectedIndex == 1)
            {
                if (this.comboBox1.SelectedIndex == 0)
                {
                    string a = Resources.小怪ID;
                    StringReader b = new StringReader(a);
                    // Creature category 0 fills the 579-entry list, with label4 ending at 578.
                    for (int c = 0; c <= 578; c++)
                    {
                        this.listBox1.Items.Add(c.ToString() + "_" + b.ReadLine());
                        this.label4.Text = "现在列表里还有" + c.ToString() + "个NPC";
                    }
                }
            }
            // Ends the redraw suspension begun at the top, whichever branch ran.
            this.listBox1.EndUpdate();
        }

        /// <summary>
        /// Copies the name part of the selected entry, the text after the ID and its underscore.
        /// </summary>
        private void 复制名字ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string a = listBox1.SelectedItem.ToString();
            int b = GetNumber(a);
            // c is the length of the ID digits plus one for the underscore; for "12_名字", b is 12
            // and c is 3.
            int c = (b.ToString().Length + 1);
            // d is the remaining length; continuing the example, 5 - 3 gives 2, so the substring
            // is "名字".
            int d = a.Length - c;
            string st = a.Substring(c, d);
            Clipboard.SetDataObject(st);
            MessageBox.Show(st, "当前物品：");
        }

        /// <summary>
        /// In creature and buff modes a selection change restarts the timer and clears the pause;
        /// item mode never stops the timer, so it needs no restart.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBox2.SelectedIndex == 2) { timer1.Enabled = true; stopCount = 0; }
            if (this.comboBox2.SelectedIndex == 1) { timer1.Enabled = true; stopCount = 0; }
        }

        /// <summary>
        /// A mode change sets stopCount to 1, so the timer holds off until the user selects a new entry.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            stopCount = 1;
        }

        /// <summary>
        /// Enlarges the icon to 159 by 162 and zooms it while the cursor is over it; index 0 and no
        /// selection (-1) both keep the small size.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex > 0)
            {
                this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                this.pictureBox1.Width = 159;
                this.pictureBox1.Height = 162;
                this.pictureBox1.Location = new Point(160, 5);
            }
        }

        /// <summary>
        /// Always restores the 51 by 40 centered icon at its resting spot, whether or not the
        /// mouse-enter resize happened.
        /// </summary>
        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
                this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
                this.pictureBox1.Width = 51;
                this.pictureBox1.Height = 40;
                this.pictureBox1.Location = new Point(154, 111);
        }
    }
}
