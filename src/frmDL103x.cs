/*
 * Lets the user adjust sensor offsets, clear low-alarm latches and edit paired Celsius/Fahrenheit
 * limit fields on a device form. The offset and latch handlers raise the shared Var.waitFlag and
 * act only when Var.waitReady() returns true. They lower the flag again on every path. Each offset
 * change reads the value from its text box, steps it up or down, sends it through AIProtocol, and
 * reads it back from the device on success so the box shows the stored value. The temperature and
 * mode handlers only copy values between twin controls and send nothing to the device.
 */
using System;
using System.Windows.Forms;

namespace LANNOTRA
{
    using Utility = global::Utility.Utility;
    public partial class frmDL103x : Form
    {
        /// <summary>
        /// The button's Tag picks which channel (ChHumid, ChTempC, ChTempF, ChDewC or ChDewF) gets
        /// its alarm latch cleared. A Tag matching none of the cases sends no command, but the wait
        /// flag is still raised and lowered.
        /// </summary>
        private void Clear_Low_Latch(object sender, EventArgs e)
        {
            short nRet = 0;
            // Tag.ToString() needs the button to have a Tag set; the switch below compares this
            // text exactly and is case-sensitive.
            string tag = ((Button)sender).Tag.ToString();            
            Var.waitFlag = true;

            if (Var.waitReady())
            {
                // Every known tag replaces this placeholder with a named command before sending.
                CmdDebug cmd = new CmdDebug("");
                switch (tag)
                {
                    case "Humidity":
                        cmd = new CmdDebug("Clear_Humidity_Low_Latch");
                        nRet = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChHumid);
                        break;
                    case "TemperatureC":
                        cmd = new CmdDebug("Clear_Temperature_Low_Latch");
                        nRet = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChTempC);
                        break;
                    case "TemperatureF":
                        cmd = new CmdDebug("Clear_Temperature_Low_Latch");
                        nRet = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChTempF);
                        break;
                    case "DewC":
                        cmd = new CmdDebug("Clear_Dew_Low_Latch");
                        nRet = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChDewC);
                        break;
                    case "DewF":
                        cmd = new CmdDebug("Clear_Dew_Low_Latch");
                        nRet = AIProtocol.ClearAI_AlarmLatch(gIO, ref cmd, 0, ChDewF);
                        break;
                    default:
                        break;
                }
            }

            // The flag is lowered whether waitReady returned true or false, and whether or not a
            // command went out.
            Var.waitFlag = false;
        }

        /// <summary>
        /// Buzzer index 1 hides the seconds box and its label. Any other index, including -1 when
        /// nothing is selected, shows them.
        /// </summary>
        private void cboBuzzerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBuzzer.SelectedIndex == 1)
            {
                txtBuzzer.Visible = false;
                lbSec.Visible = false;
            }
            else
            {
                txtBuzzer.Visible = true;
                lbSec.Visible = true;
            }
        }

        /// <summary>
        /// Tag "0" steps the offset up and any other Tag steps it down; rdo10 chooses a step of 10
        /// instead of 1. For example, text "2.5" with tag "0" gives 12.5 when rdo10 is checked and
        /// 3.5 when it is not; tag "1" with rdo10 unchecked gives 1.5.
        /// </summary>
        private void SetTVOCOffset(object sender, EventArgs e)
        {
            // The flag is raised before the text is parsed, so unparseable text still raises and
            // then lowers the flag, yet sends nothing.
            Var.waitFlag = true;

            if (Var.waitReady() && double.TryParse(txtTVOCOffset.Text, out double offset))
            {
                string tag = ((Button)sender).Tag.ToString();

                if (tag == "0")
                {
                    if (rdo10.Checked)
                        offset = offset + 10.0;
                    else
                        offset = offset + 1.0;
                }
                else
                {
                    if (rdo10.Checked)
                        offset = offset - 10.0;
                    else
                        offset = offset - 1.0;
                }

                short nRet = 0;
                CmdDebug cmd = new CmdDebug("SetTVOCOffset");
                nRet = AIProtocol.Set_TVOC_Offset(gIO, ref cmd, offset);
                // Only a zero return triggers the read-back. On any other code the box keeps the
                // user's typed text, not the stepped value.
                if (nRet == 0)
                {
                    GetTVOCOffset();
                }
            }

            Var.waitFlag = false;
        }

        /// <summary>
        /// On a nonzero return the text box is left as it was. The read value is written into
        /// txtHCHOOffset only when the call returns zero.
        /// </summary>
        private void GetHCHOOffset()
        {
            short nRet = 0;
            double dValue = 0.0d;
            CmdDebug cmd = new CmdDebug("");
            nRet = AIProtocol.Get_HCHO_Offset(gIO, ref cmd, ref dValue);
            if (nRet == 0)
            {
                txtHCHOOffset.Text = Utility.Double2Str(dValue, 3, 0);
            }
        }

        /// <summary>
        /// Works like SetTVOCOffset: Tag "0" means up and any other Tag means down, with rdo10
        /// choosing a step of 10 instead of 1. The value goes through Set_HCHO_Offset and is then
        /// read back.
        /// </summary>
        private void SetHCHOOffset(object sender, EventArgs e)
        {
            Var.waitFlag = true;

            if (Var.waitReady() && double.TryParse(txtHCHOOffset.Text, out double offset))
            {
                string tag = ((Button)sender).Tag.ToString();

                if (tag == "0")
                {
                    if (rdo10.Checked)
                        offset = offset + 10.0;
                    else
                        offset = offset + 1.0;
                }
                else
                {
                    if (rdo10.Checked)
                        offset = offset - 10.0;
                    else
                        offset = offset - 1.0;
                }

                short nRet = 0;
                CmdDebug cmd = new CmdDebug("SetHCHOOffset");
                nRet = AIProtocol.Set_HCHO_Offset(gIO, ref cmd, offset);
                if (nRet == 0)
                {
                    GetHCHOOffset();
                }
            }

            Var.waitFlag = false;
        }

        /// <summary>
        /// Shared sender for the six PM buttons: type 0, 1 or 2 picks which PM offset is written.
        /// The caller has already parsed and stepped the value. On a zero return, GetPMOffset
        /// re-reads the same type so the matching box shows what the device holds.
        /// </summary>
        private void SetPMOffset(int type, double offset)
        {
            Var.waitFlag = true;

            if (Var.waitReady())
            {
                short nRet = 0;
                CmdDebug cmd = new CmdDebug("SetHumidityOffset");
                nRet = AIProtocol.SetPM25Offset(gIO, ref cmd, type, offset);
                if (nRet == 0)
                {
                    GetPMOffset(type);
                }
            }

            Var.waitFlag = false;
        }

        /// <summary>
        /// Reads the PM offset of the given type and shows it in the box for that type. A type
        /// other than 0, 1 or 2 is still queried, but no box is updated.
        /// </summary>
        private void GetPMOffset(int type)
        {
            short nRet = 0;
            double dValue = 0.0d;
            CmdDebug cmd = new CmdDebug("");
            nRet = AIProtocol.GetPM25Offset(gIO, ref cmd, type, ref dValue);
            if (nRet == 0)
            {
                switch (type)
                {
                    case 0:
                        txtPMOffset.Text = Utility.Double2Str(dValue, 3, 0);
                        break;
                    case 1:
                        txtPM1Offset.Text = Utility.Double2Str(dValue, 3, 0);
                        break;
                    case 2:
                        txtPM10Offset.Text = Utility.Double2Str(dValue, 3, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// The text is parsed before SetPMOffset raises the wait flag. Text that does not parse
        /// sends nothing and leaves the flag untouched.
        /// </summary>
        private void btnPM_Up_Offset_Click(object sender, EventArgs e)
        {
            if (!double.TryParse(txtPMOffset.Text, out double offset)) return;

            if (rdo10.Checked)
                offset = offset + 10.0;
            else
                offset = offset + 1.0;

            SetPMOffset(0, offset);
        }

        /// <summary>
        /// Same as the Up handler but subtracts the step: "5" becomes -5 with rdo10 checked, or 4
        /// without it.
        /// </summary>
        private void btnPM_Down_Offset_Click(object sender, EventArgs e)
        {
            if (!double.TryParse(txtPMOffset.Text, out double offset)) return;

            if (rdo10.Checked)
                offset = offset - 10.0;
            else
                offset = offset - 1.0;

            SetPMOffset(0, offset);
        }

        /// <summary>
        /// Type 1 targets the txtPM1Offset value. Parsing happens here, before SetPMOffset raises
        /// the wait flag.
        /// </summary>
        private void btnPM1_Up_Offset_Click(object sender, EventArgs e)
        {
            if (!double.TryParse(txtPM1Offset.Text, out double offset)) return;

            if (rdo10.Checked)
                offset = offset + 10.0;
            else
                offset = offset + 1.0;

            SetPMOffset(1, offset);
        }

        private void btnPM1_Down_Offset_Click(object sender, EventArgs e)
        {
            if (!double.TryParse(txtPM1Offset.Text, out double offset)) return;

            if (rdo10.Checked)
                offset = offset - 10.0;
            else
                offset = offset - 1.0;

            SetPMOffset(1, offset);
        }

        /// <summary>
        /// Type 2 targets the txtPM10Offset value. Text that does not parse returns before any flag
        /// change.
        /// </summary>
        private void btnPM10_Up_Offset_Click(object sender, EventArgs e)
        {
            if (!double.TryParse(txtPM10Offset.Text, out double offset)) return;

            if (rdo10.Checked)
                offset = offset + 10.0;
            else
                offset = offset + 1.0;

            SetPMOffset(2, offset);
        }

        private void btnPM10_Down_Offset_Click(object sender, EventArgs e)
        {
            if (!double.TryParse(txtPM10Offset.Text, out double offset)) return;

            if (rdo10.Checked)
                offset = offset - 10.0;
            else
                offset = offset - 1.0;

            SetPMOffset(2, offset);
        }

        /// <summary>
        /// Tag "0" steps up and any other Tag steps down, by 10 or 1 depending on rdo10. For
        /// example, "-3" stepped down with rdo10 checked gives -13.
        /// </summary>
        private void SetCO2Offset(object sender, EventArgs e)
        {
            Var.waitFlag = true;

            if (Var.waitReady() && double.TryParse(txtCO2Offset.Text, out double offset))
            {
                string tag = ((Button)sender).Tag.ToString();

                if (tag == "0")
                {
                    if (rdo10.Checked)
                        offset = offset + 10.0;
                    else
                        offset = offset + 1.0;
                }
                else
                {
                    if (rdo10.Checked)
                        offset = offset - 10.0;
                    else
                        offset = offset - 1.0;
                }

                short nRet = 0;
                CmdDebug cmd = new CmdDebug("SetCO2Offset");
                nRet = AIProtocol.SetCO2Offset(gIO, ref cmd, offset);
                if (nRet == 0)
                {
                    GetCO2Offset();
                }
            }

            Var.waitFlag = false;
        }

        /// <summary>
        /// Fills txtCO2Offset from the device only on a zero return. SetCO2Offset calls this after
        /// a successful write.
        /// </summary>
        private void GetCO2Offset()
        {
            short nRet = 0;
            double dValue = 0.0d;
            CmdDebug cmd = new CmdDebug("");
            nRet = AIProtocol.GetCO2Offset(gIO, ref cmd, ref dValue);
            if (nRet == 0)
            {
                txtCO2Offset.Text = Utility.Double2Str(dValue, 3, 0);
            }
        }

        /// <summary>
        /// Follows the same up/down rule as SetCO2Offset, using txtCOOffset and the CO calls in
        /// AIProtocol.
        /// </summary>
        private void SetCOOffset(object sender, EventArgs e)
        {
            Var.waitFlag = true;

            if (Var.waitReady() && double.TryParse(txtCOOffset.Text, out double offset))
            {
                string tag = ((Button)sender).Tag.ToString();

                if (tag == "0")
                {
                    if (rdo10.Checked)
                        offset = offset + 10.0;
                    else
                        offset = offset + 1.0;
                }
                else
                {
                    if (rdo10.Checked)
                        offset = offset - 10.0;
                    else
                        offset = offset - 1.0;
                }

                short nRet = 0;
                CmdDebug cmd = new CmdDebug("SetCOOffset");
                nRet = AIProtocol.SetCOOffset(gIO, ref cmd, offset);
                if (nRet == 0)
                {
                    GetCOOffset();
                }
            }

            Var.waitFlag = false;
        }

        private void GetCOOffset()
        {
            short nRet = 0;
            double dValue = 0.0d;
            CmdDebug cmd = new CmdDebug("");
            nRet = AIProtocol.GetCOOffset(gIO, ref cmd, ref dValue);
            if (nRet == 0)
            {
                txtCOOffset.Text = Utility.Double2Str(dValue, 3, 0);
            }
        }

        /// <summary>
        /// Humidity uses finer steps: rdo1th adds 1.0 and rdo01th adds 0.1. If neither is checked,
        /// the parsed value is sent back unchanged. For example, "0.50" with rdo01th checked
        /// becomes 0.6.
        /// </summary>
        private void btnHumidityUp_Click(object sender, EventArgs e)
        {
            Var.waitFlag = true;

            if (Var.waitReady() && double.TryParse(txtHumidityOffset.Text, out double offset))
            {

                if (rdo1th.Checked)
                    offset = offset + 1.0;
                else if (rdo01th.Checked)
                    offset = offset + 0.1;

                short nRet = 0;
                CmdDebug cmd = new CmdDebug("SetHumidityOffset");                
                nRet = AIProtocol.SetDL30xHumidityOffset(gIO, ref cmd, offset);
                if (nRet == 0)
                {
                    GetHumidityOffset();
                }
            }

            Var.waitFlag = false;
        }

        /// <summary>
        /// Shows the read humidity offset using Double2Str with arguments 3 and 2. Only a zero
        /// return updates the box.
        /// </summary>
        private void GetHumidityOffset()
        {
            short nRet = 0;
            double dValue = 0.0d;
            CmdDebug cmd = new CmdDebug("");
            nRet = AIProtocol.GetDL30xHumidityOffset(gIO, ref cmd, ref dValue);
            if (nRet == 0)
            {
                txtHumidityOffset.Text = Utility.Double2Str(dValue, 3, 2);
            }
        }

        /// <summary>
        /// Mirrors btnHumidityUp_Click with subtraction. If neither step radio is checked, the
        /// current value is sent back unchanged.
        /// </summary>
        private void btnHumidityDown_Click(object sender, EventArgs e)
        {
            Var.waitFlag = true;

            if (Var.waitReady() && double.TryParse(txtHumidityOffset.Text, out double offset))
            {

                if (rdo1th.Checked)
                    offset = offset - 1.0;
                else if (rdo01th.Checked)
                    offset = offset - 0.1;

                short nRet = 0;
                CmdDebug cmd = new CmdDebug("SetHumidityOffset");                
                nRet = AIProtocol.SetDL30xHumidityOffset(gIO, ref cmd, offset);
                if (nRet == 0)
                {
                    GetHumidityOffset();
                }
            }

            Var.waitFlag = false;
        }

        /// <summary>
        /// Unlike humidity, any state other than rdo1th checked gives a 0.1 step. For example,
        /// "1.20" becomes 1.3 unless rdo1th is checked, in which case it becomes 2.2.
        /// </summary>
        private void btnTemperatureUp_Click(object sender, EventArgs e) 
        {
            Var.waitFlag = true;

            if (Var.waitReady() && double.TryParse(txtTemperatureOffset.Text, out double offset))
            {

                if (rdo1th.Checked)
                    offset = offset + 1.0;
                else
                    offset = offset + 0.1;

                short nRet = 0;
                CmdDebug cmd = new CmdDebug("SetHumidityOffset");                
                nRet = AIProtocol.SetDL30xTemperatureOffset(gIO, ref cmd, offset);
                if (nRet == 0)
                {
                    GetTemperatureOffset();
                }
            }

            Var.waitFlag = false;
        }

        /// <summary>
        /// The temperature offset is read back on its own, without the wait flag. The Set handlers
        /// call it while their flag is still raised.
        /// </summary>
        private void GetTemperatureOffset()
        {
            short nRet = 0;
            double dValue = 0.0d;
            CmdDebug cmd = new CmdDebug("GetTemperatureOffset");
            nRet = AIProtocol.GetDL30xTemperatureOffset(gIO, ref cmd, ref dValue);
            if (nRet == 0)
            {
                txtTemperatureOffset.Text = Utility.Double2Str(dValue, 3, 2);
            }
        }

        /// <summary>
        /// Subtracts 1.0 when rdo1th is checked and 0.1 otherwise, then sends the result and reads
        /// it back on success.
        /// </summary>
        private void btnTemperatureDown_Click(object sender, EventArgs e)
        {
            Var.waitFlag = true;

            if (Var.waitReady() && double.TryParse(txtTemperatureOffset.Text, out double offset))
            {

                if (rdo1th.Checked)
                    offset = offset - 1.0;
                else
                    offset = offset - 0.1;

                short nRet = 0;
                CmdDebug cmd = new CmdDebug("SetHumidityOffset");                
                nRet = AIProtocol.SetDL30xTemperatureOffset(gIO, ref cmd, offset);
                if (nRet == 0)
                {
                    GetTemperatureOffset();
                }
            }

            Var.waitFlag = false;
        }

        /// <summary>
        /// Mirrors a Celsius limit box the user is typing in into its Fahrenheit twin. Empty or
        /// non-numeric text is ignored, so the twin keeps its last value.
        /// </summary>
        private void TempCToF(object sender, EventArgs e)
        {
            float tmp = 0;
            TextBox tb = (TextBox)sender;
            // The Focused check also matters when code fills these boxes. A box changed while it
            // lacks focus converts nothing.
            if (tb.Focused && tb.Text != "" && Var.IsNumeric(tb.Text))
            {
                tmp = Utility.CToF(Convert.ToSingle(tb.Text));
                                
                switch (tb.Tag.ToString())
                {
                    case "LoTC":
                        // The "000.00" format pads to three integer digits and two decimals. For
                        // example, 77 shows as "077.00" and -4 as "-004.00". A Tag matching none
                        // of the four cases updates nothing.
                        txtLLimitTempF.Text = tmp.ToString("000.00");
                        break;
                    case "HiTC":
                        txtHLimitTempF.Text = tmp.ToString("000.00");
                        break;
                    case "LoDC":
                        txtLLimitDewF.Text = tmp.ToString("000.00");
                        break;
                    case "HiDC":
                        txtHLimitDewF.Text = tmp.ToString("000.00");
                        break;
                }
            }
        }

        /// <summary>
        /// This is the reverse of TempCToF. Only the focused box converts, so the twin's own
        /// handler writes nothing back into the box being typed in.
        /// </summary>
        private void TempFToC(object sender, EventArgs e)
        {
            float tmp = 0;
            TextBox tb = (TextBox)sender;
            if (tb.Focused && tb.Text != "" && Var.IsNumeric(tb.Text))
            {
                // The Tag names the source box. Its case selects the Celsius box that receives the
                // converted value.
                tmp = Utility.FToC(Convert.ToSingle(tb.Text));

                switch (tb.Tag.ToString())
                {
                    case "LoTF":
                        txtLLimitTempC.Text = tmp.ToString("000.00"); 
                        break;
                    case "HiTF":
                        txtHLimitTempC.Text = tmp.ToString("000.00");
                        break;
                    case "LoDF":
                        txtLLimitDewC.Text = tmp.ToString("000.00");
                        break;
                    case "HiDF":
                        txtHLimitDewC.Text = tmp.ToString("000.00");
                        break;
                }
            }
        }

        /// <summary>
        /// Setting the twin's index raises the twin's handler, which writes the same index back
        /// here. The ComboBox raises SelectedIndexChanged only when the index actually changes, so
        /// the exchange stops after one round.
        /// </summary>
        private void cboModeTempC_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboModeTempF.SelectedIndex = cboModeTempC.SelectedIndex;
        }

        private void cboModeTempF_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboModeTempC.SelectedIndex = cboModeTempF.SelectedIndex;
        }

        /// <summary>
        /// The dew-point mode pair is kept in step the same way as the temperature pair, with each
        /// change copied to its twin once.
        /// </summary>
        private void cboModeDewC_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboModeDewF.SelectedIndex = cboModeDewC.SelectedIndex;
        }

        private void cboModeDewF_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboModeDewC.SelectedIndex = cboModeDewF.SelectedIndex;
        }

        /// <summary>
        /// Being static, this counter is shared by every open instance of the form and starts at
        /// zero.
        /// </summary>
        private static int waitTicks = 0;
    }
}
