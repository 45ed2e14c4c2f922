using System;
using Xunit;

namespace CallaLor.Tests
{
    public class CyclicAcquisitionTests
    {
        /// <summary>
        /// Each call starts a new form on its own message-loop thread and waits until the form is
        /// shown.
        /// </summary>
        static FormDriver Open()
        {
            return new FormDriver(() => new global::CyclicAcquisition.CyclicAcquisition());
        }

        /// <summary>Connects, checks counters 0 and 2 and initialises them in the value format given.</summary>
        static void Initialise(FormDriver ui, int valueFormat)
        {
            ui.Connect();
            // Counters 0 and 2 are checked and 1 and 3 are cleared, so later asserts can tell a
            // call that reached a checked counter from one that did not.
            for (int i = 0; i < 4; i++)
                ui.Check("CH_Counter" + i, i == 0 || i == 2);
            ui.Type("TB_SC_SignalPeriod", "20");
            ui.Choose("LB_SC_ValueFormat", valueFormat);
            ui.Press("B_CounterInitialisation");
        }

        [Fact]
        public void ConnectChecksTheAddressThenShowsTheModuleType()
        {
            using (FormDriver ui = Open())
            {
                // The first press has empty address fields, the second has 256, which is outside a
                // byte, and the third has a non-number; each press raises one error box.
                ui.Press("B_Connect");
                ui.Type("TB_IPAddress_0", "127");
                ui.Type("TB_IPAddress_1", "0");
                ui.Type("TB_IPAddress_2", "256");
                ui.Type("TB_IPAddress_3", "1");
                ui.Press("B_Connect");
                ui.Type("TB_IPAddress_2", "a");
                ui.Press("B_Connect");
                Assert.Equal(new[] { "IP address error", "IP address error", "IP address error" }, ui.MessageBoxes);
                // A failed connect leaves initialisation disabled.
                Assert.False(ui.Enabled("B_CounterInitialisation"));

                ui.Connect();
                Assert.Contains("Stand-in counter module", ui.Text("L_MSXEInfo"));
                Assert.True(ui.Enabled("B_CounterInitialisation"));
                // A good connect adds no box to the three errors.
                Assert.Equal(3, ui.MessageBoxes.Length);
            }
        }

        [Fact]
        public void InitialisationShowsTheMaxInputFrequencyAndNeedsACounter()
        {
            using (FormDriver ui = Open())
            {
                ui.Connect();
                for (int i = 0; i < 4; i++)
                    ui.Check("CH_Counter" + i, false);
                ui.Type("TB_SC_SignalPeriod", "20");
                ui.Press("B_CounterInitialisation");
                // With no counter checked, initialisation is refused before any module call, so
                // release stays disabled and MFSinCosInitEx is never sent.
                Assert.Equal(new[] { "Configuration error" }, ui.MessageBoxes);
                Assert.False(ui.Enabled("B_CounterReleaseInitialisation"));
                Assert.False(ui.Module.Received("MFSinCosInitEx(0)"));

                // Resolution 32 of a 10 MHz counting stage.
                Initialise(ui, 0);
                // 10 000 000 / 32 = 312 500.
                Assert.Equal("312500 Hz", ui.Text("L_Frequency"));
                Assert.True(ui.Enabled("B_StartCounterAcquisition"));
                // The earlier configuration error is still the only box, so a good initialisation
                // adds none.
                Assert.Single(ui.MessageBoxes);
            }
        }

        /// <summary>
        /// Format 0 shows each frame as a raw unsigned value, and format 1 shows it as a float
        /// position in mm.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void StartShowsTheStreamedFramesUntilStop(int valueFormat)
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui, valueFormat);
                // Let the counters move off zero, then latch every 10 ms, 3 frames a transfer.
                System.Threading.Thread.Sleep(200);
                ui.Type("TB_TransferNbr", "3");
                ui.Type("TB_SequenceNbr", "0");
                ui.Choose("LB_ReadTime", 1);
                ui.Type("TB_TimeValue", "10");
                ui.Press("B_StartCounterAcquisition");
                // Waits up to ten seconds until the text splits into more than 18 pieces on
                // newlines, which is at least three blocks of six lines.
                Assert.True(FormDriver.WaitUntil(() => ui.Text("TB_Values").Split('\n').Length > 18));
                ui.Press("B_StopCounterAcquisition");
                Assert.True(ui.Module.Received("StopAndReleaseSynchroTimer(0)"));

                // Line k shows frame i of counter 0 then of counter 2, for each frame of a block,
                // which holds counter 0's three frames, then counter 2's.
                string[] lines = ui.Text("TB_Values").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                byte[][] blocks = ui.Module.Sent();
                // Each block yields six lines, for two counters of three frames each, so a partly
                // shown block fails here.
                Assert.Equal(0, lines.Length % 6);
                for (int k = 0; k < lines.Length; k++)
                {
                    byte[] block = blocks[k / 6];
                    int counter = k % 2 == 0 ? 0 : 2;
                    // Frames are 20 bytes long. For example, k = 3 gives block 0 and counter 2,
                    // and (3 / 2 + 3 * 1) * 20 = 80, which is counter 2's second frame.
                    int at = (k % 6 / 2 + 3 * (k % 2)) * 20;
                    // The counter number sits at byte 8 of each frame, and the value sits at byte
                    // 16.
                    Assert.Equal((uint)counter, BitConverter.ToUInt32(block, at + 8));
                    string value;
                    if (valueFormat == 0)
                        value = " / value: " + BitConverter.ToUInt32(block, at + 16);
                    else
                    {
                        float position = BitConverter.ToSingle(block, at + 16);
                        // A position above zero shows that the counters moved during the earlier
                        // sleep.
                        Assert.True(position > 0.0001);
                        value = " / position: " + position.ToString("F3") + "mm";
                    }
                    // The acquisition counter equals the line index, so it keeps counting across
                    // blocks; the time stamp is not checked.
                    Assert.StartsWith("Acquisition counter: " + k + " / Time stamp: ", lines[k]);
                    Assert.EndsWith(" / counter: " + counter + " / source: 2" + value + " / error: 0", lines[k]);
                }
                Assert.True(ui.Enabled("B_StartCounterAcquisition"));
                Assert.Empty(ui.MessageBoxes);
            }
        }

        [Fact]
        public void ClearAndReleaseReachTheCheckedCounters()
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui, 0);
                ui.Press("B_ClearCounter");
                // Clear reaches only the checked counters 0 and 2.
                Assert.True(ui.Module.Received("MFSinCosClear(0)") && ui.Module.Received("MFSinCosClear(2)"));
                Assert.False(ui.Module.Received("MFSinCosClear(1)"));

                ui.Press("B_CounterReleaseInitialisation");
                Assert.True(ui.Module.Received("MFSinCosRelease(0)") && ui.Module.Received("MFSinCosRelease(2)"));
                // After release, initialisation is enabled again.
                Assert.True(ui.Enabled("B_CounterInitialisation"));
                Assert.Empty(ui.MessageBoxes);
            }
        }

        [Fact]
        public void ClosingWhileAcquiringStopsAndReleases()
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui, 0);
                ui.Press("B_StartCounterAcquisition");
                Assert.True(ui.Enabled("B_StopCounterAcquisition"));
                // Closing mid-acquisition must stop the synchro timer, release the latches and
                // release the counters without any box.
                ui.Close();
                Assert.True(ui.Module.Received("StopAndReleaseSynchroTimer(0)"));
                Assert.True(ui.Module.Received("MFSinCosDisableAndReleaseLatch(2)"));
                Assert.True(ui.Module.Received("MFSinCosRelease(2)"));
                Assert.Empty(ui.MessageBoxes);
            }
        }

        [Fact]
        public void AStartWithBadSettingsOrNoDataStreamIsRefused()
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui, 0);
                // 201 transfers, then an empty transfer count, then a non-numeric time are each
                // refused with a configuration error.
                ui.Type("TB_TransferNbr", "201");
                ui.Press("B_StartCounterAcquisition");
                ui.Type("TB_TransferNbr", "");
                ui.Press("B_StartCounterAcquisition");
                ui.Type("TB_TransferNbr", "10");
                ui.Type("TB_TimeValue", "x");
                ui.Press("B_StartCounterAcquisition");
                // Nothing listens for the data stream on 127.0.0.2.
                ui.Type("TB_TimeValue", "25");
                // Changing the last address byte after connecting makes only the data stream fail,
                // which gives a function error instead of a configuration error.
                ui.Type("TB_IPAddress_3", "2");
                ui.Press("B_StartCounterAcquisition");
                Assert.Equal(new[] { "Configuration error", "Configuration error", "Configuration error", "Function error" }, ui.MessageBoxes);
                // None of the four attempts got as far as setting the FIFO level.
                Assert.False(ui.Module.Received("MFCommonSetFIFO0Level(0)"));
                Assert.False(ui.Enabled("B_StopCounterAcquisition"));
            }
        }

        [Fact]
        public void AFailedSynchroTimerStartReleasesTheLatches()
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui, 0);
                // A time of 0 passes the form's own checks, so the failure comes from the synchro
                // timer start, and both counters' latches are then undone.
                ui.Type("TB_TimeValue", "0");
                ui.Press("B_StartCounterAcquisition");
                Assert.Equal(new[] { "Function error" }, ui.MessageBoxes);
                Assert.True(ui.Module.Received("MFSinCosDisableAndReleaseLatch(0)") && ui.Module.Received("MFSinCosDisableAndReleaseLatch(2)"));
                // Start stays enabled so the user can retry.
                Assert.True(ui.Enabled("B_StartCounterAcquisition"));
            }
        }

        [Fact]
        public void AFailedLatchReleasesTheLatchesBeforeIt()
        {
            using (FormDriver ui = Open())
            {
                Initialise(ui, 0);
                // Another client of the module releases counter 2, so its latch fails.
                int status;
                // A second web reference client releases counter 2 behind the form's back.
                new global::CyclicAcquisition.MSXE172x_WebReference.MSXE17xx().MFSinCosRelease(2, 0, 0, out status);
                ui.Press("B_StartCounterAcquisition");
                Assert.Equal(new[] { "Function error" }, ui.MessageBoxes);
                Assert.True(ui.Module.Received("MFSinCosDisableAndReleaseLatch(0)"));
                // The failed latch on counter 2 ends the sequence, so counter 0's latch is undone
                // and the timer is never started.
                Assert.False(ui.Module.Received("InitAndStartSynchroTimer(0)"));
            }
        }
    }
}
