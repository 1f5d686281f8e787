using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace 泰拉瑞亚各种ID查询器1._3._5._3.Tests
{
    [TestFixture]
    public class Form1Tests
    {
        private Form1 form;

        // Form1 is created and shown as Program does it.
        [SetUp]
        public void Open()
        {
            Application.EnableVisualStyles();
            this.form = new Form1();
            this.form.Show();
            Application.DoEvents();
        }

        [TearDown]
        public void Close()
        {
            this.form.Dispose();
        }

        private T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(this.form);
        }

        [Test]
        public void StartsWithItsImagesAndTheItemKind()
        {
            Assert.AreEqual(3888, Get<ImageList>("imageList1").Images.Count);
            Assert.AreEqual(206, Get<ImageList>("imageList2").Images.Count);
            Assert.AreEqual(597, Get<ImageList>("imageList3").Images.Count);
            Assert.AreEqual("物品", Get<ComboBox>("comboBox2").Text);
        }
    }
}
