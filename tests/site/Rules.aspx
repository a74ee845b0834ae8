<%@ Page Language="C#" %>
<%@ Register Assembly="Fenrofen.ZH.Melverel.Validate.WebFormCheck" Namespace="Fenrofen.ZH.Melverel.Validate.WebFormCheck" TagPrefix="x" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>规则</title></head>
<body>
<form id="form1" runat="server">
    <asp:TextBox ID="txtBase" runat="server" />
    <input id="rAttr" rule="zip" pass="输入正确" warn="邮编不对" empty="请填写邮编" />
    <asp:TextBox ID="rRequire" runat="server" /><x:FormValidation For="rRequire" rule="不能为空" 提示效果="follow,alert,color,class" runat="server" />
    <asp:TextBox ID="rIdCard" runat="server" /><x:FormValidation For="rIdCard" rule="身份证" runat="server" />
    <asp:TextBox ID="rUser" runat="server" /><x:FormValidation For="rUser" rule="昵称或用户名" runat="server" />
    <asp:TextBox ID="rPwd" runat="server" /><x:FormValidation For="rPwd" rule="密码" runat="server" />
    <asp:TextBox ID="rRepeat" runat="server" /><x:FormValidation For="rRepeat" rule="重复输入" to="txtBase" runat="server" />
    <asp:TextBox ID="rCompare" runat="server" /><x:FormValidation For="rCompare" rule="关系比较" toElement="txtBase" parseType="Integer" runat="server" />
    <asp:TextBox ID="rEmail" runat="server" /><x:FormValidation For="rEmail" rule="信箱Eamil" runat="server" />
    <asp:TextBox ID="rIp" runat="server" /><x:FormValidation For="rIp" rule="IP地址" runat="server" />
    <asp:TextBox ID="rDate" runat="server" /><x:FormValidation For="rDate" rule="日期" runat="server" />
    <asp:TextBox ID="rRange" runat="server" /><x:FormValidation For="rRange" rule="输入范围" min="1" max="10" runat="server" />
    <asp:TextBox ID="rQQ" runat="server" /><x:FormValidation For="rQQ" rule="QQ号" runat="server" />
    <asp:TextBox ID="rPhone" runat="server" /><x:FormValidation For="rPhone" rule="座机电话" runat="server" />
    <asp:TextBox ID="rMobile" runat="server" /><x:FormValidation For="rMobile" rule="移动电话" runat="server" />
    <asp:TextBox ID="rFile" runat="server" /><x:FormValidation For="rFile" rule="过滤字符串" parseType="file" accept="jpg,png" runat="server" />
    <asp:TextBox ID="rWord" runat="server" /><x:FormValidation For="rWord" rule="过滤字符串" parseType="badword" accept="spam|垃圾" runat="server" />
    <asp:TextBox ID="rZip" runat="server" /><x:FormValidation For="rZip" rule="邮政编码" runat="server" />
    <asp:TextBox ID="rRegex" runat="server" /><x:FormValidation For="rRegex" rule="自己定义正则" pattern="^A\d{3}$" runat="server" />
    <asp:TextBox ID="rDouble" runat="server" /><x:FormValidation For="rDouble" rule="整数小数" runat="server" />
    <asp:TextBox ID="rLimit" runat="server" /><x:FormValidation For="rLimit" rule="限制输入长度" min="2" max="4" runat="server" />
    <asp:TextBox ID="rLimitB" runat="server" /><x:FormValidation For="rLimitB" rule="限制输入的字节长度" min="2" max="4" runat="server" />
    <asp:TextBox ID="rNumber" runat="server" /><x:FormValidation For="rNumber" rule="正整数" runat="server" />
    <asp:CheckBoxList ID="rGroup" runat="server"><asp:ListItem>a</asp:ListItem><asp:ListItem>b</asp:ListItem><asp:ListItem>c</asp:ListItem></asp:CheckBoxList>
    <x:FormValidation For="rGroup" rule="单多选按钮组" min="2" max="2" runat="server" />
    <asp:Button ID="btnSave" Text="提交" runat="server" />
</form>
</body>
</html>
