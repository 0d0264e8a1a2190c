using System.Text;

namespace rm
{
    /// <summary>
    /// 助记码：名称里每个汉字取拼音首字母(按 GB2312 一级汉字的区位码分段)，字母和数字照录，全部大写；
    /// A–Z 字母栏按它过滤(linkmanNameZJM、kehuNameZJM)。
    /// </summary>
    internal static class ZJM
    {
        private static readonly int[] Qu = { 1601, 1637, 1833, 2078, 2274, 2302, 2433, 2594, 2787, 3106, 3212, 3472, 3635, 3722, 3730, 3858, 4027, 4086, 4390, 4558, 4684, 4925, 5249, 5590 };
        private const string Zimu = "ABCDEFGHJKLMNOPQRSTWXYZ";

        public static string Get(string name)
        {
            Encoding gb = Encoding.GetEncoding("GB2312");
            StringBuilder sb = new StringBuilder();
            foreach (char c in name)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c))
                        sb.Append(char.ToUpper(c));
                    continue;
                }
                byte[] b = gb.GetBytes(c.ToString());
                if (b.Length != 2)
                    continue;
                int code = (b[0] - 160) * 100 + (b[1] - 160);
                for (int i = 0; i < Zimu.Length; i++)
                {
                    if (code >= Qu[i] && code < Qu[i + 1])
                    {
                        sb.Append(Zimu[i]);
                        break;
                    }
                }
            }
            return sb.ToString();
        }
    }
}
