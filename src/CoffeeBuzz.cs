/*
 * Runs a tray utility that keeps the computer from sleeping or starting the screensaver.
 * CoffeeBuzzKit.Buzzed asks Windows to keep the system and display awake, then switches the tray
 * menu item and icon to the buzzed state. BuzzedOut releases that request, restores the menu and
 * unchecks any timed buzz. TimedBuzz wraps a one-shot timer that calls BuzzedOut when its minutes
 * run out. NamedPipe listens on a per-user pipe so another process can request a buzz, while About
 * and ChangeLog fill their controls from resources and the product version when they load.
 */
using System;
using System.Drawing;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace CoffeeBuzz
{
    public partial class About : Form
    {
        #region Variables (Private)
        /// <summary>
        /// Text for the red disclaimer label; it is copied into the label only in OnLoad, so
        /// setting Disclaimer after the form has loaded does not change what is shown.
        /// </summary>
        private string disclaimerText;
        #endregion

        #region Constructors (Public)
        public About() => InitializeComponent();
        public About(string disclaimer)
        {
            this.disclaimerText = disclaimer;
            InitializeComponent();
        }
        #endregion

        #region Properties (Public)
        public string Disclaimer { get => this.disclaimerText; set => this.disclaimerText = value; }
        #endregion

        protected override void OnClosed(EventArgs e)
        {
            // Releases the form and its components as soon as it closes, then asks for an
            // optimized collection of the generation the form sits in.
            this.Dispose(true);

            GC.Collect(GC.GetGeneration(this), GCCollectionMode.Optimized);

            base.OnClosed(e);
        }
        protected override void OnLoad(EventArgs e)
        {
            this.image_CoffeeBuzz.Image = CoffeeBuzz.Properties.Resources.CoffeeBuzz;
            this.version.Text = "Version: " + Application.ProductVersion;
            this.description.Text = $"Coffee Buzz is a little application that prevents your computer from going to the screensaver or sleep mode by giving it a bit of a Buzz!{System.Environment.NewLine}{System.Environment.NewLine}A big thanks to CupArtist (http://cupartist.example/) for the permission to use his fantastic coffee cup image for this application!";
            this.disclaimer.Text = this.disclaimerText;

            // OnLoad runs once per form, so each button gets exactly one handler here.
            cmdOptionsBtn.Click += (s, ev) => MessageBox.Show(Program.commandLineOptionsText, "Coffee Buzz - Command Line Options", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            closeBtn.Click += (s, ev) => this.Close();
            // Opens the change log modally over this dialog; ChangeLog disposes itself when it
            // closes.
            contactCLogBtn.Click += (s, ev) => new ChangeLog().ShowDialog();

            // Asks the icon resource for its 64 by 64 image, or the closest size it holds.
            this.Icon = new Icon(CoffeeBuzz.Properties.Resources.CoffeeCup_Full, 64, 64);

            base.OnLoad(e);
        }
    }

    public partial class ChangeLog : Form
    {
        public ChangeLog() => InitializeComponent();

        protected override void OnClosed(EventArgs e)
        {
            this.Dispose(true);

            GC.Collect(GC.GetGeneration(this), GCCollectionMode.Optimized);

            base.OnClosed(e);
        }
        protected override void OnLoad(EventArgs e)
        {
            this.currentVersion_Body.Text = Application.ProductVersion;

            // The address is read from the label text at click time, and the whole mailto string
            // is escaped, so the spaces in the subject and body become %20.
            email_Body.Click += (s, ev) => System.Diagnostics.Process.Start(Uri.EscapeUriString($"mailto:{email_Body.Text}?subject=Coffee Buzz - Feature Request/Feedback/Issue&body=Coffee Buzz is just awesome and/but I have a feature request/some feedback/an issue: "));
            // One ToolTip serves the three links and is disposed with the window's components.
            this.components = new System.ComponentModel.Container();
            ToolTip linkToolTip = new ToolTip(this.components);
            email_Body.MouseHover += (s, ev) => linkToolTip.SetToolTip(email_Body, "Email the developer");

            // Every @ is removed from the label text, so a handle shown as @name opens
            // twitter.com/name.
            twitter_Body.LinkClicked += (s, ev) => System.Diagnostics.Process.Start($"http://twitter.com/{twitter_Body.Text.Replace("@", "")}");
            twitter_Body.MouseHover += (s, ev) => linkToolTip.SetToolTip(twitter_Body, "See what the developer gets up to and have a chat on Twitter");

            // The label text is started as a process, so the shell opens it with its default
            // handler.
            web_Body.LinkClicked += (s, ev) => System.Diagnostics.Process.Start(web_Body.Text);
            web_Body.MouseHover += (s, ev) => linkToolTip.SetToolTip(web_Body, "Visit the developers blog");
            
            closeBtn.Click += (s, ev) => this.Close();

            System.ComponentModel.BackgroundWorker changeLogWorker = new System.ComponentModel.BackgroundWorker();
            // DoWork runs on a thread-pool thread, where InvokeRequired is true, so the HTML
            // assignment is marshalled back to the UI thread that owns the WebBrowser; the else
            // branch covers a call already on that thread.
            changeLogWorker.DoWork += (s, ev) =>
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => changeWindow.DocumentText = CoffeeBuzz.Properties.Resources.ChangeLog));
                }
                else
                {
                    changeWindow.DocumentText = CoffeeBuzz.Properties.Resources.ChangeLog;
                }
            };
            // The Invoke can run only once the UI thread is free, so the HTML is set after OnLoad
            // has finished.
            changeLogWorker.RunWorkerAsync(changeWindow);
            
            this.Icon = new Icon(CoffeeBuzz.Properties.Resources.CoffeeCup_Full, 64, 64);

            base.OnLoad(e);
        }
    }

    /// <summary>
    /// Static buzz toggle; every action reads or writes Program.trayMenu and Program.trayIcon, so
    /// both must exist before any call.
    /// </summary>
    internal class CoffeeBuzzKit
    {
        #region Variables (Private)
        /// <summary>
        /// Refresh timer used only on Windows versions below major version 6; it is null while no
        /// such buzz is running.
        /// </summary>
        private static System.Timers.Timer bTimer;
        #endregion

        #region Methods (Internal)
        /// <summary>
        /// An empty balloonText shows the default message; a timed buzz passes its own.
        /// </summary>
        internal static void Buzzed(string balloonText = "")
        {
            UnmanagedAPI.EXECUTION_STATE commonStates = UnmanagedAPI.EXECUTION_STATE.ES_SYSTEM_REQUIRED | UnmanagedAPI.EXECUTION_STATE.ES_DISPLAY_REQUIRED;

            // Major version 6 and later get one continuous request that lasts until BuzzedOut sets
            // ES_CONTINUOUS alone; earlier versions get the refresh timer below.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                UnmanagedAPI.SetThreadExecutionState(commonStates | UnmanagedAPI.EXECUTION_STATE.ES_CONTINUOUS);
            }
            else
            {
                // A timer left from a buzz that is running already stops before the new one starts.
                bTimer?.Dispose();
                bTimer = new System.Timers.Timer(30000);
                // The timer repeats by default, so every 30,000 ms the flags are cleared and then
                // set once without ES_CONTINUOUS, which resets the system and display idle timers.
                bTimer.Elapsed += (s, e) =>
                {
                    UnmanagedAPI.SetThreadExecutionState(UnmanagedAPI.EXECUTION_STATE.ES_CONTINUOUS);
                    UnmanagedAPI.SetThreadExecutionState(commonStates);
                    GC.Collect(GC.GetGeneration(bTimer), GCCollectionMode.Forced);
                };
                bTimer.Start();
            }

            // The item is found by its Name key, so its name must stay "Get Buzzed!" even while
            // its Text reads "No more Buzz ...".
            ToolStripMenuItem buzzItem = (ToolStripMenuItem)Program.trayMenu.Items["Get Buzzed!"];
            buzzItem.Image = new Icon(CoffeeBuzz.Properties.Resources.CoffeeCup_Empty, 256, 256).ToBitmap();
            buzzItem.Text = "No more Buzz ...";
            buzzItem.ToolTipText = "Declare status of Buzzed Out! and allow the machine to sleep again";

            Program.trayIcon.Icon = new Icon(CoffeeBuzz.Properties.Resources.CoffeeCup_Full, 256, 256);

            // 10 seconds reaches the balloon as 10000 ms.
            Program.ShowBalloonTip((int)(TimeSpan.FromSeconds(10)).TotalMilliseconds, "Buzzed!", string.IsNullOrEmpty(balloonText) ? "Computer has been Buzzed and will not rest until Buzzed Out!" : balloonText, ToolTipIcon.Info);
        }
        internal static void BuzzedOut()
        {
            // ES_CONTINUOUS alone clears earlier continuous requests, letting the machine sleep
            // again.
            UnmanagedAPI.SetThreadExecutionState(UnmanagedAPI.EXECUTION_STATE.ES_CONTINUOUS);
            
            ToolStripMenuItem buzzItem = (ToolStripMenuItem)Program.trayMenu.Items["Get Buzzed!"];
            buzzItem.Image = new Icon(CoffeeBuzz.Properties.Resources.CoffeeCup_Full, 256, 256).ToBitmap();
            // Name and Tag hold the item's default text and tooltip, so both must be set where the
            // menu is built, and Tag must not be null.
            buzzItem.Text = buzzItem.Name;
            buzzItem.ToolTipText = buzzItem.Tag.ToString();
            Program.trayIcon.Icon = new Icon(CoffeeBuzz.Properties.Resources.CoffeeCup_Empty, 256, 256);

            if (bTimer != null)
            {
                if (bTimer.Enabled)
                {
                    bTimer.Stop();
                    bTimer.Dispose();
                }
                bTimer = null;
            }
            
            // Should BuzzedOut run off the UI thread, clearing the menu check marks is marshalled
            // to it.
            if (Program.trayMenu.InvokeRequired)
            {
                Program.trayMenu.Invoke(new MethodInvoker(() =>
                {
                    ClearMenuItemStatus();

                    UnmanagedAPI.SetThreadExecutionState(UnmanagedAPI.EXECUTION_STATE.ES_CONTINUOUS);
                }));
            }
            else
            {
                ClearMenuItemStatus();
            }

            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
        }
        #endregion
        
        #region Methods (Private)
        private static void ClearMenuItemStatus()
        {
            for (int ctr = 0; ctr <= (Program.trayMenu.Items.Count - 1); ctr++)
            {
                // Only items named in the form "Get a 30 Minute Buzz" are touched; each must be a
                // ToolStripMenuItem carrying its TimedBuzz in Tag, and a checked one has its timer
                // stopped and its check cleared, so no timed buzz stays marked.
                if (Program.trayMenu.Items[ctr].Name.StartsWith("Get a", StringComparison.OrdinalIgnoreCase) && Program.trayMenu.Items[ctr].Name.EndsWith("Minute Buzz", StringComparison.OrdinalIgnoreCase))
                {
                    if (((ToolStripMenuItem)Program.trayMenu.Items[ctr]).Checked)
                    {
                        ((TimedBuzz)((ToolStripMenuItem)Program.trayMenu.Items[ctr]).Tag).StopTimedBuzz((ToolStripMenuItem)Program.trayMenu.Items[ctr]);
                    }
                }
            }
        }
        #endregion

        #region Methods (Internal)
        internal static void DetermineClick(object sender)
        {
            // ToString on a ToolStripItem gives its Text, so the same item buzzes while it reads
            // "Get Buzzed!" and buzzes out once Buzzed has renamed it to "No more Buzz ...".
            if (sender.ToString().Equals("Get Buzzed!", StringComparison.OrdinalIgnoreCase))
            {
                Buzzed();
            }
            else
            {
                BuzzedOut();
                // The balloon is shown here because BuzzedOut itself shows none.
                Program.ShowBalloonTip((int)(TimeSpan.FromSeconds(10)).TotalMilliseconds, "Buzzed Out!", "Computer has been Buzzed Out! and will resume normal screensaver/sleep behaviour", ToolTipIcon.Info);
            }
        }
        #endregion

        internal class TimedBuzz
        {
            #region Variables (Private)
            private TimeSpan expireTime;
            private System.Timers.Timer timer;
            #endregion

            #region Constructors (Internal)
            /// <summary>
            /// A single-shot timer; when it fires it calls BuzzedOut on the tray menu's thread, which
            /// clears the check mark and ends the buzz.
            /// </summary>
            internal TimedBuzz(int expireTimeInMinutes)
            {
                this.expireTime = TimeSpan.FromMinutes(expireTimeInMinutes);
                // For 45 minutes the interval is 45 × 60,000 = 2,700,000 ms.
                this.timer = new System.Timers.Timer() { Interval = expireTime.TotalMilliseconds, AutoReset = false, Enabled = false, SynchronizingObject = Program.trayMenu };
                this.timer.Elapsed += (s, e) => CoffeeBuzzKit.BuzzedOut();
            }
            #endregion

            #region Methods (Internal)
            internal void GiveTimedBuzz(ToolStripMenuItem tsMenuItem)
            {
                // BuzzedOut runs first, so any other timed buzz is stopped and unchecked; setting
                // Checked before this call would let ClearMenuItemStatus clear this item too.
                CoffeeBuzzKit.BuzzedOut();

                tsMenuItem.Checked = true;
                this.timer.Start();

                // TotalMinutes names the whole span, so whole hours read 60 and 90 minutes too.
                CoffeeBuzzKit.Buzzed($"Computer has been Buzzed and will Buzz Out in {expireTime.TotalMinutes} minutes!");
            }
            internal void StopTimedBuzz(ToolStripMenuItem tsMenuItem)
            {
                // Only unchecks the item and stops the timer; the caller ends the buzz itself, as
                // BuzzedOut does.
                tsMenuItem.Checked = false;
                this.timer.Stop();
            }
            #endregion
        }
    }

    /// <summary>
    /// Each instance serves one client: it waits for a connection, reads one byte, closes, then
    /// constructs the next instance, so one listener waits at a time.
    /// </summary>
    internal class NamedPipe
    {
        #region Variables (Private)
        private static string pipeName;
        #endregion

        #region Properties (Internal)
        internal static string PipeName
        {
            get
            {
                if (NamedPipe.pipeName == null)
                {
                    // Built on first read from the assembly's GuidAttribute plus the user's domain
                    // and name, so every process of the same user computes the same pipe name and
                    // other users get separate pipes.
                    NamedPipe.pipeName = $"{new Guid(((GuidAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(GuidAttribute), false)[0]).Value).ToString()}_{Environment.UserDomainName}_{Environment.UserName}";
                }

                return NamedPipe.pipeName;
            }
        }
        #endregion

        #region Constructors (Internal)
        internal NamedPipe() : this(NamedPipe.PipeName) { }
        internal NamedPipe(string pipeName)
        {
            // Inbound only; MaxAllowedServerInstances lets later instances open under the same
            // name.
            NamedPipeServerStream pipeServer = new NamedPipeServerStream(pipeName, PipeDirection.In, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte, PipeOptions.Asynchronous | PipeOptions.WriteThrough);
            
            pipeServer.BeginWaitForConnection(asyncResult =>
            {
                // The stream comes back through AsyncState, passed as the last argument to
                // BeginWaitForConnection.
                pipeServer = (NamedPipeServerStream)asyncResult.AsyncState;
                pipeServer.EndWaitForConnection(asyncResult);

                // Only a first byte of 42 triggers a buzz, handed to the UI thread that holds the tray
                // and the execution state; any other byte, or -1 when the client closes without
                // writing, is ignored.
                if (pipeServer.ReadByte().Equals(42)) Program.trayMenu.Invoke(new MethodInvoker(() => CoffeeBuzzKit.Buzzed()));

                pipeServer.Close();
                // The next listener starts only after a connection has arrived and this instance
                // has closed.
                new NamedPipe();
            }, pipeServer);
        }
        #endregion
    }
}
