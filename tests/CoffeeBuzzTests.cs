using System.Windows.Forms;
using NUnit.Framework;
using static CoffeeBuzz.UnmanagedAPI;

namespace CoffeeBuzz.Tests
{
    [TestFixture]
    public class CoffeeBuzzTests
    {
        #region Methods (Private)
        /// <summary>Reads the stand-in's state: a call without ES_CONTINUOUS leaves it as it is.</summary>
        private static EXECUTION_STATE HeldState() => SetThreadExecutionState(0);

        private static ToolStripMenuItem Item(string name) => (ToolStripMenuItem)Program.trayMenu.Items[name];
        #endregion

        [SetUp]
        public void BuildTray() => Program.BuildTray();

        [TearDown]
        public void RemoveTray() => Program.trayIcon.Dispose();

        [Test]
        public void GetBuzzedThenNoMoreBuzz()
        {
            Item("Get Buzzed!").PerformClick();
            Assert.AreEqual("No more Buzz ...", Item("Get Buzzed!").Text);
            Assert.AreEqual(EXECUTION_STATE.ES_CONTINUOUS | EXECUTION_STATE.PBT_APMRESUME, HeldState());

            Item("Get Buzzed!").PerformClick();
            Assert.AreEqual("Get Buzzed!", Item("Get Buzzed!").Text);
            Assert.AreEqual(EXECUTION_STATE.ES_CONTINUOUS, HeldState());
        }
    }
}
