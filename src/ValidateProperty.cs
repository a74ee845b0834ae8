namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck
{
    /// <summary>
    /// Values are implicit and numbered from 0 in declaration order, so inserting or reordering
    /// members changes every later member's number.
    /// </summary>
    internal enum ValidateProperty : int
    {
        /// <summary>
        /// Capitalised because lowercase for is a reserved C# keyword and could not be declared
        /// here without an @ prefix.
        /// </summary>
        For,

        /// <summary>
        /// 如果 validate 代表的控件是一个 checkbox 或者是 radio ，你的规则需要指定为 checked 类型。
        /// </summary>
        rule,

        /// <summary>
        ///当表单项为空时提示<span> your value is empty</span>
        /// </summary>
        empty,

        /// <summary>
        /// 当验证失败提示 <span>warntext</span>
        /// </summary>
        warn,

        /// <summary>
        /// 当前文本框为空时提示信息 <span>into your value</span>
        /// </summary>
        tips,

        /// <summary>
        /// 当验证成功提示 <span>accept</span>
        /// </summary>
        pass,

        /// <summary>
        /// 将返回值存储到指定的表单项中 比如存储到一个 hidden 中 或者是写到你的 span 中 'para' : { 'source' : '#source', 'value' : '#source' } source 是要 popup 的节点 value 是默认值
        /// </summary>
        to,

        /// <summary>
        /// 如果渲染器是一个 textins ， 那么你可以使用 toElement 将选择的值写到 textins input 中
        /// </summary>
        toElement,

        /// <summary>
        /// 确保popup相关配置不会被when中的属性覆盖的属性
        /// </summary>
        parseType,

        /// <summary>
        /// checked 类型文件文件限制  company-da*|x-rar-compressed
        /// </summary>
        accept,

        /// <summary>
        /// 当规则为字符时最小的字符个数
        /// </summary>
        min,

        /// <summary>
        /// 当规则为字符时最大的字符个数
        /// </summary>
        max,

        /// <summary>
        /// 正则表达式 
        /// </summary>
        pattern
    }
}
