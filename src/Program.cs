using System;
using System.Drawing;
using System.IO.Pipes;
using System.Linq;
using System.Windows.Forms;

namespace CoffeeBuzz
{
    internal static class Program
    {
        #region Variables (Internal)
        internal static ContextMenuStrip trayMenu;
        internal static NotifyIcon trayIcon;

        internal static readonly string commandLineOptionsText = $"/buzz{Environment.NewLine}Start Buzzed. When Coffee Buzz is running already, the running copy gets Buzzed instead.";
        internal static readonly string disclaimerText = "Coffee Buzz is provided as is, without warranty of any kind. A computer that is kept awake uses more power: use it at your own risk.";
        #endregion

        #region Methods (Internal)
        [STAThread]
        internal static void Main(string[] args)
        {
            bool buzz = args.Any(arg => arg.Equals("/buzz", StringComparison.OrdinalIgnoreCase));

            // A copy that is running already for this user listens on the pipe: this start hands
            // it the buzz, if any, and leaves.
            using (NamedPipeClientStream pipeClient = new NamedPipeClientStream(".", NamedPipe.PipeName, PipeDirection.Out))
            {
                try
                {
                    pipeClient.Connect(500);
                    if (buzz) pipeClient.WriteByte(42);

                    return;
                }
                catch (TimeoutException) { }
            }

            BuildTray();
            new NamedPipe();

            if (buzz) CoffeeBuzzKit.Buzzed();

            Application.Run();
        }

        /// <summary>
        /// Builds the tray icon and its menu. The "Get Buzzed!" item keeps its idle text in Name
        /// and its idle tooltip in Tag; each timed item holds its TimedBuzz in Tag.
        /// </summary>
        internal static void BuildTray()
        {
            Program.trayMenu = new ContextMenuStrip();
            // The menu's handle is made here, on the UI thread, so the pipe and the timed buzzes
            // can hand their work to that thread before the menu is first shown.
            IntPtr trayMenuHandle = Program.trayMenu.Handle;

            ToolStripMenuItem buzzItem = new ToolStripMenuItem("Get Buzzed!", new Icon(CoffeeBuzz.Properties.Resources.CoffeeCup_Full, 256, 256).ToBitmap(), (s, e) => CoffeeBuzzKit.DetermineClick(s))
            {
                Name = "Get Buzzed!",
                Tag = "Keep the machine from going to the screensaver or sleep mode until Buzzed Out!"
            };
            buzzItem.ToolTipText = buzzItem.Tag.ToString();
            Program.trayMenu.Items.Add(buzzItem);

            foreach (int minutes in new[] { 30, 60, 90 })
            {
                CoffeeBuzzKit.TimedBuzz timedBuzz = new CoffeeBuzzKit.TimedBuzz(minutes);
                string itemText = $"Get a {minutes} Minute Buzz";

                Program.trayMenu.Items.Add(new ToolStripMenuItem(itemText, null, (s, e) => timedBuzz.GiveTimedBuzz((ToolStripMenuItem)s)) { Name = itemText, Tag = timedBuzz });
            }

            Program.trayMenu.Items.Add(new ToolStripSeparator());
            Program.trayMenu.Items.Add(new ToolStripMenuItem("About", null, (s, e) => new About(Program.disclaimerText).ShowDialog()) { Name = "About" });
            Program.trayMenu.Items.Add(new ToolStripMenuItem("Exit", null, (s, e) =>
            {
                CoffeeBuzzKit.BuzzedOut();
                Program.trayIcon.Visible = false;
                Application.Exit();
            }) { Name = "Exit" });

            Program.trayIcon = new NotifyIcon()
            {
                Icon = new Icon(CoffeeBuzz.Properties.Resources.CoffeeCup_Empty, 256, 256),
                Text = "Coffee Buzz",
                ContextMenuStrip = Program.trayMenu,
                Visible = true
            };
        }

        /// <summary>
        /// Shows a balloon tip on the tray icon; title, text and icon stay set on it afterwards.
        /// </summary>
        internal static void ShowBalloonTip(int timeout, string title, string text, ToolTipIcon icon)
        {
            Program.trayIcon.BalloonTipTitle = title;
            Program.trayIcon.BalloonTipText = text;
            Program.trayIcon.BalloonTipIcon = icon;
            Program.trayIcon.ShowBalloonTip(timeout);
        }
        #endregion
    }
}
