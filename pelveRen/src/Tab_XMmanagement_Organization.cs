using DbHeapPer;
namespace pelveRen
{
    public class Tab_XMmanagement_Organization
    {
        public void create_XMmanagement_Organization(string path)
        {
            OleConnection OleData = new OleConnection(path, "DB_PASSWORD_PLACEHOLDER");

            #region XMmanagement
            string sqlcrtname = "create table XMmanagement(ID Text(12) primary key,xmmc Text(255),fzr Text(4),xmms Text(255),xmimage image)";
            OleData.CreateTable(sqlcrtname);
            #endregion
            #region Organization
            sqlcrtname = "create table Organization(ozID Text(255) primary key,ozMC Text(255),fzr Text(255),znms Text(255))";
            OleData.CreateTable(sqlcrtname);
            #endregion
        }
    }
}
