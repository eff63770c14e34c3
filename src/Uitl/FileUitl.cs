/*
 * Writes one text line ending in CRLF and reads a file back as lines with any trailing '\r'
 * removed, so "v" written by WriteFun reads back as ["v", ""].
 */
using System.Collections.Generic;
using System.IO;

namespace Zenretro_Uitl
{
    /// <summary>
    /// 版本文件读写：WriteFun 写入一行，ReadFun 按行读出（含行尾后的空项）
    /// </summary>
    public class FileUitl
    {
        public static List<string> ReadFun(string path)
        {
            List<string> list = new List<string>();
            foreach (string line in File.ReadAllText(path).Split('\n'))
            {
                list.Add(line.TrimEnd('\r'));
            }
            return list;
        }

        public static void WriteFun(string path, string text)
        {
            File.WriteAllText(path, text + "\r\n");
        }
    }
}
