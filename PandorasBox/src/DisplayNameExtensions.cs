using System;
using System.Linq;
using System.Linq.Expressions;

namespace PandorasBox
{
    /// <summary>
    /// DisplayAttribute處理(支援enum)
    /// </summary>
    public static class DisplayNameExtensions
    {

        /// <summary>
        /// 取得enum的display name陣列
        /// </summary>
        /// <param name="obj">enum</param>
        /// <returns></returns>
        public static string[] GetDisplayNames(this Enum obj)
        {
            // Boxing a null enum reference reaches here; returns null rather than throwing.
            if (obj == null)
                return null;
            // Results are cached per enum type and value text, so repeated calls skip the
            // attribute lookup.
            return new EnumDisplayNameCacheManager(obj).GetCache().DisplayNames;
        }

        /// <summary>
        /// 取得enum的第一個display name
        /// </summary>
        /// <param name="obj">enum object</param>
        /// <returns>enum的第一個display name</returns>
        public static String GetDisplayName(this Enum obj)
        {
            if (obj == null)
                return null;
            string[] names = GetDisplayNames(obj);
            // For a flags value this is the display name of the first set member as ordered by
            // ToString.
            if (names != null && names.Length > 0)
                return names.First();
            return null;
        }

        /// <summary>
        /// 取得類別成員的display name
        /// </summary>
        /// <typeparam name="TModel">類別</typeparam>
        /// <typeparam name="TValue">成員資料型別(by C# compiler)</typeparam>
        /// <param name="expression">Lambda expression</param>
        /// <returns>類別成員的display name</returns>
        public static String GetDisplayName<TModel, TValue>(Expression<Func<TModel, TValue>> expression)
        {
            // Only a direct member access such as m => m.Name is handled; anything else, including
            // a boxing Convert, gives null.
            var member = expression.Body as MemberExpression;
            if (member == null)
                return null;
            // The declaring type is used, so an attribute on a base-class member is found.
            return DisplayNameHelper.GetDisplayName(member.Member.DeclaringType, member.Member.Name);
        }

        /// <summary>
        /// 取得物件指定成員的display name
        /// </summary>
        /// <typeparam name="TModel">物件型別</typeparam>
        /// <typeparam name="TValue">成員資料型別(by C# compiler)</typeparam>
        /// <param name="model">物件</param>
        /// <param name="expression">Lambda expression</param>
        /// <returns>物件指定成員的display name</returns>
        public static String GetDisplayName<TModel, TValue>(this TModel model, Expression<Func<TModel, TValue>> expression)
        {
            // The model only lets TModel be inferred; its value is never read.
            return GetDisplayName(expression);
        }
    }
}
