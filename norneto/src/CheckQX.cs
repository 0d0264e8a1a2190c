using System;
using dal;

namespace norneto
{
    /// <summary>
    /// 权限与会员检查
    /// </summary>
    public static class CheckQX
    {
        /// <summary>
        /// 当前登录用户能否使用该模块：注册账户(管理员 pdadmin='1')可使用全部模块，家庭成员不能
        /// </summary>
        public static bool GetQX(string mokuai)
        {
            if (string.IsNullOrEmpty(DebugFoldClass.Userid))
                return false;
            return new User().GetName("pdadmin", "where bianhao='" + DebugFoldClass.Userid.Replace("'", "''") + "'") == "1";
        }

        /// <summary>
        /// 会员功能是否已过期：未充值或剩余天数(vipjishi)为0、或到期日(daoqidate)已过，都为过期
        /// </summary>
        public static bool GetGuoQi(string gongneng)
        {
            VIPxinxi vx = new VIPxinxi();
            if (string.IsNullOrEmpty(vx.selectstr("shoucichongzhidate", "")))
                return true;
            int jishi;
            if (!int.TryParse(new jiajiemi().jiemi(vx.selectstr("vipjishi", "")), out jishi) || jishi < 1)
                return true;
            DateTime daoqi;
            return !DateTime.TryParse(vx.selectstr("daoqidate", ""), out daoqi) || daoqi.Date < DateTime.Today;
        }
    }
}
