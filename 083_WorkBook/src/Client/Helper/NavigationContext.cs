/*
 * Stores a copy of string parameters for a page and lets that page read them back by key.
 * InitContext must run before QueryString. Because it clears the shared static dictionary first,
 * only the most recently initialised page keeps parameters, and any earlier page then reads empty
 * strings.
 */
namespace WorkBook.Client.Helper
{
    using System.Collections.Generic;
    using System.Windows.Controls;

    public static class NavigationContext
    {
        /// <summary>
        /// Page与传入参数的字典集，用于封装传入的参数值
        /// </summary>
        private static IDictionary<Page, IDictionary<string, string>> context = new Dictionary<Page, IDictionary<string, string>>();

        /// <summary>
        /// 初始化某个页面的参数字典
        /// </summary>
        public static void InitContext(this Page page, IDictionary<string, string> parameters)
        {
            context.Clear();
            // The parameters are copied, so later changes to the caller's dictionary are not seen;
            // a null argument throws.
            context.Add(page, new Dictionary<string, string>(parameters));
        }

        /// <summary>
        /// 根据key获取page的某个值，如果没有找到返回空
        /// </summary>
        public static string QueryString(this Page page, string key)
        {
            if (context.ContainsKey(page))
            {
                var dict = context[page];
                if (dict.ContainsKey(key))
                {
                    return dict[key];
                }
            }
            return string.Empty;
        }
    }
}
