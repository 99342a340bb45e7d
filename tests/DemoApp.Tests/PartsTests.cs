/*
 * Checks the supporting parts one at a time: JSON decoding and encoding, location names, the
 * language texts, the single GlobalData, the trail and the log file, the loading animation, and
 * the rounded and gradient controls. The drawing tests place each control on a shown form, render
 * it with Draw and compare pixels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using csExWB;
using TalvaVik;
using Xunit;

namespace DemoApp.Tests
{
    public class PartsTests
    {
        [Fact]
        public void JsonDecodesToHashtablesAndArrayListsAndBack()
        {
            // Objects are expected to become Hashtable and arrays ArrayList. Whole numbers should
            // become int, fractions decimal, and a JSON null should stay a null entry.
            Hashtable decoded = (Hashtable)JSON_Parsing.JSON_Object_Parsing("{\"name\":\"a\",\"steps\":[\"x\",2,true,null,{\"k\":1.5}]}");
            ArrayList steps = (ArrayList)decoded["steps"];
            Assert.Equal(new object[] { "x", 2, true, null }, steps.GetRange(0, 4).ToArray());
            Assert.Equal(1.5m, ((Hashtable)steps[4])["k"]);

            // Hashtable key order is not fixed, so the test does not compare against a literal.
            // Instead, encoding, decoding and encoding again must give the same text.
            string encoded = new JSONAdapter().ToJSON(decoded);
            Assert.Equal(encoded, new JSONAdapter().ToJSON(new JSONAdapter().ToObject(encoded)));
        }

        [Fact]
        public void BadJsonShowsAMessageAndGivesNull()
        {
            // Starting from a non-null value proves that the call itself assigned null.
            object decoded = "unset";
            // Text that is not JSON must raise exactly one message and give a null result; null
            // input must also give null.
            List<string> messages = Ui.WithMessageBoxes(() => decoded = JSON_Parsing.JSON_Object_Parsing("<html>Bad Gateway</html>"));
            Assert.Null(decoded);
            Assert.Single(messages);
            Assert.Null(JSON_Parsing.JSON_Object_Parsing(null));
        }

        [Fact]
        public void LocationNamesAreJoinedAndUnknownIdsSkipped()
        {
            // Ids are looked up in both locations and onpremise_pollers, and names follow the
            // order of the ids given, each followed by a comma and a space. The unknown 99 adds
            // nothing, so 7, 99, 1 gives "Lab, Paris, ", and a list of only unknown ids gives an
            // empty string.
            LocationTemplateManager manager = new LocationTemplateManager();
            manager.populateLocationTemplate((Hashtable)SimpleJSON.JsonDecode(
                "{\"locations\":[{\"location_id\":\"1\",\"display_name\":\"Paris\",\"country_name\":\"France\",\"city_name\":\"Paris\",\"continent\":\"Europe\"}]," +
                "\"onpremise_pollers\":[{\"location_id\":\"7\",\"display_name\":\"Lab\"}]}"));
            Assert.Equal("Lab, Paris, ", manager.DisplayLocation(new List<string> { "7", "99", "1" }));
            Assert.Equal("", manager.DisplayLocation(new List<string> { "99" }));
        }

        [Fact]
        public void EveryUiTextIsThereInEachLanguage()
        {
            // Counts every public static string on LanguageResources, so adding or removing a text
            // means changing 350. Each text must be non-empty, and a failure reports the property
            // name.
            PropertyInfo[] texts = typeof(LanguageResources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
            Assert.Equal(350, texts.Length);
            Assert.All(texts, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("Exit", LanguageResources.en_US_fileMenu_Exit_Text);
            Assert.Equal("Port Number", LanguageResources.en_US_apm_loginScreen_PortNumber_Text);
        }

        [Fact]
        public void TheSettingsAreOneInstanceForTheWholeProgram()
        {
            // getInstance returns the same object on every call, while the public constructor
            // makes a separate one.
            Assert.Same(GlobalData.getInstance(), GlobalData.getInstance());
            Assert.NotSame(GlobalData.getInstance(), new GlobalData());
        }

        [Fact]
        public void TheTrailAndTheLogAreKept()
        {
            // After clearing, the trail is empty; an added entry must end with " : ", its text and
            // a newline, whatever comes before that.
            Logger.clearTragedyString();
            Assert.Equal("", Logger.GetTragedyString());
            Logger.addTragedyString("Next button clicked ");
            Assert.EndsWith(" : Next button clicked \n", Logger.GetTragedyString());

            // A fresh Guid marker stops an older log from passing the test. In the log file beside
            // the executable, a Closing Tool line must come after the last marker line, so Close
            // writes its own entry after what was logged.
            string marker = "log test " + Guid.NewGuid();
            Logger.Log(marker);
            Logger.Close();
            string log = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "RecorderOperations.log");
            List<string> lines = new List<string>(File.ReadAllLines(log));
            int at = lines.FindLastIndex(line => line.EndsWith(" : " + marker));
            Assert.True(at >= 0);
            Assert.Contains(lines.GetRange(at, lines.Count - at), line => line.EndsWith(" : Closing Tool . . "));
        }

        static Bitmap Draw(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        /// <summary>
        /// Compares the pixels at each point. Both bitmaps come from Draw on the same control, so
        /// they have the same size.
        /// </summary>
        static bool Same(Bitmap a, Bitmap b)
        {
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return true;
        }

        /// <summary>
        /// While the animation is started, two snapshots taken some time apart must differ. After
        /// stop and a short settle, two snapshots must match, so frames advance only between start
        /// and stop.
        /// </summary>
        [Fact]
        public void TheLoadingAnimationTurnsOnlyWhileStarted()
        {
            using (Form form = new Form())
            {
                LoadingAnimationControl loading = new LoadingAnimationControl();
                form.Controls.Add(loading);
                form.Show();
                AnimationControl animation = loading.AnimationControl;
                animation.start();
                Bitmap before = Draw(animation);
                Ui.PumpUntil(() => false, 300);
                Assert.False(Same(before, Draw(animation)));

                animation.stop();
                Ui.PumpUntil(() => false, 100);
                Bitmap stopped = Draw(animation);
                Ui.PumpUntil(() => false, 300);
                Assert.True(Same(stopped, Draw(animation)));
            }
        }

        [Fact]
        public void RoundedControlsArePaintedWithTheirCornersAndFills()
        {
            using (Form form = new Form())
            {
                // Gradients run from top to bottom, so for both the label and the panel, a pixel
                // near the top edge must be mostly red and one near the bottom mostly blue.
                RoundedBorderGradientLabel label = new RoundedBorderGradientLabel { Size = new Size(60, 40), GradientEnabled = true, TopColor = Color.Red, BottomColor = Color.Blue };
                RoundedBorderTableLayoutPanel panel = new RoundedBorderTableLayoutPanel { Location = new Point(0, 50), Size = new Size(60, 40), GradientModeEnabled = true, TopColor = Color.Red, BottomColor = Color.Blue, TopLeftRound = false };
                RoundedBorderLabel plain = new RoundedBorderLabel { Location = new Point(0, 100), Size = new Size(60, 40) };
                form.Controls.AddRange(new Control[] { label, panel, plain });
                form.Show();
                Bitmap fill = Draw(label);
                Assert.True(fill.GetPixel(30, 1).R > 200 && fill.GetPixel(30, 38).B > 200);
                fill = Draw(panel);
                Assert.True(fill.GetPixel(30, 1).R > 200 && fill.GetPixel(30, 38).B > 200);

                // Regions may still be null right after Show, so the checks wait for both. With
                // TopLeftRound false, the panel keeps its top-left pixel but loses the top-right
                // one; the plain label loses its corner and keeps its centre.
                Assert.True(Ui.PumpUntil(() => plain.Region != null && panel.Region != null));
                Assert.True(panel.Region.IsVisible(0, 0));
                Assert.False(panel.Region.IsVisible(59, 0));
                Assert.False(plain.Region.IsVisible(0, 0));
                Assert.True(plain.Region.IsVisible(30, 20));
            }
        }
    }
}
