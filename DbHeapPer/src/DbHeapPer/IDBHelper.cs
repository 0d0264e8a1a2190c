using System.Collections.Generic;
using System.Data;
using System.Collections;

namespace DbHeapPer
{
    /// <summary>
    /// 数据库连接方式
    /// </summary>
    public enum ConType
    {
        /// <summary>
        /// Values start at 1, so default(ConType), which is 0, is none of the named members. A
        /// field left unassigned fits no connection mode.
        /// </summary>
        ConfigKey = 1,//通过INI文件配置文件配置
        ConnectStr = 2,//直接输入连接字符串
        DBName = 3//通过数据库名选择数据库类型
    }
    /// <summary>
    /// CRUD操作接口,提供多数据库支持
    /// </summary>
    interface IDBHelper
    {

        /// <summary>
        /// 更新实例方法
        /// </summary>
        /// <param name="tsql">SQL语句</param>
        /// <returns></returns>
        int Update(string tsql);
        /// <summary>
        /// 更新实例方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model">要更新的实体对象</param>
        /// <returns></returns>
        int Update<T>(T model) where T : new();
        /// <summary>
        /// 更新实例方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model">实体类</param>
        /// <param name="where">条件字符串</param>
        /// <param name="isp">是不是附带主键脚本,使用了where条件字符串设为false</param>
        /// <param name="bl">是不是跳过空值字段,是true,否false</param>
        int Update<T>(T model, string @where, bool isp, bool bl) where T : new();

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="tsql">插入语句</param>
        /// <returns></returns>
        int Insert(string tsql);
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model">要插入的实体对象</param>
        /// <returns></returns>
        int Insert<T>(T model) where T : new();
        /// <summary>
        /// 插入记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model">添加的实体</param>
        /// <param name="bl">true:添加非空值,false添加全部字段</param>
        /// <returns>受影响行数</returns>
        int Insert<T>(T model, bool bl) where T : new();

        /// <summary>
        /// 删除实现类
        /// </summary>
        /// <param name="tsql">SQL删除语句</param>
        /// <returns></returns>
        int Delete(string tsql);
        /// <summary>
        /// 删除实现类
        /// </summary>
        /// <param name="where">where条件语句</param>
        /// <returns></returns>
        int Delete<T>(string where) where T : new();
        /// <summary>
        /// 删除实现类
        /// </summary>
        /// <param name="model">删除的实体</param>
        /// <returns></returns>
        int Delete<T>(T model) where T : new();

        /// <summary>
        /// 事务,插入
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model">T类型结合</param>
        /// <returns></returns>
        bool Transaction<T>(List<T> model) where T : new();
        /// <summary>
        /// 事务,接收SQL语句集合
        /// </summary>
        /// <param name="tsqls">SQL语句集合</param>
        /// <returns></returns>
        bool Transaction(List<string> tsqls);
        /// <summary>
        /// 事务,接收哈希表
        /// </summary>
        /// <param name="tab">Hashtable类型,SQL语句和参数嵌套情,Key语句,Value参数</param>
        /// <returns></returns>
        bool Transaction(Hashtable tab);

        /// <summary>
        /// 查询返回DataTable
        /// </summary>
        /// <param name="tsql">SQL语句</param>
        /// <returns></returns>
        DataTable Select(string tsql);
        /// <summary>
        ///  查询返回DataTable
        /// </summary>
        /// <param name="tsql">SQL语句</param>
        /// <param name="sp">参数集合</param>
        /// <returns></returns>
        DataTable Select(string tsql, List<object> sp);
        /// <summary>
        /// 查询返回实体泛型列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        List<T> Select<T>() where T : new();

        /// <summary>
        /// 全匹配查询返回实体泛型列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model">查询条件实体类</param>
        /// <returns></returns>
        List<T> Select<T>(T model) where T : new();

        /// <summary>
        /// 查询返回实体泛型列表
        /// </summary>
        /// <param name="tsql">查询语句</param>
        /// <returns></returns>
        List<T> Select<T>(string tsql) where T : new();
        /// <summary>
        /// 以查询语句返回单个结果
        /// </summary>
        /// <param name="tsql">SQL语句</param>
        /// <returns></returns>
        object GetScalar(string tsql);
        /// <summary>
        /// 查询获取单个结果
        /// </summary>
        /// <param name="model">实体类</param>
        /// <param name="cname">列名</param>
        /// <returns></returns>
        object GetScalar<T>(T model, string cname) where T : new();

        /// <summary>
        /// 返回某一个对象是否存在
        /// </summary>
        /// <param name="tsql">SQL</param>
        /// <returns>存在:true 不存在:false</returns>
        bool IsExists(string tsql);

        /// <summary>
        /// 返回某一个对象是否存在
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model">传入的实体</param>
        /// <returns></returns>
        bool IsExists<T>(T model) where T : new();

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <returns>存在:返回实体,不存在:空</returns>
        T GetRow<T>(T model) where T : new();

        /// <summary>
        /// 以存储过程执行增删改操作
        /// </summary>
        /// <param name="sqlstr">存储过程名</param>
        /// <param name="sp">参数集合</param>
        /// <param name="count">受影响行数</param>
        /// <returns>存储过程返回值</returns>
        int ProExecNonQuery(string sqlstr, List<object> sp, out int count);

        /// <summary>
        /// 以存储过程返回字段
        /// </summary>
        /// <param name="sqlstr">存储过程插入语句</param>
        /// <param name="sp">参数</param>
        /// <returns></returns>
        object ProExecScalar(string sqlstr, List<object> sp);

        /// <summary>
        /// 存储过程查询
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="sqlstr">存储过程名</param>
        /// <param name="sp">参数集合</param>
        /// <returns>实体类型的泛型列表集合</returns>
        List<T> ProExecSelect<T>(string sqlstr, List<object> sp) where T : new();

        /// <summary>
        /// 存储过程查询
        /// </summary>
        /// <param name="sqlstr">存储过程名</param>
        /// <param name="sp">参数集合</param>
        /// <returns>返回DataTable类型的泛型列表集合</returns>
        DataTable ProExecSelect(string sqlstr, List<object> sp);
    }
}
