/*
 * Reads the Name of a DisplayAttribute, either from a member of a type or from the fields behind
 * an enum value. The lambda and generic overloads reduce their input to a member name and funnel
 * into the Type-and-name lookup. Enum values are split into their individual names, several for a
 * [Flags] combination, and each name is mapped to its field's attribute. Nothing is cached here;
 * EnumDisplayNameCacheManager stores the GetDisplayNames results per value.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ComponentModel.DataAnnotations;

namespace PandorasBox
{
    public static class DisplayNameHelper
    {
        /// <summary>
        /// 取得類別成員的display name
        /// </summary>
        /// <typeparam name="T">類別</typeparam>
        /// <param name="expression">Lambda expression</param>
        /// <returns>類別成員的display name</returns>
        public static String GetDisplayName<T>(Expression<Func<T, Object>> expression)
        {
            MemberExpression member;
            // A lambda returning a value-type member compiles with a boxing Convert around the
            // member access, so that wrapper is removed first. For example, x => x.Age with an int
            // Age has the body Convert(x.Age).
            ExpressionType nodeType = expression.Body.NodeType;
            if (nodeType == ExpressionType.Convert || nodeType == ExpressionType.ConvertChecked)
                member = (expression.Body as UnaryExpression)?.Operand as MemberExpression;
            else
                member = expression.Body as MemberExpression;
            if (member == null)
                return null;
            // The member name is looked up on T, not on the member's declaring type.
            return DisplayNameHelper.GetDisplayName(typeof(T), member.Member.Name);
        }


        /// <summary>
        /// 取得類別成員的display name
        /// </summary>
        /// <typeparam name="T">類別</typeparam>
        /// <param name="fieldNameOrPropertyName">成員名稱</param>
        /// <returns>類別成員的display name</returns>
        public static String GetDisplayName<T>(String fieldNameOrPropertyName)
        {
            return GetDisplayName(typeof(T), fieldNameOrPropertyName);
        }

        /// <summary>
        /// Returns null for a null type, an unknown name, or a member without DisplayAttribute.
        /// When several members share the name, the first one GetMember returns is used. The
        /// attribute's raw Name property is returned.
        /// </summary>
        public static String GetDisplayName(Type type, String fieldNameOrPropName)
        {
            if (type == null)
                return null;
            MemberInfo memberInfo = type.GetMember(fieldNameOrPropName)?.FirstOrDefault();
            if (memberInfo == null)
                return null;
            DisplayAttribute display = memberInfo.GetCustomAttributes(true)?.OfType<DisplayAttribute>()?.FirstOrDefault();
            if (display == null)
                return null;
            return display.Name;
        }

        /// <summary>
        /// 取得enum的display name陣列
        /// </summary>
        /// <param name="obj">enum</param>
        /// <returns></returns>
        internal static String[] GetDisplayNames(Enum obj)
        {
            if (obj == null)
                return null;
            Type enumType = obj.GetType();
            String[] enumNames;
            // ToString on a [Flags] value joins its names with ", ", e.g. Red | Blue gives "Red,
            // Blue", which is split here into Red and Blue.
            if (enumType.IsDefined(typeof(FlagsAttribute), false))
            {
                //FlagsAttribute只能作用於enum, string必為enum振中的其中一個
                //e.g. Enum1 : Enum1 |= Enum1.MyCategory1 | Enum1.MyCategory2;
                enumNames = obj.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x =>
                {
                    return x.Trim();
                }).ToArray();
            }
            else
            {
                enumNames = new String[] { obj.ToString() };
            }
            if (enumNames.Length == 0)
                return enumNames;
            var enumValues = Enum.GetValues(enumType).Cast<Enum>();
            for (int i = 0; i < enumNames.Length; i++)
            {
                // A name with no matching defined value keeps its text, such as the number
                // ToString gives for an undefined value. A matched field with no DisplayAttribute
                // turns its slot into null.
                var enumValue = enumValues.FirstOrDefault(x => x.ToString() == enumNames[i]);
                if (enumValue != null)
                {
                    FieldInfo field = enumType.GetField(enumValue.ToString());
                    enumNames[i] =
                        (field?.GetCustomAttributes(true)?.OfType<DisplayAttribute>()?.FirstOrDefault())?.Name;
                }

            }
            return enumNames;
        }
    }
}
