using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    public class Form1Tests
    {
        /// <summary>Exceptions that Form1's handlers throw: Mono hands them to Application.ThreadException.</summary>
        static readonly List<Exception> handlerErrors = new List<Exception>();

        static Form1Tests()
        {
            Application.ThreadException += (sender, e) => handlerErrors.Add(e.Exception);
        }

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
            handlerErrors.Clear();
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void StartShowsTheDwmValues()
        {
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
    }
}
