using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Custom.Fiscal.RUSProtocolTEST
{
    /// <summary>
    /// Centres on its owner the message box shown inside its using block. It looks for the
    /// window that opens after it was created and moves it over the owner. Only on the owner's
    /// own thread; elsewhere the box keeps its place.
    /// </summary>
    public sealed class DialogCenteringService : IDisposable
    {
        #region Variabili di stato

        private const int MAX_TRIES = 50;

        private readonly Form owner;
        private readonly HashSet<Form> formsBefore = new HashSet<Form>();
        private Timer timer;
        private int tries;

        #endregion

        #region Costruttori

        public DialogCenteringService(Form owner)
        {
            this.owner = owner;
            if (owner == null || owner.IsDisposed || owner.InvokeRequired)
            {
                return;
            }
            foreach (Form form in Application.OpenForms)
            {
                formsBefore.Add(form);
            }
            timer = new Timer { Interval = 10 };
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        #endregion

        #region Metodi privati

        private void Timer_Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (!formsBefore.Contains(form) && form.Visible)
                {
                    Rectangle area = owner.Bounds;
                    form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
                    Dispose();
                    return;
                }
            }
            if (++tries >= MAX_TRIES)
            {
                Dispose();
            }
        }

        #endregion

        #region Metodi pubblici

        public void Dispose()
        {
            if (timer != null)
            {
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
        }

        #endregion
    }
}
