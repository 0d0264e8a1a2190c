/*
 * Downloads the fixed exchange-rate page and scans its white-background table cells in document
 * order. A counter walks the cells in groups of eight. The first cell's text is held in HB, and
 * the sixth is divided by 100 and passed with HB to dal.DataZDMX.updateMRZ. It returns false on a
 * status other than OK or on any exception, otherwise true.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace pelveRen
{
    class UpDateHuiLv
    {
        public static bool GetHuiLv()
        {
            try
            {
                string htmlCode = "";
                string url = "http://www.boc.cn/sourcedb/whpj/index.html";
                System.Net.WebRequest webRequest = HttpWebRequest.Create(url);

                webRequest.Credentials = CredentialCache.DefaultCredentials;
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                // On a non-OK status, the response is closed before returning so the connection is
                // released.
                if (webResponse.StatusDescription != "OK")
                {
                    webResponse.Close();

                    return false;
                }
                Stream sm = webResponse.GetResponseStream();//变量请求到的流.
                StreamReader smr = new StreamReader(sm);

                htmlCode = smr.ReadToEnd();
                smr.Close();
                sm.Close();
                webResponse.Close();
                string findTemp = "<td bgcolor=\"#FFFFFF\">";
                int findTemp2 = 0;
                string HB = "";
                string HuiLv = "";
                // Each pass cuts htmlCode just past the next cell marker. The text shrinks every
                // time, so the loop ends once no marker is left.
                while (htmlCode.IndexOf(findTemp) >= 0)
                {
                    htmlCode = htmlCode.Substring(htmlCode.IndexOf(findTemp) +findTemp.Length );
                    // If no "</td>" follows the marker, IndexOf gives -1 and Substring throws. The
                    // outer catch then makes the method return false.
                    string hah = htmlCode.Substring(0, htmlCode.IndexOf("</td>"));

                    findTemp2++;
                    // The eighth cell resets the counter, so the next cell counts as 1 again. For
                    // example, in a row of eight cells, cell 1 sets HB, cell 6 writes the update
                    // and cell 8 clears both values.
                    if (findTemp2 == 8)
                    {
                        HB = "";
                        HuiLv = "";

                        findTemp2 = 0;
                    }
                    else if (findTemp2 == 6)
                    {
                        try
                        {
                            // The cell text is parsed with the current culture. For example,
                            // "650.12" becomes 6.5012.
                            decimal Decimal = Convert.ToDecimal(hah) / 100;
                            HuiLv = Decimal.ToString();
                        }
                        catch
                        {
                            // A cell that cannot be parsed gives an empty HuiLv, and updateMRZ is
                            // still called with it.
                            HuiLv = "";
                        }
                        dal.DataZDMX zd = new dal.DataZDMX();
                        zd.updateMRZ(HB, HuiLv);
                    }
                    else if (findTemp2 == 1)
                    {
                        HB = hah;
                    }

                }
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
