/*
 * Each test puts colorization values into the DWM layer through Form1.cs's own DWM class, builds
 * and shows Form1, reaches its private controls by field name, and drives them by raising their
 * protected event methods or calling PerformClick. It then checks the result in the DWM values, in
 * the controls and in the HKCU DWM registry key. Exceptions thrown by Form1's handlers are
 * collected in one static list, which Start clears and each test asserts empty. Tests run one at a
 * time because they share that list, the DWM values and the registry key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    public class Form1Tests
    {
        /// <summary>Exceptions that Form1's handlers throw: Mono hands them to Application.ThreadException.</summary>
        static readonly List<Exception> handlerErrors = new List<Exception>();

        /// <summary>
        /// Subscribes once for the whole class; a subscription per test instance would add one more
        /// handler for every test that runs.
        /// </summary>
        static Form1Tests()
        {
            Application.ThreadException += (sender, e) => handlerErrors.Add(e.Exception);
        }

        const string DwmKey = "Software\\Microsoft\\Windows\\DWM";

        /// <summary>
        /// Baseline values for most tests; RestoreGivesBackTheValuesFoundAtLoad expects exactly
        /// these back, with the blur slider at 30.
        /// </summary>
        static readonly DWM.DwmColorParams AtStart = Params(0xFF102030, 0x80405060, 20, 40, 30, 60, 0);

        static DWM.DwmColorParams Params(uint color, uint afterglow, uint colorBalance, uint afterglowBalance, uint blurBalance, uint reflection, uint opaqueBlend)
        {
            return new DWM.DwmColorParams
            {
                ColorizationColor = color,
                ColorizationAfterglow = afterglow,
                ColorizationColorBalance = colorBalance,
                ColorizationAfterglowBalance = afterglowBalance,
                ColorizationBlurBalance = blurBalance,
                ColorizationGlassReflectionIntensity = reflection,
                ColorizationOpaqueBlend = opaqueBlend
            };
        }

        /// <summary>Puts the values into the DWM, then creates and shows Form1 as Program.Main does.</summary>
        Form1 Start(DWM.DwmColorParams colors)
        {
            DWM.DwmpSetColorizationParameters(ref colors, true);
            // Cleared before Form1 is built, so errors from its constructor and from showing it
            // are counted, but those of earlier tests are not.
            handlerErrors.Clear();
            Form1 form = new Form1();
            form.Show();
            // Pumps pending window messages so that work queued by showing the form is done before
            // the test inspects it.
            Application.DoEvents();
            return form;
        }

        static T Get<T>(Form1 form, string name)
        {
            // GetField returns null when the name matches no private instance field, so a renamed
            // control shows up here as a NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>What the DWM stand-in holds now, read through Form1.cs's own DWM class.</summary>
        static DWM.DwmColorParams Dwm()
        {
            DWM.DwmColorParams colors;
            DWM.DwmpGetColorizationParameters(out colors);
            return colors;
        }

        /// <summary>Fires a control's protected event raiser (OnScroll, OnClick) as a user's action does.</summary>
        static void Fire(Control control, string raiser)
        {
            // Looks the method up on the control's runtime type, so the protected raiser it
            // inherits from Control is found.
            control.GetType().GetMethod(raiser, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Moves the blur slider to 70, the way a user's scroll does.</summary>
        static void ScrollBlur(Form1 form)
        {
            TrackBar blur = Get<TrackBar>(form, "trBlur");
            // Setting Value in code does not raise Scroll, so OnScroll is raised explicitly after
            // it.
            blur.Value = 70;
            Fire(blur, "OnScroll");
        }

        [Fact]
        public void StartShowsTheDwmValues()
        {
            // Blur balance 130 lies above the slider's top; the assertions expect the slider to
            // show 100. They also expect an opaque blend of 0 to leave the checkbox checked.
            Form1 form = Start(Params(0xFF102030, 0x80405060, 20, 40, 130, 60, 0));
            Assert.Empty(handlerErrors);
            Assert.Equal(unchecked((int)0xFF102030), Get<PictureBox>(form, "pbColor").BackColor.ToArgb());
            Assert.Equal(unchecked((int)0x80405060), Get<PictureBox>(form, "pbGlowColor").BackColor.ToArgb());
            Assert.Equal(20, Get<TrackBar>(form, "trColor").Value);
            Assert.Equal(40, Get<TrackBar>(form, "trAfterGlow").Value);
            Assert.Equal(100, Get<TrackBar>(form, "trBlur").Value);
            Assert.Equal(60, Get<TrackBar>(form, "trStripes").Value);
            Assert.True(Get<CheckBox>(form, "chkOpaqueBlend").Checked);
            Assert.False(Get<Button>(form, "btnWrite").Enabled);
            Assert.False(Get<Button>(form, "btnDefaults").Enabled);
            form.Dispose();
        }

        [Fact]
        public void SliderScrollAndTransparencyClickApplyAllValues()
        {
            Form1 form = Start(AtStart);
            ScrollBlur(form);
            Assert.Equal(70u, Dwm().ColorizationBlurBalance);
            // The scroll alone writes blur 70 to the DWM and leaves opaque blend at 0.
            Assert.Equal(0u, Dwm().ColorizationOpaqueBlend);

            Fire(Get<CheckBox>(form, "chkOpaqueBlend"), "OnClick");
            Assert.Empty(handlerErrors);
            // After the click, opaque blend is expected to be 1, with every other value, including
            // blur 70, kept.
            Assert.Equal(Params(0xFF102030, 0x80405060, 20, 40, 70, 60, 1), Dwm());
            Assert.True(Get<Button>(form, "btnWrite").Enabled);
            Assert.True(Get<Button>(form, "btnDefaults").Enabled);
            form.Dispose();
        }

        [Fact]
        public void ColourPickedWithOkIsApplied()
        {
            Form1 form = Start(AtStart);
            ColorDialog dialog = Get<ColorDialog>(form, "colorDialog1");
            // The timer ticks inside the message loop of the modal dialog. It sets the colour,
            // then closes with OK whatever form is last in Application.OpenForms, which is taken
            // to be the dialog.
            Timer accept = new Timer { Interval = 200 };
            accept.Tick += (sender, e) =>
            {
                accept.Stop();
                dialog.Color = Color.FromArgb(unchecked((int)0xFFC08040));
                Application.OpenForms[Application.OpenForms.Count - 1].DialogResult = DialogResult.OK;
            };
            accept.Start();
            // Returns only once the dialog is closed, so the timer must already be running.
            Fire(Get<PictureBox>(form, "pbColor"), "OnClick");
            Assert.Empty(handlerErrors);
            // Only ColorizationColor changes to 0xFFC08040; the other six values stay as in
            // AtStart.
            Assert.Equal(Params(0xFFC08040, 0x80405060, 20, 40, 30, 60, 0), Dwm());
            Assert.True(Get<Button>(form, "btnWrite").Enabled);
            form.Dispose();
        }

        [Fact]
        public void SaveWritesEveryValueAsDword()
        {
            // Makes sure the key exists, so the save has a target.
            Registry.CurrentUser.CreateSubKey(DwmKey).Close();
            Form1 form = Start(AtStart);
            ScrollBlur(form);
            Button save = Get<Button>(form, "btnWrite");
            save.PerformClick();
            Assert.Empty(handlerErrors);
            Assert.False(save.Enabled);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(DwmKey))
            {
                // DWORD values read back as int, so the uint colour is compared through an
                // unchecked cast.
                Assert.Equal(unchecked((int)0xFF102030), key.GetValue("ColorizationColor"));
                Assert.Equal(RegistryValueKind.DWord, key.GetValueKind("ColorizationColor"));
                Assert.Equal(unchecked((int)0x80405060), key.GetValue("ColorizationAfterglow"));
                Assert.Equal(20, key.GetValue("ColorizationColorBalance"));
                Assert.Equal(40, key.GetValue("ColorizationAfterglowBalance"));
                Assert.Equal(70, key.GetValue("ColorizationBlurBalance"));
                Assert.Equal(60, key.GetValue("ColorizationGlassReflectionIntensity"));
                Assert.Equal(0, key.GetValue("ColorizationOpaqueBlend"));
            }
            form.Dispose();
        }

        [Fact]
        public void SaveWithoutTheDwmKeyWritesNothing()
        {
            // The false argument keeps the call from throwing when the key is already gone.
            Registry.CurrentUser.DeleteSubKeyTree(DwmKey, false);
            Form1 form = Start(AtStart);
            ScrollBlur(form);
            Button save = Get<Button>(form, "btnWrite");
            save.PerformClick();
            Assert.Empty(handlerErrors);
            // Save is expected to stay enabled and to create no key when the key is missing.
            Assert.True(save.Enabled);
            Assert.Null(Registry.CurrentUser.OpenSubKey(DwmKey));
            form.Dispose();
        }

        [Fact]
        public void RestoreGivesBackTheValuesFoundAtLoad()
        {
            Registry.CurrentUser.CreateSubKey(DwmKey).Close();
            Form1 form = Start(AtStart);
            ScrollBlur(form);
            Get<Button>(form, "btnWrite").PerformClick();
            // Restore runs after a save and must still give back the values from load, not the
            // saved blur 70.
            Get<Button>(form, "btnDefaults").PerformClick();
            Assert.Empty(handlerErrors);
            Assert.Equal(AtStart, Dwm());
            Assert.Equal(30, Get<TrackBar>(form, "trBlur").Value);
            Assert.True(Get<Button>(form, "btnWrite").Enabled);
            Assert.False(Get<Button>(form, "btnDefaults").Enabled);
            form.Dispose();
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            Form1 form = Start(AtStart);
            Get<Button>(form, "btnExit").PerformClick();
            Assert.Empty(handlerErrors);
            // Closing a form shown with Show disposes it, so this test makes no Dispose call.
            Assert.True(form.IsDisposed);
        }
    }
}
