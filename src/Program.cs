/*
 * Runs Form1 as the program's main window on an STA thread, with visual styles enabled.
 */
using System;
using System.Windows.Forms;

namespace 泰拉瑞亚各种ID查询器1._3._5._3
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
