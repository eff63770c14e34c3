/*
 * Loads images by name, first as Skin\name.png under the application base directory, then from the
 * Image folder under the current directory. Any failure returns null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ZalneRia
{
    /// <summary>
    /// 界面图片：皮肤图片取自程序目录下的 Skin\名称.png，课程封面取自 Image\；找不到时返回 null
    /// </summary>
    public class PlatformDataBLL
    {
        public static Image GetImageByName(string name)
        {
            try
            {
                string file = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Skin"), name + ".png");
                if (!File.Exists(file))
                    file = FindCover(name);
                // The bytes are read fully before decoding, so the image file is not held open by
                // the Bitmap.
                return file == null ? null : new Bitmap(new MemoryStream(File.ReadAllBytes(file)));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static List<Image> GetImageList(List<string> names)
        {
            List<Image> list = new List<Image>();
            foreach (string name in names)
            {
                // Missing images are added as null, so index i of the result matches names[i].
                list.Add(GetImageByName(name));
            }
            return list;
        }

        private static string FindCover(string name)
        {
            string dir = Path.Combine(Environment.CurrentDirectory, "Image");
            if (!Directory.Exists(dir))
                return null;
            string file = Path.Combine(dir, name + ".png");
            if (File.Exists(file))
                return file;
            // Prefix fallback: "math" can match "math_1.jpg"; GetFiles order is unspecified, so
            // with several matches any one may be returned.
            string[] files = Directory.GetFiles(dir, name + "*");
            return files.Length > 0 ? files[0] : null;
        }
    }
}
