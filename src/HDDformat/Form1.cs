/*
 * Drives a USB hard-disk formatter window. It lists devices from USBDll in the combo box and
 * blinks the chosen drive's access lamp on a background thread while a timer toggles an on-screen
 * LED image, then formats the drive as FAT32 or NTFS. Selecting a drive starts the lamp;
 * btnFormat_Click stops it, asks for the file system and shows a summary. btnConfirm_Click then
 * runs FormatStart on a background thread and polls progress on the UI thread until that thread
 * clears blnOnOff. FormatProc chooses between Format.com and USBDll.FormatFunc and leaves its
 * outcome in FormatRet, which btnConfirm_Click turns into the result message.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using WinAppSpace;
using DLLWrapper;
using HDDformat;

//******************************************************************
/// <summary>
/// USB HDD Formatterメインフォーム
/// </summary>
//******************************************************************

namespace HDDformat
{
    public partial class Form1 : WinAppSpace.ExFormCurveBorder
    {
        [DllImport("USBLib.dll")]
        private static extern void SearchDevice();

        [DllImport("USBLib.dll")]
        private static extern int GetDeviceNum();

        [DllImport("USBLib.dll")]
        private static extern int GetDevInfo(int idx, ref USBDll.DevInfo info);

        /// <summary>
        /// Called only by AccessLampSet, which passes the selected device index with on set to
        /// true, over and over in a tight loop.
        /// </summary>
        [DllImport("USBLib.dll")]
        private static extern void AccessLamp(uint index, bool on);

        [DllImport("USBLib.dll")]
        private static extern int GetProgressNum();

        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        private static extern IntPtr FindWindowEx(IntPtr hWnd, IntPtr hwndChildAfter, string lpszClass, string lpszWindow);

        [DllImport("User32.dll")]
        private static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        const int WM_CLOSE = 0x0010;
        /// <summary>
        /// Compared with CDevInfo.DiskSizeGB in btnFormat_Click, so it is in the same unit. A disk
        /// larger than this gets the Limit2TBOverMes text put in front of the confirmation message.
        /// </summary>
        const int limitSize = 2048;

        /// <summary>
        /// SrchDev allocates these buffers with the same capacities (260, 64, 64, 64) and reuses
        /// them for every device. FormatProc passes them again when it re-searches after a FAT32
        /// format.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public StringBuilder DevicePath;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public StringBuilder Manufacturer;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public StringBuilder Product;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public StringBuilder SerialNumber;

        //フォームのサイズ変更に関する宣言
        private WinAppSpace.ExFormDragResizer.ResizeDirection resizeStatus;
        /// <summary>
        /// Client-area point captured on mouse down; Form1_MouseMove measures the drag distance
        /// from it. The size beside it is only recorded.
        /// </summary>
        private Point lastMouseDownPoint;
        private Size lastMouseDownSize;

        /// <summary>
        /// Device index taken from the selected CDevInfo. AccessLampSet reads it from its own
        /// thread, which is why comboBox1_SelectedIndexChanged calls KillThread before overwriting
        /// it.
        /// </summary>
        private uint selectIndex=99;
        /// <summary>
        /// Position in comboBox1, which equals the loop index SrchDev used when it added the
        /// device. FormatProc passes it back to GetDevInfo when it re-searches.
        /// </summary>
        private int comboSelectedIndex = 99;
        /// <summary>
        /// Access-lamp thread, replaced on each usable selection and stopped through KillThread.
        /// </summary>
        Thread trd;
        /// <summary>
        /// Device being formatted. btnConfirm_Click sets it before starting the format thread, and
        /// FormatProc reads it from that thread.
        /// </summary>
        private CDevInfo objDevInfo;
        /// <summary>
        /// Result code written by FormatProc on the format thread and read by btnConfirm_Click once
        /// its polling loop has ended.
        /// </summary>
        private int FormatRet;
        /// <summary>
        /// Set from the dialog in btnFormat_Click. It decides which path FormatProc takes, how the
        /// progress bar is paced, and the (FAT32)/(NTFS) suffix of the result text.
        /// </summary>
        private bool isFat32 = true;
        /// <summary>
        /// Set true by FormatProc whenever it formats through Format.com. The progress loop then
        /// adds 5 per pass instead of asking GetProgressNum.
        /// </summary>
        private bool isFormatCom;
        /// <summary>
        /// Shared buffer filled by every GetDevInfo call, both in SrchDev and in FormatProc's
        /// re-search.
        /// </summary>
        private static USBDll.DevInfo dev_info = new USBDll.DevInfo();
        /// <summary>
        /// Holds the same CDevInfo objects, in the same order, as comboBox1.Items.
        /// </summary>
        private ArrayList arrDevInfo;
        private Bitmap _formBitmap = null;
        /// <summary>
        /// Has two uses. timer1 toggles it to blink the LED image, and during formatting it stays
        /// true until FormatStart clears it, which ends the progress loop. The timer must therefore
        /// be off while formatting, and the KillThread call in btnFormat_Click makes sure of that.
        /// </summary>
        private bool blnOnOff;
        private int g_CancelWindowMsg;
        /// <summary>
        /// Serialises LogOut, which runs on both the UI thread and the format thread.
        /// </summary>
        private static readonly object logLock = new object();

        //******************************************************************
        /// <summary>
        /// コンストラクタ
        /// </summary>
        //******************************************************************
        public Form1()
        {
            // InitializeComponent builds a 593-pixel client area with no border. The next
            // assignment shrinks the form to 423 so the help panel underneath stays hidden until a
            // help button adds 170 pixels.
            InitializeComponent();

            // タテを狭くする処理
            this.Height = 423;

            //リソース情報を代入
            this.label1.Text = Properties.Resources.LblAppName;
            this.label2.Text = Properties.Resources.LblDriveInfo;
            this.btnSearch.Text = Properties.Resources.BtnReSearch;
            this.button1.Text = Properties.Resources.BtnAccessLamp;
            this.btnFat32.Text = Properties.Resources.BtnFileSys;
            this.btnFormat.Text = Properties.Resources.BtnFormat;
            this.btnConfirm.Text = Properties.Resources.BtnConfirm;
            this.btnClose.Text = Properties.Resources.BtnClose;

            // Must exist before SrchDev runs, because SrchDev clears and refills it.
            arrDevInfo = new ArrayList();

            // Fills the combo box. The settings that follow form the no-selection layout, which
            // btnSearch_Click also restores.
            SrchDev();

            this.label3.Text = Properties.Resources.SelectDriveMes;
            this.btnConfirm.Visible = false;
            this.grpAccess.Visible = true;
            this.grpMessage.Visible = false;
            this.grpProgress.Visible = false;
            // Stays disabled until a drive with a nonzero size is chosen.
            this.btnFormat.Enabled = false;

        }

        //******************************************************************
        /// <summary>
        /// フォームのドラッグ移動用メソッド
        /// </summary>
        //******************************************************************
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            //フォームのサイズ変更に関する情報を記憶させる
            this.lastMouseDownPoint = e.Location;
            this.lastMouseDownSize = this.Size;
            // Move is the only value assigned here, so after a press on the form's own surface the
            // flag test in Form1_MouseMove passes.
            this.resizeStatus = WinAppSpace.ExFormDragResizer.ResizeDirection.Move;

        }

        //******************************************************************
        /// <summary>
        /// フォームのドラッグ移動用メソッド
        /// </summary>
        //******************************************************************
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            //左クリックされている時
            if (e.Button == MouseButtons.Left)
            {
                //移動した大きさ
                int moveX = e.X - this.lastMouseDownPoint.X;
                // e.X and e.Y are client coordinates. Moving the form by the difference brings the
                // cursor back over the pressed point, so each move is measured from that point
                // again. Example: pressed at (100, 50) and moved to (110, 55), the form shifts 10
                // right and 5 down, and the cursor is again at (100, 50) in the client area.
                int moveY = e.Y - this.lastMouseDownPoint.Y;

                //表示される矩形の大きさを変える
                if ((this.resizeStatus & WinAppSpace.ExFormDragResizer.ResizeDirection.Move) ==
                    WinAppSpace.ExFormDragResizer.ResizeDirection.Move)
                {
                    //左上位置を移動させる
                    this.Left += moveX;
                    this.Top += moveY;
                }
            }
            else
            {
                //マウスカーソルを通常のカーソルに戻す
                this.Cursor = Cursors.Default;
            }
        }

        //******************************************************************
        /// <summary>
        /// 再検索ボタンタッチ時、再検索＆フォーム引数の初期化
        /// </summary>
        //******************************************************************
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Clearing the selection may raise SelectedIndexChanged, and that handler enables
            // btnFormat before it returns on index -1. The assignment further down disables the
            // button again, so it has to stay after this line.
            comboBox1.SelectedIndex = -1;
            this.label3.Text = Properties.Resources.SelectDriveMes;
            this.label5.Text = "";
            this.btnConfirm.Visible = false;
            this.grpAccess.Visible = true;
            this.grpMessage.Visible = false;
            this.grpProgress.Visible = false;
            this.btnFormat.Enabled = false;
            this.blnOnOff = false;
            // Only the LED timer stops here. The access-lamp thread keeps running until KillThread
            // is reached on the next selection or format.
            this.timer1.Enabled = false;

            SrchDev();
        }

        //******************************************************************
        /// <summary>
        /// USBデバイス検索
        /// </summary>
        //******************************************************************
        private void SrchDev()
        {
            // Both lists are rebuilt from scratch, so combo positions line up with the device
            // numbers passed to GetDevInfo.
            arrDevInfo.Clear();
            comboBox1.Items.Clear();

            USBDll.SearchDevice();
            DevicePath = new StringBuilder(260);
            Manufacturer = new StringBuilder(64);
            Product = new StringBuilder(64);
            SerialNumber = new StringBuilder(64);

            // The count read here bounds the loop. When it is zero, both lists stay empty and
            // nothing can be selected.
            int dev_num = USBDll.GetDeviceNum();
            for (int i = 0; i < dev_num; i++)
            {
                // The buffers are shared across devices and emptied before each call, so text from
                // the previous device is not carried over if the call writes nothing.
                DevicePath.Length = 0;
                Manufacturer.Length = 0;
                Product.Length = 0;
                SerialNumber.Length = 0;
                USBDll.GetDevInfo(i, ref dev_info, DevicePath, Manufacturer, Product, SerialNumber);

                // A new local CDevInfo is made for each device. It shadows the objDevInfo field,
                // which this method leaves untouched.
                CDevInfo objDevInfo = new CDevInfo(dev_info);

                objDevInfo.DevicePath = DevicePath.ToString();
                objDevInfo.Manufacturer = Manufacturer.ToString();
                objDevInfo.Product = Product.ToString();
                objDevInfo.SerialNumber = SerialNumber.ToString();

                arrDevInfo.Add(objDevInfo);

                // The combo box holds the CDevInfo itself, so the handlers cast SelectedItem back
                // to CDevInfo.
                comboBox1.Items.Add(objDevInfo);
            }
        }

        //******************************************************************
        /// <summary>
        /// FAT32とNTFSとは？ボタンタッチ時、非表示のテキストボックスを表示させる
        /// </summary>
        //******************************************************************
        private void btnFat32_Click(object sender, EventArgs e)
        {
            // Highlights the FAT32 tab as the page the help panel opens on.
            this.lblTagFat32.BackColor = System.Drawing.Color.LightCyan;
            this.lblTagNtfs.BackColor = System.Drawing.Color.White;

            //テキストボックスの内容をFAT32の内容に変更
            label8.Text = Properties.Resources.AboutFat32Cap;
            label7.Text = Properties.Resources.AboutFat32Mes;
            //透明なタグFAT32・NTFSを可視にする
            this.lblTagFat32.Visible = true;
            this.lblTagNtfs.Visible = true;

            this.groupBox3.Visible = true;
            this.groupBox4.Visible = true;

            // A height above 500 means the panel is already open: 593 when expanded, 423 when
            // collapsed.
            if (this.Height > 500) 
            {
                //すでに表示されていたら何もしない
                return;
            }
    
            //下に広げる
            for (int i = 0; i < 17; i++) 
            {
                // Seventeen steps of 10 grow the form by 170, from 423 to 593, which brings
                // groupBox2 and the tab labels into view.
                this.Height = this.Height + 10;
            }

            this.Refresh();
        }


        //******************************************************************
        /// <summary>
        /// ▲ボタンタッチ時のイベント処理
        /// </summary>
        //******************************************************************
        private void button5_Click(object sender, EventArgs e)
        {
            // Undoes the 170-pixel expansion, taking the form from 593 back to 423. A form that is
            // already collapsed is left as it is.
            if (this.Height > 500)
            {
                //元に戻す
                for (int i = 0; i < 17; i++)
                {
                    this.Height = this.Height - 10;
                 }

                this.Refresh();
            }    
            else
            {
                //何もしない
                return;
            }
        }

        //******************************************************************
        /// <summary>
        /// 終了ボタンタッチ時
        /// </summary>
        //******************************************************************
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //******************************************************************
        /// <summary>
        /// アクセスランプが存在しない製品の確認方法ボタンタッチ時
        /// </summary>
        //******************************************************************
        private void button1_Click(object sender, EventArgs e)
        {
            //テキストボックスの内容をアクセスランプについて の内容に変更
            label8.Text = Properties.Resources.CheckAccessLampCap;
            label7.Text = Properties.Resources.CheckAccessLampMes;
            //透明なタグFAT32・NTFSを不可視にする
            this.lblTagFat32.Visible = false;
            // The FAT32/NTFS tabs only apply to the file-system text, so they are hidden while the
            // access-lamp explanation is shown.
            this.lblTagNtfs.Visible = false;

            this.groupBox3.Visible = false;
            this.groupBox4.Visible = false;

            if (this.Height > 500)
            {
                //すでに表示されていたら何もしない
                return;
            }

            //下に広げる
            for (int i = 0; i < 17; i++)
            {
                this.Height = this.Height + 10;
            }

            this.Refresh();
        }


        //******************************************************************
        /// <summary>
        /// comboBoxの選択内容が応に変化した時
        /// </summary>
        //******************************************************************
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            //フォーマットボタンを選択可能にする
            this.btnFormat.Enabled = true;

            // Index -1 comes from clearing the selection. Nothing else is updated in that case.
            if (comboBox1.SelectedIndex < 0) return;

            // Stops the lamp thread and LED timer for the previous drive before selectIndex
            // changes.
            KillThread();

            CDevInfo objDevInfo = (CDevInfo)comboBox1.SelectedItem;
            selectIndex = objDevInfo.DeviceIndex;
            comboSelectedIndex = comboBox1.SelectedIndex;

            // ドライブ容量が0GBの場合（ドライブ未初期化）の処理
            if (objDevInfo.DiskSizeMB == 0)
            {
                // A zero size marks the drive as unusable. Format is disabled, and no lamp thread
                // or LED timer is started.
                this.label3.Text = Properties.Resources.DriveNotUseableMes;
                this.btnFormat.Enabled = false;
                return;
            }


            
            // Volume is a space-separated list of drive names. For each one, its first letter is
            // matched against the ready drives to add the file system and label. Example: "E: F: "
            // gives "E:  (FAT32 : DATA)  F:  (...)  ". An empty token stops the scan, so an empty
            // Volume gives no drive text.
            String vol = objDevInfo.Volume;
            String[] vols = vol.Split(' ');
            string drvInfo = "";

            foreach (string v in vols)
            {
                if (v == "") break;

                drvInfo += (v + "  ");

                foreach (DriveInfo dinfo in DriveInfo.GetDrives()) 
                {
                    // Drives that are not ready are skipped, because DriveFormat and VolumeLabel
                    // throw for them.
                    if (dinfo.IsReady && 
                        v.Substring(0, 1) == dinfo.Name.Substring(0, 1)) 
                    {
                        drvInfo += ("(" + dinfo.DriveFormat + " : "
                                 + dinfo.VolumeLabel + ")  ");
                    }
                }
            }

            this.label3.Text = Properties.Resources.ManufacturerCap
                             + objDevInfo.Manufacturer + "\n"
                             + Properties.Resources.ProductCap
                             + objDevInfo.Product + "\n"
                             + Properties.Resources.DSizeCap
                             + objDevInfo.DSize + "\n"
                             + Properties.Resources.DriveCap + drvInfo;

            // Shows the access-lamp instruction text next to the LED image.
            this.label5.Text = Properties.Resources.LblAccessLamp;

            // A background thread does not keep the process alive. It loops until KillThread
            // aborts it.
            this.trd = new Thread(AccessLampSet);
            this.trd.IsBackground = true;
            this.trd.Start();

            // Starts the LED image blinking. Each timer1 tick flips blnOnOff and swaps the
            // picture.
            this.blnOnOff = true;
            this.timer1.Enabled = true;

            this.grpAccess.Visible = true;
            this.grpProgress.Visible = false;
            this.grpMessage.Visible = false;
            this.btnConfirm.Visible = false;
            this.btnFormat.Visible = true;
        }

        //******************************************************************
        /// <summary>
        /// アクセスランプ用スレッド停止
        /// </summary>
        //******************************************************************
        private void KillThread()
        {
            // The thread is aborted only when its state is exactly Background. The timer is
            // disabled in every case.
            if (this.trd != null && this.trd.ThreadState == ThreadState.Background)
            {
                this.trd.Abort();
            }

            this.timer1.Enabled = false;
        }

        //******************************************************************
        /// <summary>
        /// アクセスランプの課題に使用するスレッド
        /// </summary>
        //******************************************************************
        private void AccessLampSet()
        {
            while (true)
            {
                // There is no delay between calls, so the thread keeps calling AccessLamp with the
                // current selectIndex until it is aborted.
                AccessLamp(this.selectIndex, true);       // アクセスランプ付きのＵＳＢＨＤＤ
            }
        }

        //******************************************************************
        /// <summary>
        /// 画面上のＬＥＤの点灯も行う
        /// </summary>
        //******************************************************************
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick alternates the on and off LED images. The pace comes from timer1's
            // Interval, which the designer leaves at its default of 100 ms.
            if (this.blnOnOff)
            {
                this.pictureBox2.Image = Properties.Resources.ledimg_on;
                this.blnOnOff = false;
            }
            else 
            {
                this.pictureBox2.Image = Properties.Resources.ledimg_of;
                this.blnOnOff = true;
            }
        }

        //******************************************************************
        /// <summary>
        /// フォーマット実行
        /// </summary>
        //******************************************************************
        private void btnFormat_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex < 0) return;

            CDevInfo objDevInfo = (CDevInfo)comboBox1.SelectedItem;
            selectIndex = objDevInfo.DeviceIndex;

            label4.ForeColor = System.Drawing.Color.Black;

            // Stops the lamp thread and LED timer. The timer has to be off before btnConfirm_Click
            // reuses blnOnOff as its running flag.
            KillThread();

            SelFormatDlg dlg = new SelFormatDlg();
            // Cancel returns after the lamp has already been stopped, so the LED stays still until
            // a drive is selected again.
            DialogResult ret = dlg.ShowDialog(this);
            if (ret == DialogResult.Cancel) return;

            String Ftype = "";
            this.grpAccess.Visible = false;
            this.grpMessage.Visible = true;

            // A checked rdbFat32 means FAT32; any other choice in the dialog means NTFS.
            if (dlg.rdbFat32.Checked)
            {
                Ftype = "FAT32";
                isFat32 = true;
            }
            else
            {
                Ftype = "NTFS";
                isFat32 = false;
            }

            // Above 2048 the over-limit notice is added. For example, a 3000 GB disk gets it and a
            // 2048 GB disk does not.
            if (objDevInfo.DiskSizeGB > limitSize)
            {
                label4.Text = Properties.Resources.Limit2TBOverMes + "\n"
                            + Properties.Resources.ConfirmFormatMes + "\n    "
                            + Properties.Resources.DSizeCap + objDevInfo.DSize + "\n    "
                            + Properties.Resources.FormatTypeCap + Ftype;
            }
            else 
            {
                label4.Text = Properties.Resources.ConfirmFormatMes + "\n    "
                            + Properties.Resources.DSizeCap + objDevInfo.DSize + "\n    "
                            + Properties.Resources.FormatTypeCap + Ftype;
            }

            // Shows Execute and hides Format, so formatting takes a second click plus the Yes/No
            // prompt.
            this.btnConfirm.Visible = true;
            this.btnFormat.Visible = false;
        }

        //******************************************************************
        /// <summary>
        /// フォーマットスタート指示
        /// </summary>
        //******************************************************************
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // The default button is No (Button2), so pressing Enter in the prompt cancels.
            DialogResult ret = MessageBox.Show(Properties.Resources.ConfirmMes,
                                        Properties.Resources.ConfirmCap,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button2);
            if (ret != DialogResult.Yes)
            {
                return;
            }

            Cursor oldcur = System.Windows.Forms.Cursor.Current;
            // The wait cursor stays until the polling loop finishes, and then the saved cursor is
            // put back.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Disables the controls that could reselect, rescan or close while the UI thread polls
            // below. btnMin and btnHelp stay usable.
            this.btnConfirm.Enabled = false;
            this.btnClose.Enabled = false;
            this.btnSearch.Enabled = false;
            this.btnFat32.Enabled = false;
            this.btnX.Enabled = false;
            this.comboBox1.Enabled = false;

            this.grpProgress.Visible = true;
            this.grpMessage.Visible = false;

            this.progressBar1.Minimum = 0;
            this.progressBar1.Maximum = 100;
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            this.progressBar1.MarqueeAnimationSpeed = 20;

            // Acts as the running flag here. FormatStart clears it when FormatProc returns.
            blnOnOff = true;

            isFormatCom = false;

            // Start time used to pace the last part of the bar for FAT32 disks of 32 GB and more.
            System.DateTime sTime = System.DateTime.Now;

            // Must be set before the thread starts, because FormatProc reads this field.
            this.objDevInfo = (CDevInfo)this.comboBox1.SelectedItem;
            Thread trdFormatStart = new Thread(FormatStart);
            trdFormatStart.IsBackground = true;
            trdFormatStart.Start();

            // Switches from the Marquee style set above to a filled bar that starts at 0.
            this.progressBar1.Style = ProgressBarStyle.Blocks;
            this.progressBar1.Value = 0;
            int progress = 0;
            // Runs on the UI thread. The Application.DoEvents call at the end of each pass keeps
            // the window painting while the format thread works.
            while (this.blnOnOff == true)
            {
                // Format.com gives no percentage, so a synthetic count that grows by 5 per pass is
                // used instead.
                if (isFormatCom == true)
                {
                    progress += 5;
                }
                else
                {
                    // On the DLL path the library's progress figure is read on every pass.
                    progress = USBDll.GetProgressNum();
                }

                if (isFat32 == true)
                {
                    // 32GB未満の場合
                    if (objDevInfo.DiskSizeGB < 32 && isFat32 == true)
                    {
                        // 徐々にプログレスバーを進行させる
                        if (this.progressBar1.Value < 90)
                        {
                            this.progressBar1.Value += 10;
                        }
                        else if (this.progressBar1.Value <= 98)
                        {
                            this.progressBar1.Value += 1;
                        }
                        // This one-second sleep blocks the UI thread. DoEvents at the end of the
                        // pass then handles the queued messages.
                        System.Threading.Thread.Sleep(1000);
                    }
                    // 32GB以上の場合
                    else
                    {
                        // For 32 GB and more, a DLL progress value below 90 is shown as it is.
                        if (progress < 90)
                        {
                            this.progressBar1.Value = progress;
                        }
                        else
                        {
                            // FAT32&&32GB以上のフォーマット時は、カーネル内部のフォーマット処理を実行すると、数分から数十分かかるため
                            // progress 100%のゲージを表示出来ないため、最低限の進捗を徐々にプログレスバーに反映させる。

                            System.TimeSpan diff = System.DateTime.Now - sTime;
                            // 待つ間も画面を止めず、フォーマット完了をすぐに検知する
                            System.DateTime wTime = System.DateTime.Now.AddSeconds((int)diff.TotalSeconds / 10);
                            // Before each +1 step it waits a tenth of the elapsed seconds, using
                            // integer division, so the steps slow down the longer formatting runs.
                            // Example: 300 s elapsed gives a 30 s wait and logs "Wait 30000"; 95 s
                            // gives 9 s. The wait still ends early once blnOnOff turns false.
                            while (this.blnOnOff == true && System.DateTime.Now < wTime)
                            {
                                System.Threading.Thread.Sleep(100);
                                Application.DoEvents();
                            }
                            this.LogOut("Wait " + ((int)diff.TotalSeconds / 10 * 1000).ToString());
                            // Keeps the bar at 99 or below. The final 100 is set only after the
                            // loop.
                            if (this.progressBar1.Value <= 98)
                            {
                                this.progressBar1.Value += 1;
                            }
                            this.LogOut("Progress = " + this.progressBar1.Value.ToString());
                        }
                    }
                }
                else
                {
                    // For NTFS the bar follows progress up to 95. Larger values, including the
                    // synthetic count from the Format.com retry, are not shown.
                    if (progress <= 95)
                    {
                        this.progressBar1.Value = progress;
                    }
                }
                Application.DoEvents();
            }

            // Fills the bar once the format thread has cleared the flag.
            progressBar1.Value = progressBar1.Maximum;

            // The thread is aborted only when its state is exactly Background, that is, running
            // with no other state bit set.
            if (trdFormatStart != null && trdFormatStart.ThreadState == ThreadState.Background)
            {
                trdFormatStart.Abort();
            }

            System.Windows.Forms.Cursor.Current = oldcur;

            this.grpProgress.Visible = false;
            this.grpMessage.Visible = true;

            // フォーマットDLLの戻り値判定
            // 0: Success
            // 1: Device Not Found.
            // 2: Device is Mounted as drive.
            // 3: Device not Open.
            // 4: Create Partition Error.
            // 5: SetDriveLayoutEx Error.
            // 6: DiskVerifyError
            // 7: UpdatePropertyError
            // 8: GetProcAddressError
            // 9: FormatDeviceLock
            if (FormatRet == (int)USBDll.FormatRet.FR_Normal)
            {
                label4.ForeColor = System.Drawing.Color.Black;
                label4.Text = Properties.Resources.CompleteMes + (isFat32 ? "(FAT32)" : "(NTFS)");
            }
            else
            {
                // Each known failure code adds its own reason and advice. An unknown code shows
                // only the failure line.
                label4.ForeColor = System.Drawing.Color.Red;
                label4.Text = Properties.Resources.FailerMes + (isFat32 ? "(FAT32)" : "(NTFS)") + "\n";
                switch ((USBDll.FormatRet)FormatRet)
                {
                    case USBDll.FormatRet.FR_DeviceNotFound:
                        this.label4.Text += Properties.Resources.ErrDeviceNotFound + "\n";
                        this.label4.Text += Properties.Resources.RetryMes;
                        break;

                    case USBDll.FormatRet.FR_DriveLockFailed:
                        this.label4.Text += Properties.Resources.ErrDriveInUse + "\n"
                                          + Properties.Resources.ReCheckMes;
                        break;

                    case USBDll.FormatRet.FR_DeviceOpenError:
                        this.label4.Text += Properties.Resources.ErrDeviceNotOpen + "\n";
                        this.label4.Text += Properties.Resources.RetryMes;
                        break;

                    case USBDll.FormatRet.FR_CreateDiskError:
                        this.label4.Text += Properties.Resources.ErrCreatePartitionFailer + "\n(FR_CreateDiskError)\n";
                        this.label4.Text += Properties.Resources.RetryMes;
                        break;

                    case USBDll.FormatRet.FR_SetDriveLayoutError:
                        this.label4.Text += Properties.Resources.ErrCreatePartitionFailer + "\n(FR_SetDriveLayoutError)\n";
                        this.label4.Text += Properties.Resources.RetryMes;
                        break;

                    case USBDll.FormatRet.FR_DiskVerifyError:
                        this.label4.Text += Properties.Resources.ErrCreatePartitionFailer + "\n(FR_DiskVerifyError)\n";
                        this.label4.Text += Properties.Resources.RetryMes;
                        break;

                    case USBDll.FormatRet.FR_UpdatePropertyError:
                        this.label4.Text += Properties.Resources.ErrCreatePartitionFailer + "\n(FR_UpdatePropertyError)\n";
                        this.label4.Text += Properties.Resources.RetryMes;
                        break;

                    case USBDll.FormatRet.FR_GetProcAddressError:
                        this.label4.Text += Properties.Resources.ErrNTFSFormatFailer + "\n(FR_GetProcAddressError)\n";
                        this.label4.Text += Properties.Resources.RetryMes;
                        break;

                    case USBDll.FormatRet.FR_FormatDeviceLock:
                        this.label4.Text += Properties.Resources.ErrNTFSFormatFailer + "\n(FR_FormatDeviceLock)";
                        this.label4.Text += Properties.Resources.ErrDeviceCantLock + "\n";
                        this.label4.Text += Properties.Resources.RetryMes;
                        break;

                    default:
                        break;
                }
                

                
            }

            // Restores the button layout. The drive stays selected, but the lamp thread and LED
            // timer are not restarted.
            this.btnConfirm.Enabled = true;
            this.btnClose.Enabled = true;
            this.btnSearch.Enabled = true;
            this.btnFat32.Enabled = true;
            this.btnFormat.Enabled = true;
            this.btnX.Enabled = true;
            this.btnConfirm.Visible = false;
            this.btnFormat.Visible = true;
            this.comboBox1.Enabled = true;
        }

        //******************************************************************
        /// <summary>
        /// フォーマット開始
        /// </summary>
        //******************************************************************
        private void FormatStart()
        {
            // FormatProc runs to the end, including its waits after formatting, before the flag is
            // cleared. As a result the bar reaches 100 only after those waits.
            FormatProc();
            blnOnOff = false;
        }

        //******************************************************************
        /// <summary>
        /// FormatDLLの呼び出し
        /// </summary>
        //******************************************************************
        private void FormatProc()
        {
            // 32GB未満のUSBHDDのフォーマット形式がFAT32の場合、プロセスを介してフォーマットを行う
            // ドライブレターが無い場合は、Format.comを使えないのでDLLを介してフォーマットする
            if (objDevInfo.DiskSizeGB < 32 && isFat32 == true && objDevInfo.Volume.Length > 0)
            {
                LogOut("FormatFunc Call Format.com");
                isFormatCom = true;
                // Format.comが完了しなければ、Device Not Foundで失敗とする
                FormatRet = (int)USBDll.FormatRet.FR_DeviceNotFound;
                // Volume starts with the drive name. For example, "E: F: " gives "E:", and the
                // arguments become "E: /FS:FAT32 /Q /X /V:USBHDD".
                String driveLetter = objDevInfo.Volume.Substring(0, 2);
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "Format.com";
                proc.StartInfo.Arguments = driveLetter + " /FS:FAT32" + " /Q" + " /X /V:USBHDD";
                LogOut("FormatFunc Call Format.com Param=[" + proc.StartInfo.Arguments + "]");
                // UseShellExecute must be false for standard input and output to be redirected.
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardInput = true;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.CreateNoWindow = true;

                // The answers are written and standard input is closed before any output is read,
                // so Format.com is not left waiting for more input.
                proc.Start();
                    // XP対応 初期化ボリューム入力が不要なので、条件分岐
                    if (chkWinXP() == false)
                    {
                        // フォーマットコマンドのボリュームラベル入力
                        proc.StandardInput.WriteLine(Properties.Resources.InitialVolumeName);
                    }

                    // フォーマットコマンドの確認回答
                    proc.StandardInput.WriteLine("y");
                proc.StandardInput.Close();

                // フォーマットコマンド回答出力
                String outText = proc.StandardOutput.ReadToEnd();

                // The output has already been read to the end before WaitForExit, so a full output
                // pipe cannot stall the child process.
                proc.WaitForExit();
                proc.Dispose();
                
                LogOut("FormatFunc Call Format.com ret=[" + outText + "]");

                // Success is judged only by finding CompleteFormatComMes in the output; the exit
                // code is not consulted.
                if (outText.IndexOf(Properties.Resources.CompleteFormatComMes) >= 0)
                {
                    // 2GB以下のFAT32形式は、Device Not Foundで終了するので、フォーマット成功してたら、FormatRetを０で更新。
                    FormatRet = (int)USBDll.FormatRet.FR_Normal;
                }
            }
            else
            {
                // 32GB以上のUSBHDDのフォーマットの場合、NTFSを含めDLLを介しフォーマットする
                FormatRet = USBDll.FormatFunc(objDevInfo.DevicePath, isFat32);
                // Reached for NTFS, for FAT32 at 32 GB or more, and for FAT32 with no drive name.
                // The DLL's code is logged as returned.
                LogOut("FormatFunc ret=[" + FormatRet.ToString() + "]");

                if (FormatRet != (int)USBDll.FormatRet.FR_Normal)
                {
                    // There is a single fallback. NTFS with a drive name goes to Format.com; any
                    // other case waits 5 s and calls FormatFunc a second time.
                    LogOut("FormatFunc retry!");
                    // formatFunc（NTFSフォーマット）が失敗した場合リトライ
                    // リトライ１回目
                    if (objDevInfo.Volume.Length > 0 && isFat32 == false) 
                    {
                        LogOut("FormatFunc Call Format.com");
                        isFormatCom = true;
                        // On this path FormatRet keeps the failed DLL code unless the Format.com
                        // output shows success.
                        String driveLetter = objDevInfo.Volume.Substring(0, 2);
                        System.Diagnostics.Process proc = new System.Diagnostics.Process();
                        proc.StartInfo.FileName = "Format.com";
                        // Uses the same Format.com exchange as the FAT32 path, with /FS:NTFS.
                        proc.StartInfo.Arguments = driveLetter + " /FS:NTFS" + " /Q" + " /X /V:USBHDD";
                        LogOut("FormatFunc Call Format.com Param=[" + proc.StartInfo.Arguments + "]");
                        proc.StartInfo.UseShellExecute = false;
                        proc.StartInfo.RedirectStandardInput = true;
                        proc.StartInfo.RedirectStandardOutput = true;
                        proc.StartInfo.CreateNoWindow = true;

                        proc.Start();
                        // XP対応 初期化ボリューム入力が不要なので、条件分岐
                        if (chkWinXP() == false)
                        {
                            // フォーマットコマンドのボリュームラベル入力
                            proc.StandardInput.WriteLine(Properties.Resources.InitialVolumeName);
                        }

                        // フォーマットコマンドの確認回答
                        proc.StandardInput.WriteLine("y");
                        proc.StandardInput.Close();

                        // フォーマットコマンド回答出力
                        String outText = proc.StandardOutput.ReadToEnd();

                        proc.WaitForExit();
                        proc.Dispose();
                        
                        LogOut("FormatFunc Call Format.com ret=[" + outText + "]");

                        if (outText.IndexOf(Properties.Resources.CompleteFormatComMes) >= 0)
                        {
                            // 2GB以下のFAT32形式は、Device Not Foundで終了するので、フォーマット成功してたら、FormatRetを０で更新。
                            FormatRet = (int)USBDll.FormatRet.FR_Normal;
                        }
                    }
                    // リトライ２回目
                    else
                    {
                        // formatFunc（NTFSフォーマット）が失敗した場合リトライ
                        Thread.Sleep(5000);
                        LogOut("FormatFunc Re-Call");
                        // This second result is final; no further retry follows.
                        FormatRet = USBDll.FormatFunc(objDevInfo.DevicePath, isFat32);
                    }
                }
            }

            // 選択したUSBがFormat.com経由でフォーマットが完了したかどうかを
            // ５秒毎に１０回までデバイス再検索して判定する。
            if (objDevInfo.DiskSizeGB >= 32 && isFat32 == true)
            {
                // For FAT32 at 32 GB or more, polls the device up to 10 times, 5 s apart (about 50
                // s at most), until it reports a nonzero Volume. This runs whether or not
                // formatting succeeded.
                LogOut("Fat32 Device Re-Search!");
                for (int j = 0; j < 10; j++)
                {
                    USBDll.SearchDevice();
                    // Uses comboSelectedIndex as the device index, which relies on the order in
                    // which SrchDev added devices. The shared buffers are overwritten.
                    USBDll.GetDevInfo(comboSelectedIndex, ref dev_info, DevicePath, Manufacturer, Product, SerialNumber);
                    if (dev_info.Volume != 0)
                    {
                        String buf = "Fat32 Device Re-Search! Volume=[" + dev_info.Volume.ToString() + "]";
                        LogOut(buf);
                        break;
                    }

                    Thread.Sleep(5000);
                    Application.DoEvents();
                    LogOut("Fat32 Device Re-Search! j=[" + j.ToString() + "]");
                }

                // デバイス再検索後、Volume情報が帰ってこなかったら処理を抜ける
                if (dev_info.Volume == 0)
                {
                    // FormatRet is left as FormatFunc returned it.
                    return;
                }

                CDevInfo newDevInfo = new CDevInfo(dev_info);
                // The drive name, such as "E:", is taken from the refreshed device data, not from
                // the selection made before formatting.
                String driveLetter = newDevInfo.Volume.Substring(0, 2);

                // Format.com経由の場合、FormatComの処理が完了した時点で、戻り値が帰ってくるが
                // OSのドライブ認識を行っていない場合があるため、20回までOSに対しドライブ認識を促す
                for (int i = 0; i < 20; i++)
                {
                    // Checks up to 20 times, 5 s apart (roughly 100 s), until the drive's root
                    // directory can be seen. If it never appears, the loop simply ends with no
                    // error.
                    if (System.IO.Directory.Exists(driveLetter) == true)
                    {
                        String buf = "Fat32 Drive認識! retry=[" + i.ToString() + "]回目";
                        LogOut(buf);
                        break;
                    }

                    Thread.Sleep(5000);
                    Application.DoEvents();
                    LogOut("Fat32 Drive認識 retry=[" + i.ToString() + "]");
                }
            }
        }

        // XP対応 初期化ボリュームを付けるとXPの初期化で、「フォーマットの種類」と勘違いされる問題の対策。
        private Boolean chkWinXP()
        {
            // OSチェックし、Windows 7/8ならfalseを返却する
            OperatingSystem os = System.Environment.OSVersion;
            // The result only decides whether the InitialVolumeName line is written to Format.com;
            // true skips it. Major 5 and version 6.0 give true, and 6.x with any other minor gives
            // false. Any other major, for example 10, or a non-NT platform falls through to true.
            if (os.Platform == PlatformID.Win32NT)
            {
                if (os.Version.Major == 5)
                {
                    // WinXPの場合はtrue
                    return true;
                }
                else if (os.Version.Major == 6)
                {
                    if (os.Version.Minor == 0)
                    {
                        // Vistaの場合はtrue
                        return true;
                    }

                    // Vista以上（7,8）の場合はfalse
                    return false;
                }
            }

            return true;
        }

        //******************************************************************
        /// <summary>
        /// ×終了ボタンタッチ時
        /// </summary>
        //******************************************************************
        private void btnX_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //******************************************************************
        /// <summary>
        /// 再検索ボタンタッチ時
        /// </summary>
        //******************************************************************
        private void btnSearch_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 5;
        }

        /// <summary>
        /// imglBtn images 3, 4 and 5 are the normal a/b/c set: 3 at rest and after mouse up or
        /// leave, 4 on hover, 5 while pressed. btnFat32 and btnClose use the same set.
        /// </summary>
        private void btnSearch_MouseUp(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 3;
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 4;
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 3;
        }

        //******************************************************************
        /// <summary>
        /// FAt32・NTFSのFAT32ボタン制御
        /// </summary>
        //******************************************************************
        private void btnFat32_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 5;
        }

        private void btnFat32_MouseUp(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 3;
        }

        private void btnFat32_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 4;
        }

        private void btnFat32_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 3;
        }

        //******************************************************************
        /// <summary>
        /// 実行ボタン制御
        /// </summary>
        //******************************************************************
        private void btnConfirm_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 8;
        }

        /// <summary>
        /// Execute uses the ran images 6, 7 and 8 for rest, hover and pressed.
        /// </summary>
        private void btnConfirm_MouseUp(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 6;
        }

        private void btnConfirm_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 7;
        }

        private void btnConfirm_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 6;
        }
        
        //******************************************************************
        /// <summary>
        /// フォーマットボタン制御
        /// </summary>
        //******************************************************************
        private void btnFormat_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 2;
        }

        /// <summary>
        /// Format uses the format images 0, 1 and 2 in the same roles.
        /// </summary>
        private void btnFormat_MouseUp(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 0;
        }

        private void btnFormat_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 1;
        }

        private void btnFormat_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 0;
        }

        //******************************************************************
        /// <summary>
        /// 終了ボタン制御
        /// </summary>
        //******************************************************************
        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 5;
        }

        private void btnClose_MouseUp(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = 3;
        }

        private void btnClose_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 4;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = 3;
        }

        //******************************************************************
        // ファイルシステム説明制御
        //******************************************************************
        private void lblTag_Click(object sender, EventArgs e)
        {
            // Shared by both tab labels. The caption picks the page, and any text other than
            // "FAT32" shows NTFS.
            Control x = (Control)sender;

            string cn = x.Text;
            if (cn == "FAT32")
            {
                this.lblTagFat32.BackColor = System.Drawing.Color.LightCyan;
                this.lblTagNtfs.BackColor = System.Drawing.Color.White;

                label8.Text = Properties.Resources.AboutFat32Cap;
                label7.Text = Properties.Resources.AboutFat32Mes;
            }
            else
            {
                this.lblTagFat32.BackColor = System.Drawing.Color.White;
                this.lblTagNtfs.BackColor = System.Drawing.Color.LightCyan;

                label8.Text = Properties.Resources.AboutNTFSCap;
                label7.Text = Properties.Resources.AboutNTFSMes;
            }
        }

        //******************************************************************
        // 最小化ボタン押下時の処理
        //******************************************************************
        private void btnMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        //******************************************************************
        // ヘルプボタン押下時の処理
        //******************************************************************
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Help.ShowHelp takes a parent control, and a new control with no parent is passed
            // here.
            Control x = new Control();
            Help.ShowHelp(x, ".\\HDDFORMATTER.chm");
        }

        //******************************************************************
        // タイトルバーボタン（ヘルプ・最小化・閉じる）制御
        //******************************************************************
        private void btnTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed images from imglCtrl: 25 for help, 3 for minimize, and 9 for any other
            // button, which among the wired buttons is btnX.
            Button btn = (Button)sender;
            if (btn.Name == "btnHelp")
            {
                btn.ImageIndex = 25;
            }
            else if (btn.Name == "btnMin")
            {
                btn.ImageIndex = 3;
            }
            else
            {
                btn.ImageIndex = 9;
            }
        }

        private void btnTitleBar_MouseEnter(object sender, EventArgs e)
        {
            // Hover images 24, 2 and 8 are the b image of each title-bar set.
            Button btn = (Button)sender;
            if (btn.Name == "btnHelp")
            {
                btn.ImageIndex = 24;
            }
            else if (btn.Name == "btnMin")
            {
                btn.ImageIndex = 2;
            }
            else
            {
                btn.ImageIndex = 8;
            }
        }

        private void btnTitleBar_MouseLeave(object sender, EventArgs e)
        {
            // Leave and mouse up both restore the a images 23, 1 and 7 that the designer assigns.
            Button btn = (Button)sender;
            if (btn.Name == "btnHelp")
            {
                btn.ImageIndex = 23;
            }
            else if (btn.Name == "btnMin")
            {
                btn.ImageIndex = 1;
            }
            else
            {
                btn.ImageIndex = 7;
            }
        }

        private void btnTitleBar_MouseUp(object sender, MouseEventArgs e)
        {
            Button btn = (Button)sender;
            if (btn.Name == "btnHelp")
            {
                btn.ImageIndex = 23;
            }
            else if (btn.Name == "btnMin")
            {
                btn.ImageIndex = 1;
            }
            else
            {
                btn.ImageIndex = 7;
            }
        }

        //******************************************************************
        // ログ出力処理
        //******************************************************************
        private void LogOut(string strMsg)
        {
            lock (logLock)
            {
                // Appends one timestamped line to HDDformat.log in the executable's folder.
                // AppendAllText creates the file on first use.
                File.AppendAllText(Path.Combine(Application.StartupPath, "HDDformat.log"),
                                   DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss ") + strMsg + Environment.NewLine);
            }
        }
    }
}
