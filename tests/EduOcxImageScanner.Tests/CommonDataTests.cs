/*
 * Tests CommonData's configuration file helpers, its check of the saving folder, and its
 * side-by-side merge of two pictures into one JPEG. These tests call CommonData directly and never
 * call App.Start. Each test writes into a fresh folder from App.NewFolder, or restores what it
 * changed in a finally block.
 */
using System.Drawing;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EduOcxImageScanner.Tests
{
    public class CommonDataTests
    {
        [Fact]
        public void Config_GivesTheDefaultForWhatIsMissing_AndSaveKeepsEveryOtherLine()
        {
            string path = Path.Combine(Application.StartupPath, "defaultconfig.ini");
            // The current file is kept so the finally block can write it back. A missing file is
            // written back as an empty one.
            string kept = File.Exists(path) ? File.ReadAllText(path) : "";
            try
            {
                File.Delete(path);
                Assert.Equal("d", CommonData.GetConfig("A", "x", "d"));
                CommonData.SaveConfig("A", "x", "1");
                CommonData.SaveConfig("B", "x", "2");
                CommonData.SaveConfig("A", "y", "3");
                CommonData.SaveConfig("A", "x", "4");
                // Keys stay grouped under their section. The second save of A.x replaces its value
                // in place, and A.y joins section A ahead of [B] rather than going to the end of
                // the file.
                Assert.Equal(new[] { "[A]", "x=4", "y=3", "[B]", "x=2" }, File.ReadAllLines(path));
                Assert.Equal("2", CommonData.GetConfig("B", "x", "d"));
                // A missing key in an existing section and a missing section both give the
                // default.
                Assert.Equal("d", CommonData.GetConfig("B", "y", "d"));
                Assert.Equal("d", CommonData.GetConfig("C", "x", "d"));
            }
            finally
            {
                File.WriteAllText(path, kept);
            }
        }

        [Fact]
        public void SetPath_CreatesTheFolder_OrFallsBackToTheDefault()
        {
            CommonData data = CommonData.Instance;
            string kept = data.CustomSavingPath;
            try
            {
                string folder = Path.Combine(App.NewFolder(), "new");
                data.CustomSavingPath = folder;
                data.SetPath();
                Assert.Equal(folder, data.CustomSavingPath);
                Assert.True(Directory.Exists(folder));

                string file = Path.Combine(App.NewFolder(), "file");
                File.WriteAllText(file, "");
                // A folder below an ordinary file cannot be created, so SetPath falls back to
                // DefaultSavingPath and creates that folder instead.
                data.CustomSavingPath = Path.Combine(file, "below");
                data.SetPath();
                Assert.Equal(data.DefaultSavingPath, data.CustomSavingPath);
                Assert.True(Directory.Exists(data.DefaultSavingPath));
            }
            finally
            {
                data.CustomSavingPath = kept;
            }
        }

        [Fact]
        public void MergeImage_FitsEachPictureIntoItsHalf_TheFirstOnTheLeft()
        {
            string folder = App.NewFolder();
            string wide = Solid(folder, 200, 100, Color.Red);
            string tall = Solid(folder, 100, 200, Color.Blue);
            string merged = Path.Combine(folder, "merged.jpg");
            // Each picture is fitted into a 500 by 500 half without stretching: 200 by 100 becomes
            // 500 by 250, and 100 by 200 becomes 250 by 500.
            CommonData.GetMergeImage(wide, tall, 0, merged, 75, 500, 500);
            // 0xFF 0xD8 is the JPEG start-of-image marker, so the content is JPEG and not only the
            // name.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(merged).Take(2).ToArray());
            using (Bitmap picture = App.Picture(merged))
            {
                Assert.Equal(new Size(1000, 500), picture.Size);
                // The wide picture fills rows 125..375 of the left half, the tall one columns
                // 625..875 of the right half.
                Assert.Equal(new[] { "red", "white", "blue", "white" }, new[] { Name(picture, 250, 250), Name(picture, 250, 60), Name(picture, 750, 250), Name(picture, 560, 250) });
            }
        }

        /// <summary>
        /// Writes a solid-colour PNG named after the colour, for example Red.png, and returns its
        /// path.
        /// </summary>
        private static string Solid(string folder, int width, int height, Color color)
        {
            string path = Path.Combine(folder, color.Name + ".png");
            using (Bitmap picture = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(picture))
            using (FileStream file = new FileStream(path, FileMode.Create))
            {
                g.Clear(color);
                picture.Save(file, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Names a pixel using wide thresholds, since JPEG compression shifts colours slightly. Any
        /// other colour is returned as its Color text, so a failed assertion shows the actual
        /// value.
        /// </summary>
        private static string Name(Bitmap picture, int x, int y)
        {
            Color c = picture.GetPixel(x, y);
            return c.R > 200 && c.G > 200 && c.B > 200 ? "white" : c.R > 200 && c.B < 60 ? "red" : c.B > 200 && c.R < 60 ? "blue" : c.ToString();
        }
    }
}
