/*
 * Text validator using the "regex" rule for four digits plus an optional uppercase letter; both
 * constructors set the same pattern, _IsToUpper flag and script, and differ only in where the
 * messages come from.
 */
namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck
{
    public class Validate线路编号 : AbstractValidateTypeText
    {
        /// <summary>
        ///  线路编号 【标准编号(4位)+地方扩展编号(A-Z)】
        /// </summary>
        public Validate线路编号()
        {
            _warn = "您输入的 线路编号 不正确";
            _empty = "线路编号 不能为空";
            _pass = "输入正常";
            _tips = "请输入 线路编号 标准4位 + 扩展字母1位 如 0006E  输入6e ";
            rule = "regex";
            // Four digits, then at most one letter A–Z: "0006E" and "0006" match, while "0006e"
            // and "6E" fail.
            _pattern = @"^[\d]{4}[A-Z]{0,1}$";
            _IsToUpper = true;
            // The script keeps a literal {For} token in the element lookup, and on change it
            // passes the element to Completion.LineNumComplete.
            IsToUpper = "<script type=\"text/javascript\"> document.getElementById(\"{For}\").onchange=function(){Completion.LineNumComplete(this);}</script>";
        }

        /// <summary>
        ///  线路编号 【标准编号(4位)+地方扩展编号(A-Z)】
        /// </summary>
        public Validate线路编号(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "regex";
            _pattern = @"^[\d]{4}[A-Z]{0,1}$";
            _IsToUpper = true;
            IsToUpper = "<script type=\"text/javascript\"> document.getElementById(\"{For}\").onchange=function(){Completion.LineNumComplete(this);}</script>";
        }
    }
}
