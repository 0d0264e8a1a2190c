/*
 * Sends an ALTER TABLE statement through the connection's Update method, changing column beizhutwo
 * of table income to memo.
 */
namespace pelveRen {
    public class Tab_income
    {
      public void income(string path)
        {
            DbHeapPer.OleConnection cn = new DbHeapPer.OleConnection(path, "DB_PASSWORD_PLACEHOLDER");
            
            string SSql = "alter table income alter column beizhutwo memo";
            cn.Update(SSql);
            
        }

    }
}
