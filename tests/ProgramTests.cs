using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The stand-in device is one register file shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zenroLia.Tests
{
    public class ProgramTests
    {
        // The stand-in reads the register file from the program's folder.
        internal static readonly string RegisterFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tps238x.txt");

        // Writes the register file, one "NN VV" line a register; with no lines, the device is gone.
        internal static void WriteRegisters(params string[] lines)
        {
            // File.Delete does nothing when the file is missing, so an empty call reliably leaves
            // no device.
            File.Delete(RegisterFile);
            if (lines.Length > 0)
                File.WriteAllLines(RegisterFile, lines);
        }

        internal static int Register(int number)
        {
            string line = File.ReadAllLines(RegisterFile).FirstOrDefault(l => l.StartsWith(number.ToString("X2") + " "));
            return line == null ? 0 : Convert.ToInt32(line.Substring(3), 16);
        }

        static void Run(params string[] args)
        {
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        // MyPoe.writeToFile writes beside the running program; the file is taken away once read.
        static string Output(string file)
        {
            string path = Path.Combine(Application.StartupPath, file);
            if (!File.Exists(path))
                return null;
            string text = File.ReadAllText(path);
            // Deleting the file means a later run that writes nothing yields null here, not a
            // stale value.
            File.Delete(path);
            return text;
        }

        [Fact]
        public void NoArgumentsRunsTheMainWindow()
        {
            WriteRegisters("12 E4");
            Form opened = null;
            EventHandler close = (sender, e) =>
            {
                // Idle fires once the message loop waits, so closing the first open form lets Run
                // return. Unsubscribing in finally stops the handler from closing windows in later
                // tests.
                opened = Application.OpenForms.Cast<Form>().FirstOrDefault();
                opened?.Close();
            };
            Application.Idle += close;
            try
            {
                Run();
            }
            finally
            {
                Application.Idle -= close;
            }
            Assert.IsType<MainForm>(opened);
        }

        [Fact]
        public void TempWritesTheTemperatureOrNA()
        {
            WriteRegisters("2C 46");
            Run("temp");
            Assert.Equal("35", Output("temperature.txt"));

            WriteRegisters();
            Run("temp");
            Assert.Equal("N/A", Output("temperature.txt"));
        }

        [Theory]
        [InlineData("1", "ON", 0xF7, 0x02, 0x2A, 0x25)]
        [InlineData("2", "OFF", 0xDF, 0x40, 0x2B, 0x52)]
        public void OnOffSwitchesOnlyThatPort(string port, string power, int mode, int powerEnable, int icutRegister, int icut)
        {
            // All ports start in Auto (FF). ON for port 1 clears bit 3 of 0x12 (F7), and OFF for
            // port 2 clears bit 5 (DF).
            WriteRegisters("12 FF", "2A 55", "2B 55");
            Run(port, power);
            Assert.Equal(mode, Register(0x12));
            Assert.Equal(powerEnable, Register(0x19));
            Assert.Equal(icut, Register(icutRegister));
            // icutRegister ^ 1 is the other register of the pair 0x2A/0x2B, which must keep 55.
            Assert.Equal(0x55, Register(icutRegister ^ 1));
        }

        [Theory]
        [InlineData("2", "voltage", "3A", "3B", "3.662", "voltage_port_2.txt")]
        [InlineData("1", "current", "34", "35", "62.26", "current.mA._port_1.txt")]
        public void ReadingWritesThePortsValueOrMinusOne(string port, string word, string low, string high, string value, string file)
        {
            // The high byte's top two bits are not part of the reading.
            WriteRegisters(low + " E8", high + " C3");
            // 0xC3E8 without its top two bits is 0x03E8, 1000 counts, giving 3.662 V or 62.26 mA.
            Run(port, word);
            Assert.Equal(value, Output(file));

            WriteRegisters();
            Run(port, word);
            Assert.Equal("-1", Output(file));
        }

        [Fact]
        public void AnotherWordWritesNoFile()
        {
            WriteRegisters("12 FF");
            string[] before = Directory.GetFiles(Application.StartupPath);
            Run("0", "reset");
            Assert.Equal(before, Directory.GetFiles(Application.StartupPath));
            Assert.Equal(0xFF, Register(0x12));
        }
    }
}
