using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Phoenix.Helpers.Misc
{
    public static class EnumHelper
    {
        /// <summary>
        /// Each value of the enumeration with the text of its Description attribute (its name when
        /// it has none).
        /// </summary>
        public static Dictionary<Enum, string> GetDescriptions(Type enumType)
        {
            Dictionary<Enum, string> descriptions = new Dictionary<Enum, string>();
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                descriptions.Add((Enum)field.GetValue(null), description == null ? field.Name : description.Description);
            }
            return descriptions;
        }
    }
}
