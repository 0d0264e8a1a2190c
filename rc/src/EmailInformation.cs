/*
 * Holds five email-related string values in a plain mutable container; each public property reads
 * and writes only its own private field, with no validation and no links between properties, so
 * every value stays null until a caller sets it.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlClient;
using JMControls;
using dal;
namespace rc
{
   public  class EmailInformation
    {
        private string _fangEMail;
       public string FangEMail
       {
           get { return _fangEMail; }
           set { _fangEMail = value; }
       }
        private string _shouEMail;
       public string ShouEMail
       {
           get { return _shouEMail; }
           set { _shouEMail = value; }
       }
        private string _neirong;
       public string Neirong
       {
           get { return _neirong; }
           set { _neirong = value; }
       }
        private string _zhuti;
       public string Zhuti
       {
           get { return _zhuti; }
           set { _zhuti = value; }
       }
        /// <summary>
        /// The setter accepts null or empty strings unchanged, so any caller that needs Fujiang
        /// must check it before use.
        /// </summary>
        private string _fujiang;
       public string Fujiang
       {
           get { return _fujiang; }
           set { _fujiang = value; }
       }
    }
}
