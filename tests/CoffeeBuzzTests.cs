using System;
using System.Drawing;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using static CoffeeBuzz.UnmanagedAPI;

namespace CoffeeBuzz.Tests
{
    /// <summary>
    /// Each test clicks through the tray that Program builds; the stand-in's state is read back
    /// on the test thread, which is the thread that clicks.
    /// </summary>
    [TestFixture]
    public class CoffeeBuzzTests
    {
        #region Methods (Private)
        /// <summary>Reads the stand-in's state: a call without ES_CONTINUOUS leaves it as it is.</summary>
        private static EXECUTION_STATE HeldState() => SetThreadExecutionState(0);

        private static ToolStripMenuItem Item(string name) => (ToolStripMenuItem)Program.trayMenu.Items[name];

        /// <summary>The check marks of the 30, 60 and 90 minute items.</summary>
        private static bool[] TimedChecks() => new[] { 30, 60, 90 }.Select(minutes => Item($"Get a {minutes} Minute Buzz").Checked).ToArray();

        /// <summary>
        /// Handles the test thread's messages, where the pipe and the timers hand their work, every
        /// 100 ms until done or five seconds are up.
        /// </summary>
        private static void PumpUntil(Func<bool> done)
        {
            for (int wait = 0; wait < 50 && !done(); wait++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs open, which shows a dialog of type T; once the dialog is up, read runs on it and
        /// the dialog is closed, so open returns.
        /// </summary>
        private static void WhileShown<T>(Action open, Action<T> read) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null) return;

                Application.Idle -= idle;
                read(form);
                form.Close();
            };
            Application.Idle += idle;
            open();
        }
        #endregion

        [SetUp]
        public void BuildTray() => Program.BuildTray();

        [TearDown]
        public void RemoveTray() => Program.trayIcon.Dispose();

        [Test]
        public void GetBuzzedThenNoMoreBuzz()
        {
            ToolStripMenuItem buzzItem = Item("Get Buzzed!");
            string idleToolTip = buzzItem.ToolTipText;
            Icon idleIcon = Program.trayIcon.Icon;

            buzzItem.PerformClick();
            Assert.AreEqual("No more Buzz ...", buzzItem.Text);
            Assert.AreEqual("Declare status of Buzzed Out! and allow the machine to sleep again", buzzItem.ToolTipText);
            Assert.AreNotSame(idleIcon, Program.trayIcon.Icon);
            Assert.AreEqual(EXECUTION_STATE.ES_CONTINUOUS | EXECUTION_STATE.ES_SYSTEM_REQUIRED | EXECUTION_STATE.ES_DISPLAY_REQUIRED, HeldState());
            Assert.AreEqual("Buzzed!", Program.trayIcon.BalloonTipTitle);
            Assert.AreEqual("Computer has been Buzzed and will not rest until Buzzed Out!", Program.trayIcon.BalloonTipText);

            Icon buzzedIcon = Program.trayIcon.Icon;
            buzzItem.PerformClick();
            Assert.AreEqual("Get Buzzed!", buzzItem.Text);
            Assert.AreEqual(idleToolTip, buzzItem.ToolTipText);
            Assert.AreNotSame(buzzedIcon, Program.trayIcon.Icon);
            Assert.AreEqual(EXECUTION_STATE.ES_CONTINUOUS, HeldState());
            Assert.AreEqual("Buzzed Out!", Program.trayIcon.BalloonTipTitle);
        }

        [Test]
        public void TimedBuzzChecksOneItemAndNamesItsMinutes()
        {
            Item("Get a 60 Minute Buzz").PerformClick();
            Assert.AreEqual(new[] { false, true, false }, TimedChecks());
            Assert.AreEqual("Computer has been Buzzed and will Buzz Out in 60 minutes!", Program.trayIcon.BalloonTipText);

            Item("Get a 30 Minute Buzz").PerformClick();
            Assert.AreEqual(new[] { true, false, false }, TimedChecks());

            Item("Get Buzzed!").PerformClick();
            Assert.AreEqual(new[] { false, false, false }, TimedChecks());
            Assert.AreEqual("Get Buzzed!", Item("Get Buzzed!").Text);

            // A timed buzz that runs out is Buzzed Out on the thread that built the tray: nothing
            // changes before that thread handles its messages.
            ToolStripMenuItem item30 = Item("Get a 30 Minute Buzz");
            ((System.Timers.Timer)typeof(CoffeeBuzzKit.TimedBuzz).GetField("timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item30.Tag)).Interval = 100;
            item30.PerformClick();
            Thread.Sleep(1000);
            Assert.AreEqual("No more Buzz ...", Item("Get Buzzed!").Text);
            PumpUntil(() => !item30.Checked);
            Assert.AreEqual(new[] { false, false, false }, TimedChecks());
            Assert.AreEqual("Get Buzzed!", Item("Get Buzzed!").Text);
            Assert.AreEqual(EXECUTION_STATE.ES_CONTINUOUS, HeldState());
        }

        [Test, Timeout(10000)]
        public void SecondStartBuzzesTheRunningCopy()
        {
            new NamedPipe();

            using (NamedPipeClientStream otherClient = new NamedPipeClientStream(".", NamedPipe.PipeName, PipeDirection.Out))
            {
                otherClient.Connect(1000);
                otherClient.WriteByte(7);
            }
            Program.Main(new string[0]);
            Thread.Sleep(1000);
            Application.DoEvents();
            Assert.AreEqual("Get Buzzed!", Item("Get Buzzed!").Text);

            Program.Main(new[] { "/buzz" });
            // The pipe hands the buzz to the thread that built the tray; its balloon comes last.
            PumpUntil(() => Program.trayIcon.BalloonTipTitle == "Buzzed!");
            Assert.AreEqual("Buzzed!", Program.trayIcon.BalloonTipTitle);
            Assert.AreEqual("No more Buzz ...", Item("Get Buzzed!").Text);
            Assert.AreEqual(EXECUTION_STATE.ES_CONTINUOUS | EXECUTION_STATE.ES_SYSTEM_REQUIRED | EXECUTION_STATE.ES_DISPLAY_REQUIRED, HeldState());
        }

        [Test]
        public void AboutAndChangeLogOpen()
        {
            string version = null, disclaimer = null, changeLogVersion = null;
            Image picture = null;

            WhileShown<About>(() => Item("About").PerformClick(), about =>
            {
                version = about.Controls["version"].Text;
                disclaimer = about.Controls["disclaimer"].Text;
                picture = ((PictureBox)about.Controls["image_CoffeeBuzz"]).Image;

                WhileShown<ChangeLog>(() => ((Button)about.Controls["contactCLogBtn"]).PerformClick(), changeLog => changeLogVersion = changeLog.Controls["currentVersion_Body"].Text);
            });

            string productVersion = typeof(Program).Assembly.GetName().Version.ToString();
            Assert.AreEqual("Version: " + productVersion, version);
            Assert.AreEqual(Program.disclaimerText, disclaimer);
            Assert.IsNotNull(picture);
            Assert.AreEqual(productVersion, changeLogVersion);
        }
    }
}
