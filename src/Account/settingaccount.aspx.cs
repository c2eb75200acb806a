/*
 * Lets a signed-in user view and edit the real name, ID number and AliPay account stored on their
 * user record. Page_Load sends anonymous visitors to the login page and, on the first request
 * only, reads the record for CurrentUser.UserId into the three text boxes. The save handler
 * reloads that record, overwrites those fields with the trimmed box text and writes it back.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using WACommon.Web;
using QuasaLia.WADAL.Users;
using QuasaLia.WAModel.Users;
using System.Web.Profile;


public partial class Account_SettingAccount : BasePage, System.Web.SessionState.IRequiresSessionState
{
    #region 字段属性
    #region DAL
    QuasaLia.WADAL.Users.User dalUser = new QuasaLia.WADAL.Users.User();
    #endregion

    #region 引用
    /// <summary>
    /// 强型配置
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }
    /// <summary>
    /// 强型配置
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
    #endregion
    #endregion

    #region Method

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!CurrentUser.IsAuthenticated)
        {
            //页面跳转
            Response.Redirect("../Account/Login.aspx?MainTab=UserLogin");
            return;
        }

        // Fill only on the first request so a postback keeps the user's typed edits for the save
        // handler to read.
        if (!IsPostBack)
        {
            this.Title = "设置账户 - ixlenex";
            
            QuasaLia.WAModel.Users.User userModel = this.dalUser.GetModel(CurrentUser.UserId);
            this.txtRealName.Text = userModel.RealName;
            this.txtAliPayAccount.Text = userModel.AlipayAccountNumber;
            this.txtIDNo.Text = userModel.IDNumber;
        }
    }

    //保存设置
    protected void btnSaveSetting_Click(object sender, EventArgs e)
    {
        // Reloading the full record keeps fields not on this form at their stored values when
        // Update writes the model back.
        QuasaLia.WAModel.Users.User userModel = this.dalUser.GetModel(CurrentUser.UserId);
        userModel.RealName = this.txtRealName.Text.Trim();
        userModel.IDNumber = this.txtIDNo.Text.Trim();
        userModel.AlipayAccountNumber = this.txtAliPayAccount.Text.Trim();

        this.dalUser.Update(userModel);
    }

    #endregion
}
