namespace Zenretro_Uitl
{
    /// <summary>
    /// Zenretro.key 的解密。本源码不含密钥，所以每个输入都被拒绝（返回空串），本地 Course 目录不会通过本机校验。
    /// </summary>
    public class AESHelper
    {
        public static string Decrypt(string cipherText)
        {
            return "";
        }
    }
}
