/*
 * Holds the message texts and client-side rule settings for one validation rule: protected fields
 * that derived constructors preset, and public properties that FormValidation reads and
 * overwrites. The four message fields start with generic defaults. The four-argument constructor
 * replaces all four of them at once, while the parameterless one keeps the defaults for subclasses
 * to change. FormValidation reads every public property here by reflection when it builds the tag,
 * so any value other than IsToUpper or For that is left non-null becomes an attribute. IsToUpper
 * turns the protected flag into an inline script that upper-cases the target input on keyup.
 */
using System;

namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck
{
    /// <summary>
    /// 验证类型文本的 抽象父类  当前属性的抽象基类
    /// </summary>
    public abstract class AbstractValidateTypeText
    {

        #region "类属性减少代码"
        //相关说明

        protected string _pass = "输入正确";
        protected string _tips = "请填写";

        /// <summary>
        /// 您输入不正确
        /// </summary>
        protected string _warn = "您输入不正确";

        /// <summary>
        /// 不能为空
        /// </summary>
        protected string _empty = "不能为空";


        /// <summary>
        /// 当前验证的规则 
        /// </summary>
        private string _rule = "NoVeri";


        /// <summary>
        /// The optional rule parameters stay null unless a subclass or FormValidation sets them,
        /// and FormValidation leaves null ones out of the generated tag.
        /// </summary>
        protected string _to = null;

        protected string _toElement = null;
        protected string _parseType = null;

        protected string _accept = null;
        protected string _min = null;
        protected string _max = null;
        protected string _pattern = null;

        /// <summary>
        /// 是否把输入的所有数据大写都转
        /// </summary>
        protected bool _IsToUpper = false;
        /// <summary>
        /// 验证的ID  内置制定 不能被覆盖
        /// </summary>
        protected string _For = "";



        /// <summary>
        /// 当前验证的规则
        /// </summary>
        public string rule
        {
            set { _rule = value; }
            get { return _rule; }
        }
        /// <summary>
        /// 重复输入时用的字段
        /// </summary>
        public string to
        { get { return _to; } set { _to = value; } }

        /// <summary>
        /// 关系验证的时候用的 比较两个元素而已
        /// </summary>
        public string toElement
        { get { return _toElement; } set { _toElement = value; } }

        public string parseType
        {
            get { return _parseType; }
            set { _parseType = value; }
        }
        public string accept
        {

            get { return _accept; }
            set { _accept = value; }
        }
        public string min
        {
            get { return _min; }
            set { _min = value; }
        }
        public string max
        { get { return _max; } set { _max = value; } }

        public string pattern
        { get { return _pattern; } set { _pattern = value; } }

        #endregion



        #region "厂家调用的构造方法 如果不调用默认的构造方法 赋值"
        /// <summary>
        /// Replaces all four message texts; the derived classes that call it then set only their
        /// rule name and fixed options.
        /// </summary>
        public AbstractValidateTypeText(string warn_, string empty_, string pass_, string tips_)
        {
            _warn = warn_;
            _empty = empty_;

            _pass = pass_;
            _tips = tips_;

        }
        #endregion


        /// <summary>
        /// 无参数构造方法    工厂类 默认加载该构造方法 赋值 具体的参数错误信息 相关数据
        /// </summary>
        public AbstractValidateTypeText()
        {

        }

        #region   过滤其他无关的视图表现属性
        /// <summary>
        /// 通过情况下显示
        /// </summary>
        public string pass
        {
            set { _pass = value; }
            get { return _pass; }
        }

        /// <summary>
        /// 光标指向时提示
        /// </summary>
        public string tips
        {
            set { _tips = value; }
            get { return _tips; }
        }

        /// <summary>
        /// 验证不正确时显示
        /// </summary>

        public string warn
        {
            set { _warn = value; }
            get { return _warn; }
        }

        /// <summary>
        /// 为空时显示
        /// </summary>

        public string empty
        {
            set { _empty = value; }
            get { return _empty; }
        }
        #endregion

        /// <summary>
        /// 验证的ID(验证里内置的)
        /// </summary>
        public string For
        {
            set { _For = value; }
            get { return _For; }
        }

        /// <summary>
        /// Holds the script text returned by IsToUpper; empty means it has not been built yet or
        /// the flag is off.
        /// </summary>
        private string text = "";
        /// <summary>
        /// 是否把输入文本都变成大写
        /// </summary>
        public string IsToUpper
        {
            set
            {
                // The assigned text is kept only while _IsToUpper is true; with the flag off the
                // text is cleared, so the getter returns an empty string.
                text = "";
                if (_IsToUpper)
                {
                    text = value;
                }

            }
            get
            {
                // The script is built on first read. With _For = "TextBox1" it binds onkeyup on
                // the element with id TextBox1, so FormValidation must set For to the client ID
                // before reading this property.
                if (_IsToUpper && text == "")
                {
                    text = "<script type=\"text/javascript\"> document.getElementById(\"" + _For + "\").onkeyup=function(){this.value=this.value.toUpperCase();}</script>";
                }
                // Any {For} placeholder in text assigned through the setter is replaced by the
                // current For value; the built-in script has no placeholder.
                return text.Replace("{For}", For);
            }
        }
    }
}
