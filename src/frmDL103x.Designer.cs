using System;
using System.Windows.Forms;

namespace LANNOTRA
{
	using Utility = global::Utility.Utility;

	public partial class frmDL103x
	{
		public CIO gIO;

		short ChHumid = 2;
		short ChTempC = 3;
		short ChTempF = 4;
		short ChDewC = 5;
		short ChDewF = 6;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lbOffset;
		private System.Windows.Forms.Label lbTVOC;
		private System.Windows.Forms.Button btnTVOC_Up_Offset;
		private System.Windows.Forms.Button btnTVOC_Down_Offset;
		private System.Windows.Forms.TextBox txtTVOCOffset;
		private System.Windows.Forms.Label lbHCHO;
		private System.Windows.Forms.Button btnHCHO_Up_Offset;
		private System.Windows.Forms.Button btnHCHO_Down_Offset;
		private System.Windows.Forms.TextBox txtHCHOOffset;
		private System.Windows.Forms.Label lbPM25;
		private System.Windows.Forms.Button btnPM_Up_Offset;
		private System.Windows.Forms.Button btnPM_Down_Offset;
		private System.Windows.Forms.TextBox txtPMOffset;
		private System.Windows.Forms.Label lbPM1;
		private System.Windows.Forms.Button btnPM1_Up_Offset;
		private System.Windows.Forms.Button btnPM1_Down_Offset;
		private System.Windows.Forms.TextBox txtPM1Offset;
		private System.Windows.Forms.Label lbPM10;
		private System.Windows.Forms.Button btnPM10_Up_Offset;
		private System.Windows.Forms.Button btnPM10_Down_Offset;
		private System.Windows.Forms.TextBox txtPM10Offset;
		private System.Windows.Forms.Label lbCO2;
		private System.Windows.Forms.Button btnCO2_Up_Offset;
		private System.Windows.Forms.Button btnCO2_Down_Offset;
		private System.Windows.Forms.TextBox txtCO2Offset;
		private System.Windows.Forms.Label lbCO;
		private System.Windows.Forms.Button btnCO_Up_Offset;
		private System.Windows.Forms.Button btnCO_Down_Offset;
		private System.Windows.Forms.TextBox txtCOOffset;
		private System.Windows.Forms.Panel panelGasStep;
		private System.Windows.Forms.Label lbGasStep;
		private System.Windows.Forms.RadioButton rdo1;
		private System.Windows.Forms.RadioButton rdo10;
		private System.Windows.Forms.Label lbHumidity;
		private System.Windows.Forms.Button btnHumidityUp;
		private System.Windows.Forms.Button btnHumidityDown;
		private System.Windows.Forms.TextBox txtHumidityOffset;
		private System.Windows.Forms.Label lbTemperature;
		private System.Windows.Forms.Button btnTemperatureUp;
		private System.Windows.Forms.Button btnTemperatureDown;
		private System.Windows.Forms.TextBox txtTemperatureOffset;
		private System.Windows.Forms.Panel panelHTStep;
		private System.Windows.Forms.Label lbHTStep;
		private System.Windows.Forms.RadioButton rdo1th;
		private System.Windows.Forms.RadioButton rdo01th;
		private System.Windows.Forms.Label lbBuzzer;
		private System.Windows.Forms.ComboBox cboBuzzer;
		private System.Windows.Forms.TextBox txtBuzzer;
		private System.Windows.Forms.Label lbSec;
		private System.Windows.Forms.Label lbAlarmMode;
		private System.Windows.Forms.Label lbLowLimit;
		private System.Windows.Forms.Label lbHighLimit;
		private System.Windows.Forms.Label lbLowLatch;
		private System.Windows.Forms.Label lbAlmHumid;
		private System.Windows.Forms.Button btnLClearHumid;
		private System.Windows.Forms.Label lbAlmTempC;
		private System.Windows.Forms.ComboBox cboModeTempC;
		private System.Windows.Forms.TextBox txtLLimitTempC;
		private System.Windows.Forms.TextBox txtHLimitTempC;
		private System.Windows.Forms.Button btnLClearTempC;
		private System.Windows.Forms.Label lbAlmTempF;
		private System.Windows.Forms.ComboBox cboModeTempF;
		private System.Windows.Forms.TextBox txtLLimitTempF;
		private System.Windows.Forms.TextBox txtHLimitTempF;
		private System.Windows.Forms.Button btnLClearTempF;
		private System.Windows.Forms.Label lbAlmDewC;
		private System.Windows.Forms.ComboBox cboModeDewC;
		private System.Windows.Forms.TextBox txtLLimitDewC;
		private System.Windows.Forms.TextBox txtHLimitDewC;
		private System.Windows.Forms.Button btnLClearDewC;
		private System.Windows.Forms.Label lbAlmDewF;
		private System.Windows.Forms.ComboBox cboModeDewF;
		private System.Windows.Forms.TextBox txtLLimitDewF;
		private System.Windows.Forms.TextBox txtHLimitDewF;
		private System.Windows.Forms.Button btnLClearDewF;

		public frmDL103x(CIO io, bool ifOffline)
		{
			InitializeComponent();
			gIO = io;
			gIO.isOffline = ifOffline;
		}

		private void GetTVOCOffset()
		{
			short nRet = 0;
			double dValue = 0.0d;
			CmdDebug cmd = new CmdDebug("");
			nRet = AIProtocol.Get_TVOC_Offset(gIO, ref cmd, ref dValue);
			if (nRet == 0)
			{
				txtTVOCOffset.Text = Utility.Double2Str(dValue, 3, 0);
			}
		}

		// Fill every offset box from the module, so the first +/- click steps from its value.
		private void frmDL103x_Load(object sender, System.EventArgs e)
		{
			GetTVOCOffset();
			GetHCHOOffset();
			GetPMOffset(0);
			GetPMOffset(1);
			GetPMOffset(2);
			GetCO2Offset();
			GetCOOffset();
			GetHumidityOffset();
			GetTemperatureOffset();
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lbOffset = new System.Windows.Forms.Label();
			this.lbTVOC = new System.Windows.Forms.Label();
			this.btnTVOC_Up_Offset = new System.Windows.Forms.Button();
			this.btnTVOC_Down_Offset = new System.Windows.Forms.Button();
			this.txtTVOCOffset = new System.Windows.Forms.TextBox();
			this.lbHCHO = new System.Windows.Forms.Label();
			this.btnHCHO_Up_Offset = new System.Windows.Forms.Button();
			this.btnHCHO_Down_Offset = new System.Windows.Forms.Button();
			this.txtHCHOOffset = new System.Windows.Forms.TextBox();
			this.lbPM25 = new System.Windows.Forms.Label();
			this.btnPM_Up_Offset = new System.Windows.Forms.Button();
			this.btnPM_Down_Offset = new System.Windows.Forms.Button();
			this.txtPMOffset = new System.Windows.Forms.TextBox();
			this.lbPM1 = new System.Windows.Forms.Label();
			this.btnPM1_Up_Offset = new System.Windows.Forms.Button();
			this.btnPM1_Down_Offset = new System.Windows.Forms.Button();
			this.txtPM1Offset = new System.Windows.Forms.TextBox();
			this.lbPM10 = new System.Windows.Forms.Label();
			this.btnPM10_Up_Offset = new System.Windows.Forms.Button();
			this.btnPM10_Down_Offset = new System.Windows.Forms.Button();
			this.txtPM10Offset = new System.Windows.Forms.TextBox();
			this.lbCO2 = new System.Windows.Forms.Label();
			this.btnCO2_Up_Offset = new System.Windows.Forms.Button();
			this.btnCO2_Down_Offset = new System.Windows.Forms.Button();
			this.txtCO2Offset = new System.Windows.Forms.TextBox();
			this.lbCO = new System.Windows.Forms.Label();
			this.btnCO_Up_Offset = new System.Windows.Forms.Button();
			this.btnCO_Down_Offset = new System.Windows.Forms.Button();
			this.txtCOOffset = new System.Windows.Forms.TextBox();
			this.panelGasStep = new System.Windows.Forms.Panel();
			this.lbGasStep = new System.Windows.Forms.Label();
			this.rdo1 = new System.Windows.Forms.RadioButton();
			this.rdo10 = new System.Windows.Forms.RadioButton();
			this.lbHumidity = new System.Windows.Forms.Label();
			this.btnHumidityUp = new System.Windows.Forms.Button();
			this.btnHumidityDown = new System.Windows.Forms.Button();
			this.txtHumidityOffset = new System.Windows.Forms.TextBox();
			this.lbTemperature = new System.Windows.Forms.Label();
			this.btnTemperatureUp = new System.Windows.Forms.Button();
			this.btnTemperatureDown = new System.Windows.Forms.Button();
			this.txtTemperatureOffset = new System.Windows.Forms.TextBox();
			this.panelHTStep = new System.Windows.Forms.Panel();
			this.lbHTStep = new System.Windows.Forms.Label();
			this.rdo1th = new System.Windows.Forms.RadioButton();
			this.rdo01th = new System.Windows.Forms.RadioButton();
			this.lbBuzzer = new System.Windows.Forms.Label();
			this.cboBuzzer = new System.Windows.Forms.ComboBox();
			this.txtBuzzer = new System.Windows.Forms.TextBox();
			this.lbSec = new System.Windows.Forms.Label();
			this.lbAlarmMode = new System.Windows.Forms.Label();
			this.lbLowLimit = new System.Windows.Forms.Label();
			this.lbHighLimit = new System.Windows.Forms.Label();
			this.lbLowLatch = new System.Windows.Forms.Label();
			this.lbAlmHumid = new System.Windows.Forms.Label();
			this.btnLClearHumid = new System.Windows.Forms.Button();
			this.lbAlmTempC = new System.Windows.Forms.Label();
			this.cboModeTempC = new System.Windows.Forms.ComboBox();
			this.txtLLimitTempC = new System.Windows.Forms.TextBox();
			this.txtHLimitTempC = new System.Windows.Forms.TextBox();
			this.btnLClearTempC = new System.Windows.Forms.Button();
			this.lbAlmTempF = new System.Windows.Forms.Label();
			this.cboModeTempF = new System.Windows.Forms.ComboBox();
			this.txtLLimitTempF = new System.Windows.Forms.TextBox();
			this.txtHLimitTempF = new System.Windows.Forms.TextBox();
			this.btnLClearTempF = new System.Windows.Forms.Button();
			this.lbAlmDewC = new System.Windows.Forms.Label();
			this.cboModeDewC = new System.Windows.Forms.ComboBox();
			this.txtLLimitDewC = new System.Windows.Forms.TextBox();
			this.txtHLimitDewC = new System.Windows.Forms.TextBox();
			this.btnLClearDewC = new System.Windows.Forms.Button();
			this.lbAlmDewF = new System.Windows.Forms.Label();
			this.cboModeDewF = new System.Windows.Forms.ComboBox();
			this.txtLLimitDewF = new System.Windows.Forms.TextBox();
			this.txtHLimitDewF = new System.Windows.Forms.TextBox();
			this.btnLClearDewF = new System.Windows.Forms.Button();
			this.panelGasStep.SuspendLayout();
			this.panelHTStep.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbOffset
			// 
			this.lbOffset.Location = new System.Drawing.Point(10, 12);
			this.lbOffset.Name = "lbOffset";
			this.lbOffset.Size = new System.Drawing.Size(100, 19);
			this.lbOffset.Text = "Offset";
			// 
			// lbTVOC
			// 
			this.lbTVOC.Location = new System.Drawing.Point(10, 42);
			this.lbTVOC.Name = "lbTVOC";
			this.lbTVOC.Size = new System.Drawing.Size(100, 19);
			this.lbTVOC.Text = "TVOC";
			// 
			// btnTVOC_Up_Offset
			// 
			this.btnTVOC_Up_Offset.Location = new System.Drawing.Point(115, 40);
			this.btnTVOC_Up_Offset.Name = "btnTVOC_Up_Offset";
			this.btnTVOC_Up_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnTVOC_Up_Offset.TabIndex = 0;
			this.btnTVOC_Up_Offset.Tag = "0";
			this.btnTVOC_Up_Offset.Text = "+";
			this.btnTVOC_Up_Offset.Click += new System.EventHandler(this.SetTVOCOffset);
			// 
			// btnTVOC_Down_Offset
			// 
			this.btnTVOC_Down_Offset.Location = new System.Drawing.Point(139, 40);
			this.btnTVOC_Down_Offset.Name = "btnTVOC_Down_Offset";
			this.btnTVOC_Down_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnTVOC_Down_Offset.TabIndex = 1;
			this.btnTVOC_Down_Offset.Tag = "1";
			this.btnTVOC_Down_Offset.Text = "-";
			this.btnTVOC_Down_Offset.Click += new System.EventHandler(this.SetTVOCOffset);
			// 
			// txtTVOCOffset
			// 
			this.txtTVOCOffset.Location = new System.Drawing.Point(165, 40);
			this.txtTVOCOffset.Name = "txtTVOCOffset";
			this.txtTVOCOffset.Size = new System.Drawing.Size(65, 23);
			this.txtTVOCOffset.TabIndex = 2;
			this.txtTVOCOffset.Text = "0";
			// 
			// lbHCHO
			// 
			this.lbHCHO.Location = new System.Drawing.Point(10, 72);
			this.lbHCHO.Name = "lbHCHO";
			this.lbHCHO.Size = new System.Drawing.Size(100, 19);
			this.lbHCHO.Text = "HCHO";
			// 
			// btnHCHO_Up_Offset
			// 
			this.btnHCHO_Up_Offset.Location = new System.Drawing.Point(115, 70);
			this.btnHCHO_Up_Offset.Name = "btnHCHO_Up_Offset";
			this.btnHCHO_Up_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnHCHO_Up_Offset.TabIndex = 3;
			this.btnHCHO_Up_Offset.Tag = "0";
			this.btnHCHO_Up_Offset.Text = "+";
			this.btnHCHO_Up_Offset.Click += new System.EventHandler(this.SetHCHOOffset);
			// 
			// btnHCHO_Down_Offset
			// 
			this.btnHCHO_Down_Offset.Location = new System.Drawing.Point(139, 70);
			this.btnHCHO_Down_Offset.Name = "btnHCHO_Down_Offset";
			this.btnHCHO_Down_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnHCHO_Down_Offset.TabIndex = 4;
			this.btnHCHO_Down_Offset.Tag = "1";
			this.btnHCHO_Down_Offset.Text = "-";
			this.btnHCHO_Down_Offset.Click += new System.EventHandler(this.SetHCHOOffset);
			// 
			// txtHCHOOffset
			// 
			this.txtHCHOOffset.Location = new System.Drawing.Point(165, 70);
			this.txtHCHOOffset.Name = "txtHCHOOffset";
			this.txtHCHOOffset.Size = new System.Drawing.Size(65, 23);
			this.txtHCHOOffset.TabIndex = 5;
			this.txtHCHOOffset.Text = "0";
			// 
			// lbPM25
			// 
			this.lbPM25.Location = new System.Drawing.Point(10, 102);
			this.lbPM25.Name = "lbPM25";
			this.lbPM25.Size = new System.Drawing.Size(100, 19);
			this.lbPM25.Text = "PM2.5";
			// 
			// btnPM_Up_Offset
			// 
			this.btnPM_Up_Offset.Location = new System.Drawing.Point(115, 100);
			this.btnPM_Up_Offset.Name = "btnPM_Up_Offset";
			this.btnPM_Up_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnPM_Up_Offset.TabIndex = 6;
			this.btnPM_Up_Offset.Text = "+";
			this.btnPM_Up_Offset.Click += new System.EventHandler(this.btnPM_Up_Offset_Click);
			// 
			// btnPM_Down_Offset
			// 
			this.btnPM_Down_Offset.Location = new System.Drawing.Point(139, 100);
			this.btnPM_Down_Offset.Name = "btnPM_Down_Offset";
			this.btnPM_Down_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnPM_Down_Offset.TabIndex = 7;
			this.btnPM_Down_Offset.Text = "-";
			this.btnPM_Down_Offset.Click += new System.EventHandler(this.btnPM_Down_Offset_Click);
			// 
			// txtPMOffset
			// 
			this.txtPMOffset.Location = new System.Drawing.Point(165, 100);
			this.txtPMOffset.Name = "txtPMOffset";
			this.txtPMOffset.Size = new System.Drawing.Size(65, 23);
			this.txtPMOffset.TabIndex = 8;
			this.txtPMOffset.Text = "0";
			// 
			// lbPM1
			// 
			this.lbPM1.Location = new System.Drawing.Point(10, 132);
			this.lbPM1.Name = "lbPM1";
			this.lbPM1.Size = new System.Drawing.Size(100, 19);
			this.lbPM1.Text = "PM1";
			// 
			// btnPM1_Up_Offset
			// 
			this.btnPM1_Up_Offset.Location = new System.Drawing.Point(115, 130);
			this.btnPM1_Up_Offset.Name = "btnPM1_Up_Offset";
			this.btnPM1_Up_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnPM1_Up_Offset.TabIndex = 9;
			this.btnPM1_Up_Offset.Text = "+";
			this.btnPM1_Up_Offset.Click += new System.EventHandler(this.btnPM1_Up_Offset_Click);
			// 
			// btnPM1_Down_Offset
			// 
			this.btnPM1_Down_Offset.Location = new System.Drawing.Point(139, 130);
			this.btnPM1_Down_Offset.Name = "btnPM1_Down_Offset";
			this.btnPM1_Down_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnPM1_Down_Offset.TabIndex = 10;
			this.btnPM1_Down_Offset.Text = "-";
			this.btnPM1_Down_Offset.Click += new System.EventHandler(this.btnPM1_Down_Offset_Click);
			// 
			// txtPM1Offset
			// 
			this.txtPM1Offset.Location = new System.Drawing.Point(165, 130);
			this.txtPM1Offset.Name = "txtPM1Offset";
			this.txtPM1Offset.Size = new System.Drawing.Size(65, 23);
			this.txtPM1Offset.TabIndex = 11;
			this.txtPM1Offset.Text = "0";
			// 
			// lbPM10
			// 
			this.lbPM10.Location = new System.Drawing.Point(10, 162);
			this.lbPM10.Name = "lbPM10";
			this.lbPM10.Size = new System.Drawing.Size(100, 19);
			this.lbPM10.Text = "PM10";
			// 
			// btnPM10_Up_Offset
			// 
			this.btnPM10_Up_Offset.Location = new System.Drawing.Point(115, 160);
			this.btnPM10_Up_Offset.Name = "btnPM10_Up_Offset";
			this.btnPM10_Up_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnPM10_Up_Offset.TabIndex = 12;
			this.btnPM10_Up_Offset.Text = "+";
			this.btnPM10_Up_Offset.Click += new System.EventHandler(this.btnPM10_Up_Offset_Click);
			// 
			// btnPM10_Down_Offset
			// 
			this.btnPM10_Down_Offset.Location = new System.Drawing.Point(139, 160);
			this.btnPM10_Down_Offset.Name = "btnPM10_Down_Offset";
			this.btnPM10_Down_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnPM10_Down_Offset.TabIndex = 13;
			this.btnPM10_Down_Offset.Text = "-";
			this.btnPM10_Down_Offset.Click += new System.EventHandler(this.btnPM10_Down_Offset_Click);
			// 
			// txtPM10Offset
			// 
			this.txtPM10Offset.Location = new System.Drawing.Point(165, 160);
			this.txtPM10Offset.Name = "txtPM10Offset";
			this.txtPM10Offset.Size = new System.Drawing.Size(65, 23);
			this.txtPM10Offset.TabIndex = 14;
			this.txtPM10Offset.Text = "0";
			// 
			// lbCO2
			// 
			this.lbCO2.Location = new System.Drawing.Point(10, 192);
			this.lbCO2.Name = "lbCO2";
			this.lbCO2.Size = new System.Drawing.Size(100, 19);
			this.lbCO2.Text = "CO2";
			// 
			// btnCO2_Up_Offset
			// 
			this.btnCO2_Up_Offset.Location = new System.Drawing.Point(115, 190);
			this.btnCO2_Up_Offset.Name = "btnCO2_Up_Offset";
			this.btnCO2_Up_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnCO2_Up_Offset.TabIndex = 15;
			this.btnCO2_Up_Offset.Tag = "0";
			this.btnCO2_Up_Offset.Text = "+";
			this.btnCO2_Up_Offset.Click += new System.EventHandler(this.SetCO2Offset);
			// 
			// btnCO2_Down_Offset
			// 
			this.btnCO2_Down_Offset.Location = new System.Drawing.Point(139, 190);
			this.btnCO2_Down_Offset.Name = "btnCO2_Down_Offset";
			this.btnCO2_Down_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnCO2_Down_Offset.TabIndex = 16;
			this.btnCO2_Down_Offset.Tag = "1";
			this.btnCO2_Down_Offset.Text = "-";
			this.btnCO2_Down_Offset.Click += new System.EventHandler(this.SetCO2Offset);
			// 
			// txtCO2Offset
			// 
			this.txtCO2Offset.Location = new System.Drawing.Point(165, 190);
			this.txtCO2Offset.Name = "txtCO2Offset";
			this.txtCO2Offset.Size = new System.Drawing.Size(65, 23);
			this.txtCO2Offset.TabIndex = 17;
			this.txtCO2Offset.Text = "0";
			// 
			// lbCO
			// 
			this.lbCO.Location = new System.Drawing.Point(10, 222);
			this.lbCO.Name = "lbCO";
			this.lbCO.Size = new System.Drawing.Size(100, 19);
			this.lbCO.Text = "CO";
			// 
			// btnCO_Up_Offset
			// 
			this.btnCO_Up_Offset.Location = new System.Drawing.Point(115, 220);
			this.btnCO_Up_Offset.Name = "btnCO_Up_Offset";
			this.btnCO_Up_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnCO_Up_Offset.TabIndex = 18;
			this.btnCO_Up_Offset.Tag = "0";
			this.btnCO_Up_Offset.Text = "+";
			this.btnCO_Up_Offset.Click += new System.EventHandler(this.SetCOOffset);
			// 
			// btnCO_Down_Offset
			// 
			this.btnCO_Down_Offset.Location = new System.Drawing.Point(139, 220);
			this.btnCO_Down_Offset.Name = "btnCO_Down_Offset";
			this.btnCO_Down_Offset.Size = new System.Drawing.Size(24, 23);
			this.btnCO_Down_Offset.TabIndex = 19;
			this.btnCO_Down_Offset.Tag = "1";
			this.btnCO_Down_Offset.Text = "-";
			this.btnCO_Down_Offset.Click += new System.EventHandler(this.SetCOOffset);
			// 
			// txtCOOffset
			// 
			this.txtCOOffset.Location = new System.Drawing.Point(165, 220);
			this.txtCOOffset.Name = "txtCOOffset";
			this.txtCOOffset.Size = new System.Drawing.Size(65, 23);
			this.txtCOOffset.TabIndex = 20;
			this.txtCOOffset.Text = "0";
			// 
			// panelGasStep
			// 
			this.panelGasStep.Controls.Add(this.lbGasStep);
			this.panelGasStep.Controls.Add(this.rdo1);
			this.panelGasStep.Controls.Add(this.rdo10);
			this.panelGasStep.Location = new System.Drawing.Point(240, 40);
			this.panelGasStep.Name = "panelGasStep";
			this.panelGasStep.Size = new System.Drawing.Size(95, 75);
			// 
			// lbGasStep
			// 
			this.lbGasStep.Location = new System.Drawing.Point(5, 5);
			this.lbGasStep.Name = "lbGasStep";
			this.lbGasStep.Size = new System.Drawing.Size(80, 19);
			this.lbGasStep.Text = "Step";
			// 
			// rdo1
			// 
			this.rdo1.Checked = true;
			this.rdo1.Location = new System.Drawing.Point(5, 27);
			this.rdo1.Name = "rdo1";
			this.rdo1.Size = new System.Drawing.Size(44, 19);
			this.rdo1.TabIndex = 21;
			this.rdo1.Text = "1";
			// 
			// rdo10
			// 
			this.rdo10.Location = new System.Drawing.Point(5, 50);
			this.rdo10.Name = "rdo10";
			this.rdo10.Size = new System.Drawing.Size(44, 19);
			this.rdo10.TabIndex = 22;
			this.rdo10.TabStop = false;
			this.rdo10.Text = "10";
			// 
			// lbHumidity
			// 
			this.lbHumidity.Location = new System.Drawing.Point(10, 262);
			this.lbHumidity.Name = "lbHumidity";
			this.lbHumidity.Size = new System.Drawing.Size(100, 19);
			this.lbHumidity.Text = "Humidity";
			// 
			// btnHumidityUp
			// 
			this.btnHumidityUp.Location = new System.Drawing.Point(115, 260);
			this.btnHumidityUp.Name = "btnHumidityUp";
			this.btnHumidityUp.Size = new System.Drawing.Size(24, 23);
			this.btnHumidityUp.TabIndex = 23;
			this.btnHumidityUp.Text = "+";
			this.btnHumidityUp.Click += new System.EventHandler(this.btnHumidityUp_Click);
			// 
			// btnHumidityDown
			// 
			this.btnHumidityDown.Location = new System.Drawing.Point(139, 260);
			this.btnHumidityDown.Name = "btnHumidityDown";
			this.btnHumidityDown.Size = new System.Drawing.Size(24, 23);
			this.btnHumidityDown.TabIndex = 24;
			this.btnHumidityDown.Text = "-";
			this.btnHumidityDown.Click += new System.EventHandler(this.btnHumidityDown_Click);
			// 
			// txtHumidityOffset
			// 
			this.txtHumidityOffset.Location = new System.Drawing.Point(165, 260);
			this.txtHumidityOffset.Name = "txtHumidityOffset";
			this.txtHumidityOffset.Size = new System.Drawing.Size(65, 23);
			this.txtHumidityOffset.TabIndex = 25;
			this.txtHumidityOffset.Text = "0";
			// 
			// lbTemperature
			// 
			this.lbTemperature.Location = new System.Drawing.Point(10, 292);
			this.lbTemperature.Name = "lbTemperature";
			this.lbTemperature.Size = new System.Drawing.Size(100, 19);
			this.lbTemperature.Text = "Temperature";
			// 
			// btnTemperatureUp
			// 
			this.btnTemperatureUp.Location = new System.Drawing.Point(115, 290);
			this.btnTemperatureUp.Name = "btnTemperatureUp";
			this.btnTemperatureUp.Size = new System.Drawing.Size(24, 23);
			this.btnTemperatureUp.TabIndex = 26;
			this.btnTemperatureUp.Text = "+";
			this.btnTemperatureUp.Click += new System.EventHandler(this.btnTemperatureUp_Click);
			// 
			// btnTemperatureDown
			// 
			this.btnTemperatureDown.Location = new System.Drawing.Point(139, 290);
			this.btnTemperatureDown.Name = "btnTemperatureDown";
			this.btnTemperatureDown.Size = new System.Drawing.Size(24, 23);
			this.btnTemperatureDown.TabIndex = 27;
			this.btnTemperatureDown.Text = "-";
			this.btnTemperatureDown.Click += new System.EventHandler(this.btnTemperatureDown_Click);
			// 
			// txtTemperatureOffset
			// 
			this.txtTemperatureOffset.Location = new System.Drawing.Point(165, 290);
			this.txtTemperatureOffset.Name = "txtTemperatureOffset";
			this.txtTemperatureOffset.Size = new System.Drawing.Size(65, 23);
			this.txtTemperatureOffset.TabIndex = 28;
			this.txtTemperatureOffset.Text = "0";
			// 
			// panelHTStep
			// 
			this.panelHTStep.Controls.Add(this.lbHTStep);
			this.panelHTStep.Controls.Add(this.rdo1th);
			this.panelHTStep.Controls.Add(this.rdo01th);
			this.panelHTStep.Location = new System.Drawing.Point(240, 250);
			this.panelHTStep.Name = "panelHTStep";
			this.panelHTStep.Size = new System.Drawing.Size(95, 75);
			// 
			// lbHTStep
			// 
			this.lbHTStep.Location = new System.Drawing.Point(5, 5);
			this.lbHTStep.Name = "lbHTStep";
			this.lbHTStep.Size = new System.Drawing.Size(80, 19);
			this.lbHTStep.Text = "Step";
			// 
			// rdo1th
			// 
			this.rdo1th.Checked = true;
			this.rdo1th.Location = new System.Drawing.Point(5, 27);
			this.rdo1th.Name = "rdo1th";
			this.rdo1th.Size = new System.Drawing.Size(44, 19);
			this.rdo1th.TabIndex = 29;
			this.rdo1th.Text = "1";
			// 
			// rdo01th
			// 
			this.rdo01th.Location = new System.Drawing.Point(5, 50);
			this.rdo01th.Name = "rdo01th";
			this.rdo01th.Size = new System.Drawing.Size(44, 19);
			this.rdo01th.TabIndex = 30;
			this.rdo01th.TabStop = false;
			this.rdo01th.Text = "0.1";
			// 
			// lbBuzzer
			// 
			this.lbBuzzer.Location = new System.Drawing.Point(10, 352);
			this.lbBuzzer.Name = "lbBuzzer";
			this.lbBuzzer.Size = new System.Drawing.Size(100, 19);
			this.lbBuzzer.Text = "Buzzer";
			// 
			// cboBuzzer
			// 
			this.cboBuzzer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBuzzer.Items.AddRange(new object[] {
			"Buzzer On",
			"Buzzer Off"});
			this.cboBuzzer.Location = new System.Drawing.Point(115, 350);
			this.cboBuzzer.Name = "cboBuzzer";
			this.cboBuzzer.Size = new System.Drawing.Size(115, 23);
			this.cboBuzzer.TabIndex = 31;
			this.cboBuzzer.SelectedIndexChanged += new System.EventHandler(this.cboBuzzerMode_SelectedIndexChanged);
			// 
			// txtBuzzer
			// 
			this.txtBuzzer.Location = new System.Drawing.Point(240, 350);
			this.txtBuzzer.Name = "txtBuzzer";
			this.txtBuzzer.Size = new System.Drawing.Size(50, 23);
			this.txtBuzzer.TabIndex = 32;
			this.txtBuzzer.Text = "0";
			// 
			// lbSec
			// 
			this.lbSec.Location = new System.Drawing.Point(295, 352);
			this.lbSec.Name = "lbSec";
			this.lbSec.Size = new System.Drawing.Size(70, 19);
			this.lbSec.Text = "0~250 Sec";
			// 
			// lbAlarmMode
			// 
			this.lbAlarmMode.Location = new System.Drawing.Point(445, 12);
			this.lbAlarmMode.Name = "lbAlarmMode";
			this.lbAlarmMode.Size = new System.Drawing.Size(90, 19);
			this.lbAlarmMode.Text = "Alarm Mode";
			// 
			// lbLowLimit
			// 
			this.lbLowLimit.Location = new System.Drawing.Point(540, 12);
			this.lbLowLimit.Name = "lbLowLimit";
			this.lbLowLimit.Size = new System.Drawing.Size(60, 19);
			this.lbLowLimit.Text = "Low Limit";
			// 
			// lbHighLimit
			// 
			this.lbHighLimit.Location = new System.Drawing.Point(605, 12);
			this.lbHighLimit.Name = "lbHighLimit";
			this.lbHighLimit.Size = new System.Drawing.Size(62, 19);
			this.lbHighLimit.Text = "High Limit";
			// 
			// lbLowLatch
			// 
			this.lbLowLatch.Location = new System.Drawing.Point(672, 12);
			this.lbLowLatch.Name = "lbLowLatch";
			this.lbLowLatch.Size = new System.Drawing.Size(80, 19);
			this.lbLowLatch.Text = "Low Latch";
			// 
			// lbAlmHumid
			// 
			this.lbAlmHumid.Location = new System.Drawing.Point(345, 42);
			this.lbAlmHumid.Name = "lbAlmHumid";
			this.lbAlmHumid.Size = new System.Drawing.Size(95, 19);
			this.lbAlmHumid.Text = "Humidity";
			// 
			// btnLClearHumid
			// 
			this.btnLClearHumid.Location = new System.Drawing.Point(672, 40);
			this.btnLClearHumid.Name = "btnLClearHumid";
			this.btnLClearHumid.Size = new System.Drawing.Size(80, 23);
			this.btnLClearHumid.TabIndex = 33;
			this.btnLClearHumid.Tag = "Humidity";
			this.btnLClearHumid.Text = "Clear Latch";
			this.btnLClearHumid.Click += new System.EventHandler(this.Clear_Low_Latch);
			// 
			// lbAlmTempC
			// 
			this.lbAlmTempC.Location = new System.Drawing.Point(345, 72);
			this.lbAlmTempC.Name = "lbAlmTempC";
			this.lbAlmTempC.Size = new System.Drawing.Size(95, 19);
			this.lbAlmTempC.Text = "Temperature (C)";
			// 
			// cboModeTempC
			// 
			this.cboModeTempC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeTempC.Items.AddRange(new object[] {
			"Disable",
			"Momentary",
			"Latch"});
			this.cboModeTempC.Location = new System.Drawing.Point(445, 70);
			this.cboModeTempC.Name = "cboModeTempC";
			this.cboModeTempC.Size = new System.Drawing.Size(90, 23);
			this.cboModeTempC.TabIndex = 34;
			this.cboModeTempC.SelectedIndexChanged += new System.EventHandler(this.cboModeTempC_SelectedIndexChanged);
			// 
			// txtLLimitTempC
			// 
			this.txtLLimitTempC.Location = new System.Drawing.Point(540, 70);
			this.txtLLimitTempC.Name = "txtLLimitTempC";
			this.txtLLimitTempC.Size = new System.Drawing.Size(60, 23);
			this.txtLLimitTempC.TabIndex = 35;
			this.txtLLimitTempC.Tag = "LoTC";
			this.txtLLimitTempC.TextChanged += new System.EventHandler(this.TempCToF);
			// 
			// txtHLimitTempC
			// 
			this.txtHLimitTempC.Location = new System.Drawing.Point(605, 70);
			this.txtHLimitTempC.Name = "txtHLimitTempC";
			this.txtHLimitTempC.Size = new System.Drawing.Size(60, 23);
			this.txtHLimitTempC.TabIndex = 36;
			this.txtHLimitTempC.Tag = "HiTC";
			this.txtHLimitTempC.TextChanged += new System.EventHandler(this.TempCToF);
			// 
			// btnLClearTempC
			// 
			this.btnLClearTempC.Location = new System.Drawing.Point(672, 70);
			this.btnLClearTempC.Name = "btnLClearTempC";
			this.btnLClearTempC.Size = new System.Drawing.Size(80, 23);
			this.btnLClearTempC.TabIndex = 37;
			this.btnLClearTempC.Tag = "TemperatureC";
			this.btnLClearTempC.Text = "Clear Latch";
			this.btnLClearTempC.Click += new System.EventHandler(this.Clear_Low_Latch);
			// 
			// lbAlmTempF
			// 
			this.lbAlmTempF.Location = new System.Drawing.Point(345, 102);
			this.lbAlmTempF.Name = "lbAlmTempF";
			this.lbAlmTempF.Size = new System.Drawing.Size(95, 19);
			this.lbAlmTempF.Text = "Temperature (F)";
			// 
			// cboModeTempF
			// 
			this.cboModeTempF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeTempF.Items.AddRange(new object[] {
			"Disable",
			"Momentary",
			"Latch"});
			this.cboModeTempF.Location = new System.Drawing.Point(445, 100);
			this.cboModeTempF.Name = "cboModeTempF";
			this.cboModeTempF.Size = new System.Drawing.Size(90, 23);
			this.cboModeTempF.TabIndex = 38;
			this.cboModeTempF.SelectedIndexChanged += new System.EventHandler(this.cboModeTempF_SelectedIndexChanged);
			// 
			// txtLLimitTempF
			// 
			this.txtLLimitTempF.Location = new System.Drawing.Point(540, 100);
			this.txtLLimitTempF.Name = "txtLLimitTempF";
			this.txtLLimitTempF.Size = new System.Drawing.Size(60, 23);
			this.txtLLimitTempF.TabIndex = 39;
			this.txtLLimitTempF.Tag = "LoTF";
			this.txtLLimitTempF.TextChanged += new System.EventHandler(this.TempFToC);
			// 
			// txtHLimitTempF
			// 
			this.txtHLimitTempF.Location = new System.Drawing.Point(605, 100);
			this.txtHLimitTempF.Name = "txtHLimitTempF";
			this.txtHLimitTempF.Size = new System.Drawing.Size(60, 23);
			this.txtHLimitTempF.TabIndex = 40;
			this.txtHLimitTempF.Tag = "HiTF";
			this.txtHLimitTempF.TextChanged += new System.EventHandler(this.TempFToC);
			// 
			// btnLClearTempF
			// 
			this.btnLClearTempF.Location = new System.Drawing.Point(672, 100);
			this.btnLClearTempF.Name = "btnLClearTempF";
			this.btnLClearTempF.Size = new System.Drawing.Size(80, 23);
			this.btnLClearTempF.TabIndex = 41;
			this.btnLClearTempF.Tag = "TemperatureF";
			this.btnLClearTempF.Text = "Clear Latch";
			this.btnLClearTempF.Click += new System.EventHandler(this.Clear_Low_Latch);
			// 
			// lbAlmDewC
			// 
			this.lbAlmDewC.Location = new System.Drawing.Point(345, 132);
			this.lbAlmDewC.Name = "lbAlmDewC";
			this.lbAlmDewC.Size = new System.Drawing.Size(95, 19);
			this.lbAlmDewC.Text = "Dew Point (C)";
			// 
			// cboModeDewC
			// 
			this.cboModeDewC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeDewC.Items.AddRange(new object[] {
			"Disable",
			"Momentary",
			"Latch"});
			this.cboModeDewC.Location = new System.Drawing.Point(445, 130);
			this.cboModeDewC.Name = "cboModeDewC";
			this.cboModeDewC.Size = new System.Drawing.Size(90, 23);
			this.cboModeDewC.TabIndex = 42;
			this.cboModeDewC.SelectedIndexChanged += new System.EventHandler(this.cboModeDewC_SelectedIndexChanged);
			// 
			// txtLLimitDewC
			// 
			this.txtLLimitDewC.Location = new System.Drawing.Point(540, 130);
			this.txtLLimitDewC.Name = "txtLLimitDewC";
			this.txtLLimitDewC.Size = new System.Drawing.Size(60, 23);
			this.txtLLimitDewC.TabIndex = 43;
			this.txtLLimitDewC.Tag = "LoDC";
			this.txtLLimitDewC.TextChanged += new System.EventHandler(this.TempCToF);
			// 
			// txtHLimitDewC
			// 
			this.txtHLimitDewC.Location = new System.Drawing.Point(605, 130);
			this.txtHLimitDewC.Name = "txtHLimitDewC";
			this.txtHLimitDewC.Size = new System.Drawing.Size(60, 23);
			this.txtHLimitDewC.TabIndex = 44;
			this.txtHLimitDewC.Tag = "HiDC";
			this.txtHLimitDewC.TextChanged += new System.EventHandler(this.TempCToF);
			// 
			// btnLClearDewC
			// 
			this.btnLClearDewC.Location = new System.Drawing.Point(672, 130);
			this.btnLClearDewC.Name = "btnLClearDewC";
			this.btnLClearDewC.Size = new System.Drawing.Size(80, 23);
			this.btnLClearDewC.TabIndex = 45;
			this.btnLClearDewC.Tag = "DewC";
			this.btnLClearDewC.Text = "Clear Latch";
			this.btnLClearDewC.Click += new System.EventHandler(this.Clear_Low_Latch);
			// 
			// lbAlmDewF
			// 
			this.lbAlmDewF.Location = new System.Drawing.Point(345, 162);
			this.lbAlmDewF.Name = "lbAlmDewF";
			this.lbAlmDewF.Size = new System.Drawing.Size(95, 19);
			this.lbAlmDewF.Text = "Dew Point (F)";
			// 
			// cboModeDewF
			// 
			this.cboModeDewF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboModeDewF.Items.AddRange(new object[] {
			"Disable",
			"Momentary",
			"Latch"});
			this.cboModeDewF.Location = new System.Drawing.Point(445, 160);
			this.cboModeDewF.Name = "cboModeDewF";
			this.cboModeDewF.Size = new System.Drawing.Size(90, 23);
			this.cboModeDewF.TabIndex = 46;
			this.cboModeDewF.SelectedIndexChanged += new System.EventHandler(this.cboModeDewF_SelectedIndexChanged);
			// 
			// txtLLimitDewF
			// 
			this.txtLLimitDewF.Location = new System.Drawing.Point(540, 160);
			this.txtLLimitDewF.Name = "txtLLimitDewF";
			this.txtLLimitDewF.Size = new System.Drawing.Size(60, 23);
			this.txtLLimitDewF.TabIndex = 47;
			this.txtLLimitDewF.Tag = "LoDF";
			this.txtLLimitDewF.TextChanged += new System.EventHandler(this.TempFToC);
			// 
			// txtHLimitDewF
			// 
			this.txtHLimitDewF.Location = new System.Drawing.Point(605, 160);
			this.txtHLimitDewF.Name = "txtHLimitDewF";
			this.txtHLimitDewF.Size = new System.Drawing.Size(60, 23);
			this.txtHLimitDewF.TabIndex = 48;
			this.txtHLimitDewF.Tag = "HiDF";
			this.txtHLimitDewF.TextChanged += new System.EventHandler(this.TempFToC);
			// 
			// btnLClearDewF
			// 
			this.btnLClearDewF.Location = new System.Drawing.Point(672, 160);
			this.btnLClearDewF.Name = "btnLClearDewF";
			this.btnLClearDewF.Size = new System.Drawing.Size(80, 23);
			this.btnLClearDewF.TabIndex = 49;
			this.btnLClearDewF.Tag = "DewF";
			this.btnLClearDewF.Text = "Clear Latch";
			this.btnLClearDewF.Click += new System.EventHandler(this.Clear_Low_Latch);
			// 
			// frmDL103x
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(760, 460);
			this.Controls.Add(this.lbOffset);
			this.Controls.Add(this.lbTVOC);
			this.Controls.Add(this.btnTVOC_Up_Offset);
			this.Controls.Add(this.btnTVOC_Down_Offset);
			this.Controls.Add(this.txtTVOCOffset);
			this.Controls.Add(this.lbHCHO);
			this.Controls.Add(this.btnHCHO_Up_Offset);
			this.Controls.Add(this.btnHCHO_Down_Offset);
			this.Controls.Add(this.txtHCHOOffset);
			this.Controls.Add(this.lbPM25);
			this.Controls.Add(this.btnPM_Up_Offset);
			this.Controls.Add(this.btnPM_Down_Offset);
			this.Controls.Add(this.txtPMOffset);
			this.Controls.Add(this.lbPM1);
			this.Controls.Add(this.btnPM1_Up_Offset);
			this.Controls.Add(this.btnPM1_Down_Offset);
			this.Controls.Add(this.txtPM1Offset);
			this.Controls.Add(this.lbPM10);
			this.Controls.Add(this.btnPM10_Up_Offset);
			this.Controls.Add(this.btnPM10_Down_Offset);
			this.Controls.Add(this.txtPM10Offset);
			this.Controls.Add(this.lbCO2);
			this.Controls.Add(this.btnCO2_Up_Offset);
			this.Controls.Add(this.btnCO2_Down_Offset);
			this.Controls.Add(this.txtCO2Offset);
			this.Controls.Add(this.lbCO);
			this.Controls.Add(this.btnCO_Up_Offset);
			this.Controls.Add(this.btnCO_Down_Offset);
			this.Controls.Add(this.txtCOOffset);
			this.Controls.Add(this.panelGasStep);
			this.Controls.Add(this.lbHumidity);
			this.Controls.Add(this.btnHumidityUp);
			this.Controls.Add(this.btnHumidityDown);
			this.Controls.Add(this.txtHumidityOffset);
			this.Controls.Add(this.lbTemperature);
			this.Controls.Add(this.btnTemperatureUp);
			this.Controls.Add(this.btnTemperatureDown);
			this.Controls.Add(this.txtTemperatureOffset);
			this.Controls.Add(this.panelHTStep);
			this.Controls.Add(this.lbBuzzer);
			this.Controls.Add(this.cboBuzzer);
			this.Controls.Add(this.txtBuzzer);
			this.Controls.Add(this.lbSec);
			this.Controls.Add(this.lbAlarmMode);
			this.Controls.Add(this.lbLowLimit);
			this.Controls.Add(this.lbHighLimit);
			this.Controls.Add(this.lbLowLatch);
			this.Controls.Add(this.lbAlmHumid);
			this.Controls.Add(this.btnLClearHumid);
			this.Controls.Add(this.lbAlmTempC);
			this.Controls.Add(this.cboModeTempC);
			this.Controls.Add(this.txtLLimitTempC);
			this.Controls.Add(this.txtHLimitTempC);
			this.Controls.Add(this.btnLClearTempC);
			this.Controls.Add(this.lbAlmTempF);
			this.Controls.Add(this.cboModeTempF);
			this.Controls.Add(this.txtLLimitTempF);
			this.Controls.Add(this.txtHLimitTempF);
			this.Controls.Add(this.btnLClearTempF);
			this.Controls.Add(this.lbAlmDewC);
			this.Controls.Add(this.cboModeDewC);
			this.Controls.Add(this.txtLLimitDewC);
			this.Controls.Add(this.txtHLimitDewC);
			this.Controls.Add(this.btnLClearDewC);
			this.Controls.Add(this.lbAlmDewF);
			this.Controls.Add(this.cboModeDewF);
			this.Controls.Add(this.txtLLimitDewF);
			this.Controls.Add(this.txtHLimitDewF);
			this.Controls.Add(this.btnLClearDewF);
			this.MaximizeBox = false;
			this.Name = "frmDL103x";
			this.Text = "DL103x";
			this.Load += new System.EventHandler(this.frmDL103x_Load);
			this.panelGasStep.ResumeLayout(false);
			this.panelHTStep.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
