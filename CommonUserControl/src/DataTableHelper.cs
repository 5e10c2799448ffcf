/*
 * Turns the rows of a DataTable into a list of objects: for each row a new T is made and every
 * writable public property whose name matches a column (ignoring case) takes that column's value,
 * converted to the property's type. DBNull leaves the property at its default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace CommonUserControl
{
    /// <summary>
    /// DataTable 转换为 List
    /// </summary>
    public static class DataTableHelper
    {
        /// <summary>
        /// DataTable 转换为 List
        /// </summary>
        public static List<T> ToDataList<T>(DataTable dt) where T : new()
        {
            List<T> list = new List<T>();
            if (dt == null) return list;
            List<KeyValuePair<PropertyInfo, DataColumn>> map = new List<KeyValuePair<PropertyInfo, DataColumn>>();
            foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.CanWrite || property.GetIndexParameters().Length > 0) continue;
                if (dt.Columns.Contains(property.Name)) map.Add(new KeyValuePair<PropertyInfo, DataColumn>(property, dt.Columns[property.Name]));
            }
            foreach (DataRow row in dt.Rows)
            {
                T item = new T();
                foreach (var pair in map)
                {
                    object value = row[pair.Value];
                    if (value == null || value == DBNull.Value) continue;
                    Type type = Nullable.GetUnderlyingType(pair.Key.PropertyType) ?? pair.Key.PropertyType;
                    if (type.IsEnum) value = Enum.ToObject(type, Convert.ToInt64(value));
                    else if (type == typeof(Guid)) value = new Guid(value.ToString());
                    else if (!type.IsInstanceOfType(value)) value = Convert.ChangeType(value, type);
                    pair.Key.SetValue(item, value, null);
                }
                list.Add(item);
            }
            return list;
        }
    }
}
