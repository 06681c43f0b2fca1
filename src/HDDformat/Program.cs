using System;
using System.Windows.Forms;

//******************************************************************
/// <summary>
/// USB HDD Formatterのエントリポイント
/// </summary>
//******************************************************************

namespace HDDformat
{
    static class Program
    {
        //******************************************************************
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        //******************************************************************
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
