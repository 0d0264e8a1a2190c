using System.Data;

namespace dal
{
    /// <summary>国家表 State(StateID 3位, State)。</summary>
    public class State
    {
        public DataTable selectdt(string where)
        {
            return DalHelper.Dt("select * from State " + where);
        }

        public string selectgj(string col, string where)
        {
            return DalHelper.Str("select " + col + " from State " + where);
        }

        public string autoid()
        {
            return DalHelper.NextId("State", "StateID", "", 3, "");
        }

        public void insertgj(string StateID, string name)
        {
            DalHelper.Exec("insert into State(StateID,State) values(@p0,@p1)", StateID, name);
        }

        public void updategj(string StateID, string name)
        {
            DalHelper.Exec("update State set State=@p0 where StateID=@p1", name, StateID);
        }

        /// <summary>ids: 'a','b'</summary>
        public void deletegj(string ids)
        {
            DalHelper.Exec("delete from State where StateID in(" + ids + ")");
        }
    }

    /// <summary>省州表 Province(PostcodeID 4位, Province, StateID)。</summary>
    public class Province
    {
        public DataTable selectdtsz(string where)
        {
            return DalHelper.Dt("select * from Province " + where);
        }

        public string selectsz(string col, string where)
        {
            return DalHelper.Str("select " + col + " from Province " + where);
        }

        public string autoid()
        {
            return DalHelper.NextId("Province", "PostcodeID", "", 4, "");
        }

        public void insertsz(string PostcodeID, string name, string StateID)
        {
            DalHelper.Exec("insert into Province(PostcodeID,Province,StateID) values(@p0,@p1,@p2)", PostcodeID, name, StateID);
        }

        public void updatesz(string PostcodeID, string name)
        {
            DalHelper.Exec("update Province set Province=@p0 where PostcodeID=@p1", name, PostcodeID);
        }

        /// <summary>ids: 'a','b'</summary>
        public void deletesz(string ids)
        {
            DalHelper.Exec("delete from Province where PostcodeID in(" + ids + ")");
        }
    }

    /// <summary>地区表 City(ID 6位, ProvinceID, CityName, Code 区号, Postcode 邮编)。</summary>
    public class CityDal
    {
        public DataTable selectdtdq(string where)
        {
            return DalHelper.Dt("select * from City " + where);
        }

        public string selectdq(string col, string where)
        {
            return DalHelper.Str("select " + col + " from City " + where);
        }

        public string autoid()
        {
            return DalHelper.NextId("City", "ID", "", 6, "");
        }

        public void insertdq(string ProvinceID, string ID, string CityName, string Code, string Postcode)
        {
            DalHelper.Exec("insert into City(ProvinceID,ID,CityName,Code,Postcode) values(@p0,@p1,@p2,@p3,@p4)", ProvinceID, ID, CityName, Code, Postcode);
        }

        public void updatedq(string ID, string CityName, string Code, string Postcode)
        {
            DalHelper.Exec("update City set CityName=@p0,Code=@p1,Postcode=@p2 where ID=@p3", CityName, Code, Postcode, ID);
        }

        /// <summary>ids: 'a','b'</summary>
        public void deletedq(string ids)
        {
            DalHelper.Exec("delete from City where ID in(" + ids + ")");
        }
    }

    /// <summary>节日表 jieritixing(jieriid 3位, jieriName, jieriTime 日期, rnrq 提醒日期, nongli '1'=农历)。</summary>
    public class jieritixing
    {
        public DataTable selectdtjr(string where)
        {
            return DalHelper.Dt("select * from jieritixing " + where);
        }

        public string selectjr(string col, string where)
        {
            return DalHelper.Str("select " + col + " from jieritixing " + where);
        }

        public string autoid()
        {
            return DalHelper.NextId("jieritixing", "jieriid", "", 3, "");
        }

        public void insertjr(string jieriid, string jieriName, string jieriTime, string rnrq, string nongli)
        {
            DalHelper.Exec("insert into jieritixing(jieriid,jieriName,jieriTime,rnrq,nongli) values(@p0,@p1,@p2,@p3,@p4)", jieriid, jieriName, jieriTime, rnrq, nongli);
        }

        public void updatejr(string jieriid, string jieriName, string jieriTime, string rnrq, string nongli)
        {
            DalHelper.Exec("update jieritixing set jieriName=@p0,jieriTime=@p1,rnrq=@p2,nongli=@p3 where jieriid=@p4", jieriName, jieriTime, rnrq, nongli, jieriid);
        }

        /// <summary>ids: 'a','b'</summary>
        public void deletejr(string ids)
        {
            DalHelper.Exec("delete from jieritixing where jieriid in(" + ids + ")");
        }
    }

    /// <summary>常用电话表 CommonPhone(CommonPhoneID 4位, CommonPhoneName, CommonPhone)。</summary>
    public class CommonPhone
    {
        public DataTable selectdtcydh(string where)
        {
            return DalHelper.Dt("select * from CommonPhone " + where);
        }

        public string autoid()
        {
            return DalHelper.NextId("CommonPhone", "CommonPhoneID", "", 4, "");
        }

        public void insertcydh(string id, string name, string phone)
        {
            DalHelper.Exec("insert into CommonPhone(CommonPhoneID,CommonPhoneName,CommonPhone) values(@p0,@p1,@p2)", id, name, phone);
        }

        public void updatecydh(string id, string name, string phone)
        {
            DalHelper.Exec("update CommonPhone set CommonPhoneName=@p0,CommonPhone=@p1 where CommonPhoneID=@p2", name, phone, id);
        }

        /// <summary>ids: 'a','b'</summary>
        public void deletecydh(string ids)
        {
            DalHelper.Exec("delete from CommonPhone where CommonPhoneID in(" + ids + ")");
        }
    }
}
