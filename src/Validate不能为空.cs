/*
 * Text validator with the "require" rule: the parameterless constructor adds default Chinese
 * messages, while the other takes them from the caller.
 */
namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck
{
    public class Validate不能为空 : AbstractValidateTypeText
    {
        /// <summary>
        ///  不能为空 【验证】
        /// </summary>
        public Validate不能为空()
        {
            _warn = "不能为空";
            _empty = "请输入 数据 ";
            _pass = "不能为空";
            _tips = "请输入 数据 此数据 不能为空";
            rule = "require";
        }

        /// <summary>
        ///  不能为空 【验证】
        /// </summary>
        public Validate不能为空(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            // The base call passes only the four messages, so rule is assigned here.
            rule = "require";
        }
    }
}
