/*
 * Adapts a frm1050 form to IPlugin: Execute builds the form from the host's CIO and offline flag,
 * and every other member forwards to that form, returning its results unchanged. Execute must
 * succeed first, because every other member dereferences the field it sets.
 */
using System;
using System.Windows.Forms;
using LANNOTRA;

namespace LANNOTRA
{
    public class CL_204 : IPlugin
    {
        private frm1050 fio;

        public void Execute(CIO io, bool ifOffline,bool show)
        {
            try
            {
                this.fio = new frm1050(io, ifOffline);

                // With show false the form is built but never shown, and only its UI refresh runs.
                if (!show)//not display the form.only refresh
                    this.DoRefresh();
                else
                    fio.Show();
            }
            catch (Exception e)
            {
                // Errors from construction, Show or refresh become an event named by the module ID
                // followed directly by this text.
                EventCenter.Raise(io.module.ID + "Load Form Failed", e.Message);
            }

        }

        public void SaveOffline()
        {
            this.fio.SaveOffCmd();
        }

        public void DoRefresh()
        {
            this.fio.UIRefresh();
        }

        public uint Update()
        {
            return this.fio.RunMonitor();
        }

        public bool CanShutDown()
        {
            return this.fio.canShutdown;
        }

        public void Shutdown()
        {
            this.fio.Dispose();
        }

        public void OnExceptionMessage(string exceptionSource, string msg)
        {
            this.fio.OnExceptionMessage(exceptionSource, msg);
        }

        public void OnConfigEvent(int grade, string title, string message)
        {
            this.fio.OnConfigEvent(grade, title, message);
        }

        public void OnUpdateMessage(string msg)
        {
            this.fio.OnUpdateMessage(msg);
        }
        public CIO GetIO()
        {
            return this.fio.gIO;
        }

        public bool CanUpdate()
        {
            return fio.updateFinished;
        }
    }
}
