/*
 * Concrete rule classes, each named Validate plus a ValidateTypes member so that FormValidation
 * can create it by name. Every class has a parameterless constructor, which fills in default
 * message texts and the client rule name. Each also has a four-argument constructor, which passes
 * the messages to the base class and sets only the rule name and fixed options. FormValidation
 * creates them through Activator with the parameterless constructor, then overwrites any message
 * or option the page author supplied. Several classes reuse the generic "regex" client rule with a
 * fixed pattern and turn on upper-casing.
 */
using System;

namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck
{
    /// <summary>
    /// 验证帮助类池 与 验证类Rule 属性 一一对象
    /// </summary>
    /// 

    #region "验证身份证属性"
    /// <summary>
    /// 验证身份证属性
    /// </summary>
    public class Validate身份证 : AbstractValidateTypeText
    {
        public Validate身份证()
        {
            _warn = "身份证号码不正确";
            _empty = "身份证号码不允许为空";
            _pass = "输入正确";
            _tips = "请输入15位或18位的身份证";
            // rule is the string emitted as the rule attribute, e.g. rule="IdCard".
            rule = "IdCard";
        }
        /// <summary>
        /// The parameters shadow the base field names; the base constructor stores them, so only
        /// rule is set here.
        /// </summary>
        public Validate身份证(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "IdCard";
        }
    }
    #endregion

    #region "验证昵称或用户名属性"
    /// <summary>
    /// 验证昵称或用户名属性
    /// </summary>
    public class Validate昵称或用户名 : AbstractValidateTypeText
    {
        public Validate昵称或用户名()
        {
            _warn = "您的输入有误";
            _empty = "不允许为空";
            _pass = "输入正确";
            _tips = "请输入由英文与下划线组成的4~20位的字符";
            rule = "username";
        }
        public Validate昵称或用户名(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {

            rule = "username";
        }
    }
    #endregion


    #region "验证密码属性"
    /// <summary>
    /// 验证密码属性
    /// </summary>
    public class Validate密码 : AbstractValidateTypeText
    {
        public Validate密码()
        {
            _warn = "密码安全度太低";
            _empty = "密码不允许为空";
            _pass = "输入正确";
            _tips = "请输入6~16位数字、字母及特殊字符的混合字符";
            rule = "password";
        }
        public Validate密码(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "password";
        }
    }
    #endregion


    #region "验证重复输入  属性"
    /// <summary>
    /// 验证重复输入  属性
    /// </summary>
    public class Validate重复输入 : AbstractValidateTypeText
    {
        public Validate重复输入()
        {
            _warn = "两次输入的不一致";
            _empty = "请确认您的输入";
            _pass = "输入正确";
            _tips = "请重复输入一次";
            // The field to repeat is given by the control's to property, which becomes the to
            // attribute; nothing is preset here.
            rule = "repeat";
        }
        public Validate重复输入(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "repeat";
        }
    }
    #endregion


    #region "验证关系比较  属性 static Compare"
    /// <summary>
    /// 验证关系比较  属性 static Compare
    /// </summary>  
    public class Validate关系比较 : AbstractValidateTypeText
    {
        public Validate关系比较()
        {
            _warn = "两次输入的不一致";
            _empty = "请确认您的输入";
            _pass = "输入正确";
            _tips = "请重复输入一次";
            rule = "compare";
            // _parseType starts as "String" and is emitted as parsetype; a non-empty parseType on
            // the control replaces it. The element to compare against comes from the control's
            // toElement.
            _parseType = "String";

        }
        public Validate关系比较(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "compare";
            // Both constructors set the same parseType, so only the messages differ between them.
            _parseType = "String";
        }

    }
    #endregion

    #region "信箱Eamil验证属性"
    /// <summary>
    /// 信箱Eamil验证属性
    /// </summary>
    public class Validate信箱Eamil : AbstractValidateTypeText
    {

        public Validate信箱Eamil()
        {
            _warn = "格式验证错误";
            _empty = "信箱不允许为空";
            _pass = "输入正确";
            _tips = "请输入一信箱 如 xxx@mail.example";
            rule = "email";
        }
        public Validate信箱Eamil(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "email";
        }
    }
    #endregion
    #region "验证IP地址  属性static Ipv"
    /// <summary>
    /// 验证IP地址  属性static Ipv
    /// </summary>
    public class ValidateIP地址 : AbstractValidateTypeText
    {
        public ValidateIP地址()
        {
            _warn = "您输入的IP不存在或格式不正确";
            _empty = "请填写IP地址";
            _pass = "输入正确";
            _tips = "请填写IP地址 如:192.168.1.1";
            // Emitted as rule="ip"; the tips text shows the expected dotted form.
            rule = "ip";
        }
        public ValidateIP地址(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "ip";
        }
    }
    #endregion

    #region "日期验证  属性static Date"
    /// <summary>
    /// 日期验证  属性static Date
    /// </summary>
    public class Validate日期 : AbstractValidateTypeText
    {
        public Validate日期()
        {
            _warn = "您输入的日期不存在或格式不正确";
            _empty = "请填写年月日";
            _pass = "输入正确";
            _tips = "请输入年月日(格式：1980-01-01)";
            rule = "date";
        }
        public Validate日期(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "date";
        }
    }
    #endregion



    #region "验证输入范围  属性static Range"
    /// <summary>
    /// 验证输入范围  属性static Range
    /// </summary>
    public class Validate输入范围 : AbstractValidateTypeText
    {
        public Validate输入范围()
        {
            _warn = "您的数据不在范围";
            _empty = "请填写";
            _pass = "输入正确";
            _tips = "请输入数据";
            // No min or max is preset, so the range bounds come only from the control's min and
            // max properties; without them the tag has no min or max attribute.
            rule = "range";

        }
        public Validate输入范围(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "range";
        }
    }
    #endregion

    #region "QQ验证属性static QQ no"

    /// <summary>
    /// QQ验证属性static QQ no
    /// </summary>
    public class ValidateQQ号 : AbstractValidateTypeText
    {
        public ValidateQQ号()
        {
            _warn = "您输入的QQ号码不存在";
            _empty = "请填写您的QQ号码";
            _pass = "输入正确";
            _tips = "请输入5位到9位的QQ号码";
            rule = "qq";
        }
        public ValidateQQ号(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "qq";
        }

    }
    #endregion



    #region "验证座机电话  属性static Phone"
    /// <summary>
    /// 验证座机电话  属性static Phone
    /// </summary>
    public class Validate座机电话 : AbstractValidateTypeText
    {
        public Validate座机电话()
        {
            _warn = "您输入的座机号码不存在或格式不正确";
            _empty = "请填写您的座机号码";
            _pass = "输入正确";
            _tips = "请填写您的座机号码 格式: 0731-12345678 ";
            rule = "phone";
        }
        public Validate座机电话(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {

            rule = "phone";
        }
    }
    #endregion



    #region "验证移动电话  属性static Mobile"
    /// <summary>
    /// 验证移动电话  属性static Mobile
    /// </summary>
    public class Validate移动电话 : AbstractValidateTypeText
    {
        public Validate移动电话()
        {
            _warn = "您输入的手机号码不存在或格式不正确";
            _empty = "请填写您的手机号码";
            _pass = "输入正确";
            _tips = "请填写您的手机号码 如:13800000000";
            rule = "mobile";

        }
        public Validate移动电话(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {

            rule = "mobile";
        }
    }
    #endregion


    #region "验证过滤字符串  属性static Filter"
    /// <summary>
    /// 验证过滤字符串  属性static Filter
    /// </summary>
    public class Validate过滤字符串 : AbstractValidateTypeText
    {
        public Validate过滤字符串()
        {
            _warn = "您输入的数据不正确";
            _empty = "不允许为空";
            _pass = "输入正确";
            _tips = "请输入数据";
            // What is filtered is described by the control's parseType and accept, which pass
            // through unchanged; this class presets neither.
            rule = "filter";
        }
        public Validate过滤字符串(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "filter";
        }
    }
    #endregion


    #region "验证邮政编码  属性static ZipCode"
    /// <summary>
    /// 验证邮政编码  属性static ZipCode
    /// </summary>
    public class Validate邮政编码 : AbstractValidateTypeText
    {
        public Validate邮政编码()
        {
            _warn = "您输入的邮政编码不存在或格式不正确";
            _empty = "请填写您的邮政编码";
            _pass = "输入正确";
            _tips = "请填写您的邮政编码";
            rule = "zip";
        }
        public Validate邮政编码(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "zip";
        }
    }
    #endregion

    #region "验证正则表达式  属性static No"
    /// <summary>
    /// 验证正则表达式  属性static No
    /// </summary>
    public class Validate自己定义正则 : AbstractValidateTypeText
    {
        public Validate自己定义正则()
        {
            _warn = "您输入不正确";
            _empty = "请填写";
            _pass = "输入正确";
            _tips = "请填写您信息";
            // No pattern is preset. The control's pattern property supplies it; otherwise no
            // pattern attribute is emitted.
            rule = "regex";
        }
        public Validate自己定义正则(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "regex";
        }
    }
    #endregion

    #region "验证整数或小数  属性static Number"
    /// <summary>
    /// 验证整数或小数  属性static Number
    /// </summary>
    public class Validate整数小数 : AbstractValidateTypeText
    {
        public Validate整数小数()
        {
            _warn = "您输入的不是整数或小数";
            _empty = "请填写一个整数或小数";
            _pass = "输入正确";
            _tips = "请填写一个整数或小数";
            // Emitted as rule="double"; no bounds are set here.
            rule = "double";
        }
        public Validate整数小数(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "double";
        }
    }
    #endregion

    #region "验证单多选按钮组  属性static Group"
    /// <summary>
    /// 验证单多选按钮组  属性static Group
    /// </summary>
    /// 

    /// <Description >
    /// Gorup.rule的验证规则
    /// 属性类型 和属性名 对应的roup 属性
    /// min 最小值int  为了方便 也是指长度string
    /// max 最大值int
    /// <Description/>
    public class Validate单多选按钮组 : AbstractValidateTypeText
    {

        /// <Description >
        /// 可以通过2种方式表达最大值和最小值
        /// min 最小值int  为了方便 也是指长度string
        /// rule="Group" <br/>
        /// minlength="2" <br/>
        /// max="5" <br/>
        /// parseType="int" <br/>
        /// 或者
        /// rule="Group" <br/>
        /// limit="2~5" <br/>
        /// <Description/>
        public Validate单多选按钮组()
        {
            _warn = "输入或选择不在指定范围内";
            _empty = "输入或选择不在指定范围内";
            _pass = "输入正确";
            _tips = "输入或选择不在指定范围内 请输入或选择";
            // The bounds are read from the control's min and max, which become min and max
            // attributes on the tag.
            rule = "Group";
        }
        public Validate单多选按钮组(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "Group";
        }
    }

    #endregion

    #region "验证输入长度  属性static Limit"
    /// <summary>
    /// 验证输入长度  属性static Limit
    /// </summary>
    public class Validate限制输入长度 : AbstractValidateTypeText
    {
        /// <Description >
        /// 可以通过2种方式表达最大值和最小值
        /// min 最小值int  为了方便 也是指长度string
        /// rule="Limit" <br/>
        /// minlength="2" <br/>
        /// max="5" <br/>
        /// 或者
        /// rule="Limit" <br/>
        /// limit="2~5" <br/>
        /// <Description/>
        public Validate限制输入长度()
        {
            _warn = "输入不在指定范围内";
            _empty = "输入不在指定范围内";
            _pass = "输入正确";
            _tips = "输入不在指定范围内 请输入";
            // Like Group, the length bounds come from the control's min and max; this class sets
            // only the messages and rule name.
            rule = "Limit";
        }
        public Validate限制输入长度(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "Limit";
        }
    }
    #endregion


    #region "验证输入长度  属性static LimitB"

    /// <summary>
    /// 验证输入长度  属性static LimitB
    /// 限制它 输入字文本的大小
    /// </summary>
    public class Validate限制输入的字节长度 : AbstractValidateTypeText
    {
        /// <Description >
        /// 可以通过2种方式表达最大值和最小值
        /// min 最小值int <br/>
        /// rule="LimitB" <br/>
        /// minlength="2" <br/>
        /// max="5" <br/>
        /// 或者
        /// rule="LimitB" <br/>
        /// limit="2~5" <br/>
        /// <Description/>
        /// 
        public Validate限制输入的字节长度()
        {
            _warn = "输入不在指定范围内";
            _empty = "输入不在指定范围内";
            _pass = "输入正确";
            _tips = "输入不在指定范围内 请输入";
            // Shares its messages with Validate限制输入长度 and differs only in the rule name LimitB.
            rule = "LimitB";
        }
        public Validate限制输入的字节长度(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "LimitB";
        }
    }
    #endregion


    #region "验证组织编码  属性 自身定义的"

    /// <summary>
    /// 验证组织编码  正则 输入转为大写
    /// </summary>
    public class Validate组织编码 : AbstractValidateTypeText
    {

        public Validate组织编码()
        {
            _warn = "您输入不组织编码不正确";
            _empty = "组织编码不能为空";
            _pass = "输入组织定义正确";
            _tips = "请填写组织编码 如Ba-001";
            // Reuses the generic regex rule with a fixed pattern, which a non-empty pattern on the
            // control overrides. "BA-001" matches because [\w-] covers letters, digits, underscore
            // and hyphen, and the tail needs at least one word character. "Ba-" fails because it
            // ends with a hyphen, and a single character fails because at least two are needed.
            rule = "regex";
            _pattern = @"^[\w-]{1,}\w{1,}$";
            // This flag makes IsToUpper produce a keyup script that upper-cases the field; \w
            // accepts both letter cases, so the pattern passes either way.
            _IsToUpper = true;
        }
        public Validate组织编码(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "regex";
            _pattern = @"^[\w-]{1,}\w{1,}$"; 
            _IsToUpper = true;
        }

    }
    #endregion

    #region "验证工号 编码  属性 自身定义的"

    /// <summary>
    /// 验证工号  正则 1~10位 输入转为大写
    /// </summary>
    public class Validate工号 : AbstractValidateTypeText
    {

        public Validate工号()
        {

            _warn = "您输入的工号不正确";
            _empty = "工号不能为空";
            _pass = "输入正常";
            _tips = "请输入工号10位以内 如 0000001 ";
            rule = "regex";
            // Accepts 1 to 10 word characters: "0000001" passes and an 11-character value fails.
            // _max and _min repeat those bounds and are emitted as max and min attributes.
            _pattern = @"^\w{1,10}$";
            _max = "10"; _min = "1";
            _IsToUpper = true;
        }
        public Validate工号(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "regex";
            _pattern = @"^\w{1,10}$";
            // The same bounds as in the parameterless constructor, so passing custom messages does
            // not change validation.
            _max = "10"; _min = "1";
            _IsToUpper = true;
        }
    }
    #endregion


    #region "验证中心ID 编码  属性 自身定义的"

    /// <summary>
    /// 验证中心ID  正则 以C-开头 输入转为大写
    /// </summary>
    public class Validate中心ID : AbstractValidateTypeText
    {

        public Validate中心ID()
        {
            _warn = "您输入的 中心ID 不正确";
            _empty = "中心ID 不能为空";
            _pass = "输入正常";
            _tips = "请输入中心ID 如 C-**-**  ";
            rule = "regex";
            // Requires the literal upper-case prefix C- and then at least two characters. "C-01"
            // matches, while "C-1" fails because [\w-] and \w each need one character. A typed
            // lower-case c is changed to C by the keyup script.
            _pattern = @"^C-[\w-]{1,}\w{1,}$";
        
            _IsToUpper = true;
        }
        public Validate中心ID(string _warn, string _empty, string _pass, string _tips)
            : base(_warn, _empty, _pass, _tips)
        {
            rule = "regex";
            _pattern = @"^C-[\w-]{1,}\w{1,}$";
            // Upper-casing is on in both constructors, so the script is emitted whichever
            // constructor is used.
            _IsToUpper = true;
 
        }
    }
    #endregion





}
