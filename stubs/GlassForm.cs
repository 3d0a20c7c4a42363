// Stand-in for GlassForm of the Windows API Code Pack, which no registry serves here: only what
// Form1 uses. Its calls go to dwmapi.dll, that is to the stand-in stubs/dwmapi.c.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public delegate void AeroGlassCompositionChangedEvent(object sender, AeroGlassCompositionChangedEvenArgs e);

    public class AeroGlassCompositionChangedEvenArgs : EventArgs
    {
        internal AeroGlassCompositionChangedEvenArgs(bool glassAvailable)
        {
            GlassAvailable = glassAvailable;
        }

        public bool GlassAvailable { get; private set; }
    }

    public class GlassForm : Form
    {
        const int WM_DWMCOMPOSITIONCHANGED = 0x031E;

        public event AeroGlassCompositionChangedEvent AeroGlassCompositionChanged;

        /// <summary>
        /// Extends the glass frame into the client area all round the control, so the control
        /// itself stays out of the glass.
        /// </summary>
        public void ExcludeControlFromAeroGlass(Control control)
        {
            if (!CompositionEnabled())
                return;
            Margins margins = new Margins
            {
                Left = control.Left,
                Right = ClientSize.Width - control.Right,
                Top = control.Top,
                Bottom = ClientSize.Height - control.Bottom
            };
            DwmExtendFrameIntoClientArea(Handle, ref margins);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DWMCOMPOSITIONCHANGED && AeroGlassCompositionChanged != null)
                AeroGlassCompositionChanged(this, new AeroGlassCompositionChangedEvenArgs(CompositionEnabled()));
            base.WndProc(ref m);
        }

        static bool CompositionEnabled()
        {
            bool enabled;
            DwmIsCompositionEnabled(out enabled);
            return enabled;
        }

        struct Margins
        {
            public int Left, Right, Top, Bottom;
        }

        [DllImport("dwmapi.dll")]
        static extern int DwmIsCompositionEnabled(out bool enabled);

        [DllImport("dwmapi.dll")]
        static extern int DwmExtendFrameIntoClientArea(IntPtr window, ref Margins margins);
    }
}
