/*
 * Text validator using the "regex" rule for a decimal number with up to five fractional digits;
 * both constructors set _IsToUpper and a script that calls Completion.InputLONGComplete on change.
 */
namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck
{
    public class Validate经度纬度 : AbstractValidateTypeText
    {
        /// <summary>
        ///  经度纬度 【5位小数】
        /// </summary>
        public Validate经度纬度()
        {
            _warn = "您输入的 经度或纬度 不正确";
            _empty = "经度或纬度 不能为空";
            _pass = "输入正常";
            _tips = "请输入 经度或纬度 (8位以内) 小数点后只能有5位小数 如 123.23000";
            rule = "regex";
            // One to three digits, a required dot, then up to five digits: "123.23000" and "12."
            // match, while "123" and "1234.5" fail.
            _pattern = @"^[\d]{1,3}\.\d{0,5}$";
            _IsToUpper = true;
            // The element lookup uses a literal {For} token rather than a fixed id.
            IsToUpper = "<script type=\"text/javascript\"> document.getElementById(\"{For}\").onchange=function(){Completion.InputLONGComplete(this);}</script>";
        }

        /// <summary>
        ///  经度纬度 【5位小数】
        /// </summary>
        public Validate经度纬度(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "regex";
            _pattern = @"^[\d]{1,}\.\d{0,5}$";
            _IsToUpper = true;
            IsToUpper = "<script type=\"text/javascript\"> document.getElementById(\"{For}\").onchange=function(){Completion.InputLONGComplete(this);}</script>";
        }
    }
}
