// Stand-in for the vendor's managed MCP2221 DLL (namespace mcp2221_dll_m) and for the device behind it:
// the MCP2221 USB-to-I2C bridge with the TPS238x PoE controller, neither of which is on this machine.
// The controller is the register file tps238x.txt in the program's folder: one register a line, its
// number and its value as two hex digits each ("2C 46"); registers not listed are 0. The bridge counts
// as connected while that file exists. On a machine with the bridge, the real DLL replaces this file.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace mcp2221_dll_m
{
    public static class MCP2221
    {
        public const int M_E_NO_ERR = 0;
        // The stand-in's own code for a missing device, an unopened handle or a failed transfer.
        const int E_NO_DEVICE = -1;

        static byte[] registers;
        static byte selected;
        static int lastError;

        static string RegisterFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tps238x.txt"); }
        }

        public static int M_Mcp2221_GetLastError()
        {
            return lastError;
        }

        public static int M_Mcp2221_GetConnectedDevices(uint vid, uint pid, ref uint count)
        {
            count = File.Exists(RegisterFile) ? 1u : 0u;
            return lastError = count > 0 ? M_E_NO_ERR : E_NO_DEVICE;
        }

        public static IntPtr M_Mcp2221_OpenByIndex(uint vid, uint pid, uint index)
        {
            registers = null;
            if (index != 0 || !File.Exists(RegisterFile))
            {
                lastError = E_NO_DEVICE;
                return IntPtr.Zero;
            }
            registers = new byte[256];
            foreach (string line in File.ReadAllLines(RegisterFile))
            {
                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2)
                    registers[byte.Parse(parts[0], NumberStyles.HexNumber)] = byte.Parse(parts[1], NumberStyles.HexNumber);
            }
            lastError = M_E_NO_ERR;
            return new IntPtr(1);
        }

        // A one-byte write selects a register; a two-byte write also stores the second byte in it.
        public static int M_Mcp2221_I2cWrite(IntPtr handle, uint bytesToWrite, byte slaveAddress, byte use7bitAddress, byte[] data)
        {
            if (handle == IntPtr.Zero || registers == null)
                return lastError = E_NO_DEVICE;
            selected = data[0];
            if (bytesToWrite == 2)
            {
                registers[selected] = data[1];
                File.WriteAllLines(RegisterFile, Enumerable.Range(0, 256).Where(r => registers[r] != 0)
                    .Select(r => r.ToString("X2") + " " + registers[r].ToString("X2")));
            }
            return lastError = M_E_NO_ERR;
        }

        // Returns the requested bytes from the selected register on, low byte first.
        public static int M_Mcp2221_I2cRead(IntPtr handle, uint bytesToRead, byte slaveAddress, byte use7bitAddress, byte[] data)
        {
            if (handle == IntPtr.Zero || registers == null)
                return lastError = E_NO_DEVICE;
            for (int i = 0; i < bytesToRead; i++)
                data[i] = registers[(selected + i) & 0xFF];
            return lastError = M_E_NO_ERR;
        }
    }
}
