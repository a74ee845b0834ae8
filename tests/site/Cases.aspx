<%@ Page Language="C#" MasterPageFile="~/Site.master" %>
<%@ Register Assembly="Fenrofen.ZH.Melverel.Validate.WebFormCheck" Namespace="Fenrofen.ZH.Melverel.Validate.WebFormCheck" TagPrefix="x" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <asp:TextBox ID="txtNo" runat="server" />
    <x:FormValidation For="txtNo" rule="工号" empty="请填写工号" warn="工号应以E开头" pattern="^E\d+$" max="8" runat="server" />
    <x:FormValidation For="NoSuchBox" rule="邮政编码" runat="server" />
    <x:FormValidation For="txtNo" rule="NoVeri" runat="server" />
    <x:FormValidation For="" rule="邮政编码" runat="server" />
</asp:Content>
