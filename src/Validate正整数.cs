/*
 * Text validator with the "number" rule and no pattern; the parameterless constructor adds default
 * messages, while the other takes them from the caller.
 */
namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck
{
    public class Validate正整数 : AbstractValidateTypeText
    {
        /// <summary>
        ///  正整数 【数字】
        /// </summary>
        public Validate正整数()
        {
            _warn = "请输入 大于0的数字";
            _empty = "输入 大于0的数字 ";
            _pass = "输入正确";
            _tips = "请输入 大于0的数字";
            rule = "number";
        }

        /// <summary>
        ///  正整数 【数字】
        /// </summary>
        public Validate正整数(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            // Assigned after the base call, which receives only the four messages.
            rule = "number";
        }
    }
}
