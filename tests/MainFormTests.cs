using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static zenroLia.Tests.ProgramTests;

namespace zenroLia.Tests
{
    public class MainFormTests
    {
        // Ports 0 to 3 in Off, Manual, Semi-Auto, Auto; 1000 raw (62.26 mA, 3.662 V) on every port.
        static readonly string[] Registers =
        {
            "12 E4", "2C 46", "2E 10", "2F 37", "2A 33", "2B 33",
            "30 E8", "31 03", "32 E8", "33 03", "34 E8", "35 03", "36 E8", "37 03",
            "38 E8", "39 03", "3A E8", "3B 03", "3C E8", "3D 03", "3E E8", "3F 03",
        };

        static MainForm Start(params string[] registers)
        {
            WriteRegisters(registers);
            MainForm form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// If the field name is misspelt, GetField returns null and the test fails with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        static T Control<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls the private handler named after the timer, such as timerPort_Tick, with a null
        /// sender, so a reading is taken at once without waiting on the timer.
        /// </summary>
        static void Tick(MainForm form, string timer)
        {
            typeof(MainForm).GetMethod(timer + "_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void StartSetsEachPortsModeFromTheOperatingModeRegister()
        {
            using (MainForm form = Start(Registers))
            {
                // 0xE4 splits into two-bit fields 11 10 01 00 from the top. So port 1 holds 00 and
                // port 4 holds 11, and each port's mode index is port - 1. Only ports 2 and 3
                // (Manual, Semi-Auto) enable power and limit.
                for (int port = 1; port <= 4; port++)
                {
                    bool manual = port == 2 || port == 3;
                    Assert.Equal(port - 1, Control<ComboBox>(form, "comboBoxModePort" + port).SelectedIndex);
                    Assert.Equal(manual, Control<ComboBox>(form, "comboBoxPwrctlPort" + port).Enabled);
                    Assert.Equal(manual, Control<ComboBox>(form, "comboBoxICUT" + port).Enabled);
                }
            }
        }

        [Fact]
        public void AdapterTickShowsTemperatureAndInputVoltage()
        {
            using (MainForm form = Start(Registers))
            {
                // Register 0x2C holds 0x46 (70) and must show as 35. Input voltage is 0x3710, or
                // 14096 counts, and 14096 × 3.662 mV is 51.620 V.
                Tick(form, "timerAdapter");
                Assert.Equal("35", Control<TextBox>(form, "textBoxAdapterTemp1").Text);
                Assert.Equal("51.620", Control<TextBox>(form, "textBoxAdapterInVol1").Text);
            }
        }

        [Fact]
        public void PortTickShowsEachPortAndTheTotalWattage()
        {
            using (MainForm form = Start(Registers))
            {
                // Each port's pair E8 03 is read low byte first as 0x03E8, or 1000 counts, and
                // shown to three decimals.
                Tick(form, "timerPort");
                for (int port = 1; port <= 4; port++)
                {
                    Assert.Equal("62.260", Control<TextBox>(form, "textBoxCurPort" + port).Text);
                    Assert.Equal("3.662", Control<TextBox>(form, "textBoxVolPort" + port).Text);
                }
                // 4 * 62.26 mA at 52 V.
                Assert.Equal("12.950", Control<TextBox>(form, "textBoxTotalWattage").Text);
            }
        }

        [Fact]
        public void ModeChoiceEnablesPowerAndLimitOnlyForManualAndSemiAuto()
        {
            using (MainForm form = Start(Registers))
            {
                ComboBox power = Control<ComboBox>(form, "comboBoxPwrctlPort1");
                ComboBox limit = Control<ComboBox>(form, "comboBoxICUT1");
                // Index 2 (Semi-Auto) enables power and limit and resets both to their first
                // entry. Index 3 (Auto) disables them and clears both selections to -1.
                Control<ComboBox>(form, "comboBoxModePort1").SelectedIndex = 2;
                Assert.True(power.Enabled && limit.Enabled);
                Assert.Equal(0, power.SelectedIndex);
                Assert.Equal(0, limit.SelectedIndex);

                Control<ComboBox>(form, "comboBoxModePort1").SelectedIndex = 3;
                Assert.False(power.Enabled || limit.Enabled);
                Assert.Equal(-1, power.SelectedIndex);
                Assert.Equal(-1, limit.SelectedIndex);
            }
        }

        [Fact]
        public void LimitChoiceDisablesSetPastSixtyWatts()
        {
            // Port 1 draws the most a reading can show: 1020 mA, 53.05 W.
            using (MainForm form = Start("12 E4", "30 FF", "31 3F"))
            {
                // The tick runs first so that port 2's limit choice is judged against port 1's
                // reading.
                Tick(form, "timerPort");
                ComboBox limit = Control<ComboBox>(form, "comboBoxICUT2");
                limit.SelectedIndex = 1;
                Assert.False(Control<Button>(form, "buttonSetPort2").Enabled);
                limit.SelectedIndex = 0;
                Assert.True(Control<Button>(form, "buttonSetPort2").Enabled);
            }
        }

        [Fact]
        public void SetWritesModeDetectPowerAndLimitOfThatPort()
        {
            using (MainForm form = Start(Registers))
            {
                // Auto to Off: power and limit are disabled, so only the mode and detect/class are written.
                Control<ComboBox>(form, "comboBoxModePort4").SelectedIndex = 0;
                // Port 4 is bits 7-6 of 0x12, so E4 becomes 24. 0x2B keeps 33 because the limit
                // was not written.
                Control<Button>(form, "buttonSetPort4").PerformClick();
                Assert.Equal(0x24, Register(0x12));
                Assert.Equal(0xFF, Register(0x14));
                Assert.Equal(0, Register(0x19));
                Assert.Equal(0x33, Register(0x2B));

                // Port 2 is already Manual, so only its limit moves 0x2A from 33 to 23 and 0x19 to
                // 02.
                Control<ComboBox>(form, "comboBoxICUT2").SelectedIndex = 1;
                Control<Button>(form, "buttonSetPort2").PerformClick();
                Assert.Equal(0x02, Register(0x19));
                Assert.Equal(0x23, Register(0x2A));

                // Port 3 goes from Semi-Auto (10) to Manual (01) in bits 5-4, turning 0x24 into
                // 0x14. Limit index 3 turns 0x2B from 33 to 35, 0x2A keeps port 2's 23, and 0x19
                // now holds only 40.
                Control<ComboBox>(form, "comboBoxModePort3").SelectedIndex = 1;
                Control<ComboBox>(form, "comboBoxPwrctlPort3").SelectedIndex = 1;
                Control<ComboBox>(form, "comboBoxICUT3").SelectedIndex = 3;
                Control<Button>(form, "buttonSetPort3").PerformClick();
                Assert.Equal(0x14, Register(0x12));
                Assert.Equal(0x40, Register(0x19));
                Assert.Equal(0x35, Register(0x2B));
                Assert.Equal(0x23, Register(0x2A));
            }
        }

        [Fact]
        public void WithNoDeviceTheLogTellsAndReadingsShowNA()
        {
            // With no lines the register file is deleted, so opening fails. Ticks then show N/A,
            // and a Set click puts its two failures at the first two places of the log.
            using (MainForm form = Start())
            {
                ListBox log = Control<ListBox>(form, "listBoxLog");
                Assert.Equal(new object[] { "Device Open Failed", "Not Connected Devices" }, log.Items.Cast<object>());

                Tick(form, "timerAdapter");
                Tick(form, "timerPort");
                Assert.Equal("N/A", Control<TextBox>(form, "textBoxAdapterTemp1").Text);
                Assert.Equal("N/A", Control<TextBox>(form, "textBoxAdapterInVol1").Text);
                Assert.Equal("N/A", Control<TextBox>(form, "textBoxCurPort1").Text);
                Assert.Equal("N/A", Control<TextBox>(form, "textBoxVolPort4").Text);

                Control<Button>(form, "buttonSetPort1").PerformClick();
                Assert.Equal("Enable Detect / Class Failed", log.Items[0]);
                Assert.Equal("Set Operating Mode Failed", log.Items[1]);
            }
        }
    }
}
