namespace HDDformat
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.grpMessage = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grpAccess = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.imglBtn = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnFat32 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnFormat = new System.Windows.Forms.Button();
            this.imglCtrl = new System.Windows.Forms.ImageList(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnConfirm = new System.Windows.Forms.Button();
            this.grpProgress = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label10 = new System.Windows.Forms.Label();
            this.btnMin = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnX = new System.Windows.Forms.Button();
            this.imgOther = new System.Windows.Forms.ImageList(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblTagFat32 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblTagNtfs = new System.Windows.Forms.Label();
            this.grpMessage.SuspendLayout();
            this.grpAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpProgress.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMessage
            // 
            this.grpMessage.Controls.Add(this.label4);
            this.grpMessage.Location = new System.Drawing.Point(19, 210);
            this.grpMessage.Name = "grpMessage";
            this.grpMessage.Size = new System.Drawing.Size(555, 162);
            this.grpMessage.TabIndex = 3;
            this.grpMessage.TabStop = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(2, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(550, 148);
            this.label4.TabIndex = 0;
            this.label4.Text = "このフォーマッタではフォーマット形式の制限のため、2TB以上のサイズのフォーマットが行えません。\r\n" +
                "2TBを越えるハードディスクは、2TBのフォーマット済み領域と未使用領域の２つに分割されます。\r\n" +
                "フォーマットを実行すると選択したハードディスク上のデータはすべて削除され、復元できなくなります。\r\n" +
                "下記内容でフォーマットしますか？";
            // 
            // grpAccess
            // 
            this.grpAccess.BackColor = System.Drawing.Color.White;
            this.grpAccess.Controls.Add(this.button1);
            this.grpAccess.Controls.Add(this.pictureBox2);
            this.grpAccess.Controls.Add(this.label5);
            this.grpAccess.Location = new System.Drawing.Point(19, 210);
            this.grpAccess.Name = "grpAccess";
            this.grpAccess.Size = new System.Drawing.Size(555, 162);
            this.grpAccess.TabIndex = 4;
            this.grpAccess.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 125);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(276, 26);
            this.button1.TabIndex = 4;
            this.button1.Text = "アクセスランプが存在しない製品の確認方法";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::HDDformat.Properties.Resources.ledimg_of;
            this.pictureBox2.Location = new System.Drawing.Point(427, 20);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 50);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(3, 10);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(5);
            this.label5.Size = new System.Drawing.Size(401, 94);
            this.label5.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(13, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(178, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(197, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(234, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "ハードディスクフォーマッター";
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(15, 33);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(392, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.ImageIndex = 3;
            this.btnSearch.ImageList = this.imglBtn;
            this.btnSearch.Location = new System.Drawing.Point(413, 31);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(127, 29);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "再検索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseDown);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnSearch_MouseHover);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnSearch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseUp);
            // 
            // imglBtn
            // 
            this.imglBtn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglBtn.ImageStream")));
            this.imglBtn.TransparentColor = System.Drawing.Color.Transparent;
            this.imglBtn.Images.SetKeyName(0, "btn_img_format_a.png");
            this.imglBtn.Images.SetKeyName(1, "btn_img_format_b.png");
            this.imglBtn.Images.SetKeyName(2, "btn_img_format_c.png");
            this.imglBtn.Images.SetKeyName(3, "btn_img_normal_a.png");
            this.imglBtn.Images.SetKeyName(4, "btn_img_normal_b.png");
            this.imglBtn.Images.SetKeyName(5, "btn_img_normal_c.png");
            this.imglBtn.Images.SetKeyName(6, "btn_img_ran_a.png");
            this.imglBtn.Images.SetKeyName(7, "btn_img_ran_b.png");
            this.imglBtn.Images.SetKeyName(8, "btn_img_ran_c.png");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(13, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "ドライブ情報";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(15, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(523, 74);
            this.label3.TabIndex = 3;
            this.label3.Text = "容量　：　602GB\nボリュームラベル：ｘｘｘｘｘｘｘ\nVID：9999\nPID：9999";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Location = new System.Drawing.Point(19, 58);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(555, 152);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // btnFat32
            // 
            this.btnFat32.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFat32.ImageIndex = 3;
            this.btnFat32.ImageList = this.imglBtn;
            this.btnFat32.Location = new System.Drawing.Point(21, 380);
            this.btnFat32.Name = "btnFat32";
            this.btnFat32.Size = new System.Drawing.Size(132, 29);
            this.btnFat32.TabIndex = 5;
            this.btnFat32.Text = "FAT32/NTFSとは?";
            this.btnFat32.UseVisualStyleBackColor = true;
            this.btnFat32.Click += new System.EventHandler(this.btnFat32_Click);
            this.btnFat32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFat32_MouseDown);
            this.btnFat32.MouseEnter += new System.EventHandler(this.btnFat32_MouseHover);
            this.btnFat32.MouseLeave += new System.EventHandler(this.btnFat32_MouseLeave);
            this.btnFat32.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFat32_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.ImageIndex = 3;
            this.btnClose.ImageList = this.imglBtn;
            this.btnClose.Location = new System.Drawing.Point(452, 380);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(127, 29);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "終了";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseDown);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseHover);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseUp);
            // 
            // btnFormat
            // 
            this.btnFormat.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFormat.ImageIndex = 0;
            this.btnFormat.ImageList = this.imglBtn;
            this.btnFormat.Location = new System.Drawing.Point(312, 380);
            this.btnFormat.Name = "btnFormat";
            this.btnFormat.Size = new System.Drawing.Size(128, 29);
            this.btnFormat.TabIndex = 5;
            this.btnFormat.Text = "フォーマット";
            this.btnFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFormat.UseVisualStyleBackColor = true;
            this.btnFormat.Click += new System.EventHandler(this.btnFormat_Click);
            this.btnFormat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnFormat_MouseDown);
            this.btnFormat.MouseEnter += new System.EventHandler(this.btnFormat_MouseHover);
            this.btnFormat.MouseLeave += new System.EventHandler(this.btnFormat_MouseLeave);
            this.btnFormat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnFormat_MouseUp);
            // 
            // imglCtrl
            // 
            this.imglCtrl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglCtrl.ImageStream")));
            this.imglCtrl.TransparentColor = System.Drawing.Color.Transparent;
            this.imglCtrl.Images.SetKeyName(0, "ledimg_on.jpg");
            this.imglCtrl.Images.SetKeyName(1, "btn_01_a.png");
            this.imglCtrl.Images.SetKeyName(2, "btn_01_b.png");
            this.imglCtrl.Images.SetKeyName(3, "btn_01_c.png");
            this.imglCtrl.Images.SetKeyName(4, "btn_02_a.png");
            this.imglCtrl.Images.SetKeyName(5, "btn_02_b.png");
            this.imglCtrl.Images.SetKeyName(6, "btn_02_c.png");
            this.imglCtrl.Images.SetKeyName(7, "btn_03_a.png");
            this.imglCtrl.Images.SetKeyName(8, "btn_03_b.png");
            this.imglCtrl.Images.SetKeyName(9, "btn_03_c.png");
            this.imglCtrl.Images.SetKeyName(10, "btn_04_a.png");
            this.imglCtrl.Images.SetKeyName(11, "btn_04_b.png");
            this.imglCtrl.Images.SetKeyName(12, "btn_04_c.png");
            this.imglCtrl.Images.SetKeyName(13, "");
            this.imglCtrl.Images.SetKeyName(14, "");
            this.imglCtrl.Images.SetKeyName(15, "");
            this.imglCtrl.Images.SetKeyName(16, "");
            this.imglCtrl.Images.SetKeyName(17, "");
            this.imglCtrl.Images.SetKeyName(18, "");
            this.imglCtrl.Images.SetKeyName(19, "");
            this.imglCtrl.Images.SetKeyName(20, "");
            this.imglCtrl.Images.SetKeyName(21, "");
            this.imglCtrl.Images.SetKeyName(22, "");
            this.imglCtrl.Images.SetKeyName(23, "btn_05_a.png");
            this.imglCtrl.Images.SetKeyName(24, "btn_05_b.png");
            this.imglCtrl.Images.SetKeyName(25, "btn_05_c.png");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(27, 450);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(515, 125);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(3, 10);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label8.Size = new System.Drawing.Size(402, 17);
            this.label8.TabIndex = 3;
            this.label8.Text = "FAT32について";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(3, 27);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label7.Size = new System.Drawing.Size(507, 94);
            this.label7.TabIndex = 1;
            this.label7.Text = "FAT32形式は、WindowsやMacのほか、多くの家電製品で使用可能なフォーマット形式です。１つのファイルの最大サイズが4GBであるため、Windowsにて、4GBより大きいサイズのファイルをご使用の場合は、Windows標準のフォーマット機能を使ってNTFSなどの形式にてフォーマットして下さい。";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(548, 433);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(31, 30);
            this.button5.TabIndex = 7;
            this.button5.Text = "▲";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnConfirm.ImageIndex = 6;
            this.btnConfirm.ImageList = this.imglBtn;
            this.btnConfirm.Location = new System.Drawing.Point(178, 380);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(127, 29);
            this.btnConfirm.TabIndex = 5;
            this.btnConfirm.Text = "実行";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            this.btnConfirm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnConfirm_MouseDown);
            this.btnConfirm.MouseEnter += new System.EventHandler(this.btnConfirm_MouseHover);
            this.btnConfirm.MouseLeave += new System.EventHandler(this.btnConfirm_MouseLeave);
            this.btnConfirm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnConfirm_MouseUp);
            // 
            // grpProgress
            // 
            this.grpProgress.BackColor = System.Drawing.Color.White;
            this.grpProgress.Controls.Add(this.progressBar1);
            this.grpProgress.Controls.Add(this.label10);
            this.grpProgress.Location = new System.Drawing.Point(19, 212);
            this.grpProgress.Name = "grpProgress";
            this.grpProgress.Size = new System.Drawing.Size(555, 162);
            this.grpProgress.TabIndex = 5;
            this.grpProgress.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(29, 105);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(446, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(3, 10);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(5);
            this.label10.Size = new System.Drawing.Size(498, 79);
            this.label10.TabIndex = 0;
            this.label10.Text = "ハードディスクをフォーマットしています。\r\nフォーマットが完了するまで、ハードディスクのケーブルを抜いたりPCやハードディスクの電源を切らないでください。";
            // 
            // btnMin
            // 
            this.btnMin.ImageIndex = 1;
            this.btnMin.ImageList = this.imglCtrl;
            this.btnMin.Location = new System.Drawing.Point(523, 15);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(22, 21);
            this.btnMin.TabIndex = 8;
            this.btnMin.UseVisualStyleBackColor = true;
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            this.btnMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTitleBar_MouseDown);
            this.btnMin.MouseEnter += new System.EventHandler(this.btnTitleBar_MouseEnter);
            this.btnMin.MouseLeave += new System.EventHandler(this.btnTitleBar_MouseLeave);
            this.btnMin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTitleBar_MouseUp);
            // 
            // btnHelp
            // 
            this.btnHelp.ImageIndex = 23;
            this.btnHelp.ImageList = this.imglCtrl;
            this.btnHelp.Location = new System.Drawing.Point(497, 15);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(22, 21);
            this.btnHelp.TabIndex = 8;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTitleBar_MouseDown);
            this.btnHelp.MouseEnter += new System.EventHandler(this.btnTitleBar_MouseEnter);
            this.btnHelp.MouseLeave += new System.EventHandler(this.btnTitleBar_MouseLeave);
            this.btnHelp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTitleBar_MouseUp);
            // 
            // btnX
            // 
            this.btnX.ImageIndex = 7;
            this.btnX.ImageList = this.imglCtrl;
            this.btnX.Location = new System.Drawing.Point(549, 15);
            this.btnX.Name = "btnX";
            this.btnX.Size = new System.Drawing.Size(22, 21);
            this.btnX.TabIndex = 8;
            this.btnX.UseVisualStyleBackColor = true;
            this.btnX.Click += new System.EventHandler(this.btnX_Click);
            this.btnX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTitleBar_MouseDown);
            this.btnX.MouseEnter += new System.EventHandler(this.btnTitleBar_MouseEnter);
            this.btnX.MouseLeave += new System.EventHandler(this.btnTitleBar_MouseLeave);
            this.btnX.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTitleBar_MouseUp);
            // 
            // imgOther
            // 
            this.imgOther.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgOther.ImageSize = new System.Drawing.Size(16, 16);
            this.imgOther.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblTagFat32);
            this.groupBox3.Location = new System.Drawing.Point(27, 428);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(88, 29);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            // 
            // lblTagFat32
            // 
            this.lblTagFat32.Location = new System.Drawing.Point(2, 7);
            this.lblTagFat32.Name = "lblTagFat32";
            this.lblTagFat32.Size = new System.Drawing.Size(83, 19);
            this.lblTagFat32.TabIndex = 0;
            this.lblTagFat32.Text = "FAT32";
            this.lblTagFat32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTagFat32.Click += new System.EventHandler(this.lblTag_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblTagNtfs);
            this.groupBox4.Location = new System.Drawing.Point(113, 428);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(88, 29);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            // 
            // lblTagNtfs
            // 
            this.lblTagNtfs.Location = new System.Drawing.Point(2, 7);
            this.lblTagNtfs.Name = "lblTagNtfs";
            this.lblTagNtfs.Size = new System.Drawing.Size(83, 19);
            this.lblTagNtfs.TabIndex = 0;
            this.lblTagNtfs.Text = "NTFS";
            this.lblTagNtfs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTagNtfs.Click += new System.EventHandler(this.lblTag_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderColor = System.Drawing.Color.Navy;
            this.BorderWidth = 8;
            this.ClientSize = new System.Drawing.Size(593, 593);
            this.ControlBox = false;
            this.Controls.Add(this.grpAccess);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnX);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnMin);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.btnFormat);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFat32);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grpMessage);
            this.Controls.Add(this.grpProgress);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HDDformat";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.grpMessage.ResumeLayout(false);
            this.grpAccess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.grpProgress.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMessage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox grpAccess;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnFat32;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnFormat;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.GroupBox grpProgress;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ImageList imglCtrl;
        private System.Windows.Forms.Button btnMin;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnX;
        private System.Windows.Forms.ImageList imglBtn;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ImageList imgOther;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblTagFat32;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblTagNtfs;
        private System.Windows.Forms.Button button1;
    }
}
