using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

/// Axis Dot Net Sample
/// This sample make a cyclic acquisition from the counters via the sanchro timer and the synchro latch event.
/// 

using System.Net.Sockets;
using System.Text;

using CallaLor.VELVANOSocket;


namespace CyclicAcquisition
{
	/// <summary>
	/// This sample illustrates how to acquire positions from the counter period value, with the synchro timer.
	/// The values are latched on each synchro timer event and transmitted to this application via TCP protocol.
	/// </summary>
	public class CyclicAcquisition : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox GB_CounterConfig;
		private System.Windows.Forms.Label L_IC_Label1;
		private System.Windows.Forms.ComboBox LB_SC_ValueFormat;
		private System.Windows.Forms.CheckBox CH_Counter3;
		private System.Windows.Forms.CheckBox CH_Counter2;
		private System.Windows.Forms.CheckBox CH_Counter1;
		private System.Windows.Forms.CheckBox CH_Counter0;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox GB_Help;
		private System.Windows.Forms.Label L_Help;
		private System.Windows.Forms.GroupBox GB_Acquisition;
		private System.Windows.Forms.TextBox TB_TransferNbr;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox TB_SequenceNbr;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox LB_ReadTime;
		private System.Windows.Forms.TextBox TB_TimeValue;
		private System.Windows.Forms.Button B_CounterInitialisation;
		private System.Windows.Forms.Button B_ClearCounter;
		private System.Windows.Forms.Button B_StartCounterAcquisition;
		private System.Windows.Forms.Button B_StopCounterAcquisition;
		private System.Windows.Forms.Button B_CounterReleaseInitialisation;
		private System.Windows.Forms.GroupBox GB_AcquisitionInfo;
		internal System.Windows.Forms.TextBox TB_Values;
		private System.Windows.Forms.Timer DisplayTimer;
		private System.Windows.Forms.GroupBox GB_ModuleInfo;
		private System.Windows.Forms.Button B_Connect;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox TB_IPAddress_3;
		private System.Windows.Forms.TextBox TB_IPAddress_2;
		private System.Windows.Forms.TextBox TB_IPAddress_1;
		private System.Windows.Forms.TextBox TB_IPAddress_0;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label L_MSXEInfo;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox TB_SC_SignalPeriod;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox LB_SC_Resolution;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label L_Frequency;
		private	global::CyclicAcquisition.MSXE172x_WebReference.MSXE17xx MSXE17xx;
		private	global::CyclicAcquisition.MXCommon_WebReference.MXCommon MX_Common;
		private System.ComponentModel.IContainer components;

		private Socket SocketClient;												// Socket device
		private AsyncClientStream Client = null;											// Asynchrone stream / Super class
		private CheckBox[] CounterList;													// Counter list
		private int Counters = 0;															// Current counter in use
		private byte bValueFormat;															// Counter value format
		private string DisplayText ="";

		public CyclicAcquisition()
		{
			InitializeComponent();
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CyclicAcquisition));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.GB_CounterConfig = new System.Windows.Forms.GroupBox();
			this.CH_Counter3 = new System.Windows.Forms.CheckBox();
			this.CH_Counter2 = new System.Windows.Forms.CheckBox();
			this.CH_Counter1 = new System.Windows.Forms.CheckBox();
			this.CH_Counter0 = new System.Windows.Forms.CheckBox();
			this.L_IC_Label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.LB_SC_ValueFormat = new System.Windows.Forms.ComboBox();
			this.GB_Help = new System.Windows.Forms.GroupBox();
			this.L_Help = new System.Windows.Forms.Label();
			this.GB_Acquisition = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.LB_ReadTime = new System.Windows.Forms.ComboBox();
			this.TB_TimeValue = new System.Windows.Forms.TextBox();
			this.TB_TransferNbr = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.TB_SequenceNbr = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.B_CounterInitialisation = new System.Windows.Forms.Button();
			this.B_ClearCounter = new System.Windows.Forms.Button();
			this.B_StartCounterAcquisition = new System.Windows.Forms.Button();
			this.B_StopCounterAcquisition = new System.Windows.Forms.Button();
			this.B_CounterReleaseInitialisation = new System.Windows.Forms.Button();
			this.GB_AcquisitionInfo = new System.Windows.Forms.GroupBox();
			this.TB_Values = new System.Windows.Forms.TextBox();
			this.DisplayTimer = new System.Windows.Forms.Timer(this.components);
			this.GB_ModuleInfo = new System.Windows.Forms.GroupBox();
			this.L_MSXEInfo = new System.Windows.Forms.Label();
			this.B_Connect = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.TB_IPAddress_3 = new System.Windows.Forms.TextBox();
			this.TB_IPAddress_2 = new System.Windows.Forms.TextBox();
			this.TB_IPAddress_1 = new System.Windows.Forms.TextBox();
			this.TB_IPAddress_0 = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.TB_SC_SignalPeriod = new System.Windows.Forms.TextBox();
			this.LB_SC_Resolution = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.L_Frequency = new System.Windows.Forms.Label();
			this.groupBox2.SuspendLayout();
			this.GB_CounterConfig.SuspendLayout();
			this.GB_Help.SuspendLayout();
			this.GB_Acquisition.SuspendLayout();
			this.GB_AcquisitionInfo.SuspendLayout();
			this.GB_ModuleInfo.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(8, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(928, 48);
			this.groupBox2.TabIndex = 10;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Description";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(914, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "This sample make a cyclic acquisition from the counters via the sanchro timer and" +
				" the synchro latch event";
			// 
			// GB_CounterConfig
			// 
			this.GB_CounterConfig.Controls.Add(this.L_Frequency);
			this.GB_CounterConfig.Controls.Add(this.TB_SC_SignalPeriod);
			this.GB_CounterConfig.Controls.Add(this.CH_Counter3);
			this.GB_CounterConfig.Controls.Add(this.CH_Counter2);
			this.GB_CounterConfig.Controls.Add(this.CH_Counter1);
			this.GB_CounterConfig.Controls.Add(this.CH_Counter0);
			this.GB_CounterConfig.Controls.Add(this.label12);
			this.GB_CounterConfig.Controls.Add(this.L_IC_Label1);
			this.GB_CounterConfig.Controls.Add(this.label2);
			this.GB_CounterConfig.Controls.Add(this.label9);
			this.GB_CounterConfig.Controls.Add(this.label6);
			this.GB_CounterConfig.Controls.Add(this.LB_SC_ValueFormat);
			this.GB_CounterConfig.Controls.Add(this.LB_SC_Resolution);
			this.GB_CounterConfig.Location = new System.Drawing.Point(8, 194);
			this.GB_CounterConfig.Name = "GB_CounterConfig";
			this.GB_CounterConfig.Size = new System.Drawing.Size(385, 170);
			this.GB_CounterConfig.TabIndex = 76;
			this.GB_CounterConfig.TabStop = false;
			this.GB_CounterConfig.Text = "Counter(s) configuration";
			// 
			// CH_Counter3
			// 
			this.CH_Counter3.AutoSize = true;
			this.CH_Counter3.Checked = true;
			this.CH_Counter3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CH_Counter3.Location = new System.Drawing.Point(302, 31);
			this.CH_Counter3.Name = "CH_Counter3";
			this.CH_Counter3.Size = new System.Drawing.Size(32, 17);
			this.CH_Counter3.TabIndex = 7;
			this.CH_Counter3.Text = "3";
			this.CH_Counter3.UseVisualStyleBackColor = true;
			// 
			// CH_Counter2
			// 
			this.CH_Counter2.AutoSize = true;
			this.CH_Counter2.Checked = true;
			this.CH_Counter2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CH_Counter2.Location = new System.Drawing.Point(264, 31);
			this.CH_Counter2.Name = "CH_Counter2";
			this.CH_Counter2.Size = new System.Drawing.Size(32, 17);
			this.CH_Counter2.TabIndex = 6;
			this.CH_Counter2.Text = "2";
			this.CH_Counter2.UseVisualStyleBackColor = true;
			// 
			// CH_Counter1
			// 
			this.CH_Counter1.AutoSize = true;
			this.CH_Counter1.Checked = true;
			this.CH_Counter1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CH_Counter1.Location = new System.Drawing.Point(226, 31);
			this.CH_Counter1.Name = "CH_Counter1";
			this.CH_Counter1.Size = new System.Drawing.Size(32, 17);
			this.CH_Counter1.TabIndex = 5;
			this.CH_Counter1.Text = "1";
			this.CH_Counter1.UseVisualStyleBackColor = true;
			// 
			// CH_Counter0
			// 
			this.CH_Counter0.AutoSize = true;
			this.CH_Counter0.Checked = true;
			this.CH_Counter0.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CH_Counter0.Location = new System.Drawing.Point(188, 31);
			this.CH_Counter0.Name = "CH_Counter0";
			this.CH_Counter0.Size = new System.Drawing.Size(32, 17);
			this.CH_Counter0.TabIndex = 4;
			this.CH_Counter0.Text = "0";
			this.CH_Counter0.UseVisualStyleBackColor = true;
			// 
			// L_IC_Label1
			// 
			this.L_IC_Label1.AutoSize = true;
			this.L_IC_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.L_IC_Label1.Location = new System.Drawing.Point(44, 119);
			this.L_IC_Label1.Name = "L_IC_Label1";
			this.L_IC_Label1.Size = new System.Drawing.Size(66, 13);
			this.L_IC_Label1.TabIndex = 47;
			this.L_IC_Label1.Text = "Value format";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(44, 31);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 13);
			this.label2.TabIndex = 46;
			this.label2.Text = "Counter(s) selection";
			// 
			// LB_SC_ValueFormat
			// 
			this.LB_SC_ValueFormat.AllowDrop = true;
			this.LB_SC_ValueFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LB_SC_ValueFormat.FormattingEnabled = true;
			this.LB_SC_ValueFormat.Location = new System.Drawing.Point(176, 116);
			this.LB_SC_ValueFormat.Name = "LB_SC_ValueFormat";
			this.LB_SC_ValueFormat.Size = new System.Drawing.Size(146, 21);
			this.LB_SC_ValueFormat.TabIndex = 9;
			// 
			// GB_Help
			// 
			this.GB_Help.Controls.Add(this.L_Help);
			this.GB_Help.Location = new System.Drawing.Point(8, 62);
			this.GB_Help.Name = "GB_Help";
			this.GB_Help.Size = new System.Drawing.Size(928, 56);
			this.GB_Help.TabIndex = 93;
			this.GB_Help.TabStop = false;
			this.GB_Help.Text = "Help";
			// 
			// L_Help
			// 
			this.L_Help.Location = new System.Drawing.Point(8, 16);
			this.L_Help.Name = "L_Help";
			this.L_Help.Size = new System.Drawing.Size(914, 32);
			this.L_Help.TabIndex = 0;
			this.L_Help.Text = resources.GetString("L_Help.Text");
			this.L_Help.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// GB_Acquisition
			// 
			this.GB_Acquisition.Controls.Add(this.label11);
			this.GB_Acquisition.Controls.Add(this.label10);
			this.GB_Acquisition.Controls.Add(this.LB_ReadTime);
			this.GB_Acquisition.Controls.Add(this.TB_TimeValue);
			this.GB_Acquisition.Controls.Add(this.TB_TransferNbr);
			this.GB_Acquisition.Controls.Add(this.label8);
			this.GB_Acquisition.Controls.Add(this.TB_SequenceNbr);
			this.GB_Acquisition.Controls.Add(this.label7);
			this.GB_Acquisition.Location = new System.Drawing.Point(401, 194);
			this.GB_Acquisition.Name = "GB_Acquisition";
			this.GB_Acquisition.Size = new System.Drawing.Size(535, 170);
			this.GB_Acquisition.TabIndex = 94;
			this.GB_Acquisition.TabStop = false;
			this.GB_Acquisition.Text = "Acquisition configuration";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.Location = new System.Drawing.Point(45, 110);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(84, 13);
			this.label11.TabIndex = 96;
			this.label11.Text = "Read time value";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label10.Location = new System.Drawing.Point(45, 87);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(84, 13);
			this.label10.TabIndex = 95;
			this.label10.Text = "Read time base ";
			// 
			// LB_ReadTime
			// 
			this.LB_ReadTime.AllowDrop = true;
			this.LB_ReadTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LB_ReadTime.FormattingEnabled = true;
			this.LB_ReadTime.Location = new System.Drawing.Point(394, 84);
			this.LB_ReadTime.Name = "LB_ReadTime";
			this.LB_ReadTime.Size = new System.Drawing.Size(92, 21);
			this.LB_ReadTime.TabIndex = 12;
			// 
			// TB_TimeValue
			// 
			this.TB_TimeValue.Location = new System.Drawing.Point(395, 108);
			this.TB_TimeValue.Name = "TB_TimeValue";
			this.TB_TimeValue.Size = new System.Drawing.Size(91, 20);
			this.TB_TimeValue.TabIndex = 13;
			this.TB_TimeValue.Text = "25";
			// 
			// TB_TransferNbr
			// 
			this.TB_TransferNbr.Location = new System.Drawing.Point(395, 61);
			this.TB_TransferNbr.Name = "TB_TransferNbr";
			this.TB_TransferNbr.Size = new System.Drawing.Size(91, 20);
			this.TB_TransferNbr.TabIndex = 11;
			this.TB_TransferNbr.Text = "10";

			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(45, 64);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(332, 13);
			this.label8.TabIndex = 88;
			this.label8.Text = "Nbr of read sequences to acquire before the data are sent  (1 to 200)";
			// 
			// TB_SequenceNbr
			// 
			this.TB_SequenceNbr.Location = new System.Drawing.Point(395, 38);
			this.TB_SequenceNbr.Name = "TB_SequenceNbr";
			this.TB_SequenceNbr.Size = new System.Drawing.Size(91, 20);
			this.TB_SequenceNbr.TabIndex = 10;
			this.TB_SequenceNbr.Text = "100";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(45, 41);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(327, 13);
			this.label7.TabIndex = 86;
			this.label7.Text = "How many read counter (s) sequence must be run (0 for continuous)";
			// 
			// B_CounterInitialisation
			// 
			this.B_CounterInitialisation.Enabled = false;
			this.B_CounterInitialisation.Location = new System.Drawing.Point(11, 370);
			this.B_CounterInitialisation.Name = "B_CounterInitialisation";
			this.B_CounterInitialisation.Size = new System.Drawing.Size(173, 29);
			this.B_CounterInitialisation.TabIndex = 14;
			this.B_CounterInitialisation.Text = "Counter(s) initialisation";
			this.B_CounterInitialisation.UseVisualStyleBackColor = true;
			this.B_CounterInitialisation.Click += new System.EventHandler(this.B_CounterInitialisation_Click);
			// 
			// B_ClearCounter
			// 
			this.B_ClearCounter.Enabled = false;
			this.B_ClearCounter.Location = new System.Drawing.Point(388, 370);
			this.B_ClearCounter.Name = "B_ClearCounter";
			this.B_ClearCounter.Size = new System.Drawing.Size(173, 29);
			this.B_ClearCounter.TabIndex = 16;
			this.B_ClearCounter.Text = "Clear counter(s)";
			this.B_ClearCounter.UseVisualStyleBackColor = true;
			this.B_ClearCounter.Click += new System.EventHandler(this.B_ClearCounter_Click);
			// 
			// B_StartCounterAcquisition
			// 
			this.B_StartCounterAcquisition.Enabled = false;
			this.B_StartCounterAcquisition.Location = new System.Drawing.Point(584, 370);
			this.B_StartCounterAcquisition.Name = "B_StartCounterAcquisition";
			this.B_StartCounterAcquisition.Size = new System.Drawing.Size(173, 29);
			this.B_StartCounterAcquisition.TabIndex = 19;
			this.B_StartCounterAcquisition.Text = "Start cyclic acquisition";
			this.B_StartCounterAcquisition.UseVisualStyleBackColor = true;
			this.B_StartCounterAcquisition.Click += new System.EventHandler(this.B_StartCounterAcquisition_Click);
			// 
			// B_StopCounterAcquisition
			// 
			this.B_StopCounterAcquisition.Enabled = false;
			this.B_StopCounterAcquisition.Location = new System.Drawing.Point(763, 370);
			this.B_StopCounterAcquisition.Name = "B_StopCounterAcquisition";
			this.B_StopCounterAcquisition.Size = new System.Drawing.Size(173, 29);
			this.B_StopCounterAcquisition.TabIndex = 20;
			this.B_StopCounterAcquisition.Text = "Stop cyclic acquisition";
			this.B_StopCounterAcquisition.UseVisualStyleBackColor = true;
			this.B_StopCounterAcquisition.Click += new System.EventHandler(this.B_StopCounterAcquisition_Click);
			// 
			// B_CounterReleaseInitialisation
			// 
			this.B_CounterReleaseInitialisation.Enabled = false;
			this.B_CounterReleaseInitialisation.Location = new System.Drawing.Point(190, 370);
			this.B_CounterReleaseInitialisation.Name = "B_CounterReleaseInitialisation";
			this.B_CounterReleaseInitialisation.Size = new System.Drawing.Size(173, 29);
			this.B_CounterReleaseInitialisation.TabIndex = 15;
			this.B_CounterReleaseInitialisation.Text = "Release counter(s) initialisation";
			this.B_CounterReleaseInitialisation.UseVisualStyleBackColor = true;
			this.B_CounterReleaseInitialisation.Click += new System.EventHandler(this.B_CounterReleaseInitialisation_Click);
			// 
			// GB_AcquisitionInfo
			// 
			this.GB_AcquisitionInfo.Controls.Add(this.TB_Values);
			this.GB_AcquisitionInfo.Location = new System.Drawing.Point(8, 405);
			this.GB_AcquisitionInfo.Name = "GB_AcquisitionInfo";
			this.GB_AcquisitionInfo.Size = new System.Drawing.Size(934, 138);
			this.GB_AcquisitionInfo.TabIndex = 99;
			this.GB_AcquisitionInfo.TabStop = false;
			this.GB_AcquisitionInfo.Text = "Sequence information";
			// 
			// TB_Values
			// 
			this.TB_Values.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TB_Values.Location = new System.Drawing.Point(11, 19);
			this.TB_Values.Multiline = true;
			this.TB_Values.Name = "TB_Values";
			this.TB_Values.ReadOnly = true;
			this.TB_Values.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TB_Values.Size = new System.Drawing.Size(917, 107);
			this.TB_Values.TabIndex = 140;
			this.TB_Values.TabStop = false;
			// 
			// DisplayTimer
			// 
			this.DisplayTimer.Interval = 1;
			this.DisplayTimer.Tick += new System.EventHandler(this.DisplayTimer_Tick);
			// 
			// GB_ModuleInfo
			// 
			this.GB_ModuleInfo.Controls.Add(this.L_MSXEInfo);
			this.GB_ModuleInfo.Controls.Add(this.B_Connect);
			this.GB_ModuleInfo.Controls.Add(this.label3);
			this.GB_ModuleInfo.Controls.Add(this.label4);
			this.GB_ModuleInfo.Controls.Add(this.label5);
			this.GB_ModuleInfo.Controls.Add(this.TB_IPAddress_3);
			this.GB_ModuleInfo.Controls.Add(this.TB_IPAddress_2);
			this.GB_ModuleInfo.Controls.Add(this.TB_IPAddress_1);
			this.GB_ModuleInfo.Controls.Add(this.TB_IPAddress_0);
			this.GB_ModuleInfo.Controls.Add(this.label19);
			this.GB_ModuleInfo.Location = new System.Drawing.Point(8, 130);
			this.GB_ModuleInfo.Name = "GB_ModuleInfo";
			this.GB_ModuleInfo.Size = new System.Drawing.Size(928, 58);
			this.GB_ModuleInfo.TabIndex = 100;
			this.GB_ModuleInfo.TabStop = false;
			this.GB_ModuleInfo.Text = "Module selection";
			// 
			// L_MSXEInfo
			// 
			this.L_MSXEInfo.Location = new System.Drawing.Point(544, 13);
			this.L_MSXEInfo.Name = "L_MSXEInfo";
			this.L_MSXEInfo.Size = new System.Drawing.Size(378, 36);
			this.L_MSXEInfo.TabIndex = 102;
			this.L_MSXEInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// B_Connect
			// 
			this.B_Connect.Location = new System.Drawing.Point(447, 20);
			this.B_Connect.Name = "B_Connect";
			this.B_Connect.Size = new System.Drawing.Size(91, 29);
			this.B_Connect.TabIndex = 97;
			this.B_Connect.Text = "Connect";
			this.B_Connect.UseVisualStyleBackColor = true;
			this.B_Connect.Click += new System.EventHandler(this.B_Connect_Click);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(393, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(8, 16);
			this.label3.TabIndex = 101;
			this.label3.Text = "-";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(337, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(8, 16);
			this.label4.TabIndex = 100;
			this.label4.Text = "-";
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(281, 25);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(8, 16);
			this.label5.TabIndex = 99;
			this.label5.Text = "-";
			// 
			// TB_IPAddress_3
			// 
			this.TB_IPAddress_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_IPAddress_3.Location = new System.Drawing.Point(409, 25);
			this.TB_IPAddress_3.MaxLength = 3;
			this.TB_IPAddress_3.Name = "TB_IPAddress_3";
			this.TB_IPAddress_3.Size = new System.Drawing.Size(32, 20);
			this.TB_IPAddress_3.TabIndex = 96;
			// 
			// TB_IPAddress_2
			// 
			this.TB_IPAddress_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_IPAddress_2.Location = new System.Drawing.Point(353, 25);
			this.TB_IPAddress_2.MaxLength = 3;
			this.TB_IPAddress_2.Name = "TB_IPAddress_2";
			this.TB_IPAddress_2.Size = new System.Drawing.Size(32, 20);
			this.TB_IPAddress_2.TabIndex = 95;
			// 
			// TB_IPAddress_1
			// 
			this.TB_IPAddress_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_IPAddress_1.Location = new System.Drawing.Point(297, 25);
			this.TB_IPAddress_1.MaxLength = 3;
			this.TB_IPAddress_1.Name = "TB_IPAddress_1";
			this.TB_IPAddress_1.Size = new System.Drawing.Size(32, 20);
			this.TB_IPAddress_1.TabIndex = 94;
			// 
			// TB_IPAddress_0
			// 
			this.TB_IPAddress_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_IPAddress_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TB_IPAddress_0.Location = new System.Drawing.Point(241, 25);
			this.TB_IPAddress_0.MaxLength = 3;
			this.TB_IPAddress_0.Name = "TB_IPAddress_0";
			this.TB_IPAddress_0.Size = new System.Drawing.Size(32, 20);
			this.TB_IPAddress_0.TabIndex = 93;
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label19.Location = new System.Drawing.Point(27, 27);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(208, 16);
			this.label19.TabIndex = 98;
			this.label19.Text = "IP address of the MSX-E170x module :";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(44, 87);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(125, 13);
			this.label6.TabIndex = 46;
			this.label6.Text = "Signal period (µm/period)";
			// 
			// TB_SC_SignalPeriod
			// 
			this.TB_SC_SignalPeriod.Location = new System.Drawing.Point(176, 86);
			this.TB_SC_SignalPeriod.Name = "TB_SC_SignalPeriod";
			this.TB_SC_SignalPeriod.Size = new System.Drawing.Size(146, 20);
			this.TB_SC_SignalPeriod.TabIndex = 48;
			// 
			// LB_SC_Resolution
			// 
			this.LB_SC_Resolution.AllowDrop = true;
			this.LB_SC_Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LB_SC_Resolution.FormattingEnabled = true;
			this.LB_SC_Resolution.Location = new System.Drawing.Point(176, 54);
			this.LB_SC_Resolution.Name = "LB_SC_Resolution";
			this.LB_SC_Resolution.Size = new System.Drawing.Size(146, 21);
			this.LB_SC_Resolution.TabIndex = 8;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.Location = new System.Drawing.Point(44, 57);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(57, 13);
			this.label9.TabIndex = 46;
			this.label9.Text = "Resolution";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.Location = new System.Drawing.Point(44, 145);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(126, 13);
			this.label12.TabIndex = 47;
			this.label12.Text = "Max. input frequency";
			// 
			// L_Frequency
			// 
			this.L_Frequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.L_Frequency.ForeColor = System.Drawing.Color.Blue;
			this.L_Frequency.Location = new System.Drawing.Point(173, 145);
			this.L_Frequency.Name = "L_Frequency";
			this.L_Frequency.Size = new System.Drawing.Size(149, 16);
			this.L_Frequency.TabIndex = 49;
			// 
			// CyclicAcquisition
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(954, 552);
			this.Controls.Add(this.GB_ModuleInfo);
			this.Controls.Add(this.GB_AcquisitionInfo);
			this.Controls.Add(this.B_CounterReleaseInitialisation);
			this.Controls.Add(this.B_StopCounterAcquisition);
			this.Controls.Add(this.B_StartCounterAcquisition);
			this.Controls.Add(this.B_ClearCounter);
			this.Controls.Add(this.B_CounterInitialisation);
			this.Controls.Add(this.GB_Acquisition);
			this.Controls.Add(this.GB_Help);
			this.Controls.Add(this.GB_CounterConfig);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CyclicAcquisition";
			this.Text = "C# Counter(s) cyclic acquisition";
			this.Load += new System.EventHandler(this.CyclicAcquisition_Load);
			this.Closed += new System.EventHandler(this.CyclicAcquisition_Closed);
			this.groupBox2.ResumeLayout(false);
			this.GB_CounterConfig.ResumeLayout(false);
			this.GB_CounterConfig.PerformLayout();
			this.GB_Help.ResumeLayout(false);
			this.GB_Acquisition.ResumeLayout(false);
			this.GB_Acquisition.PerformLayout();
			this.GB_AcquisitionInfo.ResumeLayout(false);
			this.GB_AcquisitionInfo.PerformLayout();
			this.GB_ModuleInfo.ResumeLayout(false);
			this.GB_ModuleInfo.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new CyclicAcquisition());
		}

		/// <summary>
		/// Convert the sent values into .NET time format.
		/// </summary>
		/// <param name="bBuffer">"bBuffer": Acquisition frame.</param>
		/// <param name="iIndex">"iIndex": Index of the time parameter, in the acquisition frame.</param>
		/// <returns>The date and the time at the ".NET" format + milliseconds + nanoseconds</returns>
        public static string ConvertFromTime_T(byte[] bBuffer, int iIndex)
		{
			// The time stamp is 8 bytes, low 32-bit word first and high word second. BitConverter
			// uses the machine byte order, which is little-endian on Windows PCs.
			ulong ulTimeStampLow = BitConverter.ToUInt32(bBuffer, iIndex);
			ulong ulTimeStampHigh = BitConverter.ToUInt32(bBuffer, iIndex + 4);
			return ConvertFromTime_T(ulTimeStampHigh, ulTimeStampLow);
		}

		/// <summary>
		/// Convert the sent values into Dot Net time format.
		/// </summary>
		/// <param name="ulTimeStampHigh">"ulTimeStampHigh": High part of the time structure.</param>
		/// <param name="ulTimeStampLow">"ulTimeStampLow": Low part of the time structure.</param>
		/// <returns>The date and the time at the ".NET" format + milliseconds + nanoseconds</returns>
        public static string ConvertFromTime_T(ulong ulTimeStampHigh, ulong ulTimeStampLow)
		{
			// The low word is split into two three-digit fields. Example: low = 123456 gives "123"
			// and "456". D3 pads to at least three digits but does not shorten longer values.
			ulong ulMillisecond = ulTimeStampLow / 1000;			// Milliseconds
			ulong ulNanosecond = ulTimeStampLow % 1000;				// Nanoseconds

			DateTime Date = new DateTime(1970, 1, 1, 0, 0, 0, 0);	// Set the date to the dephasis .NET date (1/1/1970 with null time)
			// The high word is counted as whole seconds after 1970-01-01 00:00. Example: high =
			// 86400 gives 1970-01-02 00:00:00.
			long lTicks = Date.Ticks + (long)ulTimeStampHigh * TimeSpan.TicksPerSecond;	// Add seconds from ticks
			DateTime TheDate = new DateTime(lTicks);				// Sort the date

			// DateTime.ToString() uses the current culture, so the date part of the output changes
			// with the PC's regional settings.
			return TheDate.ToString() + "." + ulMillisecond.ToString("D3") + "." +  ulNanosecond.ToString("D3");
		}

		#region Local events management
		/// <summary>
		/// Form load event
		/// </summary>
		/// <param name="sender">sender : Sender object of the called function.</param>
		/// <param name="e">e : Event.</param>
		private void CyclicAcquisition_Load(object sender, System.EventArgs e)
		{
			// Create WebService objects
			MX_Common = new global::CyclicAcquisition.MXCommon_WebReference.MXCommon();
			MSXE17xx = new global::CyclicAcquisition.MSXE172x_WebReference.MSXE17xx();
			// Timeout is in milliseconds, so each SOAP call fails after 2 s without an answer.
			MX_Common.Timeout = 2000;
			MSXE17xx.Timeout = 2000;

			// Fill points resolution
			ArrayList ResolutionList = new ArrayList();
			ResolutionList.Add(new ListData("16", 16));				// Divide by 16
			ResolutionList.Add(new ListData("32", 32));				// Divide by 32
			ResolutionList.Add(new ListData("40", 40));				// Divide by 40
			ResolutionList.Add(new ListData("64", 64));				// Divide by 64
			ResolutionList.Add(new ListData("80", 80));				// Divide by 80
			ResolutionList.Add(new ListData("100", 100));			// Divide by 100
			ResolutionList.Add(new ListData("128", 128));			// Divide by 128
			ResolutionList.Add(new ListData("160", 160));			// Divide by 160
			ResolutionList.Add(new ListData("200", 200));			// Divide by 200
			ResolutionList.Add(new ListData("256", 256));			// Divide by 256
			ResolutionList.Add(new ListData("320", 320));			// Divide by 320
			ResolutionList.Add(new ListData("400", 400));			// Divide by 400
			ResolutionList.Add(new ListData("500", 500));			// Divide by 500
			ResolutionList.Add(new ListData("512", 512));			// Divide by 512
			ResolutionList.Add(new ListData("800", 800));			// Divide by 800
			ResolutionList.Add(new ListData("1000", 1000));			// Divide by 1000
			ResolutionList.Add(new ListData("1024", 1024));			// Divide by 1024
			ResolutionList.Add(new ListData("1600", 1600));			// Divide by 1600
			ResolutionList.Add(new ListData("2000", 2000));			// Divide by 2000
			ResolutionList.Add(new ListData("2048", 2048));			// Divide by 2048
			ResolutionList.Add(new ListData("4096", 4096));			// Divide by 4096
			ResolutionList.Add(new ListData("8192", 8192));			// Divide by 8192
			LB_SC_Resolution.DataSource = ResolutionList;
			LB_SC_Resolution.DisplayMember = "Item";
			LB_SC_Resolution.ValueMember = "Value";
			// Index 1 is the "32" entry. The value format and time base lists keep their first
			// entry (raw data, µs) by default.
			LB_SC_Resolution.SelectedIndex = 1;						// Select the default resolution : 32 points/value

			// Fill the value format
			ArrayList ValueFormatList = new ArrayList();			// Value format
			ValueFormatList.Add(new ListData("Raw data", 0));		// Raw data
			ValueFormatList.Add(new ListData("Millimeters", 1));	// Millimeters
			LB_SC_ValueFormat.DataSource = ValueFormatList;
			LB_SC_ValueFormat.DisplayMember = "Item";
			LB_SC_ValueFormat.ValueMember = "Value";

			// Fill the read time combo box
			ArrayList ReadTimeList = new ArrayList();
			ReadTimeList.Add(new ListData("µs", 0));				// µs
			ReadTimeList.Add(new ListData("ms", 1));				// ms
			ReadTimeList.Add(new ListData("s", 2));					// s
			LB_ReadTime.DisplayMember = "Item";
			LB_ReadTime.ValueMember = "Value";
			LB_ReadTime.DataSource = ReadTimeList;

			// CounterList is an array that is used to get if counter(s) is(are) selected 
			CounterList = new CheckBox[4];
			// The array index is the counter number passed to the module, so each checkbox must
			// stay at its counter's position.
			CounterList[0] = CH_Counter0;
			CounterList[1] = CH_Counter1;
			CounterList[2] = CH_Counter2;
			CounterList[3] = CH_Counter3;

		}

		/// <summary>
		/// Close window event
		/// </summary>
		/// <param name="sender">sender : Sender object of the called function.</param>
		/// <param name="e">e : Event.</param>
		private void CyclicAcquisition_Closed(object sender, System.EventArgs e)
		{

			// CloseAll calls both web service objects, so it must run before they are set to null.
			CloseAll();

			// Free the WebService object
			if (MSXE17xx != null)
			{
				MSXE17xx = null;
			}
			if (MX_Common != null)
			{
				MX_Common = null;
			}

			System.GC.Collect();
		}

		#endregion

		#region Manage controls states
		/// <summary>
		/// Close all the opened modes
		/// </summary>
		private void CloseAll()
		{
			// If cyclic mode is started, stop it
			if (B_StopCounterAcquisition.Enabled)
			{
				// Stop is run before release because stop enables the release button, and the
				// second check relies on that. The button Enabled states act as the only record of
				// the module state.
				B_StopCounterAcquisition_Click(null, null);
			}

			// If initialisation is done release it
			if (B_CounterReleaseInitialisation.Enabled)
			{
				B_CounterReleaseInitialisation_Click(null, null);
			}
		}
 
		#endregion

		#region Click on IP Address "Connect" button
		/// <summary>
		/// Call the WebService function : MX_Common.GetModuleType.
		/// Connect the MSX-E170x module with the selected IP address.
		/// </summary>
		/// <param name="sender">sender : Sender object of the called function.</param>
		/// <param name="e">e : Event.</param>
		private void B_Connect_Click(object sender, System.EventArgs e)
		{
			// For get return values, if error occur
			byte[] bReturnValue = new byte[200];
			// Each octet must be non-empty, a non-negative integer and at most 255.
			ASCIIEncoding Encoding = new ASCIIEncoding();

			// Check IP address
			try
			{
				if (TB_IPAddress_0.Text.ToString() == "" || TB_IPAddress_1.Text.ToString() == "" ||
					TB_IPAddress_2.Text.ToString() == "" || TB_IPAddress_3.Text.ToString() == "")
				{
					MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				else if (Convert.ToUInt64(TB_IPAddress_0.Text.ToString()) > 255)
				{
					MessageBox.Show("The IP address (part 1) you enter is not valid, please try again.", "IP address error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				else if (Convert.ToUInt64(TB_IPAddress_1.Text.ToString()) > 255)
				{
					MessageBox.Show("The IP address (part 2) you enter is not valid, please try again.", "IP address error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				else if (Convert.ToUInt64(TB_IPAddress_2.Text.ToString()) > 255)
				{
					MessageBox.Show("The IP address (part 3) you enter is not valid, please try again.", "IP address error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				else if (Convert.ToUInt64(TB_IPAddress_3.Text.ToString()) > 255)
				{
					MessageBox.Show("The IP address (part 4) you enter is not valid, please try again.", "IP address error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			}
			catch
			{
				// Text that is not a non-negative integer
				MessageBox.Show("The IP address you enter is not valid, please try again.", "IP address error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// All is OK, we can close openned modes
			CloseAll();

			// CloseAll runs while the proxies still hold the previous URL, so stopping and
			// releasing reach the previously connected module, not the new one.
			try
			{
				// Sort MSX-E170x module WebService URL
				MSXE17xx.Url = "http://" + TB_IPAddress_0.Text + "." + TB_IPAddress_1.Text + "." + TB_IPAddress_2.Text + "." + TB_IPAddress_3.Text + ":5555";

				// Both web services are reached on the same host and port 5555.
				MX_Common.Url = MSXE17xx.Url;

				// Call the WebService function : MX_Common.GetModuleType
				MX_Common.GetModuleType(out bReturnValue);
			
			
				// The returned bytes are shown as ASCII text.
				L_MSXEInfo.Text = Encoding.GetString(bReturnValue);

				/////////////////////////////////////
				// Change control state
				/////////////////////////////////////
				B_CounterInitialisation.Enabled = true;
				B_CounterReleaseInitialisation.Enabled = false;
				B_ClearCounter.Enabled = false;
				B_StartCounterAcquisition.Enabled = false;
				B_StopCounterAcquisition.Enabled = false;
				GB_CounterConfig.Enabled = true;
				GB_Acquisition.Enabled = true;
			}
			catch (Exception ex)
			{
				//display received exception, typically when URL is not valid
				MessageBox.Show("SOAP connection exception occur : " + ex.Message, "Function error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region Click on each "Counter(s) initialisation" button
		/// <summary>
		/// Call the WebService function : MSXE17xx.MFSinCosInitEx
		/// </summary>
		/// <param name="sender">sender : Sender object of the called function.</param>
		/// <param name="e">e : Event.</param>
		private void B_CounterInitialisation_Click(object sender, System.EventArgs e)
		{
			int iStatus = 0;
			bool bErrorOccur = false;
			ulong ulDummy0 = 0;
			ulong ulDummy1 = 0;
			ulong ulMaxInputFrequency = 0;
			double dSignalPeriod = 0;
			global::CyclicAcquisition.MSXE172x_WebReference.DefaultResponse DefaultResponse = new global::CyclicAcquisition.MSXE172x_WebReference.DefaultResponse();

			// Init number of enable counters
			Counters = 0;

			// Test signal period
			try
			{
				// The signal period text (µm/period) is parsed with the current culture's decimal
				// separator.
				dSignalPeriod = Convert.ToDouble(TB_SC_SignalPeriod.Text);
			}
			catch
			{
				MessageBox.Show("Invalid format.", "Signal period", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Test if at least 1 counter is enabled and not in error
			for (int i = 0; (i < 4) && (bErrorOccur == false); i++)
			{
				if (CounterList[i].Checked == true)
				{
					// Call the WebService function : MSXE17xx.MFSinCosInitEx
					// This function initializes counter in mode SIN / COS with configurable signal period
					try
					{
						// This is set once per checked counter. All counters share the one format
						// chosen in the combo box.
						bValueFormat = Convert.ToByte(LB_SC_ValueFormat.SelectedValue);

						DefaultResponse = MSXE17xx.MFSinCosInitEx((uint)i, 1, dSignalPeriod, Convert.ToUInt32(LB_SC_Resolution.SelectedValue),
							Convert.ToUInt32(LB_SC_ValueFormat.SelectedValue), 0, 0, 0, 0,out ulMaxInputFrequency,out ulDummy0, out ulDummy1);

						// Test return code
						if (DefaultResponse.iReturnValue != 0)
						{
							bErrorOccur = true;

							MessageBox.Show("MFSinCosInitEx Error : " + DefaultResponse.iReturnValue.ToString(), "Function error",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);

							// Release initialised counters
							if (Counters != 0)
							{
								for (uint j = 0; j < (uint)i; j++)
								{
									if (CounterList[j].Checked == true)
									{
										MSXE17xx.MFSinCosRelease(j, 0, 0, out iStatus);
									}
								}
							}
						}
						else
						{						
							// Counters holds the number of successfully initialised counters. It
							// sets both the frame size and the inner parse loop.
							Counters++;
							// Only the value returned for the last initialised counter stays on
							// screen.
							L_Frequency.Text = ulMaxInputFrequency.ToString() + " Hz";
						}
					}
					catch (Exception ex)
					{
						bErrorOccur = true;

						//display received exception, typically when URL is not valid
						MessageBox.Show("SOAP connection exception occur : " + ex.Message, "Function error",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}

			// At least one counter must be selected and not in error
			if (Counters == 0 && bErrorOccur == false)
			{
				// No counter(s) selected, display error
				MessageBox.Show("No counter(s) selected", "Configuration error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Nothing was checked. The module is unchanged and the buttons keep their state.
				return;
			}

			if (bErrorOccur == false)
			{
				// Change control state
				B_CounterInitialisation.Enabled = false;
				B_CounterReleaseInitialisation.Enabled = true;
				B_ClearCounter.Enabled = true;
				B_StartCounterAcquisition.Enabled = true;
				B_StopCounterAcquisition.Enabled = false;
				// Disabling this group freezes the counter checkboxes, so later loops over Checked
				// address exactly the counters initialised here.
				GB_CounterConfig.Enabled = false;
				GB_Acquisition.Enabled = true;
			}
		}

		/// <summary>
		/// Call the WebService function : MSXE17xx.MFSinCosRelease
		/// </summary>
		/// <param name="sender">sender : Sender object of the called function.</param>
		/// <param name="e">e : Event.</param>
		private void B_CounterReleaseInitialisation_Click(object sender, System.EventArgs e)
		{
			int iStatus = 0;
			int iReturnValue = 0;

			for (uint i = 0; i < 4; i++)
			{
				// Checked matches the initialised counters because the checkboxes were locked
				// while initialised. An error on one counter does not stop the release of the
				// others.
				if (CounterList[i].Checked == true)
				{
					iReturnValue = MSXE17xx.MFSinCosRelease(i, 0, 0, out iStatus);

					if (iReturnValue != 0)
					{
						// Display error
						MessageBox.Show("MFSinCosRelease Error : " + iReturnValue.ToString(), "Function error",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}				
				}
			}
			// Change control state
			B_CounterInitialisation.Enabled = true;
			B_CounterReleaseInitialisation.Enabled = false;
			B_ClearCounter.Enabled = false;
			B_StartCounterAcquisition.Enabled = false;
			B_StopCounterAcquisition.Enabled = false;
			// The UI returns to the connected state even if a release call failed.
			GB_CounterConfig.Enabled = true;
			GB_Acquisition.Enabled = true;
		}
		#endregion

		#region Click on "Clear counter(s)" button
		/// <summary>
		/// Call the WebService function : MSXE17xx.MFSinCosClear
		/// this function clear counter in mode SIN / COS
		/// </summary>
		/// <param name="sender">sender : Sender object of the called function.</param>
		/// <param name="e">e : Event.</param>
		private void B_ClearCounter_Click(object sender, System.EventArgs e)
		{
			int iStatus = 0;
			int iReturnValue = 0;

			for (uint i = 0; i < 4; i++)
			{
				if (CounterList[i].Checked == true)
				{
					// Clear counter
					iReturnValue = MSXE17xx.MFSinCosClear(i, 0, 0, out iStatus);

					if (iReturnValue != 0)
					{
						// Display error
						MessageBox.Show("MFSinCosClear Error : " + iReturnValue.ToString(), "Function error",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}
		#endregion

		#region Click on "Cyclic counter(s) initialisation" button
		/// <summary>
		/// Call the WebService function : MSXE17xx.MFCommonSetFIFO0Level
		/// Call the WebService function : MSXE17xx.MFSinCosInitAndEnableLatch
		/// Call the WebService function : MX_Common.InitAndStartSynchroTimer
		/// </summary>
		/// <param name="sender">sender : Sender object of the called function.</param>
		/// <param name="e">e : Event.</param>
		private void B_StartCounterAcquisition_Click(object sender, System.EventArgs e)
		{
			uint uiReadNbr = 0;
			uint uiSequenceNbr = 0;
			uint uiTimeValue = 0;

			// Empty, negative or non-numeric text is refused before the range checks below.
			try
			{
				uiReadNbr = Convert.ToUInt32(TB_TransferNbr.Text);
				uiSequenceNbr = Convert.ToUInt32(TB_SequenceNbr.Text);
				uiTimeValue = Convert.ToUInt32(TB_TimeValue.Text);
			}
			catch
			{
				MessageBox.Show("Invalid format.", "Configuration error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			int iStatus = 0;
			int iReturnValue = 0;

			bool bErrorOccur = false;

			// The read number must be 1 to 200. The sequence number must be 0 (continuous) or at
			// least the read number. With the defaults, 100 sequences are sent as 10 transfers of
			// 10.
			if ((uiReadNbr >= 1) && (uiReadNbr <= 200))
			{
				// Test parameters
				if ((uiSequenceNbr < uiReadNbr) && (uiSequenceNbr != 0))	// The complete sequence of acquisition should be more than the number of acquisitions
				{
					MessageBox.Show("Number of read sequence to acquire > total read sequence number", "Configuration error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
	
				/////////////////////////////////////////////////////////////////////////
				// Before to start synchro timer, Open socket connection on port 8989
				// This port is the port to transmit counter acquisition
				/////////////////////////////////////////////////////////////////////////

				// Create stream
				Client = new AsyncClientStream();

				SocketClient = null;
				SocketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

				// Socket buffer is huge to be more comfortably,
				// The size will depend on the PC memory.
				SocketClient.ReceiveBufferSize = 1048576;
				// The TCP receiver on port 8989 is connected before the synchro timer starts, so
				// no transfer is sent before someone is listening.
				try
				{
					SocketClient.Connect(TB_IPAddress_0.Text + "." + TB_IPAddress_1.Text + "." + TB_IPAddress_2.Text + "." + TB_IPAddress_3.Text, 8989);
				}
				catch (Exception ex)
				{
					SocketClient.Close();
					SocketClient = null;
					MessageBox.Show("Socket connection exception occur : " + ex.Message, "Function error",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// Frame length x counters number
                Client.SingleFramesSize = Counters * 20; // Bytes				
				// The expected block is SingleFramesSize (20 bytes per enabled counter) times
				// NbrOfFrames. Both must match what ClientThreadFct indexes, so Counters and the
				// read number must not change while acquisition runs.
				Client.NbrOfFrames = Convert.ToInt32(uiReadNbr);	// Number of frames

                // Start the TCP client
				Client.Start(SocketClient);

				// The thread is created here but started only after the synchro timer starts
				// without error.
				Thread oThread = new Thread(new ThreadStart(ClientThreadFct));

                // Clear local display buffer
				DisplayText = "";

				for (uint i = 0; (i < 4) && (bErrorOccur == false); i++)
				{
					// The FIFO level for each counter is set to the read number, which is the same
					// value used for NbrOfFrames.
					if (CounterList[i].Checked == true)
					{
                        // Prepare the counter to be acquired via TCP protocol
						iReturnValue = MSXE17xx.MFCommonSetFIFO0Level(i, uiReadNbr, 0, 0, 0, 0, out iStatus);
						if (iReturnValue != 0)
						{
							// Display error
							MessageBox.Show("MFCommonSetFIFO0Level Error : " + iReturnValue.ToString(), "Function error",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
							bErrorOccur = true;
						}
						else
						{
							// Init counter with the wanted mode
							//
							// Parameters :
							// 1 - Counter number
							// 2 - Load value in latch after event (bits mask)
							//		Bit 0 : Enable or disable acquisition via load edge
							//		Bit 1 : Enable or disable acquisition via sign edge
							// 3 - Last counter value
							// 4 - Measure edge configuration (bits mask)
							//		Bit 0 : Load edge ->	0 : falling
							//								1 : rising
							//
							//		Bit 1 : Sign edge ->	0 : falling
							//								1 : rising
							iReturnValue = MSXE17xx.MFSinCosInitAndEnableLatch(i, 2, 0, 1, 0, 0, out iStatus);
							// In the call above, 2 sets only bit 1 of the load mask (acquisition
							// on sign edge), and 1 sets only bit 0 of the edge mask (load edge
							// rising, sign edge falling).
							if (iReturnValue != 0)
							{
								// Display error
								bErrorOccur = true;
								MessageBox.Show("MFSinCosInitAndEnableLatch Error : " + iReturnValue.ToString(), "Function error",
									MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}

						// If error on counter occur, release all
						if (bErrorOccur == true)
						{
							for (uint j = 0; j < i; j++)
							{
								if (CounterList[j].Checked == true)
								{
									MSXE17xx.MFSinCosDisableAndReleaseLatch(j, 2, 0, out iStatus);
								}
							}
						}
					}
				}

				// The timer starts only after every checked counter has its FIFO level and latch
				// set. Arguments: time base index from LB_ReadTime (0 µs, 1 ms, 2 s), the time
				// value, and the sequence count, where 0 means continuous.
				if (bErrorOccur == false)
				{
					// Init and start synchro timer with the wanted parameters.
					//
					// Parameters :
					//		1 - Synchro timebase (0 -> 1 -> 2 = µs -> ms -> s)
					//		2 - Synchro delay
					//		3 - Sequence (of acquisition) number
					//
					// MX_Common is an object webservices Instanciate in CyclicAcquisition_Load event.
					// InitAndStartSynchroTimer is a function in the WebService with 8 parameters and
					// one return, this return is just the error return code.
                    iReturnValue = MX_Common.InitAndStartSynchroTimer(Convert.ToUInt32(LB_ReadTime.SelectedValue), uiTimeValue, uiSequenceNbr, 0, 0, 0, 0, 0, out iStatus);
					if (iReturnValue != 0)
					{
						bErrorOccur = true;

						// Display error
						MessageBox.Show("InitAndStartSynchroTimer Error : " + iReturnValue.ToString(), "Function error",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);

						// Release initialised counters
						for (uint j = 0; j < 4; j++)
						{
							if (CounterList[j].Checked == true)
							{
								// The counters are released.
								//
								// Parameters :
								//		1 - Counter number.
								//		2 - Mode soft + Mode synchro
								MSXE17xx.MFSinCosDisableAndReleaseLatch(j, 2, 0, out iStatus);
							}
						}	
					}
					else
					{
						///////////////////////////////////////////////
						// Start port 8989 TCP connection
						///////////////////////////////////////////////

                        // DisplayTimer is used to see values
						DisplayTimer.Enabled = true;
						
						// The reader is started only on success. On failure the socket and stream
						// are closed below and the thread object is never started.
						oThread.Priority = ThreadPriority.Lowest;
						oThread.Start();

						// Timer is started, change control state
						B_CounterInitialisation.Enabled = false;
						B_CounterReleaseInitialisation.Enabled = false;
						B_ClearCounter.Enabled = true;
						B_StartCounterAcquisition.Enabled = false;
						B_StopCounterAcquisition.Enabled = true;
						GB_CounterConfig.Enabled = false;
						GB_Acquisition.Enabled = false;
					}
				}



				// If error, close socket and free memory
				if (bErrorOccur == true)
				{
                    // Close the streams
					Client.Stoop();

					// Stoop has already shut the socket down (a second Shutdown throws under Mono),
					// so the socket is only closed here, in the same order as the stop click.
					try
					{
						// Close connection
						SocketClient.Close();
						SocketClient = null;
			
						System.GC.Collect();
					}
					catch (Exception ex)
					{
						// Display received exception
						MessageBox.Show("Socket close connection exception occur : " + ex.Message, "Function error",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			else
			{
				// Display error
				MessageBox.Show("Number of read sequence to acquire not OK", "Configuration error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region Click on "Stop cyclic acquisition" button
		/// <summary>
		/// Call the WebService function : MX_Common.StopAndReleaseSynchroTimer
		/// Call the WebService function : MSXE17xx.MFSinCosDisableAndReleaseLatch
		/// </summary>
		/// <param name="sender">sender : Sender object of the called function.</param>
		/// <param name="e">e : Event.</param>
		private void B_StopCounterAcquisition_Click(object sender, System.EventArgs e)
		{
			// Order of teardown: the stream first, then the socket, then the synchro timer, then
			// each counter's latch. Counter initialisation is kept, so acquisition can be started
			// again or released.
			int iStatus = 0;
			int iReturnValue = 0;
            
			// Close the streams
			Client.Stoop();

			// Close TCP socket
			try
			{
				// Close connection
				SocketClient.Close();
				SocketClient = null;

				System.GC.Collect();
			}
			catch (Exception ex)
			{
				// Display received exception
				MessageBox.Show("Socket close connection exception occur : " + ex.Message, "Function error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			// Stop and release Synchro Timer, we call the synchro timer function to stop
			// synchro timer and to release stopper
			//
			// Parameter :
			//		1 - No action (always 0)
			iReturnValue = MX_Common.StopAndReleaseSynchroTimer(0, out iStatus);

			if (iReturnValue != 0)
			{
				// Display error
				MessageBox.Show("StopAndReleaseSynchroTimer Error : " + iReturnValue.ToString(), "Function error",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			for (uint i = 0; i < 4; i++)
			{
				if (CounterList[i].Checked == true)
				{
					// Stop and release counters
					//
					// Parameters :
					//		1 - Counter number
					//		2 - Mode soft + Mode synchro
					iReturnValue = MSXE17xx.MFSinCosDisableAndReleaseLatch(i, 2, 0, out iStatus);

					if (iReturnValue != 0)
					{
						// Display error
						MessageBox.Show("MFSinCosDisableAndReleaseLatch Error : " + iReturnValue.ToString(), "Function error",
							MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}

			// Change control state
			B_CounterInitialisation.Enabled = false;
			// This returns to the "initialised" state, so that CloseAll then also runs the release
			// step.
			B_CounterReleaseInitialisation.Enabled = true;
			B_ClearCounter.Enabled = true;
			B_StartCounterAcquisition.Enabled = true;
			B_StopCounterAcquisition.Enabled = false;
			GB_CounterConfig.Enabled = false;
			GB_Acquisition.Enabled = true;
		}
		#endregion


		/// <summary>
		/// Client thread function, called when port 8989 TCP connection is started
		/// </summary>
		private void ClientThreadFct()
		{
			byte[] bBuffer;

			// These values are used to manage buffer parameters
			int iBufferPos = 0;
			int i = 0;
			int j = 0;

			// Number of the current acquisition
			ulong ulReadNumber = 0;

			// The loop, and so the thread, ends only when ReadData returns null.
			while ((bBuffer = Client.ReadData()) != null)
			{
				// The text is built in reverse order to the buffer: sequences are the outer loop
				// and counters the inner loop. The whole transfer is appended to DisplayText in
				// one step, so the timer only ever sees complete lines.
				string sTextBuffer = "";

				// Reset position
				iBufferPos = 0;

				// For all received sequence(s)
				for (i = 0; i < Client.NbrOfFrames; i++)
				{
                    //For all counters
					for (j = 0; j < Counters; j++)
					{
                        // Compute the position of the frame in the buffer
						iBufferPos = (i + Client.NbrOfFrames * j) * 5 * 4;

                        // Now connect the formated data...
						sTextBuffer += "Acquisition counter: " + ulReadNumber.ToString();

                        // Compute Time Stamp ( butfer position , raw value, time format)
						sTextBuffer += " / Time stamp: " + ConvertFromTime_T(bBuffer, iBufferPos);
						iBufferPos += 8;

						// Get the counter number
						sTextBuffer += " / counter: " + ((BitConverter.ToUInt32(bBuffer, iBufferPos) & 0x00000003)).ToString();
						iBufferPos += 4;

						// Get source and check it value
						uint uiSourceAndError = BitConverter.ToUInt32(bBuffer, iBufferPos);

						// The source word carries two things. The low 31 bits are the source and
						// bit 31 is the error flag printed at the end of the line. Example:
						// 0x80000002 gives source 2 and error 1. uiSourceAndError is kept so that
						// the flag can be read after the value.
						sTextBuffer += " / source: " + (uiSourceAndError & 0x7FFFFFFF).ToString();
						iBufferPos += 4;

						// Value
                        float fPosition;
                        // bValueFormat is written by the initialisation click on the UI thread and
                        // read here. Format 0 sends the value as a raw unsigned integer. Any other
                        // format sends a float in millimetres.
                        switch (bValueFormat)
                        {
                            case 0:
                                sTextBuffer += " / value: " + BitConverter.ToUInt32(bBuffer, iBufferPos).ToString();
                                break;
                                                          
                            default:
                                {
                                    fPosition = BitConverter.ToSingle(bBuffer, iBufferPos);

                                    // Small magnitudes are rescaled for display. Below 1e-7 mm the
                                    // value is shown in nm (×1e6), and below 1e-4 mm it is shown
                                    // in µm (×1000). Example: 0.00005 mm is shown as "0.050µm".
                                    // Exactly zero falls into the nm branch.
                                    if (Math.Abs(fPosition) < 0.0001)
                                    {
                                        if (Math.Abs(fPosition) < 0.0000001)
                                        {
                                            sTextBuffer += " / position: " + (fPosition * 1000000.0).ToString("F3") + "nm";
                                        }
                                        else
                                        {
                                            sTextBuffer += " / position: " + (fPosition * 1000.0).ToString("F3") + "µm";
                                        }
                                    }
                                    else
                                    {
                                        sTextBuffer += " / position: " + fPosition.ToString("F3") + "mm";
                                    }
                                        
                                    break;
                                }
                        }

						iBufferPos += 4;

						// Compare source and value
						sTextBuffer += " / error: " + ((uiSourceAndError & 0x80000000) >> 31).ToString() + Environment.NewLine;
  
						// This counts entries, not sequences. It goes up once per counter per
						// sequence and is never reset while the thread runs.
						ulReadNumber++;
					}
				}

				// The text is displayed by DisplayTimer
				DisplayText = DisplayText + sTextBuffer;
			}
		}
        
		#region Local class
		/// <summary>
		/// ListData is to display combo box informations
		/// </summary>
		public class ListData
		{
			/// <summary>
			/// Value is a long, so a SelectedValue read from these combo boxes is a boxed long and
			/// is converted with Convert.
			/// </summary>
			private string myItem;
			private long myValue;

			/// <summary>
			/// Constructor
			/// </summary>
			/// <param name="strItem">strItem : Combo box name.</param>
			/// <param name="lValue">lValue : Value which correspond to the name.</param>
			public ListData(string strItem, long lValue)
			{
				myItem = strItem;
				myValue = lValue;
			}

			/// <summary>
			/// Get the Item string value
			/// </summary>
			public string Item
			{
				get
				{
					return myItem;
				}
			}

			/// <summary>
			/// Get the Item value
			/// </summary>
			public long Value
			{
				get
				{
					return myValue;
				}
			}
		}
		#endregion


		//brief Display the member ClientThreadFct text on the window by reading the internal text result...
		private void DisplayTimer_Tick( object sender, System.EventArgs e )
		{
            // Each tick replaces the whole text box content with the accumulated string built by
            // the worker thread.
            TB_Values.Text = DisplayText;
 
		}
	}
}
