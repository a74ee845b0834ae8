/*
 * A server control that renders no input of its own: it emits a ui:v tag describing how another
 * control should be validated in the browser, and it registers the client script that tag relies
 * on. ResponseValidateControl picks a helper class by the rule's name through reflection and
 * copies the non-empty designer properties over the helper's defaults. It then writes each
 * non-null helper property as a lowercase attribute. OnPreRender adds the embedded script resource
 * and a one-time setup block bound to the page form. All settings are kept in ViewState under
 * fixed keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Security.Permissions;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.UI;



namespace Fenrofen.ZH.Melverel.Validate.WebFormCheck
{
    [ToolboxData("<{0}:FormValidation runat=server></{0}:FormValidation>")]
    [Designer(typeof(FormValidationDesgin))]
    [DefaultProperty("Text")]
    [AspNetHostingPermission(SecurityAction.LinkDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    public class FormValidation : WebControl
    {

        #region "属性"

        /// <summary>
        /// 输入数据时验证 是否为验证 当输入数据时验证
        /// </summary>
        /// 
        public enum 输入数据时验证X
        {
            /// <summary>
            /// Value 0 makes the tag carry require="false"; 一般性验证 is what the property returns when
            /// ViewState holds nothing.
            /// </summary>
            输入数据时验证X = 0,
            //非数据输入
            一般性验证
        }

        /// <summary>
        /// 验证类型 枚举
        /// </summary>
        public enum ValidateTypes
        {      
            //验证类型
            NoVeri,
            /// <summary>
            /// GetValidateTypeConvert appends each member's name to the class-name prefix, so
            /// renaming a member means renaming its Validate class to match.
            /// </summary>
            不能为空,
            身份证,
            昵称或用户名,
            密码,
            重复输入,
            关系比较,
            信箱Eamil,
            IP地址,
            日期,
            输入范围,
            QQ号,
            座机电话,
            移动电话,
            过滤字符串,
            邮政编码,
            自己定义正则,
            整数小数,
            单多选按钮组,
            限制输入长度,
            限制输入的字节长度,
            组织编码,
            工号,
            中心ID,
            设备ID,
            设备类型,
            线路编号,
            经度纬度,
            正整数,
            字母和数字
        }


        /// <summary>
        /// 当前操作的验证对象
        /// </summary>
        /// 
        /// 
        private AbstractValidateTypeText CurrentValidateObject;

        /// <summary>
        /// 用于指定要验证的控件 如TextBox1
        /// </summary>
        /// 
        [IDReferenceProperty()]
        [Category("基本信息"),
         Description("用于指定要验证的控件\r\n可以自己手动填入控件ID"),
         Themeable(false),
         Localizable(true),
         Bindable(true),
         DefaultValue(""),
         TypeConverter(typeof(ValidatedControlConverter))]
        public string For
        {
            get
            {
                // Returns null until the property is set; ResponseValidateControl renders nothing
                // while this is null or empty.
                return (string)ViewState["基本信息For"];
            }

            set { ViewState["基本信息For"] = value; }
        }

        [Category("基本信息"),
         Description("用于指定当前控件的验证类型"),
         Browsable(true),
         DefaultValue("NoVeri")]
        public ValidateTypes rule
        {
            get
            {
                object objrule = ViewState["基本信息rule"];
                // An unset rule reads as NoVeri, which also stops any markup from being rendered.
                return (objrule == null) ? (ValidateTypes.NoVeri) : ((ValidateTypes)objrule);
            }

            set
            {
                ViewState["基本信息rule"] = value;
            }
        }

        [Category("基本信息"),
          Browsable(true),
       DefaultValue("NoVeri"), Description("用于指定当前控件的验证类型 是否为验证 当输入数据时验证 可以不填数据")]
        public 输入数据时验证X 输入数据时验证
        {
            get
            {
                object objrule = ViewState["输入数据时验证rule"];
                return (objrule == null) ? (输入数据时验证X.一般性验证) : ((输入数据时验证X)objrule);
            }

            set
            {
                ViewState["输入数据时验证rule"] = value;
            }
            
        }

        [Category("提示信息"),
          Browsable(true),
       DefaultValue(""), Description("当为空时显示的信息")]
        public string empty
        {
            get
            {
                object objos = ViewState["基本信息empty"];
                // An unset message reads as an empty string, which GetValidateTypeConvert treats
                // as not given, so the helper's own default text is kept.
                return (objos == null) ? (string.Empty) : ((string)objos);
            }

            set
            {
                ViewState["基本信息empty"] = value;
            }
        }
        [Category("提示信息"),
          Browsable(true),
       DefaultValue(""), Description("输入正确")]
        public string pass
        {
            get
            {
                object objos = ViewState["基本信息pass"];
                return (objos == null) ? (string.Empty) : ((string)objos);
            }

            set
            {
                ViewState["基本信息pass"] = value;
            }
        }
        [Category("提示信息"),
          Browsable(true),
       DefaultValue(""), Description("气泡提示信息 \r\n 或用于显示在页面上的提示信息")]
        public string tips
        {
            get
            {
                object objos = ViewState["基本信息tips"];
                return (objos == null) ? (string.Empty) : ((string)objos);
            }

            set
            {
                ViewState["基本信息tips"] = value;
            }
        }
        [Category("提示信息"),
          Browsable(true),
       DefaultValue(""), Description("验证不正确时的信息")]
        public string warn
        {
            get
            {
                object objos = ViewState["基本信息验证不正确时的信息"];
                return (objos == null) ? (string.Empty) : ((string)objos);
            }

            set
            {
                ViewState["基本信息验证不正确时的信息"] = value;
            }
        }
        [Category("提示信息"),
          Browsable(true),
       DefaultValue(""), Description("效果选项\r\n summary,follow, color, alert,tips,class")]
        public string 提示效果
        {
            get
            {
                object objos = ViewState["效果选项summary"];
                // When unset this returns "follow,tips"; the value is inserted into the warns
                // option of the setup script.
                return (objos == null) ? ("follow,tips") : ((string)objos);
            }

            set
            {
                ViewState["效果选项summary"] = value;
            }
        }

        [Category("可选属性"),
          Browsable(true),
       DefaultValue(""), Description("可选属性 当  rule属性为 repeat 时 to 可选的字段")]
        public string to
        {
            get
            {
                // Unlike the message properties, these optional ones return null when unset; null
                // and empty both leave the helper's own value in place.
                return (string)ViewState["基本信息 可选属性 当  rule属性为 repeat 时TO可选的字段"];
            }

            set
            {
                ViewState["基本信息 可选属性 当  rule属性为 repeat 时TO可选的字段"] = value;
            }
        }

        [Category("可选属性"),
         Browsable(true),
       DefaultValue(""), Description("可选属性 当  rule属性为 compare 时toElement 可选的字段 ")]
        public string toElement
        {
            get
            {
                return (string)ViewState["基本信息 可选属性 当  rule属性为 compare 时toElement 可选的字段"];
            }

            set
            {
                ViewState["基本信息 可选属性 当  rule属性为 compare 时toElement 可选的字段"] = value;
            }
        }  //所比较的元素 ID


        [Category("可选属性"),
         Browsable(true),
       DefaultValue(""), Description("可选属性 当  rule属性为 过滤  \r\n ,badword 字符串\r\n file 扩展名 \r\n String")]
        public string parseType
        {
            get
            {
                return (string)ViewState["基本信息 可选属性 当  rule属性为 文件域和管理员用户注册可选可选的字段"];
            }

            set
            {
                ViewState["基本信息 可选属性 当  rule属性为 文件域和管理员用户注册可选可选的字段"] = value;
            }
        }//文件格式扩展名 过滤 badword 字符串

        [Category("可选属性"),
         Browsable(true),
       DefaultValue(""), Description(" 可选属性 当  rule属性为 过滤 \r\n parseType选择 accept多用多个,格开")]
        public string accept
        {
            get
            {
                return (string)ViewState["基本信息 可选属性 当  rule属性为 当 parseType 不为空时 accept "];
            }

            set
            {
                ViewState["基本信息 可选属性 当  rule属性为 当 parseType 不为空时 accept "] = value;
            }
        }


        [Category("可选属性"),
         Browsable(true),
       DefaultValue(""), Description("可选属性 当  rule属性为 Group \r\n LimitB 的类型 \r\n Limit \r\n range ")]
        public string min
        {
            get
            {
                return (string)ViewState["基本信息 可选属性 当  rule属性为 当 LimitB  "];
            }

            set
            {
                ViewState["基本信息 可选属性 当  rule属性为 当 LimitB  "] = value;
            }
        }

        [Category("可选属性"),
         Browsable(true),
       DefaultValue(""), Description("可选属性 当  rule属性为 Group \r\n LimitB 的类型 \r\n Limit \r\n range ")]
        public string max
        {
            get
            {
                return (string)ViewState["基本信息 可选属性 当  rule属性为 当 Limit  "];
            }

            set
            {
                ViewState["基本信息 可选属性 当  rule属性为 当 Limit  "] = value;
            }
        }


        [Category("可选属性"),
         Browsable(true),
       DefaultValue(""), Description("可选属性 当  rule属性为 regex  时用于显示正则表达式")]
        public string pattern
        {
            get
            {
                return (string)ViewState["可选属性 当  rule属性为 regex时用于显示正则表达式"];
            }

            set
            {
                ViewState["可选属性 当  rule属性为 regex时用于显示正则表达式"] = value;
            }
        }
        #endregion



        protected override void RenderContents(HtmlTextWriter output)
        {
            output.Write(ResponseValidateControl());
        }
        /// <summary>
        /// Overrides the WebControl render so that only the generated markup is written, with no
        /// wrapping element from the base class.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write(ResponseValidateControl());
        }

        /// <summary>
        /// 验证类型转换
        /// </summary>
        /// <param name="VTypeObject"></param>
        /// <returns></returns>
        /// 
        protected AbstractValidateTypeText GetValidateTypeConvert(ValidateTypes VTypeObject)
        {

            // Builds the class name from the enum member, e.g. rule 身份证 gives Validate身份证. Its
            // parameterless constructor presets that rule's messages and rule name.
            Type type = System.Type.GetType("Fenrofen.ZH.Melverel.Validate.WebFormCheck.Validate" + VTypeObject.ToString());
            CurrentValidateObject = (AbstractValidateTypeText)System.Activator.CreateInstance(type);        



            //覆盖数据
            CurrentValidateObject.accept = this.accept;
            // For each setting, a non-null, non-empty control value wins over the helper default.
            // With rule 身份证 and warn left empty, the helper keeps "身份证号码不正确".
            CurrentValidateObject.accept = (accept != "" && accept != null) ? accept : CurrentValidateObject.accept;
            CurrentValidateObject.empty = (empty != "" && empty != null) ? empty : CurrentValidateObject.empty;
            // This For is replaced again in ResponseValidateControl by the client ID.
            CurrentValidateObject.For = (For != "" && For != null) ? For : CurrentValidateObject.For;
            CurrentValidateObject.max = (max != "" && max != null) ? max : CurrentValidateObject.max;
            CurrentValidateObject.min = (min != "" && min != null) ? min : CurrentValidateObject.min;
            CurrentValidateObject.parseType = (parseType != "" && parseType != null) ? parseType : CurrentValidateObject.parseType;
            CurrentValidateObject.pass = (pass != "" && pass != null) ? pass : CurrentValidateObject.pass;
            CurrentValidateObject.pattern = (pattern != "" && pattern != null) ? pattern : CurrentValidateObject.pattern;
            CurrentValidateObject.tips = (tips != "" && tips != null) ? tips : CurrentValidateObject.tips;
            CurrentValidateObject.to = (to != "" && to != null) ? to : CurrentValidateObject.to;
            CurrentValidateObject.toElement = (toElement != "" && toElement != null) ? toElement : CurrentValidateObject.toElement;
            CurrentValidateObject.warn = (warn != "" && warn != null) ? warn : CurrentValidateObject.warn;

            return CurrentValidateObject;
        }


        /// <summary>
        /// Depth-first search by server ID through the whole control tree. Each control's children
        /// are searched before its next sibling, and the first match is returned, or null if
        /// nothing matches.
        /// </summary>
        public System.Web.UI.Control FindControlPoint(string CtlID, ControlCollection ctlColl)
        {
            System.Web.UI.Control ct = null;
            System.Web.UI.Control ctl;
            System.Collections.IEnumerator ie = ctlColl.GetEnumerator();


            while (ie.MoveNext())
            {
                ctl = ((System.Web.UI.Control)(ie.Current));

                if (ctl.ID == CtlID)
                {
                    ct = ctl;
                    break;
                }
                else
                {
                    ct = FindControlPoint(CtlID, ctl.Controls);
                    if (null != ct)
                    {
                        break;
                    }
                }
            }
            return ct;
        }


        /// <summary>
        /// 获取运行时的控件ID
        /// </summary>
        /// <returns></returns>
        private string GetControlID()
        {
            // Without a master page, the page's own FindControl is used. With one, the recursive
            // search is used, because controls inside content placeholders sit in nested naming
            // containers.
            if (Page.Master == null)
            {
                try
                {
                    // If no control has that ID, reading ClientID on null throws and the raw For
                    // value is returned, so a plain client-side ID can be typed in instead.
                    return Page.FindControl(For).ClientID;
                }
                catch (Exception ex)
                {
                    return For;
                }
            }
            else
            {
                try
                {
                    return FindControlPoint(For, Page.Controls).ClientID;
                }
                catch (Exception ex)
                {
                    return For;
                }
            }
        }

        /// <summary>
        /// 主要的验证方法 匹配当前的特性 生成相关的标签    
        /// </summary>
        /// <returns></returns>
        protected string ResponseValidateControl()
        {


            string strHtml = "";
            // Nothing is rendered when rule is NoVeri or For is null or empty.
            if ((rule != ValidateTypes.NoVeri && For != null) && For != "")
            {
                CurrentValidateObject = GetValidateTypeConvert(rule);

                strHtml = strHtml + "<ui:v ";                              
                strHtml = strHtml + " for=\"" + GetControlID() + "\" ";
                // The helper's For is replaced by the client ID so that the IsToUpper script
                // targets the element as rendered.
                CurrentValidateObject.For = GetControlID();

                // Every public property of the helper is a candidate attribute, and names are
                // lower-cased, e.g. toElement becomes toelement and rule "IdCard" gives
                // rule="IdCard". For is skipped because it was written above, and IsToUpper is
                // skipped because it is emitted after the tag.
                PropertyInfo[] CVOProperty = CurrentValidateObject.GetType().GetProperties();
                for (int loopi = 0; loopi < CVOProperty.Length; loopi++)
                {

                    PropertyInfo pi = CVOProperty[loopi];
                    object PIobjectPoint = pi.GetValue(CurrentValidateObject, null);
                    if (pi.Name != "IsToUpper" && PIobjectPoint != null && pi.Name != "For")
                    {
                        strHtml = strHtml + " " + pi.Name.ToLower() + "=\"" + PIobjectPoint + "\" \r\n";
                    }
                }

                // require="false" is added only when 输入数据时验证 holds value 0.
                if (输入数据时验证 == 输入数据时验证X.输入数据时验证X)
                {
                    strHtml = strHtml + " require=\"false\"  ";
                }

                strHtml = strHtml + "></ui:v>";
                // IsToUpper is empty unless the helper turned on its upper-case flag. Otherwise
                // its script follows the tag, then an HTML comment with the client ID.
                if (CurrentValidateObject.IsToUpper != "")
                {
                    strHtml = strHtml + "\r\n" + CurrentValidateObject.IsToUpper + "\r\n <!--" + CurrentValidateObject.For + " -->";
                }
            }
            return strHtml;
        }

        protected override void OnPreRender(EventArgs e)
        {

            string script;

            ClientScriptManager cs= Page.ClientScript;

        // 检测脚本块是否已经使用了相同的键进行注册。  
            if (!cs.IsClientScriptBlockRegistered("Fenrofen.ZH.Melverel.Validate.WebFormCheck.Resources.validate4.js"))   
            {
                // Adds a script reference to the embedded validate4.js resource of this assembly.
                cs.RegisterClientScriptResource(this.GetType(), "Fenrofen.ZH.Melverel.Validate.WebFormCheck.Resources.validate4.js");
                cs.GetWebResourceUrl(typeof(FormValidation), "Fenrofen.ZH.Melverel.Validate.WebFormCheck.Resources.validate4.js");
            }
            //修改为只有一个验证框就行了

            if (!cs.IsClientScriptBlockRegistered("Setupx"))   
            {

                // The setup block is registered once per page under the key Setupx and bound to
                // the form's client ID, with validation triggered on submit and blur. Its warns
                // option therefore comes from 提示效果 of whichever validator registers first.
                script = @"
<script language=""javascript"" type=""text/javascript"">
Validator.setup(
 {
	form : '" + Page.Form.ClientID + @"',//
	configs :'attribute,tag' ,
	triggers : 'submit, blur',
	warns : '" + 提示效果 + @"',
	step : false,
 	title:'发生以下错误:',
	color:{warn :'black', pass:'white'},
   summary:'summary'
	
 }
);
</script>";
                cs.RegisterClientScriptBlock(this.GetType(), "Setupx", script);
            
            
            
            }
            

            
          
        }
 

    }







    /// <summary>
    /// 设计器专用类的定义
    /// </summary>
    public class FormValidationDesgin : System.Web.UI.Design.ControlDesigner

    {

        public override string GetEditableDesignerRegionContent(System.Web.UI.Design.EditableDesignerRegion region)
        {

            // Returning null means the designer offers no editable region content for this
            // control.
            return null;

        }



        public override string GetDesignTimeHtml()
        {

            // The designer always shows this fixed placeholder, whatever the property values are.
            return "<div id=\"TextBox2_message\" class=\"msg\">验证的数据</div>"; //当控件被首次添加到页面时，显示到该控件上的内容



        }



        protected override string GetErrorDesignTimeHtml(Exception e)
        {

            string errorHtml = "Error creating control：" + e.Message;

            // The exception message is wrapped in the designer's standard placeholder instead of
            // breaking the design surface.
            return CreatePlaceHolderDesignTimeHtml(errorHtml);

        }
    }

}
