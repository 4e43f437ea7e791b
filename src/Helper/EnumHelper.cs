/*
 * Reads the text of a DescriptionAttribute on an enum value by finding the public static field
 * whose name matches the value, and returns null when there is no such field, no attribute or
 * empty text.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace DalveVex.Helper
{
    public static class EnumHelper
    {
        public static string GetDescription(Enum value)
        {
            //反射
            Type type = value.GetType();
          
            // A value without its own member name, such as a combined flags value or an undefined
            // number, gives a ToString that names no field, so the lookup returns null.
            FieldInfo field = type.GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
            //指定属性没有在枚举中定义
            if (field == null)
            {
                return null;
            }
            DescriptionAttribute des = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
            if (des != null && !string.IsNullOrEmpty(des.Description))
            {
                return des.Description;

            }
            return null;
        }
       
    }
}
