/*
 * Drives a remote counter module from a Windows Forms dialog. It connects through two SOAP
 * proxies, initialises one chosen counter, and runs a compare logic on it while any other checked
 * counters are latched. The handlers enforce a fixed order: connect, initialise, start, stop,
 * release. Each handler enables only the buttons valid for the next step. While a compare runs, a
 * TCP stream on port 8989 feeds ClientThreadFct, which formats the frames into DisplayText, and
 * DisplayTimer copies that text to the screen. ReadCounterTimer separately polls the compare
 * counter over SOAP.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets ;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using CallaLor.VELVANOSocket;
using System.Xml.Serialization;
using System.Text;
using System.Web.Services ;
using System.Media ;
using CyclicAcquisition.MSXE172x_WebReference;
using CyclicAcquisition.MXCommon_WebReference;
using MSXE172x_WebReference = CyclicAcquisition.MSXE172x_WebReference;
using MXCommon_WebReference = CyclicAcquisition.MXCommon_WebReference;
using System.Net.Configuration ;

namespace CompareLogic
{
	/// <summary>
	/// All handlers below run on the UI thread except ClientThreadFct, which shares DisplayText,
	/// Counters and bValueFormat with them.
	/// </summary>
	public class CompareLogic : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox GB_CounterConfig;
		private System.Windows.Forms.Label L_IC_Label1;
		private System.Windows.Forms.ComboBox LB_SC_ValueFormat;
		private System.Windows.Forms.CheckBox CB_Counter3;
		private System.Windows.Forms.CheckBox CB_Counter2;
		private System.Windows.Forms.CheckBox CB_Counter1;
		private System.Windows.Forms.CheckBox CB_Counter0;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox GB_Help;
		private System.Windows.Forms.Label L_Help;
		private System.Windows.Forms.GroupBox GB_Compare;
		private System.Windows.Forms.TextBox TB_TransferNbr;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button B_CounterInitialisation;
		private System.Windows.Forms.Button B_ClearCounter;
		private System.Windows.Forms.Button B_StartCompare;
		private System.Windows.Forms.Button B_StopCompare;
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
		private System.Windows.Forms.RadioButton RB_Counter0;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.RadioButton RB_Counter3;
		private System.Windows.Forms.RadioButton RB_Counter2;
		private System.Windows.Forms.RadioButton RB_Counter1;
		private System.Windows.Forms.TextBox TB_CompareValue;
		private System.Windows.Forms.Label L_Compare;
		private System.Windows.Forms.ComboBox LB_CompareLogic;
		private System.Windows.Forms.ComboBox LB_SynchroTrigger;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox GB_Counter;
		internal System.Windows.Forms.TextBox TB_CounterCompare;
		private System.Windows.Forms.Timer ReadCounterTimer;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// B_Connect_Click points both proxies at the same URL. MX_Common is used here only to read
		/// the module type; MSXE17xx carries every counter call.
		/// </summary>
		MXCommon_WebReference.MXCommon MX_Common ;
		MSXE172x_WebReference.MSXE17xx MSXE17xx;

		/// <summary>
		/// Socket and stream for one compare run. B_StartCompare_Click creates them, and they are
		/// closed by B_StopCompare_Click or when start fails.
		/// </summary>
		Socket						SocketClient ;
		AsyncClientStream			Client ;

		/// <summary>
		/// The index is the counter number, 0 to 3. The array must be filled before any radio
		/// button changes, because RB_CounterX_CheckedChanged indexes it.
		/// </summary>
		CheckBox[]					CounterCompareList ; //trough 1 to 4

		/// <summary>
		/// ClientThreadFct appends to this text and DisplayTimer_Tick reads it. It only grows until
		/// the next start resets it.
		/// </summary>
		private String				DisplayText = "" ;
		/// <summary>
		/// Number of checked counter boxes, recomputed on every box change. It sizes each stream
		/// frame and bounds the inner parse loop.
		/// </summary>
		private Int32				Counters = 1 ;
		/// <summary>
		/// Set at counter initialisation: 0 means raw data, any other value means millimetres. Both
		/// streamed and polled values are decoded with it.
		/// </summary>
		private byte				bValueFormat ;
		/// <summary>
		/// Counter that runs the compare logic, chosen by the radio buttons. Its check box is
		/// forced checked and locked.
		/// </summary>
		private UInt64				CompareLogicCounter ;
		/// <summary>
		/// Parsed at counter initialisation and reused in B_StartCompare_Click, so latched counters
		/// get the same period as the compare counter.
		/// </summary>
		private Double				dSignalPeriod ;
		/// <summary>
		/// Only builds the controls; the proxies and the combo-box contents are set up in
		/// CompareLogic_Load.
		/// </summary>
		public CompareLogic()
		{
			//
			// Requis pour la prise en charge du concepteur Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container holds both timers, so they are disposed only on an explicit
			// Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareLogic));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.GB_CounterConfig = new System.Windows.Forms.GroupBox();
			this.L_Frequency = new System.Windows.Forms.Label();
			this.TB_SC_SignalPeriod = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.RB_Counter3 = new System.Windows.Forms.RadioButton();
			this.L_IC_Label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.RB_Counter2 = new System.Windows.Forms.RadioButton();
			this.LB_SC_ValueFormat = new System.Windows.Forms.ComboBox();
			this.LB_SC_Resolution = new System.Windows.Forms.ComboBox();
			this.RB_Counter0 = new System.Windows.Forms.RadioButton();
			this.RB_Counter1 = new System.Windows.Forms.RadioButton();
			this.CB_Counter3 = new System.Windows.Forms.CheckBox();
			this.CB_Counter2 = new System.Windows.Forms.CheckBox();
			this.CB_Counter1 = new System.Windows.Forms.CheckBox();
			this.CB_Counter0 = new System.Windows.Forms.CheckBox();
			this.GB_Help = new System.Windows.Forms.GroupBox();
			this.L_Help = new System.Windows.Forms.Label();
			this.GB_Compare = new System.Windows.Forms.GroupBox();
			this.TB_CompareValue = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.L_Compare = new System.Windows.Forms.Label();
			this.TB_TransferNbr = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.LB_SynchroTrigger = new System.Windows.Forms.ComboBox();
			this.LB_CompareLogic = new System.Windows.Forms.ComboBox();
			this.B_CounterInitialisation = new System.Windows.Forms.Button();
			this.B_ClearCounter = new System.Windows.Forms.Button();
			this.B_StartCompare = new System.Windows.Forms.Button();
			this.B_StopCompare = new System.Windows.Forms.Button();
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
			this.GB_Counter = new System.Windows.Forms.GroupBox();
			this.TB_CounterCompare = new System.Windows.Forms.TextBox();
			this.ReadCounterTimer = new System.Windows.Forms.Timer(this.components);
			this.groupBox2.SuspendLayout();
			this.GB_CounterConfig.SuspendLayout();
			this.GB_Help.SuspendLayout();
			this.GB_Compare.SuspendLayout();
			this.GB_AcquisitionInfo.SuspendLayout();
			this.GB_ModuleInfo.SuspendLayout();
			this.GB_Counter.SuspendLayout();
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
			this.label1.Text = "This sample test the compare logic latch event";
			// 
			// GB_CounterConfig
			// 
			this.GB_CounterConfig.Controls.Add(this.L_Frequency);
			this.GB_CounterConfig.Controls.Add(this.TB_SC_SignalPeriod);
			this.GB_CounterConfig.Controls.Add(this.label12);
			this.GB_CounterConfig.Controls.Add(this.RB_Counter3);
			this.GB_CounterConfig.Controls.Add(this.L_IC_Label1);
			this.GB_CounterConfig.Controls.Add(this.label2);
			this.GB_CounterConfig.Controls.Add(this.label9);
			this.GB_CounterConfig.Controls.Add(this.label6);
			this.GB_CounterConfig.Controls.Add(this.RB_Counter2);
			this.GB_CounterConfig.Controls.Add(this.LB_SC_ValueFormat);
			this.GB_CounterConfig.Controls.Add(this.LB_SC_Resolution);
			this.GB_CounterConfig.Controls.Add(this.RB_Counter0);
			this.GB_CounterConfig.Controls.Add(this.RB_Counter1);
			this.GB_CounterConfig.Location = new System.Drawing.Point(8, 194);
			this.GB_CounterConfig.Name = "GB_CounterConfig";
			this.GB_CounterConfig.Size = new System.Drawing.Size(362, 170);
			this.GB_CounterConfig.TabIndex = 76;
			this.GB_CounterConfig.TabStop = false;
			this.GB_CounterConfig.Text = "Counter(s) configuration";
			// 
			// L_Frequency
			// 
			this.L_Frequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.L_Frequency.ForeColor = System.Drawing.Color.Blue;
			this.L_Frequency.Location = new System.Drawing.Point(173, 135);
			this.L_Frequency.Name = "L_Frequency";
			this.L_Frequency.Size = new System.Drawing.Size(149, 16);
			this.L_Frequency.TabIndex = 49;
			// 
			// TB_SC_SignalPeriod
			// 
			this.TB_SC_SignalPeriod.Location = new System.Drawing.Point(175, 76);
			this.TB_SC_SignalPeriod.Name = "TB_SC_SignalPeriod";
			this.TB_SC_SignalPeriod.Size = new System.Drawing.Size(146, 20);
			this.TB_SC_SignalPeriod.TabIndex = 48;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.Location = new System.Drawing.Point(44, 135);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(126, 13);
			this.label12.TabIndex = 47;
			this.label12.Text = "Max. input frequency";
			// 
			// RB_Counter3
			// 
			this.RB_Counter3.AutoSize = true;
			this.RB_Counter3.Location = new System.Drawing.Point(269, 29);
			this.RB_Counter3.Name = "RB_Counter3";
			this.RB_Counter3.Size = new System.Drawing.Size(31, 17);
			this.RB_Counter3.TabIndex = 50;
			this.RB_Counter3.Text = "3";
			this.RB_Counter3.UseVisualStyleBackColor = true;
			this.RB_Counter3.CheckedChanged += new System.EventHandler(this.RB_CounterX_CheckedChanged);
			// 
			// L_IC_Label1
			// 
			this.L_IC_Label1.AutoSize = true;
			this.L_IC_Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.L_IC_Label1.Location = new System.Drawing.Point(44, 105);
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
			this.label2.Size = new System.Drawing.Size(89, 13);
			this.label2.TabIndex = 46;
			this.label2.Text = "Counter selection";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.Location = new System.Drawing.Point(44, 53);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(57, 13);
			this.label9.TabIndex = 46;
			this.label9.Text = "Resolution";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label6.Location = new System.Drawing.Point(44, 78);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(125, 13);
			this.label6.TabIndex = 46;
			this.label6.Text = "Signal period (µm/period)";
			// 
			// RB_Counter2
			// 
			this.RB_Counter2.AutoSize = true;
			this.RB_Counter2.Location = new System.Drawing.Point(238, 29);
			this.RB_Counter2.Name = "RB_Counter2";
			this.RB_Counter2.Size = new System.Drawing.Size(31, 17);
			this.RB_Counter2.TabIndex = 50;
			this.RB_Counter2.Text = "2";
			this.RB_Counter2.UseVisualStyleBackColor = true;
			this.RB_Counter2.CheckedChanged += new System.EventHandler(this.RB_CounterX_CheckedChanged);
			// 
			// LB_SC_ValueFormat
			// 
			this.LB_SC_ValueFormat.AllowDrop = true;
			this.LB_SC_ValueFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LB_SC_ValueFormat.FormattingEnabled = true;
			this.LB_SC_ValueFormat.Location = new System.Drawing.Point(175, 105);
			this.LB_SC_ValueFormat.Name = "LB_SC_ValueFormat";
			this.LB_SC_ValueFormat.Size = new System.Drawing.Size(146, 21);
			this.LB_SC_ValueFormat.TabIndex = 9;
			this.LB_SC_ValueFormat.SelectedIndexChanged += new System.EventHandler(this.LB_SC_ValueFormat_SelectedIndexChanged);
			// 
			// LB_SC_Resolution
			// 
			this.LB_SC_Resolution.AllowDrop = true;
			this.LB_SC_Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LB_SC_Resolution.FormattingEnabled = true;
			this.LB_SC_Resolution.Location = new System.Drawing.Point(176, 48);
			this.LB_SC_Resolution.Name = "LB_SC_Resolution";
			this.LB_SC_Resolution.Size = new System.Drawing.Size(146, 21);
			this.LB_SC_Resolution.TabIndex = 8;
			// 
			// RB_Counter0
			// 
			this.RB_Counter0.AutoSize = true;
			this.RB_Counter0.Location = new System.Drawing.Point(176, 29);
			this.RB_Counter0.Name = "RB_Counter0";
			this.RB_Counter0.Size = new System.Drawing.Size(31, 17);
			this.RB_Counter0.TabIndex = 50;
			this.RB_Counter0.Text = "0";
			this.RB_Counter0.UseVisualStyleBackColor = true;
			this.RB_Counter0.CheckedChanged += new System.EventHandler(this.RB_CounterX_CheckedChanged);
			// 
			// RB_Counter1
			// 
			this.RB_Counter1.AutoSize = true;
			this.RB_Counter1.Location = new System.Drawing.Point(207, 29);
			this.RB_Counter1.Name = "RB_Counter1";
			this.RB_Counter1.Size = new System.Drawing.Size(31, 17);
			this.RB_Counter1.TabIndex = 50;
			this.RB_Counter1.Text = "1";
			this.RB_Counter1.UseVisualStyleBackColor = true;
			this.RB_Counter1.CheckedChanged += new System.EventHandler(this.RB_CounterX_CheckedChanged);
			// 
			// CB_Counter3
			// 
			this.CB_Counter3.AutoSize = true;
			this.CB_Counter3.Location = new System.Drawing.Point(333, 30);
			this.CB_Counter3.Name = "CB_Counter3";
			this.CB_Counter3.Size = new System.Drawing.Size(32, 17);
			this.CB_Counter3.TabIndex = 7;
			this.CB_Counter3.Text = "3";
			this.CB_Counter3.UseVisualStyleBackColor = true;
			this.CB_Counter3.CheckedChanged += new System.EventHandler(this.CB_CounterX_CheckedChanged);
			// 
			// CB_Counter2
			// 
			this.CB_Counter2.AutoSize = true;
			this.CB_Counter2.Location = new System.Drawing.Point(295, 30);
			this.CB_Counter2.Name = "CB_Counter2";
			this.CB_Counter2.Size = new System.Drawing.Size(32, 17);
			this.CB_Counter2.TabIndex = 6;
			this.CB_Counter2.Text = "2";
			this.CB_Counter2.UseVisualStyleBackColor = true;
			this.CB_Counter2.CheckedChanged += new System.EventHandler(this.CB_CounterX_CheckedChanged);
			// 
			// CB_Counter1
			// 
			this.CB_Counter1.AutoSize = true;
			this.CB_Counter1.Location = new System.Drawing.Point(257, 30);
			this.CB_Counter1.Name = "CB_Counter1";
			this.CB_Counter1.Size = new System.Drawing.Size(32, 17);
			this.CB_Counter1.TabIndex = 5;
			this.CB_Counter1.Text = "1";
			this.CB_Counter1.UseVisualStyleBackColor = true;
			this.CB_Counter1.CheckedChanged += new System.EventHandler(this.CB_CounterX_CheckedChanged);
			// 
			// CB_Counter0
			// 
			this.CB_Counter0.AutoSize = true;
			this.CB_Counter0.Location = new System.Drawing.Point(217, 30);
			this.CB_Counter0.Name = "CB_Counter0";
			this.CB_Counter0.Size = new System.Drawing.Size(32, 17);
			this.CB_Counter0.TabIndex = 4;
			this.CB_Counter0.Text = "0";
			this.CB_Counter0.UseVisualStyleBackColor = true;
			this.CB_Counter0.CheckedChanged += new System.EventHandler(this.CB_CounterX_CheckedChanged);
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
			// GB_Compare
			// 
			this.GB_Compare.Controls.Add(this.TB_CompareValue);
			this.GB_Compare.Controls.Add(this.label11);
			this.GB_Compare.Controls.Add(this.label10);
			this.GB_Compare.Controls.Add(this.L_Compare);
			this.GB_Compare.Controls.Add(this.CB_Counter3);
			this.GB_Compare.Controls.Add(this.CB_Counter2);
			this.GB_Compare.Controls.Add(this.TB_TransferNbr);
			this.GB_Compare.Controls.Add(this.CB_Counter1);
			this.GB_Compare.Controls.Add(this.CB_Counter0);
			this.GB_Compare.Controls.Add(this.label8);
			this.GB_Compare.Controls.Add(this.label13);
			this.GB_Compare.Controls.Add(this.LB_SynchroTrigger);
			this.GB_Compare.Controls.Add(this.LB_CompareLogic);
			this.GB_Compare.Location = new System.Drawing.Point(386, 194);
			this.GB_Compare.Name = "GB_Compare";
			this.GB_Compare.Size = new System.Drawing.Size(550, 170);
			this.GB_Compare.TabIndex = 94;
			this.GB_Compare.TabStop = false;
			this.GB_Compare.Text = "Compare logic configuration";
			// 
			// TB_CompareValue
			// 
			this.TB_CompareValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.TB_CompareValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.TB_CompareValue.Location = new System.Drawing.Point(217, 50);
			this.TB_CompareValue.MaxLength = 10;
			this.TB_CompareValue.Name = "TB_CompareValue";
			this.TB_CompareValue.Size = new System.Drawing.Size(264, 20);
			this.TB_CompareValue.TabIndex = 90;
			this.TB_CompareValue.Text = "1";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label11.Location = new System.Drawing.Point(45, 105);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(78, 13);
			this.label11.TabIndex = 89;
			this.label11.Text = "Synchro trigger";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label10.Location = new System.Drawing.Point(45, 78);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(78, 13);
			this.label10.TabIndex = 89;
			this.label10.Text = "Compare mode";
			// 
			// L_Compare
			// 
			this.L_Compare.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.L_Compare.Location = new System.Drawing.Point(45, 53);
			this.L_Compare.Name = "L_Compare";
			this.L_Compare.Size = new System.Drawing.Size(184, 16);
			this.L_Compare.TabIndex = 89;
			this.L_Compare.Text = "Selected compare value";
			// 
			// TB_TransferNbr
			// 
			this.TB_TransferNbr.Location = new System.Drawing.Point(353, 132);
			this.TB_TransferNbr.Name = "TB_TransferNbr";
			this.TB_TransferNbr.Size = new System.Drawing.Size(128, 20);
			this.TB_TransferNbr.TabIndex = 11;
			this.TB_TransferNbr.Text = "1";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(45, 135);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(302, 13);
			this.label8.TabIndex = 88;
			this.label8.Text = "Nbr of compares to acquire before the data are sent  (1 to 200)";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label13.Location = new System.Drawing.Point(45, 31);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(141, 13);
			this.label13.TabIndex = 46;
			this.label13.Text = "Latched counter(s) selection";
			// 
			// LB_SynchroTrigger
			// 
			this.LB_SynchroTrigger.AllowDrop = true;
			this.LB_SynchroTrigger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LB_SynchroTrigger.FormattingEnabled = true;
			this.LB_SynchroTrigger.Location = new System.Drawing.Point(217, 102);
			this.LB_SynchroTrigger.Name = "LB_SynchroTrigger";
			this.LB_SynchroTrigger.Size = new System.Drawing.Size(264, 21);
			this.LB_SynchroTrigger.TabIndex = 8;
			// 
			// LB_CompareLogic
			// 
			this.LB_CompareLogic.AllowDrop = true;
			this.LB_CompareLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.LB_CompareLogic.FormattingEnabled = true;
			this.LB_CompareLogic.Location = new System.Drawing.Point(217, 75);
			this.LB_CompareLogic.Name = "LB_CompareLogic";
			this.LB_CompareLogic.Size = new System.Drawing.Size(264, 21);
			this.LB_CompareLogic.TabIndex = 8;
			// 
			// B_CounterInitialisation
			// 
			this.B_CounterInitialisation.Enabled = false;
			this.B_CounterInitialisation.Location = new System.Drawing.Point(8, 370);
			this.B_CounterInitialisation.Name = "B_CounterInitialisation";
			this.B_CounterInitialisation.Size = new System.Drawing.Size(173, 29);
			this.B_CounterInitialisation.TabIndex = 14;
			this.B_CounterInitialisation.Text = "Counter initialisation";
			this.B_CounterInitialisation.UseVisualStyleBackColor = true;
			this.B_CounterInitialisation.Click += new System.EventHandler(this.B_CounterInitialisation_Click);
			// 
			// B_ClearCounter
			// 
			this.B_ClearCounter.Enabled = false;
			this.B_ClearCounter.Location = new System.Drawing.Point(386, 370);
			this.B_ClearCounter.Name = "B_ClearCounter";
			this.B_ClearCounter.Size = new System.Drawing.Size(173, 29);
			this.B_ClearCounter.TabIndex = 16;
			this.B_ClearCounter.Text = "Clear counter(s)";
			this.B_ClearCounter.UseVisualStyleBackColor = true;
			this.B_ClearCounter.Click += new System.EventHandler(this.B_ClearCounter_Click);
			// 
			// B_StartCompare
			// 
			this.B_StartCompare.Enabled = false;
			this.B_StartCompare.Location = new System.Drawing.Point(575, 370);
			this.B_StartCompare.Name = "B_StartCompare";
			this.B_StartCompare.Size = new System.Drawing.Size(173, 29);
			this.B_StartCompare.TabIndex = 19;
			this.B_StartCompare.Text = "Start the compare logic";
			this.B_StartCompare.UseVisualStyleBackColor = true;
			this.B_StartCompare.Click += new System.EventHandler(this.B_StartCompare_Click);
			// 
			// B_StopCompare
			// 
			this.B_StopCompare.Enabled = false;
			this.B_StopCompare.Location = new System.Drawing.Point(764, 370);
			this.B_StopCompare.Name = "B_StopCompare";
			this.B_StopCompare.Size = new System.Drawing.Size(173, 29);
			this.B_StopCompare.TabIndex = 20;
			this.B_StopCompare.Text = "Stop the compare logic";
			this.B_StopCompare.UseVisualStyleBackColor = true;
			this.B_StopCompare.Click += new System.EventHandler(this.B_StopCompare_Click);
			// 
			// B_CounterReleaseInitialisation
			// 
			this.B_CounterReleaseInitialisation.Enabled = false;
			this.B_CounterReleaseInitialisation.Location = new System.Drawing.Point(197, 370);
			this.B_CounterReleaseInitialisation.Name = "B_CounterReleaseInitialisation";
			this.B_CounterReleaseInitialisation.Size = new System.Drawing.Size(173, 29);
			this.B_CounterReleaseInitialisation.TabIndex = 15;
			this.B_CounterReleaseInitialisation.Text = "Release counter initialisation";
			this.B_CounterReleaseInitialisation.UseVisualStyleBackColor = true;
			this.B_CounterReleaseInitialisation.Click += new System.EventHandler(this.B_CounterReleaseInitialisation_Click);
			// 
			// GB_AcquisitionInfo
			// 
			this.GB_AcquisitionInfo.Controls.Add(this.TB_Values);
			this.GB_AcquisitionInfo.Location = new System.Drawing.Point(8, 486);
			this.GB_AcquisitionInfo.Name = "GB_AcquisitionInfo";
			this.GB_AcquisitionInfo.Size = new System.Drawing.Size(934, 138);
			this.GB_AcquisitionInfo.TabIndex = 99;
			this.GB_AcquisitionInfo.TabStop = false;
			this.GB_AcquisitionInfo.Text = "Compare information";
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
			this.label19.Text = "IP address of the MSX-E17xx module :";
			// 
			// GB_Counter
			// 
			this.GB_Counter.Controls.Add(this.TB_CounterCompare);
			this.GB_Counter.Location = new System.Drawing.Point(8, 405);
			this.GB_Counter.Name = "GB_Counter";
			this.GB_Counter.Size = new System.Drawing.Size(934, 75);
			this.GB_Counter.TabIndex = 99;
			this.GB_Counter.TabStop = false;
			this.GB_Counter.Text = "Compare counter information";
			// 
			// TB_CounterCompare
			// 
			this.TB_CounterCompare.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.TB_CounterCompare.Location = new System.Drawing.Point(11, 19);
			this.TB_CounterCompare.Multiline = true;
			this.TB_CounterCompare.Name = "TB_CounterCompare";
			this.TB_CounterCompare.ReadOnly = true;
			this.TB_CounterCompare.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TB_CounterCompare.Size = new System.Drawing.Size(917, 39);
			this.TB_CounterCompare.TabIndex = 140;
			this.TB_CounterCompare.TabStop = false;
			// 
			// ReadCounterTimer
			// 
			this.ReadCounterTimer.Interval = 1;
			this.ReadCounterTimer.Tick += new System.EventHandler(this.ReadCounterTimer_Tick);
			// 
			// CompareLogic
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(954, 670);
			this.Controls.Add(this.GB_ModuleInfo);
			this.Controls.Add(this.GB_Counter);
			this.Controls.Add(this.GB_AcquisitionInfo);
			this.Controls.Add(this.B_CounterReleaseInitialisation);
			this.Controls.Add(this.B_StopCompare);
			this.Controls.Add(this.B_StartCompare);
			this.Controls.Add(this.B_ClearCounter);
			this.Controls.Add(this.B_CounterInitialisation);
			this.Controls.Add(this.GB_Compare);
			this.Controls.Add(this.GB_Help);
			this.Controls.Add(this.GB_CounterConfig);
			this.Controls.Add(this.groupBox2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CompareLogic";
			this.Text = "C# Counter(s) compare logic";
			this.Load += new System.EventHandler(this.CompareLogic_Load);
			this.Closed += new System.EventHandler(this.CompareLogic_Closed);
			this.groupBox2.ResumeLayout(false);
			this.GB_CounterConfig.ResumeLayout(false);
			this.GB_CounterConfig.PerformLayout();
			this.GB_Help.ResumeLayout(false);
			this.GB_Compare.ResumeLayout(false);
			this.GB_Compare.PerformLayout();
			this.GB_AcquisitionInfo.ResumeLayout(false);
			this.GB_AcquisitionInfo.PerformLayout();
			this.GB_ModuleInfo.ResumeLayout(false);
			this.GB_ModuleInfo.PerformLayout();
			this.GB_Counter.ResumeLayout(false);
			this.GB_Counter.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Pairs display text with a numeric value for combo-box binding. DisplayMember binds Item
		/// and ValueMember binds Value, so SelectedValue yields the long.
		/// </summary>
		public class ListData
		{
			private string myItem ;
			private long myValue ;

			public ListData(string strItem, long lValue)
			{
				myItem = strItem;
				myValue = lValue;
			}
			public string Item
			{
				get
				{
					return myItem ;
				}
			}
			public long Value
			{
				get
				{
					return myValue ;
				}
			}
		}
		
		/// <summary>
		/// Point d'entrée principal de l'application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop until the form closes.
			Application.Run(new CompareLogic());
		}

		/// <summary>
		/// Reads an 8-byte stamp at iIndex as two UInt32 words in host byte order, low word first,
		/// then the high word.
		/// </summary>
		public static string ConvertFromTime_T(byte[] bBuffer, int iIndex)
		{
			ulong ulTimeStampLow = BitConverter.ToUInt32(bBuffer, iIndex);
			ulong ulTimeStampHigh = BitConverter.ToUInt32(bBuffer, iIndex + 4);

			return ConvertFromTime_T(ulTimeStampHigh, ulTimeStampLow);
		}

		/// <summary>
		/// The high word counts whole seconds from the Unix epoch. The low word is split by 1000
		/// into two zero-padded fields after the date. Example: high 60 and low 123456 give the
		/// epoch plus one minute, then ".123.456".
		/// </summary>
		public static string ConvertFromTime_T(ulong ulTimeStampHigh, ulong ulTimeStampLow)
		{
			ulong ulInNanoSecond, ulInMilliSecond;

			ulInMilliSecond = ulTimeStampLow / 1000;
			ulInNanoSecond = ulTimeStampLow % 1000;

			DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, 0);
			long lTicks = UNIX_EPOCH.Ticks + (long)ulTimeStampHigh * TimeSpan.TicksPerSecond;
			DateTime dateTime = new DateTime(lTicks);

			return dateTime.ToString() + "." + ulInMilliSecond.ToString("D3") + "." + ulInNanoSecond.ToString("D3");
		}
		private void CompareLogic_Load(object sender, System.EventArgs e)
		{
			// Both proxies get a 2 s timeout. ReadCounterTimer_Tick lowers it to 500 ms after a
			// SOAP exception, and B_CounterInitialisation_Click sets 2 s again.
			MX_Common = new MXCommon_WebReference.MXCommon();
			MSXE17xx = new MSXE172x_WebReference.MSXE17xx();
			MX_Common.Timeout = 2000 ;
			MSXE17xx.Timeout = 2000 ;

			ArrayList MyArr = new ArrayList();

			MyArr.Add(new ListData("16", 16)); 
			MyArr.Add(new ListData("32", 32)); 
			MyArr.Add(new ListData("40", 40)); 
			MyArr.Add(new ListData("64", 64)); 

			MyArr.Add(new ListData("80", 80)); 
			MyArr.Add(new ListData("100", 100)); 
			MyArr.Add(new ListData("128", 128)); 
			MyArr.Add(new ListData("160", 160)); 

			MyArr.Add(new ListData("200", 200)); 
			MyArr.Add(new ListData("256", 256)); 
			MyArr.Add(new ListData("320", 320)); 
			MyArr.Add(new ListData("400", 400)); 

			MyArr.Add(new ListData("500", 500)); 
			MyArr.Add(new ListData("512", 512)); 
			MyArr.Add(new ListData("800", 800)); 
			MyArr.Add(new ListData("1000",1000)); 

			MyArr.Add(new ListData("1024", 1024)); 
			MyArr.Add(new ListData("1600", 1600)); 
			MyArr.Add(new ListData("2000", 2000)); 
			MyArr.Add(new ListData("2048", 2048)); 

			MyArr.Add(new ListData("4096", 4096)); 
			MyArr.Add(new ListData("8192",8192)); 

			// The list is bound before SelectedIndex is set; index 1 preselects the entry 32.
			LB_SC_Resolution.DataSource = MyArr;
			LB_SC_Resolution.DisplayMember="Item";
			LB_SC_Resolution.ValueMember="Value";
			LB_SC_Resolution.SelectedIndex = 1 ;

			ArrayList MyArr2 = new ArrayList();

			MyArr2.Add(new ListData("Raw data", 0)); 
			MyArr2.Add(new ListData("Millimeters", 1)); 

			// Values 0 and 1 become bValueFormat when the counter is initialised.
			LB_SC_ValueFormat.DataSource = MyArr2;
			LB_SC_ValueFormat.DisplayMember="Item";
			LB_SC_ValueFormat.ValueMember="Value";

			ArrayList MyArr3 = new ArrayList();

			// The selected value is passed as the compare mode to
			// MFSinCosInitAndEnableCompareLogic.
			MyArr3.Add(new ListData("Equals compare value", 0)); 
			MyArr3.Add(new ListData("Equals a multiple of the compare value (Modulo)", 1)); 
			
			LB_CompareLogic.DataSource = MyArr3;
			LB_CompareLogic.DisplayMember="Item";
			LB_CompareLogic.ValueMember="Value";

			ArrayList MyArr4 = new ArrayList();

			// Value 1 also makes the compare counter latch itself at start, and that latch is
			// released at stop.
			MyArr4.Add(new ListData("Disabled", 0)); 
			MyArr4.Add(new ListData("Enabled", 1)); 
			
			LB_SynchroTrigger.DataSource = MyArr4;
			LB_SynchroTrigger.DisplayMember="Item";
			LB_SynchroTrigger.ValueMember="Value";

			//4 counters
			CounterCompareList = new CheckBox[4];
			// The array is filled before RB_Counter0 is checked below. That check raises
			// RB_CounterX_CheckedChanged, which indexes this array and ticks a box that raises
			// CB_CounterX_CheckedChanged.
			CounterCompareList[0] = this.CB_Counter0;
			CounterCompareList[1] = this.CB_Counter1;
			CounterCompareList[2] = this.CB_Counter2;
			CounterCompareList[3] = this.CB_Counter3;

			// Makes counter 0 the default compare counter, which also ticks its box and sets
			// Counters to 1.
			RB_Counter0.Checked = true ;

		}

		private void CompareLogic_Closed(object sender, System.EventArgs e)
		{
			// The poll timer stops first so that no tick issues a SOAP call during teardown.
			ReadCounterTimer.Enabled = false ;
			CloseAll();
			if (MSXE17xx != null)
			{
				MSXE17xx = null ;
			}

			if (MX_Common != null)
			{
				MX_Common = null ;
			}

			GC.Collect();
			
		}

		/// <summary>
		/// Stops a compare run, then releases the counter initialisation. The order matters:
		/// B_StopCompare_Click enables the release button, so a running compare is unwound
		/// completely in one call. A null sender silences the SOAP exception dialogs in both
		/// handlers.
		/// </summary>
		private void CloseAll()
		{
			if (B_StopCompare.Enabled)
			{
				this.B_StopCompare_Click(null, null);
			}
			if (B_CounterReleaseInitialisation.Enabled)
			{
				this.B_CounterReleaseInitialisation_Click(null, null);
			}
		}

		/// <summary>
		/// Runs for whichever radio button changed state. It re-enables all four boxes, then locks
		/// the chosen compare counter's box as checked so that counter takes part in every run. Any
		/// sender other than buttons 0 to 2 maps to counter 3.
		/// </summary>
		private void RB_CounterX_CheckedChanged(object sender, System.EventArgs e)
		{
			for (int i = 0 ; i < 4 ; i++)
			{
				CounterCompareList[i].Enabled = true ;
			}
			if ( sender == RB_Counter0)
			{
				CompareLogicCounter = 0 ;
			}
			else if (sender == RB_Counter1)
			{
				CompareLogicCounter = 1 ;
			}
			else if (sender == RB_Counter2)
			{
				CompareLogicCounter = 2 ;
			}
			else 
			{
				CompareLogicCounter = 3 ;
			}

			CounterCompareList[CompareLogicCounter].Enabled = false ;
			// Checking a box that was clear raises CB_CounterX_CheckedChanged, so Counters is
			// updated.
			CounterCompareList[CompareLogicCounter].Checked = true ;
		}

		/// <summary>
		/// Counts the checked boxes into Counters. The synchro trigger can be chosen only with a
		/// single counter. With two or more it is forced to index 1, the "Enabled" entry with value
		/// 1.
		/// </summary>
		private void CB_CounterX_CheckedChanged(object sender, System.EventArgs e)
		{
			Counters = 0 ;

			for (int i = 0 ; i < 4 ; i++)
			{
				if (CounterCompareList[i].Checked)
				{
					Counters ++ ;
				}
			}
			if ( Counters == 1 )
			{
				this.LB_SynchroTrigger.Enabled = true ;
			}
			else
			{
				this.LB_SynchroTrigger.Enabled = false ;
				this.LB_SynchroTrigger.SelectedIndex = 1 ;
			}
		}

		/// <summary>
		/// Only the label changes; the compare value is still sent as the typed double.
		/// </summary>
		private void LB_SC_ValueFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( this.LB_SC_ValueFormat.SelectedIndex == 0 )
			{
				L_Compare.Text = "Selected compare value" ;
			}
			else 
			{
				L_Compare.Text = "Selected compare value (mm)" ;
			}
		}

		private void B_Connect_Click(object sender, System.EventArgs e)
		{
			Byte[] Buffer = new Byte[200];
			ASCIIEncoding AE = new ASCIIEncoding();

			// Empty fields are refused before parsing.
			if (TB_IPAddress_0.Text.ToString() == "" ||
				TB_IPAddress_1.Text.ToString() == "" ||
				TB_IPAddress_2.Text.ToString() == "" ||
				TB_IPAddress_3.Text.ToString() == "" )
			{
				MessageBox.Show("The IP address you enter is not valid, please try again.", 
					"IP address error", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				return ;
			}

			try
			{
				// Each octet is parsed base 10 as unsigned. Negative or non-digit text throws and
				// is caught below, and values above 255 get the part message. Example: 256 in the
				// third field shows the part 3 message.
				if ( ( Convert.ToUInt64(TB_IPAddress_0.Text.ToString(), 10) >= 0 ) &&
					( Convert.ToUInt64(TB_IPAddress_0.Text.ToString(), 10) < 256 )   )
				{
					if ( ( Convert.ToUInt64(TB_IPAddress_1.Text.ToString(), 10) >= 0 ) &&
						( Convert.ToUInt64(TB_IPAddress_1.Text.ToString(), 10)  < 256 )   )
					{
						if ( ( Convert.ToUInt64(TB_IPAddress_2.Text.ToString(), 10) >= 0 ) &&
							( Convert.ToUInt64(TB_IPAddress_2.Text.ToString(), 10)  < 256 )   )
						{
							if ( ( Convert.ToUInt64(TB_IPAddress_3.Text.ToString(), 10) >= 0 ) &&
								( Convert.ToUInt64(TB_IPAddress_3.Text.ToString(), 10)  < 256 )   )
							{
								// Whatever is still running on the previous module is stopped and
								// released before the URL changes.
								CloseAll();
								//test MSXE1738 connection
								try
								{
									// The SOAP endpoint is HTTP on port 5555 at the typed address;
									// the data stream later uses port 8989 at the same address.
									MSXE17xx.Url = "http://" 
										+ TB_IPAddress_0.Text + "." 
										+ TB_IPAddress_1.Text + "." 
										+ TB_IPAddress_2.Text + "." 
										+ TB_IPAddress_3.Text 
										+ ":5555";

									MX_Common.Url = MSXE17xx.Url ;

									// A reply proves the link works, and the returned bytes are
									// shown as ASCII. A failure goes to the inner catch and leaves
									// the buttons unchanged.
									MX_Common.GetModuleType(out Buffer);
									this.L_MSXEInfo.Text = AE.GetString(Buffer);

									// Only counter initialisation is offered next; every other
									// action waits for it.
									this.B_CounterInitialisation.Enabled = true ;
									this.B_CounterReleaseInitialisation.Enabled = false ;
									this.B_ClearCounter.Enabled = false ;
									this.B_StartCompare.Enabled = false ;
									this.B_StopCompare.Enabled = false ;
									this.GB_CounterConfig.Enabled = true ;
									this.GB_Compare.Enabled = true ;
								}
								catch (Exception Except)
								{
									MessageBox.Show("SOAP connection exception occur : " + Except.Message, 
										"Function error", 
										MessageBoxButtons.OK, 
										MessageBoxIcon.Warning);

								}
							}
							else
							{
								MessageBox.Show("The IP address (part 4) you enter is not valid, please try again.", 
									"IP address error", 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning);
								return ;
							}
						}
						else
						{
							MessageBox.Show("The IP address (part 3) you enter is not valid, please try again.", 
								"IP address error", 
								MessageBoxButtons.OK, 
								MessageBoxIcon.Warning);
							return ;
						}

					}
					else
					{
						MessageBox.Show("The IP address (part 2) you enter is not valid, please try again.", 
							"IP address error", 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);
						return ;
					}
				}
				else
				{
					MessageBox.Show("The IP address (part 1) you enter is not valid, please try again.", 
						"IP address error", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);
				}
			}
			catch (Exception Except) when (Except is FormatException || Except is OverflowException)
			{
				// Text that is not a non-negative integer
				MessageBox.Show("The IP address you enter is not valid, please try again.", 
					"IP address error", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
			}

		}

		private void B_CounterInitialisation_Click(object sender, System.EventArgs e)
		{
			//Configure the counter in position measurement mode
			UInt64 ulSignalFrequency = 0;
			UInt64 ulMaxAccuracy = 0 ;
			UInt64 ulCurrentResolution = 0 ;
			DefaultResponse SDefaultResponse = new DefaultResponse();

			//Max service request time is 2s
			MX_Common.Timeout = 2000 ;
			MSXE17xx.Timeout = 2000 ;

			try
			{
				dSignalPeriod = Convert.ToDouble(TB_SC_SignalPeriod.Text);
			}
			//Cath data format exception
			catch 
			{
				MessageBox.Show("Invalid format.", 
					"Signal period", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				return ;
			}

			try
			{
				// The format is captured here so decoding matches what the module was told, even
				// if the combo box changes later.
				bValueFormat = Convert.ToByte(this.LB_SC_ValueFormat.SelectedValue);

				// Initialises only the compare counter; latched counters are initialised at start
				// with the same settings. The out values report the resulting frequency, accuracy
				// and resolution.
				SDefaultResponse = MSXE17xx.MFSinCosInitEx(CompareLogicCounter, 1, dSignalPeriod, Convert.ToUInt32(this.LB_SC_Resolution.SelectedValue), 
					Convert.ToUInt32(this.LB_SC_ValueFormat.SelectedValue), 0, 0, 0, 0, 
					out ulSignalFrequency, out ulMaxAccuracy, out ulCurrentResolution);

				// A non-zero return code leaves the buttons unchanged, so the user can retry.
				if (SDefaultResponse.iReturnValue != 0)
				{
					MessageBox.Show("MFSinCosInitEx Error : " + SDefaultResponse.iReturnValue.ToString(), 
						"Function error", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);
					return ;
				}

				this.L_Frequency.Text = ulSignalFrequency.ToString() + " Hz" ;

				this.B_CounterInitialisation.Enabled = false ;
				this.B_CounterReleaseInitialisation.Enabled = true ;
				this.B_ClearCounter.Enabled = true ;
				this.B_StartCompare.Enabled = true;
				this.B_StopCompare.Enabled = false;
				// Counter settings stay frozen until release, while compare settings stay editable
				// until start.
				this.GB_CounterConfig.Enabled = false ;
				this.GB_Compare.Enabled = true ;

				// Polling begins once the compare counter exists on the module.
				this.ReadCounterTimer.Enabled = true ;

			}
			catch (Exception Except)
			{
				MessageBox.Show("SOAP connection exception occur : " + Except.Message, 
					"Function error", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);

			}
		}

		private void B_CounterReleaseInitialisation_Click(object sender, System.EventArgs e)
		{
			int iStatus = 0 ;
			int iReturnValue ;

			// Polling stops before the release, so no tick reads a released counter.
			ReadCounterTimer.Enabled = false;

			try 
			{
				iReturnValue = MSXE17xx.MFSinCosRelease(CompareLogicCounter, 0, 0, 
					out iStatus);

				if (iReturnValue != 0)
				{
					MessageBox.Show("MFSinCosRelease Error : " + iReturnValue.ToString(), 
						"Function error", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);
				}
			}
			catch (Exception Except)
			{
				// A null sender means CloseAll made the call, and exceptions are then not shown.
				// Return-code errors above are still shown.
				if (sender != null)
				{
					MessageBox.Show("SOAP connection exception occur : " + Except.Message, 
						"Function error", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);
				}
			}
			
			// The buttons return to the connected state whatever the outcome.
			this.B_CounterInitialisation.Enabled = true ;
			this.B_CounterReleaseInitialisation.Enabled = false ;
			this.B_ClearCounter.Enabled = false ;
			this.B_StartCompare.Enabled = false;
			this.B_StopCompare.Enabled = false ;
			this.GB_CounterConfig.Enabled = true ;
			this.GB_Compare.Enabled = true ;
		}

		private void B_ClearCounter_Click(object sender, System.EventArgs e)
		{
			int iStatus = 0 ;
			int iReturnValue ;

			// GB_Compare is disabled only while a compare run is active. In that case every
			// checked counter is cleared; otherwise only the compare counter is initialised, so
			// only it is cleared.
			if (GB_Compare.Enabled == false)
			{
                for (UInt64 i = 0; i < 4; i++)
				{
					if (CounterCompareList[i].Checked )
					{
						try
						{
							iReturnValue = MSXE17xx.MFSinCosClear(i, 0, 0, 
								out iStatus);
							if (iReturnValue != 0)
							{
								MessageBox.Show("MFSinCosClear Error : " + iReturnValue.ToString(), 
									"Function error", 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning);
							}
						}
						catch (Exception Except)
						{
							MessageBox.Show("SOAP connection exception occur : " + Except.Message, 
								"Function error", 
								MessageBoxButtons.OK, 
								MessageBoxIcon.Warning);
						}
					}
				}
				// Returning keeps the single-counter clear below from running as well.
				return ;
			}

			try
			{
				iReturnValue = MSXE17xx.MFSinCosClear(CompareLogicCounter, 0, 0, 
					out iStatus);

				if (iReturnValue != 0)
				{
					MessageBox.Show("MFSinCosClear Error : " + iReturnValue.ToString(), 
						"Function error", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);
				}
			}
			catch (Exception Except)
			{
				MessageBox.Show("SOAP connection exception occur : " + Except.Message, 
					"Function error", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
			}
		}

		private void B_StartCompare_Click(object sender, System.EventArgs e)
		{
			//Start the Compare
			UInt64 ulCounterNbrToWrite = 0 ;
			Double dValue = 0 ;
			UInt64 ulCurrentResolution = 0 ;
			UInt64 ulMaxAccuracy = 0 ;
			UInt64 ulSignalFrequency = 0 ;
			int iStatus = 0 ;
			int iReturnValue = 0 ;
			bool boError = false ;
			Thread ClientThread;

			DefaultResponse SDefaultResponse = new DefaultResponse();

			// Empty or non-numeric text is refused before the range check.
			try
			{
				// ToUInt32 rejects negative text; the count is then range-checked to 1 to 200.
				ulCounterNbrToWrite = Convert.ToUInt32(this.TB_TransferNbr.Text);
				// The compare value is parsed as a double in the current culture and passed
				// unchanged to the module.
				dValue = Convert.ToDouble(this.TB_CompareValue.Text);
			}
			catch
			{
				MessageBox.Show("Invalid format.", 
					"Configuration error", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				return ;
			}

			if ( ulCounterNbrToWrite < 1 ||
				ulCounterNbrToWrite > 200 )
			{
				MessageBox.Show("Number of compare to acquire not OK", 
					"Configuration error", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				return ;
			}

			// Each run gets a fresh stream object and socket, because the previous ones were
			// closed at stop.
			Client = new AsyncClientStream();

			SocketClient = null ;

			SocketClient = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp );

			// The receive buffer is well above one full transfer at the limits: 20 bytes × 4
			// counters × 200 frames = 16000 bytes.
			SocketClient.ReceiveBufferSize = 1024*1024 ;

			try
			{
				SocketClient.Connect(TB_IPAddress_0.Text + "." + 
					TB_IPAddress_1.Text + "." + 
					TB_IPAddress_2.Text + "." + 
					TB_IPAddress_3.Text, 8989);
			}
			catch (Exception Except)
			{
				// Nothing has been configured on the module yet, so closing the socket is all that
				// must be undone.
				SocketClient.Close();
				SocketClient = null;
				MessageBox.Show("Socket connection exception occur : " + Except.Message, 
					"Function error", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				return ;
			}

			//each frame receved contain 5 x UInt32
			Client.SingleFramesSize = sizeof(UInt32) * 5 * Counters ; 
			// The frame size covers all checked counters; with 3 checked it is 4 × 5 × 3 = 60
			// bytes. ClientThreadFct reads NbrOfFrames × Counters records per buffer.
			Client.NbrOfFrames = Convert.ToInt32(ulCounterNbrToWrite) ;

			// The stream starts before the module is configured. The reader thread is created now
			// but started only once configuration succeeds.
			Client.Start (SocketClient);

			ClientThread = new Thread ( new ThreadStart (ClientThreadFct) ) ;

			// Text from the previous run is discarded.
			DisplayText = "";
			//initialise all counters
			for (UInt64 i = 0 ; (i < 4) && (boError == false) ; i++)
			{
				//Counter must be latched
				if ( CounterCompareList[i].Checked && (i != CompareLogicCounter) )
				{
					//Configure the counter
					try 
					{
						// Latched counters are initialised with the same period, resolution and
						// format as the compare counter, which was initialised earlier and is
						// skipped here.
						SDefaultResponse = MSXE17xx.MFSinCosInitEx(i, 1, dSignalPeriod, Convert.ToUInt32(LB_SC_Resolution.SelectedValue), 
							Convert.ToUInt32(LB_SC_ValueFormat.SelectedValue), 0, 0, 0, 0, 
							out ulSignalFrequency, out ulMaxAccuracy, out ulCurrentResolution);

						if (SDefaultResponse.iReturnValue != 0)
						{
							MessageBox.Show("MFSinCosInitEx Error : " + SDefaultResponse.iReturnValue.ToString(), 
								"Function error", 
								MessageBoxButtons.OK, 
								MessageBoxIcon.Warning);
							boError = true ;
						}
					}
					catch (Exception Except)
					{
						MessageBox.Show("SOAP connection exception occur : " + Except.Message, 
							"Function error", 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);
						boError = true ;
					}
				}

				// After a failure at counter i, the counters below i that were initialised here
				// are released. The loop condition then ends this pass, and the second pass is
				// skipped.
				if (boError == true)
				{
					//release all
					for (ulong j = 0 ; j < i ; j++)
					{
						if ( CounterCompareList[j].Checked && (j != CompareLogicCounter) )
						{
							MSXE17xx.MFSinCosRelease(j, 0, 0, 
								out iStatus);
						}
					}
				}

			}

			// Second pass: every checked counter, the compare counter included, gets its FIFO
			// level, then either a latch or the compare logic.
			for (UInt64 i = 0 ; (i  < 4) && (boError == false) ; i++)
			{
				if ( CounterCompareList[i].Checked )
				{
					//Set the number of data to be latched before measurement data is transferred to the host PC.
					iReturnValue = MSXE17xx.MFCommonSetFIFO0Level(i,ulCounterNbrToWrite,0,0,0,0,out iStatus);

					if (iReturnValue != 0)
					{
						MessageBox.Show("MFCommonSetFIFO0Level Error : " + iReturnValue.ToString(), 
							"Function error", 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);
						boError = true ;
					}
					else if ( i != CompareLogicCounter)
					{
						iReturnValue = MSXE17xx.MFSinCosInitAndEnableLatch(i, 
							2 /*Stop counter, not cleared, threshold switch enabled*/,
							0 /*Manual latch */, 
							1 /*Transfer counter value as soon as measurement data available*/,
							0, 0, out iStatus) ;
						if (iReturnValue != 0)
						{
							boError = true ;
							MessageBox.Show("MFSinCosInitAndEnableLatch Error : " + iReturnValue.ToString(), 
							"Function error", 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);
						}
					}
					else
					{
						//Start the counter
						iReturnValue = MSXE17xx.MFSinCosInitAndEnableCompareLogic(i, dValue, 
							Convert.ToUInt32(this.LB_CompareLogic.SelectedValue), 
							Convert.ToUInt32(this.LB_SynchroTrigger.SelectedValue), 
							0, 0, out iStatus);
						if (iReturnValue != 0)
						{
							boError = true ;
							MessageBox.Show("MFSinCosInitAndEnableCompareLogic Error : " + iReturnValue.ToString(), 
							"Function error", 
							MessageBoxButtons.OK, 
							MessageBoxIcon.Warning);
						}
						else if (Convert.ToUInt32(this.LB_SynchroTrigger.SelectedValue) == 1)
						{
							// With the synchro trigger enabled, the compare counter also latches
							// its own value. B_StopCompare_Click releases that latch only in this
							// case.
							iReturnValue = MSXE17xx.MFSinCosInitAndEnableLatch(i, 
								2 /*Stop counter, not cleared, threshold switch enabled*/,
								0 /*Manual latch */, 
								1 /*Transfer counter value as soon as measurement data available*/,
								0, 0, out iStatus) ;
							if (iReturnValue != 0)
							{
								boError = true ;
								MessageBox.Show("MFSinCosInitAndEnableLatch Error : " + iReturnValue.ToString(), 
									"Function error", 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning);
							}
						}
					}

					if (boError)
					{
						// Every checked counter, the failing one and those after it included, is
						// undone as B_StopCompare does; calls on what was not set yet only fail.
						for (ulong j = 0 ; j < 4 ; j++)
						{
							if ( CounterCompareList[j].Checked && (j != CompareLogicCounter) )
							{
								MSXE17xx.MFSinCosDisableAndReleaseLatch(j, 
									2 /*Stop counter, not cleared, threshold switch enabled*/,0, 
									out iStatus)  ;
								MSXE17xx.MFSinCosRelease(j, 0, 0, out iStatus);
							}
							else if (j == CompareLogicCounter)
							{
								MSXE17xx.MFSinCosDisableAndReleaseCompareLogic(j, 
									out iStatus) ;
								MSXE17xx.MFSinCosDisableAndReleaseLatch(j, 2, 0, out iStatus);
							}
						}
					}
				}
			}
			//Start main functions
			if (boError == false )
			{
				// The display timer and reader thread start only after every counter is
				// configured. Lowest priority puts the parsing behind other work.
				DisplayTimer.Enabled = true ;
				ClientThread.Priority = ThreadPriority.Lowest ;
				ClientThread.Start () ;

				B_CounterInitialisation.Enabled = false;
				B_CounterReleaseInitialisation.Enabled = false;
				B_ClearCounter.Enabled = true;
				B_StartCompare.Enabled = false;
				B_StopCompare.Enabled = true;
				this.GB_CounterConfig.Enabled = false ;
				// Disabling GB_Compare also acts as the running flag that B_ClearCounter_Click
				// reads.
				this.GB_Compare.Enabled = false ;
			}

			if (boError)
			{
				// On failure the stream and socket opened above are torn down, and the buttons
				// stay as they were before start.
				Client.Stoop () ;
				try
				{
					SocketClient.Close();
					SocketClient = null;
					GC.Collect();
				}
				catch (Exception Except)
				{
					MessageBox.Show("Socket close connection exception occur : " + Except.Message, 
						"Function error", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);

				}
			}

		}

		private void B_StopCompare_Click(object sender, System.EventArgs e)
		{
			int iStatus = 0 ;
			int iReturnValue = 0 ;

			Client.Stoop () ;
			try
			{
				SocketClient.Close();
				SocketClient = null;
				GC.Collect();
			}
			catch (Exception Except)
			{
				MessageBox.Show("Socket close connection exception occur : " + Except.Message, 
					"Function error", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);

			}

			// Latched counters lose both latch and initialisation. The compare counter loses its
			// compare logic and, with synchro enabled, its own latch.
			for (UInt64 i = 0 ; i < 4 ;  i ++)
			{
				if (CounterCompareList[i].Checked == true)
				{
					//Counter must be latched
					if ( i != CompareLogicCounter )
					{
						try
						{
							iReturnValue = MSXE17xx.MFSinCosDisableAndReleaseLatch(i, 2, 
								0, out iStatus);
							if (iReturnValue != 0)
							{
								MessageBox.Show("MFSinCosDisableAndReleaseLatch Error : " + iReturnValue.ToString(), 
									"Function error", 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning);
							}
						}
						catch (Exception Except)
						{
							// A null sender, as from CloseAll, hides exception dialogs only.
							if (sender != null)
							{
								MessageBox.Show("SOAP connection exception occur : " + Except.Message, 
									"Function error", 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning);
							}
						}

						try
						{
							iReturnValue = MSXE17xx.MFSinCosRelease(i, 0, 
								0, out iStatus);
							if (iReturnValue != 0)
							{
								MessageBox.Show("MFSinCosRelease Error : " + iReturnValue.ToString(), 
									"Function error", 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning);
							}
						}
						catch (Exception Except)
						{
							if (sender != null)
							{
								MessageBox.Show("SOAP connection exception occur : " + Except.Message, 
									"Function error", 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning);
							}
						}
					}
					else
					{
						//Stop the counter
						try
						{
							// The compare counter keeps its initialisation, so a new run can start
							// without re-initialising.
							iReturnValue = MSXE17xx.MFSinCosDisableAndReleaseCompareLogic(i, 
								out iStatus);
							if (iReturnValue != 0)
							{
								MessageBox.Show("MFSinCosDisableAndReleaseCompareLogic Error : " + iReturnValue.ToString(), 
									"Function error", 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning);
							}
							else if (Convert.ToUInt32(LB_SynchroTrigger.SelectedValue) == 1)
							{
								iReturnValue = MSXE17xx.MFSinCosDisableAndReleaseLatch (i, 
									2 /*Stop counter, not cleared, threshold switch enabled*/,
									0 /*Manual latch */, out iStatus);
								if (iReturnValue != 0)
								{
									MessageBox.Show("MFSinCosDisableAndReleaseLatch Error : " + iReturnValue.ToString(), 
										"Function error", 
										MessageBoxButtons.OK, 
										MessageBoxIcon.Warning);
								}
							}
						}
						catch (Exception Except)
						{
							if (sender != null)
							{
								MessageBox.Show("SOAP connection exception occur : " + Except.Message, 
									"Function error", 
									MessageBoxButtons.OK, 
									MessageBoxIcon.Warning);
							}
						}
					}
				}
			}

			// Start is offered again directly, and release leads back to the configuration state.
			this.B_CounterInitialisation.Enabled = false ;
			this.B_CounterReleaseInitialisation.Enabled = true ;
			this.B_ClearCounter.Enabled = true ;
			this.B_StartCompare.Enabled = true ;
			this.B_StopCompare.Enabled = false ;
			this.GB_CounterConfig.Enabled = false ;
			this.GB_Compare.Enabled = true ;
		}


		private void ClientThreadFct ()
		{
			Byte[] DataBuffer;
			int iIndex = 0, iByteToRead = 0 ;
			// ulAcquisitionCounter keeps counting across buffers and restarts at zero each time a
			// run starts this thread.
			UInt64 ulSourceAndError = 0, ulAcquisitionCounter = 0;
			String AddResult ;

			while (true)
			{
				//wait here
				DataBuffer = Client.ReadData();

				if (DataBuffer == null)
				{
					//connection lost
					break ;
				}

				//Add the new value
				AddResult = "";
				iByteToRead = 0;
				// The buffer holds one block per counter: all frames of the first checked counter,
				// then all frames of the next. Record (iIndex, j) starts at (iIndex + NbrOfFrames
				// × j) × 20. With 3 frames, frame 1 of the second counter starts at (1 + 3) × 20 =
				// 80.
				for (iIndex = 0 ; iIndex < Client.NbrOfFrames ; iIndex++)
				{
					for (int j = 0 ; j < Counters ; j++)
					{
						iByteToRead = (iIndex + Client.NbrOfFrames * j) * sizeof(Int32) * 5 ;
						AddResult += "Acquisition counter: " + ulAcquisitionCounter.ToString() ;
						// Inside a record, bytes 0–7 hold the time stamp, 8–11 the counter word,
						// 12–15 source and error, and 16–19 the value.
						AddResult += " / Time stamp: " + ConvertFromTime_T (DataBuffer, iByteToRead) ;
						iByteToRead += sizeof(UInt64);
						// Only the low two bits of the counter word are shown, giving 0 to 3.
						AddResult += " / counter: " + (BitConverter.ToUInt32(DataBuffer, iByteToRead) & 0x00000003).ToString() ;
						iByteToRead += sizeof(UInt32);
						ulSourceAndError = (BitConverter.ToUInt32(DataBuffer, iByteToRead)) ;
						// Bit 31 is the error flag printed at the end of the record; the other 31
						// bits are the source.
						AddResult += " / source: " + (ulSourceAndError & 0x7FFFFFFF).ToString() ;
						iByteToRead += sizeof(UInt32);
						if (bValueFormat == 0)
						{
							AddResult += " / value: " + BitConverter.ToUInt32(DataBuffer, iByteToRead).ToString() ;
						}
						else
						{
							// In millimetre format the value word is a float, rescaled for
							// display. Below 0.0001 it is multiplied by 1000 and tagged µm; below
							// 0.0000001 it is multiplied by 1000000 and tagged nm. Example:
							// 0.00005 shows as 0.050µm.
							float fData = BitConverter.ToSingle(DataBuffer, iByteToRead);
							if (Math.Abs(fData) < 0.0001)
							{
								if (Math.Abs(fData) < 0.0000001)
								{
									AddResult += " / position: " + (fData * 1000000.0).ToString("F3") + "nm" ;
								}
								else
								{
									AddResult += " / position: " + (fData * 1000.0).ToString("F3") + "µm";
								}
							}
							else 
							{
								AddResult += " / position: " + fData.ToString("F3")  + "mm" ;
							}
						}
						AddResult += " / error: " + (ulSourceAndError >> 31).ToString() + Environment.NewLine ; 

						ulAcquisitionCounter ++ ;
					}
				}
				// Text is built locally and appended once per buffer; DisplayTimer_Tick shows
				// whatever has been appended so far.
				DisplayText += AddResult ;
			}
		}

		private void DisplayTimer_Tick(object sender, System.EventArgs e)
		{
			// Runs on the UI thread, so the text box is written there rather than from
			// ClientThreadFct. The whole accumulated text is reassigned on each tick.
			this.TB_Values.Text = this.DisplayText ;
		}

		private void ReadCounterTimer_Tick(object sender, System.EventArgs e)
		{
			bool boError = false ;
			Double fCounterValue;
			UInt64 ulStatus, ulCounterTimeStampLow, ulCounterTimeStampHigh ;
			string strData = "" ;
			DefaultResponse SDefaultResponse = new DefaultResponse();

			try
			{
				// Reads the compare counter's current value and status. The time stamp outs are
				// read but not displayed.
				SDefaultResponse = MSXE17xx.MFSinCosReadEx(CompareLogicCounter, 0, 0, 0, 0, 
					out fCounterValue, out ulStatus, out ulCounterTimeStampLow, out ulCounterTimeStampHigh);

				if (SDefaultResponse.iReturnValue != 0)
				{
					// The run and initialisation are unwound through CloseAll. Its release step
					// disables this timer, so later ticks do not repeat the dialog.
					CloseAll();
					
					MessageBox.Show("MFSinCosReadEx Error : " + SDefaultResponse.iReturnValue.ToString(), 
						"Function error", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning);
					boError = true ;
				}
				else
				{
					// Raw format prints the double as it is; status bits are checked only in
					// millimetre format.
					if (bValueFormat == 0 )
					{
						strData = "Counter value = " + fCounterValue.ToString() ;
					}
					else
					{
						if (Math.Abs(fCounterValue) < 0.0001)
						{
							if (Math.Abs(fCounterValue) < 0.0000001)
							{
								strData = "Counter position = " + (fCounterValue * 1000000).ToString("F3") + "nm" ;
							}
							else
							{
								strData = "Counter position = " + (fCounterValue * 1000).ToString("F3") + "µm";
							}
						}
						else 
						{
							strData = "Counter position = " + fCounterValue.ToString("F3")  + "mm" ;
						}

						// Status bit 0 adds the amplitude note and bit 1 adds the frequency note.
						if ( ( ulStatus & 0x0000000000000001 ) == 1 )
						{
							strData = strData + " / amplitude error" ;
						}
						if ( ( ulStatus & 0x0000000000000002 ) == 2 )
						{
							strData = strData + " / frequency error" ;
						}
					}
				}

			}
			catch (Exception Except)
			{
				// The timeouts drop to 500 ms, shortening the waits of the SOAP calls CloseAll
				// makes next. B_CounterInitialisation_Click restores 2 s.
				MX_Common.Timeout = 500 ;
				MSXE17xx.Timeout = 500 ;	

				CloseAll();
				MessageBox.Show("SOAP connection exception occur : " + Except.Message, 
					"Function error", 
					MessageBoxButtons.OK, 
					MessageBoxIcon.Warning);
				boError = true ;
			}

			// After an error the last good text stays on screen.
			if (boError == false)
			{
				this.TB_CounterCompare.Text = strData ;
			}
		}
	}
}
