using System;
using System.IO;
using System.Threading;
using mcp2221_dll_m;
using System.Windows.Forms;

namespace zenroLia
{
    static class Program
    {
        // Defines for BelriDor model
        public const int TPS238X_ADDRESS = 0x20;             // Default slave address
        public const int TPS238X_BROADCAST_ADDRESS = 0x30;   // Call every devices on same I2C bus
        public const int TPS238X_UNLOCK_CODE = 0xAA;         // Code to unlock the protected commands
        public const int TPS238X_POWER_STATUS_REGISTER_COMMAND = 0x10;   // Showing the power status of each port
        public const int TPS238X_I2C_SLAVE_ADDRESS_COMMAND = 0x11;       // Read / write the I2C slave address
        public const int TPS238X_OPERATING_MODE_COMMAND = 0x12;          // Operating mode register
        public const int TPS238X_DETECT_CLASS_ENABLE_COMMAND = 0x14;     // Detection & Classification normal operation
        public const int TPS238X_POWER_ENABLE_COMMAND = 0x19;            // Power enable command register
        public const int TPS238X_ICUT12_COMMAND = 0x2A;                  // ICUT setting for port 1 & 2
        public const int TPS238X_ICUT34_COMMAND = 0x2B;                  // ICUT setting for port 3 & 4
        public const int TPS238X_TEMPERATURE_COMMAND = 0x2C;
        public const int TPS238X_INPUT_VOLTAGE_COMMAND = 0x2E;

        public const int TPS238X_PORT_1_CURRENT_COMMAND = 0x30;
        public const int TPS238X_PORT_1_VOLTAGE_COMMAND = 0x32;

        public const int TPS238X_PORT_2_CURRENT_COMMAND = 0x34;
        public const int TPS238X_PORT_2_VOLTAGE_COMMAND = 0x36;

        public const int TPS238X_PORT_3_CURRENT_COMMAND = 0x38;
        public const int TPS238X_PORT_3_VOLTAGE_COMMAND = 0x3A;

        public const int TPS238X_PORT_4_CURRENT_COMMAND = 0x3C;
        public const int TPS238X_PORT_4_VOLTAGE_COMMAND = 0x3E;

        [STAThread]
        static void Main(string[] args)
        {
            IntPtr device;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length == 0)
            {
                Application.Run(new MainForm());
                return;
            }

            UInt32 numConnected = 0x0000;


            //  Get the connected devices
            int status = MCP2221.M_Mcp2221_GetConnectedDevices(0x04D8, 0x00DD, ref numConnected);
            // A failed count is only reported, and the program does not stop.
            if (status != MCP2221.M_E_NO_ERR) Console.WriteLine("Not Connected Devices");

            // This opens the first matching device. The program carries on even if opening fails.
            device = MCP2221.M_Mcp2221_OpenByIndex(0x04D8, 0x00DD, 0);
            status = MCP2221.M_Mcp2221_GetLastError();
            if (status != MCP2221.M_E_NO_ERR) Console.WriteLine("Device Open Failed");

            MyPoe poe = new MyPoe();

            // for i2c cmd
            if (args[0] == "temp")
                poe.writeToFile("temperature.txt",poe.getTemp(device));
            else
            {
                // Values other than these four do nothing and write no file.
                switch (args[1])
                {
                    case "ON":
                        //turn on/off power
                        poe.setPoeMode(args[1], device, Convert.ToInt32(args[0])); //port#
                        break;
                    case "OFF":
                        poe.setPoeMode(args[1], device, Convert.ToInt32(args[0])); //port#
                        break;
                    case "voltage":
                        // Each port's current and voltage registers sit 4 addresses after the
                        // previous port's, so args[0] is a zero-based port index. For example, "2"
                        // gives 0x32 + 8 = 0x3A, the port 3 voltage register.
                        String volt = (poe.getPortVoltage(device, (byte)(TPS238X_PORT_1_VOLTAGE_COMMAND +Convert.ToInt32(args[0]) * 4))).ToString();
                        poe.writeToFile("voltage_port_" + args[0] + ".txt", volt);
                        break;
                    case "current":
                        // This uses the same 4-address stride from the port 1 current register.
                        // For example, "1" gives 0x34.
                        String current = (poe.getPortCurrent(device, (byte)(TPS238X_PORT_1_CURRENT_COMMAND + Convert.ToInt32(args[0]) * 4))).ToString();
                        poe.writeToFile("current.mA._port_" + args[0] + ".txt", current);
                        break;
                }
            }
 
            //  "ON/OFF portnum"
            //  voltage/current  portNum
        }
    }

    public class MyPoe
    {
        public const int TPS238X_ADDRESS = 0x20;             // Default slave address
        public const int TPS238X_BROADCAST_ADDRESS = 0x30;   // Call every devices on same I2C bus
        public const int TPS238X_UNLOCK_CODE = 0xAA;         // Code to unlock the protected commands
        public const int TPS238X_POWER_STATUS_REGISTER_COMMAND = 0x10;   // Showing the power status of each port
        public const int TPS238X_I2C_SLAVE_ADDRESS_COMMAND = 0x11;       // Read / write the I2C slave address
        public const int TPS238X_OPERATING_MODE_COMMAND = 0x12;          // Operating mode register
        public const int TPS238X_DETECT_CLASS_ENABLE_COMMAND = 0x14;     // Detection & Classification normal operation
        public const int TPS238X_POWER_ENABLE_COMMAND = 0x19;            // Power enable command register
        public const int TPS238X_ICUT12_COMMAND = 0x2A;                  // ICUT setting for port 1 & 2
        public const int TPS238X_ICUT34_COMMAND = 0x2B;                  // ICUT setting for port 3 & 4
        public const int TPS238X_TEMPERATURE_COMMAND = 0x2C;
        public const int TPS238X_INPUT_VOLTAGE_COMMAND = 0x2E;
        public const int TPS238X_PORT_1_CURRENT_COMMAND = 0x30;
        public const int TPS238X_PORT_1_VOLTAGE_COMMAND = 0x32;
        public const int TPS238X_PORT_2_CURRENT_COMMAND = 0x34;
        public const int TPS238X_PORT_2_VOLTAGE_COMMAND = 0x36;
        public const int TPS238X_PORT_3_CURRENT_COMMAND = 0x38;
        public const int TPS238X_PORT_3_VOLTAGE_COMMAND = 0x3A;
        public const int TPS238X_PORT_4_CURRENT_COMMAND = 0x3C;
        public const int TPS238X_PORT_4_VOLTAGE_COMMAND = 0x3E;

        public void writeToFile(String file , String data)
        {

            // where is the file to be created?
            String location = String.Format(@"{0}\" + file, Application.StartupPath);
            // does it exist?
            // if so -> delete
            if
            (File.Exists(location))
            {
                // Removing an older file leaves only the latest reading in it.
                File.Delete(location);
            }
            // create the file object
            using (StreamWriter writer = File.CreateText(location))
            {
                // write the data to the file
                writer.Write(data);
            }
        }

        // Support function (1)
        public byte readPoeMode(IntPtr device)
        {

            Byte[] cmdReg = { TPS238X_OPERATING_MODE_COMMAND };
            Byte[] readValue = { 0x00 };
            // The register number is written first to select it, and the following read returns
            // that register.
            MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, cmdReg);
            MCP2221.M_Mcp2221_I2cRead(device, 1, TPS238X_ADDRESS, 1, readValue);     //device, read size, i2c address, length,msg

            Thread.Sleep(10);

            return readValue[0];
        }

        public double getPortVoltage(IntPtr device, Byte i2cCmd)
        {

            Byte[] cmdReg = { i2cCmd };
            Byte[] readValue = { 0x00, 0x00 };
            MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, cmdReg);
            int status = MCP2221.M_Mcp2221_I2cRead(device, 2, TPS238X_ADDRESS, 1, readValue);
            if (status == MCP2221.M_E_NO_ERR)
            {
                // The low byte and the low six bits of the high byte form a 14-bit count, scaled
                // by 3.662 and then 0.001. For example, a high byte of 0x10 and a low byte of 0x00
                // give 4096, then 15.0.
                return ((((readValue[1] & 0x3f) << 8) + readValue[0]) * 3.662) * 0.001;
            }
            else
            {
                // -1 marks a failed read, and the caller writes it to the file as the reading.
                return -1;
            }
        }

        public String getTemp(IntPtr device)
        {
            String temp = "";
            Byte[] cmdReg = { TPS238X_TEMPERATURE_COMMAND };
            Byte[] readValue = { 0x00, 0x00 };
            MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, cmdReg);
            int status = MCP2221.M_Mcp2221_I2cRead(device, 1, TPS238X_ADDRESS, 1, readValue);

            if (status == MCP2221.M_E_NO_ERR)
            {
                // The single byte is offset by 20 and scaled by 0.7. For example, 70 gives 35.
                temp = ((readValue[0] - 20) * 0.7).ToString();
            }
            else
            {
                // When the read fails, "N/A" is written to the file in place of a number.
                temp = "N/A";
            }
            return temp;
        }


        public double getPortCurrent(IntPtr device, Byte i2cCmd)
        {

            Byte[] cmdReg = { i2cCmd };
            Byte[] readValue = { 0x00, 0x00 };
            MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, cmdReg);
            int status = MCP2221.M_Mcp2221_I2cRead(device, 2, TPS238X_ADDRESS, 1, readValue);

            if (status == MCP2221.M_E_NO_ERR)
            {
                // The count is built the same way as for voltage but scaled by 62.26 and then
                // 0.001. For example, 1000 gives 62.26, which Main writes to a file named for mA.
                return ((((readValue[1] & 0x3f) << 8) + readValue[0]) * (62.26)) * 0.001;
            }
            else
            {
                return -1;
            }
        }


        private Byte readICUT(IntPtr device, int index)
        {
            Byte[] cmdReg = { 0x00 };
            // The index is the same zero-based port number as in setPoeMode, so 0 and 1 map to
            // ICUT12.
            if (index < 2)
                cmdReg[0] = TPS238X_ICUT12_COMMAND;
            else
                cmdReg[0] = TPS238X_ICUT34_COMMAND;
          
            Byte[] readValue = { 0x00 }; 
            MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, cmdReg);
            MCP2221.M_Mcp2221_I2cRead(device, 1, TPS238X_ADDRESS, 1, readValue);     //device, read size, i2c address, length,msg

            Thread.Sleep(10);

            return readValue[0];
        }


        /* poe => "ON / OFF"
        int index => 0 .. 3
        */
        public void setPoeMode(String arg1, IntPtr device, int index)
        {


            // The mode is read before writing so that only this port's two bits change.
            Byte poeMode = readPoeMode(device);
            // A failed read leaves the mode register as it is: 0 in its place would turn the
            // other three ports Off.
            int status = MCP2221.M_Mcp2221_GetLastError();
            Byte[] writeVal = { 0x00, 0x00 };
            writeVal[0] = TPS238X_OPERATING_MODE_COMMAND;
            // Each port owns two bits of the operating mode register. Those bits are cleared and
            // then set to 01 while the other ports are kept. For example, index 2 clears mask 0x30
            // and adds 0x10.
            writeVal[1] = (byte)((poeMode & ~(0x3 << index * 2)) + (0x1 << index * 2));
            if (status == MCP2221.M_E_NO_ERR)
            {
                MCP2221.M_Mcp2221_I2cWrite(device, 2, TPS238X_ADDRESS, 1, writeVal);
                status = MCP2221.M_Mcp2221_GetLastError();
            }
            if (status != MCP2221.M_E_NO_ERR) Console.WriteLine("Set Operating Mode Failed");


            writeVal[0] = TPS238X_POWER_ENABLE_COMMAND;
            // ON sets the port's bit in the low nibble. OFF sets the matching bit in the high
            // nibble. For example, index 1 gives 0x02 for ON or 0x20 for OFF.
            if (arg1 == "ON")
                writeVal[1] = (Byte)(1 << index);
            else
                writeVal[1] = (Byte)(0x10 << index);   //poe control port
            MCP2221.M_Mcp2221_I2cWrite(device, 2, TPS238X_ADDRESS, 1, writeVal);
            status = MCP2221.M_Mcp2221_GetLastError();
            if (status != MCP2221.M_E_NO_ERR)  Console.WriteLine("Set Power Crtl Failed");

            Byte wattage = 0x2;  //0x2 -> 15.4 W
            // The current register is read first so that the other port's ICUT field is written
            // back unchanged. If that read fails, the register is not written.
            Byte icutValue = readICUT(device, index);
            status = MCP2221.M_Mcp2221_GetLastError();
            if (index < 2)
            {
                writeVal[0] = TPS238X_ICUT12_COMMAND; //ICUT12
                // Ports 0 and 1 share ICUT12, with a 3-bit field at bit 0 or bit 4. For example,
                // index 1 with wattage 2 clears 0x70 and adds 0x20.
                writeVal[1] = (Byte)((icutValue & ~(0x7 << index * 4)) + (wattage << index * 4));
            }
            else
            {
                writeVal[0] = TPS238X_ICUT34_COMMAND; //ICUT34
                // Ports 2 and 3 use ICUT34 with the same layout, so the index is shifted down by 2
                // first.
                writeVal[1] = (Byte)((icutValue & ~(0x7 << (index - 2) * 4)) + (wattage << (index - 2) * 4));
           }
            if (status == MCP2221.M_E_NO_ERR)
            {
                MCP2221.M_Mcp2221_I2cWrite(device, 2, TPS238X_ADDRESS, 1, writeVal);
                status = MCP2221.M_Mcp2221_GetLastError();
            }
            if (status != MCP2221.M_E_NO_ERR) Console.WriteLine("Set Wattage Failed");
        }
    }
}
