using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using AxGarteRo;
using EduOcxImageScanner.ToolButton;

namespace EduOcxImageScanner
{
    /// <summary>
    /// State shared by the forms of the one process, the INI configuration beside the program,
    /// the save folder, the merged two-camera picture and the capture sound.
    /// </summary>
    public class CommonData
    {
        public static CommonData Instance { get; } = new CommonData();

        public enum RotationType { NoRotation, Rotation90, Rotation180, Rotation270 }

        public AxLanvatorOcx Camera1;
        public AxLanvatorOcx Camera2;
        public LanvatorPanel LanvatorPanel1;
        public LanvatorPanel LanvatorPanel2;
        public rightToolSetForm rightToolSetFrm;
        public ListViewForm listViewFrm;
        public bottomForm bottomFrm;
        public SubCamera subCamera;

        public string CustomSavingPath;
        public string DefaultSavingPath = Path.Combine(Application.StartupPath, "image");
        public string AreaCapFileNamePath;

        public bool LockStatus;
        public bool LeftButtonAreaCapStatus;
        public bool recordStatus;
        public bool recordStatus2;

        public int PaintType;
        public int Brightness;
        public int Saturation;
        public int Contrast;

        /// <summary>
        /// True once the main camera has been opened.
        /// </summary>
        public static bool hadOpened;

        /// <summary>
        /// The capture sound.
        /// </summary>
        public SoundPlayer MessageSound { get; } = new SoundPlayer(Properties.Resources.message);

        private CommonData()
        {
        }

        /// <summary>
        /// Makes sure the save folder exists; an empty folder, or one that cannot be created,
        /// gives way to the default folder.
        /// </summary>
        public void SetPath()
        {
            try
            {
                Directory.CreateDirectory(CustomSavingPath);
            }
            catch (Exception)
            {
                CustomSavingPath = DefaultSavingPath;
                Directory.CreateDirectory(CustomSavingPath);
            }
        }

        #region defaultconfig.ini

        private static string ConfigPath
        {
            get { return Path.Combine(Application.StartupPath, "defaultconfig.ini"); }
        }

        /// <summary>
        /// The line of key in [section], or -1; sectionEnd is the line after the section's last
        /// entry, or -1 when there is no such section.
        /// </summary>
        private static int FindKey(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    if (inSection)
                    {
                        break;
                    }
                    inSection = string.Equals(line, "[" + section + "]", StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                    {
                        sectionEnd = i + 1;
                    }
                }
                else if (inSection && line.Length > 0)
                {
                    sectionEnd = i + 1;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        private static List<string> ReadConfigLines()
        {
            return File.Exists(ConfigPath) ? File.ReadAllLines(ConfigPath).ToList() : new List<string>();
        }

        /// <summary>
        /// The value of key in [section] of defaultconfig.ini, or defaultValue when the file, the
        /// section or the key is missing.
        /// </summary>
        public static string GetConfig(string section, string key, string defaultValue)
        {
            List<string> lines = ReadConfigLines();
            int sectionEnd;
            int index = FindKey(lines, section, key, out sectionEnd);
            if (index < 0)
            {
                return defaultValue;
            }
            string line = lines[index];
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Writes key=value into [section] of defaultconfig.ini, creating what is missing and
        /// keeping every other line.
        /// </summary>
        public static void SaveConfig(string section, string key, string value)
        {
            List<string> lines = ReadConfigLines();
            int sectionEnd;
            int index = FindKey(lines, section, key, out sectionEnd);
            string entry = key + "=" + value;
            if (index >= 0)
            {
                lines[index] = entry;
            }
            else if (sectionEnd >= 0)
            {
                lines.Insert(sectionEnd, entry);
            }
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            File.WriteAllLines(ConfigPath, lines);
        }

        #endregion

        /// <summary>
        /// Writes one JPEG of the given quality to mergePath holding both pictures, each fitted
        /// into width x height: side by side when mode is 0, else one above the other.
        /// </summary>
        public static void GetMergeImage(string imagePath1, string imagePath2, int mode, string mergePath, int quality, int width, int height)
        {
            bool sideBySide = mode == 0;
            using (Bitmap merged = new Bitmap(sideBySide ? width * 2 : width, sideBySide ? height : height * 2))
            using (Graphics g = Graphics.FromImage(merged))
            {
                g.Clear(Color.White);
                string[] paths = { imagePath1, imagePath2 };
                for (int i = 0; i < paths.Length; i++)
                {
                    using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(paths[i])))
                    using (Image image = Image.FromStream(stream))
                    {
                        double scale = Math.Min((double)width / image.Width, (double)height / image.Height);
                        int w = (int)(image.Width * scale);
                        int h = (int)(image.Height * scale);
                        int cellX = sideBySide ? i * width : 0;
                        int cellY = sideBySide ? 0 : i * height;
                        g.DrawImage(image, cellX + (width - w) / 2, cellY + (height - h) / 2, w, h);
                    }
                }
                ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(codec => codec.FormatID == ImageFormat.Jpeg.Guid);
                EncoderParameters parameters = new EncoderParameters(1);
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                using (FileStream file = new FileStream(mergePath, FileMode.Create))
                {
                    merged.Save(file, jpeg, parameters);
                }
            }
        }
    }
}
