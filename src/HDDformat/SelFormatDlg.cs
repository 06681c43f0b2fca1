using System;
using System.Windows.Forms;

//******************************************************************
/// <summary>
/// フォーマット形式（FAT32・NTFS）選択ダイアログ
/// </summary>
//******************************************************************

namespace HDDformat
{
    public partial class SelFormatDlg : Form
    {
        //******************************************************************
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //******************************************************************
        public SelFormatDlg()
        {
            InitializeComponent();

            //リソース情報を代入
            this.label1.Text = Properties.Resources.SelectFormatTypeMes;
            this.rdbFat32.Text = Properties.Resources.SelectFormatTypeFat32Mes;
            this.rdbNtfs.Text = Properties.Resources.SelectFormatTypeNTFSMes;
            this.btnOK.Text = Properties.Resources.BtnConfirm;
            this.btnCancel.Text = Properties.Resources.BtnCancel;
        }
    }
}
