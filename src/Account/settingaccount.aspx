<%@ Page Inherits="Account_SettingAccount" %>
<%@ Register Src="UserControls/ProjectManagementInfo.ascx" TagPrefix="uc" TagName="PMI" %>
<head runat="server"/>
<form runat="server">
<uc:PMI ID="pmi1" runat="server"/>
真实姓名<asp:TextBox ID="txtRealName" runat="server"/>
身份证号<asp:TextBox ID="txtIDNo" runat="server"/>
支付宝账号<asp:TextBox ID="txtAliPayAccount" runat="server"/>
<asp:Button ID="btnSaveSetting" runat="server" Text="保存设置" OnClick="btnSaveSetting_Click"/>
</form>
