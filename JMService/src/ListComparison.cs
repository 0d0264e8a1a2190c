/*
 * Finds the items of one list that have no property-by-property equal item in another, using
 * reflection so any element type works.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;

namespace JMService
{
    public class ListComparison
    {
        /// <summary>
        /// 获得集合newModel相比集合oldModel的所有修改项
        /// </summary>
        /// <typeparam name="T">对象泛型</typeparam>
        /// <param name="newModel">新对象集合</param>
        /// <param name="oldModel">原始对象集合</param>
        /// <returns>返回有修改的新对象集合</returns>
        public static List<T> GetModiflyList<T>(List<T> newModel, List<T> oldModel)
        {
            List<T> list = new List<T>();
            foreach (T model in newModel)
            {
                bool isAdd = false;
                foreach (T oldnModel in oldModel)
                {
                    // Properties come from the old item's runtime type and are looked up by name
                    // on the new item; nulls become "", so null and empty string compare equal.
                    PropertyInfo[] propertys = oldnModel.GetType().GetProperties();
                    int startIndex = 0;
                    foreach (PropertyInfo property in propertys)
                    {
                        object obj = model.GetType().GetProperty(property.Name).GetValue(model, null);
                        if (obj == null) obj = string.Empty;
                        object oldObj = property.GetValue(oldnModel, null);
                        if (oldObj == null) oldObj = string.Empty;
                        if (object.Equals(obj, oldObj))
                        {
                            startIndex++;
                        }
                        // This is true only once every property has matched. For example, old
                        // {A=1,B=null} against new {A=1,B=""} matches, while new {A=1,B="x"}
                        // leaves startIndex at 1 of 2, so that item is reported. A type with no
                        // public properties never matches.
                        if (startIndex == propertys.Length)
                        {
                            isAdd = true;
                            break;
                        }
                    }
                    if (isAdd) break;
                }
                // An empty oldModel reports every new item, and duplicates in newModel are each
                // reported.
                if (!isAdd) list.Add(model);
            }
            return list;
        }
    }
}
