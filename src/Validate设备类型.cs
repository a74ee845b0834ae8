/*
 * Text validator using the "regex" rule with the same pattern as Validate设备ID; both constructors
 * also set _IsToUpper.
 */
namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck
{
    public class Validate设备类型 : AbstractValidateTypeText
    {
        /// <summary>
        ///  设备类型 【匹配(模糊匹配)】
        /// </summary>
        public Validate设备类型()
        {
            _warn = "您输入的 设备类型 不正确";
            _empty = "设备类型 不能为空";
            _pass = "输入正常";
            _tips = "请输入 设备类型 如 DT001-888 ";
            rule = "regex";
            // [\w-]{1,} accepts hyphens anywhere but last, since \w{1,} must end the value:
            // "DT001-888" matches, while "DT001-" fails.
            _pattern = @"^[\w-]{1,}\w{1,}$";
            _IsToUpper = true;
        }

        /// <summary>
        ///  设备类型 【匹配(模糊匹配)】
        /// </summary>
        public Validate设备类型(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "regex";
            _pattern = @"^[\w-]{1,}\w{1,}$";
            _IsToUpper = true;
        }
    }
}
