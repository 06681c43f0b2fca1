using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using HDDformat;
using Xunit;
using Res = HDDformat.Properties.Resources;

namespace HDDformat.Tests
{
    public class Form1Tests : IDisposable
    {
        private Form1 form;

        public void Dispose()
        {
            if (!this.form.IsDisposed) this.form.Close();
        }

        private T Get<T>(string name)
        {
            return Harness.Get<T>(this.form, name);
        }

        [Fact]
        public void StartListsTheAttachedDisksInTheCurvedNavyFrame()
        {
            Harness.Disks("{dir}/a.img|0411|01de|E|16000|Maker|Disk One|S1", "{dir}/b.img|0411|0240|FG|500000|Maker|Disk Two|S2");
            this.form = Harness.Start();

            CDevInfo[] disks = this.Get<ComboBox>("comboBox1").Items.Cast<CDevInfo>().ToArray();
            Assert.Equal(new[] { "Disk One", "Disk Two" }, disks.Select(d => d.Product));
            Assert.Equal(new[] { "E: ", "F: G: " }, disks.Select(d => d.Volume));
            Assert.Equal(new[] { "16 GB", "500 GB" }, disks.Select(d => d.DSize));
            Assert.Equal(Harness.Dir + "/b.img", disks[1].DevicePath);
            Assert.Equal(Color.Navy, this.form.BorderColor);
            Assert.Equal(8, this.form.BorderWidth);
            Assert.Equal(Res.LblAppName, this.Get<Label>("label1").Text);
            Assert.Equal(Res.SelectDriveMes, this.Get<Label>("label3").Text);
        }

        [Fact]
        public void ReSearchClearsTheSelectionAndListsTheDisksAgain()
        {
            Harness.Disks("{dir}/a.img|0411|01de|E|16000|Maker|Disk One|S1");
            this.form = Harness.Start();
            ComboBox combo = this.Get<ComboBox>("comboBox1");
            combo.SelectedIndex = 0;

            Harness.Disks("{dir}/a.img|0411|01de|E|16000|Maker|Disk One|S1", "{dir}/c.img|0411|0240|H|1000|Maker|Disk Three|S3");
            this.Get<Button>("btnSearch").PerformClick();

            Assert.Equal(new[] { "Disk One", "Disk Three" }, combo.Items.Cast<CDevInfo>().Select(d => d.Product));
            Assert.Equal(-1, combo.SelectedIndex);
            Assert.Equal(Res.SelectDriveMes, this.Get<Label>("label3").Text);
            Assert.Equal("", this.Get<Label>("label5").Text);
            Assert.False(this.Get<System.Windows.Forms.Timer>("timer1").Enabled);
            Assert.False(this.Get<Button>("btnFormat").Enabled);
        }

        [Fact]
        public void SelectingADiskShowsItsInfoAndLightsItsLampButADiskOfNoSizeCannotBeFormatted()
        {
            Harness.Disks("{dir}/b.img|0411|0240|F|500000|Maker|Disk Two|S2", "{dir}/d.img|0411|01f5||0|Maker|Disk Four|S4");
            this.form = Harness.Start();
            ComboBox combo = this.Get<ComboBox>("comboBox1");

            combo.SelectedIndex = 0;
            Assert.Equal(Res.ManufacturerCap + "Maker\n" + Res.ProductCap + "Disk Two\n" + Res.DSizeCap + "500 GB\n" + Res.DriveCap + "F:  ",
                         this.Get<Label>("label3").Text);
            Assert.Equal(Res.LblAccessLamp, this.Get<Label>("label5").Text);
            Assert.True(this.Get<Thread>("trd").IsAlive);
            Assert.True(this.Get<System.Windows.Forms.Timer>("timer1").Enabled);
            Assert.True(this.Get<Button>("btnFormat").Enabled);

            combo.SelectedIndex = 1;
            Assert.Equal(Res.DriveNotUseableMes, this.Get<Label>("label3").Text);
            Assert.False(this.Get<Button>("btnFormat").Enabled);
        }

        [Fact]
        public void FileSystemExplanationGrowsTheWindowAndItsTagsSwitchTheText()
        {
            Harness.Disks();
            this.form = Harness.Start();
            Label text = this.Get<Label>("label7");

            this.Get<Button>("btnFat32").PerformClick();
            Assert.Equal(593, this.form.Height);
            Assert.Equal(Res.AboutFat32Mes, text.Text);

            Harness.Raise(this.Get<Label>("lblTagNtfs"), "OnClick", EventArgs.Empty);
            Assert.Equal(Res.AboutNTFSCap, this.Get<Label>("label8").Text);
            Assert.Equal(Res.AboutNTFSMes, text.Text);
            Harness.Raise(this.Get<Label>("lblTagFat32"), "OnClick", EventArgs.Empty);
            Assert.Equal(Res.AboutFat32Mes, text.Text);

            this.Get<Button>("button5").PerformClick();
            Assert.Equal(423, this.form.Height);
        }

        [Fact]
        public void AccessLampHelpGrowsTheWindowWithoutTheFileSystemTags()
        {
            Harness.Disks();
            this.form = Harness.Start();

            this.Get<Button>("button1").PerformClick();

            Assert.Equal(593, this.form.Height);
            Assert.Equal(Res.CheckAccessLampCap, this.Get<Label>("label8").Text);
            Assert.Equal(Res.CheckAccessLampMes, this.Get<Label>("label7").Text);
            Assert.False(this.Get<Label>("lblTagNtfs").Visible);
        }

        [Fact]
        public void TitleBarMovesAndClosesTheWindow()
        {
            Harness.Disks();
            this.form = Harness.Start();
            Point start = this.form.Location;
            Button help = this.Get<Button>("btnHelp");

            Harness.Raise(this.form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
            Harness.Raise(this.form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 130, 30, 0));
            Assert.Equal(new Point(start.X + 30, start.Y + 20), this.form.Location);

            Harness.Raise(help, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(24, help.ImageIndex);
            Harness.Raise(help, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(25, help.ImageIndex);

            this.Get<Button>("btnX").PerformClick();
            Assert.True(this.form.IsDisposed);
        }

        [Fact]
        public void HelpOpensTheHelpFileInTheProgramsFolder()
        {
            string opened = Path.Combine(Harness.Dir, "opened.chm");
            string viewer = Path.Combine(Harness.Dir, "viewer.sh");
            File.Delete(opened);
            File.WriteAllText(viewer, "#!/bin/sh\ncp \"$1\" " + opened + "\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
            Harness.Disks();
            this.form = Harness.Start();

            this.Get<Button>("btnHelp").PerformClick();

            for (int i = 0; i < 50 && !File.Exists(opened); i++) Thread.Sleep(100);
            Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(opened), 0, 4));
        }
    }
}
