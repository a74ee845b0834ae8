/*
 * Text validator using the "regex" rule with a word-character pattern; both constructors set the
 * same rule and pattern, and differ only in where the messages come from.
 */
namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck
{
    public class Validate字母和数字 : AbstractValidateTypeText
    {
        /// <summary>
        ///  字母和数字 【匹配(模糊匹配)】
        /// </summary>
        public Validate字母和数字()
        {
            _warn = "您输入的 数据 不正确";
            _empty = "此数据 不能为空";
            _pass = "输入正常";
            _tips = "请输入字母和数字";
            rule = "regex";
            // In .NET, \w matches letters, digits and underscore: "abc_123" passes, while "ab-1"
            // and "" fail.
            _pattern = @"^\w{1,}$";
        }

        /// <summary>
        ///  字母和数字 【匹配(模糊匹配)】
        /// </summary>
        public Validate字母和数字(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "regex";
            _pattern = @"^\w{1,}$";
        }
    }
}
