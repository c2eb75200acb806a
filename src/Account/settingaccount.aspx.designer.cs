public partial class Account_SettingAccount {
    protected Account_UserControls_ProjectManagementInfo pmi1;
    protected System.Web.UI.WebControls.TextBox txtRealName;
    protected System.Web.UI.WebControls.TextBox txtIDNo;
    protected System.Web.UI.WebControls.TextBox txtAliPayAccount;
    protected System.Web.UI.WebControls.Button btnSaveSetting;
}
