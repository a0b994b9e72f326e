/*
 * Handles the runtime side of an I/O monitor window. It walks the form's control tree to send
 * visible captions to Document for translation. It starts and stops a shared update loop through
 * runFlag and the flags on Io. It lists the active protocol's command table and keeps
 * Celsius/Fahrenheit limit boxes and mode combos in step. Activated sets runFlag once. Closing
 * clears it, waits briefly and, if Io reports updateFinished, marks Io to quit, saves the active
 * pool in debug mode and unsubscribes from protocol changes. timer1_Tick repeats that shutdown
 * check until it succeeds, then disables itself.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;


namespace LANNOTRA
{
    using Utility = global::Utility.Utility;
    public partial class IoMonitorForm : Form
    {
        /********************************************
         * Collect UI strings of the form's controls
         * ******************************************/
        private void GetUIText()
        {
            // ctrlName and ctrlText are reused at every nesting level, so each holds only the most
            // recently visited control.
            string ctrlName = string.Empty;
            string ctrlText = string.Empty;
            try
            {
                // The walk reaches a fixed depth: form, Panel children, TabControl pages, and
                // inside a page either Panel children or one more TabControl with its pages and
                // their Panel children. Any other container is recorded by its own caption only;
                // its children are never visited.
                foreach (Control ctrl in this.Controls)
                {
                    // Input controls are skipped at every level, so only captions of labels,
                    // buttons and similar controls are recorded.
                    if (ctrl is System.Windows.Forms.ComboBox)
                    {               //ComboBox
                        continue;
                    }
                    if (ctrl is System.Windows.Forms.TextBox)
                    {               //TextBox
                        continue;
                    }
                    else if (ctrl is System.Windows.Forms.Panel)
                    { //Panel
                        // A Panel's direct children are recorded as-is; a child that is itself a
                        // container is not entered.
                        foreach (Control subctrl in ctrl.Controls)
                        {
                            ctrlName = subctrl.Name.Trim();
                            ctrlText = subctrl.Text.Trim();

                            // Blank captions are skipped, so controls without text add no entry.
                            if (ctrlText != "" && ctrlText != null)
                            {
                                Document.AddUITextToIO(ctrlName, ctrlText, Io);
                            }
                        }
                    }
                    else if (ctrl is System.Windows.Forms.TabControl)
                    {           //TabControl
                        System.Windows.Forms.TabControl tc = (System.Windows.Forms.TabControl)ctrl;
                        for (int tabIdx = 0; tabIdx < tc.TabPages.Count; tabIdx++)
                        {
                            // Tab page captions are recorded even when empty, unlike other
                            // controls in this walk.
                            ctrlName = tc.TabPages[tabIdx].Name.Trim();
                            ctrlText = tc.TabPages[tabIdx].Text.Trim();
                            Document.AddUITextToIO(ctrlName, ctrlText, Io);

                            foreach (Control subctrl in tc.TabPages[tabIdx].Controls)
                            {
                                if (subctrl is System.Windows.Forms.ComboBox)
                                {      //comboBox
                                    continue;
                                }
                                if (subctrl is System.Windows.Forms.TextBox)
                                {   // text box
                                    continue;
                                }
                                // Inside tab pages NumericUpDown and ListBox are also skipped. At
                                // form level only ListBox is skipped, so a NumericUpDown placed
                                // directly on the form has its Text recorded.
                                if (subctrl is System.Windows.Forms.NumericUpDown)
                                {
                                    continue;
                                }

                                if (subctrl is System.Windows.Forms.ListBox)
                                {
                                    continue;
                                }

                                if (subctrl is System.Windows.Forms.Panel)
                                { //from Tab to Panel
                                    foreach (Control ctrl2 in subctrl.Controls)
                                    {
                                        ctrlName = ctrl2.Name.Trim();
                                        ctrlText = ctrl2.Text.Trim();
                                        if (ctrlText != "" && ctrlText != null)
                                        {
                                            Document.AddUITextToIO(ctrlName, ctrlText, Io);
                                        }
                                    }
                                }
                                else if (subctrl is System.Windows.Forms.TabControl)
                                {   // tabcontrol
                                    // A TabControl nested in a tab page gets the same treatment as
                                    // the outer one. A third-level TabControl inside it falls to
                                    // the label/button branch and contributes only its own
                                    // caption.
                                    System.Windows.Forms.TabControl tc2 = (System.Windows.Forms.TabControl)subctrl;
                                    for (int tabIdx2 = 0; tabIdx2 < tc2.TabPages.Count; tabIdx2++)
                                    {
                                        ctrlName = tc2.TabPages[tabIdx2].Name.Trim();
                                        ctrlText = tc2.TabPages[tabIdx2].Text.Trim();
                                        Document.AddUITextToIO(ctrlName, ctrlText, Io);

                                        foreach (Control ctrl3 in tc2.TabPages[tabIdx2].Controls)
                                        {
                                            if (ctrl3 is System.Windows.Forms.ComboBox)
                                            {      //comboBox
                                                continue;
                                            }
                                            if (ctrl3 is System.Windows.Forms.TextBox)
                                            {   // text box
                                                continue;
                                            }
                                            if (ctrl3 is System.Windows.Forms.NumericUpDown)
                                            {
                                                continue;
                                            }

                                            if (ctrl3 is System.Windows.Forms.ListBox)
                                            {
                                                continue;
                                            }


                                            if (ctrl3 is System.Windows.Forms.Panel)
                                            {   // panel
                                                foreach (Control ctrl2 in ctrl3.Controls)
                                                {
                                                    ctrlName = ctrl2.Name.Trim();
                                                    ctrlText = ctrl2.Text.Trim();
                                                    if (ctrlText != "" && ctrlText != null)
                                                    {
                                                        Document.AddUITextToIO(ctrlName, ctrlText, Io);
                                                    }
                                                }
                                            }
                                            else
                                            {   // label / button
                                                // Anything else on a nested page, including a
                                                // GroupBox or similar container, is recorded by its
                                                // own caption without visiting its children.
                                                ctrlName = ctrl3.Name.Trim();
                                                ctrlText = ctrl3.Text.Trim();
                                                if (ctrlText != "" && ctrlText != null)
                                                {
                                                    Document.AddUITextToIO(ctrlName, ctrlText, Io);
                                                }
                                            }
                                        }
                                    }   // for loop
                                }
                                else
                                {   // from tab
                                    // Same rule as above for controls placed directly on an outer
                                    // tab page.
                                    ctrlName = subctrl.Name.Trim();
                                    ctrlText = subctrl.Text.Trim();
                                    if (ctrlText != "" && ctrlText != null)
                                    {
                                        Document.AddUITextToIO(ctrlName, ctrlText, Io);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {       // from frm
                        // Reached only for form-level controls that are not ComboBox, TextBox,
                        // Panel or TabControl.
                        if (ctrl is System.Windows.Forms.ListBox)
                        {
                            continue;
                        }
                        ctrlName = ctrl.Name.Trim();
                        ctrlText = ctrl.Text.Trim();
                        if (ctrlText != "" && ctrlText != null)
                        {
                            Document.AddUITextToIO(ctrlName, ctrlText, Io);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception ends the whole walk. Entries already added stay in place, and the
                // message goes to EventCenter with a fixed context label.
                EventCenter.Raise(exception.Message, "Exception at SaveUILanguage");
            }
        }

        private void IoMonitorForm_Activated(object sender, EventArgs e)
        {
            // frmActivated latches after the first activation, so refocusing the window later does
            // not restart the loop or reset activated.
            if (frmActivated == false)
            {
                runFlag = true;
                frmActivated = true;
                activated = true;
            }
        }

        private void IoMonitorForm_Closing(object sender, CancelEventArgs e)
        {
            // Clearing runFlag first tells the update loop to stop. Resetting hasFinishFirstUpdate
            // makes a later run start from a fresh first update.
            runFlag = false;
            Io.hasFinishFirstUpdate = false;

            // The 100 ms pause on the UI thread gives the loop a chance to finish its current
            // cycle before updateFinished is checked. waitTicks counts these checks together with
            // timer ticks.
            System.Threading.Thread.Sleep(100);
            waitTicks++;

            // If the loop has not finished, nothing else happens here and e.Cancel is left unset,
            // so the window still closes. timer1_Tick repeats the check later.
            if (Io.updateFinished)
            {
                Io.quit = true;
                runFlag = false;

                if (Utility.Debug)
                {
                    // useProtocol below 1 selects DCON; any other value selects Modbus. Exactly
                    // one pool is saved, and only when Utility.Debug is set.
                    if (!(Io.useProtocol < 1))
                    {
                        Io.SaveModbusPool(true, false);
                    }
                    if (Io.useProtocol < 1)
                        Io.SaveDCONPool(true, false);
                }

                System.Threading.Thread.Sleep(100);
                activated = false;
                updateFinished = true;
                canShutdown = true;
                // Removing a freshly created delegate works because delegate equality compares
                // target and method, so the handler added for this instance is the one removed.
                EventCenter.ProtocolChangedEvent -= new EventCenter.ProtocolChangedHandler(OnProtocolChanged);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Polls once per tick. Every tick counts, including ticks before the loop has
            // finished.
            waitTicks++;

            if (Io.updateFinished)
            {
                // These are the same shutdown steps as in IoMonitorForm_Closing, without the extra
                // pause.
                Io.quit = true;
                runFlag = false;

                if (Utility.Debug)
                {
                    if (!(Io.useProtocol < 1))
                    {
                        Io.SaveModbusPool(true, false);
                    }
                    if (Io.useProtocol < 1)
                        Io.SaveDCONPool(true, false);
                }

                activated = false;
                updateFinished = true;
                canShutdown = true;
                EventCenter.ProtocolChangedEvent -= new EventCenter.ProtocolChangedHandler(OnProtocolChanged);
                // Disabling the timer makes the save and the unsubscribe run once, not on every
                // later tick.
                timer1.Enabled = false;
            }
        }

        private void btnShowCmd_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so each click shows only the current table.
            lstEvent.Items.Clear();

            // Uses the same protocol selector as the shutdown code: DCON below 1, Modbus
            // otherwise.
            if (Io.useProtocol < 1)
            {
                List<DCONReg> dCReg = Io.ShowDCONTable();
                // An empty table leaves the list blank. Each register adds four lines in order:
                // name, cmd, rec and err.
                if (dCReg.Count > 0)
                {
                    foreach (DCONReg drg in dCReg)
                    {
                        lstEvent.Items.Add(drg.cmdName);
                        lstEvent.Items.Add("cmd = " + drg.cmd);
                        lstEvent.Items.Add("rec = " + drg.rec);
                        lstEvent.Items.Add("err = " + drg.recStatus);
                    }
                }
            }
            else
            {
                // Modbus registers are shown with the same four-line layout as DCON, so the list
                // reads the same for both protocols.
                List<ModbusReg> dModReg = Io.ShowModbusTable();
                if (dModReg.Count > 0)
                {
                    foreach (ModbusReg drg in dModReg)
                    {
                        lstEvent.Items.Add(drg.cmdName);
                        lstEvent.Items.Add("cmd = " + drg.cmd);
                        lstEvent.Items.Add("rec = " + drg.rec);
                        lstEvent.Items.Add("err = " + drg.recStatus);
                    }
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The refresh runs on demand here; nothing in this handler ties it to the update loop.
            UpdateSummarize();
        }

        private void btnCmdConfig_Click(object sender, EventArgs e)
        {
            // Saves the I/O summary through Io; this handler neither reads nor changes the form's
            // own controls.
            Io.SaveIOSummary();
        }

        /// <summary>
        /// Shared by the Celsius limit boxes. The sender must be a TextBox whose Tag names its
        /// Fahrenheit partner; a null Tag throws. Only the focused box converts, so the partner's
        /// handler writes nothing back; empty or non-numeric text leaves the partner unchanged.
        /// </summary>
        private void TempCToF(object sender, EventArgs e)
        {
            float temp = 0;
            System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;

            // Writing the partner raises the partner's handler too, but the partner is not
            // focused, so it writes nothing back. Convert.ToSingle parses with the current
            // culture.
            if (tb.Focused && tb.Text != "" && Var.IsNumeric(tb.Text))
            {
                // The "000.00" format pads to three integer digits and two decimals. For example,
                // 77 becomes "077.00" and -5.5 becomes "-005.50".
                temp = Utility.CToF(Convert.ToSingle(tb.Text));
                switch (tb.Tag.ToString())
                {
                    case "LoTC":
                        txtLLimitTempF.Text = temp.ToString("000.00");
                        break;
                    case "HiTC":
                        txtHLimitTempF.Text = temp.ToString("000.00");
                        break;
                    case "LoDC":
                        txtLLimitDewF.Text = temp.ToString("000.00");
                        break;
                    case "HiDC":
                        txtHLimitDewF.Text = temp.ToString("000.00");
                        break;
                    // A Tag outside the four known values converts the input but writes it
                    // nowhere.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Mirror of TempCToF. The Tag names the Celsius partner box; only the focused box converts.
        /// </summary>
        private void TempFToC(object sender, EventArgs e)
        {
            float temp = 0;
            System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;

            if (tb.Focused && tb.Text != "" && Var.IsNumeric(tb.Text))
            {
                // Formatting and focus rules match TempCToF. Only the conversion direction and the
                // target boxes differ.
                temp = Utility.FToC(Convert.ToSingle(tb.Text));
                switch (tb.Tag.ToString())
                {
                    case "LoTF":
                        txtLLimitTempC.Text = temp.ToString("000.00");
                        break;
                    case "HiTF":
                        txtHLimitTempC.Text = temp.ToString("000.00");
                        break;
                    case "LoDF":
                        txtLLimitDewC.Text = temp.ToString("000.00");
                        break;
                    case "HiDF":
                        txtHLimitDewC.Text = temp.ToString("000.00");
                        break;
                    // An unrecognised Tag leaves every Celsius box unchanged.
                    default:
                        break;
                }
            }
        }

        #region cbo changed event
        private void cboModeTempC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The C and F combos must list their modes in the same order, since only the index is
            // copied. Setting the partner to its current index does not raise its event again, so
            // the mirroring stops after one step.
            cboModeTempF.SelectedIndex = cboModeTempC.SelectedIndex;
        }

        private void cboModeTempF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirror of cboModeTempC_SelectedIndexChanged, copying the index the other way.
            cboModeTempC.SelectedIndex = cboModeTempF.SelectedIndex;
        }

        private void cboModeDewC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same index-copy rule as the temperature pair, applied to the dew-point combos.
            cboModeDewF.SelectedIndex = cboModeDewC.SelectedIndex;
        }

        private void cboModeDewF_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the F dew-point index back to the C combo, completing the pair.
            cboModeDewC.SelectedIndex = cboModeDewF.SelectedIndex;
        }
        #endregion

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not when called from a
            // finalizer. A null container means there is nothing to release.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call always runs so the Form releases its own handle and child controls.
            base.Dispose(disposing);
        }
    }
}
