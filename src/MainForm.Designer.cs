using System.Windows.Forms;
using System;
using System.ComponentModel;

namespace zenroLia {
	partial class MainForm {
	
		private System.Windows.Forms.Timer timerPort;
		private GroupBox groupBoxAdapter1;
		private TextBox textBoxAdapterInVol1;
		private Label labelAdapterInVol1;
		private TextBox textBoxAdapterTemp1;
		private Label labelAdapterTemp1;
		private GroupBox groupBoxPort1;
		private ComboBox comboBoxModePort1;
		private ComboBox comboBoxPwrctlPort1;
		private Label labelModePort1;
		private Label labelPwrctlPort1;
		private Button buttonSetPort1;
		private Label labelVolUnitPort1;
		private TextBox textBoxVolPort1;
		private Label labelVolPort1;
		private Label labelCurUnitPort1;
		private TextBox textBoxCurPort1;
		private Label labelCurPort1;
		private ListBox listBoxLog;
		private System.Windows.Forms.Timer timerAdapter;
		private GroupBox groupBox1;
		private ComboBox comboBoxModePort2;
		private ComboBox comboBoxPwrctlPort2;
		private Label labelModePort2;
		private Label labelPwrctlPort2;
		private Button buttonSetPort2;
		private Label label3;
		private TextBox textBoxVolPort2;
		private Label labelVolPort2;
		private Label label5;
		private TextBox textBoxCurPort2;
		private Label labelCurPort2;
		private GroupBox groupBox2;
		private ComboBox comboBoxModePort3;
		private ComboBox comboBoxPwrctlPort3;
		private Label labelModePort3;
		private Label labelPwrctlPort3;
		private Button buttonSetPort3;
		private Label label9;
		private TextBox textBoxVolPort3;
		private Label labelVolPort3;
		private Label label11;
		private TextBox textBoxCurPort3;
		private Label labelCurPort3;
		private GroupBox groupBox3;
		private ComboBox comboBoxModePort4;
		private ComboBox comboBoxPwrctlPort4;
		private Label labelModePort4;
		private Label labelPwrctlPort4;
		private Button buttonSetPort4;
		private Label label15;
		private TextBox textBoxVolPort4;
		private Label labelVolPort4;
		private Label label17;
		private TextBox textBoxCurPort4;
		private Label labelCurPort4;
		private ComboBox comboBoxICUT3;
		private Label labelICNT3;
		private ComboBox comboBoxICUT4;
		private Label labelICNT4;
		private ComboBox comboBoxICUT1;
		private Label labelICNT1;
		private ComboBox comboBoxICUT2;
		private Label labelICNT2;
		private TextBox textBoxTotalWattage;
		private Label label1;
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.timerPort = new System.Windows.Forms.Timer(this.components);
			this.groupBoxAdapter1 = new System.Windows.Forms.GroupBox();
			this.textBoxTotalWattage = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxAdapterInVol1 = new System.Windows.Forms.TextBox();
			this.labelAdapterInVol1 = new System.Windows.Forms.Label();
			this.textBoxAdapterTemp1 = new System.Windows.Forms.TextBox();
			this.labelAdapterTemp1 = new System.Windows.Forms.Label();
			this.groupBoxPort1 = new System.Windows.Forms.GroupBox();
			this.comboBoxICUT1 = new System.Windows.Forms.ComboBox();
			this.comboBoxModePort1 = new System.Windows.Forms.ComboBox();
			this.labelICNT1 = new System.Windows.Forms.Label();
			this.comboBoxPwrctlPort1 = new System.Windows.Forms.ComboBox();
			this.labelModePort1 = new System.Windows.Forms.Label();
			this.labelPwrctlPort1 = new System.Windows.Forms.Label();
			this.buttonSetPort1 = new System.Windows.Forms.Button();
			this.labelVolUnitPort1 = new System.Windows.Forms.Label();
			this.textBoxVolPort1 = new System.Windows.Forms.TextBox();
			this.labelVolPort1 = new System.Windows.Forms.Label();
			this.labelCurUnitPort1 = new System.Windows.Forms.Label();
			this.textBoxCurPort1 = new System.Windows.Forms.TextBox();
			this.labelCurPort1 = new System.Windows.Forms.Label();
			this.listBoxLog = new System.Windows.Forms.ListBox();
			this.timerAdapter = new System.Windows.Forms.Timer(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.comboBoxICUT2 = new System.Windows.Forms.ComboBox();
			this.labelICNT2 = new System.Windows.Forms.Label();
			this.comboBoxModePort2 = new System.Windows.Forms.ComboBox();
			this.comboBoxPwrctlPort2 = new System.Windows.Forms.ComboBox();
			this.labelModePort2 = new System.Windows.Forms.Label();
			this.labelPwrctlPort2 = new System.Windows.Forms.Label();
			this.buttonSetPort2 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxVolPort2 = new System.Windows.Forms.TextBox();
			this.labelVolPort2 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxCurPort2 = new System.Windows.Forms.TextBox();
			this.labelCurPort2 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.comboBoxICUT3 = new System.Windows.Forms.ComboBox();
			this.labelICNT3 = new System.Windows.Forms.Label();
			this.comboBoxModePort3 = new System.Windows.Forms.ComboBox();
			this.comboBoxPwrctlPort3 = new System.Windows.Forms.ComboBox();
			this.labelModePort3 = new System.Windows.Forms.Label();
			this.labelPwrctlPort3 = new System.Windows.Forms.Label();
			this.buttonSetPort3 = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxVolPort3 = new System.Windows.Forms.TextBox();
			this.labelVolPort3 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxCurPort3 = new System.Windows.Forms.TextBox();
			this.labelCurPort3 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.comboBoxICUT4 = new System.Windows.Forms.ComboBox();
			this.labelICNT4 = new System.Windows.Forms.Label();
			this.comboBoxModePort4 = new System.Windows.Forms.ComboBox();
			this.comboBoxPwrctlPort4 = new System.Windows.Forms.ComboBox();
			this.labelModePort4 = new System.Windows.Forms.Label();
			this.labelPwrctlPort4 = new System.Windows.Forms.Label();
			this.buttonSetPort4 = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.textBoxVolPort4 = new System.Windows.Forms.TextBox();
			this.labelVolPort4 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.textBoxCurPort4 = new System.Windows.Forms.TextBox();
			this.labelCurPort4 = new System.Windows.Forms.Label();
			this.groupBoxAdapter1.SuspendLayout();
			this.groupBoxPort1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// timerPort
			// 
			this.timerPort.Interval = 1000;
			this.timerPort.Tick += new System.EventHandler(this.timerPort_Tick);
			// 
			// groupBoxAdapter1
			// 
			this.groupBoxAdapter1.Controls.Add(this.textBoxTotalWattage);
			this.groupBoxAdapter1.Controls.Add(this.label1);
			this.groupBoxAdapter1.Controls.Add(this.textBoxAdapterInVol1);
			this.groupBoxAdapter1.Controls.Add(this.labelAdapterInVol1);
			this.groupBoxAdapter1.Controls.Add(this.textBoxAdapterTemp1);
			this.groupBoxAdapter1.Controls.Add(this.labelAdapterTemp1);
			this.groupBoxAdapter1.Location = new System.Drawing.Point(13, 22);
			this.groupBoxAdapter1.Name = "groupBoxAdapter1";
			this.groupBoxAdapter1.Size = new System.Drawing.Size(585, 46);
			this.groupBoxAdapter1.TabIndex = 20;
			this.groupBoxAdapter1.TabStop = false;
			this.groupBoxAdapter1.Text = "Adapter 1";
			// 
			// textBoxTotalWattage
			// 
			this.textBoxTotalWattage.Location = new System.Drawing.Point(409, 15);
			this.textBoxTotalWattage.Name = "textBoxTotalWattage";
			this.textBoxTotalWattage.ReadOnly = true;
			this.textBoxTotalWattage.Size = new System.Drawing.Size(53, 22);
			this.textBoxTotalWattage.TabIndex = 7;
			this.textBoxTotalWattage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(324, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 12);
			this.label1.TabIndex = 6;
			this.label1.Text = "Total Wattage:";
			// 
			// textBoxAdapterInVol1
			// 
			this.textBoxAdapterInVol1.Location = new System.Drawing.Point(247, 15);
			this.textBoxAdapterInVol1.Name = "textBoxAdapterInVol1";
			this.textBoxAdapterInVol1.ReadOnly = true;
			this.textBoxAdapterInVol1.Size = new System.Drawing.Size(53, 22);
			this.textBoxAdapterInVol1.TabIndex = 5;
			this.textBoxAdapterInVol1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelAdapterInVol1
			// 
			this.labelAdapterInVol1.AutoSize = true;
			this.labelAdapterInVol1.Location = new System.Drawing.Point(162, 18);
			this.labelAdapterInVol1.Name = "labelAdapterInVol1";
			this.labelAdapterInVol1.Size = new System.Drawing.Size(72, 12);
			this.labelAdapterInVol1.TabIndex = 4;
			this.labelAdapterInVol1.Text = "Input Voltage:";
			// 
			// textBoxAdapterTemp1
			// 
			this.textBoxAdapterTemp1.Location = new System.Drawing.Point(91, 15);
			this.textBoxAdapterTemp1.Name = "textBoxAdapterTemp1";
			this.textBoxAdapterTemp1.ReadOnly = true;
			this.textBoxAdapterTemp1.Size = new System.Drawing.Size(53, 22);
			this.textBoxAdapterTemp1.TabIndex = 3;
			this.textBoxAdapterTemp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelAdapterTemp1
			// 
			this.labelAdapterTemp1.AutoSize = true;
			this.labelAdapterTemp1.Location = new System.Drawing.Point(6, 18);
			this.labelAdapterTemp1.Name = "labelAdapterTemp1";
			this.labelAdapterTemp1.Size = new System.Drawing.Size(67, 12);
			this.labelAdapterTemp1.TabIndex = 2;
			this.labelAdapterTemp1.Text = "Temperature:";
			// 
			// groupBoxPort1
			// 
			this.groupBoxPort1.Controls.Add(this.comboBoxICUT1);
			this.groupBoxPort1.Controls.Add(this.comboBoxModePort1);
			this.groupBoxPort1.Controls.Add(this.labelICNT1);
			this.groupBoxPort1.Controls.Add(this.comboBoxPwrctlPort1);
			this.groupBoxPort1.Controls.Add(this.labelModePort1);
			this.groupBoxPort1.Controls.Add(this.labelPwrctlPort1);
			this.groupBoxPort1.Controls.Add(this.buttonSetPort1);
			this.groupBoxPort1.Controls.Add(this.labelVolUnitPort1);
			this.groupBoxPort1.Controls.Add(this.textBoxVolPort1);
			this.groupBoxPort1.Controls.Add(this.labelVolPort1);
			this.groupBoxPort1.Controls.Add(this.labelCurUnitPort1);
			this.groupBoxPort1.Controls.Add(this.textBoxCurPort1);
			this.groupBoxPort1.Controls.Add(this.labelCurPort1);
			this.groupBoxPort1.Location = new System.Drawing.Point(13, 74);
			this.groupBoxPort1.Name = "groupBoxPort1";
			this.groupBoxPort1.Size = new System.Drawing.Size(285, 157);
			this.groupBoxPort1.TabIndex = 21;
			this.groupBoxPort1.TabStop = false;
			this.groupBoxPort1.Text = "Port 1";
			// 
			// comboBoxICUT1
			// 
			this.comboBoxICUT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxICUT1.FormattingEnabled = true;
			this.comboBoxICUT1.Location = new System.Drawing.Point(96, 126);
			this.comboBoxICUT1.Name = "comboBoxICUT1";
			this.comboBoxICUT1.Size = new System.Drawing.Size(120, 20);
			this.comboBoxICUT1.TabIndex = 23;
			this.comboBoxICUT1.SelectedIndexChanged += new System.EventHandler(this.comboBoxICUT1_SelectedIndexChanged);
			// 
			// comboBoxModePort1
			// 
			this.comboBoxModePort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxModePort1.FormattingEnabled = true;
			this.comboBoxModePort1.Location = new System.Drawing.Point(96, 74);
			this.comboBoxModePort1.Name = "comboBoxModePort1";
			this.comboBoxModePort1.Size = new System.Drawing.Size(120, 20);
			this.comboBoxModePort1.TabIndex = 17;
			this.comboBoxModePort1.SelectedIndexChanged += new System.EventHandler(this.comboBoxModePort1_SelectedIndexChanged);
			// 
			// labelICNT1
			// 
			this.labelICNT1.AutoSize = true;
			this.labelICNT1.Location = new System.Drawing.Point(6, 129);
			this.labelICNT1.Name = "labelICNT1";
			this.labelICNT1.Size = new System.Drawing.Size(60, 12);
			this.labelICNT1.TabIndex = 22;
			this.labelICNT1.Text = "Limit(Watt)";
			// 
			// comboBoxPwrctlPort1
			// 
			this.comboBoxPwrctlPort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPwrctlPort1.FormattingEnabled = true;
			this.comboBoxPwrctlPort1.Location = new System.Drawing.Point(96, 100);
			this.comboBoxPwrctlPort1.Name = "comboBoxPwrctlPort1";
			this.comboBoxPwrctlPort1.Size = new System.Drawing.Size(120, 20);
			this.comboBoxPwrctlPort1.TabIndex = 16;
			// 
			// labelModePort1
			// 
			this.labelModePort1.AutoSize = true;
			this.labelModePort1.Location = new System.Drawing.Point(6, 77);
			this.labelModePort1.Name = "labelModePort1";
			this.labelModePort1.Size = new System.Drawing.Size(35, 12);
			this.labelModePort1.TabIndex = 15;
			this.labelModePort1.Text = "Mode:";
			// 
			// labelPwrctlPort1
			// 
			this.labelPwrctlPort1.AutoSize = true;
			this.labelPwrctlPort1.Location = new System.Drawing.Point(6, 103);
			this.labelPwrctlPort1.Name = "labelPwrctlPort1";
			this.labelPwrctlPort1.Size = new System.Drawing.Size(76, 12);
			this.labelPwrctlPort1.TabIndex = 14;
			this.labelPwrctlPort1.Text = "Power Control:";
			// 
			// buttonSetPort1
			// 
			this.buttonSetPort1.Location = new System.Drawing.Point(223, 74);
			this.buttonSetPort1.Name = "buttonSetPort1";
			this.buttonSetPort1.Size = new System.Drawing.Size(54, 72);
			this.buttonSetPort1.TabIndex = 13;
			this.buttonSetPort1.Tag = 0;
			this.buttonSetPort1.Text = "Set";
			this.buttonSetPort1.UseVisualStyleBackColor = true;
			this.buttonSetPort1.Click += new System.EventHandler(this.buttonSetPort1_Click);
			// 
			// labelVolUnitPort1
			// 
			this.labelVolUnitPort1.AutoSize = true;
			this.labelVolUnitPort1.Location = new System.Drawing.Point(203, 49);
			this.labelVolUnitPort1.Name = "labelVolUnitPort1";
			this.labelVolUnitPort1.Size = new System.Drawing.Size(13, 12);
			this.labelVolUnitPort1.TabIndex = 12;
			this.labelVolUnitPort1.Text = "V";
			// 
			// textBoxVolPort1
			// 
			this.textBoxVolPort1.Location = new System.Drawing.Point(97, 46);
			this.textBoxVolPort1.Name = "textBoxVolPort1";
			this.textBoxVolPort1.ReadOnly = true;
			this.textBoxVolPort1.Size = new System.Drawing.Size(100, 22);
			this.textBoxVolPort1.TabIndex = 11;
			this.textBoxVolPort1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelVolPort1
			// 
			this.labelVolPort1.AutoSize = true;
			this.labelVolPort1.Location = new System.Drawing.Point(6, 49);
			this.labelVolPort1.Name = "labelVolPort1";
			this.labelVolPort1.Size = new System.Drawing.Size(44, 12);
			this.labelVolPort1.TabIndex = 10;
			this.labelVolPort1.Text = "Voltage:";
			// 
			// labelCurUnitPort1
			// 
			this.labelCurUnitPort1.AutoSize = true;
			this.labelCurUnitPort1.Location = new System.Drawing.Point(203, 21);
			this.labelCurUnitPort1.Name = "labelCurUnitPort1";
			this.labelCurUnitPort1.Size = new System.Drawing.Size(22, 12);
			this.labelCurUnitPort1.TabIndex = 9;
			this.labelCurUnitPort1.Text = "mA";
			// 
			// textBoxCurPort1
			// 
			this.textBoxCurPort1.Location = new System.Drawing.Point(97, 18);
			this.textBoxCurPort1.Name = "textBoxCurPort1";
			this.textBoxCurPort1.ReadOnly = true;
			this.textBoxCurPort1.Size = new System.Drawing.Size(100, 22);
			this.textBoxCurPort1.TabIndex = 8;
			this.textBoxCurPort1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelCurPort1
			// 
			this.labelCurPort1.AutoSize = true;
			this.labelCurPort1.Location = new System.Drawing.Point(6, 21);
			this.labelCurPort1.Name = "labelCurPort1";
			this.labelCurPort1.Size = new System.Drawing.Size(44, 12);
			this.labelCurPort1.TabIndex = 7;
			this.labelCurPort1.Text = "Current:";
			// 
			// listBoxLog
			// 
			this.listBoxLog.FormattingEnabled = true;
			this.listBoxLog.ItemHeight = 12;
			this.listBoxLog.Location = new System.Drawing.Point(13, 406);
			this.listBoxLog.Name = "listBoxLog";
			this.listBoxLog.Size = new System.Drawing.Size(585, 40);
			this.listBoxLog.TabIndex = 22;
			// 
			// timerAdapter
			// 
			this.timerAdapter.Interval = 1000;
			this.timerAdapter.Tick += new System.EventHandler(this.timerAdapter_Tick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.comboBoxICUT2);
			this.groupBox1.Controls.Add(this.labelICNT2);
			this.groupBox1.Controls.Add(this.comboBoxModePort2);
			this.groupBox1.Controls.Add(this.comboBoxPwrctlPort2);
			this.groupBox1.Controls.Add(this.labelModePort2);
			this.groupBox1.Controls.Add(this.labelPwrctlPort2);
			this.groupBox1.Controls.Add(this.buttonSetPort2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.textBoxVolPort2);
			this.groupBox1.Controls.Add(this.labelVolPort2);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.textBoxCurPort2);
			this.groupBox1.Controls.Add(this.labelCurPort2);
			this.groupBox1.Location = new System.Drawing.Point(13, 237);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(285, 163);
			this.groupBox1.TabIndex = 23;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Port 2";
			// 
			// comboBoxICUT2
			// 
			this.comboBoxICUT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxICUT2.FormattingEnabled = true;
			this.comboBoxICUT2.Location = new System.Drawing.Point(96, 126);
			this.comboBoxICUT2.Name = "comboBoxICUT2";
			this.comboBoxICUT2.Size = new System.Drawing.Size(120, 20);
			this.comboBoxICUT2.TabIndex = 25;
			this.comboBoxICUT2.SelectedIndexChanged += new System.EventHandler(this.comboBoxICUT2_SelectedIndexChanged);
			// 
			// labelICNT2
			// 
			this.labelICNT2.AutoSize = true;
			this.labelICNT2.Location = new System.Drawing.Point(6, 129);
			this.labelICNT2.Name = "labelICNT2";
			this.labelICNT2.Size = new System.Drawing.Size(60, 12);
			this.labelICNT2.TabIndex = 24;
			this.labelICNT2.Text = "Limit(Watt)";
			// 
			// comboBoxModePort2
			// 
			this.comboBoxModePort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxModePort2.FormattingEnabled = true;
			this.comboBoxModePort2.Location = new System.Drawing.Point(96, 74);
			this.comboBoxModePort2.Name = "comboBoxModePort2";
			this.comboBoxModePort2.Size = new System.Drawing.Size(120, 20);
			this.comboBoxModePort2.TabIndex = 17;
			this.comboBoxModePort2.SelectedIndexChanged += new System.EventHandler(this.comboBoxModePort2_SelectedIndexChanged);
			// 
			// comboBoxPwrctlPort2
			// 
			this.comboBoxPwrctlPort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPwrctlPort2.FormattingEnabled = true;
			this.comboBoxPwrctlPort2.Location = new System.Drawing.Point(96, 100);
			this.comboBoxPwrctlPort2.Name = "comboBoxPwrctlPort2";
			this.comboBoxPwrctlPort2.Size = new System.Drawing.Size(120, 20);
			this.comboBoxPwrctlPort2.TabIndex = 16;
			// 
			// labelModePort2
			// 
			this.labelModePort2.AutoSize = true;
			this.labelModePort2.Location = new System.Drawing.Point(6, 77);
			this.labelModePort2.Name = "labelModePort2";
			this.labelModePort2.Size = new System.Drawing.Size(35, 12);
			this.labelModePort2.TabIndex = 15;
			this.labelModePort2.Text = "Mode:";
			// 
			// labelPwrctlPort2
			// 
			this.labelPwrctlPort2.AutoSize = true;
			this.labelPwrctlPort2.Location = new System.Drawing.Point(6, 103);
			this.labelPwrctlPort2.Name = "labelPwrctlPort2";
			this.labelPwrctlPort2.Size = new System.Drawing.Size(76, 12);
			this.labelPwrctlPort2.TabIndex = 14;
			this.labelPwrctlPort2.Text = "Power Control:";
			// 
			// buttonSetPort2
			// 
			this.buttonSetPort2.Location = new System.Drawing.Point(223, 74);
			this.buttonSetPort2.Name = "buttonSetPort2";
			this.buttonSetPort2.Size = new System.Drawing.Size(54, 72);
			this.buttonSetPort2.TabIndex = 13;
			this.buttonSetPort2.Tag = 0;
			this.buttonSetPort2.Text = "Set";
			this.buttonSetPort2.UseVisualStyleBackColor = true;
			this.buttonSetPort2.Click += new System.EventHandler(this.buttonSetPort2_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(203, 49);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(13, 12);
			this.label3.TabIndex = 12;
			this.label3.Text = "V";
			// 
			// textBoxVolPort2
			// 
			this.textBoxVolPort2.Location = new System.Drawing.Point(97, 46);
			this.textBoxVolPort2.Name = "textBoxVolPort2";
			this.textBoxVolPort2.ReadOnly = true;
			this.textBoxVolPort2.Size = new System.Drawing.Size(100, 22);
			this.textBoxVolPort2.TabIndex = 11;
			this.textBoxVolPort2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelVolPort2
			// 
			this.labelVolPort2.AutoSize = true;
			this.labelVolPort2.Location = new System.Drawing.Point(6, 49);
			this.labelVolPort2.Name = "labelVolPort2";
			this.labelVolPort2.Size = new System.Drawing.Size(44, 12);
			this.labelVolPort2.TabIndex = 10;
			this.labelVolPort2.Text = "Voltage:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(203, 21);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(22, 12);
			this.label5.TabIndex = 9;
			this.label5.Text = "mA";
			// 
			// textBoxCurPort2
			// 
			this.textBoxCurPort2.Location = new System.Drawing.Point(97, 18);
			this.textBoxCurPort2.Name = "textBoxCurPort2";
			this.textBoxCurPort2.ReadOnly = true;
			this.textBoxCurPort2.Size = new System.Drawing.Size(100, 22);
			this.textBoxCurPort2.TabIndex = 8;
			this.textBoxCurPort2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelCurPort2
			// 
			this.labelCurPort2.AutoSize = true;
			this.labelCurPort2.Location = new System.Drawing.Point(6, 21);
			this.labelCurPort2.Name = "labelCurPort2";
			this.labelCurPort2.Size = new System.Drawing.Size(44, 12);
			this.labelCurPort2.TabIndex = 7;
			this.labelCurPort2.Text = "Current:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.comboBoxICUT3);
			this.groupBox2.Controls.Add(this.labelICNT3);
			this.groupBox2.Controls.Add(this.comboBoxModePort3);
			this.groupBox2.Controls.Add(this.comboBoxPwrctlPort3);
			this.groupBox2.Controls.Add(this.labelModePort3);
			this.groupBox2.Controls.Add(this.labelPwrctlPort3);
			this.groupBox2.Controls.Add(this.buttonSetPort3);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.textBoxVolPort3);
			this.groupBox2.Controls.Add(this.labelVolPort3);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.textBoxCurPort3);
			this.groupBox2.Controls.Add(this.labelCurPort3);
			this.groupBox2.Location = new System.Drawing.Point(313, 74);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(285, 159);
			this.groupBox2.TabIndex = 24;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Port 3";
			// 
			// comboBoxICUT3
			// 
			this.comboBoxICUT3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxICUT3.FormattingEnabled = true;
			this.comboBoxICUT3.Location = new System.Drawing.Point(96, 126);
			this.comboBoxICUT3.Name = "comboBoxICUT3";
			this.comboBoxICUT3.Size = new System.Drawing.Size(120, 20);
			this.comboBoxICUT3.TabIndex = 21;
			this.comboBoxICUT3.SelectedIndexChanged += new System.EventHandler(this.comboBoxICUT3_SelectedIndexChanged);
			// 
			// labelICNT3
			// 
			this.labelICNT3.AutoSize = true;
			this.labelICNT3.Location = new System.Drawing.Point(6, 129);
			this.labelICNT3.Name = "labelICNT3";
			this.labelICNT3.Size = new System.Drawing.Size(60, 12);
			this.labelICNT3.TabIndex = 20;
			this.labelICNT3.Text = "Limit(Watt)";
			// 
			// comboBoxModePort3
			// 
			this.comboBoxModePort3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxModePort3.FormattingEnabled = true;
			this.comboBoxModePort3.Location = new System.Drawing.Point(96, 74);
			this.comboBoxModePort3.Name = "comboBoxModePort3";
			this.comboBoxModePort3.Size = new System.Drawing.Size(120, 20);
			this.comboBoxModePort3.TabIndex = 17;
			this.comboBoxModePort3.SelectedIndexChanged += new System.EventHandler(this.comboBoxModePort3_SelectedIndexChanged);
			// 
			// comboBoxPwrctlPort3
			// 
			this.comboBoxPwrctlPort3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPwrctlPort3.FormattingEnabled = true;
			this.comboBoxPwrctlPort3.Location = new System.Drawing.Point(96, 100);
			this.comboBoxPwrctlPort3.Name = "comboBoxPwrctlPort3";
			this.comboBoxPwrctlPort3.Size = new System.Drawing.Size(120, 20);
			this.comboBoxPwrctlPort3.TabIndex = 16;
			// 
			// labelModePort3
			// 
			this.labelModePort3.AutoSize = true;
			this.labelModePort3.Location = new System.Drawing.Point(6, 77);
			this.labelModePort3.Name = "labelModePort3";
			this.labelModePort3.Size = new System.Drawing.Size(35, 12);
			this.labelModePort3.TabIndex = 15;
			this.labelModePort3.Text = "Mode:";
			// 
			// labelPwrctlPort3
			// 
			this.labelPwrctlPort3.AutoSize = true;
			this.labelPwrctlPort3.Location = new System.Drawing.Point(6, 103);
			this.labelPwrctlPort3.Name = "labelPwrctlPort3";
			this.labelPwrctlPort3.Size = new System.Drawing.Size(76, 12);
			this.labelPwrctlPort3.TabIndex = 14;
			this.labelPwrctlPort3.Text = "Power Control:";
			// 
			// buttonSetPort3
			// 
			this.buttonSetPort3.Location = new System.Drawing.Point(223, 74);
			this.buttonSetPort3.Name = "buttonSetPort3";
			this.buttonSetPort3.Size = new System.Drawing.Size(54, 72);
			this.buttonSetPort3.TabIndex = 13;
			this.buttonSetPort3.Tag = 0;
			this.buttonSetPort3.Text = "Set";
			this.buttonSetPort3.UseVisualStyleBackColor = true;
			this.buttonSetPort3.Click += new System.EventHandler(this.buttonSetPort3_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(203, 49);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(13, 12);
			this.label9.TabIndex = 12;
			this.label9.Text = "V";
			// 
			// textBoxVolPort3
			// 
			this.textBoxVolPort3.Location = new System.Drawing.Point(97, 46);
			this.textBoxVolPort3.Name = "textBoxVolPort3";
			this.textBoxVolPort3.ReadOnly = true;
			this.textBoxVolPort3.Size = new System.Drawing.Size(100, 22);
			this.textBoxVolPort3.TabIndex = 11;
			this.textBoxVolPort3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelVolPort3
			// 
			this.labelVolPort3.AutoSize = true;
			this.labelVolPort3.Location = new System.Drawing.Point(6, 49);
			this.labelVolPort3.Name = "labelVolPort3";
			this.labelVolPort3.Size = new System.Drawing.Size(44, 12);
			this.labelVolPort3.TabIndex = 10;
			this.labelVolPort3.Text = "Voltage:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(203, 21);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(22, 12);
			this.label11.TabIndex = 9;
			this.label11.Text = "mA";
			// 
			// textBoxCurPort3
			// 
			this.textBoxCurPort3.Location = new System.Drawing.Point(97, 18);
			this.textBoxCurPort3.Name = "textBoxCurPort3";
			this.textBoxCurPort3.ReadOnly = true;
			this.textBoxCurPort3.Size = new System.Drawing.Size(100, 22);
			this.textBoxCurPort3.TabIndex = 8;
			this.textBoxCurPort3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelCurPort3
			// 
			this.labelCurPort3.AutoSize = true;
			this.labelCurPort3.Location = new System.Drawing.Point(6, 21);
			this.labelCurPort3.Name = "labelCurPort3";
			this.labelCurPort3.Size = new System.Drawing.Size(44, 12);
			this.labelCurPort3.TabIndex = 7;
			this.labelCurPort3.Text = "Current:";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.comboBoxICUT4);
			this.groupBox3.Controls.Add(this.labelICNT4);
			this.groupBox3.Controls.Add(this.comboBoxModePort4);
			this.groupBox3.Controls.Add(this.comboBoxPwrctlPort4);
			this.groupBox3.Controls.Add(this.labelModePort4);
			this.groupBox3.Controls.Add(this.labelPwrctlPort4);
			this.groupBox3.Controls.Add(this.buttonSetPort4);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.textBoxVolPort4);
			this.groupBox3.Controls.Add(this.labelVolPort4);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.textBoxCurPort4);
			this.groupBox3.Controls.Add(this.labelCurPort4);
			this.groupBox3.Location = new System.Drawing.Point(313, 243);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(285, 157);
			this.groupBox3.TabIndex = 25;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Port 4";
			// 
			// comboBoxICUT4
			// 
			this.comboBoxICUT4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxICUT4.FormattingEnabled = true;
			this.comboBoxICUT4.Location = new System.Drawing.Point(96, 127);
			this.comboBoxICUT4.Name = "comboBoxICUT4";
			this.comboBoxICUT4.Size = new System.Drawing.Size(120, 20);
			this.comboBoxICUT4.TabIndex = 19;
			this.comboBoxICUT4.SelectedIndexChanged += new System.EventHandler(this.comboBoxICUT4_SelectedIndexChanged);
			// 
			// labelICNT4
			// 
			this.labelICNT4.AutoSize = true;
			this.labelICNT4.Location = new System.Drawing.Point(6, 130);
			this.labelICNT4.Name = "labelICNT4";
			this.labelICNT4.Size = new System.Drawing.Size(60, 12);
			this.labelICNT4.TabIndex = 18;
			this.labelICNT4.Text = "Limit(Watt)";
			// 
			// comboBoxModePort4
			// 
			this.comboBoxModePort4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxModePort4.FormattingEnabled = true;
			this.comboBoxModePort4.Location = new System.Drawing.Point(96, 74);
			this.comboBoxModePort4.Name = "comboBoxModePort4";
			this.comboBoxModePort4.Size = new System.Drawing.Size(120, 20);
			this.comboBoxModePort4.TabIndex = 17;
			this.comboBoxModePort4.SelectedIndexChanged += new System.EventHandler(this.comboBoxModePort4_SelectedIndexChanged);
			// 
			// comboBoxPwrctlPort4
			// 
			this.comboBoxPwrctlPort4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPwrctlPort4.FormattingEnabled = true;
			this.comboBoxPwrctlPort4.Location = new System.Drawing.Point(96, 100);
			this.comboBoxPwrctlPort4.Name = "comboBoxPwrctlPort4";
			this.comboBoxPwrctlPort4.Size = new System.Drawing.Size(120, 20);
			this.comboBoxPwrctlPort4.TabIndex = 16;
			// 
			// labelModePort4
			// 
			this.labelModePort4.AutoSize = true;
			this.labelModePort4.Location = new System.Drawing.Point(6, 77);
			this.labelModePort4.Name = "labelModePort4";
			this.labelModePort4.Size = new System.Drawing.Size(35, 12);
			this.labelModePort4.TabIndex = 15;
			this.labelModePort4.Text = "Mode:";
			// 
			// labelPwrctlPort4
			// 
			this.labelPwrctlPort4.AutoSize = true;
			this.labelPwrctlPort4.Location = new System.Drawing.Point(6, 103);
			this.labelPwrctlPort4.Name = "labelPwrctlPort4";
			this.labelPwrctlPort4.Size = new System.Drawing.Size(76, 12);
			this.labelPwrctlPort4.TabIndex = 14;
			this.labelPwrctlPort4.Text = "Power Control:";
			// 
			// buttonSetPort4
			// 
			this.buttonSetPort4.Location = new System.Drawing.Point(223, 74);
			this.buttonSetPort4.Name = "buttonSetPort4";
			this.buttonSetPort4.Size = new System.Drawing.Size(54, 73);
			this.buttonSetPort4.TabIndex = 13;
			this.buttonSetPort4.Tag = 0;
			this.buttonSetPort4.Text = "Set";
			this.buttonSetPort4.UseVisualStyleBackColor = true;
			this.buttonSetPort4.Click += new System.EventHandler(this.buttonSetPort4_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(203, 49);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(13, 12);
			this.label15.TabIndex = 12;
			this.label15.Text = "V";
			// 
			// textBoxVolPort4
			// 
			this.textBoxVolPort4.Location = new System.Drawing.Point(97, 46);
			this.textBoxVolPort4.Name = "textBoxVolPort4";
			this.textBoxVolPort4.ReadOnly = true;
			this.textBoxVolPort4.Size = new System.Drawing.Size(100, 22);
			this.textBoxVolPort4.TabIndex = 11;
			this.textBoxVolPort4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelVolPort4
			// 
			this.labelVolPort4.AutoSize = true;
			this.labelVolPort4.Location = new System.Drawing.Point(6, 49);
			this.labelVolPort4.Name = "labelVolPort4";
			this.labelVolPort4.Size = new System.Drawing.Size(44, 12);
			this.labelVolPort4.TabIndex = 10;
			this.labelVolPort4.Text = "Voltage:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(203, 21);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(22, 12);
			this.label17.TabIndex = 9;
			this.label17.Text = "mA";
			// 
			// textBoxCurPort4
			// 
			this.textBoxCurPort4.Location = new System.Drawing.Point(97, 18);
			this.textBoxCurPort4.Name = "textBoxCurPort4";
			this.textBoxCurPort4.ReadOnly = true;
			this.textBoxCurPort4.Size = new System.Drawing.Size(100, 22);
			this.textBoxCurPort4.TabIndex = 8;
			this.textBoxCurPort4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labelCurPort4
			// 
			this.labelCurPort4.AutoSize = true;
			this.labelCurPort4.Location = new System.Drawing.Point(6, 21);
			this.labelCurPort4.Name = "labelCurPort4";
			this.labelCurPort4.Size = new System.Drawing.Size(44, 12);
			this.labelCurPort4.TabIndex = 7;
			this.labelCurPort4.Text = "Current:";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(614, 459);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBoxAdapter1);
			this.Controls.Add(this.groupBoxPort1);
			this.Controls.Add(this.listBoxLog);
			this.Name = "MainForm";
			this.Text = "ELSARO BelriDor";
			this.groupBoxAdapter1.ResumeLayout(false);
			this.groupBoxAdapter1.PerformLayout();
			this.groupBoxPort1.ResumeLayout(false);
			this.groupBoxPort1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
