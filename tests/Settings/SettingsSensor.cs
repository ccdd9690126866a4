using System;
using System.Linq;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm;

namespace Tests.Settings
{
    /// <summary>The stand-in sensor connected, with the main window taking its messages, as the settings forms expect.</summary>
    internal static class SettingsSensor
    {
        public static void WithMainWindow(teCAMERA_STATES state, Action<MainWindow> job)
        {
            LogicCtrl.avlcInitializeLogicCtrl();
            LogicCtrl.avlcAutoConnect();
            Program.LoadGuiVersion();
            LogicCtrl.avlcChangeState(state);
            using (var main = new MainWindow(Screen.PrimaryScreen))
            {
                Program.MainWindow = main;
                LogicCtrl.avlcSetMainWindowHandle(main.Handle);
                try { job(main); }
                finally { Program.MainWindow = null; }
            }
        }

        /// <summary>Runs the job, answering each message box it shows with Yes or OK and handing each other dialog once to
        /// fill; any dialog still open after 20 s ends as Abort.</summary>
        public static void Answering(Action job, Action<Form> fill = null)
        {
            var started = DateTime.Now;
            var filled = new System.Collections.Generic.List<Form>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            form.DialogResult = form.Controls.OfType<Button>().Any(b => b.Text.Contains("Yes")) ? DialogResult.Yes : DialogResult.OK;
                        }
                        else if (fill != null && !filled.Contains(form))
                        {
                            filled.Add(form);
                            fill(form);
                        }
                        else if ((DateTime.Now - started).TotalSeconds > 20)
                        {
                            form.DialogResult = DialogResult.Abort;
                        }
                    }
                };
                timer.Start();
                job();
            }
        }
    }
}
