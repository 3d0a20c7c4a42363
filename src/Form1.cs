/*
 * Reads the desktop window manager's colorization parameters into the dialog's color swatches,
 * sliders and checkbox, and pushes them back live on every edit. The struct in Colors is shared
 * state: ReadColorization fills it from the system and the controls, ApplyColorization copies the
 * controls into it and applies it, and btnWrite_Click saves whatever it last held to the current
 * user's DWM registry key. DefaultColors is captured once at load so Restore can return to it. The
 * form also lets the user drag the window by any bare client area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Controls.WindowsForms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : GlassForm
    {
        /// <summary>
        /// Working parameters: the last values read or applied, and the values Save writes.
        /// </summary>
        DWM.DwmColorParams Colors;
        /// <summary>
        /// Snapshot taken in Form1_Load before any edit. Restore reapplies it.
        /// </summary>
        DWM.DwmColorParams DefaultColors;

        /// <summary>
        /// These command-link buttons are built in code, not in InitializeComponent, so Form1_Load
        /// sets their layout and parent.
        /// </summary>
        CommandLink btnWrite = new CommandLink();
        CommandLink btnExit = new CommandLink();
        CommandLink btnDefaults = new CommandLink();


        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

            // Save and Restore start disabled. ApplyColorization enables them after the first
            // edit.
            btnWrite.Enabled = false;
            // Sits 5 px below the Parameters group: 86 + 143 + 5 gives a top of 234. The next two
            // buttons chain rightward with 5 px gaps.
            btnWrite.Location = new Point(grParameters.Left, grParameters.Top + grParameters.Height + 5);
            btnWrite.Text = "Save";
            btnWrite.NoteText = "Write changes to registry";
            btnWrite.Width = 120;
            btnWrite.Height = 63;
            btnWrite.Parent = panel1;
            btnWrite.Click += btnWrite_Click;

            btnDefaults.Enabled = false;
            btnDefaults.Location = new Point(btnWrite.Left + btnWrite.Width + 5, btnWrite.Top);
            btnDefaults.Text = "Restore";
            btnDefaults.NoteText = "Restore DWM defaults";
            btnDefaults.Width = 130;
            btnDefaults.Height = 63;
            btnDefaults.Parent = panel1;
            btnDefaults.Click += btnDefaults_Click;


            btnExit.Location = new Point(btnDefaults.Left + btnDefaults.Width + 5, btnWrite.Top);
            btnExit.Text = "Close";
            btnExit.NoteText = "Exit application";
            btnExit.Width = 120;
            btnExit.Height = 63;
            btnExit.Parent = panel1;
            btnExit.Click += btnExit_Click;

            // Must run before ReadColorization and before any apply, so the snapshot holds the
            // parameters the session started with.
            DWM.DwmpGetColorizationParameters(out DefaultColors);
            ReadColorization();
            // Keeps the white panel out of the glass frame from the start, not only after a
            // composition change.
            ExcludeControlFromAeroGlass(panel1);
           
         }

        private void ReadColorization()
        {
            DWM.DwmpGetColorizationParameters(out Colors);

            // The uint-to-int cast keeps the 32-bit ARGB pattern, including alpha.
            pbColor.BackColor = Color.FromArgb((int)Colors.ColorizationColor);
            pbGlowColor.BackColor = Color.FromArgb((int)Colors.ColorizationAfterglow);
            // Clamped because TrackBar.Value throws outside Minimum..Maximum (0..100 here). A
            // system value of 150 shows as 100.
            trAfterGlow.Value = Math.Min(Math.Max((int)Colors.ColorizationAfterglowBalance, trAfterGlow.Minimum), trAfterGlow.Maximum);
            trColor.Value = Math.Min(Math.Max((int)Colors.ColorizationColorBalance, trColor.Minimum), trColor.Maximum);
            trBlur.Value = Math.Min(Math.Max((int)Colors.ColorizationBlurBalance, trBlur.Minimum), trBlur.Maximum);
            trStripes.Value = Math.Min(Math.Max((int)Colors.ColorizationGlassReflectionIntensity, trStripes.Minimum), trStripes.Maximum);
            // The mapping is inverted: the box is checked when ColorizationOpaqueBlend is 0.
            chkOpaqueBlend.Checked = Colors.ColorizationOpaqueBlend == 0;

        }

        private void ApplyColorization()
        {
            // Every field is rebuilt from the controls, whichever one changed.
            Colors.ColorizationColor = (uint)pbColor.BackColor.ToArgb();
            Colors.ColorizationAfterglow = (uint)pbGlowColor.BackColor.ToArgb();
            Colors.ColorizationAfterglowBalance = (uint)trAfterGlow.Value;
            Colors.ColorizationColorBalance = (uint)trColor.Value;
            Colors.ColorizationBlurBalance = (uint)trBlur.Value;
            Colors.ColorizationGlassReflectionIntensity = (uint)trStripes.Value;
            Colors.ColorizationOpaqueBlend = (uint)(chkOpaqueBlend.Checked ? 0 : 1);
            
            // Takes effect immediately but is not persisted. Only Save writes the registry.
            DWM.DwmpSetColorizationParameters(ref Colors, true);
            btnWrite.Enabled = true;
            btnDefaults.Enabled = true;
        }

        private void btnDefaults_Click(object sender, EventArgs e)
        {
            // Reapplies the load-time snapshot and reloads the controls from the system. Save
            // stays enabled so the defaults can be persisted, and Restore disables itself until
            // the next edit.
            DWM.DwmpSetColorizationParameters(ref DefaultColors, true);
            ReadColorization();
            btnWrite.Enabled = true;
            btnDefaults.Enabled = false;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Returns without writing anything if the key cannot be opened.
            RegistryKey Key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\DWM\\", true); 
            if (Key == null)
                return;
    
            // The int casts keep each 32-bit pattern, so colors with a high alpha byte still fit a
            // DWORD value.
            Key.SetValue("ColorizationColor", (int)Colors.ColorizationColor, RegistryValueKind.DWord);
            Key.SetValue("ColorizationAfterglow", (int)Colors.ColorizationAfterglow, RegistryValueKind.DWord);
            Key.SetValue("ColorizationColorBalance", (int)Colors.ColorizationColorBalance, RegistryValueKind.DWord);
            Key.SetValue("ColorizationAfterglowBalance", (int)Colors.ColorizationAfterglowBalance, RegistryValueKind.DWord);
            Key.SetValue("ColorizationBlurBalance", (int)Colors.ColorizationBlurBalance, RegistryValueKind.DWord);
            Key.SetValue("ColorizationOpaqueBlend", (int)Colors.ColorizationOpaqueBlend, RegistryValueKind.DWord);
            Key.SetValue("ColorizationGlassReflectionIntensity", (int)Colors.ColorizationGlassReflectionIntensity, RegistryValueKind.DWord);

            Key.Close();
            // Stays disabled until ApplyColorization or Restore runs again.
            btnWrite.Enabled = false;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared Scroll handler for all four trackbars.
        /// </summary>
        private void trColor_Scroll(object sender, EventArgs e)
        {
            ApplyColorization();
        }

        private void chkOpaqueBlend_Click(object sender, EventArgs e)
        {
            ApplyColorization();
        }

        private void pbColor_Click(object sender, EventArgs e)
        {
            // The dialog is seeded from Colors, not from the swatch. On Cancel neither the swatch
            // nor the live parameters change.
            colorDialog1.Color = Color.FromArgb((int)Colors.ColorizationColor);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pbColor.BackColor = colorDialog1.Color;
                ApplyColorization();
            }
        }

        private void pbGlowColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Color.FromArgb((int)Colors.ColorizationAfterglow);
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                pbGlowColor.BackColor = colorDialog1.Color;
                ApplyColorization();
            }

        }

        private void Form1_AeroGlassCompositionChanged(object sender, AeroGlassCompositionChangedEvenArgs e)
        {
            // Acts only when glass becomes available. When glass is lost, nothing is redone.
            if (e.GlassAvailable)
            {
                ExcludeControlFromAeroGlass(panel1);
                Invalidate();
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://glasstweaks.example");
        }

        protected override void WndProc(ref Message m)
        {
            // The base call runs first so m.Result holds the default hit-test answer before it is
            // inspected.
            base.WndProc(ref m);

            const int HT_CLIENT = 0x1;
            const int HT_CAPTION = 0x2;
            const int WM_NCHITTEST = 0x84;
            // A hit on bare client area is reported as a caption hit, so dragging there moves the
            // window. Hits on child controls are not client hits of the form, so those controls
            // still work.
            if (m.Msg == WM_NCHITTEST)
                if ((int)m.Result == HT_CLIENT)
                    m.Result = (IntPtr)(HT_CAPTION);
        }
    }

    /// <summary>
    /// Both functions are imported from dwmapi.dll by ordinal, not by name.
    /// </summary>
    public static class DWM
    {
        [DllImport("dwmapi.dll", EntryPoint = "#131")]
        public static extern int DwmpSetColorizationParameters(ref DwmColorParams dcpParams, bool someBool);

        [DllImport("dwmapi.dll", EntryPoint = "#127")]
        public static extern int DwmpGetColorizationParameters(out DwmColorParams dcpParams);

        /// <summary>
        /// Passed by ref/out to native code, so the field order and the seven 32-bit fields set the
        /// memory layout. Reordering them shifts every value.
        /// </summary>
        public struct DwmColorParams
        {
            public UInt32 ColorizationColor;
            public UInt32 ColorizationAfterglow;
            public UInt32 ColorizationColorBalance;
            public UInt32 ColorizationAfterglowBalance;
            public UInt32 ColorizationBlurBalance;
            public UInt32 ColorizationGlassReflectionIntensity;
            public UInt32 ColorizationOpaqueBlend;
        }

    }
}
