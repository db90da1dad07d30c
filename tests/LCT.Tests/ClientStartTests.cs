/*
 * Tests the running client form. One class shares a fixture through the "Client" collection and
 * checks the connection and device layout that start leaves on FrmMain. The other class builds its
 * own fixture in each test, because quitting or a server exit disposes the main window. Each check
 * polls a condition through Ui.WaitFor with a wait limit.
 */
using System;
using System.Windows.Forms;
using LCT.Client;
using LCT.Common;
using Xunit;

namespace LCT.Tests
{
    [Collection("Client")]
    public class ClientStartTests
    {
        ClientFixture _client;

        public ClientStartTests(ClientFixture client)
        {
            _client = client;
        }

        [Fact]
        public void StartConnectsAndLoadsTheStandInsDevices()
        {
            // Waits until both the operator and its controller exist before reading LedInf, so the
            // layout asserts below run against a connected client.
            Assert.True(Ui.WaitFor(delegate { return FrmMain.ServerOperator != null && FrmMain.ServerOperator.ICtrler != null; }, 1000));
            LedInfo led = Ui.Run(delegate { return FrmMain.LedInf; });
            Assert.Equal(1, led.ChipCount);
            Assert.Equal(1, led.PlcCount);
            byte cols, rows;
            // The board grid comes back through out parameters: the one chip should report 2
            // columns by 2 rows, and the one PLC six switch points.
            Assert.True(led.ChipInfoList[0].controllerInfo.GetAssignerInfo(0, out cols, out rows));
            Assert.Equal(2, cols);
            Assert.Equal(2, rows);
            Assert.Equal(6, led.PlcInfoList[0].SwitchpointCount);
        }
    }

    public class ClientQuitTests
    {
        [Fact]
        public void QuitAsksAndCancelKeepsTheWindow()
        {
            using (ClientFixture client = new ClientFixture())
            {
                client.Quit(DialogResult.Cancel);
                // Here WaitFor must return false: after Cancel the window has to still be alive
                // when the wait runs out.
                Assert.False(Ui.WaitFor(delegate { return client.Main.IsDisposed; }, 1000));

                // "Yes" saves the parameters to flash on the controller before the window closes.
                int logStart = TestLines.DeviceLog(TestLines.LedPort).Length;
                client.Quit(DialogResult.Yes);
                Assert.True(Ui.WaitFor(delegate { return client.Main.IsDisposed; }, 10000));
                Assert.Null(FrmMain.ICtrler);
                Assert.True(Ui.WaitFor(delegate
                {
                    string[] frames = TestLines.DeviceLog(TestLines.LedPort);
                    // Searching starts at logStart, so log lines written before this Yes cannot
                    // satisfy the check.
                    return Array.FindIndex(frames, logStart, delegate(string line) { return line.Contains(" led 0 4.7 W "); }) >= 0;
                }, 5000));
            }
        }

        /// <summary>
        /// When the server exits, the window counts down and closes, asking nothing of a server
        /// that is gone.
        /// </summary>
        [Fact]
        public void ServerExitClosesTheWindowWithoutAsking()
        {
            using (ClientFixture client = new ClientFixture())
            {
                // The close notice comes from the controller side, and the window is then expected
                // to dispose itself within the wait.
                FrmMain.ICtrler.NotifyServerClose();
                Assert.True(Ui.WaitFor(delegate { return client.Main.IsDisposed; }, 10000));
            }
        }
    }
}
