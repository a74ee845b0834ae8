<%@ Page Language="C#" %>
<%@ Register Assembly="Fenrofen.ZH.Melverel.Validate.WebFormCheck" Namespace="Fenrofen.ZH.Melverel.Validate.WebFormCheck" TagPrefix="x" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>FormValidation 示例</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>用户名 <asp:TextBox ID="txtUser" runat="server" />
            <x:FormValidation For="txtUser" rule="昵称或用户名" 提示效果="follow,tips,summary" runat="server" /></p>
        <p>密码 <asp:TextBox ID="txtPwd" TextMode="Password" runat="server" />
            <x:FormValidation For="txtPwd" rule="密码" runat="server" /></p>
        <p>确认密码 <asp:TextBox ID="txtPwd2" TextMode="Password" runat="server" />
            <x:FormValidation For="txtPwd2" rule="重复输入" to="txtPwd" runat="server" /></p>
        <p>信箱 <asp:TextBox ID="txtMail" runat="server" />
            <x:FormValidation For="txtMail" rule="信箱Eamil" runat="server" /></p>
        <p>手机 <asp:TextBox ID="txtMobile" runat="server" />
            <x:FormValidation For="txtMobile" rule="移动电话" runat="server" /></p>
        <p>入职日期 <asp:TextBox ID="txtDate" runat="server" />
            <x:FormValidation For="txtDate" rule="日期" runat="server" /></p>
        <p>设备ID <asp:TextBox ID="txtDevice" runat="server" />
            <x:FormValidation For="txtDevice" rule="设备ID" runat="server" /></p>
        <p>线路编号 <asp:TextBox ID="txtLine" runat="server" />
            <x:FormValidation For="txtLine" rule="线路编号" runat="server" /></p>
        <p>经度 <asp:TextBox ID="txtLong" runat="server" />
            <x:FormValidation For="txtLong" rule="经度纬度" runat="server" /></p>
        <p>负责区域 <asp:CheckBoxList ID="cblArea" RepeatDirection="Horizontal" runat="server">
                <asp:ListItem>东区</asp:ListItem>
                <asp:ListItem>西区</asp:ListItem>
                <asp:ListItem>南区</asp:ListItem>
            </asp:CheckBoxList>
            <x:FormValidation For="cblArea" rule="单多选按钮组" min="1" max="2" runat="server" /></p>
        <p>QQ(选填) <asp:TextBox ID="txtQQ" runat="server" />
            <x:FormValidation For="txtQQ" rule="QQ号" 输入数据时验证="输入数据时验证X" runat="server" /></p>
        <asp:Button ID="btnSave" Text="提交" runat="server" />
    </form>
</body>
</html>
