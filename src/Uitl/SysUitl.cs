/*
 * Joins the processor count and machine name, e.g. "4-PC01"; identical machines get the same
 * identifier.
 */
using System;

namespace Zenretro_Uitl
{
    public class SysUitl
    {
        /// <summary>
        /// 本机标识（处理器数与机器名）
        /// </summary>
        public static string GetCpuId()
        {
            return Environment.ProcessorCount + "-" + Environment.MachineName;
        }
    }
}
