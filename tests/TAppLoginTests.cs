/*
 * Tests the login dialog end to end under xUnit. Each test gets a fresh data folder and reset
 * registry values, then acts on the dialog once it is shown. It checks the dialog result, the
 * message boxes, the controls and the stored values. Parallel runs are off because all tests share
 * one registry key and the static TAppObject.DataDir.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using bfbqf.Func;
using CYNELIX.AppLogin;
using CYNELIX.AppObject;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CYNELIX.Tests
{
    public class TAppLoginTests
    {
        /// <summary>
        /// The forgetpassword URL that TOEM.LoadDefault sets, expected whenever no SetOEM.oem
        /// exists.
        /// </summary>
        const string DefaultForgotUrl = "http://validate.example/getpass.asp?softid=duanxinmao";

        TAppLogin Dialog;
        /// <summary>
        /// xUnit builds a new instance per test, so this starts at zero and adds up over that
        /// test's Run calls.
        /// </summary>
        int Boxes;

        /// <summary>
        /// Each test starts with its own Data folder path, an empty remembered username and
        /// password, and the remember flag at "1".
        /// </summary>
        public TAppLoginTests()
        {
            // The trailing separator matters because TOEM.GetImage and the tests join file names
            // straight onto DataDir.
            TAppObject.DataDir = Path.Combine(Path.GetTempPath(), "cynelix-" + Guid.NewGuid()) + "/Data/";
            Config.WriteReg("username", "");
            Config.WriteReg("password", "");
            Config.WriteReg("ifLoginPasswordRemember", "1");
        }

        /// <summary>
        /// Joins TAppObject and TAppLogin as Program does and runs act once the dialog is shown,
        /// answering every message box. A dialog that act leaves open ends with Abort.
        /// </summary>
        DialogResult Run(Action<TAppLogin> act)
        {
            TAppObject appObject = new TAppObject();
            appObject.Init();
            Dialog = new TAppLogin { DataObj = appObject };
            Exception error = null;
            // A Forms timer ticks on the UI thread, even inside a message box's own loop, so it
            // can close boxes that would block act.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToList copies the matches first because closing a form changes
                // Application.OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Boxes++;
                    box.Close();
                }
            };
            Dialog.Shown += delegate
            {
                // An exception thrown here would surface inside the message loop, so it is kept
                // and rethrown after ShowDialog returns.
                try { act(Dialog); }
                catch (Exception e) { error = e; }
                // Without a result ShowDialog would never return and the test would hang; Abort
                // marks a dialog that act left open.
                if (Dialog.DialogResult == DialogResult.None)
                    Dialog.DialogResult = DialogResult.Abort;
            };
            timer.Start();
            DialogResult result;
            try { result = Dialog.ShowDialog(); }
            finally { timer.Dispose(); }
            if (error != null)
                throw error;
            return result;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws unless exactly one control in the whole tree has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Fill(Form form, string username, string password)
        {
            Find<TextBox>(form, "TextUsername").Text = username;
            Find<TextBox>(form, "TextPassword").Text = password;
        }

        [Fact]
        public void StartMakesDataFolderAndLoadsOemFileElseDefaults()
        {
            // Constructing TAppObject alone must create DataDir; with no OEM file, Init falls back
            // to the built-in URLs.
            TAppObject appObject = new TAppObject();
            Assert.True(Directory.Exists(TAppObject.DataDir));
            Assert.True(appObject.Init());
            Assert.Equal(DefaultForgotUrl, appObject.OEM.GetStr("forgetpassword"));

            // A file holding only regurl leaves forgetpassword empty: the file's values replace
            // the built-in ones rather than adding to them.
            File.WriteAllText(TAppObject.DataDir + "SetOEM.oem", "regurl=http://oem.test/reg?id=1\n");
            appObject = new TAppObject();
            Assert.True(appObject.Init());
            Assert.Equal("http://oem.test/reg?id=1", appObject.OEM.GetStr("regurl"));
            Assert.Equal("", appObject.OEM.GetStr("forgetpassword"));
        }

        [Fact]
        public void OpenShowsOemLinksLogoAndRememberedUsername()
        {
            Directory.CreateDirectory(TAppObject.DataDir);
            // A 4x4 image shows the logo came from this file through the loginpic key.
            new Bitmap(4, 4).Save(TAppObject.DataDir + "logo.png", ImageFormat.Png);
            File.WriteAllText(TAppObject.DataDir + "SetOEM.oem",
                "loginpic=logo.png\nregurl=http://oem.test/reg\nmodifyuser=http://oem.test/user\nforgetpassword=http://oem.test/pass\n");
            Config.WriteReg("username", "alice");

            Run(d => { });

            Assert.Equal("http://oem.test/reg", Find<LinkLabel>(Dialog, "LinkLabelRegAccount").Tag);
            Assert.Equal("http://oem.test/user", Find<LinkLabel>(Dialog, "LinkLabelChangePassword").Tag);
            Assert.Equal("http://oem.test/pass", Find<LinkLabel>(Dialog, "LinkLabelForgotPassword").Tag);
            Assert.Equal("alice", Find<TextBox>(Dialog, "TextUsername").Text);
            Assert.Equal(4, Find<PictureBox>(Dialog, "ImageLogo").Image.Width);
        }

        [Fact]
        public void EmptyUsernameThenEmptyPasswordAreRefusedBeforeAnythingIsStored()
        {
            DialogResult result = Run(d =>
            {
                // Written after the dialog is shown, so "stale" can change only through the clicks
                // that follow.
                Config.WriteReg("password", "stale");
                Fill(d, "", "pw");
                Find<Button>(d, "ButtonLogin").PerformClick();
                Fill(d, "bob", "");
                Find<Button>(d, "ButtonLogin").PerformClick();
            });

            Assert.Equal(DialogResult.Abort, result);
            Assert.Equal(2, Boxes);
            Assert.Equal("stale", Config.ReadReg("password"));
        }

        [Fact]
        public void RefusedLoginClearsPasswordAndKeepsDialogOpen()
        {
            // alice stays remembered while bob is refused, which shows a refused username is not
            // written back.
            Config.WriteReg("username", "alice");

            DialogResult result = Run(d =>
            {
                Config.WriteReg("password", "stale");
                Fill(d, "bob", "pw");
                Find<Button>(d, "ButtonLogin").PerformClick();
            });

            Assert.Equal(DialogResult.Abort, result);
            Assert.Equal(1, Boxes);
            Assert.Equal("", Find<TextBox>(Dialog, "TextPassword").Text);
            Assert.Equal("alice", Config.ReadReg("username"));
            Assert.Equal("", Config.ReadReg("password"));
            Assert.Equal("1", Config.ReadReg("ifLoginPasswordRemember"));
        }

        [Fact]
        public void RememberedPasswordIsStoredEncryptedAndFilledInNextTime()
        {
            Run(d =>
            {
                Fill(d, "bob", "s3cret");
                Find<CheckBox>(d, "CheckBoxRemember").Checked = true;
                Find<Button>(d, "ButtonLogin").PerformClick();
            });
            // With the box checked a non-empty password is stored although Login refuses every
            // account, and it must not be plain Base64 of the UTF-8 bytes; the flag then reads
            // "0".
            string stored = Config.ReadReg("password");
            Assert.NotEqual("", stored);
            Assert.NotEqual(Convert.ToBase64String(Encoding.UTF8.GetBytes("s3cret")), stored);
            Assert.Equal("0", Config.ReadReg("ifLoginPasswordRemember"));

            Run(d => { });

            Assert.Equal("s3cret", Find<TextBox>(Dialog, "TextPassword").Text);
            Assert.True(Find<CheckBox>(Dialog, "CheckBoxRemember").Checked);

            // A new RSACryptoServiceProvider generates its own random key, so the dialog cannot
            // read this value back and must leave the password box empty.
            byte[] otherKey = new System.Security.Cryptography.RSACryptoServiceProvider().Encrypt(Encoding.UTF8.GetBytes("czNjcmV0"), false);
            Config.WriteReg("password", Convert.ToBase64String(otherKey));
            Run(d => { });
            Assert.Equal("", Find<TextBox>(Dialog, "TextPassword").Text);
        }

        [Fact]
        public void TrialGivesUserThatExpiresInTenMinutes()
        {
            // Taken before the run; the extra half minute allowed on the ten covers the time the
            // dialog takes.
            DateTime before = DateTime.Now;

            Assert.Equal(DialogResult.OK, Run(d => Find<Button>(d, "ButtonTry").PerformClick()));

            Assert.Equal(1, Boxes);
            Assert.InRange((Dialog.DataObj.LoginUser.Expire - before).TotalMinutes, 10, 10.5);
        }

        [Fact]
        public void CancelLeavesLoginUserUnset()
        {
            Assert.Equal(DialogResult.Cancel, Run(d => Find<Button>(d, "ButtonCancel").PerformClick()));
            Assert.Null(Dialog.DataObj.LoginUser);
        }

        [Fact]
        public void LinkHandsBuiltInUrlToOpener()
        {
            string bin = Path.Combine(Path.GetTempPath(), "cynelix-bin-" + Guid.NewGuid()), opened = bin + "/opened";
            Directory.CreateDirectory(bin);
            // Writing to a temporary name and then renaming keeps the polling loop from reading a
            // half-written file.
            File.WriteAllText(bin + "/xdg-open", "#!/bin/sh\necho \"$1\" > " + opened + ".tmp && mv " + opened + ".tmp " + opened + "\n");
            Process.Start("chmod", "+x " + bin + "/xdg-open").WaitForExit();
            // Putting the folder first on PATH makes NetWork.OpenLink reach the fake script.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            Run(d =>
            {
                LinkLabel link = Find<LinkLabel>(d, "LinkLabelForgotPassword");
                // OnLinkClicked is protected, so reflection raises the click event directly.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            });

            // Process.Start does not wait for the script, so this polls up to 50 times at 100 ms,
            // five seconds in all.
            for (int i = 0; i < 50 && !File.Exists(opened); i++)
                Thread.Sleep(100);
            Assert.Equal(DefaultForgotUrl, File.ReadAllText(opened).Trim());
            // With no OEM file there is no loginpic key, and the logo box stays empty.
            Assert.Null(Find<PictureBox>(Dialog, "ImageLogo").Image);
        }
    }
}
