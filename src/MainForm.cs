/*
 * Runs a four-port power controller reached over I2C through an MCP2221 bridge from a Windows
 * form. The constructor opens the first bridge device and reads the shared operating mode register
 * to preselect each port's mode. It then starts two 1000 ms timers: one polls the controller's
 * temperature and input voltage, the other polls each port's current and voltage and keeps a total
 * wattage. Per-port Set buttons call setPoeMode, which read-modify-writes the shared mode and
 * current-limit registers so that other ports' fields are kept. Register reads write a one-byte
 * command and then read, register writes send a command and a value, and all of them use the one
 * device handle on the UI thread.
 */
using System.Windows.Forms;
using System;

namespace zenroLia {
	using mcp2221_dll_m;
    public partial class MainForm : Form {
		/// <summary>
		/// Register command bytes: each is written alone before a read, or as the first byte of a
		/// two-byte write. Port current and voltage registers sit 4 apart (current at 0x30 + 4i,
		/// voltage at 0x32 + 4i for port i from 0), which timerPort_Tick relies on.
		/// </summary>
		public const int  TPS238X_ADDRESS = 0x20;
		public const int  TPS238X_BROADCAST_ADDRESS = 0x30;
		
		public const int  TPS238X_UNLOCK_CODE = 0xAA;
		public const int  TPS238X_POWER_STATUS_REGISTER_COMMAND = 0x10;
		public const int  TPS238X_I2C_SLAVE_ADDRESS_COMMAND = 0x11;
		public const int  TPS238X_OPERATING_MODE_COMMAND = 0x12;
		public const int  TPS238X_DETECT_CLASS_ENABLE_COMMAND = 0x14;
		public const int  TPS238X_POWER_ENABLE_COMMAND = 0x19;
		public const int  TPS238X_ICUT12_COMMAND = 0x2A;
		public const int  TPS238X_ICUT34_COMMAND = 0x2B;
		
		public const int  TPS238X_TEMPERATURE_COMMAND = 0x2C;
		public const int  TPS238X_INPUT_VOLTAGE_COMMAND = 0x2E;
		public const int  TPS238X_PORT_1_CURRENT_COMMAND = 0x30;
		public const int  TPS238X_PORT_1_VOLTAGE_COMMAND = 0x32;
		public const int  TPS238X_PORT_2_CURRENT_COMMAND = 0x34;
		public const int  TPS238X_PORT_2_VOLTAGE_COMMAND = 0x36;
		public const int  TPS238X_PORT_3_CURRENT_COMMAND = 0x38;
		public const int  TPS238X_PORT_3_VOLTAGE_COMMAND = 0x3a;
		public const int  TPS238X_PORT_4_CURRENT_COMMAND = 0x3c;
		public const int  TPS238X_PORT_4_VOLTAGE_COMMAND = 0x3e;
		
		/// <summary>
		/// Handle from M_Mcp2221_OpenByIndex, used by every read and write in the form; it is
		/// assigned even when opening reports an error.
		/// </summary>
		private IntPtr device;
	
		public MainForm() {
			uint numOfDevice;
			int ret_code;
			byte poeMode;
			
			InitializeComponent();
			
			comboBoxPwrctlPort[0] = comboBoxPwrctlPort1;
			comboBoxPwrctlPort[1] = comboBoxPwrctlPort2;
			comboBoxPwrctlPort[2] = comboBoxPwrctlPort3;
			comboBoxPwrctlPort[3] = comboBoxPwrctlPort4;
			
			comboBoxModePort[0] = comboBoxModePort1;
			comboBoxModePort[1] = comboBoxModePort2;
			comboBoxModePort[2] = comboBoxModePort3;
			comboBoxModePort[3] = comboBoxModePort4;
			
			textBoxCurPort[0] = textBoxCurPort1;
			textBoxCurPort[1] = textBoxCurPort2;
			textBoxCurPort[2] = textBoxCurPort3;
			textBoxCurPort[3] = textBoxCurPort4;
			
			textBoxVolPort[0] = textBoxVolPort1;
			textBoxVolPort[1] = textBoxVolPort2;
			textBoxVolPort[2] = textBoxVolPort3;
			textBoxVolPort[3] = textBoxVolPort4;
			
			comboBoxICUT[0] = comboBoxICUT1;
			comboBoxICUT[1] = comboBoxICUT2;
			comboBoxICUT[2] = comboBoxICUT3;
			comboBoxICUT[3] = comboBoxICUT4;
			
			buttonSetPort[0] = buttonSetPort1;
			buttonSetPort[1] = buttonSetPort2;
			buttonSetPort[2] = buttonSetPort3;
			buttonSetPort[3] = buttonSetPort4;
			
			#region Init Content
				// Item order matters: power control index 0 means on, mode index equals the
				// two-bit mode value, and limit index selects the code in setPoeMode's switch. The
				// limit text is parsed as a number in comboBoxICUT_SelectedIndexChanged.
				for(int i = 0; i < 4; i++){
					comboBoxPwrctlPort[i].Items.Add("Power ON");
					comboBoxPwrctlPort[i].Items.Add("Power OFF");
					
					comboBoxModePort[i].Items.Add("Off");
					comboBoxModePort[i].Items.Add("Manual");
					comboBoxModePort[i].Items.Add("Semi-Auto");
					comboBoxModePort[i].Items.Add("Auto");
					
					comboBoxICUT[i].Items.Add("6");
					comboBoxICUT[i].Items.Add("11");
					comboBoxICUT[i].Items.Add("19");
					comboBoxICUT[i].Items.Add("31");
				}
			#endregion
			
			#region Open MCP2221
				numOfDevice = 0;
				
				// A failure here is only logged and the open below is tried anyway. Each log
				// message is inserted at index 0, so the newest is on top.
				ret_code = MCP2221.M_Mcp2221_GetConnectedDevices(0x04d8, 0x00dd, ref numOfDevice);
				if(ret_code != MCP2221.M_E_NO_ERR){
					listBoxLog.Items.Insert(0, "Not Connected Devices");
				}
				
				device = MCP2221.M_Mcp2221_OpenByIndex(0x04d8, 0x00dd, 0);
				
				ret_code = MCP2221.M_Mcp2221_GetLastError();
				if(ret_code != MCP2221.M_E_NO_ERR){
					listBoxLog.Items.Insert(0, "Device Open Failed");
				}
			#endregion
			
			// The mode register packs two bits per port, with port i at bits 2i and 2i+1. For 0xE4
			// (binary 11 10 01 00), ports 1 to 4 show Off, Manual, Semi-Auto and Auto. Setting
			// SelectedIndex also fires the mode handler, which preselects Power ON and the first
			// limit.
			poeMode = readPoeMode();
			for(int i = 0; i < 4; i++){
				comboBoxModePort[i].SelectedIndex = (poeMode >> i * 2) & 0x03;
				
				if(comboBoxModePort[i].SelectedIndex == 1 || comboBoxModePort[i].SelectedIndex == 2){
					comboBoxPwrctlPort[i].Enabled = true;
					comboBoxICUT[i].Enabled = true;
				}else{
					comboBoxPwrctlPort[i].Enabled = false;
					comboBoxICUT[i].Enabled = false;
				}
			}
			
			// Both timers tick on the UI thread, so each tick's I2C calls hold up the form until
			// they return.
			timerAdapter.Enabled = true;
			timerPort.Enabled = true;
		}
		
		/// <summary>
		/// Per-port controls indexed by port number 0 to 3; the constructor fills those four slots.
		/// </summary>
		private ComboBox[] comboBoxPwrctlPort = new ComboBox[TPS238X_ADDRESS];
		private ComboBox[] comboBoxICUT = new ComboBox[TPS238X_ADDRESS];
		private ComboBox[] comboBoxModePort = new ComboBox[TPS238X_ADDRESS];
		private TextBox[] textBoxCurPort = new TextBox[TPS238X_ADDRESS];
		private TextBox[] textBoxVolPort = new TextBox[TPS238X_ADDRESS];
		private Button[] buttonSetPort = new Button[TPS238X_ADDRESS];
		
		/// <summary>
		/// Latest total from timerPort_Tick. It stays 0 until the first tick and feeds the limit
		/// check in comboBoxICUT_SelectedIndexChanged.
		/// </summary>
		private double totalWattage = 0;
		
		/// <summary>
		/// Return codes are not checked here; callers that need them ask M_Mcp2221_GetLastError
		/// afterwards.
		/// </summary>
		private byte readPoeMode(){
			byte[] poeMode = new byte[] {TPS238X_OPERATING_MODE_COMMAND};
			byte[] data = new byte[1];
			
			MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, poeMode);
			MCP2221.M_Mcp2221_I2cRead(device, 1, TPS238X_ADDRESS, 1, data);
			System.Threading.Thread.Sleep(10);

			return data[0];
		}
		
		/// <summary>
		/// Ports 0 and 1 (index below 2) share the ICUT12 register, and ports 2 and 3 share ICUT34.
		/// </summary>
		private byte readICUT(int index){
			byte[] poeICUT = new byte[1];
			
			if(index < 2){
				poeICUT[0] = TPS238X_ICUT12_COMMAND;
			}else{
				poeICUT[0] = TPS238X_ICUT34_COMMAND;
			}
			
			byte[] data = new byte[1];
			
			MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, poeICUT);
			MCP2221.M_Mcp2221_I2cRead(device, 1, TPS238X_ADDRESS, 1, data);
			System.Threading.Thread.Sleep(10);

			return data[0];
		}
		
		/// <summary>
		/// Applies one port's settings in this order: the mode register, detect/class enable, and
		/// then, only while the power control list is enabled (Manual or Semi-Auto), power enable
		/// and the current limit. A failed step is logged, and the later steps still run.
		/// </summary>
		private void setPoeMode(int index){
			byte poeMode = readPoeMode();
			// A failed read leaves the mode register as it is: 0 in its place would turn the other
			// three ports Off.
			int ret_code = MCP2221.M_Mcp2221_GetLastError();

			byte[] setPoeMode = new byte[2];
			setPoeMode[0] = TPS238X_OPERATING_MODE_COMMAND;
			// Clears the port's two bits and adds the chosen mode. For index 1, register 0xFF and
			// Manual (1): 0xFF & ~0x0C = 0xF3, plus 0x04 gives 0xF7.
			setPoeMode[1] = (byte)((poeMode & ~(0x03 << index * 2)) + (comboBoxModePort[index].SelectedIndex << index * 2));
			
			if(ret_code == MCP2221.M_E_NO_ERR){
				MCP2221.M_Mcp2221_I2cWrite(device, 2, TPS238X_ADDRESS, 1, setPoeMode);
				
				ret_code = MCP2221.M_Mcp2221_GetLastError();
			}
			if(ret_code != MCP2221.M_E_NO_ERR){
				listBoxLog.Items.Insert(0, "Set Operating Mode Failed");
			}
			
			setPoeMode[0] = TPS238X_DETECT_CLASS_ENABLE_COMMAND;
			// Sets every bit of the detect/class enable register, whichever port is being set.
			setPoeMode[1] = 0xFF;
			
			MCP2221.M_Mcp2221_I2cWrite(device, 2, TPS238X_ADDRESS, 1, setPoeMode);
			
			ret_code = MCP2221.M_Mcp2221_GetLastError();
			if(ret_code != MCP2221.M_E_NO_ERR){
				listBoxLog.Items.Insert(0, "Enable Detect / Class Failed");
			}
		
			if(comboBoxPwrctlPort[index].Enabled == true){
				byte[] poeCtrl = new byte[2];
				poeCtrl[0] = TPS238X_POWER_ENABLE_COMMAND;
				
				// Power ON sets bit index in the low nibble, and Power OFF sets it in the high
				// nibble: for index 2 these are 0x04 and 0x40. Only that one bit is sent.
				if(comboBoxPwrctlPort[index].SelectedIndex == 0){
					poeCtrl[1] = (byte)(1 << index);
				}else{
					poeCtrl[1] = (byte)(0x10 << index);
				}
				
				MCP2221.M_Mcp2221_I2cWrite(device, 2, TPS238X_ADDRESS, 1, poeCtrl);
				
				ret_code = MCP2221.M_Mcp2221_GetLastError();
				if(ret_code != MCP2221.M_E_NO_ERR){
					listBoxLog.Items.Insert(0, "Set Power Crtl Failed");
				}
				
				byte data = 0;
				
				// Maps the limit choice to the three-bit code placed in the port's field; with no
				// selection, data stays 0.
				switch(comboBoxICUT[index].SelectedIndex){
					case 0:
						data = 0x01;
					break;
					
					case 1:
						data = 0x02;
					break;
					
					case 2:
						data = 0x00;
					break;
					
					case 3:
						data = 0x05;
					break;
				}
				
				// The current limit register is read first, because two ports share one register
				// and the other port's field must be written back unchanged. If that read fails,
				// the register is not written.
				byte poeICUT = readICUT(index);
				ret_code = MCP2221.M_Mcp2221_GetLastError();
				// Each port's field starts at bit 4 * (index mod 2), and the mask clears three
				// bits there. For index 3, register 0x21 and choice 6 (code 0x01): 0x21 & ~0x70 =
				// 0x01, plus 0x10 gives 0x11.
				if(index < 2){
					poeCtrl[0] = TPS238X_ICUT12_COMMAND;
					poeCtrl[1] = (byte)((poeICUT & ~(0x07 << index * 4)) + (data << index * 4));
				}else{
					poeCtrl[0] = TPS238X_ICUT34_COMMAND;
					poeCtrl[1] = (byte)((poeICUT & ~(0x07 << (index - 2) * 4)) + (data << (index - 2) * 4));
				}
				
				if(ret_code == MCP2221.M_E_NO_ERR){
					MCP2221.M_Mcp2221_I2cWrite(device, 2, TPS238X_ADDRESS, 1, poeCtrl);
					
					ret_code = MCP2221.M_Mcp2221_GetLastError();
				}
				if(ret_code != MCP2221.M_E_NO_ERR){
					listBoxLog.Items.Insert(0, "Set Wattage Failed");
				}
			}
		}
		
		/// <summary>
		/// Each Set button passes its zero-based port index.
		/// </summary>
		private void buttonSetPort1_Click(object sender, System.EventArgs e) {
			setPoeMode(0);
		}
		
		private void buttonSetPort2_Click(object sender, System.EventArgs e) {
			setPoeMode(1);
		}
		
		private void buttonSetPort3_Click(object sender, System.EventArgs e) {
			setPoeMode(2);
		}
		
		private void buttonSetPort4_Click(object sender, System.EventArgs e) {
			setPoeMode(3);
		}
		
		/// <summary>
		/// Only Manual (1) and Semi-Auto (2) enable the power control and limit lists, preselecting
		/// their first items; any other mode clears both lists to -1. Changing the limit selection
		/// fires comboBoxICUT_SelectedIndexChanged, which re-evaluates the Set button.
		/// </summary>
		private void comboBoxModePort_SelectedIndexChanged(int index){
			if(comboBoxModePort[index].SelectedIndex == 1 || comboBoxModePort[index].SelectedIndex == 2){
				comboBoxPwrctlPort[index].Enabled = true;
				comboBoxPwrctlPort[index].SelectedIndex = 0;
				
				comboBoxICUT[index].Enabled = true;
				comboBoxICUT[index].SelectedIndex = 0;
			}else{
				comboBoxPwrctlPort[index].Enabled = false;
				comboBoxPwrctlPort[index].SelectedIndex = -1;
				
				comboBoxICUT[index].Enabled = false;
				comboBoxICUT[index].SelectedIndex = -1;
			}
		}
		
		private void comboBoxModePort1_SelectedIndexChanged(object sender, System.EventArgs e) {
			comboBoxModePort_SelectedIndexChanged(0);
		}
		
		private void comboBoxModePort2_SelectedIndexChanged(object sender, System.EventArgs e) {
			comboBoxModePort_SelectedIndexChanged(1);
		}
		
		private void comboBoxModePort3_SelectedIndexChanged(object sender, System.EventArgs e) {
			comboBoxModePort_SelectedIndexChanged(2);
		}
		
		private void comboBoxModePort4_SelectedIndexChanged(object sender, System.EventArgs e) {
			comboBoxModePort_SelectedIndexChanged(3);
		}
		
		/// <summary>
		/// Each value is shown, or replaced by N/A, based only on the read's return code.
		/// </summary>
		void timerAdapter_Tick(object sender, System.EventArgs e) {
			int ret_code;
			
			byte[] poeMeasurement = new byte[] {TPS238X_TEMPERATURE_COMMAND};
			byte[] valueData = new byte[2];

			MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, poeMeasurement);
			ret_code = MCP2221.M_Mcp2221_I2cRead(device, 1, TPS238X_ADDRESS, 1, valueData);
			if(ret_code == MCP2221.M_E_NO_ERR){
				// Temperature is (raw - 20) * 0.7, so a raw 70 gives 35.
				textBoxAdapterTemp1.Text = (((valueData[0] - 20) * 0.7)).ToString();
			}else{
				textBoxAdapterTemp1.Text = "N/A";
			}
			
			poeMeasurement[0] = TPS238X_INPUT_VOLTAGE_COMMAND;
			MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, poeMeasurement);
			ret_code = MCP2221.M_Mcp2221_I2cRead(device, 2, TPS238X_ADDRESS, 1, valueData);
			if(ret_code == MCP2221.M_E_NO_ERR){
				// The low byte comes first, and the high byte keeps its lower 6 bits, giving a
				// 14-bit count scaled by 3.662 * 0.001. With high 0x41 and low 0x00: 256 *
				// 0.003662 = 0.937.
				textBoxAdapterInVol1.Text = (((((valueData[1] & 0x3F) << 8) | valueData[0]) * 3.662 * 0.001)).ToString("0.000");
			}else{
				textBoxAdapterInVol1.Text = "N/A";
			}
   		}
		
		/// <summary>
		/// Uses the same 14-bit layout scaled by 62.26 * 0.001 and shown in mA, so raw 1000 gives
		/// 62.26. Returns -1 on a failed read, which callers detect as a negative value.
		/// </summary>
		private double getPortCurrent(byte i2cCmd){
			int ret_code;
			
			byte[] poeMeasurement = new byte[1];
			poeMeasurement[0] = i2cCmd;
			
			byte[] valueData = new byte[2];
			
			MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, poeMeasurement);
			ret_code = MCP2221.M_Mcp2221_I2cRead(device, 2, TPS238X_ADDRESS, 1, valueData);
			if(ret_code == MCP2221.M_E_NO_ERR){
				return (((((valueData[1] & 0x3F) << 8) | valueData[0]) * 62.26 * 0.001));
			}else{
				return -1;
			}
		}
		
		/// <summary>
		/// Reads the same layout as getPortCurrent but applies the input-voltage scale; returns -1
		/// on a failed read.
		/// </summary>
		private double getPortVoltage(byte i2cCmd){
			int ret_code;
			
			byte[] poeMeasurement = new byte[1];
			poeMeasurement[0] = i2cCmd;
			
			byte[] valueData = new byte[2];
			
			MCP2221.M_Mcp2221_I2cWrite(device, 1, TPS238X_ADDRESS, 1, poeMeasurement);
			ret_code = MCP2221.M_Mcp2221_I2cRead(device, 2, TPS238X_ADDRESS, 1, valueData);
			if(ret_code == MCP2221.M_E_NO_ERR){
				return (((((valueData[1] & 0x3F) << 8) | valueData[0]) * 3.662 * 0.001));
			}else{
				return -1;
			}
		}
		
		/// <summary>
		/// Last readings for a port, where -1 marks a failed read.
		/// </summary>
		public struct PortInfo {
			public double voltage;
			public double current;
		}
		
		PortInfo[] portInfo = new PortInfo[4];
		
		/// <summary>
		/// Only successful current readings add to totalCurrent. The wattage is total mA / 1000 *
		/// 52, so 500 mA in total gives 26.000.
		/// </summary>
		void timerPort_Tick(object sender, System.EventArgs e) {
			int i;
			double totalCurrent = 0;
			
			for(i = 0; i < 4; i++){
				portInfo[i].current = getPortCurrent((byte)(TPS238X_PORT_1_CURRENT_COMMAND + i * 4));
				if(portInfo[i].current >= 0){
					textBoxCurPort[i].Text = portInfo[i].current.ToString("0.000");
					totalCurrent += portInfo[i].current;
				}else{
					textBoxCurPort[i].Text = "N/A";
				}
				
				portInfo[i].voltage = getPortVoltage((byte)(TPS238X_PORT_1_VOLTAGE_COMMAND + i * 4));
				if(portInfo[i].voltage >= 0){
					textBoxVolPort[i].Text = portInfo[i].voltage.ToString("0.000");
				}else{
					textBoxVolPort[i].Text = "N/A";
				}
				
				totalWattage = (totalCurrent / 1000) * 52;
				textBoxTotalWattage.Text = totalWattage.ToString("0.000");
			}
		}
		
		/// <summary>
		/// Disables Set when the chosen limit plus the latest total wattage exceeds 60. With 45
		/// already drawn, 19 gives 64 and disables it, while 11 gives 56 and allows it. With no
		/// selection, Set stays enabled. The check runs only when the selection changes, not on
		/// each tick.
		/// </summary>
		void comboBoxICUT_SelectedIndexChanged(int index){
			if(comboBoxICUT[index].SelectedIndex >= 0){
				if(int.Parse(comboBoxICUT[index].SelectedItem.ToString()) + totalWattage > 60){
					buttonSetPort[index].Enabled = false;
				}else{
					buttonSetPort[index].Enabled = true;
				}
			}else{
				buttonSetPort[index].Enabled = true;
			}
		}
		
		void comboBoxICUT1_SelectedIndexChanged(object sender, System.EventArgs e) {
			comboBoxICUT_SelectedIndexChanged(0);
		}
		
		void comboBoxICUT2_SelectedIndexChanged(object sender, System.EventArgs e) {
			comboBoxICUT_SelectedIndexChanged(1);
		}
		
		void comboBoxICUT3_SelectedIndexChanged(object sender, System.EventArgs e) {
			comboBoxICUT_SelectedIndexChanged(2);
		}
		
		void comboBoxICUT4_SelectedIndexChanged(object sender, System.EventArgs e) {
			comboBoxICUT_SelectedIndexChanged(3);
		}
	}
}
