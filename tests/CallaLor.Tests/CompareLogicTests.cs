/*
 * Drives the CompareLogic form through a FormDriver and checks two things: the form's controls,
 * and what reached the counter module. Calls to the module are checked with Received, which
 * matches the text "method(counter)", and the streamed blocks are read back with Sent. Initialise
 * and StartComparing are setup steps shared by the tests, and they must run in that order because
 * comparing needs an initialised compare counter. Each test builds a new form and disposes its
 * driver at the end of its using block.
 */
using System;
using Xunit;

namespace CallaLor.Tests
{
    public class CompareLogicTests
    {
        /// <summary>
        /// The driver gets a factory rather than a form, so each call builds a new CompareLogic
        /// form for that driver alone.
        /// </summary>
        static FormDriver Open()
        {
            return new FormDriver(() => new global::CompareLogic.CompareLogic());
        }

        /// <summary>Connects and initialises compare counter 0 in raw counts.</summary>
        static void Initialise(FormDriver ui)
        {
            ui.Connect();
            // The text that GetModuleType returns must show in the info label, which proves the
            // SOAP link works before any counter is set up.
            Assert.Contains("Stand-in counter module", ui.Text("L_MSXEInfo"));
            // The resolution is left at its default of 32, which fixes the 312500 Hz that the
            // initialisation test expects.
            ui.Type("TB_SC_SignalPeriod", "20");
            ui.Press("B_CounterInitialisation");
        }

        /// <summary>Latches counter 2 beside compare counter 0 and starts on every count (compare value 1, mode 1).</summary>
        static void StartComparing(FormDriver ui)
        {
            // Counter 2 is latched beside counter 0, so the synchro trigger is forced to Enabled
            // and each match latches both counters.
            ui.Check("CB_Counter2", true);
            ui.Type("TB_CompareValue", "1");
            // Mode 1 matches each multiple of the compare value, so a value of 1 matches every
            // count. At the module's 20 counts per second, that gives one pair of frames about
            // every 50 ms.
            ui.Choose("LB_CompareLogic", 1);
            ui.Press("B_StartCompare");
        }

        [Fact]
        public void OpeningLocksCompareCounter0AsLatched()
        {
            using (FormDriver ui = Open())
            {
                Assert.True(ui.Checked("CB_Counter0"));
                Assert.False(ui.Enabled("CB_Counter0"));
                // These are the form's defaults on opening, checked before any call to the module.
                Assert.Equal("32", ui.Text("LB_SC_Resolution"));
                Assert.Equal("Equals compare value", ui.Text("LB_CompareLogic"));
                Assert.Equal("Disabled", ui.Text("LB_SynchroTrigger"));
            }
        }

        [Fact]
        public void ChoosingCountersLocksTheCompareCounterAndForcesTheSynchroTrigger()
        {
            using (FormDriver ui = Open())
            {
                // Making counter 2 the compare counter moves the lock from CB_Counter0 to
                // CB_Counter2, which stays checked.
                ui.Check("RB_Counter2", true);
                Assert.True(ui.Checked("CB_Counter2"));
                Assert.False(ui.Enabled("CB_Counter2"));
                Assert.True(ui.Enabled("CB_Counter0"));

                // With only the compare counter latched, the synchro trigger can be chosen.
                // Latching a second counter forces it to Enabled and disables the list.
                ui.Check("CB_Counter0", false);
                Assert.True(ui.Enabled("LB_SynchroTrigger"));
                ui.Check("CB_Counter1", true);
                Assert.False(ui.Enabled("LB_SynchroTrigger"));
                Assert.Equal("Enabled", ui.Text("LB_SynchroTrigger"));

                // Value format 1 is millimetres, so the compare label switches its unit.
                ui.Choose("LB_SC_ValueFormat", 1);
                Assert.Equal("Selected compare value (mm)", ui.Text("L_Compare"));
            }
        }

        [Fact]
        public void InitialisationShowsTheCompareCounterMoving()
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui);
                // The module answers the maximum input frequency as 10000000 / resolution, and
                // 10000000 / 32 = 312500.
                Assert.Equal("312500 Hz", ui.Text("L_Frequency"));
                // The test waits for a first reading and then for a changed one, which shows the
                // compare counter moving.
                Assert.True(FormDriver.WaitUntil(() => ui.Text("TB_CounterCompare").StartsWith("Counter value = ")));
                string first = ui.Text("TB_CounterCompare");
                Assert.True(FormDriver.WaitUntil(() => ui.Text("TB_CounterCompare") != first));
                Assert.Empty(ui.MessageBoxes);
            }
        }

        [Fact]
        public void StartShowsAFrameOfEachLatchedCounterOnEachMatchUntilStop()
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui);
                StartComparing(ui);
                Assert.Equal("Enabled", ui.Text("LB_SynchroTrigger"));
                // Waiting for more than six pieces split at newlines leaves several frames on
                // screen before the stop.
                Assert.True(FormDriver.WaitUntil(() => ui.Text("TB_Values").Split('\n').Length > 6));
                ui.Press("B_StopCompare");
                Assert.True(ui.Module.Received("MFSinCosDisableAndReleaseCompareLogic(0)"));
                Assert.True(ui.Module.Received("MFSinCosDisableAndReleaseLatch(2)"));

                // Each match sends one frame of counter 0, then one of counter 2, counting up by one.
                string[] lines = ui.Text("TB_Values").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                byte[][] blocks = ui.Module.Sent();
                for (int k = 0; k < lines.Length; k++)
                {
                    byte[] block = blocks[k / 2];
                    int at = k % 2 * 20;
                    Assert.StartsWith("Acquisition counter: " + k + " / Time stamp: ", lines[k]);
                    // The counter number alternates 0, 2, 0, 2 as k % 2 * 2. The value is read as
                    // a uint from bytes 16 to 19 of that frame.
                    Assert.EndsWith(" / counter: " + (k % 2 * 2) + " / source: 2 / value: " + BitConverter.ToUInt32(block, at + 16) + " / error: 0", lines[k]);
                }
                // Compare value 1 in mode 1 matches every count, so counter 0's value in the
                // second block is one above the first.
                Assert.Equal(BitConverter.ToUInt32(blocks[0], 16) + 1, BitConverter.ToUInt32(blocks[1], 16));
                // Both frames of a transfer come from the same match.
                Assert.All(blocks, block => Assert.Equal(BitConverter.ToUInt64(block, 0), BitConverter.ToUInt64(block, 20)));
                Assert.True(ui.Enabled("B_StartCompare"));
                Assert.Empty(ui.MessageBoxes);
            }
        }

        [Fact]
        public void ClearAndReleaseReachTheModule()
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui);
                // With no compare running, clearing reaches only the compare counter 0.
                ui.Press("B_ClearCounter");
                Assert.True(ui.Module.Received("MFSinCosClear(0)"));

                // While comparing, every latched counter is cleared.
                StartComparing(ui);
                // Counter 2 is cleared too, because it is latched while comparing.
                ui.Press("B_ClearCounter");
                Assert.True(ui.Module.Received("MFSinCosClear(2)"));
                ui.Press("B_StopCompare");

                ui.Press("B_CounterReleaseInitialisation");
                Assert.True(ui.Module.Received("MFSinCosRelease(0)"));
                // After release, initialisation can be pressed again.
                Assert.True(ui.Enabled("B_CounterInitialisation"));
                Assert.Empty(ui.MessageBoxes);
            }
        }

        [Fact]
        public void ClosingWhileComparingStopsAndReleases()
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui);
                StartComparing(ui);
                Assert.True(ui.Enabled("B_StopCompare"));
                // Closing the form during a compare must stop the compare and release the latched
                // counter 2 as well as counter 0.
                ui.Close();
                Assert.True(ui.Module.Received("MFSinCosDisableAndReleaseCompareLogic(0)"));
                Assert.True(ui.Module.Received("MFSinCosRelease(2)"));
                Assert.True(ui.Module.Received("MFSinCosRelease(0)"));
                Assert.Empty(ui.MessageBoxes);
            }
        }

        [Fact]
        public void ConnectRefusesAnAddressThatIsNotANumber()
        {
            using (FormDriver ui = Open())
            {
                // A negative field must stop Connect before any module call: it shows one "IP
                // address error" box and initialisation stays disabled.
                ui.Type("TB_IPAddress_0", "-1");
                ui.Type("TB_IPAddress_1", "0");
                ui.Type("TB_IPAddress_2", "0");
                ui.Type("TB_IPAddress_3", "1");
                ui.Press("B_Connect");
                Assert.Equal(new[] { "IP address error" }, ui.MessageBoxes);
                Assert.False(ui.Enabled("B_CounterInitialisation"));
            }
        }

        [Fact]
        public void AStartWithBadSettingsOrNoDataStreamIsRefused()
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui);
                // A transfer count of 0 or an empty one, and a compare value that is not a number,
                // each give a "Configuration error".
                ui.Type("TB_TransferNbr", "0");
                ui.Press("B_StartCompare");
                ui.Type("TB_TransferNbr", "");
                ui.Press("B_StartCompare");
                ui.Type("TB_TransferNbr", "1");
                ui.Type("TB_CompareValue", "x");
                ui.Press("B_StartCompare");
                // Nothing listens for the data stream on 127.0.0.2.
                ui.Type("TB_CompareValue", "1");
                ui.Type("TB_IPAddress_3", "2");
                ui.Press("B_StartCompare");
                Assert.Equal(new[] { "Configuration error", "Configuration error", "Configuration error", "Function error" }, ui.MessageBoxes);
                // No refused start got as far as setting counter 0's FIFO level, and Stop was
                // never enabled.
                Assert.False(ui.Module.Received("MFCommonSetFIFO0Level(0)"));
                Assert.False(ui.Enabled("B_StopCompare"));
            }
        }
    }
}
