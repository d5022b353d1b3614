/*
 * Looks up interface text by key in a fixed Chinese table.
 */
using System.Collections.Generic;

namespace Features
{
    /// <summary>
    /// 界面文字：按键取当前语言（中文）的文字
    /// </summary>
    public class LanguageContext
    {
        public static readonly LanguageContext Instance = new LanguageContext();

        private readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "isfindDisk", "没有找到可以测试的硬盘" },
            { "Benchmark_Settings_ClickGo", "点击前往：" },
        };

        public string GetText(string key)
        {
            string text;
            // An unknown key is returned unchanged, so the key itself shows as the text.
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
