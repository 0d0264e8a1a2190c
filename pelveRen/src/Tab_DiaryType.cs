using DbHeapPer;
namespace pelveRen
{
    public class Tab_DiaryType
    {
        /// <summary>
        /// 目日记类型中添加一列，
        /// </summary>
        public void DiaryType(string path)
        {
            OleConnection OleData = new OleConnection(path, "DB_PASSWORD_PLACEHOLDER");
            OleData.CreateTable("Alter table DiaryType add column FWSZ Text(255) DEFAULT 0");
            OleData.Update("update DiaryType set FWSZ='0'");
        }
        
    }
}
