/// <summary>
/// Empty user control class that adds no members to UserControl.
/// </summary>
public class Account_UserControls_ProjectManagementInfo : System.Web.UI.UserControl { }
