<%@ Page %>
<%-- 站点登录的替身 --%>
<% if (Request["UserId"] != null) { Session["UserId"] = int.Parse(Request["UserId"]); Response.Redirect("settingaccount.aspx"); } %>
<form>用户ID<input name="UserId"></form>
