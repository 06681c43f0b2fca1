using System;
using System.IO;
using System.Windows.Forms;
using HDDformat;
using Xunit;
using Res = HDDformat.Properties.Resources;

namespace HDDformat.Tests
{
    public class FormatTests : IDisposable
    {
        private Form1 form;

        public void Dispose()
        {
            this.form.Close();
        }

        /// <summary>Selects the first disk, Format (answering SelFormatDlg) and returns the confirmation.</summary>
        private string Format(bool fat32, DialogResult answer = DialogResult.OK)
        {
            this.form = Harness.Start();
            Harness.Get<ComboBox>(this.form, "comboBox1").SelectedIndex = 0;
            Harness.Answer(dlg =>
            {
                ((SelFormatDlg)dlg).rdbFat32.Checked = fat32;
                dlg.DialogResult = answer;
            });
            Harness.Get<Button>(this.form, "btnFormat").PerformClick();
            return Harness.Get<Label>(this.form, "label4").Text;
        }

        /// <summary>実行, answering Yes, and returns the result text.</summary>
        private string Execute()
        {
            Harness.Answer(box => box.DialogResult = DialogResult.Yes);
            Harness.Get<Button>(this.form, "btnConfirm").PerformClick();
            return Harness.Get<Label>(this.form, "label4").Text;
        }

        [Fact]
        public void Fat32UnderThirtyTwoGigabytesIsFormattedThroughFormatCom()
        {
            string image = Harness.Image("fat32.img");
            Harness.Disks(image + "|0411|01de|E|16000|Maker|Disk One|S1");

            Assert.EndsWith(Res.FormatTypeCap + "FAT32", this.Format(true));
            Assert.Equal(Res.CompleteMes + "(FAT32)", this.Execute());
            Assert.Equal("FAT32   ", Harness.BootSector(image, 82, 8));
            Assert.Equal("USBHDD     ", Harness.BootSector(image, 71, 11));
            Assert.Contains("FormatFunc Call Format.com Param=[E: /FS:FAT32 /Q /X /V:USBHDD]",
                            File.ReadAllText(Path.Combine(Application.StartupPath, "HDDformat.log")));
        }

        [Fact]
        public void Fat32OfDiskWithoutDriveLetterIsFormattedThroughFormatFunc()
        {
            string image = Harness.Image("fat32.img");
            Harness.Disks(image + "|0411|01de||16000|Maker|Disk One|S1");

            this.Format(true);
            Assert.Equal(Res.CompleteMes + "(FAT32)", this.Execute());
            Assert.Equal("FAT32   ", Harness.BootSector(image, 82, 8));
        }

        [Fact]
        public void Fat32OfThirtyTwoGigabytesAndMoreKeepsTheWindowResponding()
        {
            string image = Harness.Image("fat32.img");
            Harness.Disks(image + "|0411|0240|F|500000|Maker|Disk Two|S2");
            this.Format(true);

            // The drive letter is mounted 11 s after the start, then found within 5 s.
            DateTime start = DateTime.Now, last = start;
            double maxGap = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                maxGap = Math.Max(maxGap, (DateTime.Now - last).TotalSeconds);
                last = DateTime.Now;
                if ((last - start).TotalSeconds > 11) Directory.CreateDirectory("F:");
            };
            timer.Start();
            try
            {
                Assert.Equal(Res.CompleteMes + "(FAT32)", this.Execute());
            }
            finally
            {
                timer.Dispose();
                if (Directory.Exists("F:")) Directory.Delete("F:");
            }
            Assert.Equal("FAT32   ", Harness.BootSector(image, 82, 8));
            Assert.True(maxGap < 0.9, "the window froze for " + maxGap + " s");
        }

        [Fact]
        public void NtfsIsFormattedThroughFormatFunc()
        {
            string image = Harness.Image("ntfs.img");
            Harness.Disks(image + "|0411|0240|F|500000|Maker|Disk Two|S2");

            this.Format(false);
            Assert.Equal(Res.CompleteMes + "(NTFS)", this.Execute());
            Assert.Equal("NTFS    ", Harness.BootSector(image, 3, 8));
            Assert.Equal(100, Harness.Get<ProgressBar>(this.form, "progressBar1").Value);
        }

        [Fact]
        public void FailedFormatShowsTheMessageOfTheReturnedCode()
        {
            Harness.Disks("{dir}/missing.img|0411|0240|F|500000|Maker|Disk Two|S2");

            this.Format(false);
            Assert.Equal(Res.FailerMes + "(NTFS)\n" + Res.ErrDeviceNotOpen + "\n" + Res.RetryMes, this.Execute());
            Assert.True(Harness.Get<Button>(this.form, "btnFormat").Enabled);
            this.form.Close();

            // Format.com fails on FAT32 under 32 GB
            Harness.Disks("{dir}/missing.img|0411|01de|E|16000|Maker|Disk One|S1");
            this.Format(true);
            Assert.Equal(Res.FailerMes + "(FAT32)\n" + Res.ErrDeviceNotFound + "\n" + Res.RetryMes, this.Execute());
        }

        [Fact]
        public void DiskOverTwoTerabytesIsWarnedOfFirstAndCancelFormatsNothing()
        {
            Harness.Disks("{dir}/big.img|0411|0262|G|3000000|Maker|Disk Three|S3");

            this.Format(true, DialogResult.Cancel);
            Assert.False(Harness.Get<Button>(this.form, "btnConfirm").Visible);
            this.form.Close();

            string confirmation = this.Format(false);
            Assert.StartsWith(Res.Limit2TBOverMes + "\n" + Res.ConfirmFormatMes + "\n    " + Res.DSizeCap + "3,000 GB", confirmation);
            Assert.EndsWith(Res.FormatTypeCap + "NTFS", confirmation);
            Assert.True(Harness.Get<Button>(this.form, "btnConfirm").Visible);
        }
    }
}
